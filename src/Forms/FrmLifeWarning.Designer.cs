namespace ProgramTool.Forms
{
    partial class FrmLifeWarning
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLifeWarning));
            this.panel1 = new System.Windows.Forms.Panel();
            this.grbSetting = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labWarningTimes = new System.Windows.Forms.Label();
            this.labWarningIntervalTime = new System.Windows.Forms.Label();
            this.txtWarningTimes = new Sunny.UI.UITextBox();
            this.txtWarningIntervalTime = new Sunny.UI.UITextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.grbWarningTime = new System.Windows.Forms.GroupBox();
            this.trbWarningTime = new System.Windows.Forms.TrackBar();
            this.txtWarningTime = new Sunny.UI.UITextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chbEnabled = new CCWin.SkinControl.SkinCheckBox();
            this.labRunTime = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRunTimeH = new Sunny.UI.UITextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRunTimeM = new Sunny.UI.UITextBox();
            this.panel1.SuspendLayout();
            this.grbSetting.SuspendLayout();
            this.grbWarningTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbWarningTime)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.grbSetting);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1016, 536);
            this.panel1.TabIndex = 8;
            // 
            // grbSetting
            // 
            this.grbSetting.Controls.Add(this.label1);
            this.grbSetting.Controls.Add(this.labWarningTimes);
            this.grbSetting.Controls.Add(this.labWarningIntervalTime);
            this.grbSetting.Controls.Add(this.txtWarningTimes);
            this.grbSetting.Controls.Add(this.txtWarningIntervalTime);
            this.grbSetting.Controls.Add(this.button1);
            this.grbSetting.Controls.Add(this.grbWarningTime);
            this.grbSetting.Controls.Add(this.chbEnabled);
            this.grbSetting.Controls.Add(this.labRunTime);
            this.grbSetting.Controls.Add(this.label3);
            this.grbSetting.Controls.Add(this.txtRunTimeH);
            this.grbSetting.Controls.Add(this.label2);
            this.grbSetting.Controls.Add(this.txtRunTimeM);
            this.grbSetting.Location = new System.Drawing.Point(16, 10);
            this.grbSetting.Margin = new System.Windows.Forms.Padding(2);
            this.grbSetting.Name = "grbSetting";
            this.grbSetting.Padding = new System.Windows.Forms.Padding(2);
            this.grbSetting.Size = new System.Drawing.Size(980, 308);
            this.grbSetting.TabIndex = 11;
            this.grbSetting.TabStop = false;
            this.grbSetting.Text = "寿命预警设置";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(602, 50);
            this.label1.Margin = new System.Windows.Forms.Padding(0, 8, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 17);
            this.label1.TabIndex = 15;
            this.label1.Text = "min";
            // 
            // labWarningTimes
            // 
            this.labWarningTimes.AutoSize = true;
            this.labWarningTimes.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labWarningTimes.Location = new System.Drawing.Point(715, 51);
            this.labWarningTimes.Margin = new System.Windows.Forms.Padding(8, 8, 2, 0);
            this.labWarningTimes.Name = "labWarningTimes";
            this.labWarningTimes.Size = new System.Drawing.Size(92, 17);
            this.labWarningTimes.TabIndex = 14;
            this.labWarningTimes.Text = "         预警次数";
            // 
            // labWarningIntervalTime
            // 
            this.labWarningIntervalTime.AutoSize = true;
            this.labWarningIntervalTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labWarningIntervalTime.Location = new System.Drawing.Point(439, 51);
            this.labWarningIntervalTime.Margin = new System.Windows.Forms.Padding(8, 8, 2, 0);
            this.labWarningIntervalTime.Name = "labWarningIntervalTime";
            this.labWarningIntervalTime.Size = new System.Drawing.Size(104, 17);
            this.labWarningIntervalTime.TabIndex = 13;
            this.labWarningIntervalTime.Text = "      预警间隔时间";
            // 
            // txtWarningTimes
            // 
            this.txtWarningTimes.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtWarningTimes.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtWarningTimes.Location = new System.Drawing.Point(809, 48);
            this.txtWarningTimes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtWarningTimes.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtWarningTimes.Name = "txtWarningTimes";
            this.txtWarningTimes.Padding = new System.Windows.Forms.Padding(4);
            this.txtWarningTimes.RectColor = System.Drawing.Color.SkyBlue;
            this.txtWarningTimes.ShowText = false;
            this.txtWarningTimes.Size = new System.Drawing.Size(55, 23);
            this.txtWarningTimes.Style = Sunny.UI.UIStyle.Custom;
            this.txtWarningTimes.TabIndex = 6;
            this.txtWarningTimes.Text = "0";
            this.txtWarningTimes.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.txtWarningTimes.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtWarningTimes.Watermark = "";
            this.txtWarningTimes.TextChanged += new System.EventHandler(this.txtWarningTimes_TextChanged);
            // 
            // txtWarningIntervalTime
            // 
            this.txtWarningIntervalTime.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtWarningIntervalTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtWarningIntervalTime.Location = new System.Drawing.Point(545, 48);
            this.txtWarningIntervalTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtWarningIntervalTime.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtWarningIntervalTime.Name = "txtWarningIntervalTime";
            this.txtWarningIntervalTime.Padding = new System.Windows.Forms.Padding(4);
            this.txtWarningIntervalTime.RectColor = System.Drawing.Color.SkyBlue;
            this.txtWarningIntervalTime.ShowText = false;
            this.txtWarningIntervalTime.Size = new System.Drawing.Size(55, 23);
            this.txtWarningIntervalTime.Style = Sunny.UI.UIStyle.Custom;
            this.txtWarningIntervalTime.TabIndex = 6;
            this.txtWarningIntervalTime.Text = "0";
            this.txtWarningIntervalTime.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.txtWarningIntervalTime.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtWarningIntervalTime.Watermark = "";
            this.txtWarningIntervalTime.TextChanged += new System.EventHandler(this.txtWarningIntervalTime_TextChanged);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.SkyBlue;
            this.button1.Location = new System.Drawing.Point(295, 47);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(60, 25);
            this.button1.TabIndex = 12;
            this.button1.Text = "Read";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // grbWarningTime
            // 
            this.grbWarningTime.BackColor = System.Drawing.Color.Silver;
            this.grbWarningTime.Controls.Add(this.trbWarningTime);
            this.grbWarningTime.Controls.Add(this.txtWarningTime);
            this.grbWarningTime.Controls.Add(this.label5);
            this.grbWarningTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grbWarningTime.Location = new System.Drawing.Point(16, 83);
            this.grbWarningTime.Margin = new System.Windows.Forms.Padding(2);
            this.grbWarningTime.Name = "grbWarningTime";
            this.grbWarningTime.Padding = new System.Windows.Forms.Padding(2);
            this.grbWarningTime.Size = new System.Drawing.Size(946, 205);
            this.grbWarningTime.TabIndex = 11;
            this.grbWarningTime.TabStop = false;
            this.grbWarningTime.Text = "寿命预警时间";
            // 
            // trbWarningTime
            // 
            this.trbWarningTime.AutoSize = false;
            this.trbWarningTime.BackColor = System.Drawing.Color.Silver;
            this.trbWarningTime.LargeChange = 1;
            this.trbWarningTime.Location = new System.Drawing.Point(5, 78);
            this.trbWarningTime.Margin = new System.Windows.Forms.Padding(2);
            this.trbWarningTime.Maximum = 200000;
            this.trbWarningTime.Name = "trbWarningTime";
            this.trbWarningTime.Size = new System.Drawing.Size(755, 30);
            this.trbWarningTime.TabIndex = 10;
            this.trbWarningTime.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbWarningTime.Scroll += new System.EventHandler(this.trbWarningTime_Scroll_1);
            // 
            // txtWarningTime
            // 
            this.txtWarningTime.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtWarningTime.Enabled = false;
            this.txtWarningTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtWarningTime.Location = new System.Drawing.Point(793, 76);
            this.txtWarningTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtWarningTime.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtWarningTime.Name = "txtWarningTime";
            this.txtWarningTime.Padding = new System.Windows.Forms.Padding(4);
            this.txtWarningTime.RectColor = System.Drawing.Color.Black;
            this.txtWarningTime.ShowText = false;
            this.txtWarningTime.Size = new System.Drawing.Size(55, 23);
            this.txtWarningTime.Style = Sunny.UI.UIStyle.Custom;
            this.txtWarningTime.TabIndex = 7;
            this.txtWarningTime.Text = "0";
            this.txtWarningTime.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.txtWarningTime.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtWarningTime.Watermark = "";
            this.txtWarningTime.TextChanged += new System.EventHandler(this.txtWarningTime_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(770, 79);
            this.label5.Margin = new System.Windows.Forms.Padding(0, 8, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(15, 17);
            this.label5.TabIndex = 8;
            this.label5.Text = "h";
            // 
            // chbEnabled
            // 
            this.chbEnabled.AutoSize = true;
            this.chbEnabled.BackColor = System.Drawing.Color.Transparent;
            this.chbEnabled.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chbEnabled.DownBack = null;
            this.chbEnabled.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chbEnabled.LightEffect = false;
            this.chbEnabled.Location = new System.Drawing.Point(16, 20);
            this.chbEnabled.Margin = new System.Windows.Forms.Padding(2);
            this.chbEnabled.MouseBack = null;
            this.chbEnabled.Name = "chbEnabled";
            this.chbEnabled.NormlBack = null;
            this.chbEnabled.SelectedDownBack = null;
            this.chbEnabled.SelectedMouseBack = null;
            this.chbEnabled.SelectedNormlBack = null;
            this.chbEnabled.Size = new System.Drawing.Size(99, 21);
            this.chbEnabled.TabIndex = 10;
            this.chbEnabled.Text = "启动寿命预警";
            this.chbEnabled.UseVisualStyleBackColor = false;
            this.chbEnabled.CheckedChanged += new System.EventHandler(this.chbEnabled_CheckedChanged);
            this.chbEnabled.CheckStateChanged += new System.EventHandler(this.chbEnabled_CheckedChanged);
            // 
            // labRunTime
            // 
            this.labRunTime.AutoSize = true;
            this.labRunTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labRunTime.Location = new System.Drawing.Point(31, 51);
            this.labRunTime.Margin = new System.Windows.Forms.Padding(8, 8, 2, 0);
            this.labRunTime.Name = "labRunTime";
            this.labRunTime.Size = new System.Drawing.Size(80, 17);
            this.labRunTime.TabIndex = 1;
            this.labRunTime.Text = "累计运行时长";
            this.labRunTime.Click += new System.EventHandler(this.labRunTime_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(258, 51);
            this.label3.Margin = new System.Windows.Forms.Padding(0, 8, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 17);
            this.label3.TabIndex = 5;
            this.label3.Text = "min";
            // 
            // txtRunTimeH
            // 
            this.txtRunTimeH.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRunTimeH.Enabled = false;
            this.txtRunTimeH.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRunTimeH.Location = new System.Drawing.Point(127, 48);
            this.txtRunTimeH.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRunTimeH.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtRunTimeH.Name = "txtRunTimeH";
            this.txtRunTimeH.Padding = new System.Windows.Forms.Padding(4);
            this.txtRunTimeH.RectColor = System.Drawing.Color.SkyBlue;
            this.txtRunTimeH.ShowText = false;
            this.txtRunTimeH.Size = new System.Drawing.Size(55, 23);
            this.txtRunTimeH.Style = Sunny.UI.UIStyle.Custom;
            this.txtRunTimeH.TabIndex = 4;
            this.txtRunTimeH.Text = "0";
            this.txtRunTimeH.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.txtRunTimeH.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtRunTimeH.Watermark = "";
            this.txtRunTimeH.TextChanged += new System.EventHandler(this.txtRunTimeH_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(184, 51);
            this.label2.Margin = new System.Windows.Forms.Padding(0, 8, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 17);
            this.label2.TabIndex = 3;
            this.label2.Text = "h";
            // 
            // txtRunTimeM
            // 
            this.txtRunTimeM.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRunTimeM.Enabled = false;
            this.txtRunTimeM.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRunTimeM.Location = new System.Drawing.Point(201, 48);
            this.txtRunTimeM.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRunTimeM.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtRunTimeM.Name = "txtRunTimeM";
            this.txtRunTimeM.Padding = new System.Windows.Forms.Padding(4);
            this.txtRunTimeM.RectColor = System.Drawing.Color.SkyBlue;
            this.txtRunTimeM.ShowText = false;
            this.txtRunTimeM.Size = new System.Drawing.Size(55, 23);
            this.txtRunTimeM.Style = Sunny.UI.UIStyle.Custom;
            this.txtRunTimeM.TabIndex = 5;
            this.txtRunTimeM.Text = "0";
            this.txtRunTimeM.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.txtRunTimeM.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtRunTimeM.Watermark = "";
            this.txtRunTimeM.TextChanged += new System.EventHandler(this.txtRunTimeM_TextChanged);
            // 
            // FrmLifeWarning
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1016, 536);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FrmLifeWarning";
            this.Text = "寿命预警设置";
            this.Load += new System.EventHandler(this.FrmLifeWarning_Load);
            this.panel1.ResumeLayout(false);
            this.grbSetting.ResumeLayout(false);
            this.grbSetting.PerformLayout();
            this.grbWarningTime.ResumeLayout(false);
            this.grbWarningTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbWarningTime)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Sunny.UI.UITextBox txtWarningTime;
        private Sunny.UI.UITextBox txtRunTimeM;
        private Sunny.UI.UITextBox txtRunTimeH;
        private CCWin.SkinControl.SkinCheckBox chbEnabled;
        private System.Windows.Forms.GroupBox grbSetting;
        private System.Windows.Forms.GroupBox grbWarningTime;
        private System.Windows.Forms.TrackBar trbWarningTime;
        private System.Windows.Forms.Label labRunTime;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label labWarningTimes;
        private System.Windows.Forms.Label labWarningIntervalTime;
        private Sunny.UI.UITextBox txtWarningTimes;
        private Sunny.UI.UITextBox txtWarningIntervalTime;
        private System.Windows.Forms.Label label1;
    }
}
