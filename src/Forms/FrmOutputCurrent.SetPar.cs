/*
 * Fills the output-current settings panel from an OutputCurrentPar object and switches that panel
 * between editable and locked. When FrmStartInterface.productModeUiInterfaceSelect is 1, SetPar
 * picks one of three field sets: the plain fields, the Sf-suffixed fields or the Sc-suffixed
 * fields. Which set it uses follows the first of FrmMain.mainWaySelected, sfWaySelected and
 * scWaySelected that is true. In any other mode it uses the plain fields, together with a power
 * and a voltage passed in by the caller. Every filling branch stores a product power and voltage,
 * writes scaled values into the text boxes, the numeric box and the check boxes, then calls
 * power_limit_ctrl. UpdateChart runs last for any non-null parameter object.
 */
using CCWin;
using NPOI.HSSF.UserModel;
using NPOI.SS.Formula.Functions;
using ProgramTool.Models.Pars;
using Sunny.UI;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Policy;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Control = System.Windows.Forms.Control;
using MessageBox = System.Windows.Forms.MessageBox;
using Panel = System.Windows.Forms.Panel;
using TabControl = System.Windows.Forms.TabControl;

namespace ProgramTool.Forms
{
    public partial class FrmOutputCurrent : Form
    {
        /// <summary>
        /// 使能编辑
        /// </summary>
        public void EnabledEdit()
        {
            // Enabling the container panel re-enables input for every child control placed inside
            // it, since WinForms children follow their parent's Enabled state; controls outside
            // panel1 are not affected.
            panel1.Enabled = true;
        }

        /// <summary>
        /// 失能编辑
        /// </summary>
        public void DisableEdit()
        {
            // Disabling panel1 locks all of its child controls in one step, and their values stay
            // as they are; controls outside panel1 remain usable.
            panel1.Enabled = false;
        }

