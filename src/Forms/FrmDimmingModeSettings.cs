/*
 * Builds a WinForms dialog for dimming settings. Radio buttons pick a dimming interface mode and a
 * pull-up or pull-down hold logic, and each choice is written into a DimmingModePar instance owned
 * by the form. Three parallel pairs of fields are kept: Mode/Logic, ModeSf/LogicSf and
 * ModeSc/LogicSc. Which pair is written depends on FrmMain's way flags when
 * FrmStartInterface.productModeUiInterfaceSelect is 1; otherwise only Mode/Logic is used. The
 * constructor leaves the editing panel locked until EnabledEdit is called, and it hides
 * factory-only groups when FrmMain.FacModeEnable is false; Load scales the check box widths and
 * every mode change re-syncs the dependent controls and the chart.
 */
using CCWin.SkinControl;
using ProgramTool.Models.Pars;
using ProgramTool.Properties;
using Sunny.UI;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ProgramTool.Forms
{
    public partial class FrmDimmingModeSettings : System.Windows.Forms.Form
    {
        /// <summary>
        /// Outer container for the editable controls. EnabledEdit and DisableEdit switch its
        /// Enabled flag, and in WinForms a disabled container also disables every child control
        /// inside it.
        /// </summary>
        private Panel panel1;
        private GroupBox grbSetMode;                        //调光设置
        /// <summary>
        /// rab1 through rab5 map to mode values 0 to 4 in rabMode_CheckedChanged, matched by their
        /// Name strings.
        /// </summary>
        private RadioButton rab2;
        private RadioButton rab1;
        private RadioButton rab5;
        private RadioButton radioButton1;
        /// <summary>
        /// Selecting this writes logic value 0 to the active logic field, which disables the
        /// negative-logic group.
        /// </summary>
        private RadioButton radioButton4;                   //上拉保持
        /// <summary>
        /// Selecting this writes logic value 1 to the active logic field, which enables the
        /// negative-logic group.
        /// </summary>
        private RadioButton radioButton5;                   //下拉保持
        private GroupBox ParameterSetting;                  //参数设置
        private SkinCheckBox chbDimOffEnable;
        private Label labOffRatio;
        private Label labOnRatio;
        private Label MINX;
        private UITextBox txtUseDimPercMinTh_H;
        private UITextBox txtFadeInOutTime_H;
        private UITextBox txtDimOnPercTh_H;
        private UITextBox txtDimOffPercTh_H;
        private UITextBox txtDIM_PERC_MIN;
        private Label MinDimPerc;
        private UITextBox txtFadeInOutTime_L;
        private UITextBox txtUseDimPercMinTh;
        private UITextBox txtDimOnPercTh_L;
        private UITextBox txtDimOffPercTh_L;
        private Label GradualTime;
        private UITextBox txtFadeInOutTime;
        private SkinCheckBox skFadeInOut;
        private Label MaX;
        private GroupBox DimmingTest;
        private UITextBox txtSelfDefine;
        private System.Windows.Forms.Button button0perc;
        private System.Windows.Forms.Button buttonMaxPerc;
        private GroupBox labExtendTheFunctionality;                      //拓展功能
        private GroupBox grpDimmingInterfaceSettings;                        //调光接口设置
        private SkinCheckBox skinCheckBox8;
        private SkinCheckBox skinCheckBox5;
        private SkinCheckBox skinCheckBox9;
        private SkinCheckBox sk3in1inPutValid;
        private SkinCheckBox skinCheckBox10;
        private SkinCheckBox skDaliInPutValid;
        private SkinCheckBox skinCheckBox4;
        private SkinCheckBox skinCheckBox3;
        private GroupBox grbSetting;
        private System.Windows.Forms.Label labDimOffStateOfOCOlevel;
        private System.Windows.Forms.Label labDimOffStateOfPWMlevel;
        private System.Windows.Forms.Label labInternalPWMlogicLevel;
        private System.Windows.Forms.Label labTurnOnThe100uAcurrentSource;
        private UITextBox txtDimOnPercTh;
        private UITextBox txtDimOffPercTh;
        private UITextBox txtOUT_CUR_PWM_MIN;
        private System.Windows.Forms.Label labCorrespondingToTheMinimumCurrentPWM;
        private GroupBox grTintingTemperatureSet;                        //3in1调光-色温模块设置
        private RadioButton radiTinting3in1;
        private RadioButton radiTinting0_5V;
        private RadioButton radiTinting0_10V;
        private SkinCheckBox skDim100PercCorrFullPower;
        private SkinCheckBox skDimOpenPowerOff;
        private SkinCheckBox skTintingLogiNegative;
        private SkinCheckBox skTintingLogiPositive;
        private Label label1;
        private SkinCheckBox skCcoVcoLevelNegative;
        private SkinCheckBox skPWM_STATE_4_DIMOFF;
        private SkinCheckBox skInternalNegativeLogicEn;
        private SkinCheckBox skInternalPositiveLogicEn;
        private SkinCheckBox sk100uAcc_disable;
        private SkinCheckBox skDIM_CURSCR;
        private SkinCheckBox skOcoLevelNegative;
        private SkinCheckBox skOUT_STATE_4_DIMOFF;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartTinting;
        private Label labFullPowerCorreDimSignal;
        private Label labDimSignal98;
        private SkinCheckBox skDim90PercCorrFullPower;
        /// <summary>
        /// Holds the options that apply under pull-down hold logic. The constructor and
        /// rabMode_CheckedChanged enable it only when the active logic value equals 1 and disable
        /// it for any other value.
        /// </summary>
        private GroupBox groNegativeLogicCondition;
        private SkinCheckBox skiMaximumpower;

        protected internal GroupBox negativeLogicCtrl;

        //用于保存调光参数信息
        private DimmingModePar DimmingModePar = new DimmingModePar();   

        #region form Function
        /// <summary>
        /// Reads the fresh DimmingModePar created by the field initializer. The negative-logic
        /// group therefore starts enabled or disabled from whatever Logic values that object holds
        /// before any radio button event fires.
        /// </summary>
        public FrmDimmingModeSettings()
        {
            InitializeComponent();              //系统自动调用
            // Editing starts locked, and the form stays read-only until a caller invokes
            // EnabledEdit.
            DisableEdit();
            // A value of 1 selects the multi-way layout, where one of three FrmMain flags picks
            // which Logic field governs the group. The flags are tested in the order main, sf, sc,
            // so the first one set wins. If none is set, the group keeps its designer state.
            if (FrmStartInterface.productModeUiInterfaceSelect ==1)
            {
                if (FrmMain.mainWaySelected) 
                {
                    if (DimmingModePar.Logic == 1)
                    {
                        groNegativeLogicCondition.Enabled = true;
                    }
                    else
                    {
                        groNegativeLogicCondition.Enabled = false;
                    }
                }
                else if (FrmMain.sfWaySelected)
                {
                    if (DimmingModePar.LogicSf == 1)
                    {
                        groNegativeLogicCondition.Enabled = true;
                    }
                    else
                    {
                        groNegativeLogicCondition.Enabled = false;
                    }
                }
                else if (FrmMain.scWaySelected)
                {
                    if (DimmingModePar.LogicSc == 1)
                    {
                        groNegativeLogicCondition.Enabled = true;
                    }
                    else
                    {
                        groNegativeLogicCondition.Enabled = false;
                    }
                }
            }
            else
            {
                if (DimmingModePar.Logic == 1)
                {
                    groNegativeLogicCondition.Enabled = true;
                }
                else
                {
                    groNegativeLogicCondition.Enabled = false;
                }
                // The four AC input limit boxes follow the DALI input check box as it stands at
                // construction. They are set once here, and only outside the multi-way layout.
                txtMin_AC_input_voltage.Enabled = skDaliInPutValid.Checked;
                txtMax_AC_input_voltage.Enabled = skDaliInPutValid.Checked;
                txtMin_AC_input_power.Enabled = skDaliInPutValid.Checked;
                txtMax_AC_input_power.Enabled = skDaliInPutValid.Checked;
            }
            // Outside factory mode, the settings, interface, extension, test, threshold, tinting,
            // chart and DALI parameter controls are hidden. The negative-logic group is then
            // resized and moved to a fixed position.
            if (!FrmMain.FacModeEnable)
            {
                grbSetting.Visible = false;
                grpDimmingInterfaceSettings.Visible = false;
                labExtendTheFunctionality.Visible = false;
                DimmingTest.Visible = false;
                ReferenceThreshold.Visible = false;
                uiTextThreshold.Visible = false;
                label2.Visible = false;
                grTintingTemperatureSet.Visible = false;
                chartTinting.Visible = false;
                DALIParameterSetting.Visible = false;
                // Fixed pixel layout: a 141 by 106 group at (7, 68), with its three children
                // stacked 24 pixels apart at y = 24, 48 and 72.
                groNegativeLogicCondition.Size = new System.Drawing.Size(141, 106);
                groNegativeLogicCondition.Location = new System.Drawing.Point(7, 68);
                labDimSignal98.Location = new System.Drawing.Point(6, 24);
                skDimOpenPowerOff.Location = new System.Drawing.Point(7, 48);
                skiMaximumpower.Location = new System.Drawing.Point(7, 72);
            }
        }
        #endregion

        /// <summary>
        /// Multiplies each skin check box's DefaultCheckButtonWidth by the window scaling factor.
        /// Each line scales the width the control currently holds, so running this handler a second
        /// time would compound the factor.
        /// </summary>
        private void FrmDimmingModeSettings_Load(object sender, EventArgs e)
        {
            // Read once and reused for every check box below.
            float winScale = FrmMain.Aok.GetWinScaling();
            // The cast to int truncates, so a width of 18 at a factor of 1.25 gives 22.5 and
            // becomes 22.
            skDimOpenPowerOff.DefaultCheckButtonWidth = (int)(skDimOpenPowerOff.DefaultCheckButtonWidth * winScale);
            skiMaximumpower.DefaultCheckButtonWidth = (int)(skiMaximumpower.DefaultCheckButtonWidth * winScale);
            chbDimOffEnable.DefaultCheckButtonWidth = (int)(chbDimOffEnable.DefaultCheckButtonWidth * winScale);
            chbDimSleepEnable.DefaultCheckButtonWidth = (int)(chbDimSleepEnable.DefaultCheckButtonWidth * winScale);
            skFadeInOut.DefaultCheckButtonWidth = (int)(skFadeInOut.DefaultCheckButtonWidth * winScale);
            skDim90PercCorrFullPower.DefaultCheckButtonWidth = (int)(skDim90PercCorrFullPower.DefaultCheckButtonWidth * winScale);
            skDim100PercCorrFullPower.DefaultCheckButtonWidth = (int)(skDim100PercCorrFullPower.DefaultCheckButtonWidth * winScale);
            skInternalPositiveLogicEn.DefaultCheckButtonWidth = (int)(skInternalPositiveLogicEn.DefaultCheckButtonWidth * winScale);
            skInternalNegativeLogicEn.DefaultCheckButtonWidth = (int)(skInternalNegativeLogicEn.DefaultCheckButtonWidth * winScale);
            skPWM_STATE_4_DIMOFF.DefaultCheckButtonWidth = (int)(skPWM_STATE_4_DIMOFF.DefaultCheckButtonWidth * winScale);
            skCcoVcoLevelNegative.DefaultCheckButtonWidth = (int)(skCcoVcoLevelNegative.DefaultCheckButtonWidth * winScale);
            skOUT_STATE_4_DIMOFF.DefaultCheckButtonWidth = (int)(skOUT_STATE_4_DIMOFF.DefaultCheckButtonWidth * winScale);
            skOcoLevelNegative.DefaultCheckButtonWidth = (int)(skOcoLevelNegative.DefaultCheckButtonWidth * winScale);
            skDIM_CURSCR.DefaultCheckButtonWidth = (int)(skDIM_CURSCR.DefaultCheckButtonWidth * winScale);
            sk100uAcc_disable.DefaultCheckButtonWidth = (int)(sk100uAcc_disable.DefaultCheckButtonWidth * winScale);
            skAC_STATE_4_POWERDOWN.DefaultCheckButtonWidth = (int)(skAC_STATE_4_POWERDOWN.DefaultCheckButtonWidth * winScale);
            skACLevelNegative.DefaultCheckButtonWidth = (int)(skACLevelNegative.DefaultCheckButtonWidth * winScale);
            sk3in1inPutValid.DefaultCheckButtonWidth = (int)(sk3in1inPutValid.DefaultCheckButtonWidth * winScale);
            skinCheckBox10.DefaultCheckButtonWidth = (int)(skinCheckBox10.DefaultCheckButtonWidth * winScale);
            skinCheckBox8.DefaultCheckButtonWidth = (int)(skinCheckBox8.DefaultCheckButtonWidth * winScale);
            skDaliInPutValid.DefaultCheckButtonWidth = (int)(skDaliInPutValid.DefaultCheckButtonWidth * winScale);
            skinCheckBox9.DefaultCheckButtonWidth = (int)(skinCheckBox9.DefaultCheckButtonWidth * winScale);
            skinCheckBox5.DefaultCheckButtonWidth = (int)(skinCheckBox5.DefaultCheckButtonWidth * winScale);
            skTintingLogiPositive.DefaultCheckButtonWidth = (int)(skTintingLogiPositive.DefaultCheckButtonWidth * winScale);
            skTintingLogiNegative.DefaultCheckButtonWidth = (int)(skTintingLogiNegative.DefaultCheckButtonWidth * winScale);
            skinCheckBox3.DefaultCheckButtonWidth = (int)(skinCheckBox3.DefaultCheckButtonWidth * winScale);
            chbDIM_OFF_VALID.DefaultCheckButtonWidth = (int)(chbDIM_OFF_VALID.DefaultCheckButtonWidth * winScale);
            skinCheckBox4.DefaultCheckButtonWidth = (int)(skinCheckBox4.DefaultCheckButtonWidth * winScale);
            skTintingTemperatureValid.DefaultCheckButtonWidth = (int)(skTintingTemperatureValid.DefaultCheckButtonWidth * winScale);
        }

       /// <summary>
       /// Shows or hides the DALI parameter group for a mode code, but only in factory mode: 0
       /// shows it, 1 hides it, and any other value leaves it as it is. Outside factory mode
       /// nothing changes, so the group stays hidden as the constructor left it.
       /// </summary>
       public void ifVisibleControl_DMS(int mode)
      {
            if (FrmMain.FacModeEnable)
            {
                switch (mode)
                {
                    case 0:
                        DALIParameterSetting.Visible = true;
                        break;
                    case 1:
                        DALIParameterSetting.Visible = false;
                        break;
                    default:
                        break;
                }
            }
        }

        #region Form control
        /// <summary>
        /// Shared handler for the mode radio buttons and the two hold-logic buttons, keyed on the
        /// sender's Name. rab1 to rab5 map to 0 to 4, radTimeCtrlDim to 5, radPWM to 6, rabDali to
        /// 7, rabDMX512 to 8, rabRS485 to 9 and rabResistor to 10. radioButton4 sets logic 0 and
        /// radioButton5 sets logic 1. Any other name leaves the stored fields untouched.
        /// </summary>
        private void rabMode_CheckedChanged(object sender, EventArgs e)
        {
            // Both variables hold the same cast sender, and the mode switch and the logic switch
            // each test its name. A name that matches one switch falls to the default case of the
            // other, so a single event changes either the mode or the logic, not both.
            RadioButton rabNow = sender as RadioButton;
            RadioButton radioButtonNow = sender as RadioButton;
            // In the multi-way layout the same mapping is written to Mode/Logic, ModeSf/LogicSf or
            // ModeSc/LogicSc, chosen by the first set flag among main, sf and sc. Each branch
            // repeats the same steps against its own pair of fields.
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                if (FrmMain.mainWaySelected) 
                {
                    // The handler does not look at Checked, so a button that raises the event
                    // while being cleared writes its value too. The stored value is that of
                    // whichever event runs last.
                    switch (rabNow.Name)
                    {
                        case "rab1":
                            DimmingModePar.Mode = 0;
                            break;
                        case "rab2":
                            DimmingModePar.Mode = 1;
                            break;
                        case "rab3":
                            DimmingModePar.Mode = 2;
                            break;
                        case "rab4":
                            DimmingModePar.Mode = 3;
                            break;
                        case "rab5":
                            DimmingModePar.Mode = 4;
                            break;
                        case "radTimeCtrlDim":
                            DimmingModePar.Mode = 5;
                            break;
                        case "radPWM":
                            DimmingModePar.Mode = 6;
                            break;
                        case "rabDali":
                            DimmingModePar.Mode = 7;
                            break;
                        case "rabDMX512":
                            DimmingModePar.Mode = 8;
                            break;
                        case "rabRS485":
                            DimmingModePar.Mode = 9;
                            break;
                        case "rabResistor":
                            DimmingModePar.Mode = 10;
                            break;
                        default:
                            break;
                    }

                    switch (radioButtonNow.Name)
                    {
                        case "radioButton4"://上拉保持
                            DimmingModePar.Logic = 0;
                            break;
                        case "radioButton5":
                            DimmingModePar.Logic = 1;//下拉保持
                            break;
                        default:
                            break;
                    }
                    // Re-evaluated after every event, not only after logic changes, so picking a
                    // mode also re-syncs the group with the stored logic. For example, picking
                    // rab2 while Logic is 1 leaves the group enabled.
                    if (DimmingModePar.Logic == 1)
                    {
                        groNegativeLogicCondition.Enabled = true;
                    }
                    else
                    {
                        groNegativeLogicCondition.Enabled = false;
                    }
                    // Mode 5 comes from radTimeCtrlDim. The two tests are complementary, so every
                    // event sets IsTimeDimCtrl and common.timeDimEnable together: true for 5 and
                    // false for any other mode value.
                    if (DimmingModePar.Mode == 5)
                    {
                        IsTimeDimCtrl(true);
                        common.timeDimEnable = true;
                    }
                    if (DimmingModePar.Mode != 5)
                    {
                        IsTimeDimCtrl(false);
                        common.timeDimEnable = false;
                    }
                }
                else if (FrmMain.sfWaySelected)
                {
                    // Same mapping as the main branch, written to ModeSf and LogicSf.
                    switch (rabNow.Name)
                    {
                        case "rab1":
                            DimmingModePar.ModeSf = 0;
                            break;
                        case "rab2":
                            DimmingModePar.ModeSf = 1;
                            break;
                        case "rab3":
                            DimmingModePar.ModeSf = 2;
                            break;
                        case "rab4":
                            DimmingModePar.ModeSf = 3;
                            break;
                        case "rab5":
                            DimmingModePar.ModeSf = 4;
                            break;
                        case "radTimeCtrlDim":
                            DimmingModePar.ModeSf = 5;
                            break;
                        case "radPWM":
                            DimmingModePar.ModeSf = 6;
                            break;
                        case "rabDali":
                            DimmingModePar.ModeSf = 7;
                            break;
                        case "rabDMX512":
                            DimmingModePar.ModeSf = 8;
                            break;
                        case "rabRS485":
                            DimmingModePar.ModeSf = 9;
                            break;
                        case "rabResistor":
                            DimmingModePar.ModeSf = 10;
                            break;
                        default:
                            break;
                    }

                    switch (radioButtonNow.Name)
                    {
                        case "radioButton4"://上拉保持
                            DimmingModePar.LogicSf = 0;
                            break;
                        case "radioButton5":
                            DimmingModePar.LogicSf = 1;//下拉保持
                            break;
                        default:
                            break;
                    }
                    if (DimmingModePar.LogicSf == 1)
                    {
                        groNegativeLogicCondition.Enabled = true;
                    }
                    else
                    {
                        groNegativeLogicCondition.Enabled = false;
                    }
                    if (DimmingModePar.ModeSf == 5)
                    {
                        IsTimeDimCtrl(true);
                        common.timeDimEnable = true;
                    }
                    if (DimmingModePar.ModeSf != 5)
                    {
                        IsTimeDimCtrl(false);
                        common.timeDimEnable = false;
                    }
                }
                else if (FrmMain.scWaySelected)
                {
                    // Same mapping as the main branch, written to ModeSc and LogicSc.
                    switch (rabNow.Name)
                    {
                        case "rab1":
                            DimmingModePar.ModeSc = 0;
                            break;
                        case "rab2":
                            DimmingModePar.ModeSc = 1;
                            break;
                        case "rab3":
                            DimmingModePar.ModeSc = 2;
                            break;
                        case "rab4":
                            DimmingModePar.ModeSc = 3;
                            break;
                        case "rab5":
                            DimmingModePar.ModeSc = 4;
                            break;
                        case "radTimeCtrlDim":
                            DimmingModePar.ModeSc = 5;
                            break;
                        case "radPWM":
                            DimmingModePar.ModeSc = 6;
                            break;
                        case "rabDali":
                            DimmingModePar.ModeSc = 7;
                            break;
                        case "rabDMX512":
                            DimmingModePar.ModeSc = 8;
                            break;
                        case "rabRS485":
                            DimmingModePar.ModeSc = 9;
                            break;
                        case "rabResistor":
                            DimmingModePar.ModeSc = 10;
                            break;
                        default:
                            break;
                    }

                    switch (radioButtonNow.Name)
                    {
                        case "radioButton4"://上拉保持
                            DimmingModePar.LogicSc = 0;
                            break;
                        case "radioButton5":
                            DimmingModePar.LogicSc = 1;//下拉保持
                            break;
                        default:
                            break;
                    }
                    if (DimmingModePar.LogicSc == 1)
                    {
                        groNegativeLogicCondition.Enabled = true;
                    }
                    else
                    {
                        groNegativeLogicCondition.Enabled = false;
                    }
                    if (DimmingModePar.ModeSc == 5)
                    {
                        IsTimeDimCtrl(true);
                        common.timeDimEnable = true;
                    }
                    if (DimmingModePar.ModeSc != 5)
                    {
                        IsTimeDimCtrl(false);
                        common.timeDimEnable = false;
                    }
                }

            }
            else
            {
                // Single-way layout: uses Mode and Logic whatever the FrmMain way flags are, with
                // the same mapping and the same follow-up steps as the main branch.
                switch (rabNow.Name)
                {
                    case "rab1":
                        DimmingModePar.Mode = 0;
                        break;
                    case "rab2":
                        DimmingModePar.Mode = 1;
                        break;
                    case "rab3":
                        DimmingModePar.Mode = 2;
                        break;
                    case "rab4":
                        DimmingModePar.Mode = 3;
                        break;
                    case "rab5":
                        DimmingModePar.Mode = 4;
                        break;
                    case "radTimeCtrlDim":
                        DimmingModePar.Mode = 5;
                        break;
                    case "radPWM":
                        DimmingModePar.Mode = 6;
                        break;
                    case "rabDali":
                        DimmingModePar.Mode = 7;
                        break;
                    case "rabDMX512":
                        DimmingModePar.Mode = 8;
                        break;
                    case "rabRS485":
                        DimmingModePar.Mode = 9;
                        break;
                    case "rabResistor":
                        DimmingModePar.Mode = 10;
                        break;
                    default:
                        break;
                }

                switch (radioButtonNow.Name)
                {
                    case "radioButton4"://上拉保持
                        DimmingModePar.Logic = 0;
                        break;
                    case "radioButton5":
                        DimmingModePar.Logic = 1;//下拉保持
                        break;
                    default:
                        break;
                }
                if (DimmingModePar.Logic == 1)
                {
                    groNegativeLogicCondition.Enabled = true;
                }
                else
                {
                    groNegativeLogicCondition.Enabled = false;
                }
                if (DimmingModePar.Mode == 5)
                {
                    IsTimeDimCtrl(true);
                    common.timeDimEnable = true;
                }
                if (DimmingModePar.Mode != 5)
                {
                    IsTimeDimCtrl(false);
                    common.timeDimEnable = false;
                }
            }            
            // Runs after every path, including the multi-way case where no flag is set and no
            // field was written.
            UpdateChart();
        }
        #endregion
        /// <summary>
        /// Unlocks the whole editing panel, which the constructor leaves locked.
        /// </summary>
        public void EnabledEdit()
        {
            panel1.Enabled = true;
        }

        /// <summary>
        /// Locks the editing panel and every control inside it, and is called by the constructor
        /// before any layout work.
        /// </summary>
        public void DisableEdit()
        {
            panel1.Enabled = false;
        }

        #region Dimming Mode UI
        /// <summary>
        /// These buttons map to mode values 10, 9, 8 and 7 in rabMode_CheckedChanged. The switch
        /// matches on the Name string, so renaming a button stops it from changing the mode.
        /// </summary>
        private RadioButton rabResistor;
        private RadioButton rabRS485;
        private RadioButton rabDMX512;
        private RadioButton rabDali;
        #endregion

        private Button buttonSelfDefine;
        private Button buttonMidPerc;
        private Button buttonMinPerc;
        #region 3in1调光新增逻辑 V4.2+ 2022.6.8
        private SkinCheckBox skTintingTemperatureValid;
        #endregion
        #region 0_100PWM逻辑 V5.0.2 + 2022.10.8
        private SkinCheckBox chbDIM_OFF_VALID;
        #endregion
        #region SS510增加TD/SS104-G调光逻辑 V5.0.6 + 2023.3.9
        /// <summary>
        /// radTimeCtrlDim maps to mode 5, which turns on time-controlled dimming through
        /// IsTimeDimCtrl and common.timeDimEnable; radPWM maps to mode 6.
        /// </summary>
        private RadioButton radTimeCtrlDim;
        private RadioButton radPWM;
        #endregion
        #region SS108增加阈值功能 V5.1.2 + 2023.4.3
        /// <summary>
        /// Threshold controls that the constructor hides outside factory mode.
        /// </summary>
        private UITextBox uiTextThreshold;
        private Label ReferenceThreshold;
        private Label label2;
        #endregion
        #region 增加调光休眠功能 V5.1.8 + 2023.5.29
        private SkinCheckBox chbDimSleepEnable;
        #endregion
        /// <summary>
        /// In factory mode, ifVisibleControl_DMS shows or hides this group; outside factory mode
        /// the constructor hides it.
        /// </summary>
        private GroupBox DALIParameterSetting;
        private Label labMaxBrightness;
        private Label labMidBrightness;
        private UITextBox txtTheEarlyEndTimeOfGradual;
        private UITextBox txtMaxBrightnessTime;
        private UITextBox txtMidBrightnessTime;
        private UITextBox txtMinBrightnessTime;
        private Label labEndOfGradualTime;
        private SkinCheckBox skAC_STATE_4_POWERDOWN;
        private SkinCheckBox skACLevelNegative;
        private Label labSignalLevelOfACpowerDown;
        private Label labMinBrightness;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private Label labMax_input_voltage;
        private UITextBox txtMin_AC_input_voltage;
        private Label labMin_input_voltage;
        private UITextBox txtMax_AC_input_power;
        private Label labMax_input_power;
        private UITextBox txtMin_AC_input_power;
        private Label labMin_input_power;
        private UITextBox txtMax_AC_input_voltage;
    }
}
