using System.Windows.Forms.DataVisualization.Charting;

namespace ProgramTool.Forms
{
    partial class FrmSoftStart
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CCWin.SkinControl.SkinCheckBox chbEnabled;
        private System.Windows.Forms.Label label2;
        private Sunny.UI.UITextBox txtSoftStartTime;
        private System.Windows.Forms.Label labSoftStartTime;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.GroupBox grbSetting;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.GroupBox ParameterSetting;
        private System.Windows.Forms.Label MaX;
        private System.Windows.Forms.Label MINX;
        private System.Windows.Forms.Label label1;
        private Sunny.UI.UITextBox txtSoft_start_time_H;
        private Sunny.UI.UITextBox txtSoft_start_time_L;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;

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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSoftStart));
            this.grbSetting = new System.Windows.Forms.GroupBox();
            this.chbEnabled = new CCWin.SkinControl.SkinCheckBox();
            this.labSoftStartTime = new System.Windows.Forms.Label();
            this.txtSoftStartTime = new Sunny.UI.UITextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ParameterSetting = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSoft_start_time_H = new Sunny.UI.UITextBox();
            this.txtSoft_start_time_L = new Sunny.UI.UITextBox();
            this.MaX = new System.Windows.Forms.Label();
            this.MINX = new System.Windows.Forms.Label();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grbSetting.SuspendLayout();
            this.ParameterSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbSetting
            // 
            this.grbSetting.Controls.Add(this.chbEnabled);
            this.grbSetting.Controls.Add(this.labSoftStartTime);
            this.grbSetting.Controls.Add(this.txtSoftStartTime);
            this.grbSetting.Controls.Add(this.label2);
            this.grbSetting.Location = new System.Drawing.Point(16, 10);
            this.grbSetting.Margin = new System.Windows.Forms.Padding(2);
            this.grbSetting.Name = "grbSetting";
            this.grbSetting.Padding = new System.Windows.Forms.Padding(2);
            this.grbSetting.Size = new System.Drawing.Size(276, 80);
            this.grbSetting.TabIndex = 11;
            this.grbSetting.TabStop = false;
            this.grbSetting.Text = "设置";
            // 
            // chbEnabled
            // 
            this.chbEnabled.AutoSize = true;
            this.chbEnabled.BackColor = System.Drawing.Color.Transparent;
            this.chbEnabled.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chbEnabled.DownBack = null;
            this.chbEnabled.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chbEnabled.LightEffect = false;
            this.chbEnabled.Location = new System.Drawing.Point(12, 20);
            this.chbEnabled.Margin = new System.Windows.Forms.Padding(8, 16, 2, 2);
            this.chbEnabled.MouseBack = null;
            this.chbEnabled.Name = "chbEnabled";
            this.chbEnabled.NormlBack = null;
            this.chbEnabled.SelectedDownBack = null;
            this.chbEnabled.SelectedMouseBack = null;
            this.chbEnabled.SelectedNormlBack = null;
            this.chbEnabled.Size = new System.Drawing.Size(87, 21);
            this.chbEnabled.TabIndex = 0;
            this.chbEnabled.Text = "启用软启动";
            this.chbEnabled.UseVisualStyleBackColor = false;
            this.chbEnabled.CheckedChanged += new System.EventHandler(this.chbEnabled_CheckedChanged);
            this.chbEnabled.CheckStateChanged += new System.EventHandler(this.chbEnabled_CheckStateChanged);
            // 
            // labSoftStartTime
            // 
            this.labSoftStartTime.AutoSize = true;
            this.labSoftStartTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labSoftStartTime.Location = new System.Drawing.Point(27, 50);
            this.labSoftStartTime.Margin = new System.Windows.Forms.Padding(8, 8, 2, 0);
            this.labSoftStartTime.Name = "labSoftStartTime";
            this.labSoftStartTime.Size = new System.Drawing.Size(68, 17);
            this.labSoftStartTime.TabIndex = 1;
            this.labSoftStartTime.Text = "软启动时间";
            // 
            // txtSoftStartTime
            // 
            this.txtSoftStartTime.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSoftStartTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSoftStartTime.Location = new System.Drawing.Point(142, 47);
            this.txtSoftStartTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSoftStartTime.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtSoftStartTime.Name = "txtSoftStartTime";
            this.txtSoftStartTime.Padding = new System.Windows.Forms.Padding(4);
            this.txtSoftStartTime.RectColor = System.Drawing.Color.SkyBlue;
            this.txtSoftStartTime.ShowText = false;
            this.txtSoftStartTime.Size = new System.Drawing.Size(45, 23);
            this.txtSoftStartTime.Style = Sunny.UI.UIStyle.Custom;
            this.txtSoftStartTime.TabIndex = 4;
            this.txtSoftStartTime.Text = "0.00";
            this.txtSoftStartTime.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSoftStartTime.Watermark = "";
            this.txtSoftStartTime.Click += new System.EventHandler(this.FrmSoftStart_Load);
            this.txtSoftStartTime.TextChanged += new System.EventHandler(this.UITextChanged);
            this.txtSoftStartTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInputLimit_FrmSoftStart_KeyPress);
            this.txtSoftStartTime.Leave += new System.EventHandler(this.txtInputLimit_FrmSoftStart_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(188, 50);
            this.label2.Margin = new System.Windows.Forms.Padding(0, 8, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 17);
            this.label2.TabIndex = 3;
            this.label2.Text = "s";
            // 
            // ParameterSetting
            // 
            this.ParameterSetting.Controls.Add(this.label3);
            this.ParameterSetting.Controls.Add(this.label1);
            this.ParameterSetting.Controls.Add(this.txtSoft_start_time_H);
            this.ParameterSetting.Controls.Add(this.txtSoft_start_time_L);
            this.ParameterSetting.Controls.Add(this.MaX);
            this.ParameterSetting.Controls.Add(this.MINX);
            this.ParameterSetting.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ParameterSetting.Location = new System.Drawing.Point(16, 96);
            this.ParameterSetting.Margin = new System.Windows.Forms.Padding(2);
            this.ParameterSetting.Name = "ParameterSetting";
            this.ParameterSetting.Padding = new System.Windows.Forms.Padding(2);
            this.ParameterSetting.Size = new System.Drawing.Size(276, 78);
            this.ParameterSetting.TabIndex = 33;
            this.ParameterSetting.TabStop = false;
            this.ParameterSetting.Text = "未勾选软启动时参数范围设置";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(189, 48);
            this.label3.Margin = new System.Windows.Forms.Padding(8, 16, 2, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 17);
            this.label3.TabIndex = 38;
            this.label3.Text = "-";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(27, 48);
            this.label1.Margin = new System.Windows.Forms.Padding(8, 16, 2, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 37;
            this.label1.Text = "单位：秒";
            // 
            // txtSoft_start_time_H
            // 
            this.txtSoft_start_time_H.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSoft_start_time_H.DoubleValue = 20D;
            this.txtSoft_start_time_H.Enabled = false;
            this.txtSoft_start_time_H.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSoft_start_time_H.IntValue = 20;
            this.txtSoft_start_time_H.Location = new System.Drawing.Point(204, 45);
            this.txtSoft_start_time_H.Margin = new System.Windows.Forms.Padding(0, 13, 3, 4);
            this.txtSoft_start_time_H.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtSoft_start_time_H.Name = "txtSoft_start_time_H";
            this.txtSoft_start_time_H.Padding = new System.Windows.Forms.Padding(4);
            this.txtSoft_start_time_H.RectColor = System.Drawing.Color.SkyBlue;
            this.txtSoft_start_time_H.ShowText = false;
            this.txtSoft_start_time_H.Size = new System.Drawing.Size(45, 23);
            this.txtSoft_start_time_H.Style = Sunny.UI.UIStyle.Custom;
            this.txtSoft_start_time_H.TabIndex = 36;
            this.txtSoft_start_time_H.Text = "20";
            this.txtSoft_start_time_H.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSoft_start_time_H.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtSoft_start_time_H.Watermark = "";
            // 
            // txtSoft_start_time_L
            // 
            this.txtSoft_start_time_L.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSoft_start_time_L.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSoft_start_time_L.Location = new System.Drawing.Point(142, 45);
            this.txtSoft_start_time_L.Margin = new System.Windows.Forms.Padding(0, 13, 3, 4);
            this.txtSoft_start_time_L.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtSoft_start_time_L.Name = "txtSoft_start_time_L";
            this.txtSoft_start_time_L.Padding = new System.Windows.Forms.Padding(4);
            this.txtSoft_start_time_L.RectColor = System.Drawing.Color.SkyBlue;
            this.txtSoft_start_time_L.ShowText = false;
            this.txtSoft_start_time_L.Size = new System.Drawing.Size(45, 23);
            this.txtSoft_start_time_L.Style = Sunny.UI.UIStyle.Custom;
            this.txtSoft_start_time_L.TabIndex = 35;
            this.txtSoft_start_time_L.Text = "0.00";
            this.txtSoft_start_time_L.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSoft_start_time_L.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtSoft_start_time_L.Watermark = "";
            // 
            // MaX
            // 
            this.MaX.AutoSize = true;
            this.MaX.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaX.Location = new System.Drawing.Point(211, 25);
            this.MaX.Margin = new System.Windows.Forms.Padding(8, 16, 2, 8);
            this.MaX.Name = "MaX";
            this.MaX.Size = new System.Drawing.Size(32, 17);
            this.MaX.TabIndex = 34;
            this.MaX.Text = "最大";
            // 
            // MINX
            // 
            this.MINX.AutoSize = true;
            this.MINX.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MINX.Location = new System.Drawing.Point(149, 25);
            this.MINX.Margin = new System.Windows.Forms.Padding(8, 16, 2, 8);
            this.MINX.Name = "MINX";
            this.MINX.Size = new System.Drawing.Size(32, 17);
            this.MINX.TabIndex = 33;
            this.MINX.Text = "最小";
            // 
            // chart1
            // 
            this.chart1.BackColor = System.Drawing.Color.Silver;
            chartArea2.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea2);
            legend2.Name = "Legend1";
            this.chart1.Legends.Add(legend2);
            this.chart1.Location = new System.Drawing.Point(310, 18);
            this.chart1.Margin = new System.Windows.Forms.Padding(2);
            this.chart1.Name = "chart1";
            series2.ChartArea = "ChartArea1";
            series2.Legend = "Legend1";
            series2.Name = "Series1";
            this.chart1.Series.Add(series2);
            this.chart1.Size = new System.Drawing.Size(684, 500);
            this.chart1.TabIndex = 10;
            this.chart1.Text = "chart1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ParameterSetting);
            this.panel1.Controls.Add(this.grbSetting);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(310, 536);
            this.panel1.TabIndex = 12;
            // 
            // FrmSoftStart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1016, 536);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.chart1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FrmSoftStart";
            this.Text = "软启动设置";
            this.Load += new System.EventHandler(this.FrmSoftStart_Load);
            this.grbSetting.ResumeLayout(false);
            this.grbSetting.PerformLayout();
            this.ParameterSetting.ResumeLayout(false);
            this.ParameterSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
