namespace ProgramTool.Forms;

using System;
using System.Windows.Forms;

public partial class FrmDimmingModeSettings
{
	#region Windows Form Designer generated code

	/// <summary>
	/// 设计器支持所需的方法 - 不要修改
	/// 使用代码编辑器修改此方法的内容。
	/// </summary>
	private void InitializeComponent()
	{
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDimmingModeSettings));
			this.panel1 = new System.Windows.Forms.Panel();
			this.DALIParameterSetting = new System.Windows.Forms.GroupBox();
			this.txtMax_AC_input_power = new Sunny.UI.UITextBox();
			this.labMax_input_power = new System.Windows.Forms.Label();
			this.txtMin_AC_input_power = new Sunny.UI.UITextBox();
			this.labMin_input_power = new System.Windows.Forms.Label();
			this.txtMax_AC_input_voltage = new Sunny.UI.UITextBox();
			this.labMax_input_voltage = new System.Windows.Forms.Label();
			this.txtMin_AC_input_voltage = new Sunny.UI.UITextBox();
			this.labMin_input_voltage = new System.Windows.Forms.Label();
			this.labMinBrightness = new System.Windows.Forms.Label();
			this.txtMinBrightnessTime = new Sunny.UI.UITextBox();
			this.txtTheEarlyEndTimeOfGradual = new Sunny.UI.UITextBox();
			this.txtMaxBrightnessTime = new Sunny.UI.UITextBox();
			this.txtMidBrightnessTime = new Sunny.UI.UITextBox();
			this.labEndOfGradualTime = new System.Windows.Forms.Label();
			this.labMaxBrightness = new System.Windows.Forms.Label();
			this.labMidBrightness = new System.Windows.Forms.Label();
			this.chartTinting = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.grTintingTemperatureSet = new System.Windows.Forms.GroupBox();
			this.skTintingLogiNegative = new CCWin.SkinControl.SkinCheckBox();
			this.radiTinting3in1 = new System.Windows.Forms.RadioButton();
			this.skTintingLogiPositive = new CCWin.SkinControl.SkinCheckBox();
			this.radiTinting0_5V = new System.Windows.Forms.RadioButton();
			this.radiTinting0_10V = new System.Windows.Forms.RadioButton();
			this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.grbSetting = new System.Windows.Forms.GroupBox();
			this.skAC_STATE_4_POWERDOWN = new CCWin.SkinControl.SkinCheckBox();
			this.skACLevelNegative = new CCWin.SkinControl.SkinCheckBox();
			this.labSignalLevelOfACpowerDown = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.skCcoVcoLevelNegative = new CCWin.SkinControl.SkinCheckBox();
			this.skPWM_STATE_4_DIMOFF = new CCWin.SkinControl.SkinCheckBox();
			this.txtOUT_CUR_PWM_MIN = new Sunny.UI.UITextBox();
			this.skInternalNegativeLogicEn = new CCWin.SkinControl.SkinCheckBox();
			this.skInternalPositiveLogicEn = new CCWin.SkinControl.SkinCheckBox();
			this.labCorrespondingToTheMinimumCurrentPWM = new System.Windows.Forms.Label();
			this.sk100uAcc_disable = new CCWin.SkinControl.SkinCheckBox();
			this.skDIM_CURSCR = new CCWin.SkinControl.SkinCheckBox();
			this.skOcoLevelNegative = new CCWin.SkinControl.SkinCheckBox();
			this.skOUT_STATE_4_DIMOFF = new CCWin.SkinControl.SkinCheckBox();
			this.labTurnOnThe100uAcurrentSource = new System.Windows.Forms.Label();
			this.labDimOffStateOfOCOlevel = new System.Windows.Forms.Label();
			this.labDimOffStateOfPWMlevel = new System.Windows.Forms.Label();
			this.labInternalPWMlogicLevel = new System.Windows.Forms.Label();
			this.grpDimmingInterfaceSettings = new System.Windows.Forms.GroupBox();
			this.skinCheckBox8 = new CCWin.SkinControl.SkinCheckBox();
			this.skinCheckBox5 = new CCWin.SkinControl.SkinCheckBox();
			this.skinCheckBox9 = new CCWin.SkinControl.SkinCheckBox();
			this.sk3in1inPutValid = new CCWin.SkinControl.SkinCheckBox();
			this.skinCheckBox10 = new CCWin.SkinControl.SkinCheckBox();
			this.skDaliInPutValid = new CCWin.SkinControl.SkinCheckBox();
			this.labExtendTheFunctionality = new System.Windows.Forms.GroupBox();
			this.skTintingTemperatureValid = new CCWin.SkinControl.SkinCheckBox();
			this.chbDIM_OFF_VALID = new CCWin.SkinControl.SkinCheckBox();
			this.skinCheckBox4 = new CCWin.SkinControl.SkinCheckBox();
			this.skinCheckBox3 = new CCWin.SkinControl.SkinCheckBox();
			this.DimmingTest = new System.Windows.Forms.GroupBox();
			this.buttonSelfDefine = new System.Windows.Forms.Button();
			this.buttonMidPerc = new System.Windows.Forms.Button();
			this.buttonMinPerc = new System.Windows.Forms.Button();
			this.txtSelfDefine = new Sunny.UI.UITextBox();
			this.button0perc = new System.Windows.Forms.Button();
			this.buttonMaxPerc = new System.Windows.Forms.Button();
			this.ParameterSetting = new System.Windows.Forms.GroupBox();
			this.chbDimSleepEnable = new CCWin.SkinControl.SkinCheckBox();
			this.skDim90PercCorrFullPower = new CCWin.SkinControl.SkinCheckBox();
			this.txtDimOnPercTh = new Sunny.UI.UITextBox();
			this.skDim100PercCorrFullPower = new CCWin.SkinControl.SkinCheckBox();
			this.labFullPowerCorreDimSignal = new System.Windows.Forms.Label();
			this.MaX = new System.Windows.Forms.Label();
			this.txtDimOffPercTh = new Sunny.UI.UITextBox();
			this.MINX = new System.Windows.Forms.Label();
			this.txtUseDimPercMinTh_H = new Sunny.UI.UITextBox();
			this.txtFadeInOutTime_H = new Sunny.UI.UITextBox();
			this.txtDimOnPercTh_H = new Sunny.UI.UITextBox();
			this.txtDimOffPercTh_H = new Sunny.UI.UITextBox();
			this.txtFadeInOutTime_L = new Sunny.UI.UITextBox();
			this.txtDimOnPercTh_L = new Sunny.UI.UITextBox();
			this.txtDIM_PERC_MIN = new Sunny.UI.UITextBox();
			this.txtDimOffPercTh_L = new Sunny.UI.UITextBox();
			this.MinDimPerc = new System.Windows.Forms.Label();
			this.GradualTime = new System.Windows.Forms.Label();
			this.txtFadeInOutTime = new Sunny.UI.UITextBox();
			this.txtUseDimPercMinTh = new Sunny.UI.UITextBox();
			this.skFadeInOut = new CCWin.SkinControl.SkinCheckBox();
			this.labOnRatio = new System.Windows.Forms.Label();
			this.labOffRatio = new System.Windows.Forms.Label();
			this.chbDimOffEnable = new CCWin.SkinControl.SkinCheckBox();
			this.negativeLogicCtrl = new System.Windows.Forms.GroupBox();
			this.groNegativeLogicCondition = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.uiTextThreshold = new Sunny.UI.UITextBox();
			this.ReferenceThreshold = new System.Windows.Forms.Label();
			this.skiMaximumpower = new CCWin.SkinControl.SkinCheckBox();
			this.labDimSignal98 = new System.Windows.Forms.Label();
			this.skDimOpenPowerOff = new CCWin.SkinControl.SkinCheckBox();
			this.radioButton4 = new System.Windows.Forms.RadioButton();
			this.radioButton5 = new System.Windows.Forms.RadioButton();
			this.grbSetMode = new System.Windows.Forms.GroupBox();
			this.radPWM = new System.Windows.Forms.RadioButton();
			this.radTimeCtrlDim = new System.Windows.Forms.RadioButton();
			this.rab5 = new System.Windows.Forms.RadioButton();
			this.rab2 = new System.Windows.Forms.RadioButton();
			this.rab1 = new System.Windows.Forms.RadioButton();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.rabDali = new System.Windows.Forms.RadioButton();
			this.rabDMX512 = new System.Windows.Forms.RadioButton();
			this.rabRS485 = new System.Windows.Forms.RadioButton();
			this.rabResistor = new System.Windows.Forms.RadioButton();
			this.panel1.SuspendLayout();
			this.DALIParameterSetting.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chartTinting)).BeginInit();
			this.grTintingTemperatureSet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
			this.grbSetting.SuspendLayout();
			this.grpDimmingInterfaceSettings.SuspendLayout();
			this.labExtendTheFunctionality.SuspendLayout();
			this.DimmingTest.SuspendLayout();
			this.ParameterSetting.SuspendLayout();
			this.negativeLogicCtrl.SuspendLayout();
			this.groNegativeLogicCondition.SuspendLayout();
			this.grbSetMode.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.DALIParameterSetting);
			this.panel1.Controls.Add(this.chartTinting);
			this.panel1.Controls.Add(this.grTintingTemperatureSet);
			this.panel1.Controls.Add(this.chart1);
			this.panel1.Controls.Add(this.grbSetting);
			this.panel1.Controls.Add(this.grpDimmingInterfaceSettings);
			this.panel1.Controls.Add(this.labExtendTheFunctionality);
			this.panel1.Controls.Add(this.DimmingTest);
			this.panel1.Controls.Add(this.ParameterSetting);
			this.panel1.Controls.Add(this.negativeLogicCtrl);
			this.panel1.Controls.Add(this.grbSetMode);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Margin = new System.Windows.Forms.Padding(2);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1270, 689);
			this.panel1.TabIndex = 0;
			this.panel1.Paint += this.panel1_Paint;
			// 
			// DALIParameterSetting
			// 
			this.DALIParameterSetting.Controls.Add(this.txtMax_AC_input_power);
			this.DALIParameterSetting.Controls.Add(this.labMax_input_power);
			this.DALIParameterSetting.Controls.Add(this.txtMin_AC_input_power);
			this.DALIParameterSetting.Controls.Add(this.labMin_input_power);
			this.DALIParameterSetting.Controls.Add(this.txtMax_AC_input_voltage);
			this.DALIParameterSetting.Controls.Add(this.labMax_input_voltage);
			this.DALIParameterSetting.Controls.Add(this.txtMin_AC_input_voltage);
			this.DALIParameterSetting.Controls.Add(this.labMin_input_voltage);
			this.DALIParameterSetting.Controls.Add(this.labMinBrightness);
			this.DALIParameterSetting.Controls.Add(this.txtMinBrightnessTime);
			this.DALIParameterSetting.Controls.Add(this.txtTheEarlyEndTimeOfGradual);
			this.DALIParameterSetting.Controls.Add(this.txtMaxBrightnessTime);
			this.DALIParameterSetting.Controls.Add(this.txtMidBrightnessTime);
			this.DALIParameterSetting.Controls.Add(this.labEndOfGradualTime);
			this.DALIParameterSetting.Controls.Add(this.labMaxBrightness);
			this.DALIParameterSetting.Controls.Add(this.labMidBrightness);
			this.DALIParameterSetting.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.DALIParameterSetting.Location = new System.Drawing.Point(11, 588);
			this.DALIParameterSetting.Margin = new System.Windows.Forms.Padding(2);
			this.DALIParameterSetting.Name = "DALIParameterSetting";
			this.DALIParameterSetting.Padding = new System.Windows.Forms.Padding(2);
			this.DALIParameterSetting.Size = new System.Drawing.Size(1234, 90);
			this.DALIParameterSetting.TabIndex = 37;
			this.DALIParameterSetting.TabStop = false;
			this.DALIParameterSetting.Text = "DALI设置";
			// 
			// txtMax_AC_input_power
			// 
			this.txtMax_AC_input_power.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtMax_AC_input_power.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtMax_AC_input_power.Location = new System.Drawing.Point(1125, 58);
			this.txtMax_AC_input_power.Margin = new System.Windows.Forms.Padding(0, 16, 4, 5);
			this.txtMax_AC_input_power.MinimumSize = new System.Drawing.Size(1, 14);
			this.txtMax_AC_input_power.Name = "txtMax_AC_input_power";
			this.txtMax_AC_input_power.Padding = new System.Windows.Forms.Padding(5);
			this.txtMax_AC_input_power.RectColor = System.Drawing.Color.SkyBlue;
			this.txtMax_AC_input_power.ShowText = false;
			this.txtMax_AC_input_power.Size = new System.Drawing.Size(50, 26);
			this.txtMax_AC_input_power.Style = Sunny.UI.UIStyle.Custom;
			this.txtMax_AC_input_power.TabIndex = 274;
			this.txtMax_AC_input_power.Text = "0.00";
			this.txtMax_AC_input_power.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.txtMax_AC_input_power.Watermark = "";
			// 
			// labMax_input_power
			// 
			this.labMax_input_power.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top);
			this.labMax_input_power.AutoSize = true;
			this.labMax_input_power.Cursor = System.Windows.Forms.Cursors.Default;
			this.labMax_input_power.Location = new System.Drawing.Point(920, 59);
			this.labMax_input_power.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labMax_input_power.Name = "labMax_input_power";
			this.labMax_input_power.Size = new System.Drawing.Size(194, 20);
			this.labMax_input_power.TabIndex = 273;
			this.labMax_input_power.Text = "调光最亮时AC输入功率(W):";
			// 
			// txtMin_AC_input_power
			// 
			this.txtMin_AC_input_power.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtMin_AC_input_power.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtMin_AC_input_power.Location = new System.Drawing.Point(821, 56);
			this.txtMin_AC_input_power.Margin = new System.Windows.Forms.Padding(0, 16, 4, 5);
			this.txtMin_AC_input_power.MinimumSize = new System.Drawing.Size(1, 14);
			this.txtMin_AC_input_power.Name = "txtMin_AC_input_power";
			this.txtMin_AC_input_power.Padding = new System.Windows.Forms.Padding(5);
			this.txtMin_AC_input_power.RectColor = System.Drawing.Color.SkyBlue;
			this.txtMin_AC_input_power.ShowText = false;
			this.txtMin_AC_input_power.Size = new System.Drawing.Size(50, 26);
			this.txtMin_AC_input_power.Style = Sunny.UI.UIStyle.Custom;
			this.txtMin_AC_input_power.TabIndex = 272;
			this.txtMin_AC_input_power.Text = "0.00";
			this.txtMin_AC_input_power.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.txtMin_AC_input_power.Watermark = "";
			// 
			// labMin_input_power
			// 
			this.labMin_input_power.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top);
			this.labMin_input_power.AutoSize = true;
			this.labMin_input_power.Cursor = System.Windows.Forms.Cursors.Default;
			this.labMin_input_power.Location = new System.Drawing.Point(628, 59);
			this.labMin_input_power.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labMin_input_power.Name = "labMin_input_power";
			this.labMin_input_power.Size = new System.Drawing.Size(194, 20);
			this.labMin_input_power.TabIndex = 271;
			this.labMin_input_power.Text = "调光最暗时AC输入功率(W):";
			// 
			// txtMax_AC_input_voltage
			// 
			this.txtMax_AC_input_voltage.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtMax_AC_input_voltage.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtMax_AC_input_voltage.Location = new System.Drawing.Point(506, 58);
			this.txtMax_AC_input_voltage.Margin = new System.Windows.Forms.Padding(0, 16, 4, 5);
			this.txtMax_AC_input_voltage.MinimumSize = new System.Drawing.Size(1, 14);
			this.txtMax_AC_input_voltage.Name = "txtMax_AC_input_voltage";
			this.txtMax_AC_input_voltage.Padding = new System.Windows.Forms.Padding(5);
			this.txtMax_AC_input_voltage.RectColor = System.Drawing.Color.SkyBlue;
			this.txtMax_AC_input_voltage.ShowText = false;
			this.txtMax_AC_input_voltage.Size = new System.Drawing.Size(50, 26);
			this.txtMax_AC_input_voltage.Style = Sunny.UI.UIStyle.Custom;
			this.txtMax_AC_input_voltage.TabIndex = 270;
			this.txtMax_AC_input_voltage.Text = "0.00";
			this.txtMax_AC_input_voltage.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.txtMax_AC_input_voltage.Watermark = "";
			// 
			// labMax_input_voltage
			// 
			this.labMax_input_voltage.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top);
			this.labMax_input_voltage.AutoSize = true;
			this.labMax_input_voltage.Cursor = System.Windows.Forms.Cursors.Default;
			this.labMax_input_voltage.Location = new System.Drawing.Point(331, 59);
			this.labMax_input_voltage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labMax_input_voltage.Name = "labMax_input_voltage";
			this.labMax_input_voltage.Size = new System.Drawing.Size(159, 20);
			this.labMax_input_voltage.TabIndex = 269;
			this.labMax_input_voltage.Text = "额定AC电压最大值(V):";
			// 
			// txtMin_AC_input_voltage
			// 
			this.txtMin_AC_input_voltage.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtMin_AC_input_voltage.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtMin_AC_input_voltage.Location = new System.Drawing.Point(195, 58);
			this.txtMin_AC_input_voltage.Margin = new System.Windows.Forms.Padding(0, 16, 4, 5);
			this.txtMin_AC_input_voltage.MinimumSize = new System.Drawing.Size(1, 14);
			this.txtMin_AC_input_voltage.Name = "txtMin_AC_input_voltage";
			this.txtMin_AC_input_voltage.Padding = new System.Windows.Forms.Padding(5);
			this.txtMin_AC_input_voltage.RectColor = System.Drawing.Color.SkyBlue;
			this.txtMin_AC_input_voltage.ShowText = false;
			this.txtMin_AC_input_voltage.Size = new System.Drawing.Size(50, 26);
			this.txtMin_AC_input_voltage.Style = Sunny.UI.UIStyle.Custom;
			this.txtMin_AC_input_voltage.TabIndex = 268;
			this.txtMin_AC_input_voltage.Text = "0.00";
			this.txtMin_AC_input_voltage.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.txtMin_AC_input_voltage.Watermark = "";
			// 
			// labMin_input_voltage
			// 
			this.labMin_input_voltage.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top);
			this.labMin_input_voltage.AutoSize = true;
			this.labMin_input_voltage.Location = new System.Drawing.Point(19, 59);
			this.labMin_input_voltage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labMin_input_voltage.Name = "labMin_input_voltage";
			this.labMin_input_voltage.Size = new System.Drawing.Size(159, 20);
			this.labMin_input_voltage.TabIndex = 267;
			this.labMin_input_voltage.Text = "额定AC电压最小值(V):";
			// 
			// labMinBrightness
			// 
			this.labMinBrightness.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top);
			this.labMinBrightness.AutoSize = true;
			this.labMinBrightness.Location = new System.Drawing.Point(19, 28);
			this.labMinBrightness.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labMinBrightness.Name = "labMinBrightness";
			this.labMinBrightness.Size = new System.Drawing.Size(172, 20);
			this.labMinBrightness.TabIndex = 0;
			this.labMinBrightness.Text = "最低亮度 - 补偿时间(秒):";
			// 
			// txtMinBrightnessTime
			// 
			this.txtMinBrightnessTime.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtMinBrightnessTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtMinBrightnessTime.Location = new System.Drawing.Point(195, 25);
			this.txtMinBrightnessTime.Margin = new System.Windows.Forms.Padding(0, 16, 4, 5);
			this.txtMinBrightnessTime.MinimumSize = new System.Drawing.Size(1, 14);
			this.txtMinBrightnessTime.Name = "txtMinBrightnessTime";
			this.txtMinBrightnessTime.Padding = new System.Windows.Forms.Padding(5);
			this.txtMinBrightnessTime.RectColor = System.Drawing.Color.SkyBlue;
			this.txtMinBrightnessTime.ShowText = false;
			this.txtMinBrightnessTime.Size = new System.Drawing.Size(50, 26);
			this.txtMinBrightnessTime.Style = Sunny.UI.UIStyle.Custom;
			this.txtMinBrightnessTime.TabIndex = 266;
			this.txtMinBrightnessTime.Text = "0.00";
			this.txtMinBrightnessTime.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.txtMinBrightnessTime.Watermark = "";
			this.txtMinBrightnessTime.KeyPress += this.txtInputLimit_FrmDimmingModeSettings_KeyPress;
			this.txtMinBrightnessTime.Leave += this.txtInputLimit_FrmDimmingModeSettings_Leave;
			// 
			// txtTheEarlyEndTimeOfGradual
			// 
			this.txtTheEarlyEndTimeOfGradual.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtTheEarlyEndTimeOfGradual.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtTheEarlyEndTimeOfGradual.Location = new System.Drawing.Point(1126, 24);
			this.txtTheEarlyEndTimeOfGradual.Margin = new System.Windows.Forms.Padding(0, 16, 4, 5);
			this.txtTheEarlyEndTimeOfGradual.MinimumSize = new System.Drawing.Size(1, 14);
			this.txtTheEarlyEndTimeOfGradual.Name = "txtTheEarlyEndTimeOfGradual";
			this.txtTheEarlyEndTimeOfGradual.Padding = new System.Windows.Forms.Padding(5);
			this.txtTheEarlyEndTimeOfGradual.RectColor = System.Drawing.Color.SkyBlue;
			this.txtTheEarlyEndTimeOfGradual.ShowText = false;
			this.txtTheEarlyEndTimeOfGradual.Size = new System.Drawing.Size(50, 26);
			this.txtTheEarlyEndTimeOfGradual.Style = Sunny.UI.UIStyle.Custom;
			this.txtTheEarlyEndTimeOfGradual.TabIndex = 21;
			this.txtTheEarlyEndTimeOfGradual.Text = "0.00";
			this.txtTheEarlyEndTimeOfGradual.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.txtTheEarlyEndTimeOfGradual.Watermark = "";
			this.txtTheEarlyEndTimeOfGradual.KeyPress += this.txtInputLimit_FrmDimmingModeSettings_KeyPress;
			this.txtTheEarlyEndTimeOfGradual.Leave += this.txtInputLimit_FrmDimmingModeSettings_Leave;
			// 
			// txtMaxBrightnessTime
			// 
			this.txtMaxBrightnessTime.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtMaxBrightnessTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtMaxBrightnessTime.Location = new System.Drawing.Point(821, 24);
			this.txtMaxBrightnessTime.Margin = new System.Windows.Forms.Padding(0, 16, 4, 5);
			this.txtMaxBrightnessTime.MinimumSize = new System.Drawing.Size(1, 14);
			this.txtMaxBrightnessTime.Name = "txtMaxBrightnessTime";
			this.txtMaxBrightnessTime.Padding = new System.Windows.Forms.Padding(5);
			this.txtMaxBrightnessTime.RectColor = System.Drawing.Color.SkyBlue;
			this.txtMaxBrightnessTime.ShowText = false;
			this.txtMaxBrightnessTime.Size = new System.Drawing.Size(50, 26);
			this.txtMaxBrightnessTime.Style = Sunny.UI.UIStyle.Custom;
			this.txtMaxBrightnessTime.TabIndex = 28;
			this.txtMaxBrightnessTime.Text = "0.00";
			this.txtMaxBrightnessTime.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.txtMaxBrightnessTime.Watermark = "";
			this.txtMaxBrightnessTime.KeyPress += this.txtInputLimit_FrmDimmingModeSettings_KeyPress;
			this.txtMaxBrightnessTime.Leave += this.txtInputLimit_FrmDimmingModeSettings_Leave;
			// 
			// txtMidBrightnessTime
			// 
			this.txtMidBrightnessTime.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtMidBrightnessTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtMidBrightnessTime.Location = new System.Drawing.Point(506, 24);
			this.txtMidBrightnessTime.Margin = new System.Windows.Forms.Padding(0, 16, 4, 5);
			this.txtMidBrightnessTime.MinimumSize = new System.Drawing.Size(1, 14);
			this.txtMidBrightnessTime.Name = "txtMidBrightnessTime";
			this.txtMidBrightnessTime.Padding = new System.Windows.Forms.Padding(5);
			this.txtMidBrightnessTime.RectColor = System.Drawing.Color.SkyBlue;
			this.txtMidBrightnessTime.ShowText = false;
			this.txtMidBrightnessTime.Size = new System.Drawing.Size(50, 26);
			this.txtMidBrightnessTime.Style = Sunny.UI.UIStyle.Custom;
			this.txtMidBrightnessTime.TabIndex = 27;
			this.txtMidBrightnessTime.Text = "0.00";
			this.txtMidBrightnessTime.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.txtMidBrightnessTime.Watermark = "";
			this.txtMidBrightnessTime.KeyPress += this.txtInputLimit_FrmDimmingModeSettings_KeyPress;
			this.txtMidBrightnessTime.Leave += this.txtInputLimit_FrmDimmingModeSettings_Leave;
			// 
			// labEndOfGradualTime
			// 
			this.labEndOfGradualTime.AutoSize = true;
			this.labEndOfGradualTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labEndOfGradualTime.Location = new System.Drawing.Point(945, 26);
			this.labEndOfGradualTime.Margin = new System.Windows.Forms.Padding(10, 20, 2, 10);
			this.labEndOfGradualTime.Name = "labEndOfGradualTime";
			this.labEndOfGradualTime.Size = new System.Drawing.Size(158, 20);
			this.labEndOfGradualTime.TabIndex = 25;
			this.labEndOfGradualTime.Text = "渐变提前结束时间(秒):";
			// 
			// labMaxBrightness
			// 
			this.labMaxBrightness.AutoSize = true;
			this.labMaxBrightness.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labMaxBrightness.Location = new System.Drawing.Point(638, 26);
			this.labMaxBrightness.Margin = new System.Windows.Forms.Padding(10, 20, 2, 10);
			this.labMaxBrightness.Name = "labMaxBrightness";
			this.labMaxBrightness.Size = new System.Drawing.Size(172, 20);
			this.labMaxBrightness.TabIndex = 24;
			this.labMaxBrightness.Text = "最高亮度 - 补偿时间(秒):";
			// 
			// labMidBrightness
			// 
			this.labMidBrightness.AutoSize = true;
			this.labMidBrightness.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labMidBrightness.Location = new System.Drawing.Point(322, 26);
			this.labMidBrightness.Margin = new System.Windows.Forms.Padding(10, 20, 2, 10);
			this.labMidBrightness.Name = "labMidBrightness";
			this.labMidBrightness.Size = new System.Drawing.Size(172, 20);
			this.labMidBrightness.TabIndex = 23;
			this.labMidBrightness.Text = "中间亮度 - 补偿时间(秒):";
			// 
			// chartTinting
			// 
			this.chartTinting.BackColor = System.Drawing.Color.Silver;
			chartArea1.Name = "ChartArea1";
			this.chartTinting.ChartAreas.Add(chartArea1);
			this.chartTinting.Enabled = false;
			legend1.Name = "Legend1";
			this.chartTinting.Legends.Add(legend1);
			this.chartTinting.Location = new System.Drawing.Point(226, 418);
			this.chartTinting.Margin = new System.Windows.Forms.Padding(2);
			this.chartTinting.Name = "chartTinting";
			series1.ChartArea = "ChartArea1";
			series1.Legend = "Legend1";
			series1.Name = "Series1";
			series2.ChartArea = "ChartArea1";
			series2.Legend = "Legend1";
			series2.Name = "Series2";
			series3.ChartArea = "ChartArea1";
			series3.Legend = "Legend1";
			series3.Name = "Series3";
			this.chartTinting.Series.Add(series1);
			this.chartTinting.Series.Add(series2);
			this.chartTinting.Series.Add(series3);
			this.chartTinting.Size = new System.Drawing.Size(648, 168);
			this.chartTinting.TabIndex = 36;
			this.chartTinting.Text = "chartTinting";
			// 
			// grTintingTemperatureSet
			// 
			this.grTintingTemperatureSet.Controls.Add(this.skTintingLogiNegative);
			this.grTintingTemperatureSet.Controls.Add(this.radiTinting3in1);
			this.grTintingTemperatureSet.Controls.Add(this.skTintingLogiPositive);
			this.grTintingTemperatureSet.Controls.Add(this.radiTinting0_5V);
			this.grTintingTemperatureSet.Controls.Add(this.radiTinting0_10V);
			this.grTintingTemperatureSet.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.grTintingTemperatureSet.Location = new System.Drawing.Point(11, 408);
			this.grTintingTemperatureSet.Margin = new System.Windows.Forms.Padding(2);
			this.grTintingTemperatureSet.Name = "grTintingTemperatureSet";
			this.grTintingTemperatureSet.Padding = new System.Windows.Forms.Padding(2);
			this.grTintingTemperatureSet.Size = new System.Drawing.Size(203, 179);
			this.grTintingTemperatureSet.TabIndex = 5;
			this.grTintingTemperatureSet.TabStop = false;
			this.grTintingTemperatureSet.Text = "调色温模式";
			// 
			// skTintingLogiNegative
			// 
			this.skTintingLogiNegative.AutoSize = true;
			this.skTintingLogiNegative.BackColor = System.Drawing.Color.Transparent;
			this.skTintingLogiNegative.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skTintingLogiNegative.DownBack = null;
			this.skTintingLogiNegative.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skTintingLogiNegative.LightEffect = false;
			this.skTintingLogiNegative.Location = new System.Drawing.Point(15, 144);
			this.skTintingLogiNegative.Margin = new System.Windows.Forms.Padding(10, 20, 10, 10);
			this.skTintingLogiNegative.MouseBack = null;
			this.skTintingLogiNegative.Name = "skTintingLogiNegative";
			this.skTintingLogiNegative.NormlBack = null;
			this.skTintingLogiNegative.SelectedDownBack = null;
			this.skTintingLogiNegative.SelectedMouseBack = null;
			this.skTintingLogiNegative.SelectedNormlBack = null;
			this.skTintingLogiNegative.Size = new System.Drawing.Size(76, 24);
			this.skTintingLogiNegative.TabIndex = 38;
			this.skTintingLogiNegative.Text = "负逻辑";
			this.skTintingLogiNegative.UseVisualStyleBackColor = false;
			this.skTintingLogiNegative.CheckedChanged += this.skTintingLogiNegative_CheckedChanged;
			// 
			// radiTinting3in1
			// 
			this.radiTinting3in1.AutoSize = true;
			this.radiTinting3in1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.radiTinting3in1.Location = new System.Drawing.Point(15, 81);
			this.radiTinting3in1.Margin = new System.Windows.Forms.Padding(2);
			this.radiTinting3in1.Name = "radiTinting3in1";
			this.radiTinting3in1.Size = new System.Drawing.Size(93, 24);
			this.radiTinting3in1.TabIndex = 4;
			this.radiTinting3in1.Text = "3合1自动";
			this.radiTinting3in1.UseVisualStyleBackColor = true;
			this.radiTinting3in1.CheckedChanged += this.radiTinting3in1_CheckedChanged;
			// 
			// skTintingLogiPositive
			// 
			this.skTintingLogiPositive.AutoSize = true;
			this.skTintingLogiPositive.BackColor = System.Drawing.Color.Transparent;
			this.skTintingLogiPositive.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skTintingLogiPositive.DownBack = null;
			this.skTintingLogiPositive.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skTintingLogiPositive.LightEffect = false;
			this.skTintingLogiPositive.Location = new System.Drawing.Point(15, 114);
			this.skTintingLogiPositive.Margin = new System.Windows.Forms.Padding(10, 20, 10, 10);
			this.skTintingLogiPositive.MouseBack = null;
			this.skTintingLogiPositive.Name = "skTintingLogiPositive";
			this.skTintingLogiPositive.NormlBack = null;
			this.skTintingLogiPositive.SelectedDownBack = null;
			this.skTintingLogiPositive.SelectedMouseBack = null;
			this.skTintingLogiPositive.SelectedNormlBack = null;
			this.skTintingLogiPositive.Size = new System.Drawing.Size(76, 24);
			this.skTintingLogiPositive.TabIndex = 37;
			this.skTintingLogiPositive.Text = "正逻辑";
			this.skTintingLogiPositive.UseVisualStyleBackColor = false;
			this.skTintingLogiPositive.CheckedChanged += this.skTintingLogiPositive_CheckedChanged;
			// 
			// radiTinting0_5V
			// 
			this.radiTinting0_5V.AutoSize = true;
			this.radiTinting0_5V.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.radiTinting0_5V.Location = new System.Drawing.Point(15, 54);
			this.radiTinting0_5V.Margin = new System.Windows.Forms.Padding(2);
			this.radiTinting0_5V.Name = "radiTinting0_5V";
			this.radiTinting0_5V.Size = new System.Drawing.Size(94, 24);
			this.radiTinting0_5V.TabIndex = 1;
			this.radiTinting0_5V.Text = "0-5V调色";
			this.radiTinting0_5V.UseVisualStyleBackColor = true;
			this.radiTinting0_5V.CheckedChanged += this.radiTinting0_5V_CheckedChanged;
			// 
			// radiTinting0_10V
			// 
			this.radiTinting0_10V.AutoSize = true;
			this.radiTinting0_10V.Checked = true;
			this.radiTinting0_10V.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.radiTinting0_10V.Location = new System.Drawing.Point(15, 26);
			this.radiTinting0_10V.Margin = new System.Windows.Forms.Padding(2);
			this.radiTinting0_10V.Name = "radiTinting0_10V";
			this.radiTinting0_10V.Size = new System.Drawing.Size(103, 24);
			this.radiTinting0_10V.TabIndex = 0;
			this.radiTinting0_10V.TabStop = true;
			this.radiTinting0_10V.Text = "0-10V调色";
			this.radiTinting0_10V.UseVisualStyleBackColor = true;
			this.radiTinting0_10V.CheckedChanged += this.radiTinting0_10V_CheckedChanged;
			// 
			// chart1
			// 
			this.chart1.BackColor = System.Drawing.Color.Silver;
			chartArea2.Name = "ChartArea1";
			this.chart1.ChartAreas.Add(chartArea2);
			legend2.Name = "Legend1";
			this.chart1.Legends.Add(legend2);
			this.chart1.Location = new System.Drawing.Point(226, 25);
			this.chart1.Margin = new System.Windows.Forms.Padding(2);
			this.chart1.Name = "chart1";
			series4.ChartArea = "ChartArea1";
			series4.Legend = "Legend1";
			series4.Name = "Series1";
			series5.ChartArea = "ChartArea1";
			series5.Legend = "Legend1";
			series5.Name = "Series2";
			series6.ChartArea = "ChartArea1";
			series6.Legend = "Legend1";
			series6.Name = "Series3";
			this.chart1.Series.Add(series4);
			this.chart1.Series.Add(series5);
			this.chart1.Series.Add(series6);
			this.chart1.Size = new System.Drawing.Size(648, 379);
			this.chart1.TabIndex = 35;
			this.chart1.Text = "chart1";
			this.chart1.Click += this.chart1_Click;
			// 
			// grbSetting
			// 
			this.grbSetting.Controls.Add(this.skAC_STATE_4_POWERDOWN);
			this.grbSetting.Controls.Add(this.skACLevelNegative);
			this.grbSetting.Controls.Add(this.labSignalLevelOfACpowerDown);
			this.grbSetting.Controls.Add(this.label1);
			this.grbSetting.Controls.Add(this.skCcoVcoLevelNegative);
			this.grbSetting.Controls.Add(this.skPWM_STATE_4_DIMOFF);
			this.grbSetting.Controls.Add(this.txtOUT_CUR_PWM_MIN);
			this.grbSetting.Controls.Add(this.skInternalNegativeLogicEn);
			this.grbSetting.Controls.Add(this.skInternalPositiveLogicEn);
			this.grbSetting.Controls.Add(this.labCorrespondingToTheMinimumCurrentPWM);
			this.grbSetting.Controls.Add(this.sk100uAcc_disable);
			this.grbSetting.Controls.Add(this.skDIM_CURSCR);
			this.grbSetting.Controls.Add(this.skOcoLevelNegative);
			this.grbSetting.Controls.Add(this.skOUT_STATE_4_DIMOFF);
			this.grbSetting.Controls.Add(this.labTurnOnThe100uAcurrentSource);
			this.grbSetting.Controls.Add(this.labDimOffStateOfOCOlevel);
			this.grbSetting.Controls.Add(this.labDimOffStateOfPWMlevel);
			this.grbSetting.Controls.Add(this.labInternalPWMlogicLevel);
			this.grbSetting.Location = new System.Drawing.Point(888, 222);
			this.grbSetting.Margin = new System.Windows.Forms.Padding(2);
			this.grbSetting.Name = "grbSetting";
			this.grbSetting.Padding = new System.Windows.Forms.Padding(2);
			this.grbSetting.Size = new System.Drawing.Size(358, 182);
			this.grbSetting.TabIndex = 34;
			this.grbSetting.TabStop = false;
			this.grbSetting.Text = "硬件设置";
			// 
			// skAC_STATE_4_POWERDOWN
			// 
			this.skAC_STATE_4_POWERDOWN.AutoSize = true;
			this.skAC_STATE_4_POWERDOWN.BackColor = System.Drawing.Color.Transparent;
			this.skAC_STATE_4_POWERDOWN.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skAC_STATE_4_POWERDOWN.DownBack = null;
			this.skAC_STATE_4_POWERDOWN.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skAC_STATE_4_POWERDOWN.LightEffect = false;
			this.skAC_STATE_4_POWERDOWN.Location = new System.Drawing.Point(304, 149);
			this.skAC_STATE_4_POWERDOWN.Margin = new System.Windows.Forms.Padding(10, 20, 10, 10);
			this.skAC_STATE_4_POWERDOWN.MouseBack = null;
			this.skAC_STATE_4_POWERDOWN.Name = "skAC_STATE_4_POWERDOWN";
			this.skAC_STATE_4_POWERDOWN.NormlBack = null;
			this.skAC_STATE_4_POWERDOWN.SelectedDownBack = null;
			this.skAC_STATE_4_POWERDOWN.SelectedMouseBack = null;
			this.skAC_STATE_4_POWERDOWN.SelectedNormlBack = null;
			this.skAC_STATE_4_POWERDOWN.Size = new System.Drawing.Size(43, 24);
			this.skAC_STATE_4_POWERDOWN.TabIndex = 46;
			this.skAC_STATE_4_POWERDOWN.Text = "H";
			this.skAC_STATE_4_POWERDOWN.UseVisualStyleBackColor = false;
			this.skAC_STATE_4_POWERDOWN.CheckedChanged += this.skAC_STATE_4_POWERDOWN_CheckedChanged;
			// 
			// skACLevelNegative
			// 
			this.skACLevelNegative.AutoSize = true;
			this.skACLevelNegative.BackColor = System.Drawing.Color.Transparent;
			this.skACLevelNegative.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skACLevelNegative.DownBack = null;
			this.skACLevelNegative.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skACLevelNegative.LightEffect = false;
			this.skACLevelNegative.Location = new System.Drawing.Point(252, 149);
			this.skACLevelNegative.Margin = new System.Windows.Forms.Padding(10, 20, 10, 10);
			this.skACLevelNegative.MouseBack = null;
			this.skACLevelNegative.Name = "skACLevelNegative";
			this.skACLevelNegative.NormlBack = null;
			this.skACLevelNegative.SelectedDownBack = null;
			this.skACLevelNegative.SelectedMouseBack = null;
			this.skACLevelNegative.SelectedNormlBack = null;
			this.skACLevelNegative.Size = new System.Drawing.Size(39, 24);
			this.skACLevelNegative.TabIndex = 45;
			this.skACLevelNegative.Text = "L";
			this.skACLevelNegative.UseVisualStyleBackColor = false;
			this.skACLevelNegative.CheckedChanged += this.skACLevelNegative_CheckedChanged;
			// 
			// labSignalLevelOfACpowerDown
			// 
			this.labSignalLevelOfACpowerDown.AutoSize = true;
			this.labSignalLevelOfACpowerDown.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labSignalLevelOfACpowerDown.Location = new System.Drawing.Point(8, 150);
			this.labSignalLevelOfACpowerDown.Margin = new System.Windows.Forms.Padding(10, 10, 2, 0);
			this.labSignalLevelOfACpowerDown.Name = "labSignalLevelOfACpowerDown";
			this.labSignalLevelOfACpowerDown.Size = new System.Drawing.Size(150, 20);
			this.labSignalLevelOfACpowerDown.TabIndex = 44;
			this.labSignalLevelOfACpowerDown.Text = "AC掉电的信号电平：";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label1.Location = new System.Drawing.Point(299, 24);
			this.label1.Margin = new System.Windows.Forms.Padding(10, 20, 2, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(22, 20);
			this.label1.TabIndex = 43;
			this.label1.Text = "%";
			// 
			// skCcoVcoLevelNegative
			// 
			this.skCcoVcoLevelNegative.AutoSize = true;
			this.skCcoVcoLevelNegative.BackColor = System.Drawing.Color.Transparent;
			this.skCcoVcoLevelNegative.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skCcoVcoLevelNegative.DownBack = null;
			this.skCcoVcoLevelNegative.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skCcoVcoLevelNegative.LightEffect = false;
			this.skCcoVcoLevelNegative.Location = new System.Drawing.Point(252, 75);
			this.skCcoVcoLevelNegative.Margin = new System.Windows.Forms.Padding(10, 20, 10, 10);
			this.skCcoVcoLevelNegative.MouseBack = null;
			this.skCcoVcoLevelNegative.Name = "skCcoVcoLevelNegative";
			this.skCcoVcoLevelNegative.NormlBack = null;
			this.skCcoVcoLevelNegative.SelectedDownBack = null;
			this.skCcoVcoLevelNegative.SelectedMouseBack = null;
			this.skCcoVcoLevelNegative.SelectedNormlBack = null;
			this.skCcoVcoLevelNegative.Size = new System.Drawing.Size(39, 24);
			this.skCcoVcoLevelNegative.TabIndex = 42;
			this.skCcoVcoLevelNegative.Text = "L";
			this.skCcoVcoLevelNegative.UseVisualStyleBackColor = false;
			this.skCcoVcoLevelNegative.CheckedChanged += this.skCcoVcoLevelNegative_CheckedChanged;
			// 
			// skPWM_STATE_4_DIMOFF
			// 
			this.skPWM_STATE_4_DIMOFF.AutoSize = true;
			this.skPWM_STATE_4_DIMOFF.BackColor = System.Drawing.Color.Transparent;
			this.skPWM_STATE_4_DIMOFF.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skPWM_STATE_4_DIMOFF.DownBack = null;
			this.skPWM_STATE_4_DIMOFF.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skPWM_STATE_4_DIMOFF.LightEffect = false;
			this.skPWM_STATE_4_DIMOFF.Location = new System.Drawing.Point(304, 75);
			this.skPWM_STATE_4_DIMOFF.Margin = new System.Windows.Forms.Padding(10, 20, 10, 10);
			this.skPWM_STATE_4_DIMOFF.MouseBack = null;
			this.skPWM_STATE_4_DIMOFF.Name = "skPWM_STATE_4_DIMOFF";
			this.skPWM_STATE_4_DIMOFF.NormlBack = null;
			this.skPWM_STATE_4_DIMOFF.SelectedDownBack = null;
			this.skPWM_STATE_4_DIMOFF.SelectedMouseBack = null;
			this.skPWM_STATE_4_DIMOFF.SelectedNormlBack = null;
			this.skPWM_STATE_4_DIMOFF.Size = new System.Drawing.Size(43, 24);
			this.skPWM_STATE_4_DIMOFF.TabIndex = 41;
			this.skPWM_STATE_4_DIMOFF.Text = "H";
			this.skPWM_STATE_4_DIMOFF.UseVisualStyleBackColor = false;
			this.skPWM_STATE_4_DIMOFF.CheckedChanged += this.skPWM_STATE_4_DIMOFF_CheckedChanged;
			// 
			// txtOUT_CUR_PWM_MIN
			// 
			this.txtOUT_CUR_PWM_MIN.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtOUT_CUR_PWM_MIN.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtOUT_CUR_PWM_MIN.Location = new System.Drawing.Point(252, 22);
			this.txtOUT_CUR_PWM_MIN.Margin = new System.Windows.Forms.Padding(0, 16, 4, 5);
			this.txtOUT_CUR_PWM_MIN.MinimumSize = new System.Drawing.Size(1, 14);
			this.txtOUT_CUR_PWM_MIN.Name = "txtOUT_CUR_PWM_MIN";
			this.txtOUT_CUR_PWM_MIN.Padding = new System.Windows.Forms.Padding(5);
			this.txtOUT_CUR_PWM_MIN.RectColor = System.Drawing.Color.SkyBlue;
			this.txtOUT_CUR_PWM_MIN.ShowText = false;
			this.txtOUT_CUR_PWM_MIN.Size = new System.Drawing.Size(44, 26);
			this.txtOUT_CUR_PWM_MIN.Style = Sunny.UI.UIStyle.Custom;
			this.txtOUT_CUR_PWM_MIN.TabIndex = 21;
			this.txtOUT_CUR_PWM_MIN.Text = "0.00";
			this.txtOUT_CUR_PWM_MIN.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.txtOUT_CUR_PWM_MIN.Type = Sunny.UI.UITextBox.UIEditType.Double;
			this.txtOUT_CUR_PWM_MIN.Watermark = "";
			this.txtOUT_CUR_PWM_MIN.TextChanged += this.txtOUT_CUR_PWM_MIN_TextChanged;
			// 
			// skInternalNegativeLogicEn
			// 
			this.skInternalNegativeLogicEn.AutoSize = true;
			this.skInternalNegativeLogicEn.BackColor = System.Drawing.Color.Transparent;
			this.skInternalNegativeLogicEn.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skInternalNegativeLogicEn.DownBack = null;
			this.skInternalNegativeLogicEn.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.skInternalNegativeLogicEn.LightEffect = false;
			this.skInternalNegativeLogicEn.Location = new System.Drawing.Point(252, 48);
			this.skInternalNegativeLogicEn.Margin = new System.Windows.Forms.Padding(10, 20, 10, 10);
			this.skInternalNegativeLogicEn.MouseBack = null;
			this.skInternalNegativeLogicEn.Name = "skInternalNegativeLogicEn";
			this.skInternalNegativeLogicEn.NormlBack = null;
			this.skInternalNegativeLogicEn.SelectedDownBack = null;
			this.skInternalNegativeLogicEn.SelectedMouseBack = null;
			this.skInternalNegativeLogicEn.SelectedNormlBack = null;
			this.skInternalNegativeLogicEn.Size = new System.Drawing.Size(43, 31);
			this.skInternalNegativeLogicEn.TabIndex = 40;
			this.skInternalNegativeLogicEn.Text = "-";
			this.skInternalNegativeLogicEn.UseVisualStyleBackColor = false;
			this.skInternalNegativeLogicEn.CheckedChanged += this.skInternalNegativeLogicEn_CheckedChanged;
			// 
			// skInternalPositiveLogicEn
			// 
			this.skInternalPositiveLogicEn.AutoSize = true;
			this.skInternalPositiveLogicEn.BackColor = System.Drawing.Color.Transparent;
			this.skInternalPositiveLogicEn.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skInternalPositiveLogicEn.DownBack = null;
			this.skInternalPositiveLogicEn.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.skInternalPositiveLogicEn.LightEffect = false;
			this.skInternalPositiveLogicEn.Location = new System.Drawing.Point(304, 48);
			this.skInternalPositiveLogicEn.Margin = new System.Windows.Forms.Padding(10, 20, 10, 10);
			this.skInternalPositiveLogicEn.MouseBack = null;
			this.skInternalPositiveLogicEn.Name = "skInternalPositiveLogicEn";
			this.skInternalPositiveLogicEn.NormlBack = null;
			this.skInternalPositiveLogicEn.SelectedDownBack = null;
			this.skInternalPositiveLogicEn.SelectedMouseBack = null;
			this.skInternalPositiveLogicEn.SelectedNormlBack = null;
			this.skInternalPositiveLogicEn.Size = new System.Drawing.Size(48, 29);
			this.skInternalPositiveLogicEn.TabIndex = 39;
			this.skInternalPositiveLogicEn.Text = "+";
			this.skInternalPositiveLogicEn.UseVisualStyleBackColor = false;
			this.skInternalPositiveLogicEn.CheckedChanged += this.skInternalPositiveLogicEn_CheckedChanged;
			// 
			// labCorrespondingToTheMinimumCurrentPWM
			// 
			this.labCorrespondingToTheMinimumCurrentPWM.AutoSize = true;
			this.labCorrespondingToTheMinimumCurrentPWM.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labCorrespondingToTheMinimumCurrentPWM.Location = new System.Drawing.Point(8, 25);
			this.labCorrespondingToTheMinimumCurrentPWM.Margin = new System.Windows.Forms.Padding(10, 20, 2, 10);
			this.labCorrespondingToTheMinimumCurrentPWM.Name = "labCorrespondingToTheMinimumCurrentPWM";
			this.labCorrespondingToTheMinimumCurrentPWM.Size = new System.Drawing.Size(202, 20);
			this.labCorrespondingToTheMinimumCurrentPWM.TabIndex = 31;
			this.labCorrespondingToTheMinimumCurrentPWM.Text = "有效最小输出电流对应PWM:";
			// 
			// sk100uAcc_disable
			// 
			this.sk100uAcc_disable.AutoSize = true;
			this.sk100uAcc_disable.BackColor = System.Drawing.Color.Transparent;
			this.sk100uAcc_disable.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.sk100uAcc_disable.DownBack = null;
			this.sk100uAcc_disable.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.sk100uAcc_disable.LightEffect = false;
			this.sk100uAcc_disable.Location = new System.Drawing.Point(252, 124);
			this.sk100uAcc_disable.Margin = new System.Windows.Forms.Padding(10, 20, 10, 10);
			this.sk100uAcc_disable.MouseBack = null;
			this.sk100uAcc_disable.Name = "sk100uAcc_disable";
			this.sk100uAcc_disable.NormlBack = null;
			this.sk100uAcc_disable.SelectedDownBack = null;
			this.sk100uAcc_disable.SelectedMouseBack = null;
			this.sk100uAcc_disable.SelectedNormlBack = null;
			this.sk100uAcc_disable.Size = new System.Drawing.Size(43, 24);
			this.sk100uAcc_disable.TabIndex = 38;
			this.sk100uAcc_disable.Text = "N";
			this.sk100uAcc_disable.UseVisualStyleBackColor = false;
			this.sk100uAcc_disable.CheckedChanged += this.sk100uAcc_disable_CheckedChanged;
			// 
			// skDIM_CURSCR
			// 
			this.skDIM_CURSCR.AutoSize = true;
			this.skDIM_CURSCR.BackColor = System.Drawing.Color.Transparent;
			this.skDIM_CURSCR.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skDIM_CURSCR.DownBack = null;
			this.skDIM_CURSCR.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skDIM_CURSCR.LightEffect = false;
			this.skDIM_CURSCR.Location = new System.Drawing.Point(304, 124);
			this.skDIM_CURSCR.Margin = new System.Windows.Forms.Padding(10, 20, 10, 10);
			this.skDIM_CURSCR.MouseBack = null;
			this.skDIM_CURSCR.Name = "skDIM_CURSCR";
			this.skDIM_CURSCR.NormlBack = null;
			this.skDIM_CURSCR.SelectedDownBack = null;
			this.skDIM_CURSCR.SelectedMouseBack = null;
			this.skDIM_CURSCR.SelectedNormlBack = null;
			this.skDIM_CURSCR.Size = new System.Drawing.Size(40, 24);
			this.skDIM_CURSCR.TabIndex = 37;
			this.skDIM_CURSCR.Text = "Y";
			this.skDIM_CURSCR.UseVisualStyleBackColor = false;
			this.skDIM_CURSCR.CheckedChanged += this.skDIM_CURSCR_CheckedChanged;
			// 
			// skOcoLevelNegative
			// 
			this.skOcoLevelNegative.AutoSize = true;
			this.skOcoLevelNegative.BackColor = System.Drawing.Color.Transparent;
			this.skOcoLevelNegative.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skOcoLevelNegative.DownBack = null;
			this.skOcoLevelNegative.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skOcoLevelNegative.LightEffect = false;
			this.skOcoLevelNegative.Location = new System.Drawing.Point(252, 100);
			this.skOcoLevelNegative.Margin = new System.Windows.Forms.Padding(10, 20, 10, 10);
			this.skOcoLevelNegative.MouseBack = null;
			this.skOcoLevelNegative.Name = "skOcoLevelNegative";
			this.skOcoLevelNegative.NormlBack = null;
			this.skOcoLevelNegative.SelectedDownBack = null;
			this.skOcoLevelNegative.SelectedMouseBack = null;
			this.skOcoLevelNegative.SelectedNormlBack = null;
			this.skOcoLevelNegative.Size = new System.Drawing.Size(39, 24);
			this.skOcoLevelNegative.TabIndex = 36;
			this.skOcoLevelNegative.Text = "L";
			this.skOcoLevelNegative.UseVisualStyleBackColor = false;
			this.skOcoLevelNegative.CheckedChanged += this.skOcoLevelNegative_CheckedChanged;
			// 
			// skOUT_STATE_4_DIMOFF
			// 
			this.skOUT_STATE_4_DIMOFF.AutoSize = true;
			this.skOUT_STATE_4_DIMOFF.BackColor = System.Drawing.Color.Transparent;
			this.skOUT_STATE_4_DIMOFF.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skOUT_STATE_4_DIMOFF.DownBack = null;
			this.skOUT_STATE_4_DIMOFF.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skOUT_STATE_4_DIMOFF.LightEffect = false;
			this.skOUT_STATE_4_DIMOFF.Location = new System.Drawing.Point(304, 100);
			this.skOUT_STATE_4_DIMOFF.Margin = new System.Windows.Forms.Padding(10, 20, 10, 10);
			this.skOUT_STATE_4_DIMOFF.MouseBack = null;
			this.skOUT_STATE_4_DIMOFF.Name = "skOUT_STATE_4_DIMOFF";
			this.skOUT_STATE_4_DIMOFF.NormlBack = null;
			this.skOUT_STATE_4_DIMOFF.SelectedDownBack = null;
			this.skOUT_STATE_4_DIMOFF.SelectedMouseBack = null;
			this.skOUT_STATE_4_DIMOFF.SelectedNormlBack = null;
			this.skOUT_STATE_4_DIMOFF.Size = new System.Drawing.Size(43, 24);
			this.skOUT_STATE_4_DIMOFF.TabIndex = 35;
			this.skOUT_STATE_4_DIMOFF.Text = "H";
			this.skOUT_STATE_4_DIMOFF.UseVisualStyleBackColor = false;
			this.skOUT_STATE_4_DIMOFF.CheckedChanged += this.skOUT_STATE_4_DIMOFF_CheckedChanged;
			// 
			// labTurnOnThe100uAcurrentSource
			// 
			this.labTurnOnThe100uAcurrentSource.AutoSize = true;
			this.labTurnOnThe100uAcurrentSource.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labTurnOnThe100uAcurrentSource.Location = new System.Drawing.Point(8, 126);
			this.labTurnOnThe100uAcurrentSource.Margin = new System.Windows.Forms.Padding(10, 10, 2, 0);
			this.labTurnOnThe100uAcurrentSource.Name = "labTurnOnThe100uAcurrentSource";
			this.labTurnOnThe100uAcurrentSource.Size = new System.Drawing.Size(206, 20);
			this.labTurnOnThe100uAcurrentSource.TabIndex = 1;
			this.labTurnOnThe100uAcurrentSource.Text = "是否开启内部100uA恒流源：";
			// 
			// labDimOffStateOfOCOlevel
			// 
			this.labDimOffStateOfOCOlevel.AutoSize = true;
			this.labDimOffStateOfOCOlevel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labDimOffStateOfOCOlevel.Location = new System.Drawing.Point(8, 102);
			this.labDimOffStateOfOCOlevel.Margin = new System.Windows.Forms.Padding(10, 10, 2, 0);
			this.labDimOffStateOfOCOlevel.Name = "labDimOffStateOfOCOlevel";
			this.labDimOffStateOfOCOlevel.Size = new System.Drawing.Size(223, 20);
			this.labDimOffStateOfOCOlevel.TabIndex = 1;
			this.labDimOffStateOfOCOlevel.Text = "调灭状态下待机控制OCO电平：";
			// 
			// labDimOffStateOfPWMlevel
			// 
			this.labDimOffStateOfPWMlevel.AutoSize = true;
			this.labDimOffStateOfPWMlevel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labDimOffStateOfPWMlevel.Location = new System.Drawing.Point(8, 79);
			this.labDimOffStateOfPWMlevel.Margin = new System.Windows.Forms.Padding(10, 10, 2, 0);
			this.labDimOffStateOfPWMlevel.Name = "labDimOffStateOfPWMlevel";
			this.labDimOffStateOfPWMlevel.Size = new System.Drawing.Size(208, 20);
			this.labDimOffStateOfPWMlevel.TabIndex = 1;
			this.labDimOffStateOfPWMlevel.Text = "调灭状态下CCO、VCO电平：";
			// 
			// labInternalPWMlogicLevel
			// 
			this.labInternalPWMlogicLevel.AutoSize = true;
			this.labInternalPWMlogicLevel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labInternalPWMlogicLevel.Location = new System.Drawing.Point(9, 55);
			this.labInternalPWMlogicLevel.Margin = new System.Windows.Forms.Padding(10, 10, 2, 0);
			this.labInternalPWMlogicLevel.Name = "labInternalPWMlogicLevel";
			this.labInternalPWMlogicLevel.Size = new System.Drawing.Size(213, 20);
			this.labInternalPWMlogicLevel.TabIndex = 1;
			this.labInternalPWMlogicLevel.Text = "内部硬件电路PWM电平逻辑：";
			// 
			// grpDimmingInterfaceSettings
			// 
			this.grpDimmingInterfaceSettings.Controls.Add(this.skinCheckBox8);
			this.grpDimmingInterfaceSettings.Controls.Add(this.skinCheckBox5);
			this.grpDimmingInterfaceSettings.Controls.Add(this.skinCheckBox9);
			this.grpDimmingInterfaceSettings.Controls.Add(this.sk3in1inPutValid);
			this.grpDimmingInterfaceSettings.Controls.Add(this.skinCheckBox10);
			this.grpDimmingInterfaceSettings.Controls.Add(this.skDaliInPutValid);
			this.grpDimmingInterfaceSettings.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.grpDimmingInterfaceSettings.Location = new System.Drawing.Point(888, 408);
			this.grpDimmingInterfaceSettings.Margin = new System.Windows.Forms.Padding(2);
			this.grpDimmingInterfaceSettings.Name = "grpDimmingInterfaceSettings";
			this.grpDimmingInterfaceSettings.Padding = new System.Windows.Forms.Padding(2);
			this.grpDimmingInterfaceSettings.Size = new System.Drawing.Size(358, 85);
			this.grpDimmingInterfaceSettings.TabIndex = 32;
			this.grpDimmingInterfaceSettings.TabStop = false;
			this.grpDimmingInterfaceSettings.Text = "调光接口设置";
			// 
			// skinCheckBox8
			// 
			this.skinCheckBox8.AutoSize = true;
			this.skinCheckBox8.BackColor = System.Drawing.Color.Transparent;
			this.skinCheckBox8.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skinCheckBox8.DownBack = null;
			this.skinCheckBox8.Enabled = false;
			this.skinCheckBox8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skinCheckBox8.LightEffect = false;
			this.skinCheckBox8.Location = new System.Drawing.Point(240, 25);
			this.skinCheckBox8.Margin = new System.Windows.Forms.Padding(10, 20, 10, 10);
			this.skinCheckBox8.MouseBack = null;
			this.skinCheckBox8.Name = "skinCheckBox8";
			this.skinCheckBox8.NormlBack = null;
			this.skinCheckBox8.SelectedDownBack = null;
			this.skinCheckBox8.SelectedMouseBack = null;
			this.skinCheckBox8.SelectedNormlBack = null;
			this.skinCheckBox8.Size = new System.Drawing.Size(82, 24);
			this.skinCheckBox8.TabIndex = 36;
			this.skinCheckBox8.Text = "OTHER";
			this.skinCheckBox8.UseVisualStyleBackColor = false;
			// 
			// skinCheckBox5
			// 
			this.skinCheckBox5.AutoSize = true;
			this.skinCheckBox5.BackColor = System.Drawing.Color.Transparent;
			this.skinCheckBox5.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skinCheckBox5.DownBack = null;
			this.skinCheckBox5.Enabled = false;
			this.skinCheckBox5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skinCheckBox5.LightEffect = false;
			this.skinCheckBox5.Location = new System.Drawing.Point(240, 51);
			this.skinCheckBox5.Margin = new System.Windows.Forms.Padding(10, 20, 10, 10);
			this.skinCheckBox5.MouseBack = null;
			this.skinCheckBox5.Name = "skinCheckBox5";
			this.skinCheckBox5.NormlBack = null;
			this.skinCheckBox5.SelectedDownBack = null;
			this.skinCheckBox5.SelectedMouseBack = null;
			this.skinCheckBox5.SelectedNormlBack = null;
			this.skinCheckBox5.Size = new System.Drawing.Size(61, 24);
			this.skinCheckBox5.TabIndex = 36;
			this.skinCheckBox5.Text = "CSA";
			this.skinCheckBox5.UseVisualStyleBackColor = false;
			// 
			// skinCheckBox9
			// 
			this.skinCheckBox9.AutoSize = true;
			this.skinCheckBox9.BackColor = System.Drawing.Color.Transparent;
			this.skinCheckBox9.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skinCheckBox9.DownBack = null;
			this.skinCheckBox9.Enabled = false;
			this.skinCheckBox9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skinCheckBox9.LightEffect = false;
			this.skinCheckBox9.Location = new System.Drawing.Point(120, 51);
			this.skinCheckBox9.Margin = new System.Windows.Forms.Padding(10, 20, 10, 10);
			this.skinCheckBox9.MouseBack = null;
			this.skinCheckBox9.Name = "skinCheckBox9";
			this.skinCheckBox9.NormlBack = null;
			this.skinCheckBox9.SelectedDownBack = null;
			this.skinCheckBox9.SelectedMouseBack = null;
			this.skinCheckBox9.SelectedNormlBack = null;
			this.skinCheckBox9.Size = new System.Drawing.Size(98, 24);
			this.skinCheckBox9.TabIndex = 35;
			this.skinCheckBox9.Text = "MODBUS";
			this.skinCheckBox9.UseVisualStyleBackColor = false;
			// 
			// sk3in1inPutValid
			// 
			this.sk3in1inPutValid.AutoSize = true;
			this.sk3in1inPutValid.BackColor = System.Drawing.Color.Transparent;
			this.sk3in1inPutValid.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.sk3in1inPutValid.DownBack = null;
			this.sk3in1inPutValid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.sk3in1inPutValid.LightEffect = false;
			this.sk3in1inPutValid.Location = new System.Drawing.Point(8, 25);
			this.sk3in1inPutValid.Margin = new System.Windows.Forms.Padding(10, 20, 10, 10);
			this.sk3in1inPutValid.MouseBack = null;
			this.sk3in1inPutValid.Name = "sk3in1inPutValid";
			this.sk3in1inPutValid.NormlBack = null;
			this.sk3in1inPutValid.SelectedDownBack = null;
			this.sk3in1inPutValid.SelectedMouseBack = null;
			this.sk3in1inPutValid.SelectedNormlBack = null;
			this.sk3in1inPutValid.Size = new System.Drawing.Size(65, 24);
			this.sk3in1inPutValid.TabIndex = 34;
			this.sk3in1inPutValid.Text = "3IN1";
			this.sk3in1inPutValid.UseVisualStyleBackColor = false;
			// 
			// skinCheckBox10
			// 
			this.skinCheckBox10.AutoSize = true;
			this.skinCheckBox10.BackColor = System.Drawing.Color.Transparent;
			this.skinCheckBox10.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skinCheckBox10.DownBack = null;
			this.skinCheckBox10.Enabled = false;
			this.skinCheckBox10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skinCheckBox10.LightEffect = false;
			this.skinCheckBox10.Location = new System.Drawing.Point(120, 25);
			this.skinCheckBox10.Margin = new System.Windows.Forms.Padding(10, 20, 10, 10);
			this.skinCheckBox10.MouseBack = null;
			this.skinCheckBox10.Name = "skinCheckBox10";
			this.skinCheckBox10.NormlBack = null;
			this.skinCheckBox10.SelectedDownBack = null;
			this.skinCheckBox10.SelectedMouseBack = null;
			this.skinCheckBox10.SelectedNormlBack = null;
			this.skinCheckBox10.Size = new System.Drawing.Size(94, 24);
			this.skinCheckBox10.TabIndex = 34;
			this.skinCheckBox10.Text = "DMX512";
			this.skinCheckBox10.UseVisualStyleBackColor = false;
			this.skinCheckBox10.CheckedChanged += this.skinCheckBox10_CheckedChanged;
			// 
			// skDaliInPutValid
			// 
			this.skDaliInPutValid.AutoSize = true;
			this.skDaliInPutValid.BackColor = System.Drawing.Color.Transparent;
			this.skDaliInPutValid.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skDaliInPutValid.DownBack = null;
			this.skDaliInPutValid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skDaliInPutValid.LightEffect = false;
			this.skDaliInPutValid.Location = new System.Drawing.Point(8, 51);
			this.skDaliInPutValid.Margin = new System.Windows.Forms.Padding(10, 20, 10, 10);
			this.skDaliInPutValid.MouseBack = null;
			this.skDaliInPutValid.Name = "skDaliInPutValid";
			this.skDaliInPutValid.NormlBack = null;
			this.skDaliInPutValid.SelectedDownBack = null;
			this.skDaliInPutValid.SelectedMouseBack = null;
			this.skDaliInPutValid.SelectedNormlBack = null;
			this.skDaliInPutValid.Size = new System.Drawing.Size(65, 24);
			this.skDaliInPutValid.TabIndex = 35;
			this.skDaliInPutValid.Text = "DALI";
			this.skDaliInPutValid.UseVisualStyleBackColor = false;
			this.skDaliInPutValid.CheckedChanged += this.skDaliInPutValid_CheckedChanged;
			// 
			// labExtendTheFunctionality
			// 
			this.labExtendTheFunctionality.Controls.Add(this.skTintingTemperatureValid);
			this.labExtendTheFunctionality.Controls.Add(this.chbDIM_OFF_VALID);
			this.labExtendTheFunctionality.Controls.Add(this.skinCheckBox4);
			this.labExtendTheFunctionality.Controls.Add(this.skinCheckBox3);
			this.labExtendTheFunctionality.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labExtendTheFunctionality.Location = new System.Drawing.Point(888, 494);
			this.labExtendTheFunctionality.Margin = new System.Windows.Forms.Padding(2);
			this.labExtendTheFunctionality.Name = "labExtendTheFunctionality";
			this.labExtendTheFunctionality.Padding = new System.Windows.Forms.Padding(2);
			this.labExtendTheFunctionality.Size = new System.Drawing.Size(150, 92);
			this.labExtendTheFunctionality.TabIndex = 31;
			this.labExtendTheFunctionality.TabStop = false;
			this.labExtendTheFunctionality.Text = "扩展功能";
			this.labExtendTheFunctionality.Enter += this.groupBox4_Enter;
			// 
			// skTintingTemperatureValid
			// 
			this.skTintingTemperatureValid.AutoSize = true;
			this.skTintingTemperatureValid.BackColor = System.Drawing.Color.Transparent;
			this.skTintingTemperatureValid.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skTintingTemperatureValid.DownBack = null;
			this.skTintingTemperatureValid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skTintingTemperatureValid.LightEffect = false;
			this.skTintingTemperatureValid.Location = new System.Drawing.Point(64, 59);
			this.skTintingTemperatureValid.Margin = new System.Windows.Forms.Padding(10, 20, 10, 10);
			this.skTintingTemperatureValid.MouseBack = null;
			this.skTintingTemperatureValid.Name = "skTintingTemperatureValid";
			this.skTintingTemperatureValid.NormlBack = null;
			this.skTintingTemperatureValid.SelectedDownBack = null;
			this.skTintingTemperatureValid.SelectedMouseBack = null;
			this.skTintingTemperatureValid.SelectedNormlBack = null;
			this.skTintingTemperatureValid.Size = new System.Drawing.Size(61, 24);
			this.skTintingTemperatureValid.TabIndex = 35;
			this.skTintingTemperatureValid.Text = "调色";
			this.skTintingTemperatureValid.UseVisualStyleBackColor = false;
			this.skTintingTemperatureValid.CheckedChanged += this.skTintingTemperatureValid_CheckedChanged;
			// 
			// chbDIM_OFF_VALID
			// 
			this.chbDIM_OFF_VALID.AutoSize = true;
			this.chbDIM_OFF_VALID.BackColor = System.Drawing.Color.Transparent;
			this.chbDIM_OFF_VALID.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.chbDIM_OFF_VALID.DownBack = null;
			this.chbDIM_OFF_VALID.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.chbDIM_OFF_VALID.ForeColor = System.Drawing.Color.Black;
			this.chbDIM_OFF_VALID.LightEffect = false;
			this.chbDIM_OFF_VALID.Location = new System.Drawing.Point(64, 28);
			this.chbDIM_OFF_VALID.Margin = new System.Windows.Forms.Padding(10, 20, 10, 10);
			this.chbDIM_OFF_VALID.MouseBack = null;
			this.chbDIM_OFF_VALID.Name = "chbDIM_OFF_VALID";
			this.chbDIM_OFF_VALID.NormlBack = null;
			this.chbDIM_OFF_VALID.SelectedDownBack = null;
			this.chbDIM_OFF_VALID.SelectedMouseBack = null;
			this.chbDIM_OFF_VALID.SelectedNormlBack = null;
			this.chbDIM_OFF_VALID.Size = new System.Drawing.Size(61, 24);
			this.chbDIM_OFF_VALID.TabIndex = 34;
			this.chbDIM_OFF_VALID.Text = "调灭";
			this.chbDIM_OFF_VALID.UseVisualStyleBackColor = false;
			this.chbDIM_OFF_VALID.CheckedChanged += this.chbDIM_OFF_VALID_CheckedChanged;
			// 
			// skinCheckBox4
			// 
			this.skinCheckBox4.AutoSize = true;
			this.skinCheckBox4.BackColor = System.Drawing.Color.Transparent;
			this.skinCheckBox4.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skinCheckBox4.DownBack = null;
			this.skinCheckBox4.Enabled = false;
			this.skinCheckBox4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skinCheckBox4.LightEffect = false;
			this.skinCheckBox4.Location = new System.Drawing.Point(8, 59);
			this.skinCheckBox4.Margin = new System.Windows.Forms.Padding(10, 20, 10, 10);
			this.skinCheckBox4.MouseBack = null;
			this.skinCheckBox4.Name = "skinCheckBox4";
			this.skinCheckBox4.NormlBack = null;
			this.skinCheckBox4.SelectedDownBack = null;
			this.skinCheckBox4.SelectedMouseBack = null;
			this.skinCheckBox4.SelectedNormlBack = null;
			this.skinCheckBox4.Size = new System.Drawing.Size(52, 24);
			this.skinCheckBox4.TabIndex = 33;
			this.skinCheckBox4.Text = "NB";
			this.skinCheckBox4.UseVisualStyleBackColor = false;
			this.skinCheckBox4.CheckedChanged += this.skinCheckBox4_CheckedChanged;
			// 
			// skinCheckBox3
			// 
			this.skinCheckBox3.AutoSize = true;
			this.skinCheckBox3.BackColor = System.Drawing.Color.Transparent;
			this.skinCheckBox3.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skinCheckBox3.DownBack = null;
			this.skinCheckBox3.Enabled = false;
			this.skinCheckBox3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skinCheckBox3.LightEffect = false;
			this.skinCheckBox3.Location = new System.Drawing.Point(8, 28);
			this.skinCheckBox3.Margin = new System.Windows.Forms.Padding(10, 20, 10, 10);
			this.skinCheckBox3.MouseBack = null;
			this.skinCheckBox3.Name = "skinCheckBox3";
			this.skinCheckBox3.NormlBack = null;
			this.skinCheckBox3.SelectedDownBack = null;
			this.skinCheckBox3.SelectedMouseBack = null;
			this.skinCheckBox3.SelectedNormlBack = null;
			this.skinCheckBox3.Size = new System.Drawing.Size(61, 24);
			this.skinCheckBox3.TabIndex = 32;
			this.skinCheckBox3.Text = "NFC";
			this.skinCheckBox3.UseVisualStyleBackColor = false;
			// 
			// DimmingTest
			// 
			this.DimmingTest.Controls.Add(this.buttonSelfDefine);
			this.DimmingTest.Controls.Add(this.buttonMidPerc);
			this.DimmingTest.Controls.Add(this.buttonMinPerc);
			this.DimmingTest.Controls.Add(this.txtSelfDefine);
			this.DimmingTest.Controls.Add(this.button0perc);
			this.DimmingTest.Controls.Add(this.buttonMaxPerc);
			this.DimmingTest.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.DimmingTest.Location = new System.Drawing.Point(1045, 494);
			this.DimmingTest.Margin = new System.Windows.Forms.Padding(2);
			this.DimmingTest.Name = "DimmingTest";
			this.DimmingTest.Padding = new System.Windows.Forms.Padding(2);
			this.DimmingTest.Size = new System.Drawing.Size(200, 92);
			this.DimmingTest.TabIndex = 31;
			this.DimmingTest.TabStop = false;
			this.DimmingTest.Text = "调光测试";
			// 
			// buttonSelfDefine
			// 
			this.buttonSelfDefine.BackColor = System.Drawing.Color.SkyBlue;
			this.buttonSelfDefine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.buttonSelfDefine.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(128, 128, 255);
			this.buttonSelfDefine.Font = new System.Drawing.Font("微软雅黑", 8F);
			this.buttonSelfDefine.Location = new System.Drawing.Point(61, 21);
			this.buttonSelfDefine.Margin = new System.Windows.Forms.Padding(4);
			this.buttonSelfDefine.Name = "buttonSelfDefine";
			this.buttonSelfDefine.Size = new System.Drawing.Size(80, 31);
			this.buttonSelfDefine.TabIndex = 34;
			this.buttonSelfDefine.Text = "自定义%";
			this.buttonSelfDefine.UseVisualStyleBackColor = false;
			this.buttonSelfDefine.Click += this.buttonSelfDefine_Click;
			// 
			// buttonMidPerc
			// 
			this.buttonMidPerc.BackColor = System.Drawing.Color.SkyBlue;
			this.buttonMidPerc.Location = new System.Drawing.Point(70, 55);
			this.buttonMidPerc.Margin = new System.Windows.Forms.Padding(4);
			this.buttonMidPerc.Name = "buttonMidPerc";
			this.buttonMidPerc.Size = new System.Drawing.Size(60, 31);
			this.buttonMidPerc.TabIndex = 33;
			this.buttonMidPerc.Text = "10%";
			this.buttonMidPerc.UseVisualStyleBackColor = false;
			this.buttonMidPerc.Click += this.buttonMidPerc_Click;
			// 
			// buttonMinPerc
			// 
			this.buttonMinPerc.BackColor = System.Drawing.Color.SkyBlue;
			this.buttonMinPerc.Location = new System.Drawing.Point(6, 55);
			this.buttonMinPerc.Margin = new System.Windows.Forms.Padding(4);
			this.buttonMinPerc.Name = "buttonMinPerc";
			this.buttonMinPerc.Size = new System.Drawing.Size(61, 31);
			this.buttonMinPerc.TabIndex = 32;
			this.buttonMinPerc.Text = "5%";
			this.buttonMinPerc.UseVisualStyleBackColor = false;
			this.buttonMinPerc.Click += this.buttonMinPerc_Click;
			// 
			// txtSelfDefine
			// 
			this.txtSelfDefine.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtSelfDefine.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtSelfDefine.Location = new System.Drawing.Point(8, 24);
			this.txtSelfDefine.Margin = new System.Windows.Forms.Padding(0, 16, 4, 5);
			this.txtSelfDefine.MinimumSize = new System.Drawing.Size(1, 14);
			this.txtSelfDefine.Name = "txtSelfDefine";
			this.txtSelfDefine.Padding = new System.Windows.Forms.Padding(5);
			this.txtSelfDefine.RectColor = System.Drawing.Color.SkyBlue;
			this.txtSelfDefine.ShowText = false;
			this.txtSelfDefine.Size = new System.Drawing.Size(50, 26);
			this.txtSelfDefine.Style = Sunny.UI.UIStyle.Custom;
			this.txtSelfDefine.TabIndex = 29;
			this.txtSelfDefine.Text = "0.00";
			this.txtSelfDefine.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.txtSelfDefine.Type = Sunny.UI.UITextBox.UIEditType.Double;
			this.txtSelfDefine.Watermark = "";
			// 
			// button0perc
			// 
			this.button0perc.BackColor = System.Drawing.Color.SkyBlue;
			this.button0perc.Location = new System.Drawing.Point(144, 21);
			this.button0perc.Margin = new System.Windows.Forms.Padding(4);
			this.button0perc.Name = "button0perc";
			this.button0perc.Size = new System.Drawing.Size(50, 31);
			this.button0perc.TabIndex = 11;
			this.button0perc.Text = "0%";
			this.button0perc.UseVisualStyleBackColor = false;
			this.button0perc.Click += this.button0perc_Click;
			// 
			// buttonMaxPerc
			// 
			this.buttonMaxPerc.BackColor = System.Drawing.Color.SkyBlue;
			this.buttonMaxPerc.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.buttonMaxPerc.Location = new System.Drawing.Point(132, 55);
			this.buttonMaxPerc.Margin = new System.Windows.Forms.Padding(4);
			this.buttonMaxPerc.Name = "buttonMaxPerc";
			this.buttonMaxPerc.Size = new System.Drawing.Size(61, 31);
			this.buttonMaxPerc.TabIndex = 10;
			this.buttonMaxPerc.Text = "100%";
			this.buttonMaxPerc.UseVisualStyleBackColor = false;
			this.buttonMaxPerc.Click += this.buttonMaxPerc_Click;
			// 
			// ParameterSetting
			// 
			this.ParameterSetting.Controls.Add(this.chbDimSleepEnable);
			this.ParameterSetting.Controls.Add(this.skDim90PercCorrFullPower);
			this.ParameterSetting.Controls.Add(this.txtDimOnPercTh);
			this.ParameterSetting.Controls.Add(this.skDim100PercCorrFullPower);
			this.ParameterSetting.Controls.Add(this.labFullPowerCorreDimSignal);
			this.ParameterSetting.Controls.Add(this.MaX);
			this.ParameterSetting.Controls.Add(this.txtDimOffPercTh);
			this.ParameterSetting.Controls.Add(this.MINX);
			this.ParameterSetting.Controls.Add(this.txtUseDimPercMinTh_H);
			this.ParameterSetting.Controls.Add(this.txtFadeInOutTime_H);
			this.ParameterSetting.Controls.Add(this.txtDimOnPercTh_H);
			this.ParameterSetting.Controls.Add(this.txtDimOffPercTh_H);
			this.ParameterSetting.Controls.Add(this.txtFadeInOutTime_L);
			this.ParameterSetting.Controls.Add(this.txtDimOnPercTh_L);
			this.ParameterSetting.Controls.Add(this.txtDIM_PERC_MIN);
			this.ParameterSetting.Controls.Add(this.txtDimOffPercTh_L);
			this.ParameterSetting.Controls.Add(this.MinDimPerc);
			this.ParameterSetting.Controls.Add(this.GradualTime);
			this.ParameterSetting.Controls.Add(this.txtFadeInOutTime);
			this.ParameterSetting.Controls.Add(this.txtUseDimPercMinTh);
			this.ParameterSetting.Controls.Add(this.skFadeInOut);
			this.ParameterSetting.Controls.Add(this.labOnRatio);
			this.ParameterSetting.Controls.Add(this.labOffRatio);
			this.ParameterSetting.Controls.Add(this.chbDimOffEnable);
			this.ParameterSetting.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.ParameterSetting.Location = new System.Drawing.Point(888, 15);
			this.ParameterSetting.Margin = new System.Windows.Forms.Padding(2);
			this.ParameterSetting.Name = "ParameterSetting";
			this.ParameterSetting.Padding = new System.Windows.Forms.Padding(2);
			this.ParameterSetting.Size = new System.Drawing.Size(358, 205);
			this.ParameterSetting.TabIndex = 6;
			this.ParameterSetting.TabStop = false;
			this.ParameterSetting.Text = "参数设置";
			this.ParameterSetting.TextChanged += this.ParameterSetting_TextChanged;
			this.ParameterSetting.Enter += this.ParameterSetting_Enter;
			// 
			// chbDimSleepEnable
			// 
			this.chbDimSleepEnable.AutoSize = true;
			this.chbDimSleepEnable.BackColor = System.Drawing.Color.Transparent;
			this.chbDimSleepEnable.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.chbDimSleepEnable.DownBack = null;
			this.chbDimSleepEnable.Font = new System.Drawing.Font("微软雅黑", 8F);
			this.chbDimSleepEnable.LightEffect = false;
			this.chbDimSleepEnable.Location = new System.Drawing.Point(8, 108);
			this.chbDimSleepEnable.Margin = new System.Windows.Forms.Padding(10, 20, 10, 10);
			this.chbDimSleepEnable.MouseBack = null;
			this.chbDimSleepEnable.Name = "chbDimSleepEnable";
			this.chbDimSleepEnable.NormlBack = null;
			this.chbDimSleepEnable.SelectedDownBack = null;
			this.chbDimSleepEnable.SelectedMouseBack = null;
			this.chbDimSleepEnable.SelectedNormlBack = null;
			this.chbDimSleepEnable.Size = new System.Drawing.Size(87, 24);
			this.chbDimSleepEnable.TabIndex = 47;
			this.chbDimSleepEnable.Text = "调灭休眠";
			this.chbDimSleepEnable.UseVisualStyleBackColor = false;
			this.chbDimSleepEnable.CheckedChanged += this.chbDimSleepEnable_CheckedChanged;
			// 
			// skDim90PercCorrFullPower
			// 
			this.skDim90PercCorrFullPower.AutoSize = true;
			this.skDim90PercCorrFullPower.BackColor = System.Drawing.Color.Transparent;
			this.skDim90PercCorrFullPower.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skDim90PercCorrFullPower.DownBack = null;
			this.skDim90PercCorrFullPower.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skDim90PercCorrFullPower.LightEffect = false;
			this.skDim90PercCorrFullPower.Location = new System.Drawing.Point(212, 170);
			this.skDim90PercCorrFullPower.Margin = new System.Windows.Forms.Padding(10, 20, 10, 10);
			this.skDim90PercCorrFullPower.MouseBack = null;
			this.skDim90PercCorrFullPower.Name = "skDim90PercCorrFullPower";
			this.skDim90PercCorrFullPower.NormlBack = null;
			this.skDim90PercCorrFullPower.SelectedDownBack = null;
			this.skDim90PercCorrFullPower.SelectedMouseBack = null;
			this.skDim90PercCorrFullPower.SelectedNormlBack = null;
			this.skDim90PercCorrFullPower.Size = new System.Drawing.Size(62, 24);
			this.skDim90PercCorrFullPower.TabIndex = 45;
			this.skDim90PercCorrFullPower.Text = "90%";
			this.skDim90PercCorrFullPower.UseVisualStyleBackColor = false;
			this.skDim90PercCorrFullPower.CheckedChanged += this.skDim90PercCorrFullPower_CheckedChanged;
			this.skDim90PercCorrFullPower.Click += this.skDim90PercCorrFullPower_Click;
			// 
			// txtDimOnPercTh
			// 
			this.txtDimOnPercTh.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtDimOnPercTh.DoubleValue = 5D;
			this.txtDimOnPercTh.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtDimOnPercTh.IntValue = 5;
			this.txtDimOnPercTh.Location = new System.Drawing.Point(212, 106);
			this.txtDimOnPercTh.Margin = new System.Windows.Forms.Padding(0, 16, 4, 5);
			this.txtDimOnPercTh.MinimumSize = new System.Drawing.Size(1, 14);
			this.txtDimOnPercTh.Name = "txtDimOnPercTh";
			this.txtDimOnPercTh.Padding = new System.Windows.Forms.Padding(5);
			this.txtDimOnPercTh.RectColor = System.Drawing.Color.SkyBlue;
			this.txtDimOnPercTh.ShowText = false;
			this.txtDimOnPercTh.Size = new System.Drawing.Size(41, 26);
			this.txtDimOnPercTh.Style = Sunny.UI.UIStyle.Custom;
			this.txtDimOnPercTh.TabIndex = 24;
			this.txtDimOnPercTh.Text = "5";
			this.txtDimOnPercTh.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.txtDimOnPercTh.Watermark = "";
			this.txtDimOnPercTh.TextChanged += this.ParameterSetting_TextChanged;
			this.txtDimOnPercTh.KeyPress += this.txtInputLimit_FrmDimmingModeSettings_KeyPress;
			this.txtDimOnPercTh.Leave += this.txtInputLimit_FrmDimmingModeSettings_Leave;
			// 
			// skDim100PercCorrFullPower
			// 
			this.skDim100PercCorrFullPower.AutoSize = true;
			this.skDim100PercCorrFullPower.BackColor = System.Drawing.Color.Transparent;
			this.skDim100PercCorrFullPower.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skDim100PercCorrFullPower.DownBack = null;
			this.skDim100PercCorrFullPower.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skDim100PercCorrFullPower.LightEffect = false;
			this.skDim100PercCorrFullPower.Location = new System.Drawing.Point(276, 170);
			this.skDim100PercCorrFullPower.Margin = new System.Windows.Forms.Padding(10, 20, 10, 10);
			this.skDim100PercCorrFullPower.MouseBack = null;
			this.skDim100PercCorrFullPower.Name = "skDim100PercCorrFullPower";
			this.skDim100PercCorrFullPower.NormlBack = null;
			this.skDim100PercCorrFullPower.SelectedDownBack = null;
			this.skDim100PercCorrFullPower.SelectedMouseBack = null;
			this.skDim100PercCorrFullPower.SelectedNormlBack = null;
			this.skDim100PercCorrFullPower.Size = new System.Drawing.Size(71, 24);
			this.skDim100PercCorrFullPower.TabIndex = 36;
			this.skDim100PercCorrFullPower.Text = "100%";
			this.skDim100PercCorrFullPower.UseVisualStyleBackColor = false;
			this.skDim100PercCorrFullPower.CheckedChanged += this.skDim100PercCorrFullPower_CheckedChanged;
			this.skDim100PercCorrFullPower.Click += this.skDim100PercCorrFullPower_Click;
			// 
			// labFullPowerCorreDimSignal
			// 
			this.labFullPowerCorreDimSignal.AutoSize = true;
			this.labFullPowerCorreDimSignal.Font = new System.Drawing.Font("微软雅黑", 8F);
			this.labFullPowerCorreDimSignal.Location = new System.Drawing.Point(8, 171);
			this.labFullPowerCorreDimSignal.Margin = new System.Windows.Forms.Padding(10, 10, 2, 0);
			this.labFullPowerCorreDimSignal.Name = "labFullPowerCorreDimSignal";
			this.labFullPowerCorreDimSignal.Size = new System.Drawing.Size(194, 20);
			this.labFullPowerCorreDimSignal.TabIndex = 44;
			this.labFullPowerCorreDimSignal.Text = "Full power corre dim signal:";
			// 
			// MaX
			// 
			this.MaX.AutoSize = true;
			this.MaX.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.MaX.Location = new System.Drawing.Point(305, 20);
			this.MaX.Margin = new System.Windows.Forms.Padding(10, 20, 2, 10);
			this.MaX.Name = "MaX";
			this.MaX.Size = new System.Drawing.Size(39, 20);
			this.MaX.TabIndex = 30;
			this.MaX.Text = "最大";
			// 
			// txtDimOffPercTh
			// 
			this.txtDimOffPercTh.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtDimOffPercTh.DoubleValue = 3D;
			this.txtDimOffPercTh.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtDimOffPercTh.IntValue = 3;
			this.txtDimOffPercTh.Location = new System.Drawing.Point(212, 75);
			this.txtDimOffPercTh.Margin = new System.Windows.Forms.Padding(0, 16, 4, 5);
			this.txtDimOffPercTh.MinimumSize = new System.Drawing.Size(1, 14);
			this.txtDimOffPercTh.Name = "txtDimOffPercTh";
			this.txtDimOffPercTh.Padding = new System.Windows.Forms.Padding(5);
			this.txtDimOffPercTh.RectColor = System.Drawing.Color.SkyBlue;
			this.txtDimOffPercTh.ShowText = false;
			this.txtDimOffPercTh.Size = new System.Drawing.Size(41, 26);
			this.txtDimOffPercTh.Style = Sunny.UI.UIStyle.Custom;
			this.txtDimOffPercTh.TabIndex = 23;
			this.txtDimOffPercTh.Text = "3";
			this.txtDimOffPercTh.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.txtDimOffPercTh.Watermark = "";
			this.txtDimOffPercTh.TextChanged += this.ParameterSetting_TextChanged;
			this.txtDimOffPercTh.KeyPress += this.txtInputLimit_FrmDimmingModeSettings_KeyPress;
			this.txtDimOffPercTh.Leave += this.txtInputLimit_FrmDimmingModeSettings_Leave;
			// 
			// MINX
			// 
			this.MINX.AutoSize = true;
			this.MINX.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.MINX.Location = new System.Drawing.Point(259, 20);
			this.MINX.Margin = new System.Windows.Forms.Padding(10, 20, 2, 10);
			this.MINX.Name = "MINX";
			this.MINX.Size = new System.Drawing.Size(39, 20);
			this.MINX.TabIndex = 29;
			this.MINX.Text = "最小";
			// 
			// txtUseDimPercMinTh_H
			// 
			this.txtUseDimPercMinTh_H.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtUseDimPercMinTh_H.DoubleValue = 50D;
			this.txtUseDimPercMinTh_H.Enabled = false;
			this.txtUseDimPercMinTh_H.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtUseDimPercMinTh_H.IntValue = 50;
			this.txtUseDimPercMinTh_H.Location = new System.Drawing.Point(301, 44);
			this.txtUseDimPercMinTh_H.Margin = new System.Windows.Forms.Padding(0, 16, 4, 5);
			this.txtUseDimPercMinTh_H.MinimumSize = new System.Drawing.Size(1, 14);
			this.txtUseDimPercMinTh_H.Name = "txtUseDimPercMinTh_H";
			this.txtUseDimPercMinTh_H.Padding = new System.Windows.Forms.Padding(5);
			this.txtUseDimPercMinTh_H.RectColor = System.Drawing.Color.SkyBlue;
			this.txtUseDimPercMinTh_H.ShowText = false;
			this.txtUseDimPercMinTh_H.Size = new System.Drawing.Size(42, 26);
			this.txtUseDimPercMinTh_H.Style = Sunny.UI.UIStyle.Custom;
			this.txtUseDimPercMinTh_H.TabIndex = 28;
			this.txtUseDimPercMinTh_H.Text = "50";
			this.txtUseDimPercMinTh_H.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.txtUseDimPercMinTh_H.Type = Sunny.UI.UITextBox.UIEditType.Integer;
			this.txtUseDimPercMinTh_H.Watermark = "";
			// 
			// txtFadeInOutTime_H
			// 
			this.txtFadeInOutTime_H.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtFadeInOutTime_H.DoubleValue = 20D;
			this.txtFadeInOutTime_H.Enabled = false;
			this.txtFadeInOutTime_H.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtFadeInOutTime_H.IntValue = 20;
			this.txtFadeInOutTime_H.Location = new System.Drawing.Point(301, 138);
			this.txtFadeInOutTime_H.Margin = new System.Windows.Forms.Padding(0, 16, 4, 5);
			this.txtFadeInOutTime_H.MinimumSize = new System.Drawing.Size(1, 14);
			this.txtFadeInOutTime_H.Name = "txtFadeInOutTime_H";
			this.txtFadeInOutTime_H.Padding = new System.Windows.Forms.Padding(5);
			this.txtFadeInOutTime_H.RectColor = System.Drawing.Color.SkyBlue;
			this.txtFadeInOutTime_H.ShowText = false;
			this.txtFadeInOutTime_H.Size = new System.Drawing.Size(42, 26);
			this.txtFadeInOutTime_H.Style = Sunny.UI.UIStyle.Custom;
			this.txtFadeInOutTime_H.TabIndex = 27;
			this.txtFadeInOutTime_H.Text = "20";
			this.txtFadeInOutTime_H.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.txtFadeInOutTime_H.Type = Sunny.UI.UITextBox.UIEditType.Integer;
			this.txtFadeInOutTime_H.Watermark = "";
			// 
			// txtDimOnPercTh_H
			// 
			this.txtDimOnPercTh_H.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtDimOnPercTh_H.DoubleValue = 100D;
			this.txtDimOnPercTh_H.Enabled = false;
			this.txtDimOnPercTh_H.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtDimOnPercTh_H.IntValue = 100;
			this.txtDimOnPercTh_H.Location = new System.Drawing.Point(301, 106);
			this.txtDimOnPercTh_H.Margin = new System.Windows.Forms.Padding(0, 16, 4, 5);
			this.txtDimOnPercTh_H.MinimumSize = new System.Drawing.Size(1, 14);
			this.txtDimOnPercTh_H.Name = "txtDimOnPercTh_H";
			this.txtDimOnPercTh_H.Padding = new System.Windows.Forms.Padding(5);
			this.txtDimOnPercTh_H.RectColor = System.Drawing.Color.SkyBlue;
			this.txtDimOnPercTh_H.ShowText = false;
			this.txtDimOnPercTh_H.Size = new System.Drawing.Size(42, 26);
			this.txtDimOnPercTh_H.Style = Sunny.UI.UIStyle.Custom;
			this.txtDimOnPercTh_H.TabIndex = 26;
			this.txtDimOnPercTh_H.Text = "100";
			this.txtDimOnPercTh_H.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.txtDimOnPercTh_H.Type = Sunny.UI.UITextBox.UIEditType.Integer;
			this.txtDimOnPercTh_H.Watermark = "";
			// 
			// txtDimOffPercTh_H
			// 
			this.txtDimOffPercTh_H.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtDimOffPercTh_H.DoubleValue = 100D;
			this.txtDimOffPercTh_H.Enabled = false;
			this.txtDimOffPercTh_H.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtDimOffPercTh_H.IntValue = 100;
			this.txtDimOffPercTh_H.Location = new System.Drawing.Point(301, 75);
			this.txtDimOffPercTh_H.Margin = new System.Windows.Forms.Padding(0, 16, 4, 5);
			this.txtDimOffPercTh_H.MinimumSize = new System.Drawing.Size(1, 14);
			this.txtDimOffPercTh_H.Name = "txtDimOffPercTh_H";
			this.txtDimOffPercTh_H.Padding = new System.Windows.Forms.Padding(5);
			this.txtDimOffPercTh_H.RectColor = System.Drawing.Color.SkyBlue;
			this.txtDimOffPercTh_H.ShowText = false;
			this.txtDimOffPercTh_H.Size = new System.Drawing.Size(42, 26);
			this.txtDimOffPercTh_H.Style = Sunny.UI.UIStyle.Custom;
			this.txtDimOffPercTh_H.TabIndex = 25;
			this.txtDimOffPercTh_H.Text = "100";
			this.txtDimOffPercTh_H.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.txtDimOffPercTh_H.Type = Sunny.UI.UITextBox.UIEditType.Integer;
			this.txtDimOffPercTh_H.Watermark = "";
			// 
			// txtFadeInOutTime_L
			// 
			this.txtFadeInOutTime_L.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtFadeInOutTime_L.DoubleValue = 0.08D;
			this.txtFadeInOutTime_L.Enabled = false;
			this.txtFadeInOutTime_L.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtFadeInOutTime_L.Location = new System.Drawing.Point(258, 138);
			this.txtFadeInOutTime_L.Margin = new System.Windows.Forms.Padding(0, 16, 4, 5);
			this.txtFadeInOutTime_L.MinimumSize = new System.Drawing.Size(1, 14);
			this.txtFadeInOutTime_L.Name = "txtFadeInOutTime_L";
			this.txtFadeInOutTime_L.Padding = new System.Windows.Forms.Padding(5);
			this.txtFadeInOutTime_L.RectColor = System.Drawing.Color.SkyBlue;
			this.txtFadeInOutTime_L.ShowText = false;
			this.txtFadeInOutTime_L.Size = new System.Drawing.Size(40, 26);
			this.txtFadeInOutTime_L.Style = Sunny.UI.UIStyle.Custom;
			this.txtFadeInOutTime_L.TabIndex = 23;
			this.txtFadeInOutTime_L.Text = "0.08";
			this.txtFadeInOutTime_L.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.txtFadeInOutTime_L.Type = Sunny.UI.UITextBox.UIEditType.Double;
			this.txtFadeInOutTime_L.Watermark = "";
			// 
			// txtDimOnPercTh_L
			// 
			this.txtDimOnPercTh_L.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtDimOnPercTh_L.DoubleValue = 5D;
			this.txtDimOnPercTh_L.Enabled = false;
			this.txtDimOnPercTh_L.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtDimOnPercTh_L.IntValue = 5;
			this.txtDimOnPercTh_L.Location = new System.Drawing.Point(258, 106);
			this.txtDimOnPercTh_L.Margin = new System.Windows.Forms.Padding(0, 16, 4, 5);
			this.txtDimOnPercTh_L.MinimumSize = new System.Drawing.Size(1, 14);
			this.txtDimOnPercTh_L.Name = "txtDimOnPercTh_L";
			this.txtDimOnPercTh_L.Padding = new System.Windows.Forms.Padding(5);
			this.txtDimOnPercTh_L.RectColor = System.Drawing.Color.SkyBlue;
			this.txtDimOnPercTh_L.ShowText = false;
			this.txtDimOnPercTh_L.Size = new System.Drawing.Size(40, 26);
			this.txtDimOnPercTh_L.Style = Sunny.UI.UIStyle.Custom;
			this.txtDimOnPercTh_L.TabIndex = 22;
			this.txtDimOnPercTh_L.Text = "5";
			this.txtDimOnPercTh_L.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.txtDimOnPercTh_L.Type = Sunny.UI.UITextBox.UIEditType.Integer;
			this.txtDimOnPercTh_L.Watermark = "";
			// 
			// txtDIM_PERC_MIN
			// 
			this.txtDIM_PERC_MIN.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtDIM_PERC_MIN.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtDIM_PERC_MIN.Location = new System.Drawing.Point(258, 44);
			this.txtDIM_PERC_MIN.Margin = new System.Windows.Forms.Padding(0, 16, 4, 5);
			this.txtDIM_PERC_MIN.MinimumSize = new System.Drawing.Size(1, 14);
			this.txtDIM_PERC_MIN.Name = "txtDIM_PERC_MIN";
			this.txtDIM_PERC_MIN.Padding = new System.Windows.Forms.Padding(5);
			this.txtDIM_PERC_MIN.RectColor = System.Drawing.Color.SkyBlue;
			this.txtDIM_PERC_MIN.ShowText = false;
			this.txtDIM_PERC_MIN.Size = new System.Drawing.Size(40, 26);
			this.txtDIM_PERC_MIN.Style = Sunny.UI.UIStyle.Custom;
			this.txtDIM_PERC_MIN.TabIndex = 24;
			this.txtDIM_PERC_MIN.Text = "0";
			this.txtDIM_PERC_MIN.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.txtDIM_PERC_MIN.Type = Sunny.UI.UITextBox.UIEditType.Integer;
			this.txtDIM_PERC_MIN.Watermark = "";
			// 
			// txtDimOffPercTh_L
			// 
			this.txtDimOffPercTh_L.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtDimOffPercTh_L.DoubleValue = 3D;
			this.txtDimOffPercTh_L.Enabled = false;
			this.txtDimOffPercTh_L.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtDimOffPercTh_L.IntValue = 3;
			this.txtDimOffPercTh_L.Location = new System.Drawing.Point(258, 75);
			this.txtDimOffPercTh_L.Margin = new System.Windows.Forms.Padding(0, 16, 4, 5);
			this.txtDimOffPercTh_L.MinimumSize = new System.Drawing.Size(1, 14);
			this.txtDimOffPercTh_L.Name = "txtDimOffPercTh_L";
			this.txtDimOffPercTh_L.Padding = new System.Windows.Forms.Padding(5);
			this.txtDimOffPercTh_L.RectColor = System.Drawing.Color.SkyBlue;
			this.txtDimOffPercTh_L.ShowText = false;
			this.txtDimOffPercTh_L.Size = new System.Drawing.Size(40, 26);
			this.txtDimOffPercTh_L.Style = Sunny.UI.UIStyle.Custom;
			this.txtDimOffPercTh_L.TabIndex = 21;
			this.txtDimOffPercTh_L.Text = "3";
			this.txtDimOffPercTh_L.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.txtDimOffPercTh_L.Type = Sunny.UI.UITextBox.UIEditType.Integer;
			this.txtDimOffPercTh_L.Watermark = "";
			// 
			// MinDimPerc
			// 
			this.MinDimPerc.AutoSize = true;
			this.MinDimPerc.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.MinDimPerc.Location = new System.Drawing.Point(31, 45);
			this.MinDimPerc.Margin = new System.Windows.Forms.Padding(10, 20, 2, 10);
			this.MinDimPerc.Name = "MinDimPerc";
			this.MinDimPerc.Size = new System.Drawing.Size(167, 20);
			this.MinDimPerc.TabIndex = 21;
			this.MinDimPerc.Text = "             调光最小比例(%)";
			this.MinDimPerc.Click += this.MinDimPerc_Click;
			// 
			// GradualTime
			// 
			this.GradualTime.AutoSize = true;
			this.GradualTime.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.GradualTime.Location = new System.Drawing.Point(90, 141);
			this.GradualTime.Margin = new System.Windows.Forms.Padding(10, 20, 2, 10);
			this.GradualTime.Name = "GradualTime";
			this.GradualTime.Size = new System.Drawing.Size(101, 20);
			this.GradualTime.TabIndex = 19;
			this.GradualTime.Text = "     渐变时间(s)";
			// 
			// txtFadeInOutTime
			// 
			this.txtFadeInOutTime.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtFadeInOutTime.DoubleValue = 0.08D;
			this.txtFadeInOutTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtFadeInOutTime.Location = new System.Drawing.Point(212, 138);
			this.txtFadeInOutTime.Margin = new System.Windows.Forms.Padding(0, 16, 4, 5);
			this.txtFadeInOutTime.MinimumSize = new System.Drawing.Size(1, 14);
			this.txtFadeInOutTime.Name = "txtFadeInOutTime";
			this.txtFadeInOutTime.Padding = new System.Windows.Forms.Padding(5);
			this.txtFadeInOutTime.RectColor = System.Drawing.Color.SkyBlue;
			this.txtFadeInOutTime.ShowText = false;
			this.txtFadeInOutTime.Size = new System.Drawing.Size(41, 26);
			this.txtFadeInOutTime.Style = Sunny.UI.UIStyle.Custom;
			this.txtFadeInOutTime.TabIndex = 18;
			this.txtFadeInOutTime.Text = "0.08";
			this.txtFadeInOutTime.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.txtFadeInOutTime.Watermark = "";
			this.txtFadeInOutTime.TextChanged += this.ParameterSetting_TextChanged;
			this.txtFadeInOutTime.KeyPress += this.txtInputLimit_FrmDimmingModeSettings_KeyPress;
			this.txtFadeInOutTime.Leave += this.txtInputLimit_FrmDimmingModeSettings_Leave;
			// 
			// txtUseDimPercMinTh
			// 
			this.txtUseDimPercMinTh.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtUseDimPercMinTh.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtUseDimPercMinTh.Location = new System.Drawing.Point(212, 44);
			this.txtUseDimPercMinTh.Margin = new System.Windows.Forms.Padding(0, 16, 4, 5);
			this.txtUseDimPercMinTh.MinimumSize = new System.Drawing.Size(1, 14);
			this.txtUseDimPercMinTh.Name = "txtUseDimPercMinTh";
			this.txtUseDimPercMinTh.Padding = new System.Windows.Forms.Padding(5);
			this.txtUseDimPercMinTh.RectColor = System.Drawing.Color.SkyBlue;
			this.txtUseDimPercMinTh.ShowText = false;
			this.txtUseDimPercMinTh.Size = new System.Drawing.Size(41, 26);
			this.txtUseDimPercMinTh.Style = Sunny.UI.UIStyle.Custom;
			this.txtUseDimPercMinTh.TabIndex = 20;
			this.txtUseDimPercMinTh.Text = "0";
			this.txtUseDimPercMinTh.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.txtUseDimPercMinTh.Watermark = "";
			this.txtUseDimPercMinTh.TextChanged += this.ParameterSetting_TextChanged;
			this.txtUseDimPercMinTh.KeyPress += this.txtInputLimit_FrmDimmingModeSettings_KeyPress;
			this.txtUseDimPercMinTh.Leave += this.txtInputLimit_FrmDimmingModeSettings_Leave;
			// 
			// skFadeInOut
			// 
			this.skFadeInOut.AutoSize = true;
			this.skFadeInOut.BackColor = System.Drawing.Color.Transparent;
			this.skFadeInOut.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skFadeInOut.DownBack = null;
			this.skFadeInOut.Font = new System.Drawing.Font("微软雅黑", 8F);
			this.skFadeInOut.LightEffect = false;
			this.skFadeInOut.Location = new System.Drawing.Point(8, 139);
			this.skFadeInOut.Margin = new System.Windows.Forms.Padding(10, 20, 10, 10);
			this.skFadeInOut.MouseBack = null;
			this.skFadeInOut.Name = "skFadeInOut";
			this.skFadeInOut.NormlBack = null;
			this.skFadeInOut.SelectedDownBack = null;
			this.skFadeInOut.SelectedMouseBack = null;
			this.skFadeInOut.SelectedNormlBack = null;
			this.skFadeInOut.Size = new System.Drawing.Size(59, 24);
			this.skFadeInOut.TabIndex = 17;
			this.skFadeInOut.Text = "渐变";
			this.skFadeInOut.UseVisualStyleBackColor = false;
			this.skFadeInOut.CheckedChanged += this.skFadeInOut_CheckedChanged;
			// 
			// labOnRatio
			// 
			this.labOnRatio.AutoSize = true;
			this.labOnRatio.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labOnRatio.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labOnRatio.Location = new System.Drawing.Point(108, 109);
			this.labOnRatio.Margin = new System.Windows.Forms.Padding(10, 20, 2, 10);
			this.labOnRatio.Name = "labOnRatio";
			this.labOnRatio.Size = new System.Drawing.Size(87, 20);
			this.labOnRatio.TabIndex = 16;
			this.labOnRatio.Text = "开机比例(%)";
			// 
			// labOffRatio
			// 
			this.labOffRatio.AutoSize = true;
			this.labOffRatio.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labOffRatio.Location = new System.Drawing.Point(108, 79);
			this.labOffRatio.Margin = new System.Windows.Forms.Padding(10, 20, 2, 10);
			this.labOffRatio.Name = "labOffRatio";
			this.labOffRatio.Size = new System.Drawing.Size(87, 20);
			this.labOffRatio.TabIndex = 14;
			this.labOffRatio.Text = "关机比例(%)";
			// 
			// chbDimOffEnable
			// 
			this.chbDimOffEnable.AutoSize = true;
			this.chbDimOffEnable.BackColor = System.Drawing.Color.Transparent;
			this.chbDimOffEnable.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.chbDimOffEnable.DownBack = null;
			this.chbDimOffEnable.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.chbDimOffEnable.LightEffect = false;
			this.chbDimOffEnable.Location = new System.Drawing.Point(8, 76);
			this.chbDimOffEnable.Margin = new System.Windows.Forms.Padding(10, 20, 10, 10);
			this.chbDimOffEnable.MouseBack = null;
			this.chbDimOffEnable.Name = "chbDimOffEnable";
			this.chbDimOffEnable.NormlBack = null;
			this.chbDimOffEnable.SelectedDownBack = null;
			this.chbDimOffEnable.SelectedMouseBack = null;
			this.chbDimOffEnable.SelectedNormlBack = null;
			this.chbDimOffEnable.Size = new System.Drawing.Size(59, 24);
			this.chbDimOffEnable.TabIndex = 11;
			this.chbDimOffEnable.Text = "调灭";
			this.chbDimOffEnable.UseVisualStyleBackColor = false;
			this.chbDimOffEnable.CheckedChanged += this.chbDimOffEnable_CheckedChanged;
			// 
			// negativeLogicCtrl
			// 
			this.negativeLogicCtrl.Controls.Add(this.groNegativeLogicCondition);
			this.negativeLogicCtrl.Controls.Add(this.radioButton4);
			this.negativeLogicCtrl.Controls.Add(this.radioButton5);
			this.negativeLogicCtrl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.negativeLogicCtrl.Location = new System.Drawing.Point(11, 178);
			this.negativeLogicCtrl.Margin = new System.Windows.Forms.Padding(2);
			this.negativeLogicCtrl.Name = "negativeLogicCtrl";
			this.negativeLogicCtrl.Padding = new System.Windows.Forms.Padding(2);
			this.negativeLogicCtrl.Size = new System.Drawing.Size(203, 228);
			this.negativeLogicCtrl.TabIndex = 5;
			this.negativeLogicCtrl.TabStop = false;
			this.negativeLogicCtrl.Text = "调光信号逻辑";
			this.negativeLogicCtrl.TextChanged += this.negativeLogicCtrl_TextChanged;
			this.negativeLogicCtrl.Enter += this.groupBox1_Enter;
			// 
			// groNegativeLogicCondition
			// 
			this.groNegativeLogicCondition.Controls.Add(this.label2);
			this.groNegativeLogicCondition.Controls.Add(this.uiTextThreshold);
			this.groNegativeLogicCondition.Controls.Add(this.ReferenceThreshold);
			this.groNegativeLogicCondition.Controls.Add(this.skiMaximumpower);
			this.groNegativeLogicCondition.Controls.Add(this.labDimSignal98);
			this.groNegativeLogicCondition.Controls.Add(this.skDimOpenPowerOff);
			this.groNegativeLogicCondition.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.groNegativeLogicCondition.Location = new System.Drawing.Point(9, 80);
			this.groNegativeLogicCondition.Margin = new System.Windows.Forms.Padding(2);
			this.groNegativeLogicCondition.Name = "groNegativeLogicCondition";
			this.groNegativeLogicCondition.Padding = new System.Windows.Forms.Padding(2);
			this.groNegativeLogicCondition.Size = new System.Drawing.Size(176, 138);
			this.groNegativeLogicCondition.TabIndex = 46;
			this.groNegativeLogicCondition.TabStop = false;
			this.groNegativeLogicCondition.Text = "Negative logic";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label2.Location = new System.Drawing.Point(155, 105);
			this.label2.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(19, 20);
			this.label2.TabIndex = 52;
			this.label2.Text = "V";
			// 
			// uiTextThreshold
			// 
			this.uiTextThreshold.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.uiTextThreshold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.uiTextThreshold.Location = new System.Drawing.Point(105, 102);
			this.uiTextThreshold.Margin = new System.Windows.Forms.Padding(0, 16, 4, 5);
			this.uiTextThreshold.MinimumSize = new System.Drawing.Size(1, 14);
			this.uiTextThreshold.Name = "uiTextThreshold";
			this.uiTextThreshold.Padding = new System.Windows.Forms.Padding(5);
			this.uiTextThreshold.RectColor = System.Drawing.Color.SkyBlue;
			this.uiTextThreshold.ShowText = false;
			this.uiTextThreshold.Size = new System.Drawing.Size(50, 26);
			this.uiTextThreshold.Style = Sunny.UI.UIStyle.Custom;
			this.uiTextThreshold.TabIndex = 51;
			this.uiTextThreshold.Text = "0.00";
			this.uiTextThreshold.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.uiTextThreshold.Type = Sunny.UI.UITextBox.UIEditType.Double;
			this.uiTextThreshold.Watermark = "";
			this.uiTextThreshold.TextChanged += this.uiTextThreshold_TextChanged;
			// 
			// ReferenceThreshold
			// 
			this.ReferenceThreshold.AutoSize = true;
			this.ReferenceThreshold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.ReferenceThreshold.Location = new System.Drawing.Point(5, 105);
			this.ReferenceThreshold.Margin = new System.Windows.Forms.Padding(10, 20, 2, 10);
			this.ReferenceThreshold.Name = "ReferenceThreshold";
			this.ReferenceThreshold.Size = new System.Drawing.Size(86, 20);
			this.ReferenceThreshold.TabIndex = 50;
			this.ReferenceThreshold.Text = "Threshold:";
			this.ReferenceThreshold.Click += this.ReferenceThreshold_Click;
			// 
			// skiMaximumpower
			// 
			this.skiMaximumpower.AutoSize = true;
			this.skiMaximumpower.BackColor = System.Drawing.Color.Transparent;
			this.skiMaximumpower.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skiMaximumpower.DownBack = null;
			this.skiMaximumpower.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.skiMaximumpower.LightEffect = false;
			this.skiMaximumpower.Location = new System.Drawing.Point(8, 75);
			this.skiMaximumpower.Margin = new System.Windows.Forms.Padding(10, 20, 10, 10);
			this.skiMaximumpower.MouseBack = null;
			this.skiMaximumpower.Name = "skiMaximumpower";
			this.skiMaximumpower.NormlBack = null;
			this.skiMaximumpower.SelectedDownBack = null;
			this.skiMaximumpower.SelectedMouseBack = null;
			this.skiMaximumpower.SelectedNormlBack = null;
			this.skiMaximumpower.Size = new System.Drawing.Size(154, 24);
			this.skiMaximumpower.TabIndex = 47;
			this.skiMaximumpower.Text = "Maximum power";
			this.skiMaximumpower.UseVisualStyleBackColor = false;
			this.skiMaximumpower.CheckedChanged += this.skiMaximumpower_CheckedChanged;
			this.skiMaximumpower.Click += this.skiMaximumpower_Click;
			// 
			// labDimSignal98
			// 
			this.labDimSignal98.AutoSize = true;
			this.labDimSignal98.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labDimSignal98.Location = new System.Drawing.Point(8, 26);
			this.labDimSignal98.Margin = new System.Windows.Forms.Padding(10, 10, 2, 0);
			this.labDimSignal98.Name = "labDimSignal98";
			this.labDimSignal98.Size = new System.Drawing.Size(164, 20);
			this.labDimSignal98.TabIndex = 46;
			this.labDimSignal98.Text = "If Dimming line open:";
			this.labDimSignal98.Click += this.labDimSignal98_Click;
			// 
			// skDimOpenPowerOff
			// 
			this.skDimOpenPowerOff.AutoSize = true;
			this.skDimOpenPowerOff.BackColor = System.Drawing.Color.Transparent;
			this.skDimOpenPowerOff.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.skDimOpenPowerOff.DownBack = null;
			this.skDimOpenPowerOff.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.skDimOpenPowerOff.LightEffect = false;
			this.skDimOpenPowerOff.Location = new System.Drawing.Point(8, 50);
			this.skDimOpenPowerOff.Margin = new System.Windows.Forms.Padding(10, 20, 10, 10);
			this.skDimOpenPowerOff.MouseBack = null;
			this.skDimOpenPowerOff.Name = "skDimOpenPowerOff";
			this.skDimOpenPowerOff.NormlBack = null;
			this.skDimOpenPowerOff.SelectedDownBack = null;
			this.skDimOpenPowerOff.SelectedMouseBack = null;
			this.skDimOpenPowerOff.SelectedNormlBack = null;
			this.skDimOpenPowerOff.Size = new System.Drawing.Size(151, 24);
			this.skDimOpenPowerOff.TabIndex = 35;
			this.skDimOpenPowerOff.Text = "Minimum power";
			this.skDimOpenPowerOff.UseVisualStyleBackColor = false;
			this.skDimOpenPowerOff.CheckedChanged += this.skDimOpenPowerOff_CheckedChanged;
			this.skDimOpenPowerOff.Click += this.skDimOpenPowerOff_Click;
			// 
			// radioButton4
			// 
			this.radioButton4.AutoSize = true;
			this.radioButton4.Checked = true;
			this.radioButton4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.radioButton4.Location = new System.Drawing.Point(15, 25);
			this.radioButton4.Margin = new System.Windows.Forms.Padding(2);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Size = new System.Drawing.Size(75, 24);
			this.radioButton4.TabIndex = 1;
			this.radioButton4.TabStop = true;
			this.radioButton4.Text = "正逻辑";
			this.radioButton4.UseVisualStyleBackColor = true;
			this.radioButton4.CheckedChanged += this.rabMode_CheckedChanged;
			this.radioButton4.TextChanged += this.negativeLogicCtrl_TextChanged;
			this.radioButton4.VisibleChanged += this.radioButton4_VisibleChanged;
			// 
			// radioButton5
			// 
			this.radioButton5.AutoSize = true;
			this.radioButton5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.radioButton5.Location = new System.Drawing.Point(15, 52);
			this.radioButton5.Margin = new System.Windows.Forms.Padding(2);
			this.radioButton5.Name = "radioButton5";
			this.radioButton5.Size = new System.Drawing.Size(75, 24);
			this.radioButton5.TabIndex = 0;
			this.radioButton5.Text = "负逻辑";
			this.radioButton5.UseVisualStyleBackColor = true;
			this.radioButton5.CheckedChanged += this.rabMode_CheckedChanged;
			// 
			// grbSetMode
			// 
			this.grbSetMode.Controls.Add(this.rabResistor);
			this.grbSetMode.Controls.Add(this.rabRS485);
			this.grbSetMode.Controls.Add(this.rabDMX512);
			this.grbSetMode.Controls.Add(this.rabDali);
			this.grbSetMode.Controls.Add(this.radPWM);
			this.grbSetMode.Controls.Add(this.radTimeCtrlDim);
			this.grbSetMode.Controls.Add(this.rab5);
			this.grbSetMode.Controls.Add(this.rab2);
			this.grbSetMode.Controls.Add(this.rab1);
			this.grbSetMode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.grbSetMode.Location = new System.Drawing.Point(11, 15);
			this.grbSetMode.Margin = new System.Windows.Forms.Padding(2);
			this.grbSetMode.Name = "grbSetMode";
			this.grbSetMode.Padding = new System.Windows.Forms.Padding(2);
			this.grbSetMode.Size = new System.Drawing.Size(203, 161);
			this.grbSetMode.TabIndex = 0;
			this.grbSetMode.TabStop = false;
			this.grbSetMode.Text = "调光模式";
			this.grbSetMode.Enter += this.grbSetMode_Enter;
			// 
			// radPWM
			// 
			this.radPWM.AutoSize = true;
			this.radPWM.Font = new System.Drawing.Font("微软雅黑", 6.6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.radPWM.Location = new System.Drawing.Point(15, 129);
			this.radPWM.Margin = new System.Windows.Forms.Padding(2);
			this.radPWM.Name = "radPWM";
			this.radPWM.Size = new System.Drawing.Size(60, 21);
			this.radPWM.TabIndex = 7;
			this.radPWM.TabStop = true;
			this.radPWM.Text = "PWM";
			this.radPWM.UseVisualStyleBackColor = true;
			this.radPWM.CheckedChanged += this.rabMode_CheckedChanged;
			// 
			// radTimeCtrlDim
			// 
			this.radTimeCtrlDim.AutoSize = true;
			this.radTimeCtrlDim.Font = new System.Drawing.Font("微软雅黑", 6.6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.radTimeCtrlDim.Location = new System.Drawing.Point(15, 99);
			this.radTimeCtrlDim.Margin = new System.Windows.Forms.Padding(2);
			this.radTimeCtrlDim.Name = "radTimeCtrlDim";
			this.radTimeCtrlDim.Size = new System.Drawing.Size(77, 21);
			this.radTimeCtrlDim.TabIndex = 5;
			this.radTimeCtrlDim.TabStop = true;
			this.radTimeCtrlDim.Text = "时控调光";
			this.radTimeCtrlDim.UseVisualStyleBackColor = true;
			this.radTimeCtrlDim.CheckedChanged += this.rabMode_CheckedChanged;
			// 
			// rab5
			// 
			this.rab5.AutoSize = true;
			this.rab5.Font = new System.Drawing.Font("微软雅黑", 6.6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.rab5.Location = new System.Drawing.Point(15, 74);
			this.rab5.Margin = new System.Windows.Forms.Padding(2);
			this.rab5.Name = "rab5";
			this.rab5.Size = new System.Drawing.Size(79, 21);
			this.rab5.TabIndex = 4;
			this.rab5.TabStop = true;
			this.rab5.Text = "3合1自动";
			this.rab5.UseVisualStyleBackColor = true;
			this.rab5.CheckedChanged += this.rabMode_CheckedChanged;
			// 
			// rab2
			// 
			this.rab2.AutoSize = true;
			this.rab2.Font = new System.Drawing.Font("微软雅黑", 6.6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.rab2.Location = new System.Drawing.Point(15, 49);
			this.rab2.Margin = new System.Windows.Forms.Padding(2);
			this.rab2.Name = "rab2";
			this.rab2.Size = new System.Drawing.Size(80, 21);
			this.rab2.TabIndex = 1;
			this.rab2.TabStop = true;
			this.rab2.Text = "0-5V调光";
			this.rab2.UseVisualStyleBackColor = true;
			this.rab2.CheckedChanged += this.rabMode_CheckedChanged;
			// 
			// rab1
			// 
			this.rab1.AutoSize = true;
			this.rab1.Font = new System.Drawing.Font("微软雅黑", 6.6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.rab1.Location = new System.Drawing.Point(15, 24);
			this.rab1.Margin = new System.Windows.Forms.Padding(2);
			this.rab1.Name = "rab1";
			this.rab1.Size = new System.Drawing.Size(87, 21);
			this.rab1.TabIndex = 0;
			this.rab1.TabStop = true;
			this.rab1.Text = "0-10V调光";
			this.rab1.UseVisualStyleBackColor = true;
			this.rab1.CheckedChanged += this.rabMode_CheckedChanged;
			// 
			// radioButton1
			// 
			this.radioButton1.Location = new System.Drawing.Point(0, 0);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(104, 24);
			this.radioButton1.TabIndex = 0;
			// 
			// rabDali
			// 
			this.rabDali.AutoSize = true;
			this.rabDali.Font = new System.Drawing.Font("微软雅黑", 6.6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.rabDali.Location = new System.Drawing.Point(111, 49);
			this.rabDali.Margin = new System.Windows.Forms.Padding(2);
			this.rabDali.Name = "rabDali";
			this.rabDali.Size = new System.Drawing.Size(51, 21);
			this.rabDali.TabIndex = 8;
			this.rabDali.TabStop = true;
			this.rabDali.Text = "Dali";
			this.rabDali.UseVisualStyleBackColor = true;
			this.rabDali.CheckedChanged += this.rabMode_CheckedChanged;
			// 
			// rabDMX512
			// 
			this.rabDMX512.AutoSize = true;
			this.rabDMX512.Font = new System.Drawing.Font("微软雅黑", 6.6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.rabDMX512.Location = new System.Drawing.Point(111, 74);
			this.rabDMX512.Margin = new System.Windows.Forms.Padding(2);
			this.rabDMX512.Name = "rabDMX512";
			this.rabDMX512.Size = new System.Drawing.Size(79, 21);
			this.rabDMX512.TabIndex = 9;
			this.rabDMX512.TabStop = true;
			this.rabDMX512.Text = "DMX512";
			this.rabDMX512.UseVisualStyleBackColor = true;
			this.rabDMX512.CheckedChanged += this.rabMode_CheckedChanged;
			// 
			// rabRS485
			// 
			this.rabRS485.AutoSize = true;
			this.rabRS485.Font = new System.Drawing.Font("微软雅黑", 6.6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.rabRS485.Location = new System.Drawing.Point(111, 99);
			this.rabRS485.Margin = new System.Windows.Forms.Padding(2);
			this.rabRS485.Name = "rabRS485";
			this.rabRS485.Size = new System.Drawing.Size(65, 21);
			this.rabRS485.TabIndex = 10;
			this.rabRS485.TabStop = true;
			this.rabRS485.Text = "RS485";
			this.rabRS485.UseVisualStyleBackColor = true;
			this.rabRS485.CheckedChanged += this.rabMode_CheckedChanged;
			// 
			// rabResistor
			// 
			this.rabResistor.AutoSize = true;
			this.rabResistor.Font = new System.Drawing.Font("微软雅黑", 6.6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.rabResistor.Location = new System.Drawing.Point(111, 129);
			this.rabResistor.Margin = new System.Windows.Forms.Padding(2);
			this.rabResistor.Name = "rabResistor";
			this.rabResistor.Size = new System.Drawing.Size(53, 21);
			this.rabResistor.TabIndex = 11;
			this.rabResistor.TabStop = true;
			this.rabResistor.Text = "电阻";
			this.rabResistor.UseVisualStyleBackColor = true;
			this.rabResistor.CheckedChanged += this.rabMode_CheckedChanged;
			// 
			// FrmDimmingModeSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1270, 689);
			this.Controls.Add(this.panel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(2);
			this.Name = "FrmDimmingModeSettings";
			this.Text = "调光模式设置";
			this.Load += new System.EventHandler(FrmDimmingModeSettings_Load);
			this.panel1.ResumeLayout(false);
			this.DALIParameterSetting.ResumeLayout(false);
			this.DALIParameterSetting.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chartTinting)).EndInit();
			this.grTintingTemperatureSet.ResumeLayout(false);
			this.grTintingTemperatureSet.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
			this.grbSetting.ResumeLayout(false);
			this.grbSetting.PerformLayout();
			this.grpDimmingInterfaceSettings.ResumeLayout(false);
			this.grpDimmingInterfaceSettings.PerformLayout();
			this.labExtendTheFunctionality.ResumeLayout(false);
			this.labExtendTheFunctionality.PerformLayout();
			this.DimmingTest.ResumeLayout(false);
			this.ParameterSetting.ResumeLayout(false);
			this.ParameterSetting.PerformLayout();
			this.negativeLogicCtrl.ResumeLayout(false);
			this.negativeLogicCtrl.PerformLayout();
			this.groNegativeLogicCondition.ResumeLayout(false);
			this.groNegativeLogicCondition.PerformLayout();
			this.grbSetMode.ResumeLayout(false);
			this.grbSetMode.PerformLayout();
			this.ResumeLayout(false);
	}
	#endregion
}
