namespace ProgramTool.Forms
{
    partial class FrmOTPSetup
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOTPSetup));
            this.panel1 = new System.Windows.Forms.Panel();
            this.grInternalTemperatureProtectionSet = new System.Windows.Forms.GroupBox();
            this.comIntNtcType = new System.Windows.Forms.ComboBox();
            this.labInternalNTCType = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.ButtReadInternalTemp = new System.Windows.Forms.Button();
            this.InSideTempValue = new Sunny.UI.UITextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chbInternalLowTempProtectEnable = new CCWin.SkinControl.SkinCheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.labLowTempProtectionPoint = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.labLowTempPower = new System.Windows.Forms.Label();
            this.txtActionPointInternal = new Sunny.UI.UITextBox();
            this.txtCurrentValueLowTemp = new Sunny.UI.UITextBox();
            this.grbWarningTime = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.radioDropDown = new System.Windows.Forms.RadioButton();
            this.txtIntBiasResistor = new Sunny.UI.UITextBox();
            this.labNTCconnectposition = new System.Windows.Forms.Label();
            this.labBiasResistor = new System.Windows.Forms.Label();
            this.radioPullUp = new System.Windows.Forms.RadioButton();
            this.labInternalRecoveryPoint = new System.Windows.Forms.Label();
            this.chbInternalTempProtectEnable = new CCWin.SkinControl.SkinCheckBox();
            this.labInProtectionPoint = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtProtectionPointInternal = new Sunny.UI.UITextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.labInCurrentValue = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtRecoveryPointInternal = new Sunny.UI.UITextBox();
            this.txtCurrentValueInternal = new Sunny.UI.UITextBox();
            this.rbSetting = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labNTCLocation = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtPullBiasResistor = new Sunny.UI.UITextBox();
            this.labResBios = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.buttReadExpTemp = new System.Windows.Forms.Button();
            this.OutSideTempValue = new Sunny.UI.UITextBox();
            this.labRecoveryPoint = new System.Windows.Forms.Label();
            this.laNTCType = new System.Windows.Forms.Label();
            this.comExeNtcType = new System.Windows.Forms.ComboBox();
            this.chbEnabled = new CCWin.SkinControl.SkinCheckBox();
            this.labProtectionPoint = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtProtectionPoint = new Sunny.UI.UITextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.labCurrentValue = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtRecoveryPoint = new Sunny.UI.UITextBox();
            this.txtCurrentValue = new Sunny.UI.UITextBox();
            this.cabExternalNTCTenableValid = new CCWin.SkinControl.SkinCheckBox();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chart2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chart3 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel1.SuspendLayout();
            this.grInternalTemperatureProtectionSet.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.grbWarningTime.SuspendLayout();
            this.rbSetting.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart3)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.grInternalTemperatureProtectionSet);
            this.panel1.Controls.Add(this.rbSetting);
            this.panel1.Controls.Add(this.cabExternalNTCTenableValid);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(368, 536);
            this.panel1.TabIndex = 9;
            // 
            // grInternalTemperatureProtectionSet
            // 
            this.grInternalTemperatureProtectionSet.Controls.Add(this.comIntNtcType);
            this.grInternalTemperatureProtectionSet.Controls.Add(this.labInternalNTCType);
            this.grInternalTemperatureProtectionSet.Controls.Add(this.label19);
            this.grInternalTemperatureProtectionSet.Controls.Add(this.ButtReadInternalTemp);
            this.grInternalTemperatureProtectionSet.Controls.Add(this.InSideTempValue);
            this.grInternalTemperatureProtectionSet.Controls.Add(this.groupBox2);
            this.grInternalTemperatureProtectionSet.Controls.Add(this.grbWarningTime);
            this.grInternalTemperatureProtectionSet.Controls.Add(this.labInternalRecoveryPoint);
            this.grInternalTemperatureProtectionSet.Controls.Add(this.chbInternalTempProtectEnable);
            this.grInternalTemperatureProtectionSet.Controls.Add(this.labInProtectionPoint);
            this.grInternalTemperatureProtectionSet.Controls.Add(this.label4);
            this.grInternalTemperatureProtectionSet.Controls.Add(this.txtProtectionPointInternal);
            this.grInternalTemperatureProtectionSet.Controls.Add(this.label8);
            this.grInternalTemperatureProtectionSet.Controls.Add(this.labInCurrentValue);
            this.grInternalTemperatureProtectionSet.Controls.Add(this.label10);
            this.grInternalTemperatureProtectionSet.Controls.Add(this.txtRecoveryPointInternal);
            this.grInternalTemperatureProtectionSet.Controls.Add(this.txtCurrentValueInternal);
            this.grInternalTemperatureProtectionSet.Location = new System.Drawing.Point(16, 252);
            this.grInternalTemperatureProtectionSet.Margin = new System.Windows.Forms.Padding(2);
            this.grInternalTemperatureProtectionSet.Name = "grInternalTemperatureProtectionSet";
            this.grInternalTemperatureProtectionSet.Padding = new System.Windows.Forms.Padding(2);
            this.grInternalTemperatureProtectionSet.Size = new System.Drawing.Size(338, 266);
            this.grInternalTemperatureProtectionSet.TabIndex = 21;
            this.grInternalTemperatureProtectionSet.TabStop = false;
            this.grInternalTemperatureProtectionSet.Text = "内部温度保护设置";
            // 
            // comIntNtcType
            // 
            this.comIntNtcType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comIntNtcType.FormattingEnabled = true;
            this.comIntNtcType.Location = new System.Drawing.Point(138, 25);
            this.comIntNtcType.Margin = new System.Windows.Forms.Padding(2);
            this.comIntNtcType.Name = "comIntNtcType";
            this.comIntNtcType.Size = new System.Drawing.Size(182, 25);
            this.comIntNtcType.TabIndex = 1;
            this.comIntNtcType.SelectedIndexChanged += new System.EventHandler(this.comIntNtcType_SelectedIndexChanged);
            // 
            // labInternalNTCType
            // 
            this.labInternalNTCType.AutoSize = true;
            this.labInternalNTCType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labInternalNTCType.Location = new System.Drawing.Point(16, 27);
            this.labInternalNTCType.Margin = new System.Windows.Forms.Padding(8, 8, 2, 0);
            this.labInternalNTCType.Name = "labInternalNTCType";
            this.labInternalNTCType.Size = new System.Drawing.Size(117, 17);
            this.labInternalNTCType.TabIndex = 0;
            this.labInternalNTCType.Text = "温度传感器NTC型号";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(302, 155);
            this.label19.Margin = new System.Windows.Forms.Padding(8, 8, 2, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(20, 17);
            this.label19.TabIndex = 30;
            this.label19.Text = "℃";
            // 
            // ButtReadInternalTemp
            // 
            this.ButtReadInternalTemp.BackColor = System.Drawing.Color.SkyBlue;
            this.ButtReadInternalTemp.Location = new System.Drawing.Point(126, 151);
            this.ButtReadInternalTemp.Name = "ButtReadInternalTemp";
            this.ButtReadInternalTemp.Size = new System.Drawing.Size(115, 25);
            this.ButtReadInternalTemp.TabIndex = 28;
            this.ButtReadInternalTemp.Text = "读取实时温度";
            this.ButtReadInternalTemp.UseVisualStyleBackColor = false;
            this.ButtReadInternalTemp.Click += new System.EventHandler(this.ButtReadInternalTemp_Click);
            // 
            // InSideTempValue
            // 
            this.InSideTempValue.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.InSideTempValue.Enabled = false;
            this.InSideTempValue.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.InSideTempValue.Location = new System.Drawing.Point(255, 152);
            this.InSideTempValue.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.InSideTempValue.MinimumSize = new System.Drawing.Size(1, 16);
            this.InSideTempValue.Name = "InSideTempValue";
            this.InSideTempValue.Padding = new System.Windows.Forms.Padding(4);
            this.InSideTempValue.RectColor = System.Drawing.Color.SkyBlue;
            this.InSideTempValue.ShowText = false;
            this.InSideTempValue.Size = new System.Drawing.Size(45, 23);
            this.InSideTempValue.Style = Sunny.UI.UIStyle.Custom;
            this.InSideTempValue.TabIndex = 29;
            this.InSideTempValue.Text = "0";
            this.InSideTempValue.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.InSideTempValue.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.InSideTempValue.Watermark = "";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chbInternalLowTempProtectEnable);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.labLowTempProtectionPoint);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.labLowTempPower);
            this.groupBox2.Controls.Add(this.txtActionPointInternal);
            this.groupBox2.Controls.Add(this.txtCurrentValueLowTemp);
            this.groupBox2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.Location = new System.Drawing.Point(12, 178);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox2.Size = new System.Drawing.Size(314, 76);
            this.groupBox2.TabIndex = 27;
            this.groupBox2.TabStop = false;
            // 
            // chbInternalLowTempProtectEnable
            // 
            this.chbInternalLowTempProtectEnable.AutoSize = true;
            this.chbInternalLowTempProtectEnable.BackColor = System.Drawing.Color.Transparent;
            this.chbInternalLowTempProtectEnable.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chbInternalLowTempProtectEnable.DownBack = null;
            this.chbInternalLowTempProtectEnable.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chbInternalLowTempProtectEnable.LightEffect = false;
            this.chbInternalLowTempProtectEnable.Location = new System.Drawing.Point(7, 19);
            this.chbInternalLowTempProtectEnable.Margin = new System.Windows.Forms.Padding(8, 16, 2, 2);
            this.chbInternalLowTempProtectEnable.MouseBack = null;
            this.chbInternalLowTempProtectEnable.Name = "chbInternalLowTempProtectEnable";
            this.chbInternalLowTempProtectEnable.NormlBack = null;
            this.chbInternalLowTempProtectEnable.SelectedDownBack = null;
            this.chbInternalLowTempProtectEnable.SelectedMouseBack = null;
            this.chbInternalLowTempProtectEnable.SelectedNormlBack = null;
            this.chbInternalLowTempProtectEnable.Size = new System.Drawing.Size(141, 21);
            this.chbInternalLowTempProtectEnable.TabIndex = 21;
            this.chbInternalLowTempProtectEnable.Text = "Derating protection";
            this.chbInternalLowTempProtectEnable.UseVisualStyleBackColor = false;
            this.chbInternalLowTempProtectEnable.CheckedChanged += new System.EventHandler(this.chbInternalLowTempProtectEnable_CheckedChanged);
            this.chbInternalLowTempProtectEnable.CheckStateChanged += new System.EventHandler(this.chbInsideLowTempProtectEnable_CheckStateChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(290, 46);
            this.label13.Margin = new System.Windows.Forms.Padding(8, 8, 2, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(19, 17);
            this.label13.TabIndex = 28;
            this.label13.Text = "%";
            // 
            // labLowTempProtectionPoint
            // 
            this.labLowTempProtectionPoint.AutoSize = true;
            this.labLowTempProtectionPoint.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLowTempProtectionPoint.Location = new System.Drawing.Point(174, 20);
            this.labLowTempProtectionPoint.Margin = new System.Windows.Forms.Padding(8, 8, 2, 0);
            this.labLowTempProtectionPoint.Name = "labLowTempProtectionPoint";
            this.labLowTempProtectionPoint.Size = new System.Drawing.Size(67, 17);
            this.labLowTempProtectionPoint.TabIndex = 221;
            this.labLowTempProtectionPoint.Text = "Protection";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(290, 20);
            this.label14.Margin = new System.Windows.Forms.Padding(8, 8, 2, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(20, 17);
            this.label14.TabIndex = 27;
            this.label14.Text = "℃";
            // 
            // labLowTempPower
            // 
            this.labLowTempPower.AutoSize = true;
            this.labLowTempPower.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLowTempPower.Location = new System.Drawing.Point(174, 46);
            this.labLowTempPower.Margin = new System.Windows.Forms.Padding(8, 8, 2, 0);
            this.labLowTempPower.Name = "labLowTempPower";
            this.labLowTempPower.Size = new System.Drawing.Size(44, 17);
            this.labLowTempPower.TabIndex = 25;
            this.labLowTempPower.Text = "Power";
            // 
            // txtActionPointInternal
            // 
            this.txtActionPointInternal.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.txtActionPointInternal.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtActionPointInternal.Location = new System.Drawing.Point(243, 17);
            this.txtActionPointInternal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtActionPointInternal.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtActionPointInternal.Name = "txtActionPointInternal";
            this.txtActionPointInternal.Padding = new System.Windows.Forms.Padding(4);
            this.txtActionPointInternal.RectColor = System.Drawing.Color.SkyBlue;
            this.txtActionPointInternal.ShowText = false;
            this.txtActionPointInternal.Size = new System.Drawing.Size(45, 23);
            this.txtActionPointInternal.Style = Sunny.UI.UIStyle.Custom;
            this.txtActionPointInternal.TabIndex = 23;
            this.txtActionPointInternal.Text = "0";
            this.txtActionPointInternal.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtActionPointInternal.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtActionPointInternal.Watermark = "";
            this.txtActionPointInternal.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // txtCurrentValueLowTemp
            // 
            this.txtCurrentValueLowTemp.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.txtCurrentValueLowTemp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCurrentValueLowTemp.Location = new System.Drawing.Point(243, 43);
            this.txtCurrentValueLowTemp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrentValueLowTemp.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtCurrentValueLowTemp.Name = "txtCurrentValueLowTemp";
            this.txtCurrentValueLowTemp.Padding = new System.Windows.Forms.Padding(4);
            this.txtCurrentValueLowTemp.RectColor = System.Drawing.Color.SkyBlue;
            this.txtCurrentValueLowTemp.ShowText = false;
            this.txtCurrentValueLowTemp.Size = new System.Drawing.Size(45, 23);
            this.txtCurrentValueLowTemp.Style = Sunny.UI.UIStyle.Custom;
            this.txtCurrentValueLowTemp.TabIndex = 24;
            this.txtCurrentValueLowTemp.Text = "0";
            this.txtCurrentValueLowTemp.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentValueLowTemp.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtCurrentValueLowTemp.Watermark = "";
            this.txtCurrentValueLowTemp.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // grbWarningTime
            // 
            this.grbWarningTime.Controls.Add(this.label20);
            this.grbWarningTime.Controls.Add(this.radioDropDown);
            this.grbWarningTime.Controls.Add(this.txtIntBiasResistor);
            this.grbWarningTime.Controls.Add(this.labNTCconnectposition);
            this.grbWarningTime.Controls.Add(this.labBiasResistor);
            this.grbWarningTime.Controls.Add(this.radioPullUp);
            this.grbWarningTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grbWarningTime.Location = new System.Drawing.Point(12, 51);
            this.grbWarningTime.Margin = new System.Windows.Forms.Padding(2);
            this.grbWarningTime.Name = "grbWarningTime";
            this.grbWarningTime.Padding = new System.Windows.Forms.Padding(2);
            this.grbWarningTime.Size = new System.Drawing.Size(160, 90);
            this.grbWarningTime.TabIndex = 26;
            this.grbWarningTime.TabStop = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.Location = new System.Drawing.Point(127, 64);
            this.label20.Margin = new System.Windows.Forms.Padding(8, 8, 2, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(25, 17);
            this.label20.TabIndex = 32;
            this.label20.Text = "kΩ";
            // 
            // radioDropDown
            // 
            this.radioDropDown.AutoSize = true;
            this.radioDropDown.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioDropDown.Location = new System.Drawing.Point(66, 37);
            this.radioDropDown.Margin = new System.Windows.Forms.Padding(2);
            this.radioDropDown.Name = "radioDropDown";
            this.radioDropDown.Size = new System.Drawing.Size(67, 21);
            this.radioDropDown.TabIndex = 3;
            this.radioDropDown.TabStop = true;
            this.radioDropDown.Text = "DOWN";
            this.radioDropDown.UseVisualStyleBackColor = true;
            this.radioDropDown.CheckedChanged += new System.EventHandler(this.radioDropDown_CheckedChanged);
            // 
            // txtIntBiasResistor
            // 
            this.txtIntBiasResistor.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.txtIntBiasResistor.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtIntBiasResistor.Location = new System.Drawing.Point(87, 61);
            this.txtIntBiasResistor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtIntBiasResistor.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtIntBiasResistor.Name = "txtIntBiasResistor";
            this.txtIntBiasResistor.Padding = new System.Windows.Forms.Padding(4);
            this.txtIntBiasResistor.RectColor = System.Drawing.Color.SkyBlue;
            this.txtIntBiasResistor.ShowText = false;
            this.txtIntBiasResistor.Size = new System.Drawing.Size(40, 23);
            this.txtIntBiasResistor.Style = Sunny.UI.UIStyle.Custom;
            this.txtIntBiasResistor.TabIndex = 9;
            this.txtIntBiasResistor.Text = "0.00";
            this.txtIntBiasResistor.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtIntBiasResistor.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtIntBiasResistor.Watermark = "";
            // 
            // labNTCconnectposition
            // 
            this.labNTCconnectposition.AutoSize = true;
            this.labNTCconnectposition.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labNTCconnectposition.Location = new System.Drawing.Point(6, 15);
            this.labNTCconnectposition.Margin = new System.Windows.Forms.Padding(8, 8, 2, 0);
            this.labNTCconnectposition.Name = "labNTCconnectposition";
            this.labNTCconnectposition.Size = new System.Drawing.Size(133, 17);
            this.labNTCconnectposition.TabIndex = 1;
            this.labNTCconnectposition.Text = "NTC connect position";
            // 
            // labBiasResistor
            // 
            this.labBiasResistor.AutoSize = true;
            this.labBiasResistor.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labBiasResistor.Location = new System.Drawing.Point(6, 64);
            this.labBiasResistor.Margin = new System.Windows.Forms.Padding(8, 8, 2, 0);
            this.labBiasResistor.Name = "labBiasResistor";
            this.labBiasResistor.Size = new System.Drawing.Size(80, 17);
            this.labBiasResistor.TabIndex = 1;
            this.labBiasResistor.Text = "Bias resistor";
            // 
            // radioPullUp
            // 
            this.radioPullUp.AutoSize = true;
            this.radioPullUp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioPullUp.Location = new System.Drawing.Point(19, 37);
            this.radioPullUp.Margin = new System.Windows.Forms.Padding(2);
            this.radioPullUp.Name = "radioPullUp";
            this.radioPullUp.Size = new System.Drawing.Size(42, 21);
            this.radioPullUp.TabIndex = 2;
            this.radioPullUp.TabStop = true;
            this.radioPullUp.Text = "UP";
            this.radioPullUp.UseVisualStyleBackColor = true;
            this.radioPullUp.CheckedChanged += new System.EventHandler(this.radioPullUp_CheckedChanged);
            // 
            // labInternalRecoveryPoint
            // 
            this.labInternalRecoveryPoint.AutoSize = true;
            this.labInternalRecoveryPoint.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labInternalRecoveryPoint.Location = new System.Drawing.Point(188, 65);
            this.labInternalRecoveryPoint.Margin = new System.Windows.Forms.Padding(8, 8, 2, 0);
            this.labInternalRecoveryPoint.Name = "labInternalRecoveryPoint";
            this.labInternalRecoveryPoint.Size = new System.Drawing.Size(44, 17);
            this.labInternalRecoveryPoint.TabIndex = 20;
            this.labInternalRecoveryPoint.Text = "恢复点";
            // 
            // chbInternalTempProtectEnable
            // 
            this.chbInternalTempProtectEnable.AutoSize = true;
            this.chbInternalTempProtectEnable.BackColor = System.Drawing.Color.Transparent;
            this.chbInternalTempProtectEnable.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chbInternalTempProtectEnable.DownBack = null;
            this.chbInternalTempProtectEnable.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chbInternalTempProtectEnable.LightEffect = false;
            this.chbInternalTempProtectEnable.Location = new System.Drawing.Point(20, 153);
            this.chbInternalTempProtectEnable.Margin = new System.Windows.Forms.Padding(8, 16, 2, 2);
            this.chbInternalTempProtectEnable.MouseBack = null;
            this.chbInternalTempProtectEnable.Name = "chbInternalTempProtectEnable";
            this.chbInternalTempProtectEnable.NormlBack = null;
            this.chbInternalTempProtectEnable.SelectedDownBack = null;
            this.chbInternalTempProtectEnable.SelectedMouseBack = null;
            this.chbInternalTempProtectEnable.SelectedNormlBack = null;
            this.chbInternalTempProtectEnable.Size = new System.Drawing.Size(99, 21);
            this.chbInternalTempProtectEnable.TabIndex = 0;
            this.chbInternalTempProtectEnable.Text = "启动过温保护";
            this.chbInternalTempProtectEnable.UseVisualStyleBackColor = false;
            this.chbInternalTempProtectEnable.CheckedChanged += new System.EventHandler(this.chbInternalTempProtectEnable_CheckedChanged);
            this.chbInternalTempProtectEnable.CheckStateChanged += new System.EventHandler(this.chbInsideTempProtectEnable_CheckStateChanged);
            // 
            // labInProtectionPoint
            // 
            this.labInProtectionPoint.AutoSize = true;
            this.labInProtectionPoint.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labInProtectionPoint.Location = new System.Drawing.Point(188, 91);
            this.labInProtectionPoint.Margin = new System.Windows.Forms.Padding(8, 8, 2, 0);
            this.labInProtectionPoint.Name = "labInProtectionPoint";
            this.labInProtectionPoint.Size = new System.Drawing.Size(44, 17);
            this.labInProtectionPoint.TabIndex = 1;
            this.labInProtectionPoint.Text = "保护点";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(302, 117);
            this.label4.Margin = new System.Windows.Forms.Padding(8, 8, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 17);
            this.label4.TabIndex = 13;
            this.label4.Text = "%";
            // 
            // txtProtectionPointInternal
            // 
            this.txtProtectionPointInternal.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.txtProtectionPointInternal.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtProtectionPointInternal.Location = new System.Drawing.Point(255, 88);
            this.txtProtectionPointInternal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtProtectionPointInternal.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtProtectionPointInternal.Name = "txtProtectionPointInternal";
            this.txtProtectionPointInternal.Padding = new System.Windows.Forms.Padding(4);
            this.txtProtectionPointInternal.RectColor = System.Drawing.Color.SkyBlue;
            this.txtProtectionPointInternal.ShowText = false;
            this.txtProtectionPointInternal.Size = new System.Drawing.Size(45, 23);
            this.txtProtectionPointInternal.Style = Sunny.UI.UIStyle.Custom;
            this.txtProtectionPointInternal.TabIndex = 4;
            this.txtProtectionPointInternal.Text = "0";
            this.txtProtectionPointInternal.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProtectionPointInternal.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtProtectionPointInternal.Watermark = "";
            this.txtProtectionPointInternal.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(302, 65);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 2, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(20, 17);
            this.label8.TabIndex = 12;
            this.label8.Text = "℃";
            // 
            // labInCurrentValue
            // 
            this.labInCurrentValue.AutoSize = true;
            this.labInCurrentValue.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labInCurrentValue.Location = new System.Drawing.Point(188, 117);
            this.labInCurrentValue.Margin = new System.Windows.Forms.Padding(8, 8, 2, 0);
            this.labInCurrentValue.Name = "labInCurrentValue";
            this.labInCurrentValue.Size = new System.Drawing.Size(44, 17);
            this.labInCurrentValue.TabIndex = 7;
            this.labInCurrentValue.Text = "电流值";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(302, 91);
            this.label10.Margin = new System.Windows.Forms.Padding(8, 8, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(20, 17);
            this.label10.TabIndex = 11;
            this.label10.Text = "℃";
            // 
            // txtRecoveryPointInternal
            // 
            this.txtRecoveryPointInternal.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.txtRecoveryPointInternal.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRecoveryPointInternal.Location = new System.Drawing.Point(255, 62);
            this.txtRecoveryPointInternal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRecoveryPointInternal.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtRecoveryPointInternal.Name = "txtRecoveryPointInternal";
            this.txtRecoveryPointInternal.Padding = new System.Windows.Forms.Padding(4);
            this.txtRecoveryPointInternal.RectColor = System.Drawing.Color.SkyBlue;
            this.txtRecoveryPointInternal.ShowText = false;
            this.txtRecoveryPointInternal.Size = new System.Drawing.Size(45, 23);
            this.txtRecoveryPointInternal.Style = Sunny.UI.UIStyle.Custom;
            this.txtRecoveryPointInternal.TabIndex = 8;
            this.txtRecoveryPointInternal.Text = "0";
            this.txtRecoveryPointInternal.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtRecoveryPointInternal.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtRecoveryPointInternal.Watermark = "";
            this.txtRecoveryPointInternal.Click += new System.EventHandler(this.txtRecoveryPointInside_Click);
            this.txtRecoveryPointInternal.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // txtCurrentValueInternal
            // 
            this.txtCurrentValueInternal.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.txtCurrentValueInternal.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCurrentValueInternal.Location = new System.Drawing.Point(255, 114);
            this.txtCurrentValueInternal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrentValueInternal.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtCurrentValueInternal.Name = "txtCurrentValueInternal";
            this.txtCurrentValueInternal.Padding = new System.Windows.Forms.Padding(4);
            this.txtCurrentValueInternal.RectColor = System.Drawing.Color.SkyBlue;
            this.txtCurrentValueInternal.ShowText = false;
            this.txtCurrentValueInternal.Size = new System.Drawing.Size(45, 23);
            this.txtCurrentValueInternal.Style = Sunny.UI.UIStyle.Custom;
            this.txtCurrentValueInternal.TabIndex = 6;
            this.txtCurrentValueInternal.Text = "0";
            this.txtCurrentValueInternal.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentValueInternal.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtCurrentValueInternal.Watermark = "";
            this.txtCurrentValueInternal.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // rbSetting
            // 
            this.rbSetting.Controls.Add(this.groupBox4);
            this.rbSetting.Controls.Add(this.label18);
            this.rbSetting.Controls.Add(this.buttReadExpTemp);
            this.rbSetting.Controls.Add(this.OutSideTempValue);
            this.rbSetting.Controls.Add(this.labRecoveryPoint);
            this.rbSetting.Controls.Add(this.laNTCType);
            this.rbSetting.Controls.Add(this.comExeNtcType);
            this.rbSetting.Controls.Add(this.chbEnabled);
            this.rbSetting.Controls.Add(this.labProtectionPoint);
            this.rbSetting.Controls.Add(this.label7);
            this.rbSetting.Controls.Add(this.txtProtectionPoint);
            this.rbSetting.Controls.Add(this.label6);
            this.rbSetting.Controls.Add(this.labCurrentValue);
            this.rbSetting.Controls.Add(this.label5);
            this.rbSetting.Controls.Add(this.txtRecoveryPoint);
            this.rbSetting.Controls.Add(this.txtCurrentValue);
            this.rbSetting.Location = new System.Drawing.Point(16, 49);
            this.rbSetting.Margin = new System.Windows.Forms.Padding(2);
            this.rbSetting.Name = "rbSetting";
            this.rbSetting.Padding = new System.Windows.Forms.Padding(2);
            this.rbSetting.Size = new System.Drawing.Size(338, 186);
            this.rbSetting.TabIndex = 15;
            this.rbSetting.TabStop = false;
            this.rbSetting.Text = "外部温度保护设置";
            this.rbSetting.Enter += new System.EventHandler(this.grbSetting_Enter);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.labNTCLocation);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.txtPullBiasResistor);
            this.groupBox4.Controls.Add(this.labResBios);
            this.groupBox4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox4.Location = new System.Drawing.Point(12, 58);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox4.Size = new System.Drawing.Size(160, 79);
            this.groupBox4.TabIndex = 28;
            this.groupBox4.TabStop = false;
            // 
            // labNTCLocation
            // 
            this.labNTCLocation.AutoSize = true;
            this.labNTCLocation.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labNTCLocation.Location = new System.Drawing.Point(6, 19);
            this.labNTCLocation.Margin = new System.Windows.Forms.Padding(8, 8, 2, 0);
            this.labNTCLocation.Name = "labNTCLocation";
            this.labNTCLocation.Size = new System.Drawing.Size(92, 17);
            this.labNTCLocation.TabIndex = 10;
            this.labNTCLocation.Text = "NTC位置 : 下拉";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(127, 50);
            this.label16.Margin = new System.Windows.Forms.Padding(8, 8, 2, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(25, 17);
            this.label16.TabIndex = 10;
            this.label16.Text = "kΩ";
            // 
            // txtPullBiasResistor
            // 
            this.txtPullBiasResistor.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.txtPullBiasResistor.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPullBiasResistor.Location = new System.Drawing.Point(87, 47);
            this.txtPullBiasResistor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPullBiasResistor.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtPullBiasResistor.Name = "txtPullBiasResistor";
            this.txtPullBiasResistor.Padding = new System.Windows.Forms.Padding(4);
            this.txtPullBiasResistor.RectColor = System.Drawing.Color.SkyBlue;
            this.txtPullBiasResistor.ShowText = false;
            this.txtPullBiasResistor.Size = new System.Drawing.Size(40, 23);
            this.txtPullBiasResistor.Style = Sunny.UI.UIStyle.Custom;
            this.txtPullBiasResistor.TabIndex = 9;
            this.txtPullBiasResistor.Text = "0.00";
            this.txtPullBiasResistor.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPullBiasResistor.Watermark = "";
            this.txtPullBiasResistor.TextChanged += new System.EventHandler(this.uiTextBox1_TextChanged);
            this.txtPullBiasResistor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInputLimit_FrmOTPSetup_KeyPress);
            this.txtPullBiasResistor.Leave += new System.EventHandler(this.txtInputLimit_FrmOTPSetup_Leave);
            // 
            // labResBios
            // 
            this.labResBios.AutoSize = true;
            this.labResBios.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labResBios.Location = new System.Drawing.Point(6, 50);
            this.labResBios.Margin = new System.Windows.Forms.Padding(8, 8, 2, 0);
            this.labResBios.Name = "labResBios";
            this.labResBios.Size = new System.Drawing.Size(56, 17);
            this.labResBios.TabIndex = 1;
            this.labResBios.Text = "偏置电阻";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(302, 155);
            this.label18.Margin = new System.Windows.Forms.Padding(8, 8, 2, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(20, 17);
            this.label18.TabIndex = 22;
            this.label18.Text = "℃";
            // 
            // buttReadExpTemp
            // 
            this.buttReadExpTemp.BackColor = System.Drawing.Color.SkyBlue;
            this.buttReadExpTemp.Location = new System.Drawing.Point(126, 150);
            this.buttReadExpTemp.Name = "buttReadExpTemp";
            this.buttReadExpTemp.Size = new System.Drawing.Size(115, 25);
            this.buttReadExpTemp.TabIndex = 12;
            this.buttReadExpTemp.Text = "读取实时温度";
            this.buttReadExpTemp.UseVisualStyleBackColor = false;
            this.buttReadExpTemp.Click += new System.EventHandler(this.buttReadExpTemp_Click);
            // 
            // OutSideTempValue
            // 
            this.OutSideTempValue.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.OutSideTempValue.Enabled = false;
            this.OutSideTempValue.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OutSideTempValue.Location = new System.Drawing.Point(255, 151);
            this.OutSideTempValue.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.OutSideTempValue.MinimumSize = new System.Drawing.Size(1, 16);
            this.OutSideTempValue.Name = "OutSideTempValue";
            this.OutSideTempValue.Padding = new System.Windows.Forms.Padding(4);
            this.OutSideTempValue.RectColor = System.Drawing.Color.SkyBlue;
            this.OutSideTempValue.ShowText = false;
            this.OutSideTempValue.Size = new System.Drawing.Size(45, 23);
            this.OutSideTempValue.Style = Sunny.UI.UIStyle.Custom;
            this.OutSideTempValue.TabIndex = 21;
            this.OutSideTempValue.Text = "0";
            this.OutSideTempValue.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.OutSideTempValue.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.OutSideTempValue.Watermark = "";
            this.OutSideTempValue.TextChanged += new System.EventHandler(this.OutSideTempValue_TextChanged);
            // 
            // labRecoveryPoint
            // 
            this.labRecoveryPoint.AutoSize = true;
            this.labRecoveryPoint.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labRecoveryPoint.Location = new System.Drawing.Point(188, 67);
            this.labRecoveryPoint.Margin = new System.Windows.Forms.Padding(8, 8, 2, 0);
            this.labRecoveryPoint.Name = "labRecoveryPoint";
            this.labRecoveryPoint.Size = new System.Drawing.Size(44, 17);
            this.labRecoveryPoint.TabIndex = 20;
            this.labRecoveryPoint.Text = "恢复点";
            // 
            // laNTCType
            // 
            this.laNTCType.AutoSize = true;
            this.laNTCType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.laNTCType.Location = new System.Drawing.Point(16, 27);
            this.laNTCType.Margin = new System.Windows.Forms.Padding(8, 8, 2, 0);
            this.laNTCType.Name = "laNTCType";
            this.laNTCType.Size = new System.Drawing.Size(117, 17);
            this.laNTCType.TabIndex = 19;
            this.laNTCType.Text = "温度传感器NTC型号";
            // 
            // comExeNtcType
            // 
            this.comExeNtcType.BackColor = System.Drawing.SystemColors.Window;
            this.comExeNtcType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comExeNtcType.FormattingEnabled = true;
            this.comExeNtcType.Location = new System.Drawing.Point(138, 25);
            this.comExeNtcType.Margin = new System.Windows.Forms.Padding(2);
            this.comExeNtcType.Name = "comExeNtcType";
            this.comExeNtcType.Size = new System.Drawing.Size(182, 25);
            this.comExeNtcType.TabIndex = 18;
            this.comExeNtcType.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // chbEnabled
            // 
            this.chbEnabled.AutoSize = true;
            this.chbEnabled.BackColor = System.Drawing.Color.Transparent;
            this.chbEnabled.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chbEnabled.Cursor = System.Windows.Forms.Cursors.Default;
            this.chbEnabled.DownBack = null;
            this.chbEnabled.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chbEnabled.LightEffect = false;
            this.chbEnabled.Location = new System.Drawing.Point(20, 152);
            this.chbEnabled.Margin = new System.Windows.Forms.Padding(8, 16, 2, 2);
            this.chbEnabled.MouseBack = null;
            this.chbEnabled.Name = "chbEnabled";
            this.chbEnabled.NormlBack = null;
            this.chbEnabled.SelectedDownBack = null;
            this.chbEnabled.SelectedMouseBack = null;
            this.chbEnabled.SelectedNormlBack = null;
            this.chbEnabled.Size = new System.Drawing.Size(99, 21);
            this.chbEnabled.TabIndex = 0;
            this.chbEnabled.Text = "启动外温保护";
            this.chbEnabled.UseVisualStyleBackColor = false;
            this.chbEnabled.CheckedChanged += new System.EventHandler(this.chbEnabled_CheckedChanged);
            this.chbEnabled.CheckStateChanged += new System.EventHandler(this.chbEnabled_CheckStateChanged);
            this.chbEnabled.Enter += new System.EventHandler(this.UITextChanged);
            this.chbEnabled.Validated += new System.EventHandler(this.UITextChanged);
            // 
            // labProtectionPoint
            // 
            this.labProtectionPoint.AutoSize = true;
            this.labProtectionPoint.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labProtectionPoint.Location = new System.Drawing.Point(188, 92);
            this.labProtectionPoint.Margin = new System.Windows.Forms.Padding(8, 8, 2, 0);
            this.labProtectionPoint.Name = "labProtectionPoint";
            this.labProtectionPoint.Size = new System.Drawing.Size(44, 17);
            this.labProtectionPoint.TabIndex = 1;
            this.labProtectionPoint.Text = "保护点";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(302, 117);
            this.label7.Margin = new System.Windows.Forms.Padding(8, 8, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(19, 17);
            this.label7.TabIndex = 13;
            this.label7.Text = "%";
            // 
            // txtProtectionPoint
            // 
            this.txtProtectionPoint.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtProtectionPoint.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtProtectionPoint.Location = new System.Drawing.Point(255, 88);
            this.txtProtectionPoint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtProtectionPoint.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtProtectionPoint.Name = "txtProtectionPoint";
            this.txtProtectionPoint.Padding = new System.Windows.Forms.Padding(4);
            this.txtProtectionPoint.RectColor = System.Drawing.Color.SkyBlue;
            this.txtProtectionPoint.ShowText = false;
            this.txtProtectionPoint.Size = new System.Drawing.Size(45, 23);
            this.txtProtectionPoint.Style = Sunny.UI.UIStyle.Custom;
            this.txtProtectionPoint.TabIndex = 4;
            this.txtProtectionPoint.Text = "0";
            this.txtProtectionPoint.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProtectionPoint.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtProtectionPoint.Watermark = "";
            this.txtProtectionPoint.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(302, 65);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 2, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(20, 17);
            this.label6.TabIndex = 12;
            this.label6.Text = "℃";
            // 
            // labCurrentValue
            // 
            this.labCurrentValue.AutoSize = true;
            this.labCurrentValue.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labCurrentValue.Location = new System.Drawing.Point(188, 117);
            this.labCurrentValue.Margin = new System.Windows.Forms.Padding(8, 8, 2, 0);
            this.labCurrentValue.Name = "labCurrentValue";
            this.labCurrentValue.Size = new System.Drawing.Size(44, 17);
            this.labCurrentValue.TabIndex = 7;
            this.labCurrentValue.Text = "电流值";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(302, 91);
            this.label5.Margin = new System.Windows.Forms.Padding(8, 8, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(20, 17);
            this.label5.TabIndex = 11;
            this.label5.Text = "℃";
            // 
            // txtRecoveryPoint
            // 
            this.txtRecoveryPoint.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtRecoveryPoint.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRecoveryPoint.Location = new System.Drawing.Point(255, 62);
            this.txtRecoveryPoint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRecoveryPoint.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtRecoveryPoint.Name = "txtRecoveryPoint";
            this.txtRecoveryPoint.Padding = new System.Windows.Forms.Padding(4);
            this.txtRecoveryPoint.RectColor = System.Drawing.Color.SkyBlue;
            this.txtRecoveryPoint.ShowText = false;
            this.txtRecoveryPoint.Size = new System.Drawing.Size(45, 23);
            this.txtRecoveryPoint.Style = Sunny.UI.UIStyle.Custom;
            this.txtRecoveryPoint.TabIndex = 8;
            this.txtRecoveryPoint.Text = "0";
            this.txtRecoveryPoint.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtRecoveryPoint.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtRecoveryPoint.Watermark = "";
            this.txtRecoveryPoint.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // txtCurrentValue
            // 
            this.txtCurrentValue.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCurrentValue.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCurrentValue.Location = new System.Drawing.Point(255, 114);
            this.txtCurrentValue.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrentValue.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtCurrentValue.Name = "txtCurrentValue";
            this.txtCurrentValue.Padding = new System.Windows.Forms.Padding(4);
            this.txtCurrentValue.RectColor = System.Drawing.Color.SkyBlue;
            this.txtCurrentValue.ShowText = false;
            this.txtCurrentValue.Size = new System.Drawing.Size(45, 23);
            this.txtCurrentValue.Style = Sunny.UI.UIStyle.Custom;
            this.txtCurrentValue.TabIndex = 6;
            this.txtCurrentValue.Text = "0";
            this.txtCurrentValue.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentValue.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtCurrentValue.Watermark = "";
            this.txtCurrentValue.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // cabExternalNTCTenableValid
            // 
            this.cabExternalNTCTenableValid.AutoSize = true;
            this.cabExternalNTCTenableValid.BackColor = System.Drawing.Color.Transparent;
            this.cabExternalNTCTenableValid.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.cabExternalNTCTenableValid.DownBack = null;
            this.cabExternalNTCTenableValid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cabExternalNTCTenableValid.LightEffect = false;
            this.cabExternalNTCTenableValid.Location = new System.Drawing.Point(16, 19);
            this.cabExternalNTCTenableValid.Margin = new System.Windows.Forms.Padding(8, 16, 2, 2);
            this.cabExternalNTCTenableValid.MouseBack = null;
            this.cabExternalNTCTenableValid.Name = "cabExternalNTCTenableValid";
            this.cabExternalNTCTenableValid.NormlBack = null;
            this.cabExternalNTCTenableValid.SelectedDownBack = null;
            this.cabExternalNTCTenableValid.SelectedMouseBack = null;
            this.cabExternalNTCTenableValid.SelectedNormlBack = null;
            this.cabExternalNTCTenableValid.Size = new System.Drawing.Size(123, 21);
            this.cabExternalNTCTenableValid.TabIndex = 31;
            this.cabExternalNTCTenableValid.Text = "允许使用外部温控";
            this.cabExternalNTCTenableValid.UseVisualStyleBackColor = false;
            this.cabExternalNTCTenableValid.CheckedChanged += new System.EventHandler(this.cabExternalNTCTenableValid_CheckedChanged);
            // 
            // chart1
            // 
            this.chart1.BackColor = System.Drawing.Color.Silver;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(368, 18);
            this.chart1.Margin = new System.Windows.Forms.Padding(2);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart1.Series.Add(series1);
            this.chart1.Size = new System.Drawing.Size(628, 160);
            this.chart1.TabIndex = 10;
            this.chart1.Text = "chart1";
            this.chart1.Click += new System.EventHandler(this.txtRecoveryPointInside_Click);
            // 
            // chart2
            // 
            this.chart2.BackColor = System.Drawing.Color.Silver;
            chartArea2.Name = "ChartArea1";
            this.chart2.ChartAreas.Add(chartArea2);
            legend2.Name = "Legend1";
            this.chart2.Legends.Add(legend2);
            this.chart2.Location = new System.Drawing.Point(368, 188);
            this.chart2.Margin = new System.Windows.Forms.Padding(2);
            this.chart2.Name = "chart2";
            series2.ChartArea = "ChartArea1";
            series2.Legend = "Legend1";
            series2.Name = "Series1";
            this.chart2.Series.Add(series2);
            this.chart2.Size = new System.Drawing.Size(628, 160);
            this.chart2.TabIndex = 11;
            this.chart2.Text = "chart2";
            this.chart2.Click += new System.EventHandler(this.chart2_Click);
            // 
            // chart3
            // 
            this.chart3.BackColor = System.Drawing.Color.Silver;
            chartArea3.Name = "ChartArea1";
            this.chart3.ChartAreas.Add(chartArea3);
            legend3.Name = "Legend1";
            this.chart3.Legends.Add(legend3);
            this.chart3.Location = new System.Drawing.Point(368, 358);
            this.chart3.Margin = new System.Windows.Forms.Padding(2);
            this.chart3.Name = "chart3";
            series3.ChartArea = "ChartArea1";
            series3.Legend = "Legend1";
            series3.Name = "Series1";
            this.chart3.Series.Add(series3);
            this.chart3.Size = new System.Drawing.Size(628, 160);
            this.chart3.TabIndex = 12;
            this.chart3.Text = "chart3";
            // 
            // FrmOTPSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1016, 536);
            this.Controls.Add(this.chart3);
            this.Controls.Add(this.chart2);
            this.Controls.Add(this.chart1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FrmOTPSetup";
            this.Text = "温度保护设置";
            this.Load += new System.EventHandler(this.FrmOTPSetup_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grInternalTemperatureProtectionSet.ResumeLayout(false);
            this.grInternalTemperatureProtectionSet.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grbWarningTime.ResumeLayout(false);
            this.grbWarningTime.PerformLayout();
            this.rbSetting.ResumeLayout(false);
            this.rbSetting.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart3)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private Sunny.UI.UITextBox txtCurrentValue;
        private Sunny.UI.UITextBox txtRecoveryPoint;
        private System.Windows.Forms.Label labCurrentValue;
        private CCWin.SkinControl.SkinCheckBox chbEnabled;
        private Sunny.UI.UITextBox txtProtectionPoint;
        private System.Windows.Forms.Label labProtectionPoint;
        private System.Windows.Forms.GroupBox rbSetting;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.ComboBox comExeNtcType;
        private System.Windows.Forms.Label laNTCType;
        private System.Windows.Forms.Label labRecoveryPoint;
        private System.Windows.Forms.GroupBox grInternalTemperatureProtectionSet;
        private System.Windows.Forms.Label labInternalRecoveryPoint;
        private System.Windows.Forms.Label labInternalNTCType;
        private System.Windows.Forms.ComboBox comIntNtcType;
        private CCWin.SkinControl.SkinCheckBox chbInternalTempProtectEnable;
        private System.Windows.Forms.Label labInProtectionPoint;
        private System.Windows.Forms.Label label4;
        private Sunny.UI.UITextBox txtProtectionPointInternal;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labInCurrentValue;
        private System.Windows.Forms.Label label10;
        private Sunny.UI.UITextBox txtRecoveryPointInternal;
        private Sunny.UI.UITextBox txtCurrentValueInternal;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart2;
        private System.Windows.Forms.Label labLowTempProtectionPoint;
        private Sunny.UI.UITextBox txtActionPointInternal;
        private System.Windows.Forms.Label labLowTempPower;
        private Sunny.UI.UITextBox txtCurrentValueLowTemp;
        private CCWin.SkinControl.SkinCheckBox chbInternalLowTempProtectEnable;
        private System.Windows.Forms.GroupBox grbWarningTime;
        private System.Windows.Forms.RadioButton radioDropDown;
        private System.Windows.Forms.Label labNTCconnectposition;
        private System.Windows.Forms.RadioButton radioPullUp;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labBiasResistor;
        private Sunny.UI.UITextBox txtIntBiasResistor;
        private Sunny.UI.UITextBox OutSideTempValue;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button ButtReadInternalTemp;
        private Sunny.UI.UITextBox InSideTempValue;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button buttReadExpTemp;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart3;
        private Sunny.UI.UITextBox txtPullBiasResistor;
        private System.Windows.Forms.Label labResBios;
        private CCWin.SkinControl.SkinCheckBox cabExternalNTCTenableValid;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label labNTCLocation;
    }
}