        /// <summary>
        /// Power and Voltage are read only in the branch taken when productModeUiInterfaceSelect is
        /// not 1; in mode 1 they are ignored and the product values are computed from the parameter
        /// object instead. Assigning numericUpDown_VOL.Value throws ArgumentOutOfRangeException if
        /// the cast value lies outside the control's Minimum and Maximum. In that case the controls
        /// that come after it in the branch are left unchanged and UpdateChart is not reached.
        /// </summary>
        public void SetPar(OutputCurrentPar OutputCurrentPar, double Power,double Voltage)
        {
            // A null parameter object leaves every control untouched, and neither power_limit_ctrl
            // nor UpdateChart is called, so the panel and chart keep whatever they showed before.
            if (OutputCurrentPar == null)
                return;
            // In mode 1 the flags are tested in the order main, sf, sc, so if several are true
            // only the first one's field set is shown. If none is true, no control is written, but
            // execution still falls through to UpdateChart.
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                // Main branch: the product power multiplies the upper current bound, scaled by
                // 0.001, by the lower constant-power bound, for example MaxOutputCurrent 2000 and
                // MinConstantPower 36 give 2000 × 0.001 × 36 = 72. Current values are divided by
                // 1000 for display, multiplier values are multiplied by 0.01 (150 shows as 1.5),
                // and open- and short-circuit voltages are divided by 50 (600 shows as 12).
                if (FrmMain.mainWaySelected)
                {
                    //当前模式总功率
                    ProductPower = OutputCurrentPar.MaxOutputCurrent * 0.001f * OutputCurrentPar.MinConstantPower;
                    // The product output voltage is taken from the upper bound of the rated
                    // voltage range, the same value written to txtRatedVoltageRangeH below.
                    ProductOutputVoltage = OutputCurrentPar.MaxOutputVoltage;
                    //额定电压范围（下限）
                    txtRatedVoltageRangeL.Text = OutputCurrentPar.MinOutputVoltage.ToString();
                    //额定电压范围（上限）
                    txtRatedVoltageRangeH.Text = OutputCurrentPar.MaxOutputVoltage.ToString();
                    //恒功率区段（下限）
                    txtConstantPowerL.Text = OutputCurrentPar.MinConstantPower.ToString();
                    //恒功率区段（上限）
                    txtConstantPowerH.Text = OutputCurrentPar.MaxConstantPower.ToString();
                    //额定电流范围（下限）
                    txtRatedCurrentRangeL.Text = (OutputCurrentPar.MinOutputCurrent * 0.001).ToString();
                    //额定电流范围（上限）
                    txtRatedCurrentRangeH.Text = (OutputCurrentPar.MaxOutputCurrent * 0.001).ToString();
                    //工作电压范围（下限）
                    txtOperatingVoltageRangeL.Text = OutputCurrentPar.MinOperatingVoltag.ToString();
                    //工作电压范围（上限）
                    txtOperatingVoltageRangeH.Text = OutputCurrentPar.MaxOperatingVoltag.ToString();
                    //缺省输出电流
                    txtDefaultOutputCurrent.Text = (OutputCurrentPar.DefaultOutputCurrent * 0.001).ToString();
                    //开路电压电压基准=前数值/50
                    txtOpenCircuitVoltage.Text = (OutputCurrentPar.OpenCircuitVoltage / 50.0f).ToString();

                    //短路电压电压基准=前数值/50
                    txtShortCircuitVoltage.Text = (OutputCurrentPar.ShortCircuitVoltage / 50.0f).ToString();

                    //OUTPUT VOLTAGE默认输出电压
                    numericUpDown_VOL.Value = (decimal)OutputCurrentPar.OutputVoltage;
                    //OUT_POW_MAX最大输出功率(限功率用)
                    txtOutPow_max.Text = OutputCurrentPar.OUT_POW_MAX.ToString();
                    //OUT_POW_MIN最小输出功率(限功率用)
                    txtOutPow_min.Text = OutputCurrentPar.OUT_POW_MIN.ToString();
                    //SETPOW基准功率(限功率用)|以下VCC功率限制项皆选择不使用SETPOW作为基准功率
                    txtSetOutPow.Text = OutputCurrentPar.SETPOW.ToString();
                    //POWER_LIMIT_ENABLE输出功率假单停机选择|VCC电压勾选为不使用SETPOW作为基准功率
                    if (OutputCurrentPar.IsPowerLimitEnable)
                        PowerLimitEnable.CheckState = CheckState.Checked;
                    else
                        PowerLimitEnable.CheckState = CheckState.Unchecked;
                    //OUT_VOL_VCC_MUL输出电压与VCC电压倍数
                    txtOUT_VOL_VCC_MUL.Text = (OutputCurrentPar.OUT_VOL_VCC_MUL * 0.01).ToString();
                    //VCO_CTRL_POW输出电压与VCC电压
                    chbVcoPowLimit.Checked = OutputCurrentPar.VCO_CTRL_POW;
                    //Vcc超压限功率
                    chbVccPowLimit.Checked = OutputCurrentPar.VccFlyBackCtrl;
                    //功率3级计算
                    chbPowerTransfer3.Checked = OutputCurrentPar.PowerTransfer;
                    //V/F模式
                    skinCheckBox_volMod.Checked = OutputCurrentPar.OUT_VOL_MOD;
                    //AC欠压
                    chbACinUvloEnable.Checked = OutputCurrentPar.ACinUvloEnable;
                    //ACinUVLO_value 直流母线欠压(AC-UVLO)valve
                    txtACinUVLO_value.Text = OutputCurrentPar.ACinUVLO_value.ToString();
                    //AC_UVP1_PERC 直流母线过压(AC-UVP)值
                    txtAC_UVP1_PERC.Text = OutputCurrentPar.AC_UVP1_PERC.ToString();
                    //AC_VOL_VCC_MUL 直流母线与VCC电压倍数
                    txtAC_VOL_VCC_MUL.Text = (OutputCurrentPar.AC_VOL_VCC_MUL * 0.01).ToString();
                    //VCC超压快速降启动电压使能
                    skVCC_POD1.Checked = OutputCurrentPar.VCC_POD1;
                    //VCC超压快速降启动电压使能
                    skVCC_POD2.Checked = OutputCurrentPar.VCC_POD2;

                    // Called only after every control in this branch has been written, so any
                    // control it reads already holds the main field set's values and not those of
                    // a previously shown mode.
                    power_limit_ctrl();
                }
                else if (FrmMain.sfWaySelected)
                {
                    //当前模式总功率
                    ProductPowerSf = OutputCurrentPar.MaxOutputCurrentSf * 0.001f * OutputCurrentPar.MinConstantPowerSf;
                    // Sf branch: the result goes into ProductPowerSf and ProductOutputVoltageSf,
                    // so ProductPower and ProductOutputVoltage keep whatever an earlier call
                    // stored. With MaxOutputCurrentSf 1500 and MinConstantPowerSf 24 the power is
                    // 1500 × 0.001 × 24 = 36. The same scalings as in the main branch apply (÷1000
                    // for currents, ×0.01 for multipliers, ÷50 for circuit voltages). The Sf
                    // values are written into the same text boxes and check boxes the main branch
                    // uses.
                    ProductOutputVoltageSf = OutputCurrentPar.MaxOutputVoltageSf;
                    //额定电压范围（下限）
                    txtRatedVoltageRangeL.Text = OutputCurrentPar.MinOutputVoltageSf.ToString();
                    //额定电压范围（上限）
                    txtRatedVoltageRangeH.Text = OutputCurrentPar.MaxOutputVoltageSf.ToString();
                    //恒功率区段（下限）
                    txtConstantPowerL.Text = OutputCurrentPar.MinConstantPowerSf.ToString();
                    //恒功率区段（上限）
                    txtConstantPowerH.Text = OutputCurrentPar.MaxConstantPowerSf.ToString();
                    //额定电流范围（下限）
                    txtRatedCurrentRangeL.Text = (OutputCurrentPar.MinOutputCurrentSf * 0.001).ToString();
                    //额定电流范围（上限）
                    txtRatedCurrentRangeH.Text = (OutputCurrentPar.MaxOutputCurrentSf * 0.001).ToString();
                    //工作电压范围（下限）
                    txtOperatingVoltageRangeL.Text = OutputCurrentPar.MinOperatingVoltagSf.ToString();
                    //工作电压范围（上限）
                    txtOperatingVoltageRangeH.Text = OutputCurrentPar.MaxOperatingVoltagSf.ToString();
                    //缺省输出电流
                    txtDefaultOutputCurrent.Text = (OutputCurrentPar.DefaultOutputCurrentSf * 0.001).ToString();
                    //开路电压电压基准=前数值/50
                    txtOpenCircuitVoltage.Text = (OutputCurrentPar.OpenCircuitVoltageSf / 50.0f).ToString();

                    //短路电压电压基准=前数值/50
                    txtShortCircuitVoltage.Text = (OutputCurrentPar.ShortCircuitVoltageSf / 50.0f).ToString();

                    //OUTPUT VOLTAGE默认输出电压
                    numericUpDown_VOL.Value = (decimal)OutputCurrentPar.OutputVoltageSf;
                    //OUT_POW_MAX最大输出功率(限功率用)
                    txtOutPow_max.Text = OutputCurrentPar.OUT_POW_MAX_Sf.ToString();
                    //OUT_POW_MIN最小输出功率(限功率用)
                    txtOutPow_min.Text = OutputCurrentPar.OUT_POW_MIN_Sf.ToString();
                    //SETPOW基准功率(限功率用)|以下VCC功率限制项皆选择不使用SETPOW作为基准功率
                    txtSetOutPow.Text = OutputCurrentPar.SETPOW_Sf.ToString();
                    //POWER_LIMIT_ENABLE输出功率假单停机选择|VCC电压勾选为不使用SETPOW作为基准功率
                    if (OutputCurrentPar.IsPowerLimitEnableSf)
                        PowerLimitEnable.CheckState = CheckState.Checked;
                    else
                        PowerLimitEnable.CheckState = CheckState.Unchecked;
                    //OUT_VOL_VCC_MUL输出电压与VCC电压倍数
                    txtOUT_VOL_VCC_MUL.Text = (OutputCurrentPar.OUT_VOL_VCC_MUL_Sf * 0.01).ToString();
                    //VCO_CTRL_POW输出电压与VCC电压
                    chbVcoPowLimit.Checked = OutputCurrentPar.VCO_CTRL_POW_Sf;
                    //Vcc超压限功率
                    chbVccPowLimit.Checked = OutputCurrentPar.VccFlyBackCtrlSf;
                    //功率3级计算
                    chbPowerTransfer3.Checked = OutputCurrentPar.PowerTransferSf;
                    //V/F模式
                    skinCheckBox_volMod.Checked = OutputCurrentPar.OUT_VOL_MOD_Sf;
                    //AC欠压
                    chbACinUvloEnable.Checked = OutputCurrentPar.ACinUvloEnableSf;
                    //ACinUVLO_value 直流母线欠压(AC-UVLO)valve
                    txtACinUVLO_value.Text = OutputCurrentPar.ACinUVLO_value_Sf.ToString();
                    //AC_UVP1_PERC 直流母线过压(AC-UVP)值
                    txtAC_UVP1_PERC.Text = OutputCurrentPar.AC_UVP1_PERC_Sf.ToString();
                    //AC_VOL_VCC_MUL 直流母线与VCC电压倍数
                    txtAC_VOL_VCC_MUL.Text = (OutputCurrentPar.AC_VOL_VCC_MUL_Sf * 0.01).ToString();
                    //VCC超压快速降启动电压使能
                    skVCC_POD1.Checked = OutputCurrentPar.VCC_POD1_Sf;
                    //VCC超压快速降启动电压使能
                    skVCC_POD2.Checked = OutputCurrentPar.VCC_POD2_Sf;

                    // Runs after the Sf values are in place, so the power-limit logic works on
                    // this mode's check boxes and text.
                    power_limit_ctrl();
                }
                else if (FrmMain.scWaySelected)
                {
                    //当前模式总功率
                    ProductPowerSc = OutputCurrentPar.MaxOutputCurrentSc * 0.001f * OutputCurrentPar.MinConstantPowerSc;
                    // Sc branch: the Sc-suffixed fields fill the same shared controls, and the
                    // product values go into ProductPowerSc and ProductOutputVoltageSc. For
                    // example, MaxOutputCurrentSc 3000 with MinConstantPowerSc 12 gives 3000 ×
                    // 0.001 × 12 = 36. The main and Sf product fields are left as they were.
                    ProductOutputVoltageSc = OutputCurrentPar.MaxOutputVoltageSc;
                    //额定电压范围（下限）
                    txtRatedVoltageRangeL.Text = OutputCurrentPar.MinOutputVoltageSc.ToString();
                    //额定电压范围（上限）
                    txtRatedVoltageRangeH.Text = OutputCurrentPar.MaxOutputVoltageSc.ToString();
                    //恒功率区段（下限）
                    txtConstantPowerL.Text = OutputCurrentPar.MinConstantPowerSc.ToString();
                    //恒功率区段（上限）
                    txtConstantPowerH.Text = OutputCurrentPar.MaxConstantPowerSc.ToString();
                    //额定电流范围（下限）
                    txtRatedCurrentRangeL.Text = (OutputCurrentPar.MinOutputCurrentSc * 0.001).ToString();
                    //额定电流范围（上限）
                    txtRatedCurrentRangeH.Text = (OutputCurrentPar.MaxOutputCurrentSc * 0.001).ToString();
                    //工作电压范围（下限）
                    txtOperatingVoltageRangeL.Text = OutputCurrentPar.MinOperatingVoltagSc.ToString();
                    //工作电压范围（上限）
                    txtOperatingVoltageRangeH.Text = OutputCurrentPar.MaxOperatingVoltagSc.ToString();
                    //缺省输出电流
                    txtDefaultOutputCurrent.Text = (OutputCurrentPar.DefaultOutputCurrentSc * 0.001).ToString();
                    //开路电压电压基准=前数值/50
                    txtOpenCircuitVoltage.Text = (OutputCurrentPar.OpenCircuitVoltageSc / 50.0f).ToString();

                    //短路电压电压基准=前数值/50
                    txtShortCircuitVoltage.Text = (OutputCurrentPar.ShortCircuitVoltageSc / 50.0f).ToString();

                    //OUTPUT VOLTAGE默认输出电压
                    numericUpDown_VOL.Value = (decimal)OutputCurrentPar.OutputVoltageSc;
                    //OUT_POW_MAX最大输出功率(限功率用)
                    txtOutPow_max.Text = OutputCurrentPar.OUT_POW_MAX_Sc.ToString();
                    //OUT_POW_MIN最小输出功率(限功率用)
                    txtOutPow_min.Text = OutputCurrentPar.OUT_POW_MIN_Sc.ToString();
                    //SETPOW基准功率(限功率用)|以下VCC功率限制项皆选择不使用SETPOW作为基准功率
                    txtSetOutPow.Text = OutputCurrentPar.SETPOW_Sc.ToString();
                    //POWER_LIMIT_ENABLE输出功率假单停机选择|VCC电压勾选为不使用SETPOW作为基准功率
                    if (OutputCurrentPar.IsPowerLimitEnableSc)
                        PowerLimitEnable.CheckState = CheckState.Checked;
                    else
                        PowerLimitEnable.CheckState = CheckState.Unchecked;
                    //OUT_VOL_VCC_MUL输出电压与VCC电压倍数
                    txtOUT_VOL_VCC_MUL.Text = (OutputCurrentPar.OUT_VOL_VCC_MUL_Sc * 0.01).ToString();
                    //VCO_CTRL_POW输出电压与VCC电压
                    chbVcoPowLimit.Checked = OutputCurrentPar.VCO_CTRL_POW_Sc;
                    //Vcc超压限功率
                    chbVccPowLimit.Checked = OutputCurrentPar.VccFlyBackCtrlSc;
                    //功率3级计算
                    chbPowerTransfer3.Checked = OutputCurrentPar.PowerTransferSc;
                    //V/F模式
                    skinCheckBox_volMod.Checked = OutputCurrentPar.OUT_VOL_MOD_Sc;
                    //AC欠压
                    chbACinUvloEnable.Checked = OutputCurrentPar.ACinUvloEnableSc;
                    //ACinUVLO_value 直流母线欠压(AC-UVLO)valve
                    txtACinUVLO_value.Text = OutputCurrentPar.ACinUVLO_value_Sc.ToString();
                    //AC_UVP1_PERC 直流母线过压(AC-UVP)值
                    txtAC_UVP1_PERC.Text = OutputCurrentPar.AC_UVP1_PERC_Sc.ToString();
                    //AC_VOL_VCC_MUL 直流母线与VCC电压倍数
                    txtAC_VOL_VCC_MUL.Text = (OutputCurrentPar.AC_VOL_VCC_MUL_Sc * 0.01).ToString();
                    //VCC超压快速降启动电压使能
                    skVCC_POD1.Checked = OutputCurrentPar.VCC_POD1_Sc;
                    //VCC超压快速降启动电压使能
                    skVCC_POD2.Checked = OutputCurrentPar.VCC_POD2_Sc;

                    // Placed after all Sc values are written, for the same reason as in the other
                    // two branches.
                    power_limit_ctrl();
                }
            }
            else
            {
                // Outside mode 1 the product power comes straight from the caller instead of being
                // derived from current × constant power. The parameter object here only feeds the
                // controls. This branch uses the plain field set and also fills
                // txt485SamplingResistor. It does not assign chbPowerTransfer3, so that check box
                // keeps the state left by an earlier call or by the user.
                ProductPower = Power;
                // The product output voltage likewise comes from the caller here, not from
                // MaxOutputVoltage, so the two can differ from the rated range shown in
                // txtRatedVoltageRangeH.
                ProductOutputVoltage = Voltage;
                //额定电压范围（下限）
                txtRatedVoltageRangeL.Text = OutputCurrentPar.MinOutputVoltage.ToString();
                //额定电压范围（上限）
                txtRatedVoltageRangeH.Text = OutputCurrentPar.MaxOutputVoltage.ToString();
                //恒功率区段（下限）
                txtConstantPowerL.Text = OutputCurrentPar.MinConstantPower.ToString();
                //恒功率区段（上限）
                txtConstantPowerH.Text = OutputCurrentPar.MaxConstantPower.ToString();
                //额定电流范围（下限）
                txtRatedCurrentRangeL.Text = (OutputCurrentPar.MinOutputCurrent * 0.001).ToString();
                //额定电流范围（上限）
                txtRatedCurrentRangeH.Text = (OutputCurrentPar.MaxOutputCurrent * 0.001).ToString();
                //工作电压范围（下限）
                txtOperatingVoltageRangeL.Text = OutputCurrentPar.MinOperatingVoltag.ToString();
                //工作电压范围（上限）
                txtOperatingVoltageRangeH.Text = OutputCurrentPar.MaxOperatingVoltag.ToString();

                //缺省输出电流
                txtDefaultOutputCurrent.Text = (OutputCurrentPar.DefaultOutputCurrent * 0.001).ToString();

                //开路电压电压基准=前数值/50
                txtOpenCircuitVoltage.Text = (OutputCurrentPar.OpenCircuitVoltage / 50.0f).ToString();

                //短路电压电压基准=前数值/50
                txtShortCircuitVoltage.Text = (OutputCurrentPar.ShortCircuitVoltage / 50.0f).ToString();

                //OUTPUT VOLTAGE默认输出电压
                numericUpDown_VOL.Value = (decimal)OutputCurrentPar.OutputVoltage;
                //OUT_POW_MAX最大输出功率(限功率用)
                txtOutPow_max.Text = OutputCurrentPar.OUT_POW_MAX.ToString();
                //OUT_POW_MIN最小输出功率(限功率用)
                txtOutPow_min.Text = OutputCurrentPar.OUT_POW_MIN.ToString();
                //SETPOW基准功率(限功率用)|以下VCC功率限制项皆选择不使用SETPOW作为基准功率
                txtSetOutPow.Text = OutputCurrentPar.SETPOW.ToString();
                //POWER_LIMIT_ENABLE输出功率假单停机选择|VCC电压勾选为不使用SETPOW作为基准功率
                if (OutputCurrentPar.IsPowerLimitEnable)
                    PowerLimitEnable.CheckState = CheckState.Checked;
                else
                    PowerLimitEnable.CheckState = CheckState.Unchecked;
                //OUT_VOL_VCC_MUL输出电压与VCC电压倍数
                txtOUT_VOL_VCC_MUL.Text = (OutputCurrentPar.OUT_VOL_VCC_MUL * 0.01).ToString();
                //VCO_CTRL_POW输出电压与VCC电压
                chbVcoPowLimit.Checked = OutputCurrentPar.VCO_CTRL_POW;
                //Vcc超压限功率
                chbVccPowLimit.Checked = OutputCurrentPar.VccFlyBackCtrl;
                //V/F模式
                skinCheckBox_volMod.Checked = OutputCurrentPar.OUT_VOL_MOD;
                //AC欠压
                chbACinUvloEnable.Checked = OutputCurrentPar.ACinUvloEnable;
                //ACinUVLO_value 直流母线欠压(AC-UVLO)valve
                txtACinUVLO_value.Text = OutputCurrentPar.ACinUVLO_value.ToString();
                //AC_UVP1_PERC 直流母线过压(AC-UVP)值
                txtAC_UVP1_PERC.Text = OutputCurrentPar.AC_UVP1_PERC.ToString();
                //AC_VOL_VCC_MUL 直流母线与VCC电压倍数
                txtAC_VOL_VCC_MUL.Text = (OutputCurrentPar.AC_VOL_VCC_MUL * 0.01).ToString();
                //VCC超压快速降启动电压使能
                skVCC_POD1.Checked = OutputCurrentPar.VCC_POD1;
                //VCC超压快速降启动电压使能
                skVCC_POD2.Checked = OutputCurrentPar.VCC_POD2;
                //485取样电阻
                txt485SamplingResistor.Text = OutputCurrentPar.SamplingResistor_485.ToString();
                // Called after the 485 sampling resistor and every other control in this branch
                // are written, matching the order used in the mode-1 branches.
                power_limit_ctrl();
            }


            // Reached for every non-null parameter object, whichever branch ran and even when mode
            // 1 had no way flag set, so the chart is refreshed after the controls and product
            // fields are updated.
            UpdateChart();



        }


    }

}
