using System.Windows.Forms.DataVisualization.Charting;
namespace ProgramTool.Forms
{
	partial class FrmDimmingSettings
    {

        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
			ChartArea chartArea1 = new ChartArea();
			Legend legend1 = new Legend();
			Series series1 = new Series();
			Series series2 = new Series();
			Series series3 = new Series();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDimmingSettings));
			this.panel1 = new System.Windows.Forms.Panel();
			this.grHumanBodyInductionSet = new System.Windows.Forms.GroupBox();
			this.labeM = new System.Windows.Forms.Label();
			this.txtHimDelayTime_M = new Sunny.UI.UITextBox();
			this.skHIM_Independent = new CCWin.SkinControl.SkinCheckBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.radHIM_HiLevel_ef = new System.Windows.Forms.RadioButton();
			this.labEffectiveSignalLevel = new System.Windows.Forms.Label();
			this.radradHIM_LowLevel_ef = new System.Windows.Forms.RadioButton();
			this.labeS = new System.Windows.Forms.Label();
			this.labHimDelayTime = new System.Windows.Forms.Label();
			this.txtHimDelayTime_S = new Sunny.UI.UITextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.labNobodyMovingPower = new System.Windows.Forms.Label();
			this.txtHIM_off_power = new Sunny.UI.UITextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.labelSWs = new System.Windows.Forms.Label();
			this.txtHIM_SW_time = new Sunny.UI.UITextBox();
			this.labHimSwitchTime = new System.Windows.Forms.Label();
			this.labSomeoneMovingPower = new System.Windows.Forms.Label();
			this.txtHIM_on_power = new Sunny.UI.UITextBox();
			this.skHumanInductionModule = new CCWin.SkinControl.SkinCheckBox();
			this.grControlAndPresentation = new System.Windows.Forms.GroupBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.skInductionValid = new CCWin.SkinControl.SkinCheckBox();
			this.txtExitDisplayTime = new Sunny.UI.UITextBox();
			this.labExitDisplayTime = new System.Windows.Forms.Label();
			this.labActivateThreshold = new System.Windows.Forms.Label();
			this.txtActivateThreshold = new Sunny.UI.UITextBox();
			this.chbTimingDimDisplayModeEnable = new CCWin.SkinControl.SkinCheckBox();
			this.grbSetting = new System.Windows.Forms.GroupBox();
			this.uiTextBox4 = new Sunny.UI.UITextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.chbMidNightM = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.chbMidNightH = new System.Windows.Forms.ComboBox();
			this.chbTotalTimeM = new System.Windows.Forms.ComboBox();
			this.chbTotalTimeH = new System.Windows.Forms.ComboBox();
			this.labMidNight = new System.Windows.Forms.Label();
			this.labTotalTime = new System.Windows.Forms.Label();
			this.grbMode = new System.Windows.Forms.GroupBox();
			this.btnConfigChart = new System.Windows.Forms.Button();
			this.rabSelfAdaptPercentage = new System.Windows.Forms.RadioButton();
			this.rabSelfAdaptMidNight = new System.Windows.Forms.RadioButton();
			this.rabTraditionalTimer = new System.Windows.Forms.RadioButton();
			this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
			this.panel1.SuspendLayout();
			this.grHumanBodyInductionSet.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.grControlAndPresentation.SuspendLayout();
			this.grbSetting.SuspendLayout();
			this.grbMode.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.grHumanBodyInductionSet);
			this.panel1.Controls.Add(this.grControlAndPresentation);
			this.panel1.Controls.Add(this.grbSetting);
			this.panel1.Controls.Add(this.grbMode);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Margin = new System.Windows.Forms.Padding(2);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(358, 536);
			this.panel1.TabIndex = 4;
			this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
			// 
			// grHumanBodyInductionSet
			// 
			this.grHumanBodyInductionSet.Controls.Add(this.labeM);
			this.grHumanBodyInductionSet.Controls.Add(this.txtHimDelayTime_M);
			this.grHumanBodyInductionSet.Controls.Add(this.skHIM_Independent);
			this.grHumanBodyInductionSet.Controls.Add(this.groupBox3);
			this.grHumanBodyInductionSet.Controls.Add(this.labeS);
			this.grHumanBodyInductionSet.Controls.Add(this.labHimDelayTime);
			this.grHumanBodyInductionSet.Controls.Add(this.txtHimDelayTime_S);
			this.grHumanBodyInductionSet.Controls.Add(this.label13);
			this.grHumanBodyInductionSet.Controls.Add(this.labNobodyMovingPower);
			this.grHumanBodyInductionSet.Controls.Add(this.txtHIM_off_power);
			this.grHumanBodyInductionSet.Controls.Add(this.label11);
			this.grHumanBodyInductionSet.Controls.Add(this.labelSWs);
			this.grHumanBodyInductionSet.Controls.Add(this.txtHIM_SW_time);
			this.grHumanBodyInductionSet.Controls.Add(this.labHimSwitchTime);
			this.grHumanBodyInductionSet.Controls.Add(this.labSomeoneMovingPower);
			this.grHumanBodyInductionSet.Controls.Add(this.txtHIM_on_power);
			this.grHumanBodyInductionSet.Controls.Add(this.skHumanInductionModule);
			this.grHumanBodyInductionSet.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.grHumanBodyInductionSet.Location = new System.Drawing.Point(16, 299);
			this.grHumanBodyInductionSet.Margin = new System.Windows.Forms.Padding(2);
			this.grHumanBodyInductionSet.Name = "grHumanBodyInductionSet";
			this.grHumanBodyInductionSet.Padding = new System.Windows.Forms.Padding(2);
			this.grHumanBodyInductionSet.Size = new System.Drawing.Size(324, 138);
			this.grHumanBodyInductionSet.TabIndex = 7;
			this.grHumanBodyInductionSet.TabStop = false;
			this.grHumanBodyInductionSet.Text = "人体感应控灯功能";
			// 
			// labeM
			// 
			this.labeM.AutoSize = true;
			this.labeM.Location = new System.Drawing.Point(235, 26);
			this.labeM.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labeM.Name = "labeM";
			this.labeM.Size = new System.Drawing.Size(29, 17);
			this.labeM.TabIndex = 41;
			this.labeM.Text = "min";
			// 
			// txtHimDelayTime_M
			// 
			this.txtHimDelayTime_M.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtHimDelayTime_M.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtHimDelayTime_M.Location = new System.Drawing.Point(200, 23);
			this.txtHimDelayTime_M.Margin = new System.Windows.Forms.Padding(0, 13, 3, 4);
			this.txtHimDelayTime_M.MinimumSize = new System.Drawing.Size(1, 16);
			this.txtHimDelayTime_M.Name = "txtHimDelayTime_M";
			this.txtHimDelayTime_M.Padding = new System.Windows.Forms.Padding(4);
			this.txtHimDelayTime_M.RectColor = System.Drawing.Color.SkyBlue;
			this.txtHimDelayTime_M.ShowText = false;
			this.txtHimDelayTime_M.Size = new System.Drawing.Size(35, 23);
			this.txtHimDelayTime_M.Style = Sunny.UI.UIStyle.Custom;
			this.txtHimDelayTime_M.TabIndex = 27;
			this.txtHimDelayTime_M.Text = "0";
			this.txtHimDelayTime_M.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtHimDelayTime_M.Type = Sunny.UI.UITextBox.UIEditType.Integer;
			this.txtHimDelayTime_M.Watermark = "";
			this.txtHimDelayTime_M.TextChanged += new System.EventHandler(this.txtHimDelayTime_M_TextChanged);
			// 
			// skHIM_Independent
			// 
			this.skHIM_Independent.AutoSize = true;
			this.skHIM_Independent.BackColor = System.Drawing.Color.Transparent;
			this.skHIM_Independent.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skHIM_Independent.DownBack = null;
			this.skHIM_Independent.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skHIM_Independent.LightEffect = false;
			this.skHIM_Independent.Location = new System.Drawing.Point(12, 81);
			this.skHIM_Independent.Margin = new System.Windows.Forms.Padding(8, 16, 8, 8);
			this.skHIM_Independent.MouseBack = null;
			this.skHIM_Independent.Name = "skHIM_Independent";
			this.skHIM_Independent.NormlBack = null;
			this.skHIM_Independent.SelectedDownBack = null;
			this.skHIM_Independent.SelectedMouseBack = null;
			this.skHIM_Independent.SelectedNormlBack = null;
			this.skHIM_Independent.Size = new System.Drawing.Size(111, 21);
			this.skHIM_Independent.TabIndex = 40;
			this.skHIM_Independent.Text = "独立于时控运行";
			this.skHIM_Independent.UseVisualStyleBackColor = false;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.radHIM_HiLevel_ef);
			this.groupBox3.Controls.Add(this.labEffectiveSignalLevel);
			this.groupBox3.Controls.Add(this.radradHIM_LowLevel_ef);
			this.groupBox3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.groupBox3.Location = new System.Drawing.Point(13, 15);
			this.groupBox3.Margin = new System.Windows.Forms.Padding(2);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Padding = new System.Windows.Forms.Padding(2);
			this.groupBox3.Size = new System.Drawing.Size(108, 60);
			this.groupBox3.TabIndex = 37;
			this.groupBox3.TabStop = false;
			// 
			// radHIM_HiLevel_ef
			// 
			this.radHIM_HiLevel_ef.AutoSize = true;
			this.radHIM_HiLevel_ef.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.radHIM_HiLevel_ef.Location = new System.Drawing.Point(57, 34);
			this.radHIM_HiLevel_ef.Margin = new System.Windows.Forms.Padding(2);
			this.radHIM_HiLevel_ef.Name = "radHIM_HiLevel_ef";
			this.radHIM_HiLevel_ef.Size = new System.Drawing.Size(35, 21);
			this.radHIM_HiLevel_ef.TabIndex = 39;
			this.radHIM_HiLevel_ef.TabStop = true;
			this.radHIM_HiLevel_ef.Text = "H";
			this.radHIM_HiLevel_ef.UseVisualStyleBackColor = true;
			this.radHIM_HiLevel_ef.CheckedChanged += new System.EventHandler(this.radHIM_HiLevel_ef_CheckedChanged);
			// 
			// labEffectiveSignalLevel
			// 
			this.labEffectiveSignalLevel.AutoSize = true;
			this.labEffectiveSignalLevel.Location = new System.Drawing.Point(9, 14);
			this.labEffectiveSignalLevel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labEffectiveSignalLevel.Name = "labEffectiveSignalLevel";
			this.labEffectiveSignalLevel.Size = new System.Drawing.Size(80, 17);
			this.labEffectiveSignalLevel.TabIndex = 38;
			this.labEffectiveSignalLevel.Text = "有效信号电平";
			// 
			// radradHIM_LowLevel_ef
			// 
			this.radradHIM_LowLevel_ef.AutoSize = true;
			this.radradHIM_LowLevel_ef.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.radradHIM_LowLevel_ef.Location = new System.Drawing.Point(20, 34);
			this.radradHIM_LowLevel_ef.Margin = new System.Windows.Forms.Padding(2);
			this.radradHIM_LowLevel_ef.Name = "radradHIM_LowLevel_ef";
			this.radradHIM_LowLevel_ef.Size = new System.Drawing.Size(32, 21);
			this.radradHIM_LowLevel_ef.TabIndex = 37;
			this.radradHIM_LowLevel_ef.TabStop = true;
			this.radradHIM_LowLevel_ef.Text = "L";
			this.radradHIM_LowLevel_ef.UseVisualStyleBackColor = true;
			// 
			// labeS
			// 
			this.labeS.AutoSize = true;
			this.labeS.Location = new System.Drawing.Point(300, 26);
			this.labeS.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labeS.Name = "labeS";
			this.labeS.Size = new System.Drawing.Size(14, 17);
			this.labeS.TabIndex = 35;
			this.labeS.Text = "s";
			// 
			// labHimDelayTime
			// 
			this.labHimDelayTime.AutoSize = true;
			this.labHimDelayTime.Location = new System.Drawing.Point(134, 26);
			this.labHimDelayTime.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labHimDelayTime.Name = "labHimDelayTime";
			this.labHimDelayTime.Size = new System.Drawing.Size(32, 17);
			this.labHimDelayTime.TabIndex = 34;
			this.labHimDelayTime.Text = "延时";
			// 
			// txtHimDelayTime_S
			// 
			this.txtHimDelayTime_S.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtHimDelayTime_S.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtHimDelayTime_S.Location = new System.Drawing.Point(264, 23);
			this.txtHimDelayTime_S.Margin = new System.Windows.Forms.Padding(0, 13, 3, 4);
			this.txtHimDelayTime_S.MinimumSize = new System.Drawing.Size(1, 16);
			this.txtHimDelayTime_S.Name = "txtHimDelayTime_S";
			this.txtHimDelayTime_S.Padding = new System.Windows.Forms.Padding(4);
			this.txtHimDelayTime_S.RectColor = System.Drawing.Color.SkyBlue;
			this.txtHimDelayTime_S.ShowText = false;
			this.txtHimDelayTime_S.Size = new System.Drawing.Size(35, 23);
			this.txtHimDelayTime_S.Style = Sunny.UI.UIStyle.Custom;
			this.txtHimDelayTime_S.TabIndex = 26;
			this.txtHimDelayTime_S.Text = "0";
			this.txtHimDelayTime_S.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtHimDelayTime_S.Type = Sunny.UI.UITextBox.UIEditType.Integer;
			this.txtHimDelayTime_S.Watermark = "";
			this.txtHimDelayTime_S.TextChanged += new System.EventHandler(this.txtHimDelayTime_S_TextChanged);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(299, 109);
			this.label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(19, 17);
			this.label13.TabIndex = 33;
			this.label13.Text = "%";
			// 
			// labNobodyMovingPower
			// 
			this.labNobodyMovingPower.AutoSize = true;
			this.labNobodyMovingPower.Location = new System.Drawing.Point(134, 109);
			this.labNobodyMovingPower.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labNobodyMovingPower.Name = "labNobodyMovingPower";
			this.labNobodyMovingPower.Size = new System.Drawing.Size(92, 17);
			this.labNobodyMovingPower.TabIndex = 32;
			this.labNobodyMovingPower.Text = "无人走动时亮度";
			// 
			// txtHIM_off_power
			// 
			this.txtHIM_off_power.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtHIM_off_power.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtHIM_off_power.Location = new System.Drawing.Point(264, 106);
			this.txtHIM_off_power.Margin = new System.Windows.Forms.Padding(0, 13, 3, 4);
			this.txtHIM_off_power.MinimumSize = new System.Drawing.Size(1, 16);
			this.txtHIM_off_power.Name = "txtHIM_off_power";
			this.txtHIM_off_power.Padding = new System.Windows.Forms.Padding(4);
			this.txtHIM_off_power.RectColor = System.Drawing.Color.SkyBlue;
			this.txtHIM_off_power.ShowText = false;
			this.txtHIM_off_power.Size = new System.Drawing.Size(35, 23);
			this.txtHIM_off_power.Style = Sunny.UI.UIStyle.Custom;
			this.txtHIM_off_power.TabIndex = 31;
			this.txtHIM_off_power.Text = "0";
			this.txtHIM_off_power.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtHIM_off_power.Type = Sunny.UI.UITextBox.UIEditType.Integer;
			this.txtHIM_off_power.Watermark = "";
			this.txtHIM_off_power.TextChanged += new System.EventHandler(this.txtHIM_off_power_TextChanged);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(299, 82);
			this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(19, 17);
			this.label11.TabIndex = 30;
			this.label11.Text = "%";
			// 
			// labelSWs
			// 
			this.labelSWs.AutoSize = true;
			this.labelSWs.Location = new System.Drawing.Point(300, 53);
			this.labelSWs.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelSWs.Name = "labelSWs";
			this.labelSWs.Size = new System.Drawing.Size(14, 17);
			this.labelSWs.TabIndex = 29;
			this.labelSWs.Text = "s";
			// 
			// txtHIM_SW_time
			// 
			this.txtHIM_SW_time.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtHIM_SW_time.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtHIM_SW_time.Location = new System.Drawing.Point(264, 50);
			this.txtHIM_SW_time.Margin = new System.Windows.Forms.Padding(0, 13, 3, 4);
			this.txtHIM_SW_time.MinimumSize = new System.Drawing.Size(1, 16);
			this.txtHIM_SW_time.Name = "txtHIM_SW_time";
			this.txtHIM_SW_time.Padding = new System.Windows.Forms.Padding(4);
			this.txtHIM_SW_time.RectColor = System.Drawing.Color.SkyBlue;
			this.txtHIM_SW_time.ShowText = false;
			this.txtHIM_SW_time.Size = new System.Drawing.Size(35, 23);
			this.txtHIM_SW_time.Style = Sunny.UI.UIStyle.Custom;
			this.txtHIM_SW_time.TabIndex = 25;
			this.txtHIM_SW_time.Text = "0";
			this.txtHIM_SW_time.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtHIM_SW_time.Type = Sunny.UI.UITextBox.UIEditType.Integer;
			this.txtHIM_SW_time.Watermark = "";
			this.txtHIM_SW_time.TextChanged += new System.EventHandler(this.txtHIM_SW_time_TextChanged);
			// 
			// labHimSwitchTime
			// 
			this.labHimSwitchTime.AutoSize = true;
			this.labHimSwitchTime.Location = new System.Drawing.Point(134, 53);
			this.labHimSwitchTime.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labHimSwitchTime.Name = "labHimSwitchTime";
			this.labHimSwitchTime.Size = new System.Drawing.Size(56, 17);
			this.labHimSwitchTime.TabIndex = 28;
			this.labHimSwitchTime.Text = "切换时间";
			// 
			// labSomeoneMovingPower
			// 
			this.labSomeoneMovingPower.AutoSize = true;
			this.labSomeoneMovingPower.Location = new System.Drawing.Point(134, 82);
			this.labSomeoneMovingPower.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labSomeoneMovingPower.Name = "labSomeoneMovingPower";
			this.labSomeoneMovingPower.Size = new System.Drawing.Size(92, 17);
			this.labSomeoneMovingPower.TabIndex = 26;
			this.labSomeoneMovingPower.Text = "有人走动时亮度";
			this.labSomeoneMovingPower.Click += new System.EventHandler(this.label7_Click);
			// 
			// txtHIM_on_power
			// 
			this.txtHIM_on_power.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtHIM_on_power.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtHIM_on_power.Location = new System.Drawing.Point(264, 79);
			this.txtHIM_on_power.Margin = new System.Windows.Forms.Padding(0, 13, 3, 4);
			this.txtHIM_on_power.MinimumSize = new System.Drawing.Size(1, 16);
			this.txtHIM_on_power.Name = "txtHIM_on_power";
			this.txtHIM_on_power.Padding = new System.Windows.Forms.Padding(4);
			this.txtHIM_on_power.RectColor = System.Drawing.Color.SkyBlue;
			this.txtHIM_on_power.ShowText = false;
			this.txtHIM_on_power.Size = new System.Drawing.Size(35, 23);
			this.txtHIM_on_power.Style = Sunny.UI.UIStyle.Custom;
			this.txtHIM_on_power.TabIndex = 24;
			this.txtHIM_on_power.Text = "0";
			this.txtHIM_on_power.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtHIM_on_power.Type = Sunny.UI.UITextBox.UIEditType.Integer;
			this.txtHIM_on_power.Watermark = "";
			this.txtHIM_on_power.TextChanged += new System.EventHandler(this.txtHIM_on_power_TextChanged);
			// 
			// skHumanInductionModule
			// 
			this.skHumanInductionModule.AutoSize = true;
			this.skHumanInductionModule.BackColor = System.Drawing.Color.Transparent;
			this.skHumanInductionModule.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skHumanInductionModule.DownBack = null;
			this.skHumanInductionModule.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skHumanInductionModule.LightEffect = false;
			this.skHumanInductionModule.Location = new System.Drawing.Point(12, 107);
			this.skHumanInductionModule.Margin = new System.Windows.Forms.Padding(8, 16, 8, 8);
			this.skHumanInductionModule.MouseBack = null;
			this.skHumanInductionModule.Name = "skHumanInductionModule";
			this.skHumanInductionModule.NormlBack = null;
			this.skHumanInductionModule.SelectedDownBack = null;
			this.skHumanInductionModule.SelectedMouseBack = null;
			this.skHumanInductionModule.SelectedNormlBack = null;
			this.skHumanInductionModule.Size = new System.Drawing.Size(99, 21);
			this.skHumanInductionModule.TabIndex = 14;
			this.skHumanInductionModule.Text = "启用人体感应";
			this.skHumanInductionModule.UseVisualStyleBackColor = false;
			// 
			// grControlAndPresentation
			// 
			this.grControlAndPresentation.Controls.Add(this.label6);
			this.grControlAndPresentation.Controls.Add(this.label5);
			this.grControlAndPresentation.Controls.Add(this.skInductionValid);
			this.grControlAndPresentation.Controls.Add(this.txtExitDisplayTime);
			this.grControlAndPresentation.Controls.Add(this.labExitDisplayTime);
			this.grControlAndPresentation.Controls.Add(this.labActivateThreshold);
			this.grControlAndPresentation.Controls.Add(this.txtActivateThreshold);
			this.grControlAndPresentation.Controls.Add(this.chbTimingDimDisplayModeEnable);
			this.grControlAndPresentation.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.grControlAndPresentation.Location = new System.Drawing.Point(16, 10);
			this.grControlAndPresentation.Margin = new System.Windows.Forms.Padding(2);
			this.grControlAndPresentation.Name = "grControlAndPresentation";
			this.grControlAndPresentation.Padding = new System.Windows.Forms.Padding(2);
			this.grControlAndPresentation.Size = new System.Drawing.Size(325, 80);
			this.grControlAndPresentation.TabIndex = 6;
			this.grControlAndPresentation.TabStop = false;
			this.grControlAndPresentation.Text = "功能演示设置";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(300, 51);
			this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(15, 17);
			this.label6.TabIndex = 42;
			this.label6.Text = "T";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(300, 24);
			this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(14, 17);
			this.label5.TabIndex = 41;
			this.label5.Text = "s";
			// 
			// skInductionValid
			// 
			this.skInductionValid.AutoSize = true;
			this.skInductionValid.BackColor = System.Drawing.Color.Transparent;
			this.skInductionValid.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skInductionValid.DownBack = null;
			this.skInductionValid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skInductionValid.LightEffect = false;
			this.skInductionValid.Location = new System.Drawing.Point(12, 49);
			this.skInductionValid.Margin = new System.Windows.Forms.Padding(8, 16, 8, 8);
			this.skInductionValid.MouseBack = null;
			this.skInductionValid.Name = "skInductionValid";
			this.skInductionValid.NormlBack = null;
			this.skInductionValid.SelectedDownBack = null;
			this.skInductionValid.SelectedMouseBack = null;
			this.skInductionValid.SelectedNormlBack = null;
			this.skInductionValid.Size = new System.Drawing.Size(123, 21);
			this.skInductionValid.TabIndex = 41;
			this.skInductionValid.Text = "允许人体感应控灯";
			this.skInductionValid.UseVisualStyleBackColor = false;
			this.skInductionValid.CheckedChanged += new System.EventHandler(this.skInductionValid_CheckedChanged);
			// 
			// txtExitDisplayTime
			// 
			this.txtExitDisplayTime.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtExitDisplayTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtExitDisplayTime.Location = new System.Drawing.Point(260, 21);
			this.txtExitDisplayTime.Margin = new System.Windows.Forms.Padding(0, 13, 3, 4);
			this.txtExitDisplayTime.MinimumSize = new System.Drawing.Size(1, 16);
			this.txtExitDisplayTime.Name = "txtExitDisplayTime";
			this.txtExitDisplayTime.Padding = new System.Windows.Forms.Padding(4);
			this.txtExitDisplayTime.RectColor = System.Drawing.Color.SkyBlue;
			this.txtExitDisplayTime.ShowText = false;
			this.txtExitDisplayTime.Size = new System.Drawing.Size(40, 23);
			this.txtExitDisplayTime.Style = Sunny.UI.UIStyle.Custom;
			this.txtExitDisplayTime.TabIndex = 25;
			this.txtExitDisplayTime.Text = "0";
			this.txtExitDisplayTime.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtExitDisplayTime.Type = Sunny.UI.UITextBox.UIEditType.Integer;
			this.txtExitDisplayTime.Watermark = "";
			this.txtExitDisplayTime.TextChanged += new System.EventHandler(this.txtExitDisplayTime_TextChanged);
			// 
			// labExitDisplayTime
			// 
			this.labExitDisplayTime.AutoSize = true;
			this.labExitDisplayTime.Location = new System.Drawing.Point(146, 24);
			this.labExitDisplayTime.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labExitDisplayTime.Name = "labExitDisplayTime";
			this.labExitDisplayTime.Size = new System.Drawing.Size(76, 17);
			this.labExitDisplayTime.TabIndex = 26;
			this.labExitDisplayTime.Text = "退出时间(秒)";
			// 
			// labActivateThreshold
			// 
			this.labActivateThreshold.AutoSize = true;
			this.labActivateThreshold.Location = new System.Drawing.Point(146, 51);
			this.labActivateThreshold.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labActivateThreshold.Name = "labActivateThreshold";
			this.labActivateThreshold.Size = new System.Drawing.Size(76, 17);
			this.labActivateThreshold.TabIndex = 25;
			this.labActivateThreshold.Text = "激活阈值(次)";
			// 
			// txtActivateThreshold
			// 
			this.txtActivateThreshold.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtActivateThreshold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtActivateThreshold.Location = new System.Drawing.Point(260, 48);
			this.txtActivateThreshold.Margin = new System.Windows.Forms.Padding(0, 13, 3, 4);
			this.txtActivateThreshold.MinimumSize = new System.Drawing.Size(1, 16);
			this.txtActivateThreshold.Name = "txtActivateThreshold";
			this.txtActivateThreshold.Padding = new System.Windows.Forms.Padding(4);
			this.txtActivateThreshold.RectColor = System.Drawing.Color.SkyBlue;
			this.txtActivateThreshold.ShowText = false;
			this.txtActivateThreshold.Size = new System.Drawing.Size(40, 23);
			this.txtActivateThreshold.Style = Sunny.UI.UIStyle.Custom;
			this.txtActivateThreshold.TabIndex = 24;
			this.txtActivateThreshold.Text = "0";
			this.txtActivateThreshold.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtActivateThreshold.Type = Sunny.UI.UITextBox.UIEditType.Integer;
			this.txtActivateThreshold.Watermark = "";
			this.txtActivateThreshold.TextChanged += new System.EventHandler(this.txtActivateThreshold_TextChanged);
			// 
			// chbTimingDimDisplayModeEnable
			// 
			this.chbTimingDimDisplayModeEnable.AutoSize = true;
			this.chbTimingDimDisplayModeEnable.BackColor = System.Drawing.Color.Transparent;
			this.chbTimingDimDisplayModeEnable.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.chbTimingDimDisplayModeEnable.DownBack = null;
			this.chbTimingDimDisplayModeEnable.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.chbTimingDimDisplayModeEnable.LightEffect = false;
			this.chbTimingDimDisplayModeEnable.Location = new System.Drawing.Point(12, 22);
			this.chbTimingDimDisplayModeEnable.Margin = new System.Windows.Forms.Padding(8, 16, 8, 8);
			this.chbTimingDimDisplayModeEnable.MouseBack = null;
			this.chbTimingDimDisplayModeEnable.Name = "chbTimingDimDisplayModeEnable";
			this.chbTimingDimDisplayModeEnable.NormlBack = null;
			this.chbTimingDimDisplayModeEnable.SelectedDownBack = null;
			this.chbTimingDimDisplayModeEnable.SelectedMouseBack = null;
			this.chbTimingDimDisplayModeEnable.SelectedNormlBack = null;
			this.chbTimingDimDisplayModeEnable.Size = new System.Drawing.Size(123, 21);
			this.chbTimingDimDisplayModeEnable.TabIndex = 15;
			this.chbTimingDimDisplayModeEnable.Text = "允许开关进入演示";
			this.chbTimingDimDisplayModeEnable.UseVisualStyleBackColor = false;
			this.chbTimingDimDisplayModeEnable.CheckedChanged += new System.EventHandler(this.chbTimingDimDisplayModeEnable_CheckedChanged);
			this.chbTimingDimDisplayModeEnable.Click += new System.EventHandler(this.chbTimingDimDisplayModeEnable_Click);
			// 
			// grbSetting
			// 
			this.grbSetting.Controls.Add(this.uiTextBox4);
			this.grbSetting.Controls.Add(this.label3);
			this.grbSetting.Controls.Add(this.chbMidNightM);
			this.grbSetting.Controls.Add(this.label2);
			this.grbSetting.Controls.Add(this.label1);
			this.grbSetting.Controls.Add(this.chbMidNightH);
			this.grbSetting.Controls.Add(this.chbTotalTimeM);
			this.grbSetting.Controls.Add(this.chbTotalTimeH);
			this.grbSetting.Controls.Add(this.labMidNight);
			this.grbSetting.Controls.Add(this.labTotalTime);
			this.grbSetting.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.grbSetting.Location = new System.Drawing.Point(16, 208);
			this.grbSetting.Margin = new System.Windows.Forms.Padding(2);
			this.grbSetting.Name = "grbSetting";
			this.grbSetting.Padding = new System.Windows.Forms.Padding(2);
			this.grbSetting.Size = new System.Drawing.Size(324, 84);
			this.grbSetting.TabIndex = 5;
			this.grbSetting.TabStop = false;
			this.grbSetting.Text = "标准设置";
			this.grbSetting.Enter += new System.EventHandler(this.grbSetting_Enter);
			// 
			// uiTextBox4
			// 
			this.uiTextBox4.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.uiTextBox4.Enabled = false;
			this.uiTextBox4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.uiTextBox4.Location = new System.Drawing.Point(233, 93);
			this.uiTextBox4.Margin = new System.Windows.Forms.Padding(0, 13, 3, 4);
			this.uiTextBox4.MinimumSize = new System.Drawing.Size(1, 16);
			this.uiTextBox4.Name = "uiTextBox4";
			this.uiTextBox4.Padding = new System.Windows.Forms.Padding(4);
			this.uiTextBox4.ShowText = false;
			this.uiTextBox4.Size = new System.Drawing.Size(42, 23);
			this.uiTextBox4.Style = Sunny.UI.UIStyle.Custom;
			this.uiTextBox4.TabIndex = 26;
			this.uiTextBox4.Text = "0";
			this.uiTextBox4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.uiTextBox4.Type = Sunny.UI.UITextBox.UIEditType.Integer;
			this.uiTextBox4.Watermark = "";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(222, 54);
			this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(11, 17);
			this.label3.TabIndex = 22;
			this.label3.Text = ":";
			// 
			// chbMidNightM
			// 
			this.chbMidNightM.FormattingEnabled = true;
			this.chbMidNightM.Location = new System.Drawing.Point(239, 50);
			this.chbMidNightM.Margin = new System.Windows.Forms.Padding(2);
			this.chbMidNightM.Name = "chbMidNightM";
			this.chbMidNightM.Size = new System.Drawing.Size(46, 25);
			this.chbMidNightM.TabIndex = 20;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(221, 25);
			this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(15, 17);
			this.label2.TabIndex = 19;
			this.label2.Text = "h";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(287, 25);
			this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(29, 17);
			this.label1.TabIndex = 18;
			this.label1.Text = "min";
			// 
			// chbMidNightH
			// 
			this.chbMidNightH.FormattingEnabled = true;
			this.chbMidNightH.Location = new System.Drawing.Point(173, 50);
			this.chbMidNightH.Margin = new System.Windows.Forms.Padding(2);
			this.chbMidNightH.Name = "chbMidNightH";
			this.chbMidNightH.Size = new System.Drawing.Size(46, 25);
			this.chbMidNightH.TabIndex = 17;
			this.chbMidNightH.Text = "00";
			this.chbMidNightH.SelectedIndexChanged += new System.EventHandler(this.chbMidNightH_SelectedIndexChanged);
			this.chbMidNightH.TextChanged += new System.EventHandler(this.chbMidNightH_TextChanged);
			// 
			// chbTotalTimeM
			// 
			this.chbTotalTimeM.FormattingEnabled = true;
			this.chbTotalTimeM.Location = new System.Drawing.Point(239, 21);
			this.chbTotalTimeM.Margin = new System.Windows.Forms.Padding(2);
			this.chbTotalTimeM.Name = "chbTotalTimeM";
			this.chbTotalTimeM.Size = new System.Drawing.Size(46, 25);
			this.chbTotalTimeM.TabIndex = 16;
			// 
			// chbTotalTimeH
			// 
			this.chbTotalTimeH.FormattingEnabled = true;
			this.chbTotalTimeH.Location = new System.Drawing.Point(173, 21);
			this.chbTotalTimeH.Margin = new System.Windows.Forms.Padding(2);
			this.chbTotalTimeH.Name = "chbTotalTimeH";
			this.chbTotalTimeH.Size = new System.Drawing.Size(46, 25);
			this.chbTotalTimeH.TabIndex = 15;
			this.chbTotalTimeH.Text = "10";
			this.chbTotalTimeH.SelectedIndexChanged += new System.EventHandler(this.chbTotalTimeH_SelectedIndexChanged);
			this.chbTotalTimeH.TextChanged += new System.EventHandler(this.chbTotalTimeH_TextChanged);
			// 
			// labMidNight
			// 
			this.labMidNight.AutoSize = true;
			this.labMidNight.Location = new System.Drawing.Point(26, 54);
			this.labMidNight.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labMidNight.Name = "labMidNight";
			this.labMidNight.Size = new System.Drawing.Size(56, 17);
			this.labMidNight.TabIndex = 12;
			this.labMidNight.Text = "标准中点";
			// 
			// labTotalTime
			// 
			this.labTotalTime.AutoSize = true;
			this.labTotalTime.Location = new System.Drawing.Point(26, 25);
			this.labTotalTime.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labTotalTime.Name = "labTotalTime";
			this.labTotalTime.Size = new System.Drawing.Size(56, 17);
			this.labTotalTime.TabIndex = 9;
			this.labTotalTime.Text = "标准时长";
			// 
			// grbMode
			// 
			this.grbMode.Controls.Add(this.btnConfigChart);
			this.grbMode.Controls.Add(this.rabSelfAdaptPercentage);
			this.grbMode.Controls.Add(this.rabSelfAdaptMidNight);
			this.grbMode.Controls.Add(this.rabTraditionalTimer);
			this.grbMode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.grbMode.Location = new System.Drawing.Point(16, 96);
			this.grbMode.Margin = new System.Windows.Forms.Padding(2);
			this.grbMode.Name = "grbMode";
			this.grbMode.Padding = new System.Windows.Forms.Padding(2);
			this.grbMode.Size = new System.Drawing.Size(324, 106);
			this.grbMode.TabIndex = 4;
			this.grbMode.TabStop = false;
			this.grbMode.Text = "定时模式";
			// 
			// btnConfigChart
			// 
			this.btnConfigChart.BackColor = System.Drawing.Color.SkyBlue;
			this.btnConfigChart.Location = new System.Drawing.Point(200, 38);
			this.btnConfigChart.Margin = new System.Windows.Forms.Padding(2);
			this.btnConfigChart.Name = "btnConfigChart";
			this.btnConfigChart.Size = new System.Drawing.Size(114, 45);
			this.btnConfigChart.TabIndex = 10;
			this.btnConfigChart.Text = "设置曲线";
			this.btnConfigChart.UseVisualStyleBackColor = false;
			this.btnConfigChart.Click += new System.EventHandler(this.btnConfigChart_Click);
			// 
			// rabSelfAdaptPercentage
			// 
			this.rabSelfAdaptPercentage.AutoSize = true;
			this.rabSelfAdaptPercentage.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.rabSelfAdaptPercentage.Location = new System.Drawing.Point(12, 76);
			this.rabSelfAdaptPercentage.Margin = new System.Windows.Forms.Padding(2);
			this.rabSelfAdaptPercentage.Name = "rabSelfAdaptPercentage";
			this.rabSelfAdaptPercentage.Size = new System.Drawing.Size(103, 21);
			this.rabSelfAdaptPercentage.TabIndex = 9;
			this.rabSelfAdaptPercentage.TabStop = true;
			this.rabSelfAdaptPercentage.Text = "自适应-百分比";
			this.rabSelfAdaptPercentage.UseVisualStyleBackColor = true;
			// 
			// rabSelfAdaptMidNight
			// 
			this.rabSelfAdaptMidNight.AutoSize = true;
			this.rabSelfAdaptMidNight.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.rabSelfAdaptMidNight.Location = new System.Drawing.Point(12, 50);
			this.rabSelfAdaptMidNight.Margin = new System.Windows.Forms.Padding(2);
			this.rabSelfAdaptMidNight.Name = "rabSelfAdaptMidNight";
			this.rabSelfAdaptMidNight.Size = new System.Drawing.Size(115, 21);
			this.rabSelfAdaptMidNight.TabIndex = 8;
			this.rabSelfAdaptMidNight.TabStop = true;
			this.rabSelfAdaptMidNight.Text = "自适应-中点对齐";
			this.rabSelfAdaptMidNight.UseVisualStyleBackColor = true;
			this.rabSelfAdaptMidNight.CheckedChanged += new System.EventHandler(this.rabModeCheckedChanged);
			// 
			// rabTraditionalTimer
			// 
			this.rabTraditionalTimer.AutoSize = true;
			this.rabTraditionalTimer.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.rabTraditionalTimer.Location = new System.Drawing.Point(12, 24);
			this.rabTraditionalTimer.Margin = new System.Windows.Forms.Padding(2);
			this.rabTraditionalTimer.Name = "rabTraditionalTimer";
			this.rabTraditionalTimer.Size = new System.Drawing.Size(74, 21);
			this.rabTraditionalTimer.TabIndex = 7;
			this.rabTraditionalTimer.TabStop = true;
			this.rabTraditionalTimer.Text = "传统定时";
			this.rabTraditionalTimer.UseVisualStyleBackColor = true;
			// 
			// chart1
			// 
			this.chart1.BackColor = System.Drawing.Color.Silver;
			this.chart1.BackSecondaryColor = System.Drawing.Color.Transparent;
			chartArea1.Name = "ChartArea1";
			this.chart1.ChartAreas.Add(chartArea1);
			legend1.Name = "Legend1";
			this.chart1.Legends.Add(legend1);
			this.chart1.Location = new System.Drawing.Point(358, 18);
			this.chart1.Margin = new System.Windows.Forms.Padding(2);
			this.chart1.Name = "chart1";
			series1.ChartArea = "ChartArea1";
			series1.Legend = "Legend1";
			series1.Name = "Series1";
			series2.ChartArea = "ChartArea1";
			series2.Legend = "Legend1";
			series2.Name = "Series2";
			series3.ChartArea = "ChartArea1";
			series3.Legend = "Legend1";
			series3.Name = "Series3";
			this.chart1.Series.Add(series1);
			this.chart1.Series.Add(series2);
			this.chart1.Series.Add(series3);
			this.chart1.Size = new System.Drawing.Size(638, 500);
			this.chart1.TabIndex = 5;
			this.chart1.Text = "0";
			this.chart1.Click += new System.EventHandler(this.chart1_Click);
			// 
			// FrmDimmingSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1016, 536);
			this.Controls.Add(this.chart1);
			this.Controls.Add(this.panel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(2);
			this.Name = "FrmDimmingSettings";
			this.Text = "时控调光设置";
			this.Load += new System.EventHandler(this.FrmDimmingSettings_Load);
			this.Shown += new System.EventHandler(this.FrmDimmingSettings_Shown);
			this.panel1.ResumeLayout(false);
			this.grHumanBodyInductionSet.ResumeLayout(false);
			this.grHumanBodyInductionSet.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.grControlAndPresentation.ResumeLayout(false);
			this.grControlAndPresentation.PerformLayout();
			this.grbSetting.ResumeLayout(false);
			this.grbSetting.PerformLayout();
			this.grbMode.ResumeLayout(false);
			this.grbMode.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
			this.ResumeLayout(false);

        }
    }
}
