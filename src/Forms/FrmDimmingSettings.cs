/*
 * Drives a form for editing timed dimming settings: a choice of mode 0, 1 or 2 through three radio
 * buttons, total-time and midnight hour/minute pickers, and a chart. It keeps one TimingDimmingPar
 * instance. When product UI mode 1 is active, every read and write goes to the main, Sf or Sc set
 * of fields, chosen by the first of FrmMain's three way flags that is true. Load fills the
 * pickers, copies the stored values into the controls through chartInit, and only then subscribes
 * the change handlers; Shown passes the instance to SetPar. Mode and picker changes write back and
 * redraw the chart, and the chart dialog feeds segment values in both while open and on close.
 */
using CCWin;
using ProgramTool.Models;
using ProgramTool.Models.Pars;
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace ProgramTool.Forms
{
    public partial class FrmDimmingSettings : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox grbSetting;
        private System.Windows.Forms.Label labMidNight;
        private System.Windows.Forms.Label labTotalTime;
        private System.Windows.Forms.GroupBox grbMode;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.ComboBox chbTotalTimeM;
        private System.Windows.Forms.ComboBox chbTotalTimeH;
        private System.Windows.Forms.ComboBox chbMidNightH;
        private System.Windows.Forms.RadioButton rabSelfAdaptPercentage;
        private System.Windows.Forms.RadioButton rabSelfAdaptMidNight;
        private System.Windows.Forms.RadioButton rabTraditionalTimer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox chbMidNightM;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnConfigChart;
        private System.Windows.Forms.GroupBox grControlAndPresentation;
        private CCWin.SkinControl.SkinCheckBox chbTimingDimDisplayModeEnable;
        private System.Windows.Forms.GroupBox grHumanBodyInductionSet;
        private System.Windows.Forms.Label labelSWs;
        private Sunny.UI.UITextBox txtHIM_SW_time;
        private System.Windows.Forms.Label labHimSwitchTime;
        private System.Windows.Forms.Label labSomeoneMovingPower;
        private Sunny.UI.UITextBox txtHIM_on_power;
        private CCWin.SkinControl.SkinCheckBox skHumanInductionModule;
        private System.Windows.Forms.Label labActivateThreshold;
        private Sunny.UI.UITextBox txtActivateThreshold;
        private System.Windows.Forms.Label label11;
        private Sunny.UI.UITextBox txtExitDisplayTime;
        private System.Windows.Forms.Label labExitDisplayTime;
        private CCWin.SkinControl.SkinCheckBox skHIM_Independent;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radHIM_HiLevel_ef;
        private System.Windows.Forms.Label labEffectiveSignalLevel;
        private System.Windows.Forms.RadioButton radradHIM_LowLevel_ef;
        private System.Windows.Forms.Label labeS;
        private System.Windows.Forms.Label labHimDelayTime;
        private Sunny.UI.UITextBox txtHimDelayTime_S;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label labNobodyMovingPower;
        private Sunny.UI.UITextBox txtHIM_off_power;
        private Sunny.UI.UITextBox uiTextBox4;
        private CCWin.SkinControl.SkinCheckBox skInductionValid;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labeM;
        private Sunny.UI.UITextBox txtHimDelayTime_M;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;

        /// <summary>
        /// Starts with the whole edit panel disabled, so nothing can be changed until EnabledEdit
        /// is called from outside.
        /// </summary>
        public FrmDimmingSettings()
        {
            InitializeComponent();
            // Automatic scaling is switched off, so Load resizes check box widths and moves group
            // boxes by the Windows scaling factor itself.
            this.AutoScaleMode = AutoScaleMode.None;
            // Each of the four pickers is owner-drawn with variable item height and painted by the
            // shared ComboBox_DrawItem handler.
            chbTotalTimeH.DrawMode = DrawMode.OwnerDrawVariable;
            chbTotalTimeH.DrawItem += ComboBox_DrawItem;
            chbTotalTimeM.DrawMode = DrawMode.OwnerDrawVariable;
            chbTotalTimeM.DrawItem += ComboBox_DrawItem;
            chbMidNightH.DrawMode = DrawMode.OwnerDrawVariable;
            chbMidNightH.DrawItem += ComboBox_DrawItem;
            chbMidNightM.DrawMode = DrawMode.OwnerDrawVariable;
            chbMidNightM.DrawItem += ComboBox_DrawItem;
            DisableEdit();
        }


        /// <summary>
        /// Single working copy of the dimming parameters, shared by every handler in the form;
        /// chartInit reads it during Load, and Shown later hands the same instance to SetPar.
        /// </summary>
        TimingDimmingPar TimingDimmingPar = new TimingDimmingPar();
        private void FrmDimmingSettings_Load(object sender, EventArgs e)
        {
            rabTraditionalTimer.Checked = true;
            grbSetting.Visible = false;

            // Eleven total-time hour choices, "07" through "17"; index 3 selects "10".
            for (int i = 0; i < 11; i++)
            {
                chbTotalTimeH.Items.Add((i + 7).ToString("D2"));
            }
            chbTotalTimeH.SelectedIndex = 3;
            chbTotalTimeM.Items.Add("00");
            chbTotalTimeM.Items.Add("30");
            chbTotalTimeM.SelectedIndex = 0;

            // Only the hour of this DateTime matters; stepping it an hour at a time wraps past
            // midnight, giving "21", "22", "23", "00", "01", "02", "03".
            DateTime TimeTemp = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 21, 0, 0);
            for (int i = 0; i < 7; i++)
            {
                chbMidNightH.Items.Add(TimeTemp.Hour.ToString("D2"));
                TimeTemp = TimeTemp.AddHours(1);
            }
            // Index 3 is "00".
            chbMidNightH.SelectedIndex = 3;

            // Midnight minutes are offered in 15-minute steps, while total-time minutes only allow
            // 00 or 30.
            chbMidNightM.Items.Add((0).ToString("D2"));
            chbMidNightM.Items.Add((15).ToString("D2"));
            chbMidNightM.Items.Add((30).ToString("D2"));
            chbMidNightM.SelectedIndex = 0;

            // chartInit may change the checked radio button and the picker texts. Because the
            // CheckedChanged and TextChanged handlers are attached only after it, those initial
            // assignments write nothing back into TimingDimmingPar.
            chartInit();
            UpdateChart();  //更新曲线图

            // One handler serves all three radio buttons and decides from their current Checked
            // states, not from the sender.
            rabTraditionalTimer.CheckedChanged += rabModeCheckedChanged;
            rabSelfAdaptMidNight.CheckedChanged += rabModeCheckedChanged;
            rabSelfAdaptPercentage.CheckedChanged += rabModeCheckedChanged;

            // Every picker edit, whether typed or selected, reaches chbTextChanged through
            // TextChanged.
            chbTotalTimeH.TextChanged += chbTextChanged;
            chbTotalTimeM.TextChanged += chbTextChanged;
            chbMidNightH.TextChanged += chbTextChanged;
            chbMidNightM.TextChanged += chbTextChanged;

            // Scaling factor used both for the check button widths and for the group box positions
            // below; for example, a factor of 1.25 turns a width of 20 into 25, and (int)
            // truncates any fraction.
            float widthMultiple = FrmMain.Aok.GetWinScaling(); ;    //当前Dpi缩放倍数
            chbTimingDimDisplayModeEnable.DefaultCheckButtonWidth = (int)(chbTimingDimDisplayModeEnable.DefaultCheckButtonWidth * widthMultiple);
            skInductionValid.DefaultCheckButtonWidth = (int)(skInductionValid.DefaultCheckButtonWidth * widthMultiple);
            skHIM_Independent.DefaultCheckButtonWidth = (int)(skHIM_Independent.DefaultCheckButtonWidth * widthMultiple);
            skHumanInductionModule.DefaultCheckButtonWidth = (int)(skHumanInductionModule.DefaultCheckButtonWidth * widthMultiple);

            // Outside factory mode the control and human-induction groups are hidden, and the mode
            // and setting groups move up to fill the space. With a factor of 1.5 they land at (24,
            // 15) and (24, 183).
            if (FrmMain.FacModeEnable == false)
            {
                grControlAndPresentation.Visible = false;
                grHumanBodyInductionSet.Visible = false;

                grbMode.Location = new Point((int)(16 * widthMultiple), (int)(10 * widthMultiple));
                grbSetting.Location = new Point((int)(16 * widthMultiple), (int)(122 * widthMultiple));
            }

        }
        /// <summary>
        /// Copies the stored mode and times into the radio buttons and pickers. Times are stored in
        /// minutes and split into hour and minute text; for example, 630 shows as "10" and "30",
        /// and 60 shows as "01" and "00".
        /// </summary>
        private void chartInit()
        {
            // In UI mode 1 only one of the three field sets is shown, checked in the order main,
            // Sf, Sc. If no way flag is true, the controls keep the values set in Load.
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                if (FrmMain.mainWaySelected == true)
                {
                    // A mode value other than 0, 1 or 2 leaves the radio buttons as they were.
                    if (TimingDimmingPar.Mode == 0)
                    {
                        rabTraditionalTimer.Checked = true;
                        rabSelfAdaptMidNight.Checked = false;
                        rabSelfAdaptPercentage.Checked = false;
                    }
                    else if (TimingDimmingPar.Mode == 1)
                    {
                        rabTraditionalTimer.Checked = false;
                        rabSelfAdaptMidNight.Checked = true;
                        rabSelfAdaptPercentage.Checked = false;
                    }
                    else if (TimingDimmingPar.Mode == 2)
                    {
                        rabTraditionalTimer.Checked = false;
                        rabSelfAdaptMidNight.Checked = false;
                        rabSelfAdaptPercentage.Checked = true;
                    }

                    chbTotalTimeH.Text = (TimingDimmingPar.TotalTime / 60).ToString("D2");
                    chbTotalTimeM.Text = (TimingDimmingPar.TotalTime % 60).ToString("D2");
                    chbMidNightH.Text = (TimingDimmingPar.MidNight / 60).ToString("D2");
                    chbMidNightM.Text = (TimingDimmingPar.MidNight % 60).ToString("D2");
                }
                else if (FrmMain.sfWaySelected == true)
                {
                    if (TimingDimmingPar.Mode_Sf == 0)
                    {
                        rabTraditionalTimer.Checked = true;
                        rabSelfAdaptMidNight.Checked = false;
                        rabSelfAdaptPercentage.Checked = false;
                    }
                    else if (TimingDimmingPar.Mode_Sf == 1)
                    {
                        rabTraditionalTimer.Checked = false;
                        rabSelfAdaptMidNight.Checked = true;
                        rabSelfAdaptPercentage.Checked = false;
                    }
                    else if (TimingDimmingPar.Mode_Sf == 2)
                    {
                        rabTraditionalTimer.Checked = false;
                        rabSelfAdaptMidNight.Checked = false;
                        rabSelfAdaptPercentage.Checked = true;
                    }

                    chbTotalTimeH.Text = (TimingDimmingPar.TotalTime_Sf / 60).ToString("D2");
                    chbTotalTimeM.Text = (TimingDimmingPar.TotalTime_Sf % 60).ToString("D2");
                    chbMidNightH.Text = (TimingDimmingPar.MidNight_Sf / 60).ToString("D2");
                    chbMidNightM.Text = (TimingDimmingPar.MidNight_Sf % 60).ToString("D2");
                }
                else if (FrmMain.scWaySelected == true)
                {
                    if (TimingDimmingPar.Mode_Sc == 0)
                    {
                        rabTraditionalTimer.Checked = true;
                        rabSelfAdaptMidNight.Checked = false;
                        rabSelfAdaptPercentage.Checked = false;
                    }
                    else if (TimingDimmingPar.Mode_Sc == 1)
                    {
                        rabTraditionalTimer.Checked = false;
                        rabSelfAdaptMidNight.Checked = true;
                        rabSelfAdaptPercentage.Checked = false;
                    }
                    else if (TimingDimmingPar.Mode_Sc == 2)
                    {
                        rabTraditionalTimer.Checked = false;
                        rabSelfAdaptMidNight.Checked = false;
                        rabSelfAdaptPercentage.Checked = true;
                    }

                    chbTotalTimeH.Text = (TimingDimmingPar.TotalTime_Sc / 60).ToString("D2");
                    chbTotalTimeM.Text = (TimingDimmingPar.TotalTime_Sc % 60).ToString("D2");
                    chbMidNightH.Text = (TimingDimmingPar.MidNight_Sc / 60).ToString("D2");
                    chbMidNightM.Text = (TimingDimmingPar.MidNight_Sc % 60).ToString("D2");
                }
            }
            else
            {
                // In any other UI mode, only the main field set is used.
                if (TimingDimmingPar.Mode == 0)
                {
                    rabTraditionalTimer.Checked = true;
                    rabSelfAdaptMidNight.Checked = false;
                    rabSelfAdaptPercentage.Checked = false;
                }
                else if (TimingDimmingPar.Mode == 1)
                {
                    rabTraditionalTimer.Checked = false;
                    rabSelfAdaptMidNight.Checked = true;
                    rabSelfAdaptPercentage.Checked = false;
                }
                else if (TimingDimmingPar.Mode == 2)
                {
                    rabTraditionalTimer.Checked = false;
                    rabSelfAdaptMidNight.Checked = false;
                    rabSelfAdaptPercentage.Checked = true;
                }

                chbTotalTimeH.Text = (TimingDimmingPar.TotalTime / 60).ToString("D2");
                chbTotalTimeM.Text = (TimingDimmingPar.TotalTime % 60).ToString("D2");
                chbMidNightH.Text = (TimingDimmingPar.MidNight / 60).ToString("D2");
                chbMidNightM.Text = (TimingDimmingPar.MidNight % 60).ToString("D2");
            }
        }
        /// <summary>
        /// Runs after Load, so the pickers and chart already hold the stored values when the
        /// instance is passed on.
        /// </summary>
        private void FrmDimmingSettings_Shown(object sender, EventArgs e)
        {
            SetPar(TimingDimmingPar);
        }
        /// <summary>
        /// Stores the selected mode as 0 (traditional timer), 1 (self-adapt midnight) or 2
        /// (self-adapt percentage) in the field set chosen the same way as in chartInit, then
        /// redraws the chart.
        /// </summary>
        private void rabModeCheckedChanged(object sender, EventArgs e)
        {
            // Traditional timer needs none of the time settings, so the whole settings group is
            // hidden.
            if (rabTraditionalTimer.Checked == true)
            {
                grbSetting.Visible = false;

                if (FrmStartInterface.productModeUiInterfaceSelect == 1)
                {
                    if (FrmMain.mainWaySelected == true)
                    {
                        TimingDimmingPar.Mode = 0;
                    }
                    else if (FrmMain.sfWaySelected == true)
                    {
                        TimingDimmingPar.Mode_Sf = 0;
                    }
                    else if (FrmMain.scWaySelected == true)
                    {
                        TimingDimmingPar.Mode_Sc = 0;
                    }
                }
                else
                {
                    TimingDimmingPar.Mode = 0;
                }
            }
            else if (rabSelfAdaptMidNight.Checked == true)
            {
                // Midnight mode shows the total-time and midnight pickers.
                grbSetting.Enabled = true;
                grbSetting.Visible = true;
                labMidNight.Visible = true;
                chbMidNightH.Visible = true;
                chbMidNightM.Visible = true;
                label3.Visible = true;

                if (FrmStartInterface.productModeUiInterfaceSelect == 1)
                {
                    if (FrmMain.mainWaySelected == true)
                    {
                        TimingDimmingPar.Mode = 1;
                    }
                    else if (FrmMain.sfWaySelected == true)
                    {
                        TimingDimmingPar.Mode_Sf = 1;
                    }
                    else if (FrmMain.scWaySelected == true)
                    {
                        TimingDimmingPar.Mode_Sc = 1;
                    }
                }
                else
                {
                    TimingDimmingPar.Mode = 1;
                }
            }
            else if (rabSelfAdaptPercentage.Checked == true)
            {
                grbSetting.Enabled = true;
                grbSetting.Visible = true;
                // Percentage mode keeps the total-time pickers but hides the midnight ones.
                labMidNight.Visible = false;
                chbMidNightH.Visible = false;
                chbMidNightM.Visible = false;
                label3.Visible = false;

                if (FrmStartInterface.productModeUiInterfaceSelect == 1)
                {
                    if (FrmMain.mainWaySelected == true)
                    {
                        TimingDimmingPar.Mode = 2;
                    }
                    else if (FrmMain.sfWaySelected == true)
                    {
                        TimingDimmingPar.Mode_Sf = 2;
                    }
                    else if (FrmMain.scWaySelected == true)
                    {
                        TimingDimmingPar.Mode_Sc = 2;
                    }
                }
                else
                {
                    TimingDimmingPar.Mode = 2;
                }
            }

            UpdateChart();  //更新曲线图
        }

        /// <summary>
        /// The field is reassigned to whatever GetPar returns when given the current field, so the
        /// chart is redrawn from the updated values.
        /// </summary>
        private void chbTextChanged(object sender, EventArgs e)
        {
            TimingDimmingPar = GetPar(TimingDimmingPar);
            UpdateChart();  //更新曲线图
        }
        /// <summary>
        /// Shallow property copy by reflection. Only public instance properties with both a getter
        /// and a setter are copied; fields are not. Reference-typed values, such as the
        /// DimmingConfig arrays, end up shared between the copy and the source rather than
        /// duplicated. A null obj throws at GetType.
        /// </summary>
        public static T Clone<T>(T obj) where T : class
        {
            Type type = obj.GetType();
            // Needs a public parameterless constructor on the runtime type, otherwise
            // Activator.CreateInstance throws; the as-cast cannot fail because the type comes from
            // obj itself.
            T cloneObj = Activator.CreateInstance(type) as T;
            PropertyInfo[] properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo property in properties)
            {
                if (property.CanRead && property.CanWrite)
                {
                    object value = property.GetValue(obj, null);
                    property.SetValue(cloneObj, value, null);
                }
            }
            return cloneObj;
        }
        /// <summary>
        /// Opens the chart editor modally on the current parameters. After it closes, the editor's
        /// values are copied into the working copy for the active field set, and a copy is
        /// published to FrmMain.ProductConfigData.
        /// </summary>
        private void btnConfigChart_Click(object sender, EventArgs e)
        {
            FrmConfigTimingDimmingChart FrmConfigTimingDimmingChart = new FrmConfigTimingDimmingChart();
            FrmConfigTimingDimmingChart.SetPar(TimingDimmingPar);
            // While the dialog is open, the editor can push segment changes through this event,
            // which update the working copy and the chart right away.
            FrmConfigTimingDimmingChart.DimmingInfoChanged += FrmConfigTimingDimmingChart_DimmingInfoChanged;
            FrmConfigTimingDimmingChart.ShowDialog();
            // The result is read before Dispose, because the dialog object is not used again after
            // that.
            TimingDimmingPar parTemp = FrmConfigTimingDimmingChart.GetPar();
            FrmConfigTimingDimmingChart.Dispose();

            if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                if (FrmMain.mainWaySelected == true)
                {
                    // Exactly six segments are copied, so both the source and the target
                    // DimmingConfig arrays must hold at least six entries.
                    for (int i = 0; i < 6; i++)
                    {
                        TimingDimmingPar.DimmingConfig1[i].Dimming = parTemp.DimmingConfig1[i].Dimming;
                        TimingDimmingPar.DimmingConfig1[i].HoldingTime = parTemp.DimmingConfig1[i].HoldingTime;
                        TimingDimmingPar.DimmingConfig1[i].SwitchTime = parTemp.DimmingConfig1[i].SwitchTime;

                        // From the second array only HoldingTime is copied; Dimming and SwitchTime
                        // come from the first array.
                        TimingDimmingPar.DimmingConfig2[i].HoldingTime = parTemp.DimmingConfig2[i].HoldingTime;
                        TimingDimmingPar.DimmingConfig1[i].SwitchTime = parTemp.DimmingConfig1[i].SwitchTime;
                    }
                }
                else if (FrmMain.sfWaySelected == true)
                {
                    for (int i = 0; i < 6; i++)
                    {
                        TimingDimmingPar.DimmingConfig1_Sf[i].Dimming = parTemp.DimmingConfig1_Sf[i].Dimming;
                        TimingDimmingPar.DimmingConfig1_Sf[i].HoldingTime = parTemp.DimmingConfig1_Sf[i].HoldingTime;
                        TimingDimmingPar.DimmingConfig1_Sf[i].SwitchTime = parTemp.DimmingConfig1_Sf[i].SwitchTime;

                        TimingDimmingPar.DimmingConfig2_Sf[i].HoldingTime = parTemp.DimmingConfig2_Sf[i].HoldingTime;
                        TimingDimmingPar.DimmingConfig1_Sf[i].SwitchTime = parTemp.DimmingConfig1_Sf[i].SwitchTime;
                    }
                }
                else if (FrmMain.scWaySelected == true)
                {
                    for (int i = 0; i < 6; i++)
                    {
                        TimingDimmingPar.DimmingConfig1_Sc[i].Dimming = parTemp.DimmingConfig1_Sc[i].Dimming;
                        TimingDimmingPar.DimmingConfig1_Sc[i].HoldingTime = parTemp.DimmingConfig1_Sc[i].HoldingTime;
                        TimingDimmingPar.DimmingConfig1_Sc[i].SwitchTime = parTemp.DimmingConfig1_Sc[i].SwitchTime;

                        TimingDimmingPar.DimmingConfig2_Sc[i].HoldingTime = parTemp.DimmingConfig2_Sc[i].HoldingTime;
                        TimingDimmingPar.DimmingConfig1_Sc[i].SwitchTime = parTemp.DimmingConfig1_Sc[i].SwitchTime;
                    }
                }
            }
            else
            {
                for (int i = 0; i < 6; i++)
                {
                    TimingDimmingPar.DimmingConfig1[i].Dimming = parTemp.DimmingConfig1[i].Dimming;
                    TimingDimmingPar.DimmingConfig1[i].HoldingTime = parTemp.DimmingConfig1[i].HoldingTime;
                    TimingDimmingPar.DimmingConfig1[i].SwitchTime = parTemp.DimmingConfig1[i].SwitchTime;

                    TimingDimmingPar.DimmingConfig2[i].HoldingTime = parTemp.DimmingConfig2[i].HoldingTime;
                    TimingDimmingPar.DimmingConfig1[i].SwitchTime = parTemp.DimmingConfig1[i].SwitchTime;
                }
            }

            // Publishes a new top-level object built with Clone. Its array properties still refer
            // to the same arrays as the working copy, so later edits to elements through
            // TimingDimmingPar are also seen through ProductConfigData.
            FrmMain.ProductConfigData.TimingDimmingPar = Clone(TimingDimmingPar);
        }
        /// <summary>
        /// Applies segment values pushed by the chart editor while it is open. Invoke runs the
        /// update on this form's UI thread and blocks the caller until the update finishes.
        /// </summary>
        private void FrmConfigTimingDimmingChart_DimmingInfoChanged(DimmingConfig[] DimmingConfig)
        {
            this.Invoke(new Action(() =>
            {

                // The loop follows the incoming array's length, so that array must be no longer
                // than the target arrays or indexing throws.
                for (int i = 0; i < DimmingConfig.Length; i++)
                {
                    if (FrmStartInterface.productModeUiInterfaceSelect == 1)
                    {
                        if (FrmMain.mainWaySelected == true)
                        {
                            // In percentage mode the holding time goes into DimmingConfig2; in
                            // every other mode, including 0, it goes into DimmingConfig1. Dimming
                            // and SwitchTime always go into DimmingConfig1.
                            if (TimingDimmingPar.Mode == 2)//percentage
                            {
                                TimingDimmingPar.DimmingConfig1[i].Dimming = DimmingConfig[i].Dimming;
                                TimingDimmingPar.DimmingConfig2[i].HoldingTime = DimmingConfig[i].HoldingTime;
                                TimingDimmingPar.DimmingConfig1[i].SwitchTime = DimmingConfig[i].SwitchTime;
                            }
                            else//midnight
                            {
                                TimingDimmingPar.DimmingConfig1[i].Dimming = DimmingConfig[i].Dimming;
                                TimingDimmingPar.DimmingConfig1[i].HoldingTime = DimmingConfig[i].HoldingTime;
                                TimingDimmingPar.DimmingConfig1[i].SwitchTime = DimmingConfig[i].SwitchTime;
                            }
                        }
                        else if (FrmMain.sfWaySelected == true)
                        {
                            if (TimingDimmingPar.Mode_Sf == 2)//percentage
                            {
                                TimingDimmingPar.DimmingConfig1_Sf[i].Dimming = DimmingConfig[i].Dimming;
                                TimingDimmingPar.DimmingConfig2_Sf[i].HoldingTime = DimmingConfig[i].HoldingTime;
                                TimingDimmingPar.DimmingConfig1_Sf[i].SwitchTime = DimmingConfig[i].SwitchTime;
                            }
                            else//midnight
                            {
                                TimingDimmingPar.DimmingConfig1_Sf[i].Dimming = DimmingConfig[i].Dimming;
                                TimingDimmingPar.DimmingConfig1_Sf[i].HoldingTime = DimmingConfig[i].HoldingTime;
                                TimingDimmingPar.DimmingConfig1_Sf[i].SwitchTime = DimmingConfig[i].SwitchTime;
                            }
                        }
                        else if (FrmMain.scWaySelected == true)
                        {
                            if (TimingDimmingPar.Mode_Sc == 2)//percentage
                            {
                                TimingDimmingPar.DimmingConfig1_Sc[i].Dimming = DimmingConfig[i].Dimming;
                                TimingDimmingPar.DimmingConfig2_Sc[i].HoldingTime = DimmingConfig[i].HoldingTime;
                                TimingDimmingPar.DimmingConfig1_Sc[i].SwitchTime = DimmingConfig[i].SwitchTime;
                            }
                            else//midnight
                            {
                                TimingDimmingPar.DimmingConfig1_Sc[i].Dimming = DimmingConfig[i].Dimming;
                                TimingDimmingPar.DimmingConfig1_Sc[i].HoldingTime = DimmingConfig[i].HoldingTime;
                                TimingDimmingPar.DimmingConfig1_Sc[i].SwitchTime = DimmingConfig[i].SwitchTime;
                            }
                        }
                    }
                    else
                    {
                        if (TimingDimmingPar.Mode == 2)//percentage
                        {
                            TimingDimmingPar.DimmingConfig1[i].Dimming = DimmingConfig[i].Dimming;
                            TimingDimmingPar.DimmingConfig2[i].HoldingTime = DimmingConfig[i].HoldingTime;
                            TimingDimmingPar.DimmingConfig1[i].SwitchTime = DimmingConfig[i].SwitchTime;
                        }
                        else//midnight
                        {
                            TimingDimmingPar.DimmingConfig1[i].Dimming = DimmingConfig[i].Dimming;
                            TimingDimmingPar.DimmingConfig1[i].HoldingTime = DimmingConfig[i].HoldingTime;
                            TimingDimmingPar.DimmingConfig1[i].SwitchTime = DimmingConfig[i].SwitchTime;
                        }
                    }
                }
                // Redrawn once after all segments have been copied, not once for each segment.
                UpdateChart();  //更新曲线图
            }));
        }
        /// <summary>
        /// Enabling the panel also enables every control inside it.
        /// </summary>
        public void EnabledEdit()
        {
            panel1.Enabled = true;
        }
        /// <summary>
        /// Disabling the panel disables all of its child controls.
        /// </summary>
        public void DisableEdit()
        {
            panel1.Enabled = false;
        }
    }
}
