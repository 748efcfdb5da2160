namespace ProgramTool.Forms
{
    partial class FrmSourceFileAndUpgrade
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSourceFileAndUpgrade));
            this.FromSource = new CCWin.SkinControl.SkinCheckBox();
            this.buttonComDownload = new System.Windows.Forms.Button();
            this.buttonIapOpenFile = new System.Windows.Forms.Button();
            this.grTintingTemperatureSet = new System.Windows.Forms.GroupBox();
            this.buttonStop = new System.Windows.Forms.Button();
            this.txtBinFileNewPath = new Sunny.UI.UITextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtTE = new Sunny.UI.UITextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDarget_id = new Sunny.UI.UITextBox();
            this.txtWriteBaud = new Sunny.UI.UITextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSerPortBaud = new Sunny.UI.UITextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.skinOneToMore = new CCWin.SkinControl.SkinCheckBox();
            this.skinIsOneByOne = new CCWin.SkinControl.SkinCheckBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.listBoxDownShow2 = new System.Windows.Forms.ListBox();
            this.listBoxDownShow = new System.Windows.Forms.ListBox();
            this.grTintingTemperatureSet.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // FromSource
            // 
            this.FromSource.AutoSize = true;
            this.FromSource.BackColor = System.Drawing.Color.Transparent;
            this.FromSource.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.FromSource.DownBack = null;
            this.FromSource.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FromSource.LightEffect = false;
            this.FromSource.Location = new System.Drawing.Point(84, 19);
            this.FromSource.Margin = new System.Windows.Forms.Padding(8, 16, 8, 8);
            this.FromSource.MouseBack = null;
            this.FromSource.Name = "FromSource";
            this.FromSource.NormlBack = null;
            this.FromSource.SelectedDownBack = null;
            this.FromSource.SelectedMouseBack = null;
            this.FromSource.SelectedNormlBack = null;
            this.FromSource.Size = new System.Drawing.Size(147, 21);
            this.FromSource.TabIndex = 35;
            this.FromSource.Text = "配置文件从源文件导入";
            this.FromSource.UseVisualStyleBackColor = false;
            this.FromSource.CheckedChanged += new System.EventHandler(this.FromSource_CheckedChanged);
            // 
            // buttonComDownload
            // 
            this.buttonComDownload.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.buttonComDownload.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            this.buttonComDownload.Location = new System.Drawing.Point(862, 77);
            this.buttonComDownload.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonComDownload.Name = "buttonComDownload";
            this.buttonComDownload.Size = new System.Drawing.Size(100, 26);
            this.buttonComDownload.TabIndex = 38;
            this.buttonComDownload.Text = "串口下载";
            this.buttonComDownload.UseVisualStyleBackColor = true;
            this.buttonComDownload.Click += new System.EventHandler(this.buttonComDownload_Click);
            // 
            // buttonIapOpenFile
            // 
            this.buttonIapOpenFile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonIapOpenFile.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.buttonIapOpenFile.Location = new System.Drawing.Point(862, 46);
            this.buttonIapOpenFile.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonIapOpenFile.Name = "buttonIapOpenFile";
            this.buttonIapOpenFile.Size = new System.Drawing.Size(100, 25);
            this.buttonIapOpenFile.TabIndex = 37;
            this.buttonIapOpenFile.Text = "打开文件";
            this.buttonIapOpenFile.UseVisualStyleBackColor = true;
            this.buttonIapOpenFile.Click += new System.EventHandler(this.buttonIapOpenFile_Click);
            // 
            // grTintingTemperatureSet
            // 
            this.grTintingTemperatureSet.Controls.Add(this.buttonStop);
            this.grTintingTemperatureSet.Controls.Add(this.txtBinFileNewPath);
            this.grTintingTemperatureSet.Controls.Add(this.groupBox4);
            this.grTintingTemperatureSet.Controls.Add(this.progressBar1);
            this.grTintingTemperatureSet.Controls.Add(this.label2);
            this.grTintingTemperatureSet.Controls.Add(this.buttonComDownload);
            this.grTintingTemperatureSet.Controls.Add(this.buttonIapOpenFile);
            this.grTintingTemperatureSet.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grTintingTemperatureSet.Location = new System.Drawing.Point(16, 67);
            this.grTintingTemperatureSet.Margin = new System.Windows.Forms.Padding(2);
            this.grTintingTemperatureSet.Name = "grTintingTemperatureSet";
            this.grTintingTemperatureSet.Padding = new System.Windows.Forms.Padding(2);
            this.grTintingTemperatureSet.Size = new System.Drawing.Size(980, 185);
            this.grTintingTemperatureSet.TabIndex = 143;
            this.grTintingTemperatureSet.TabStop = false;
            this.grTintingTemperatureSet.Text = "固件与升级";
            // 
            // buttonStop
            // 
            this.buttonStop.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.buttonStop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            this.buttonStop.Location = new System.Drawing.Point(571, 77);
            this.buttonStop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(100, 25);
            this.buttonStop.TabIndex = 146;
            this.buttonStop.Text = "退出升级";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // txtBinFileNewPath
            // 
            this.txtBinFileNewPath.BackColor = System.Drawing.Color.Transparent;
            this.txtBinFileNewPath.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtBinFileNewPath.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBinFileNewPath.Location = new System.Drawing.Point(571, 47);
            this.txtBinFileNewPath.Margin = new System.Windows.Forms.Padding(0, 13, 3, 4);
            this.txtBinFileNewPath.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtBinFileNewPath.Name = "txtBinFileNewPath";
            this.txtBinFileNewPath.Padding = new System.Windows.Forms.Padding(4);
            this.txtBinFileNewPath.RectColor = System.Drawing.Color.SkyBlue;
            this.txtBinFileNewPath.ShowText = false;
            this.txtBinFileNewPath.Size = new System.Drawing.Size(260, 23);
            this.txtBinFileNewPath.Style = Sunny.UI.UIStyle.Custom;
            this.txtBinFileNewPath.TabIndex = 145;
            this.txtBinFileNewPath.Text = "选择bin/hex/mcu文件路径";
            this.txtBinFileNewPath.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBinFileNewPath.Watermark = "";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtTE);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.txtDarget_id);
            this.groupBox4.Controls.Add(this.txtWriteBaud);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.txtSerPortBaud);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.skinOneToMore);
            this.groupBox4.Controls.Add(this.skinIsOneByOne);
            this.groupBox4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox4.Location = new System.Drawing.Point(85, 18);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox4.Size = new System.Drawing.Size(453, 95);
            this.groupBox4.TabIndex = 145;
            this.groupBox4.TabStop = false;
            // 
            // txtTE
            // 
            this.txtTE.BackColor = System.Drawing.Color.Transparent;
            this.txtTE.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTE.Enabled = false;
            this.txtTE.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTE.Location = new System.Drawing.Point(173, 59);
            this.txtTE.Margin = new System.Windows.Forms.Padding(0, 13, 3, 4);
            this.txtTE.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtTE.Name = "txtTE";
            this.txtTE.Padding = new System.Windows.Forms.Padding(4);
            this.txtTE.RectColor = System.Drawing.Color.SkyBlue;
            this.txtTE.ShowText = false;
            this.txtTE.Size = new System.Drawing.Size(55, 23);
            this.txtTE.Style = Sunny.UI.UIStyle.Custom;
            this.txtTE.TabIndex = 151;
            this.txtTE.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTE.Watermark = "";
            this.txtTE.TextChanged += new System.EventHandler(this.uiTextBox3_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(149, 62);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(22, 17);
            this.label11.TabIndex = 152;
            this.label11.Text = "TE";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(290, 30);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 17);
            this.label7.TabIndex = 151;
            this.label7.Text = "目标ID:";
            // 
            // txtDarget_id
            // 
            this.txtDarget_id.BackColor = System.Drawing.Color.Transparent;
            this.txtDarget_id.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDarget_id.Enabled = false;
            this.txtDarget_id.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDarget_id.Location = new System.Drawing.Point(366, 28);
            this.txtDarget_id.Margin = new System.Windows.Forms.Padding(0, 13, 3, 4);
            this.txtDarget_id.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtDarget_id.Name = "txtDarget_id";
            this.txtDarget_id.Padding = new System.Windows.Forms.Padding(4);
            this.txtDarget_id.RectColor = System.Drawing.Color.SkyBlue;
            this.txtDarget_id.ScrollBarColor = System.Drawing.Color.Snow;
            this.txtDarget_id.ShowText = false;
            this.txtDarget_id.Size = new System.Drawing.Size(50, 23);
            this.txtDarget_id.Style = Sunny.UI.UIStyle.Custom;
            this.txtDarget_id.TabIndex = 150;
            this.txtDarget_id.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDarget_id.Watermark = "";
            this.txtDarget_id.TextChanged += new System.EventHandler(this.txtDarget_id_TextChanged);
            // 
            // txtWriteBaud
            // 
            this.txtWriteBaud.BackColor = System.Drawing.Color.Transparent;
            this.txtWriteBaud.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtWriteBaud.DoubleValue = 3000D;
            this.txtWriteBaud.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtWriteBaud.IntValue = 3000;
            this.txtWriteBaud.Location = new System.Drawing.Point(92, 59);
            this.txtWriteBaud.Margin = new System.Windows.Forms.Padding(0, 13, 3, 4);
            this.txtWriteBaud.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtWriteBaud.Name = "txtWriteBaud";
            this.txtWriteBaud.Padding = new System.Windows.Forms.Padding(4);
            this.txtWriteBaud.RectColor = System.Drawing.Color.SkyBlue;
            this.txtWriteBaud.ShowText = false;
            this.txtWriteBaud.Size = new System.Drawing.Size(55, 23);
            this.txtWriteBaud.Style = Sunny.UI.UIStyle.Custom;
            this.txtWriteBaud.TabIndex = 147;
            this.txtWriteBaud.Text = "3000";
            this.txtWriteBaud.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtWriteBaud.Watermark = "";
            this.txtWriteBaud.Click += new System.EventHandler(this.txtWriteBaud_Click);
            this.txtWriteBaud.TextChanged += new System.EventHandler(this.txtWriteBaud_TextChanged);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(290, 62);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 17);
            this.label8.TabIndex = 149;
            this.label8.Text = "串口波特率:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(16, 62);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 17);
            this.label9.TabIndex = 148;
            this.label9.Text = "刷写波特率:";
            // 
            // txtSerPortBaud
            // 
            this.txtSerPortBaud.BackColor = System.Drawing.Color.Transparent;
            this.txtSerPortBaud.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSerPortBaud.Enabled = false;
            this.txtSerPortBaud.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSerPortBaud.Location = new System.Drawing.Point(366, 59);
            this.txtSerPortBaud.Margin = new System.Windows.Forms.Padding(0, 13, 3, 4);
            this.txtSerPortBaud.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtSerPortBaud.Name = "txtSerPortBaud";
            this.txtSerPortBaud.Padding = new System.Windows.Forms.Padding(4);
            this.txtSerPortBaud.RectColor = System.Drawing.Color.SkyBlue;
            this.txtSerPortBaud.ShowText = false;
            this.txtSerPortBaud.Size = new System.Drawing.Size(50, 23);
            this.txtSerPortBaud.Style = Sunny.UI.UIStyle.Custom;
            this.txtSerPortBaud.TabIndex = 146;
            this.txtSerPortBaud.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSerPortBaud.Watermark = "";
            this.txtSerPortBaud.Click += new System.EventHandler(this.txtBaudRate_Click);
            this.txtSerPortBaud.TextChanged += new System.EventHandler(this.txtSerPortBaud_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(16, 30);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 17);
            this.label10.TabIndex = 146;
            this.label10.Text = "升级模式:";
            // 
            // skinOneToMore
            // 
            this.skinOneToMore.AutoSize = true;
            this.skinOneToMore.BackColor = System.Drawing.Color.Transparent;
            this.skinOneToMore.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinOneToMore.DownBack = null;
            this.skinOneToMore.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinOneToMore.LightEffect = false;
            this.skinOneToMore.Location = new System.Drawing.Point(172, 28);
            this.skinOneToMore.Margin = new System.Windows.Forms.Padding(8, 16, 8, 8);
            this.skinOneToMore.MouseBack = null;
            this.skinOneToMore.Name = "skinOneToMore";
            this.skinOneToMore.NormlBack = null;
            this.skinOneToMore.SelectedDownBack = null;
            this.skinOneToMore.SelectedMouseBack = null;
            this.skinOneToMore.SelectedNormlBack = null;
            this.skinOneToMore.Size = new System.Drawing.Size(63, 21);
            this.skinOneToMore.TabIndex = 36;
            this.skinOneToMore.Text = "一对多";
            this.skinOneToMore.UseVisualStyleBackColor = false;
            this.skinOneToMore.CheckedChanged += new System.EventHandler(this.skinOneToMore_CheckedChanged);
            this.skinOneToMore.Click += new System.EventHandler(this.skinOneToMore_Click);
            // 
            // skinIsOneByOne
            // 
            this.skinIsOneByOne.AutoSize = true;
            this.skinIsOneByOne.BackColor = System.Drawing.Color.Transparent;
            this.skinIsOneByOne.Checked = true;
            this.skinIsOneByOne.CheckState = System.Windows.Forms.CheckState.Checked;
            this.skinIsOneByOne.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinIsOneByOne.DownBack = null;
            this.skinIsOneByOne.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinIsOneByOne.LightEffect = false;
            this.skinIsOneByOne.Location = new System.Drawing.Point(92, 28);
            this.skinIsOneByOne.Margin = new System.Windows.Forms.Padding(8, 16, 8, 8);
            this.skinIsOneByOne.MouseBack = null;
            this.skinIsOneByOne.Name = "skinIsOneByOne";
            this.skinIsOneByOne.NormlBack = null;
            this.skinIsOneByOne.SelectedDownBack = null;
            this.skinIsOneByOne.SelectedMouseBack = null;
            this.skinIsOneByOne.SelectedNormlBack = null;
            this.skinIsOneByOne.Size = new System.Drawing.Size(63, 21);
            this.skinIsOneByOne.TabIndex = 35;
            this.skinIsOneByOne.Text = "一对一";
            this.skinIsOneByOne.UseVisualStyleBackColor = false;
            this.skinIsOneByOne.CheckedChanged += new System.EventHandler(this.skinIsOneByOne_CheckedChanged);
            this.skinIsOneByOne.Click += new System.EventHandler(this.skinIsOneByOne_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(83, 137);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(879, 28);
            this.progressBar1.TabIndex = 43;
            this.progressBar1.Click += new System.EventHandler(this.progressBar1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(18, 143);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 17);
            this.label2.TabIndex = 44;
            this.label2.Text = "下载进度:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.FromSource);
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(16, 10);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(980, 48);
            this.groupBox1.TabIndex = 144;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "配置文件管理";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.listBoxDownShow2);
            this.groupBox3.Controls.Add(this.listBoxDownShow);
            this.groupBox3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox3.Location = new System.Drawing.Point(16, 261);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox3.Size = new System.Drawing.Size(980, 242);
            this.groupBox3.TabIndex = 145;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "固件升级过程显示";
            // 
            // listBoxDownShow2
            // 
            this.listBoxDownShow2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxDownShow2.BackColor = System.Drawing.Color.SkyBlue;
            this.listBoxDownShow2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBoxDownShow2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.listBoxDownShow2.FormattingEnabled = true;
            this.listBoxDownShow2.ItemHeight = 19;
            this.listBoxDownShow2.Location = new System.Drawing.Point(452, 30);
            this.listBoxDownShow2.Margin = new System.Windows.Forms.Padding(2);
            this.listBoxDownShow2.Name = "listBoxDownShow2";
            this.listBoxDownShow2.Size = new System.Drawing.Size(510, 190);
            this.listBoxDownShow2.TabIndex = 28;
            this.listBoxDownShow2.SelectedIndexChanged += new System.EventHandler(this.listBoxDownShow2_SelectedIndexChanged);
            // 
            // listBoxDownShow
            // 
            this.listBoxDownShow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxDownShow.BackColor = System.Drawing.Color.SkyBlue;
            this.listBoxDownShow.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBoxDownShow.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.listBoxDownShow.FormattingEnabled = true;
            this.listBoxDownShow.ItemHeight = 19;
            this.listBoxDownShow.Location = new System.Drawing.Point(16, 30);
            this.listBoxDownShow.Margin = new System.Windows.Forms.Padding(2);
            this.listBoxDownShow.Name = "listBoxDownShow";
            this.listBoxDownShow.Size = new System.Drawing.Size(510, 190);
            this.listBoxDownShow.TabIndex = 27;
            // 
            // FrmSourceFileAndUpgrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1016, 536);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grTintingTemperatureSet);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FrmSourceFileAndUpgrade";
            this.Load += new System.EventHandler(this.FrmSourceFileAndUpgrade_Load);
            this.grTintingTemperatureSet.ResumeLayout(false);
            this.grTintingTemperatureSet.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CCWin.SkinControl.SkinCheckBox FromSource;
        private System.Windows.Forms.Button buttonComDownload;
        private System.Windows.Forms.Button buttonIapOpenFile;
        private System.Windows.Forms.GroupBox grTintingTemperatureSet;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label2;
        private Sunny.UI.UITextBox txtBinFileNewPath;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ListBox listBoxDownShow;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label7;
        private Sunny.UI.UITextBox txtDarget_id;
        private Sunny.UI.UITextBox txtWriteBaud;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private Sunny.UI.UITextBox txtSerPortBaud;
        private System.Windows.Forms.Label label10;
        private CCWin.SkinControl.SkinCheckBox skinOneToMore;
        private CCWin.SkinControl.SkinCheckBox skinIsOneByOne;
        private Sunny.UI.UITextBox txtTE;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ListBox listBoxDownShow2;
        private System.Windows.Forms.Button buttonStop;
    }
}
