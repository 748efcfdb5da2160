namespace ProgramTool.Forms
{
    partial class FrmOLCSetup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOLCSetup));
            this.chbEnabled = new CCWin.SkinControl.SkinCheckBox();
            this.labOLCRunTime = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.uiTextBox2 = new Sunny.UI.UITextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.labOutputPower = new System.Windows.Forms.Label();
            this.labRunTime = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRunTime12 = new Sunny.UI.UITextBox();
            this.txtRunTime15 = new Sunny.UI.UITextBox();
            this.txtRunTime6 = new Sunny.UI.UITextBox();
            this.txtRunTime9 = new Sunny.UI.UITextBox();
            this.txtRunTime3 = new Sunny.UI.UITextBox();
            this.txtRunTime13 = new Sunny.UI.UITextBox();
            this.txtRunTime10 = new Sunny.UI.UITextBox();
            this.txtRunTime14 = new Sunny.UI.UITextBox();
            this.txtRunTime4 = new Sunny.UI.UITextBox();
            this.txtRunTime16 = new Sunny.UI.UITextBox();
            this.txtRunTime11 = new Sunny.UI.UITextBox();
            this.txtRunTime5 = new Sunny.UI.UITextBox();
            this.txtRunTime7 = new Sunny.UI.UITextBox();
            this.txtRunTime1 = new Sunny.UI.UITextBox();
            this.txtRunTime8 = new Sunny.UI.UITextBox();
            this.txtRunTime2 = new Sunny.UI.UITextBox();
            this.txtOutputPower12 = new Sunny.UI.UITextBox();
            this.txtOutputPower15 = new Sunny.UI.UITextBox();
            this.txtOutputPower6 = new Sunny.UI.UITextBox();
            this.txtOutputPower9 = new Sunny.UI.UITextBox();
            this.txtOutputPower3 = new Sunny.UI.UITextBox();
            this.txtOutputPower13 = new Sunny.UI.UITextBox();
            this.txtOutputPower10 = new Sunny.UI.UITextBox();
            this.txtOutputPower14 = new Sunny.UI.UITextBox();
            this.txtOutputPower4 = new Sunny.UI.UITextBox();
            this.txtOutputPower16 = new Sunny.UI.UITextBox();
            this.txtOutputPower11 = new Sunny.UI.UITextBox();
            this.txtOutputPower5 = new Sunny.UI.UITextBox();
            this.txtOutputPower7 = new Sunny.UI.UITextBox();
            this.txtOutputPower1 = new Sunny.UI.UITextBox();
            this.txtOutputPower8 = new Sunny.UI.UITextBox();
            this.txtOutputPower2 = new Sunny.UI.UITextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.uiTextBox1 = new Sunny.UI.UITextBox();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.grbSetting = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.grbSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // chbEnabled
            // 
            this.chbEnabled.AutoSize = true;
            this.chbEnabled.BackColor = System.Drawing.Color.Transparent;
            this.chbEnabled.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chbEnabled.DownBack = null;
            this.chbEnabled.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chbEnabled.LightEffect = false;
            this.chbEnabled.Location = new System.Drawing.Point(20, 22);
            this.chbEnabled.Margin = new System.Windows.Forms.Padding(8, 16, 2, 2);
            this.chbEnabled.MouseBack = null;
            this.chbEnabled.Name = "chbEnabled";
            this.chbEnabled.NormlBack = null;
            this.chbEnabled.SelectedDownBack = null;
            this.chbEnabled.SelectedMouseBack = null;
            this.chbEnabled.SelectedNormlBack = null;
            this.chbEnabled.Size = new System.Drawing.Size(99, 21);
            this.chbEnabled.TabIndex = 0;
            this.chbEnabled.Text = "启动光衰补偿";
            this.chbEnabled.UseVisualStyleBackColor = false;
            this.chbEnabled.CheckedChanged += new System.EventHandler(this.chbEnabled_CheckedChanged);
            this.chbEnabled.CheckStateChanged += new System.EventHandler(this.chbEnabled_CheckStateChanged);
            this.chbEnabled.Enter += new System.EventHandler(this.UITextChanged);
            this.chbEnabled.Validated += new System.EventHandler(this.UITextChanged);
            // 
            // labOLCRunTime
            // 
            this.labOLCRunTime.AutoSize = true;
            this.labOLCRunTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labOLCRunTime.Location = new System.Drawing.Point(36, 51);
            this.labOLCRunTime.Margin = new System.Windows.Forms.Padding(8, 8, 2, 0);
            this.labOLCRunTime.Name = "labOLCRunTime";
            this.labOLCRunTime.Size = new System.Drawing.Size(80, 17);
            this.labOLCRunTime.TabIndex = 1;
            this.labOLCRunTime.Text = "光衰运行时长";
            this.labOLCRunTime.Click += new System.EventHandler(this.labOLCRunTime_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(195, 50);
            this.label2.Margin = new System.Windows.Forms.Padding(0, 8, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 17);
            this.label2.TabIndex = 3;
            this.label2.Text = "h";
            // 
            // uiTextBox2
            // 
            this.uiTextBox2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox2.Enabled = false;
            this.uiTextBox2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox2.Location = new System.Drawing.Point(138, 47);
            this.uiTextBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uiTextBox2.MinimumSize = new System.Drawing.Size(1, 16);
            this.uiTextBox2.Name = "uiTextBox2";
            this.uiTextBox2.Padding = new System.Windows.Forms.Padding(4);
            this.uiTextBox2.RectColor = System.Drawing.Color.SkyBlue;
            this.uiTextBox2.ShowText = false;
            this.uiTextBox2.Size = new System.Drawing.Size(55, 23);
            this.uiTextBox2.Style = Sunny.UI.UIStyle.Custom;
            this.uiTextBox2.TabIndex = 4;
            this.uiTextBox2.Text = "0";
            this.uiTextBox2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiTextBox2.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.uiTextBox2.Watermark = "";
            this.uiTextBox2.TextChanged += new System.EventHandler(this.uiTextBox2_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(270, 50);
            this.label3.Margin = new System.Windows.Forms.Padding(0, 8, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 17);
            this.label3.TabIndex = 5;
            this.label3.Text = "min";
            // 
            // labOutputPower
            // 
            this.labOutputPower.AutoSize = true;
            this.labOutputPower.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labOutputPower.Location = new System.Drawing.Point(36, 83);
            this.labOutputPower.Margin = new System.Windows.Forms.Padding(8, 8, 2, 0);
            this.labOutputPower.Name = "labOutputPower";
            this.labOutputPower.Size = new System.Drawing.Size(56, 17);
            this.labOutputPower.TabIndex = 50;
            this.labOutputPower.Text = "输出功率";
            // 
            // labRunTime
            // 
            this.labRunTime.AutoSize = true;
            this.labRunTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labRunTime.Location = new System.Drawing.Point(36, 112);
            this.labRunTime.Margin = new System.Windows.Forms.Padding(8, 8, 2, 0);
            this.labRunTime.Name = "labRunTime";
            this.labRunTime.Size = new System.Drawing.Size(56, 17);
            this.labRunTime.TabIndex = 50;
            this.labRunTime.Text = "运行时间";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(902, 112);
            this.label4.Margin = new System.Windows.Forms.Padding(0, 8, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 17);
            this.label4.TabIndex = 106;
            this.label4.Text = "(kh)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(903, 82);
            this.label1.Margin = new System.Windows.Forms.Padding(0, 8, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 17);
            this.label1.TabIndex = 105;
            this.label1.Text = "(%)";
            // 
            // txtRunTime12
            // 
            this.txtRunTime12.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRunTime12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRunTime12.Location = new System.Drawing.Point(666, 109);
            this.txtRunTime12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRunTime12.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtRunTime12.Name = "txtRunTime12";
            this.txtRunTime12.Padding = new System.Windows.Forms.Padding(4);
            this.txtRunTime12.RectColor = System.Drawing.Color.SkyBlue;
            this.txtRunTime12.ShowText = false;
            this.txtRunTime12.Size = new System.Drawing.Size(42, 23);
            this.txtRunTime12.Style = Sunny.UI.UIStyle.Custom;
            this.txtRunTime12.TabIndex = 96;
            this.txtRunTime12.TagString = "";
            this.txtRunTime12.Text = "0";
            this.txtRunTime12.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtRunTime12.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtRunTime12.Watermark = "";
            this.txtRunTime12.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // txtRunTime15
            // 
            this.txtRunTime15.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRunTime15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRunTime15.Location = new System.Drawing.Point(810, 109);
            this.txtRunTime15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRunTime15.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtRunTime15.Name = "txtRunTime15";
            this.txtRunTime15.Padding = new System.Windows.Forms.Padding(4);
            this.txtRunTime15.RectColor = System.Drawing.Color.SkyBlue;
            this.txtRunTime15.ShowText = false;
            this.txtRunTime15.Size = new System.Drawing.Size(42, 23);
            this.txtRunTime15.Style = Sunny.UI.UIStyle.Custom;
            this.txtRunTime15.TabIndex = 99;
            this.txtRunTime15.TagString = "";
            this.txtRunTime15.Text = "0";
            this.txtRunTime15.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtRunTime15.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtRunTime15.Watermark = "";
            this.txtRunTime15.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // txtRunTime6
            // 
            this.txtRunTime6.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRunTime6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRunTime6.Location = new System.Drawing.Point(377, 109);
            this.txtRunTime6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRunTime6.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtRunTime6.Name = "txtRunTime6";
            this.txtRunTime6.Padding = new System.Windows.Forms.Padding(4);
            this.txtRunTime6.RectColor = System.Drawing.Color.SkyBlue;
            this.txtRunTime6.ShowText = false;
            this.txtRunTime6.Size = new System.Drawing.Size(42, 23);
            this.txtRunTime6.Style = Sunny.UI.UIStyle.Custom;
            this.txtRunTime6.TabIndex = 90;
            this.txtRunTime6.TagString = "";
            this.txtRunTime6.Text = "0";
            this.txtRunTime6.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtRunTime6.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtRunTime6.Watermark = "";
            this.txtRunTime6.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // txtRunTime9
            // 
            this.txtRunTime9.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRunTime9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRunTime9.Location = new System.Drawing.Point(522, 109);
            this.txtRunTime9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRunTime9.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtRunTime9.Name = "txtRunTime9";
            this.txtRunTime9.Padding = new System.Windows.Forms.Padding(4);
            this.txtRunTime9.RectColor = System.Drawing.Color.SkyBlue;
            this.txtRunTime9.ShowText = false;
            this.txtRunTime9.Size = new System.Drawing.Size(42, 23);
            this.txtRunTime9.Style = Sunny.UI.UIStyle.Custom;
            this.txtRunTime9.TabIndex = 93;
            this.txtRunTime9.TagString = "";
            this.txtRunTime9.Text = "0";
            this.txtRunTime9.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtRunTime9.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtRunTime9.Watermark = "";
            this.txtRunTime9.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // txtRunTime3
            // 
            this.txtRunTime3.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRunTime3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRunTime3.Location = new System.Drawing.Point(234, 109);
            this.txtRunTime3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRunTime3.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtRunTime3.Name = "txtRunTime3";
            this.txtRunTime3.Padding = new System.Windows.Forms.Padding(4);
            this.txtRunTime3.RectColor = System.Drawing.Color.SkyBlue;
            this.txtRunTime3.ShowText = false;
            this.txtRunTime3.Size = new System.Drawing.Size(42, 23);
            this.txtRunTime3.Style = Sunny.UI.UIStyle.Custom;
            this.txtRunTime3.TabIndex = 87;
            this.txtRunTime3.TagString = "";
            this.txtRunTime3.Text = "0";
            this.txtRunTime3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtRunTime3.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtRunTime3.Watermark = "";
            this.txtRunTime3.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // txtRunTime13
            // 
            this.txtRunTime13.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRunTime13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRunTime13.Location = new System.Drawing.Point(714, 109);
            this.txtRunTime13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRunTime13.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtRunTime13.Name = "txtRunTime13";
            this.txtRunTime13.Padding = new System.Windows.Forms.Padding(4);
            this.txtRunTime13.RectColor = System.Drawing.Color.SkyBlue;
            this.txtRunTime13.ShowText = false;
            this.txtRunTime13.Size = new System.Drawing.Size(42, 23);
            this.txtRunTime13.Style = Sunny.UI.UIStyle.Custom;
            this.txtRunTime13.TabIndex = 97;
            this.txtRunTime13.TagString = "";
            this.txtRunTime13.Text = "0";
            this.txtRunTime13.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtRunTime13.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtRunTime13.Watermark = "";
            this.txtRunTime13.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // txtRunTime10
            // 
            this.txtRunTime10.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRunTime10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRunTime10.Location = new System.Drawing.Point(570, 109);
            this.txtRunTime10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRunTime10.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtRunTime10.Name = "txtRunTime10";
            this.txtRunTime10.Padding = new System.Windows.Forms.Padding(4);
            this.txtRunTime10.RectColor = System.Drawing.Color.SkyBlue;
            this.txtRunTime10.ShowText = false;
            this.txtRunTime10.Size = new System.Drawing.Size(42, 23);
            this.txtRunTime10.Style = Sunny.UI.UIStyle.Custom;
            this.txtRunTime10.TabIndex = 94;
            this.txtRunTime10.TagString = "";
            this.txtRunTime10.Text = "0";
            this.txtRunTime10.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtRunTime10.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtRunTime10.Watermark = "";
            this.txtRunTime10.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // txtRunTime14
            // 
            this.txtRunTime14.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRunTime14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRunTime14.Location = new System.Drawing.Point(762, 109);
            this.txtRunTime14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRunTime14.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtRunTime14.Name = "txtRunTime14";
            this.txtRunTime14.Padding = new System.Windows.Forms.Padding(4);
            this.txtRunTime14.RectColor = System.Drawing.Color.SkyBlue;
            this.txtRunTime14.ShowText = false;
            this.txtRunTime14.Size = new System.Drawing.Size(42, 23);
            this.txtRunTime14.Style = Sunny.UI.UIStyle.Custom;
            this.txtRunTime14.TabIndex = 98;
            this.txtRunTime14.TagString = "";
            this.txtRunTime14.Text = "0";
            this.txtRunTime14.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtRunTime14.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtRunTime14.Watermark = "";
            this.txtRunTime14.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // txtRunTime4
            // 
            this.txtRunTime4.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRunTime4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRunTime4.Location = new System.Drawing.Point(282, 109);
            this.txtRunTime4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRunTime4.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtRunTime4.Name = "txtRunTime4";
            this.txtRunTime4.Padding = new System.Windows.Forms.Padding(4);
            this.txtRunTime4.RectColor = System.Drawing.Color.SkyBlue;
            this.txtRunTime4.ShowText = false;
            this.txtRunTime4.Size = new System.Drawing.Size(42, 23);
            this.txtRunTime4.Style = Sunny.UI.UIStyle.Custom;
            this.txtRunTime4.TabIndex = 88;
            this.txtRunTime4.TagString = "";
            this.txtRunTime4.Text = "0";
            this.txtRunTime4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtRunTime4.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtRunTime4.Watermark = "";
            this.txtRunTime4.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // txtRunTime16
            // 
            this.txtRunTime16.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRunTime16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRunTime16.Location = new System.Drawing.Point(858, 109);
            this.txtRunTime16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRunTime16.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtRunTime16.Name = "txtRunTime16";
            this.txtRunTime16.Padding = new System.Windows.Forms.Padding(4);
            this.txtRunTime16.RectColor = System.Drawing.Color.SkyBlue;
            this.txtRunTime16.ShowText = false;
            this.txtRunTime16.Size = new System.Drawing.Size(42, 23);
            this.txtRunTime16.Style = Sunny.UI.UIStyle.Custom;
            this.txtRunTime16.TabIndex = 100;
            this.txtRunTime16.TagString = "";
            this.txtRunTime16.Text = "0";
            this.txtRunTime16.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtRunTime16.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtRunTime16.Watermark = "";
            this.txtRunTime16.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // txtRunTime11
            // 
            this.txtRunTime11.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRunTime11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRunTime11.Location = new System.Drawing.Point(618, 109);
            this.txtRunTime11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRunTime11.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtRunTime11.Name = "txtRunTime11";
            this.txtRunTime11.Padding = new System.Windows.Forms.Padding(4);
            this.txtRunTime11.RectColor = System.Drawing.Color.SkyBlue;
            this.txtRunTime11.ShowText = false;
            this.txtRunTime11.Size = new System.Drawing.Size(42, 23);
            this.txtRunTime11.Style = Sunny.UI.UIStyle.Custom;
            this.txtRunTime11.TabIndex = 95;
            this.txtRunTime11.TagString = "";
            this.txtRunTime11.Text = "0";
            this.txtRunTime11.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtRunTime11.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtRunTime11.Watermark = "";
            this.txtRunTime11.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // txtRunTime5
            // 
            this.txtRunTime5.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRunTime5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRunTime5.Location = new System.Drawing.Point(330, 109);
            this.txtRunTime5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRunTime5.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtRunTime5.Name = "txtRunTime5";
            this.txtRunTime5.Padding = new System.Windows.Forms.Padding(4);
            this.txtRunTime5.RectColor = System.Drawing.Color.SkyBlue;
            this.txtRunTime5.ShowText = false;
            this.txtRunTime5.Size = new System.Drawing.Size(42, 23);
            this.txtRunTime5.Style = Sunny.UI.UIStyle.Custom;
            this.txtRunTime5.TabIndex = 89;
            this.txtRunTime5.TagString = "";
            this.txtRunTime5.Text = "0";
            this.txtRunTime5.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtRunTime5.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtRunTime5.Watermark = "";
            this.txtRunTime5.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // txtRunTime7
            // 
            this.txtRunTime7.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRunTime7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRunTime7.Location = new System.Drawing.Point(426, 109);
            this.txtRunTime7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRunTime7.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtRunTime7.Name = "txtRunTime7";
            this.txtRunTime7.Padding = new System.Windows.Forms.Padding(4);
            this.txtRunTime7.RectColor = System.Drawing.Color.SkyBlue;
            this.txtRunTime7.ShowText = false;
            this.txtRunTime7.Size = new System.Drawing.Size(42, 23);
            this.txtRunTime7.Style = Sunny.UI.UIStyle.Custom;
            this.txtRunTime7.TabIndex = 91;
            this.txtRunTime7.TagString = "";
            this.txtRunTime7.Text = "0";
            this.txtRunTime7.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtRunTime7.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtRunTime7.Watermark = "";
            this.txtRunTime7.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // txtRunTime1
            // 
            this.txtRunTime1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRunTime1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRunTime1.Location = new System.Drawing.Point(138, 109);
            this.txtRunTime1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRunTime1.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtRunTime1.Name = "txtRunTime1";
            this.txtRunTime1.Padding = new System.Windows.Forms.Padding(4);
            this.txtRunTime1.RectColor = System.Drawing.Color.SkyBlue;
            this.txtRunTime1.ShowText = false;
            this.txtRunTime1.Size = new System.Drawing.Size(42, 23);
            this.txtRunTime1.Style = Sunny.UI.UIStyle.Custom;
            this.txtRunTime1.TabIndex = 85;
            this.txtRunTime1.TagString = "";
            this.txtRunTime1.Text = "0";
            this.txtRunTime1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtRunTime1.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtRunTime1.Watermark = "";
            this.txtRunTime1.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // txtRunTime8
            // 
            this.txtRunTime8.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRunTime8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRunTime8.Location = new System.Drawing.Point(474, 109);
            this.txtRunTime8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRunTime8.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtRunTime8.Name = "txtRunTime8";
            this.txtRunTime8.Padding = new System.Windows.Forms.Padding(4);
            this.txtRunTime8.RectColor = System.Drawing.Color.SkyBlue;
            this.txtRunTime8.ShowText = false;
            this.txtRunTime8.Size = new System.Drawing.Size(42, 23);
            this.txtRunTime8.Style = Sunny.UI.UIStyle.Custom;
            this.txtRunTime8.TabIndex = 92;
            this.txtRunTime8.TagString = "";
            this.txtRunTime8.Text = "0";
            this.txtRunTime8.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtRunTime8.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtRunTime8.Watermark = "";
            this.txtRunTime8.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // txtRunTime2
            // 
            this.txtRunTime2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRunTime2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRunTime2.Location = new System.Drawing.Point(186, 109);
            this.txtRunTime2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRunTime2.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtRunTime2.Name = "txtRunTime2";
            this.txtRunTime2.Padding = new System.Windows.Forms.Padding(4);
            this.txtRunTime2.RectColor = System.Drawing.Color.SkyBlue;
            this.txtRunTime2.ShowText = false;
            this.txtRunTime2.Size = new System.Drawing.Size(42, 23);
            this.txtRunTime2.Style = Sunny.UI.UIStyle.Custom;
            this.txtRunTime2.TabIndex = 86;
            this.txtRunTime2.TagString = "";
            this.txtRunTime2.Text = "0";
            this.txtRunTime2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtRunTime2.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtRunTime2.Watermark = "";
            this.txtRunTime2.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // txtOutputPower12
            // 
            this.txtOutputPower12.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOutputPower12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOutputPower12.Location = new System.Drawing.Point(666, 80);
            this.txtOutputPower12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOutputPower12.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtOutputPower12.Name = "txtOutputPower12";
            this.txtOutputPower12.Padding = new System.Windows.Forms.Padding(4);
            this.txtOutputPower12.RectColor = System.Drawing.Color.SkyBlue;
            this.txtOutputPower12.ShowText = false;
            this.txtOutputPower12.Size = new System.Drawing.Size(42, 23);
            this.txtOutputPower12.Style = Sunny.UI.UIStyle.Custom;
            this.txtOutputPower12.TabIndex = 75;
            this.txtOutputPower12.TagString = "";
            this.txtOutputPower12.Text = "0";
            this.txtOutputPower12.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutputPower12.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtOutputPower12.Watermark = "";
            this.txtOutputPower12.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // txtOutputPower15
            // 
            this.txtOutputPower15.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOutputPower15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOutputPower15.Location = new System.Drawing.Point(810, 80);
            this.txtOutputPower15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOutputPower15.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtOutputPower15.Name = "txtOutputPower15";
            this.txtOutputPower15.Padding = new System.Windows.Forms.Padding(4);
            this.txtOutputPower15.RectColor = System.Drawing.Color.SkyBlue;
            this.txtOutputPower15.ShowText = false;
            this.txtOutputPower15.Size = new System.Drawing.Size(42, 23);
            this.txtOutputPower15.Style = Sunny.UI.UIStyle.Custom;
            this.txtOutputPower15.TabIndex = 78;
            this.txtOutputPower15.TagString = "";
            this.txtOutputPower15.Text = "0";
            this.txtOutputPower15.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutputPower15.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtOutputPower15.Watermark = "";
            this.txtOutputPower15.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // txtOutputPower6
            // 
            this.txtOutputPower6.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOutputPower6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOutputPower6.Location = new System.Drawing.Point(377, 80);
            this.txtOutputPower6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOutputPower6.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtOutputPower6.Name = "txtOutputPower6";
            this.txtOutputPower6.Padding = new System.Windows.Forms.Padding(4);
            this.txtOutputPower6.RectColor = System.Drawing.Color.SkyBlue;
            this.txtOutputPower6.ShowText = false;
            this.txtOutputPower6.Size = new System.Drawing.Size(42, 23);
            this.txtOutputPower6.Style = Sunny.UI.UIStyle.Custom;
            this.txtOutputPower6.TabIndex = 69;
            this.txtOutputPower6.TagString = "";
            this.txtOutputPower6.Text = "0";
            this.txtOutputPower6.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutputPower6.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtOutputPower6.Watermark = "";
            this.txtOutputPower6.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // txtOutputPower9
            // 
            this.txtOutputPower9.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOutputPower9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOutputPower9.Location = new System.Drawing.Point(522, 80);
            this.txtOutputPower9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOutputPower9.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtOutputPower9.Name = "txtOutputPower9";
            this.txtOutputPower9.Padding = new System.Windows.Forms.Padding(4);
            this.txtOutputPower9.RectColor = System.Drawing.Color.SkyBlue;
            this.txtOutputPower9.ShowText = false;
            this.txtOutputPower9.Size = new System.Drawing.Size(42, 23);
            this.txtOutputPower9.Style = Sunny.UI.UIStyle.Custom;
            this.txtOutputPower9.TabIndex = 72;
            this.txtOutputPower9.TagString = "";
            this.txtOutputPower9.Text = "0";
            this.txtOutputPower9.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutputPower9.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtOutputPower9.Watermark = "";
            this.txtOutputPower9.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // txtOutputPower3
            // 
            this.txtOutputPower3.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOutputPower3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOutputPower3.Location = new System.Drawing.Point(234, 80);
            this.txtOutputPower3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOutputPower3.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtOutputPower3.Name = "txtOutputPower3";
            this.txtOutputPower3.Padding = new System.Windows.Forms.Padding(4);
            this.txtOutputPower3.RectColor = System.Drawing.Color.SkyBlue;
            this.txtOutputPower3.ShowText = false;
            this.txtOutputPower3.Size = new System.Drawing.Size(42, 23);
            this.txtOutputPower3.Style = Sunny.UI.UIStyle.Custom;
            this.txtOutputPower3.TabIndex = 66;
            this.txtOutputPower3.TagString = "";
            this.txtOutputPower3.Text = "0";
            this.txtOutputPower3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutputPower3.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtOutputPower3.Watermark = "";
            this.txtOutputPower3.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // txtOutputPower13
            // 
            this.txtOutputPower13.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOutputPower13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOutputPower13.Location = new System.Drawing.Point(714, 80);
            this.txtOutputPower13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOutputPower13.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtOutputPower13.Name = "txtOutputPower13";
            this.txtOutputPower13.Padding = new System.Windows.Forms.Padding(4);
            this.txtOutputPower13.RectColor = System.Drawing.Color.SkyBlue;
            this.txtOutputPower13.ShowText = false;
            this.txtOutputPower13.Size = new System.Drawing.Size(42, 23);
            this.txtOutputPower13.Style = Sunny.UI.UIStyle.Custom;
            this.txtOutputPower13.TabIndex = 76;
            this.txtOutputPower13.TagString = "";
            this.txtOutputPower13.Text = "0";
            this.txtOutputPower13.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutputPower13.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtOutputPower13.Watermark = "";
            this.txtOutputPower13.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // txtOutputPower10
            // 
            this.txtOutputPower10.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOutputPower10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOutputPower10.Location = new System.Drawing.Point(570, 80);
            this.txtOutputPower10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOutputPower10.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtOutputPower10.Name = "txtOutputPower10";
            this.txtOutputPower10.Padding = new System.Windows.Forms.Padding(4);
            this.txtOutputPower10.RectColor = System.Drawing.Color.SkyBlue;
            this.txtOutputPower10.ShowText = false;
            this.txtOutputPower10.Size = new System.Drawing.Size(42, 23);
            this.txtOutputPower10.Style = Sunny.UI.UIStyle.Custom;
            this.txtOutputPower10.TabIndex = 73;
            this.txtOutputPower10.TagString = "";
            this.txtOutputPower10.Text = "0";
            this.txtOutputPower10.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutputPower10.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtOutputPower10.Watermark = "";
            this.txtOutputPower10.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // txtOutputPower14
            // 
            this.txtOutputPower14.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOutputPower14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOutputPower14.Location = new System.Drawing.Point(762, 80);
            this.txtOutputPower14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOutputPower14.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtOutputPower14.Name = "txtOutputPower14";
            this.txtOutputPower14.Padding = new System.Windows.Forms.Padding(4);
            this.txtOutputPower14.RectColor = System.Drawing.Color.SkyBlue;
            this.txtOutputPower14.ShowText = false;
            this.txtOutputPower14.Size = new System.Drawing.Size(42, 23);
            this.txtOutputPower14.Style = Sunny.UI.UIStyle.Custom;
            this.txtOutputPower14.TabIndex = 77;
            this.txtOutputPower14.TagString = "";
            this.txtOutputPower14.Text = "0";
            this.txtOutputPower14.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutputPower14.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtOutputPower14.Watermark = "";
            this.txtOutputPower14.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // txtOutputPower4
            // 
            this.txtOutputPower4.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOutputPower4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOutputPower4.Location = new System.Drawing.Point(282, 80);
            this.txtOutputPower4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOutputPower4.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtOutputPower4.Name = "txtOutputPower4";
            this.txtOutputPower4.Padding = new System.Windows.Forms.Padding(4);
            this.txtOutputPower4.RectColor = System.Drawing.Color.SkyBlue;
            this.txtOutputPower4.ShowText = false;
            this.txtOutputPower4.Size = new System.Drawing.Size(42, 23);
            this.txtOutputPower4.Style = Sunny.UI.UIStyle.Custom;
            this.txtOutputPower4.TabIndex = 67;
            this.txtOutputPower4.TagString = "";
            this.txtOutputPower4.Text = "0";
            this.txtOutputPower4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutputPower4.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtOutputPower4.Watermark = "";
            this.txtOutputPower4.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // txtOutputPower16
            // 
            this.txtOutputPower16.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOutputPower16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOutputPower16.Location = new System.Drawing.Point(858, 80);
            this.txtOutputPower16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOutputPower16.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtOutputPower16.Name = "txtOutputPower16";
            this.txtOutputPower16.Padding = new System.Windows.Forms.Padding(4);
            this.txtOutputPower16.RectColor = System.Drawing.Color.SkyBlue;
            this.txtOutputPower16.ShowText = false;
            this.txtOutputPower16.Size = new System.Drawing.Size(42, 23);
            this.txtOutputPower16.Style = Sunny.UI.UIStyle.Custom;
            this.txtOutputPower16.TabIndex = 79;
            this.txtOutputPower16.TagString = "";
            this.txtOutputPower16.Text = "0";
            this.txtOutputPower16.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutputPower16.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtOutputPower16.Watermark = "";
            this.txtOutputPower16.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // txtOutputPower11
            // 
            this.txtOutputPower11.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOutputPower11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOutputPower11.Location = new System.Drawing.Point(618, 80);
            this.txtOutputPower11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOutputPower11.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtOutputPower11.Name = "txtOutputPower11";
            this.txtOutputPower11.Padding = new System.Windows.Forms.Padding(4);
            this.txtOutputPower11.RectColor = System.Drawing.Color.SkyBlue;
            this.txtOutputPower11.ShowText = false;
            this.txtOutputPower11.Size = new System.Drawing.Size(42, 23);
            this.txtOutputPower11.Style = Sunny.UI.UIStyle.Custom;
            this.txtOutputPower11.TabIndex = 74;
            this.txtOutputPower11.TagString = "";
            this.txtOutputPower11.Text = "0";
            this.txtOutputPower11.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutputPower11.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtOutputPower11.Watermark = "";
            this.txtOutputPower11.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // txtOutputPower5
            // 
            this.txtOutputPower5.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOutputPower5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOutputPower5.Location = new System.Drawing.Point(330, 80);
            this.txtOutputPower5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOutputPower5.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtOutputPower5.Name = "txtOutputPower5";
            this.txtOutputPower5.Padding = new System.Windows.Forms.Padding(4);
            this.txtOutputPower5.RectColor = System.Drawing.Color.SkyBlue;
            this.txtOutputPower5.ShowText = false;
            this.txtOutputPower5.Size = new System.Drawing.Size(42, 23);
            this.txtOutputPower5.Style = Sunny.UI.UIStyle.Custom;
            this.txtOutputPower5.TabIndex = 68;
            this.txtOutputPower5.TagString = "";
            this.txtOutputPower5.Text = "0";
            this.txtOutputPower5.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutputPower5.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtOutputPower5.Watermark = "";
            this.txtOutputPower5.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // txtOutputPower7
            // 
            this.txtOutputPower7.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOutputPower7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOutputPower7.Location = new System.Drawing.Point(426, 80);
            this.txtOutputPower7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOutputPower7.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtOutputPower7.Name = "txtOutputPower7";
            this.txtOutputPower7.Padding = new System.Windows.Forms.Padding(4);
            this.txtOutputPower7.RectColor = System.Drawing.Color.SkyBlue;
            this.txtOutputPower7.ShowText = false;
            this.txtOutputPower7.Size = new System.Drawing.Size(42, 23);
            this.txtOutputPower7.Style = Sunny.UI.UIStyle.Custom;
            this.txtOutputPower7.TabIndex = 70;
            this.txtOutputPower7.TagString = "";
            this.txtOutputPower7.Text = "0";
            this.txtOutputPower7.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutputPower7.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtOutputPower7.Watermark = "";
            this.txtOutputPower7.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // txtOutputPower1
            // 
            this.txtOutputPower1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOutputPower1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOutputPower1.Location = new System.Drawing.Point(138, 80);
            this.txtOutputPower1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOutputPower1.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtOutputPower1.Name = "txtOutputPower1";
            this.txtOutputPower1.Padding = new System.Windows.Forms.Padding(4);
            this.txtOutputPower1.RectColor = System.Drawing.Color.SkyBlue;
            this.txtOutputPower1.ShowText = false;
            this.txtOutputPower1.Size = new System.Drawing.Size(42, 23);
            this.txtOutputPower1.Style = Sunny.UI.UIStyle.Custom;
            this.txtOutputPower1.TabIndex = 64;
            this.txtOutputPower1.TagString = "";
            this.txtOutputPower1.Text = "0";
            this.txtOutputPower1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutputPower1.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtOutputPower1.Watermark = "";
            this.txtOutputPower1.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // txtOutputPower8
            // 
            this.txtOutputPower8.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOutputPower8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOutputPower8.Location = new System.Drawing.Point(474, 80);
            this.txtOutputPower8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOutputPower8.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtOutputPower8.Name = "txtOutputPower8";
            this.txtOutputPower8.Padding = new System.Windows.Forms.Padding(4);
            this.txtOutputPower8.RectColor = System.Drawing.Color.SkyBlue;
            this.txtOutputPower8.ShowText = false;
            this.txtOutputPower8.Size = new System.Drawing.Size(42, 23);
            this.txtOutputPower8.Style = Sunny.UI.UIStyle.Custom;
            this.txtOutputPower8.TabIndex = 71;
            this.txtOutputPower8.TagString = "";
            this.txtOutputPower8.Text = "0";
            this.txtOutputPower8.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutputPower8.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtOutputPower8.Watermark = "";
            this.txtOutputPower8.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // txtOutputPower2
            // 
            this.txtOutputPower2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOutputPower2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOutputPower2.Location = new System.Drawing.Point(186, 80);
            this.txtOutputPower2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOutputPower2.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtOutputPower2.Name = "txtOutputPower2";
            this.txtOutputPower2.Padding = new System.Windows.Forms.Padding(4);
            this.txtOutputPower2.RectColor = System.Drawing.Color.SkyBlue;
            this.txtOutputPower2.ShowText = false;
            this.txtOutputPower2.Size = new System.Drawing.Size(42, 23);
            this.txtOutputPower2.Style = Sunny.UI.UIStyle.Custom;
            this.txtOutputPower2.TabIndex = 65;
            this.txtOutputPower2.TagString = "";
            this.txtOutputPower2.Text = "0";
            this.txtOutputPower2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutputPower2.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtOutputPower2.Watermark = "";
            this.txtOutputPower2.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.SkyBlue;
            this.button1.Location = new System.Drawing.Point(308, 46);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(65, 25);
            this.button1.TabIndex = 9;
            this.button1.Text = "Read";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // uiTextBox1
            // 
            this.uiTextBox1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox1.Enabled = false;
            this.uiTextBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox1.Location = new System.Drawing.Point(213, 47);
            this.uiTextBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uiTextBox1.MinimumSize = new System.Drawing.Size(1, 16);
            this.uiTextBox1.Name = "uiTextBox1";
            this.uiTextBox1.Padding = new System.Windows.Forms.Padding(4);
            this.uiTextBox1.RectColor = System.Drawing.Color.SkyBlue;
            this.uiTextBox1.ShowText = false;
            this.uiTextBox1.Size = new System.Drawing.Size(55, 23);
            this.uiTextBox1.Style = Sunny.UI.UIStyle.Custom;
            this.uiTextBox1.TabIndex = 5;
            this.uiTextBox1.Text = "0";
            this.uiTextBox1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiTextBox1.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.uiTextBox1.Watermark = "";
            this.uiTextBox1.TextChanged += new System.EventHandler(this.uiTextBox1_TextChanged);
            // 
            // chart1
            // 
            this.chart1.BackColor = System.Drawing.Color.Silver;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(16, 170);
            this.chart1.Margin = new System.Windows.Forms.Padding(2);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart1.Series.Add(series1);
            this.chart1.Size = new System.Drawing.Size(980, 348);
            this.chart1.TabIndex = 8;
            this.chart1.Text = "chart1";
            this.chart1.Click += new System.EventHandler(this.chart1_Click);
            // 
            // grbSetting
            // 
            this.grbSetting.Controls.Add(this.chbEnabled);
            this.grbSetting.Controls.Add(this.button1);
            this.grbSetting.Controls.Add(this.label4);
            this.grbSetting.Controls.Add(this.label3);
            this.grbSetting.Controls.Add(this.labOutputPower);
            this.grbSetting.Controls.Add(this.labOLCRunTime);
            this.grbSetting.Controls.Add(this.txtOutputPower1);
            this.grbSetting.Controls.Add(this.uiTextBox1);
            this.grbSetting.Controls.Add(this.txtOutputPower6);
            this.grbSetting.Controls.Add(this.label2);
            this.grbSetting.Controls.Add(this.txtRunTime4);
            this.grbSetting.Controls.Add(this.uiTextBox2);
            this.grbSetting.Controls.Add(this.label1);
            this.grbSetting.Controls.Add(this.txtOutputPower7);
            this.grbSetting.Controls.Add(this.txtOutputPower9);
            this.grbSetting.Controls.Add(this.txtRunTime14);
            this.grbSetting.Controls.Add(this.txtOutputPower15);
            this.grbSetting.Controls.Add(this.txtRunTime16);
            this.grbSetting.Controls.Add(this.labRunTime);
            this.grbSetting.Controls.Add(this.txtOutputPower8);
            this.grbSetting.Controls.Add(this.txtOutputPower3);
            this.grbSetting.Controls.Add(this.txtOutputPower5);
            this.grbSetting.Controls.Add(this.txtOutputPower12);
            this.grbSetting.Controls.Add(this.txtRunTime10);
            this.grbSetting.Controls.Add(this.txtRunTime12);
            this.grbSetting.Controls.Add(this.txtRunTime11);
            this.grbSetting.Controls.Add(this.txtOutputPower13);
            this.grbSetting.Controls.Add(this.txtOutputPower2);
            this.grbSetting.Controls.Add(this.txtRunTime2);
            this.grbSetting.Controls.Add(this.txtOutputPower11);
            this.grbSetting.Controls.Add(this.txtRunTime15);
            this.grbSetting.Controls.Add(this.txtRunTime13);
            this.grbSetting.Controls.Add(this.txtOutputPower10);
            this.grbSetting.Controls.Add(this.txtRunTime5);
            this.grbSetting.Controls.Add(this.txtRunTime8);
            this.grbSetting.Controls.Add(this.txtOutputPower16);
            this.grbSetting.Controls.Add(this.txtRunTime6);
            this.grbSetting.Controls.Add(this.txtRunTime3);
            this.grbSetting.Controls.Add(this.txtOutputPower14);
            this.grbSetting.Controls.Add(this.txtRunTime7);
            this.grbSetting.Controls.Add(this.txtRunTime1);
            this.grbSetting.Controls.Add(this.txtOutputPower4);
            this.grbSetting.Controls.Add(this.txtRunTime9);
            this.grbSetting.Location = new System.Drawing.Point(16, 10);
            this.grbSetting.Name = "grbSetting";
            this.grbSetting.Size = new System.Drawing.Size(980, 146);
            this.grbSetting.TabIndex = 9;
            this.grbSetting.TabStop = false;
            this.grbSetting.Text = "光衰补偿设置";
            this.grbSetting.Enter += new System.EventHandler(this.grbSetting_Enter);
            // 
            // FrmOLCSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1016, 536);
            this.Controls.Add(this.grbSetting);
            this.Controls.Add(this.chart1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FrmOLCSetup";
            this.Text = "光衰补偿设置";
            this.Load += new System.EventHandler(this.FrmOLCSetup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.grbSetting.ResumeLayout(false);
            this.grbSetting.PerformLayout();
            this.ResumeLayout(false);

        }

        private CCWin.SkinControl.SkinCheckBox chbEnabled;
        private System.Windows.Forms.Label labOLCRunTime;
        private System.Windows.Forms.Label label2;
        private Sunny.UI.UITextBox uiTextBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labOutputPower;
        private System.Windows.Forms.Label labRunTime;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private Sunny.UI.UITextBox txtRunTime12;
        private Sunny.UI.UITextBox txtRunTime15;
        private Sunny.UI.UITextBox txtRunTime6;
        private Sunny.UI.UITextBox txtRunTime9;
        private Sunny.UI.UITextBox txtRunTime3;
        private Sunny.UI.UITextBox txtRunTime13;
        private Sunny.UI.UITextBox txtRunTime10;
        private Sunny.UI.UITextBox txtRunTime14;
        private Sunny.UI.UITextBox txtRunTime4;
        private Sunny.UI.UITextBox txtRunTime16;
        private Sunny.UI.UITextBox txtRunTime11;
        private Sunny.UI.UITextBox txtRunTime5;
        private Sunny.UI.UITextBox txtRunTime7;
        private Sunny.UI.UITextBox txtRunTime1;
        private Sunny.UI.UITextBox txtRunTime8;
        private Sunny.UI.UITextBox txtRunTime2;
        private Sunny.UI.UITextBox txtOutputPower12;
        private Sunny.UI.UITextBox txtOutputPower15;
        private Sunny.UI.UITextBox txtOutputPower6;
        private Sunny.UI.UITextBox txtOutputPower9;
        private Sunny.UI.UITextBox txtOutputPower3;
        private Sunny.UI.UITextBox txtOutputPower13;
        private Sunny.UI.UITextBox txtOutputPower10;
        private Sunny.UI.UITextBox txtOutputPower14;
        private Sunny.UI.UITextBox txtOutputPower4;
        private Sunny.UI.UITextBox txtOutputPower16;
        private Sunny.UI.UITextBox txtOutputPower11;
        private Sunny.UI.UITextBox txtOutputPower5;
        private Sunny.UI.UITextBox txtOutputPower7;
        private Sunny.UI.UITextBox txtOutputPower1;
        private Sunny.UI.UITextBox txtOutputPower8;
        private Sunny.UI.UITextBox txtOutputPower2;
        private Sunny.UI.UITextBox uiTextBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox grbSetting;
    }
}
