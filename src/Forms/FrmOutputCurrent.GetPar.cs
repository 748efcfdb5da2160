/*
 * Reads the output-current settings form back into an OutputCurrentPar, then keeps two dependent
 * check boxes and the chart colours in step with stored values. GetPar stores the passed object in
 * the form's OutputCurrentPar field. It then parses the form's text boxes, check boxes and voltage
 * spinner into one of three field sets (plain, Sf or Sc), chosen by
 * FrmStartInterface.productModeUiInterfaceSelect and the FrmMain way flags. Along the way it
 * scales currents, voltages and multipliers to integers and raises the default current and SETPOW
 * to their minimums. power_limit_ctrl reads that same field rather than the controls, so it
 * reflects the last stored values. UpdateChartColor unpacks a global RGB integer onto the chart.
 */
using CCWin;
using NPOI.SS.Formula.Functions;
using ProgramTool.BLL;
using ProgramTool.Forms;
using ProgramTool.Models;
using ProgramTool.Models.Pars;
using Sunny.UI;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ProgramTool.Forms
{
    public partial class FrmOutputCurrent : Form
    {
        /// <summary>
        /// Returns the object it was given after storing it in the field and overwriting only the
        /// fields of the active set; fields outside that set keep whatever the argument held.
        /// float.Parse and int.Parse throw FormatException on empty or non-numeric text, so one bad
        /// box stops the method partway, with the fields before it already written.
        /// </summary>
        public OutputCurrentPar GetPar(OutputCurrentPar SS) //获取参数
        {
            // Must come first, because every assignment below writes through this field and
            // power_limit_ctrl later reads its flags from it.
            OutputCurrentPar = SS;

            // Mode 1 picks one of three parallel field sets by way flag; any other mode writes the
            // plain set plus the 485 sampling resistor value.
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                // The flags are tested in the order main, Sf, Sc, so if more than one is true the
                // first wins. If none is true, nothing is written and SS comes back unchanged.
                if (FrmMain.mainWaySelected == true)
                {
                    // Rounding instead of a plain cast matters because a float product can land
                    // just below the whole number, such as 3019.9999, which an int cast would cut
                    // to 3019.
                    OutputCurrentPar.DefaultOutputCurrent = (int)Math.Round(float.Parse(txtDefaultOutputCurrent.Text) * 1000, 0, MidpointRounding.AwayFromZero);   //电流万用表显示3A时，电流采集结果显示为3.02，软件显示3020   //四舍五入
                    OutputCurrentPar.MinOutputCurrent = (int)Math.Round(float.Parse(txtRatedCurrentRangeL.Text) * 1000, 0, MidpointRounding.AwayFromZero);    //四舍五入
                    // This compares against the MinOutputCurrent just read from its text box.
                    if (OutputCurrentPar.DefaultOutputCurrent < OutputCurrentPar.MinOutputCurrent)  //电流不能低于最小电流
                    {
                        // Only a lower bound is enforced. With a default of 0.5 (500) and a
                        // minimum of 1 (1000), the default becomes 1000, but a default above
                        // MaxOutputCurrent, read later, is kept as typed.
                        OutputCurrentPar.DefaultOutputCurrent = OutputCurrentPar.MinOutputCurrent;
                    }
                    // Voltage and power limits are stored as floats in the units typed, unlike the
                    // scaled integer fields around them.
                    OutputCurrentPar.MinOutputVoltage = float.Parse(txtRatedVoltageRangeL.Text);
                    OutputCurrentPar.MaxOutputVoltage = float.Parse(txtRatedVoltageRangeH.Text);
                    OutputCurrentPar.MinConstantPower = float.Parse(txtConstantPowerL.Text);
                    OutputCurrentPar.MaxConstantPower = float.Parse(txtConstantPowerH.Text);
                    OutputCurrentPar.MaxOutputCurrent = (int)Math.Round(float.Parse(txtRatedCurrentRangeH.Text) * 1000, 0, MidpointRounding.AwayFromZero);    //四舍五入
                    OutputCurrentPar.MinOperatingVoltag = float.Parse(txtOperatingVoltageRangeL.Text);
                    OutputCurrentPar.MaxOperatingVoltag = float.Parse(txtOperatingVoltageRangeH.Text);
                    // Volts are scaled by 50 and rounded, so 12 becomes 600; the short-circuit
                    // value on the next line uses the same scale.
                    OutputCurrentPar.OpenCircuitVoltage = (int)Math.Round(float.Parse(txtOpenCircuitVoltage.Text) * 50, 0, MidpointRounding.AwayFromZero);
                    OutputCurrentPar.ShortCircuitVoltage = (int)Math.Round(float.Parse(txtShortCircuitVoltage.Text) * 50, 0, MidpointRounding.AwayFromZero);
                    // The spinner's decimal Value is cast, so any fractional part is dropped
                    // toward zero rather than rounded.
                    OutputCurrentPar.OutputVoltage = (int)numericUpDown_VOL.Value;
                    OutputCurrentPar.OUT_POW_MAX = float.Parse(txtOutPow_max.Text);
                    OutputCurrentPar.OUT_POW_MIN = float.Parse(txtOutPow_min.Text);
                    OutputCurrentPar.SETPOW = float.Parse(txtSetOutPow.Text);
                    // SETPOW is raised to OUT_POW_MIN when below it, so a setting of 20 with a
                    // minimum of 25 stores 25. It is not checked against OUT_POW_MAX.
                    if (OutputCurrentPar.SETPOW < OutputCurrentPar.OUT_POW_MIN)
                    {
                        OutputCurrentPar.SETPOW = OutputCurrentPar.OUT_POW_MIN; //最大功率设定最小值必须比最小功率设定的最小值要大
                    }
                    // Copies the check box state. Whether the box can be checked at all is
                    // governed by power_limit_ctrl, which unchecks and disables it when both
                    // power-control flags are off.
                    if (PowerLimitEnable.Checked == true)
                    {
                        OutputCurrentPar.IsPowerLimitEnable = true;
                    }
                    else
                    {
                        OutputCurrentPar.IsPowerLimitEnable = false;
                    }
                    // Multiplier text is scaled by 100 and rounded, so 1.25 becomes 125;
                    // AC_VOL_VCC_MUL further down uses the same scale.
                    OutputCurrentPar.OUT_VOL_VCC_MUL = (int)Math.Round(float.Parse(txtOUT_VOL_VCC_MUL.Text) * 100, 0, MidpointRounding.AwayFromZero);    //四舍五入
                    OutputCurrentPar.VCO_CTRL_POW = chbVcoPowLimit.Checked;
                    OutputCurrentPar.VccFlyBackCtrl = chbVccPowLimit.Checked;
                    // PowerTransfer is stored in the three mode-1 sets only; the other-mode branch
                    // never reads chbPowerTransfer3.
                    OutputCurrentPar.PowerTransfer = chbPowerTransfer3.Checked;
                    OutputCurrentPar.OUT_VOL_MOD = skinCheckBox_volMod.Checked;
                    OutputCurrentPar.ACinUvloEnable = chbACinUvloEnable.Checked;
                    // int.Parse accepts whole numbers only, so text such as 85.5 throws here
                    // instead of being rounded like the float fields.
                    OutputCurrentPar.ACinUVLO_value = int.Parse(txtACinUVLO_value.Text);
                    OutputCurrentPar.AC_UVP1_PERC = int.Parse(txtAC_UVP1_PERC.Text);
                    OutputCurrentPar.AC_VOL_VCC_MUL = (int)Math.Round(float.Parse(txtAC_VOL_VCC_MUL.Text) * 100, 0, MidpointRounding.AwayFromZero);    //四舍五入
                    OutputCurrentPar.VCC_POD1 = skVCC_POD1.Checked;
                    OutputCurrentPar.VCC_POD2 = skVCC_POD2.Checked;
                }
                else if (FrmMain.sfWaySelected == true)
                {
                    // Same conversions as the main set, written to the Sf fields. The clamp below
                    // uses the Sf minimum just read from its text box.
                    OutputCurrentPar.DefaultOutputCurrentSf = (int)Math.Round(float.Parse(txtDefaultOutputCurrent.Text) * 1000, 0, MidpointRounding.AwayFromZero);   //电流万用表显示3A时，电流采集结果显示为3.02，软件显示3020   //四舍五入
                    OutputCurrentPar.MinOutputCurrentSf = (int)Math.Round(float.Parse(txtRatedCurrentRangeL.Text) * 1000, 0, MidpointRounding.AwayFromZero);    //四舍五入
                    if (OutputCurrentPar.DefaultOutputCurrentSf < OutputCurrentPar.MinOutputCurrentSf)  //电流不能低于最小电流
                    {
                        OutputCurrentPar.DefaultOutputCurrentSf = OutputCurrentPar.MinOutputCurrentSf;
                    }
                    OutputCurrentPar.MinOutputVoltageSf = float.Parse(txtRatedVoltageRangeL.Text);
                    OutputCurrentPar.MaxOutputVoltageSf = float.Parse(txtRatedVoltageRangeH.Text);
                    OutputCurrentPar.MinConstantPowerSf = float.Parse(txtConstantPowerL.Text);
                    OutputCurrentPar.MaxConstantPowerSf = float.Parse(txtConstantPowerH.Text);
                    OutputCurrentPar.MaxOutputCurrentSf = (int)Math.Round(float.Parse(txtRatedCurrentRangeH.Text) * 1000, 0, MidpointRounding.AwayFromZero);    //四舍五入
                    OutputCurrentPar.MinOperatingVoltagSf = float.Parse(txtOperatingVoltageRangeL.Text);
                    OutputCurrentPar.MaxOperatingVoltagSf = float.Parse(txtOperatingVoltageRangeH.Text);
                    OutputCurrentPar.OpenCircuitVoltageSf = (int)Math.Round(float.Parse(txtOpenCircuitVoltage.Text) * 50, 0, MidpointRounding.AwayFromZero);
                    OutputCurrentPar.ShortCircuitVoltageSf = (int)Math.Round(float.Parse(txtShortCircuitVoltage.Text) * 50, 0, MidpointRounding.AwayFromZero);
                    OutputCurrentPar.OutputVoltageSf = (int)numericUpDown_VOL.Value;
                    OutputCurrentPar.OUT_POW_MAX_Sf = float.Parse(txtOutPow_max.Text);
                    OutputCurrentPar.OUT_POW_MIN_Sf = float.Parse(txtOutPow_min.Text);
                    OutputCurrentPar.SETPOW_Sf = float.Parse(txtSetOutPow.Text);
                    if (OutputCurrentPar.SETPOW_Sf < OutputCurrentPar.OUT_POW_MIN_Sf)
                    {
                        OutputCurrentPar.SETPOW_Sf = OutputCurrentPar.OUT_POW_MIN_Sf; //最大功率设定最小值必须比最小功率设定的最小值要大
                    }
                    if (PowerLimitEnable.Checked == true)
                    {
                        OutputCurrentPar.IsPowerLimitEnableSf = true;
                    }
                    else
                    {
                        OutputCurrentPar.IsPowerLimitEnableSf = false;
                    }
                    OutputCurrentPar.OUT_VOL_VCC_MUL_Sf = (int)Math.Round(float.Parse(txtOUT_VOL_VCC_MUL.Text) * 100, 0, MidpointRounding.AwayFromZero);    //四舍五入
                    OutputCurrentPar.VCO_CTRL_POW_Sf = chbVcoPowLimit.Checked;
                    OutputCurrentPar.VccFlyBackCtrlSf = chbVccPowLimit.Checked;
                    OutputCurrentPar.PowerTransferSf = chbPowerTransfer3.Checked;
                    OutputCurrentPar.OUT_VOL_MOD_Sf = skinCheckBox_volMod.Checked;
                    OutputCurrentPar.ACinUvloEnableSf = chbACinUvloEnable.Checked;
                    OutputCurrentPar.ACinUVLO_value_Sf = int.Parse(txtACinUVLO_value.Text);
                    OutputCurrentPar.AC_UVP1_PERC_Sf = int.Parse(txtAC_UVP1_PERC.Text);
                    OutputCurrentPar.AC_VOL_VCC_MUL_Sf = (int)Math.Round(float.Parse(txtAC_VOL_VCC_MUL.Text) * 100, 0, MidpointRounding.AwayFromZero);    //四舍五入
                    OutputCurrentPar.VCC_POD1_Sf = skVCC_POD1.Checked;
                    OutputCurrentPar.VCC_POD2_Sf = skVCC_POD2.Checked;
                }
                else if (FrmMain.scWaySelected == true)
                {
                    // Same conversions as the main set, written to the Sc fields. The clamp below
                    // uses the Sc minimum just read from its text box.
                    OutputCurrentPar.DefaultOutputCurrentSc = (int)Math.Round(float.Parse(txtDefaultOutputCurrent.Text) * 1000, 0, MidpointRounding.AwayFromZero);   //电流万用表显示3A时，电流采集结果显示为3.02，软件显示3020   //四舍五入
                    OutputCurrentPar.MinOutputCurrentSc = (int)Math.Round(float.Parse(txtRatedCurrentRangeL.Text) * 1000, 0, MidpointRounding.AwayFromZero);    //四舍五入
                    if (OutputCurrentPar.DefaultOutputCurrentSc < OutputCurrentPar.MinOutputCurrentSc)  //电流不能低于最小电流
                    {
                        OutputCurrentPar.DefaultOutputCurrentSc = OutputCurrentPar.MinOutputCurrentSc;
                    }
                    OutputCurrentPar.MinOutputVoltageSc = float.Parse(txtRatedVoltageRangeL.Text);
                    OutputCurrentPar.MaxOutputVoltageSc = float.Parse(txtRatedVoltageRangeH.Text);
                    OutputCurrentPar.MinConstantPowerSc = float.Parse(txtConstantPowerL.Text);
                    OutputCurrentPar.MaxConstantPowerSc = float.Parse(txtConstantPowerH.Text);
                    OutputCurrentPar.MaxOutputCurrentSc = (int)Math.Round(float.Parse(txtRatedCurrentRangeH.Text) * 1000, 0, MidpointRounding.AwayFromZero);    //四舍五入
                    OutputCurrentPar.MinOperatingVoltagSc = float.Parse(txtOperatingVoltageRangeL.Text);
                    OutputCurrentPar.MaxOperatingVoltagSc = float.Parse(txtOperatingVoltageRangeH.Text);
                    OutputCurrentPar.OpenCircuitVoltageSc = (int)Math.Round(float.Parse(txtOpenCircuitVoltage.Text) * 50, 0, MidpointRounding.AwayFromZero);
                    OutputCurrentPar.ShortCircuitVoltageSc = (int)Math.Round(float.Parse(txtShortCircuitVoltage.Text) * 50, 0, MidpointRounding.AwayFromZero);
                    OutputCurrentPar.OutputVoltageSc = (int)numericUpDown_VOL.Value;
                    OutputCurrentPar.OUT_POW_MAX_Sc = float.Parse(txtOutPow_max.Text);
                    OutputCurrentPar.OUT_POW_MIN_Sc = float.Parse(txtOutPow_min.Text);
                    OutputCurrentPar.SETPOW_Sc = float.Parse(txtSetOutPow.Text);
                    if (OutputCurrentPar.SETPOW_Sc < OutputCurrentPar.OUT_POW_MIN_Sc)
                    {
                        OutputCurrentPar.SETPOW_Sc = OutputCurrentPar.OUT_POW_MIN_Sc; //最大功率设定最小值必须比最小功率设定的最小值要大
                    }
                    if (PowerLimitEnable.Checked == true)
                    {
                        OutputCurrentPar.IsPowerLimitEnableSc = true;
                    }
                    else
                    {
                        OutputCurrentPar.IsPowerLimitEnableSc = false;
                    }
                    OutputCurrentPar.OUT_VOL_VCC_MUL_Sc = (int)Math.Round(float.Parse(txtOUT_VOL_VCC_MUL.Text) * 100, 0, MidpointRounding.AwayFromZero);    //四舍五入
                    OutputCurrentPar.VCO_CTRL_POW_Sc = chbVcoPowLimit.Checked;
                    OutputCurrentPar.VccFlyBackCtrlSc = chbVccPowLimit.Checked;
                    OutputCurrentPar.PowerTransferSc = chbPowerTransfer3.Checked;
                    OutputCurrentPar.OUT_VOL_MOD_Sc = skinCheckBox_volMod.Checked;
                    OutputCurrentPar.ACinUvloEnableSc = chbACinUvloEnable.Checked;
                    OutputCurrentPar.ACinUVLO_value_Sc = int.Parse(txtACinUVLO_value.Text);
                    OutputCurrentPar.AC_UVP1_PERC_Sc = int.Parse(txtAC_UVP1_PERC.Text);
                    OutputCurrentPar.AC_VOL_VCC_MUL_Sc = (int)Math.Round(float.Parse(txtAC_VOL_VCC_MUL.Text) * 100, 0, MidpointRounding.AwayFromZero);    //四舍五入
                    OutputCurrentPar.VCC_POD1_Sc = skVCC_POD1.Checked;
                    OutputCurrentPar.VCC_POD2_Sc = skVCC_POD2.Checked;
                }
            }
            else
            {
                // Same conversions and clamps as the mode-1 main set, written to the plain fields.
                OutputCurrentPar.DefaultOutputCurrent = (int)Math.Round(float.Parse(txtDefaultOutputCurrent.Text) * 1000, 0, MidpointRounding.AwayFromZero);   //电流万用表显示3A时，电流采集结果显示为3.02，软件显示3020   //四舍五入
                OutputCurrentPar.MinOutputCurrent = (int)Math.Round(float.Parse(txtRatedCurrentRangeL.Text) * 1000, 0, MidpointRounding.AwayFromZero);    //四舍五入
                if (OutputCurrentPar.DefaultOutputCurrent < OutputCurrentPar.MinOutputCurrent)  //电流不能低于最小电流
                {
                    OutputCurrentPar.DefaultOutputCurrent = OutputCurrentPar.MinOutputCurrent;
                }
                OutputCurrentPar.MinOutputVoltage = float.Parse(txtRatedVoltageRangeL.Text);
                OutputCurrentPar.MaxOutputVoltage = float.Parse(txtRatedVoltageRangeH.Text);
                OutputCurrentPar.MinConstantPower = float.Parse(txtConstantPowerL.Text);
                OutputCurrentPar.MaxConstantPower = float.Parse(txtConstantPowerH.Text);
                OutputCurrentPar.MaxOutputCurrent = (int)Math.Round(float.Parse(txtRatedCurrentRangeH.Text) * 1000, 0, MidpointRounding.AwayFromZero);    //四舍五入
                OutputCurrentPar.MinOperatingVoltag = float.Parse(txtOperatingVoltageRangeL.Text);
                OutputCurrentPar.MaxOperatingVoltag = float.Parse(txtOperatingVoltageRangeH.Text);
                OutputCurrentPar.OpenCircuitVoltage = (int)Math.Round(float.Parse(txtOpenCircuitVoltage.Text) * 50, 0, MidpointRounding.AwayFromZero);
                OutputCurrentPar.ShortCircuitVoltage = (int)Math.Round(float.Parse(txtShortCircuitVoltage.Text) * 50, 0, MidpointRounding.AwayFromZero);
                OutputCurrentPar.OutputVoltage = (int)numericUpDown_VOL.Value;
                OutputCurrentPar.OUT_POW_MAX = float.Parse(txtOutPow_max.Text);
                OutputCurrentPar.OUT_POW_MIN = float.Parse(txtOutPow_min.Text);
                OutputCurrentPar.SETPOW = float.Parse(txtSetOutPow.Text);
                if (OutputCurrentPar.SETPOW < OutputCurrentPar.OUT_POW_MIN)
                {
                    OutputCurrentPar.SETPOW = OutputCurrentPar.OUT_POW_MIN; //最大功率设定最小值必须比最小功率设定的最小值要大
                }
                if (PowerLimitEnable.Checked == true)
                {
                    OutputCurrentPar.IsPowerLimitEnable = true;
                }
                else
                {
                    OutputCurrentPar.IsPowerLimitEnable = false;
                }
                OutputCurrentPar.OUT_VOL_VCC_MUL = (int)Math.Round(float.Parse(txtOUT_VOL_VCC_MUL.Text) * 100, 0, MidpointRounding.AwayFromZero);    //四舍五入
                OutputCurrentPar.VCO_CTRL_POW = chbVcoPowLimit.Checked;
                OutputCurrentPar.VccFlyBackCtrl = chbVccPowLimit.Checked;
                OutputCurrentPar.OUT_VOL_MOD = skinCheckBox_volMod.Checked;
                OutputCurrentPar.ACinUvloEnable = chbACinUvloEnable.Checked;
                OutputCurrentPar.ACinUVLO_value = int.Parse(txtACinUVLO_value.Text);
                OutputCurrentPar.AC_UVP1_PERC = int.Parse(txtAC_UVP1_PERC.Text);
                OutputCurrentPar.AC_VOL_VCC_MUL = (int)Math.Round(float.Parse(txtAC_VOL_VCC_MUL.Text) * 100, 0, MidpointRounding.AwayFromZero);    //四舍五入
                OutputCurrentPar.VCC_POD1 = skVCC_POD1.Checked;
                OutputCurrentPar.VCC_POD2 = skVCC_POD2.Checked;
                // Only this branch reads txt485SamplingResistor; in mode 1, SamplingResistor_485
                // keeps the value SS already held.
                OutputCurrentPar.SamplingResistor_485 = int.Parse(txt485SamplingResistor.Text); //当前产品使用485采样电阻  
            }
            // The returned object is the field itself, so the caller and later power_limit_ctrl
            // calls see the same values.
            return OutputCurrentPar;
        }
        //PowerLimitEnable的使能控制
        private void power_limit_ctrl()
        {
            // Syncs two controls from the stored OutputCurrentPar flags of the active set, not
            // from the check boxes. A change made on screen therefore takes effect here only after
            // it has been written into the field, for example by GetPar. Branch selection matches
            // GetPar: mode 1 tests main, Sf and Sc in that order and does nothing if none is set.
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                if (FrmMain.mainWaySelected == true)
                {
                    // Power limiting needs at least one of the two power-control flags. With both
                    // off, the box is forced unchecked before being disabled, so a later GetPar
                    // stores IsPowerLimitEnable as false.
                    if (OutputCurrentPar.VCO_CTRL_POW == false && OutputCurrentPar.VccFlyBackCtrl == false)
                    {
                        PowerLimitEnable.CheckState = CheckState.Unchecked;
                        PowerLimitEnable.Enabled = false;
                    }
                    else
                    {
                        // Enabling leaves the current check state as it is, so the user still
                        // decides whether it is ticked.
                        PowerLimitEnable.Enabled = true;
                    }
                    // skinCheckBox_volMod is made to mirror the stored OUT_VOL_MOD in both
                    // directions.
                    if (OutputCurrentPar.OUT_VOL_MOD == false)
                    {
                        skinCheckBox_volMod.CheckState = CheckState.Unchecked;
                        skinCheckBox_volMod.Checked = false;
                    }
                    else
                    {
                        skinCheckBox_volMod.Checked = true;
                    }
                }
                else if (FrmMain.sfWaySelected == true)
                {
                    // Same rule as the main branch, applied to the Sf flags.
                    if (OutputCurrentPar.VCO_CTRL_POW_Sf == false && OutputCurrentPar.VccFlyBackCtrlSf == false)
                    {
                        PowerLimitEnable.CheckState = CheckState.Unchecked;
                        PowerLimitEnable.Enabled = false;
                    }
                    else
                    {
                        PowerLimitEnable.Enabled = true;
                    }
                    if (OutputCurrentPar.OUT_VOL_MOD_Sf == false)
                    {
                        skinCheckBox_volMod.CheckState = CheckState.Unchecked;
                        skinCheckBox_volMod.Checked = false;
                    }
                    else
                    {
                        skinCheckBox_volMod.Checked = true;
                    }
                }
                else if (FrmMain.scWaySelected == true)
                {
                    // Same rule applied to the Sc flags.
                    if (OutputCurrentPar.VCO_CTRL_POW_Sc == false && OutputCurrentPar.VccFlyBackCtrlSc == false)
                    {
                        PowerLimitEnable.CheckState = CheckState.Unchecked;
                        PowerLimitEnable.Enabled = false;
                    }
                    else
                    {
                        PowerLimitEnable.Enabled = true;
                    }
                    if (OutputCurrentPar.OUT_VOL_MOD_Sc == false)
                    {
                        skinCheckBox_volMod.CheckState = CheckState.Unchecked;
                        skinCheckBox_volMod.Checked = false;
                    }
                    else
                    {
                        skinCheckBox_volMod.Checked = true;
                    }
                }
            }
            else //else 为无极性接口方式
            {
                // Uses the plain field set, the same one GetPar fills in this mode.
                if (OutputCurrentPar.VCO_CTRL_POW == false && OutputCurrentPar.VccFlyBackCtrl == false)
                {
                    PowerLimitEnable.CheckState = CheckState.Unchecked;
                    PowerLimitEnable.Enabled = false;
                }
                else
                {
                    PowerLimitEnable.Enabled = true;
                }
                if (OutputCurrentPar.OUT_VOL_MOD == false)
                {
                    skinCheckBox_volMod.CheckState = CheckState.Unchecked;
                    skinCheckBox_volMod.Checked = false;
                }
                else
                {
                    skinCheckBox_volMod.Checked = true;
                }
            }
        }
        /// <summary>
        /// Repaints the chart area background from the global setting and sets both series to a
        /// fixed grey. The chart needs at least one chart area and two series, or the indexers
        /// throw.
        /// </summary>
        public void UpdateChartColor()
        {
            // Global.ChartAreasBackColor is treated as packed 0xRRGGBB: shifting by 16, 8 and 0
            // and masking with 0xff pulls out red, green and blue, so 0x1E90FF gives (30, 144,
            // 255). Bits above the low 24 are discarded, and the three-argument FromArgb makes the
            // colour fully opaque.
            this.chart1.ChartAreas[0].BackColor = Color.FromArgb(Global.ChartAreasBackColor >> 16 & 0xff, Global.ChartAreasBackColor >> 8 & 0xff, Global.ChartAreasBackColor & 0xff);
            // The series colours do not follow the global setting; both stay DimGray whatever the
            // background.
            this.chart1.Series[0].Color = System.Drawing.Color.DimGray;
            this.chart1.Series[1].Color = System.Drawing.Color.DimGray;
        }
    }
}
