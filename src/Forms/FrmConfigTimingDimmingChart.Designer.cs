using System;
using System.Drawing;
using System.Windows.Forms;

namespace ProgramTool.Forms
{
    public partial class FrmConfigTimingDimmingChart : Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConfigTimingDimmingChart));
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labLevel1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
            this.labLevel1Dimming = new System.Windows.Forms.Label();
            this.txtLevel1Dimming = new Sunny.UI.UITextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.labLevel1HoldingTime = new System.Windows.Forms.Label();
            this.txtLevel1HoldingTimeH = new Sunny.UI.UITextBox();
            this.labLevel1HoldingTimeH = new System.Windows.Forms.Label();
            this.txtLevel1HoldingTimeM = new Sunny.UI.UITextBox();
            this.labLevel1HoldingTimeM = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labLevel2 = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.labLevel2Dimming = new System.Windows.Forms.Label();
            this.txtLevel2Dimming = new Sunny.UI.UITextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.labLevel2HoldingTime = new System.Windows.Forms.Label();
            this.txtLevel2HoldingTimeH = new Sunny.UI.UITextBox();
            this.labLevel2HoldingTimeH = new System.Windows.Forms.Label();
            this.txtLevel2HoldingTimeM = new Sunny.UI.UITextBox();
            this.labLevel2HoldingTimeM = new System.Windows.Forms.Label();
            this.labLevel2SwitchTime = new System.Windows.Forms.Label();
            this.txtLevel2SwitchTime = new Sunny.UI.UITextBox();
            this.labLevel2SwitchTimeH = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labLevel3 = new System.Windows.Forms.Label();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.labLevel3Dimming = new System.Windows.Forms.Label();
            this.txtLevel3Dimming = new Sunny.UI.UITextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.labLevel3HoldingTime = new System.Windows.Forms.Label();
            this.txtLevel3HoldingTimeH = new Sunny.UI.UITextBox();
            this.labLevel3HoldingTimeH = new System.Windows.Forms.Label();
            this.txtLevel3HoldingTimeM = new Sunny.UI.UITextBox();
            this.labLevel3HoldingTimeM = new System.Windows.Forms.Label();
            this.labLevel3SwitchTime = new System.Windows.Forms.Label();
            this.txtLevel3SwitchTime = new Sunny.UI.UITextBox();
            this.labLevel3SwitchTimeH = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labLevel4 = new System.Windows.Forms.Label();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.labLevel4Dimming = new System.Windows.Forms.Label();
            this.txtLevel4Dimming = new Sunny.UI.UITextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.labLevel4HoldingTime = new System.Windows.Forms.Label();
            this.txtLevel4HoldingTimeH = new Sunny.UI.UITextBox();
            this.labLevel4HoldingTimeH = new System.Windows.Forms.Label();
            this.txtLevel4HoldingTimeM = new Sunny.UI.UITextBox();
            this.labLevel4HoldingTimeM = new System.Windows.Forms.Label();
            this.labLevel4SwitchTime = new System.Windows.Forms.Label();
            this.txtLevel4SwitchTime = new Sunny.UI.UITextBox();
            this.labLevel4SwitchTimeH = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.labLevel5 = new System.Windows.Forms.Label();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.labLevel5Dimming = new System.Windows.Forms.Label();
            this.txtLevel5Dimming = new Sunny.UI.UITextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.labLevel5HoldingTime = new System.Windows.Forms.Label();
            this.txtLevel5HoldingTimeH = new Sunny.UI.UITextBox();
            this.labLevel5HoldingTimeH = new System.Windows.Forms.Label();
            this.txtLevel5HoldingTimeM = new Sunny.UI.UITextBox();
            this.labLevel5HoldingTimeM = new System.Windows.Forms.Label();
            this.labLevel5SwitchTime = new System.Windows.Forms.Label();
            this.txtLevel5SwitchTime = new Sunny.UI.UITextBox();
            this.labLevel5SwitchTimeH = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.labLevel6 = new System.Windows.Forms.Label();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.labLevel6Dimming = new System.Windows.Forms.Label();
            this.txtLevel6Dimming = new Sunny.UI.UITextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.labLevel6HoldingTime = new System.Windows.Forms.Label();
            this.txtLevel6HoldingTimeH = new Sunny.UI.UITextBox();
            this.labLevel6HoldingTimeH = new System.Windows.Forms.Label();
            this.txtLevel6HoldingTimeM = new Sunny.UI.UITextBox();
            this.labLevel6HoldingTimeM = new System.Windows.Forms.Label();
            this.labLevel6SwitchTime = new System.Windows.Forms.Label();
            this.txtLevel6SwitchTime = new Sunny.UI.UITextBox();
            this.labLevel6SwitchTimeH = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.txtWarning = new Sunny.UI.UITextBox();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel9.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.groupBox1);
            this.flowLayoutPanel1.Controls.Add(this.groupBox2);
            this.flowLayoutPanel1.Controls.Add(this.groupBox3);
            this.flowLayoutPanel1.Controls.Add(this.groupBox4);
            this.flowLayoutPanel1.Controls.Add(this.groupBox5);
            this.flowLayoutPanel1.Controls.Add(this.groupBox6);
            this.flowLayoutPanel1.Controls.Add(this.groupBox7);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(819, 491);
            this.flowLayoutPanel1.TabIndex = 2;
            this.flowLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel1_Paint);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labLevel1);
            this.groupBox1.Controls.Add(this.flowLayoutPanel9);
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(2, 2);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(785, 66);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "第一段";
            // 
            // labLevel1
            // 
            this.labLevel1.AutoSize = true;
            this.labLevel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel1.Location = new System.Drawing.Point(710, 34);
            this.labLevel1.Margin = new System.Windows.Forms.Padding(8, 16, 2, 0);
            this.labLevel1.Name = "labLevel1";
            this.labLevel1.Size = new System.Drawing.Size(39, 17);
            this.labLevel1.TabIndex = 4;
            this.labLevel1.Text = "10:00";
            // 
            // flowLayoutPanel9
            // 
            this.flowLayoutPanel9.Controls.Add(this.labLevel1Dimming);
            this.flowLayoutPanel9.Controls.Add(this.txtLevel1Dimming);
            this.flowLayoutPanel9.Controls.Add(this.label2);
            this.flowLayoutPanel9.Controls.Add(this.labLevel1HoldingTime);
            this.flowLayoutPanel9.Controls.Add(this.txtLevel1HoldingTimeH);
            this.flowLayoutPanel9.Controls.Add(this.labLevel1HoldingTimeH);
            this.flowLayoutPanel9.Controls.Add(this.txtLevel1HoldingTimeM);
            this.flowLayoutPanel9.Controls.Add(this.labLevel1HoldingTimeM);
            this.flowLayoutPanel9.Location = new System.Drawing.Point(2, 18);
            this.flowLayoutPanel9.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            this.flowLayoutPanel9.Size = new System.Drawing.Size(688, 46);
            this.flowLayoutPanel9.TabIndex = 1;
            // 
            // labLevel1Dimming
            // 
            this.labLevel1Dimming.AutoSize = true;
            this.labLevel1Dimming.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel1Dimming.Location = new System.Drawing.Point(8, 16);
            this.labLevel1Dimming.Margin = new System.Windows.Forms.Padding(8, 16, 2, 0);
            this.labLevel1Dimming.Name = "labLevel1Dimming";
            this.labLevel1Dimming.Size = new System.Drawing.Size(80, 17);
            this.labLevel1Dimming.TabIndex = 3;
            this.labLevel1Dimming.Text = "定时输出功率";
            // 
            // txtLevel1Dimming
            // 
            this.txtLevel1Dimming.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtLevel1Dimming.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLevel1Dimming.Location = new System.Drawing.Point(95, 13);
            this.txtLevel1Dimming.Margin = new System.Windows.Forms.Padding(5, 13, 3, 4);
            this.txtLevel1Dimming.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtLevel1Dimming.Name = "txtLevel1Dimming";
            this.txtLevel1Dimming.Padding = new System.Windows.Forms.Padding(4);
            this.txtLevel1Dimming.RectColor = System.Drawing.Color.DeepSkyBlue;
            this.txtLevel1Dimming.ShowText = false;
            this.txtLevel1Dimming.Size = new System.Drawing.Size(64, 23);
            this.txtLevel1Dimming.Style = Sunny.UI.UIStyle.Custom;
            this.txtLevel1Dimming.TabIndex = 9;
            this.txtLevel1Dimming.Text = "0";
            this.txtLevel1Dimming.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLevel1Dimming.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtLevel1Dimming.Watermark = "";
            this.txtLevel1Dimming.TextChanged += new System.EventHandler(this.txtLevel1Dimming_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(162, 16);
            this.label2.Margin = new System.Windows.Forms.Padding(0, 16, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 17);
            this.label2.TabIndex = 10;
            this.label2.Text = "%";
            // 
            // labLevel1HoldingTime
            // 
            this.labLevel1HoldingTime.AutoSize = true;
            this.labLevel1HoldingTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel1HoldingTime.Location = new System.Drawing.Point(207, 16);
            this.labLevel1HoldingTime.Margin = new System.Windows.Forms.Padding(24, 16, 2, 0);
            this.labLevel1HoldingTime.Name = "labLevel1HoldingTime";
            this.labLevel1HoldingTime.Size = new System.Drawing.Size(80, 17);
            this.labLevel1HoldingTime.TabIndex = 11;
            this.labLevel1HoldingTime.Text = "定时输出时间";
            // 
            // txtLevel1HoldingTimeH
            // 
            this.txtLevel1HoldingTimeH.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtLevel1HoldingTimeH.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLevel1HoldingTimeH.Location = new System.Drawing.Point(294, 13);
            this.txtLevel1HoldingTimeH.Margin = new System.Windows.Forms.Padding(5, 13, 3, 4);
            this.txtLevel1HoldingTimeH.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtLevel1HoldingTimeH.Name = "txtLevel1HoldingTimeH";
            this.txtLevel1HoldingTimeH.Padding = new System.Windows.Forms.Padding(4);
            this.txtLevel1HoldingTimeH.RectColor = System.Drawing.Color.DeepSkyBlue;
            this.txtLevel1HoldingTimeH.ShowText = false;
            this.txtLevel1HoldingTimeH.Size = new System.Drawing.Size(54, 23);
            this.txtLevel1HoldingTimeH.Style = Sunny.UI.UIStyle.Custom;
            this.txtLevel1HoldingTimeH.TabIndex = 12;
            this.txtLevel1HoldingTimeH.Text = "0";
            this.txtLevel1HoldingTimeH.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLevel1HoldingTimeH.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtLevel1HoldingTimeH.Watermark = "";
            this.txtLevel1HoldingTimeH.TextChanged += new System.EventHandler(this.txtLevel1HoldingTimeH_TextChanged);
            // 
            // labLevel1HoldingTimeH
            // 
            this.labLevel1HoldingTimeH.AutoSize = true;
            this.labLevel1HoldingTimeH.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel1HoldingTimeH.Location = new System.Drawing.Point(351, 16);
            this.labLevel1HoldingTimeH.Margin = new System.Windows.Forms.Padding(0, 16, 2, 0);
            this.labLevel1HoldingTimeH.Name = "labLevel1HoldingTimeH";
            this.labLevel1HoldingTimeH.Size = new System.Drawing.Size(15, 17);
            this.labLevel1HoldingTimeH.TabIndex = 13;
            this.labLevel1HoldingTimeH.Text = "h";
            // 
            // txtLevel1HoldingTimeM
            // 
            this.txtLevel1HoldingTimeM.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtLevel1HoldingTimeM.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLevel1HoldingTimeM.Location = new System.Drawing.Point(368, 13);
            this.txtLevel1HoldingTimeM.Margin = new System.Windows.Forms.Padding(0, 13, 3, 4);
            this.txtLevel1HoldingTimeM.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtLevel1HoldingTimeM.Name = "txtLevel1HoldingTimeM";
            this.txtLevel1HoldingTimeM.Padding = new System.Windows.Forms.Padding(4);
            this.txtLevel1HoldingTimeM.RectColor = System.Drawing.Color.DeepSkyBlue;
            this.txtLevel1HoldingTimeM.ShowText = false;
            this.txtLevel1HoldingTimeM.Size = new System.Drawing.Size(54, 23);
            this.txtLevel1HoldingTimeM.Style = Sunny.UI.UIStyle.Custom;
            this.txtLevel1HoldingTimeM.TabIndex = 14;
            this.txtLevel1HoldingTimeM.Text = "0";
            this.txtLevel1HoldingTimeM.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLevel1HoldingTimeM.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtLevel1HoldingTimeM.Watermark = "";
            this.txtLevel1HoldingTimeM.TextChanged += new System.EventHandler(this.txtLevel1HoldingTimeM_TextChanged);
            // 
            // labLevel1HoldingTimeM
            // 
            this.labLevel1HoldingTimeM.AutoSize = true;
            this.labLevel1HoldingTimeM.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel1HoldingTimeM.Location = new System.Drawing.Point(425, 16);
            this.labLevel1HoldingTimeM.Margin = new System.Windows.Forms.Padding(0, 16, 2, 0);
            this.labLevel1HoldingTimeM.Name = "labLevel1HoldingTimeM";
            this.labLevel1HoldingTimeM.Size = new System.Drawing.Size(29, 17);
            this.labLevel1HoldingTimeM.TabIndex = 15;
            this.labLevel1HoldingTimeM.Text = "min";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labLevel2);
            this.groupBox2.Controls.Add(this.flowLayoutPanel2);
            this.groupBox2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.Location = new System.Drawing.Point(2, 72);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox2.Size = new System.Drawing.Size(785, 66);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "第二段";
            // 
            // labLevel2
            // 
            this.labLevel2.AutoSize = true;
            this.labLevel2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel2.Location = new System.Drawing.Point(710, 34);
            this.labLevel2.Margin = new System.Windows.Forms.Padding(8, 16, 2, 0);
            this.labLevel2.Name = "labLevel2";
            this.labLevel2.Size = new System.Drawing.Size(39, 17);
            this.labLevel2.TabIndex = 5;
            this.labLevel2.Text = "10:00";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.labLevel2Dimming);
            this.flowLayoutPanel2.Controls.Add(this.txtLevel2Dimming);
            this.flowLayoutPanel2.Controls.Add(this.label4);
            this.flowLayoutPanel2.Controls.Add(this.labLevel2HoldingTime);
            this.flowLayoutPanel2.Controls.Add(this.txtLevel2HoldingTimeH);
            this.flowLayoutPanel2.Controls.Add(this.labLevel2HoldingTimeH);
            this.flowLayoutPanel2.Controls.Add(this.txtLevel2HoldingTimeM);
            this.flowLayoutPanel2.Controls.Add(this.labLevel2HoldingTimeM);
            this.flowLayoutPanel2.Controls.Add(this.labLevel2SwitchTime);
            this.flowLayoutPanel2.Controls.Add(this.txtLevel2SwitchTime);
            this.flowLayoutPanel2.Controls.Add(this.labLevel2SwitchTimeH);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 18);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(688, 46);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // labLevel2Dimming
            // 
            this.labLevel2Dimming.AutoSize = true;
            this.labLevel2Dimming.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel2Dimming.Location = new System.Drawing.Point(8, 16);
            this.labLevel2Dimming.Margin = new System.Windows.Forms.Padding(8, 16, 2, 0);
            this.labLevel2Dimming.Name = "labLevel2Dimming";
            this.labLevel2Dimming.Size = new System.Drawing.Size(80, 17);
            this.labLevel2Dimming.TabIndex = 3;
            this.labLevel2Dimming.Text = "定时输出功率";
            // 
            // txtLevel2Dimming
            // 
            this.txtLevel2Dimming.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtLevel2Dimming.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLevel2Dimming.Location = new System.Drawing.Point(95, 13);
            this.txtLevel2Dimming.Margin = new System.Windows.Forms.Padding(5, 13, 3, 4);
            this.txtLevel2Dimming.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtLevel2Dimming.Name = "txtLevel2Dimming";
            this.txtLevel2Dimming.Padding = new System.Windows.Forms.Padding(4);
            this.txtLevel2Dimming.RectColor = System.Drawing.Color.DeepSkyBlue;
            this.txtLevel2Dimming.ShowText = false;
            this.txtLevel2Dimming.Size = new System.Drawing.Size(64, 23);
            this.txtLevel2Dimming.Style = Sunny.UI.UIStyle.Custom;
            this.txtLevel2Dimming.TabIndex = 9;
            this.txtLevel2Dimming.Text = "0";
            this.txtLevel2Dimming.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLevel2Dimming.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtLevel2Dimming.Watermark = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(162, 16);
            this.label4.Margin = new System.Windows.Forms.Padding(0, 16, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 17);
            this.label4.TabIndex = 10;
            this.label4.Text = "%";
            // 
            // labLevel2HoldingTime
            // 
            this.labLevel2HoldingTime.AutoSize = true;
            this.labLevel2HoldingTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel2HoldingTime.Location = new System.Drawing.Point(207, 16);
            this.labLevel2HoldingTime.Margin = new System.Windows.Forms.Padding(24, 16, 2, 0);
            this.labLevel2HoldingTime.Name = "labLevel2HoldingTime";
            this.labLevel2HoldingTime.Size = new System.Drawing.Size(80, 17);
            this.labLevel2HoldingTime.TabIndex = 11;
            this.labLevel2HoldingTime.Text = "定时输出时间";
            // 
            // txtLevel2HoldingTimeH
            // 
            this.txtLevel2HoldingTimeH.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtLevel2HoldingTimeH.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLevel2HoldingTimeH.Location = new System.Drawing.Point(294, 13);
            this.txtLevel2HoldingTimeH.Margin = new System.Windows.Forms.Padding(5, 13, 3, 4);
            this.txtLevel2HoldingTimeH.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtLevel2HoldingTimeH.Name = "txtLevel2HoldingTimeH";
            this.txtLevel2HoldingTimeH.Padding = new System.Windows.Forms.Padding(4);
            this.txtLevel2HoldingTimeH.RectColor = System.Drawing.Color.DeepSkyBlue;
            this.txtLevel2HoldingTimeH.ShowText = false;
            this.txtLevel2HoldingTimeH.Size = new System.Drawing.Size(54, 23);
            this.txtLevel2HoldingTimeH.Style = Sunny.UI.UIStyle.Custom;
            this.txtLevel2HoldingTimeH.TabIndex = 12;
            this.txtLevel2HoldingTimeH.Text = "0";
            this.txtLevel2HoldingTimeH.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLevel2HoldingTimeH.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtLevel2HoldingTimeH.Watermark = "";
            this.txtLevel2HoldingTimeH.TextChanged += new System.EventHandler(this.txtLevel2HoldingTimeH_TextChanged);
            // 
            // labLevel2HoldingTimeH
            // 
            this.labLevel2HoldingTimeH.AutoSize = true;
            this.labLevel2HoldingTimeH.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel2HoldingTimeH.Location = new System.Drawing.Point(351, 16);
            this.labLevel2HoldingTimeH.Margin = new System.Windows.Forms.Padding(0, 16, 2, 0);
            this.labLevel2HoldingTimeH.Name = "labLevel2HoldingTimeH";
            this.labLevel2HoldingTimeH.Size = new System.Drawing.Size(15, 17);
            this.labLevel2HoldingTimeH.TabIndex = 13;
            this.labLevel2HoldingTimeH.Text = "h";
            // 
            // txtLevel2HoldingTimeM
            // 
            this.txtLevel2HoldingTimeM.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtLevel2HoldingTimeM.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLevel2HoldingTimeM.Location = new System.Drawing.Point(368, 13);
            this.txtLevel2HoldingTimeM.Margin = new System.Windows.Forms.Padding(0, 13, 3, 4);
            this.txtLevel2HoldingTimeM.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtLevel2HoldingTimeM.Name = "txtLevel2HoldingTimeM";
            this.txtLevel2HoldingTimeM.Padding = new System.Windows.Forms.Padding(4);
            this.txtLevel2HoldingTimeM.RectColor = System.Drawing.Color.DeepSkyBlue;
            this.txtLevel2HoldingTimeM.ShowText = false;
            this.txtLevel2HoldingTimeM.Size = new System.Drawing.Size(54, 23);
            this.txtLevel2HoldingTimeM.Style = Sunny.UI.UIStyle.Custom;
            this.txtLevel2HoldingTimeM.TabIndex = 14;
            this.txtLevel2HoldingTimeM.Text = "0";
            this.txtLevel2HoldingTimeM.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLevel2HoldingTimeM.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtLevel2HoldingTimeM.Watermark = "";
            this.txtLevel2HoldingTimeM.TextChanged += new System.EventHandler(this.txtLevel2HoldingTimeM_TextChanged);
            // 
            // labLevel2HoldingTimeM
            // 
            this.labLevel2HoldingTimeM.AutoSize = true;
            this.labLevel2HoldingTimeM.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel2HoldingTimeM.Location = new System.Drawing.Point(425, 16);
            this.labLevel2HoldingTimeM.Margin = new System.Windows.Forms.Padding(0, 16, 2, 0);
            this.labLevel2HoldingTimeM.Name = "labLevel2HoldingTimeM";
            this.labLevel2HoldingTimeM.Size = new System.Drawing.Size(29, 17);
            this.labLevel2HoldingTimeM.TabIndex = 15;
            this.labLevel2HoldingTimeM.Text = "min";
            // 
            // labLevel2SwitchTime
            // 
            this.labLevel2SwitchTime.AutoSize = true;
            this.labLevel2SwitchTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel2SwitchTime.Location = new System.Drawing.Point(480, 16);
            this.labLevel2SwitchTime.Margin = new System.Windows.Forms.Padding(24, 16, 2, 0);
            this.labLevel2SwitchTime.Name = "labLevel2SwitchTime";
            this.labLevel2SwitchTime.Size = new System.Drawing.Size(80, 17);
            this.labLevel2SwitchTime.TabIndex = 16;
            this.labLevel2SwitchTime.Text = "定时切换时间";
            // 
            // txtLevel2SwitchTime
            // 
            this.txtLevel2SwitchTime.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtLevel2SwitchTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLevel2SwitchTime.Location = new System.Drawing.Point(567, 13);
            this.txtLevel2SwitchTime.Margin = new System.Windows.Forms.Padding(5, 13, 3, 4);
            this.txtLevel2SwitchTime.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtLevel2SwitchTime.Name = "txtLevel2SwitchTime";
            this.txtLevel2SwitchTime.Padding = new System.Windows.Forms.Padding(4);
            this.txtLevel2SwitchTime.RectColor = System.Drawing.Color.DeepSkyBlue;
            this.txtLevel2SwitchTime.ShowText = false;
            this.txtLevel2SwitchTime.Size = new System.Drawing.Size(54, 23);
            this.txtLevel2SwitchTime.Style = Sunny.UI.UIStyle.Custom;
            this.txtLevel2SwitchTime.TabIndex = 17;
            this.txtLevel2SwitchTime.Text = "0";
            this.txtLevel2SwitchTime.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLevel2SwitchTime.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtLevel2SwitchTime.Watermark = "";
            this.txtLevel2SwitchTime.TextChanged += new System.EventHandler(this.txtLevel2SwitchTime_TextChanged);
            // 
            // labLevel2SwitchTimeH
            // 
            this.labLevel2SwitchTimeH.AutoSize = true;
            this.labLevel2SwitchTimeH.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel2SwitchTimeH.Location = new System.Drawing.Point(624, 16);
            this.labLevel2SwitchTimeH.Margin = new System.Windows.Forms.Padding(0, 16, 2, 0);
            this.labLevel2SwitchTimeH.Name = "labLevel2SwitchTimeH";
            this.labLevel2SwitchTimeH.Size = new System.Drawing.Size(14, 17);
            this.labLevel2SwitchTimeH.TabIndex = 18;
            this.labLevel2SwitchTimeH.Text = "s";
            this.labLevel2SwitchTimeH.Click += new System.EventHandler(this.labLevel2SwitchTimeH_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labLevel3);
            this.groupBox3.Controls.Add(this.flowLayoutPanel3);
            this.groupBox3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox3.Location = new System.Drawing.Point(2, 142);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox3.Size = new System.Drawing.Size(785, 66);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "第三段";
            // 
            // labLevel3
            // 
            this.labLevel3.AutoSize = true;
            this.labLevel3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel3.Location = new System.Drawing.Point(710, 34);
            this.labLevel3.Margin = new System.Windows.Forms.Padding(8, 16, 2, 0);
            this.labLevel3.Name = "labLevel3";
            this.labLevel3.Size = new System.Drawing.Size(39, 17);
            this.labLevel3.TabIndex = 5;
            this.labLevel3.Text = "10:00";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.labLevel3Dimming);
            this.flowLayoutPanel3.Controls.Add(this.txtLevel3Dimming);
            this.flowLayoutPanel3.Controls.Add(this.label12);
            this.flowLayoutPanel3.Controls.Add(this.labLevel3HoldingTime);
            this.flowLayoutPanel3.Controls.Add(this.txtLevel3HoldingTimeH);
            this.flowLayoutPanel3.Controls.Add(this.labLevel3HoldingTimeH);
            this.flowLayoutPanel3.Controls.Add(this.txtLevel3HoldingTimeM);
            this.flowLayoutPanel3.Controls.Add(this.labLevel3HoldingTimeM);
            this.flowLayoutPanel3.Controls.Add(this.labLevel3SwitchTime);
            this.flowLayoutPanel3.Controls.Add(this.txtLevel3SwitchTime);
            this.flowLayoutPanel3.Controls.Add(this.labLevel3SwitchTimeH);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(2, 18);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(688, 46);
            this.flowLayoutPanel3.TabIndex = 1;
            // 
            // labLevel3Dimming
            // 
            this.labLevel3Dimming.AutoSize = true;
            this.labLevel3Dimming.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel3Dimming.Location = new System.Drawing.Point(8, 16);
            this.labLevel3Dimming.Margin = new System.Windows.Forms.Padding(8, 16, 2, 0);
            this.labLevel3Dimming.Name = "labLevel3Dimming";
            this.labLevel3Dimming.Size = new System.Drawing.Size(80, 17);
            this.labLevel3Dimming.TabIndex = 3;
            this.labLevel3Dimming.Text = "定时输出功率";
            // 
            // txtLevel3Dimming
            // 
            this.txtLevel3Dimming.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtLevel3Dimming.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLevel3Dimming.Location = new System.Drawing.Point(95, 13);
            this.txtLevel3Dimming.Margin = new System.Windows.Forms.Padding(5, 13, 3, 4);
            this.txtLevel3Dimming.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtLevel3Dimming.Name = "txtLevel3Dimming";
            this.txtLevel3Dimming.Padding = new System.Windows.Forms.Padding(4);
            this.txtLevel3Dimming.RectColor = System.Drawing.Color.DeepSkyBlue;
            this.txtLevel3Dimming.ShowText = false;
            this.txtLevel3Dimming.Size = new System.Drawing.Size(64, 23);
            this.txtLevel3Dimming.Style = Sunny.UI.UIStyle.Custom;
            this.txtLevel3Dimming.TabIndex = 9;
            this.txtLevel3Dimming.Text = "0";
            this.txtLevel3Dimming.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLevel3Dimming.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtLevel3Dimming.Watermark = "";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(162, 16);
            this.label12.Margin = new System.Windows.Forms.Padding(0, 16, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(19, 17);
            this.label12.TabIndex = 10;
            this.label12.Text = "%";
            // 
            // labLevel3HoldingTime
            // 
            this.labLevel3HoldingTime.AutoSize = true;
            this.labLevel3HoldingTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel3HoldingTime.Location = new System.Drawing.Point(207, 16);
            this.labLevel3HoldingTime.Margin = new System.Windows.Forms.Padding(24, 16, 2, 0);
            this.labLevel3HoldingTime.Name = "labLevel3HoldingTime";
            this.labLevel3HoldingTime.Size = new System.Drawing.Size(80, 17);
            this.labLevel3HoldingTime.TabIndex = 11;
            this.labLevel3HoldingTime.Text = "定时输出时间";
            // 
            // txtLevel3HoldingTimeH
            // 
            this.txtLevel3HoldingTimeH.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtLevel3HoldingTimeH.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLevel3HoldingTimeH.Location = new System.Drawing.Point(294, 13);
            this.txtLevel3HoldingTimeH.Margin = new System.Windows.Forms.Padding(5, 13, 3, 4);
            this.txtLevel3HoldingTimeH.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtLevel3HoldingTimeH.Name = "txtLevel3HoldingTimeH";
            this.txtLevel3HoldingTimeH.Padding = new System.Windows.Forms.Padding(4);
            this.txtLevel3HoldingTimeH.RectColor = System.Drawing.Color.DeepSkyBlue;
            this.txtLevel3HoldingTimeH.ShowText = false;
            this.txtLevel3HoldingTimeH.Size = new System.Drawing.Size(54, 23);
            this.txtLevel3HoldingTimeH.Style = Sunny.UI.UIStyle.Custom;
            this.txtLevel3HoldingTimeH.TabIndex = 12;
            this.txtLevel3HoldingTimeH.Text = "0";
            this.txtLevel3HoldingTimeH.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLevel3HoldingTimeH.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtLevel3HoldingTimeH.Watermark = "";
            this.txtLevel3HoldingTimeH.TextChanged += new System.EventHandler(this.txtLevel3HoldingTimeH_TextChanged);
            // 
            // labLevel3HoldingTimeH
            // 
            this.labLevel3HoldingTimeH.AutoSize = true;
            this.labLevel3HoldingTimeH.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel3HoldingTimeH.Location = new System.Drawing.Point(351, 16);
            this.labLevel3HoldingTimeH.Margin = new System.Windows.Forms.Padding(0, 16, 2, 0);
            this.labLevel3HoldingTimeH.Name = "labLevel3HoldingTimeH";
            this.labLevel3HoldingTimeH.Size = new System.Drawing.Size(15, 17);
            this.labLevel3HoldingTimeH.TabIndex = 13;
            this.labLevel3HoldingTimeH.Text = "h";
            // 
            // txtLevel3HoldingTimeM
            // 
            this.txtLevel3HoldingTimeM.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtLevel3HoldingTimeM.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLevel3HoldingTimeM.Location = new System.Drawing.Point(368, 13);
            this.txtLevel3HoldingTimeM.Margin = new System.Windows.Forms.Padding(0, 13, 3, 4);
            this.txtLevel3HoldingTimeM.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtLevel3HoldingTimeM.Name = "txtLevel3HoldingTimeM";
            this.txtLevel3HoldingTimeM.Padding = new System.Windows.Forms.Padding(4);
            this.txtLevel3HoldingTimeM.RectColor = System.Drawing.Color.DeepSkyBlue;
            this.txtLevel3HoldingTimeM.ShowText = false;
            this.txtLevel3HoldingTimeM.Size = new System.Drawing.Size(54, 23);
            this.txtLevel3HoldingTimeM.Style = Sunny.UI.UIStyle.Custom;
            this.txtLevel3HoldingTimeM.TabIndex = 14;
            this.txtLevel3HoldingTimeM.Text = "0";
            this.txtLevel3HoldingTimeM.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLevel3HoldingTimeM.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtLevel3HoldingTimeM.Watermark = "";
            this.txtLevel3HoldingTimeM.TextChanged += new System.EventHandler(this.txtLevel3HoldingTimeM_TextChanged);
            // 
            // labLevel3HoldingTimeM
            // 
            this.labLevel3HoldingTimeM.AutoSize = true;
            this.labLevel3HoldingTimeM.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel3HoldingTimeM.Location = new System.Drawing.Point(425, 16);
            this.labLevel3HoldingTimeM.Margin = new System.Windows.Forms.Padding(0, 16, 2, 0);
            this.labLevel3HoldingTimeM.Name = "labLevel3HoldingTimeM";
            this.labLevel3HoldingTimeM.Size = new System.Drawing.Size(29, 17);
            this.labLevel3HoldingTimeM.TabIndex = 15;
            this.labLevel3HoldingTimeM.Text = "min";
            // 
            // labLevel3SwitchTime
            // 
            this.labLevel3SwitchTime.AutoSize = true;
            this.labLevel3SwitchTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel3SwitchTime.Location = new System.Drawing.Point(480, 16);
            this.labLevel3SwitchTime.Margin = new System.Windows.Forms.Padding(24, 16, 2, 0);
            this.labLevel3SwitchTime.Name = "labLevel3SwitchTime";
            this.labLevel3SwitchTime.Size = new System.Drawing.Size(80, 17);
            this.labLevel3SwitchTime.TabIndex = 16;
            this.labLevel3SwitchTime.Text = "定时切换时间";
            // 
            // txtLevel3SwitchTime
            // 
            this.txtLevel3SwitchTime.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtLevel3SwitchTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLevel3SwitchTime.Location = new System.Drawing.Point(567, 13);
            this.txtLevel3SwitchTime.Margin = new System.Windows.Forms.Padding(5, 13, 3, 4);
            this.txtLevel3SwitchTime.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtLevel3SwitchTime.Name = "txtLevel3SwitchTime";
            this.txtLevel3SwitchTime.Padding = new System.Windows.Forms.Padding(4);
            this.txtLevel3SwitchTime.RectColor = System.Drawing.Color.DeepSkyBlue;
            this.txtLevel3SwitchTime.ShowText = false;
            this.txtLevel3SwitchTime.Size = new System.Drawing.Size(54, 23);
            this.txtLevel3SwitchTime.Style = Sunny.UI.UIStyle.Custom;
            this.txtLevel3SwitchTime.TabIndex = 17;
            this.txtLevel3SwitchTime.Text = "0";
            this.txtLevel3SwitchTime.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLevel3SwitchTime.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtLevel3SwitchTime.Watermark = "";
            this.txtLevel3SwitchTime.TextChanged += new System.EventHandler(this.txtLevel3SwitchTime_TextChanged);
            // 
            // labLevel3SwitchTimeH
            // 
            this.labLevel3SwitchTimeH.AutoSize = true;
            this.labLevel3SwitchTimeH.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel3SwitchTimeH.Location = new System.Drawing.Point(624, 16);
            this.labLevel3SwitchTimeH.Margin = new System.Windows.Forms.Padding(0, 16, 2, 0);
            this.labLevel3SwitchTimeH.Name = "labLevel3SwitchTimeH";
            this.labLevel3SwitchTimeH.Size = new System.Drawing.Size(14, 17);
            this.labLevel3SwitchTimeH.TabIndex = 18;
            this.labLevel3SwitchTimeH.Text = "s";
            this.labLevel3SwitchTimeH.Click += new System.EventHandler(this.labLevel3SwitchTimeH_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.labLevel4);
            this.groupBox4.Controls.Add(this.flowLayoutPanel4);
            this.groupBox4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox4.Location = new System.Drawing.Point(2, 212);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox4.Size = new System.Drawing.Size(785, 66);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "第四段";
            // 
            // labLevel4
            // 
            this.labLevel4.AutoSize = true;
            this.labLevel4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel4.Location = new System.Drawing.Point(710, 34);
            this.labLevel4.Margin = new System.Windows.Forms.Padding(8, 16, 2, 0);
            this.labLevel4.Name = "labLevel4";
            this.labLevel4.Size = new System.Drawing.Size(39, 17);
            this.labLevel4.TabIndex = 5;
            this.labLevel4.Text = "10:00";
            this.labLevel4.Click += new System.EventHandler(this.labLevel4_Click);
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.labLevel4Dimming);
            this.flowLayoutPanel4.Controls.Add(this.txtLevel4Dimming);
            this.flowLayoutPanel4.Controls.Add(this.label20);
            this.flowLayoutPanel4.Controls.Add(this.labLevel4HoldingTime);
            this.flowLayoutPanel4.Controls.Add(this.txtLevel4HoldingTimeH);
            this.flowLayoutPanel4.Controls.Add(this.labLevel4HoldingTimeH);
            this.flowLayoutPanel4.Controls.Add(this.txtLevel4HoldingTimeM);
            this.flowLayoutPanel4.Controls.Add(this.labLevel4HoldingTimeM);
            this.flowLayoutPanel4.Controls.Add(this.labLevel4SwitchTime);
            this.flowLayoutPanel4.Controls.Add(this.txtLevel4SwitchTime);
            this.flowLayoutPanel4.Controls.Add(this.labLevel4SwitchTimeH);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(2, 18);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(688, 46);
            this.flowLayoutPanel4.TabIndex = 1;
            // 
            // labLevel4Dimming
            // 
            this.labLevel4Dimming.AutoSize = true;
            this.labLevel4Dimming.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel4Dimming.Location = new System.Drawing.Point(8, 16);
            this.labLevel4Dimming.Margin = new System.Windows.Forms.Padding(8, 16, 2, 0);
            this.labLevel4Dimming.Name = "labLevel4Dimming";
            this.labLevel4Dimming.Size = new System.Drawing.Size(80, 17);
            this.labLevel4Dimming.TabIndex = 3;
            this.labLevel4Dimming.Text = "定时输出功率";
            // 
            // txtLevel4Dimming
            // 
            this.txtLevel4Dimming.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtLevel4Dimming.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLevel4Dimming.Location = new System.Drawing.Point(95, 13);
            this.txtLevel4Dimming.Margin = new System.Windows.Forms.Padding(5, 13, 3, 4);
            this.txtLevel4Dimming.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtLevel4Dimming.Name = "txtLevel4Dimming";
            this.txtLevel4Dimming.Padding = new System.Windows.Forms.Padding(4);
            this.txtLevel4Dimming.RectColor = System.Drawing.Color.DeepSkyBlue;
            this.txtLevel4Dimming.ShowText = false;
            this.txtLevel4Dimming.Size = new System.Drawing.Size(64, 23);
            this.txtLevel4Dimming.Style = Sunny.UI.UIStyle.Custom;
            this.txtLevel4Dimming.TabIndex = 9;
            this.txtLevel4Dimming.Text = "0";
            this.txtLevel4Dimming.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLevel4Dimming.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtLevel4Dimming.Watermark = "";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.Location = new System.Drawing.Point(162, 16);
            this.label20.Margin = new System.Windows.Forms.Padding(0, 16, 2, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(19, 17);
            this.label20.TabIndex = 10;
            this.label20.Text = "%";
            // 
            // labLevel4HoldingTime
            // 
            this.labLevel4HoldingTime.AutoSize = true;
            this.labLevel4HoldingTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel4HoldingTime.Location = new System.Drawing.Point(207, 16);
            this.labLevel4HoldingTime.Margin = new System.Windows.Forms.Padding(24, 16, 2, 0);
            this.labLevel4HoldingTime.Name = "labLevel4HoldingTime";
            this.labLevel4HoldingTime.Size = new System.Drawing.Size(80, 17);
            this.labLevel4HoldingTime.TabIndex = 11;
            this.labLevel4HoldingTime.Text = "定时输出时间";
            this.labLevel4HoldingTime.Click += new System.EventHandler(this.labLevel4HoldingTime_Click);
            // 
            // txtLevel4HoldingTimeH
            // 
            this.txtLevel4HoldingTimeH.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtLevel4HoldingTimeH.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLevel4HoldingTimeH.Location = new System.Drawing.Point(294, 13);
            this.txtLevel4HoldingTimeH.Margin = new System.Windows.Forms.Padding(5, 13, 3, 4);
            this.txtLevel4HoldingTimeH.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtLevel4HoldingTimeH.Name = "txtLevel4HoldingTimeH";
            this.txtLevel4HoldingTimeH.Padding = new System.Windows.Forms.Padding(4);
            this.txtLevel4HoldingTimeH.RectColor = System.Drawing.Color.DeepSkyBlue;
            this.txtLevel4HoldingTimeH.ShowText = false;
            this.txtLevel4HoldingTimeH.Size = new System.Drawing.Size(54, 23);
            this.txtLevel4HoldingTimeH.Style = Sunny.UI.UIStyle.Custom;
            this.txtLevel4HoldingTimeH.TabIndex = 12;
            this.txtLevel4HoldingTimeH.Text = "0";
            this.txtLevel4HoldingTimeH.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLevel4HoldingTimeH.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtLevel4HoldingTimeH.Watermark = "";
            this.txtLevel4HoldingTimeH.TextChanged += new System.EventHandler(this.txtLevel4HoldingTimeH_TextChanged);
            // 
            // labLevel4HoldingTimeH
            // 
            this.labLevel4HoldingTimeH.AutoSize = true;
            this.labLevel4HoldingTimeH.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel4HoldingTimeH.Location = new System.Drawing.Point(351, 16);
            this.labLevel4HoldingTimeH.Margin = new System.Windows.Forms.Padding(0, 16, 2, 0);
            this.labLevel4HoldingTimeH.Name = "labLevel4HoldingTimeH";
            this.labLevel4HoldingTimeH.Size = new System.Drawing.Size(15, 17);
            this.labLevel4HoldingTimeH.TabIndex = 13;
            this.labLevel4HoldingTimeH.Text = "h";
            // 
            // txtLevel4HoldingTimeM
            // 
            this.txtLevel4HoldingTimeM.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtLevel4HoldingTimeM.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLevel4HoldingTimeM.Location = new System.Drawing.Point(368, 13);
            this.txtLevel4HoldingTimeM.Margin = new System.Windows.Forms.Padding(0, 13, 3, 4);
            this.txtLevel4HoldingTimeM.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtLevel4HoldingTimeM.Name = "txtLevel4HoldingTimeM";
            this.txtLevel4HoldingTimeM.Padding = new System.Windows.Forms.Padding(4);
            this.txtLevel4HoldingTimeM.RectColor = System.Drawing.Color.DeepSkyBlue;
            this.txtLevel4HoldingTimeM.ShowText = false;
            this.txtLevel4HoldingTimeM.Size = new System.Drawing.Size(54, 23);
            this.txtLevel4HoldingTimeM.Style = Sunny.UI.UIStyle.Custom;
            this.txtLevel4HoldingTimeM.TabIndex = 14;
            this.txtLevel4HoldingTimeM.Text = "0";
            this.txtLevel4HoldingTimeM.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLevel4HoldingTimeM.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtLevel4HoldingTimeM.Watermark = "";
            this.txtLevel4HoldingTimeM.TextChanged += new System.EventHandler(this.txtLevel4HoldingTimeM_TextChanged);
            // 
            // labLevel4HoldingTimeM
            // 
            this.labLevel4HoldingTimeM.AutoSize = true;
            this.labLevel4HoldingTimeM.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel4HoldingTimeM.Location = new System.Drawing.Point(425, 16);
            this.labLevel4HoldingTimeM.Margin = new System.Windows.Forms.Padding(0, 16, 2, 0);
            this.labLevel4HoldingTimeM.Name = "labLevel4HoldingTimeM";
            this.labLevel4HoldingTimeM.Size = new System.Drawing.Size(29, 17);
            this.labLevel4HoldingTimeM.TabIndex = 15;
            this.labLevel4HoldingTimeM.Text = "min";
            // 
            // labLevel4SwitchTime
            // 
            this.labLevel4SwitchTime.AutoSize = true;
            this.labLevel4SwitchTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel4SwitchTime.Location = new System.Drawing.Point(480, 16);
            this.labLevel4SwitchTime.Margin = new System.Windows.Forms.Padding(24, 16, 2, 0);
            this.labLevel4SwitchTime.Name = "labLevel4SwitchTime";
            this.labLevel4SwitchTime.Size = new System.Drawing.Size(80, 17);
            this.labLevel4SwitchTime.TabIndex = 16;
            this.labLevel4SwitchTime.Text = "定时切换时间";
            // 
            // txtLevel4SwitchTime
            // 
            this.txtLevel4SwitchTime.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtLevel4SwitchTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLevel4SwitchTime.Location = new System.Drawing.Point(567, 13);
            this.txtLevel4SwitchTime.Margin = new System.Windows.Forms.Padding(5, 13, 3, 4);
            this.txtLevel4SwitchTime.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtLevel4SwitchTime.Name = "txtLevel4SwitchTime";
            this.txtLevel4SwitchTime.Padding = new System.Windows.Forms.Padding(4);
            this.txtLevel4SwitchTime.RectColor = System.Drawing.Color.DeepSkyBlue;
            this.txtLevel4SwitchTime.ShowText = false;
            this.txtLevel4SwitchTime.Size = new System.Drawing.Size(54, 23);
            this.txtLevel4SwitchTime.Style = Sunny.UI.UIStyle.Custom;
            this.txtLevel4SwitchTime.TabIndex = 17;
            this.txtLevel4SwitchTime.Text = "0";
            this.txtLevel4SwitchTime.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLevel4SwitchTime.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtLevel4SwitchTime.Watermark = "";
            this.txtLevel4SwitchTime.TextChanged += new System.EventHandler(this.txtLevel4SwitchTime_TextChanged);
            // 
            // labLevel4SwitchTimeH
            // 
            this.labLevel4SwitchTimeH.AutoSize = true;
            this.labLevel4SwitchTimeH.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel4SwitchTimeH.Location = new System.Drawing.Point(624, 16);
            this.labLevel4SwitchTimeH.Margin = new System.Windows.Forms.Padding(0, 16, 2, 0);
            this.labLevel4SwitchTimeH.Name = "labLevel4SwitchTimeH";
            this.labLevel4SwitchTimeH.Size = new System.Drawing.Size(14, 17);
            this.labLevel4SwitchTimeH.TabIndex = 18;
            this.labLevel4SwitchTimeH.Text = "s";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.labLevel5);
            this.groupBox5.Controls.Add(this.flowLayoutPanel5);
            this.groupBox5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox5.Location = new System.Drawing.Point(2, 282);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox5.Size = new System.Drawing.Size(785, 66);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "第五段";
            // 
            // labLevel5
            // 
            this.labLevel5.AutoSize = true;
            this.labLevel5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel5.Location = new System.Drawing.Point(710, 34);
            this.labLevel5.Margin = new System.Windows.Forms.Padding(8, 16, 2, 0);
            this.labLevel5.Name = "labLevel5";
            this.labLevel5.Size = new System.Drawing.Size(39, 17);
            this.labLevel5.TabIndex = 5;
            this.labLevel5.Text = "10:00";
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.labLevel5Dimming);
            this.flowLayoutPanel5.Controls.Add(this.txtLevel5Dimming);
            this.flowLayoutPanel5.Controls.Add(this.label28);
            this.flowLayoutPanel5.Controls.Add(this.labLevel5HoldingTime);
            this.flowLayoutPanel5.Controls.Add(this.txtLevel5HoldingTimeH);
            this.flowLayoutPanel5.Controls.Add(this.labLevel5HoldingTimeH);
            this.flowLayoutPanel5.Controls.Add(this.txtLevel5HoldingTimeM);
            this.flowLayoutPanel5.Controls.Add(this.labLevel5HoldingTimeM);
            this.flowLayoutPanel5.Controls.Add(this.labLevel5SwitchTime);
            this.flowLayoutPanel5.Controls.Add(this.txtLevel5SwitchTime);
            this.flowLayoutPanel5.Controls.Add(this.labLevel5SwitchTimeH);
            this.flowLayoutPanel5.Location = new System.Drawing.Point(2, 18);
            this.flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(688, 46);
            this.flowLayoutPanel5.TabIndex = 1;
            // 
            // labLevel5Dimming
            // 
            this.labLevel5Dimming.AutoSize = true;
            this.labLevel5Dimming.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel5Dimming.Location = new System.Drawing.Point(8, 16);
            this.labLevel5Dimming.Margin = new System.Windows.Forms.Padding(8, 16, 2, 0);
            this.labLevel5Dimming.Name = "labLevel5Dimming";
            this.labLevel5Dimming.Size = new System.Drawing.Size(80, 17);
            this.labLevel5Dimming.TabIndex = 3;
            this.labLevel5Dimming.Text = "定时输出功率";
            // 
            // txtLevel5Dimming
            // 
            this.txtLevel5Dimming.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtLevel5Dimming.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLevel5Dimming.Location = new System.Drawing.Point(95, 13);
            this.txtLevel5Dimming.Margin = new System.Windows.Forms.Padding(5, 13, 3, 4);
            this.txtLevel5Dimming.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtLevel5Dimming.Name = "txtLevel5Dimming";
            this.txtLevel5Dimming.Padding = new System.Windows.Forms.Padding(4);
            this.txtLevel5Dimming.RectColor = System.Drawing.Color.DeepSkyBlue;
            this.txtLevel5Dimming.ShowText = false;
            this.txtLevel5Dimming.Size = new System.Drawing.Size(64, 23);
            this.txtLevel5Dimming.Style = Sunny.UI.UIStyle.Custom;
            this.txtLevel5Dimming.TabIndex = 9;
            this.txtLevel5Dimming.Text = "0";
            this.txtLevel5Dimming.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLevel5Dimming.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtLevel5Dimming.Watermark = "";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label28.Location = new System.Drawing.Point(162, 16);
            this.label28.Margin = new System.Windows.Forms.Padding(0, 16, 2, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(19, 17);
            this.label28.TabIndex = 10;
            this.label28.Text = "%";
            // 
            // labLevel5HoldingTime
            // 
            this.labLevel5HoldingTime.AutoSize = true;
            this.labLevel5HoldingTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel5HoldingTime.Location = new System.Drawing.Point(207, 16);
            this.labLevel5HoldingTime.Margin = new System.Windows.Forms.Padding(24, 16, 2, 0);
            this.labLevel5HoldingTime.Name = "labLevel5HoldingTime";
            this.labLevel5HoldingTime.Size = new System.Drawing.Size(80, 17);
            this.labLevel5HoldingTime.TabIndex = 11;
            this.labLevel5HoldingTime.Text = "定时输出时间";
            // 
            // txtLevel5HoldingTimeH
            // 
            this.txtLevel5HoldingTimeH.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtLevel5HoldingTimeH.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLevel5HoldingTimeH.Location = new System.Drawing.Point(294, 13);
            this.txtLevel5HoldingTimeH.Margin = new System.Windows.Forms.Padding(5, 13, 3, 4);
            this.txtLevel5HoldingTimeH.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtLevel5HoldingTimeH.Name = "txtLevel5HoldingTimeH";
            this.txtLevel5HoldingTimeH.Padding = new System.Windows.Forms.Padding(4);
            this.txtLevel5HoldingTimeH.RectColor = System.Drawing.Color.DeepSkyBlue;
            this.txtLevel5HoldingTimeH.ShowText = false;
            this.txtLevel5HoldingTimeH.Size = new System.Drawing.Size(54, 23);
            this.txtLevel5HoldingTimeH.Style = Sunny.UI.UIStyle.Custom;
            this.txtLevel5HoldingTimeH.TabIndex = 12;
            this.txtLevel5HoldingTimeH.Text = "0";
            this.txtLevel5HoldingTimeH.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLevel5HoldingTimeH.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtLevel5HoldingTimeH.Watermark = "";
            this.txtLevel5HoldingTimeH.TextChanged += new System.EventHandler(this.txtLevel5HoldingTimeH_TextChanged);
            // 
            // labLevel5HoldingTimeH
            // 
            this.labLevel5HoldingTimeH.AutoSize = true;
            this.labLevel5HoldingTimeH.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel5HoldingTimeH.Location = new System.Drawing.Point(351, 16);
            this.labLevel5HoldingTimeH.Margin = new System.Windows.Forms.Padding(0, 16, 2, 0);
            this.labLevel5HoldingTimeH.Name = "labLevel5HoldingTimeH";
            this.labLevel5HoldingTimeH.Size = new System.Drawing.Size(15, 17);
            this.labLevel5HoldingTimeH.TabIndex = 13;
            this.labLevel5HoldingTimeH.Text = "h";
            // 
            // txtLevel5HoldingTimeM
            // 
            this.txtLevel5HoldingTimeM.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtLevel5HoldingTimeM.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLevel5HoldingTimeM.Location = new System.Drawing.Point(368, 13);
            this.txtLevel5HoldingTimeM.Margin = new System.Windows.Forms.Padding(0, 13, 3, 4);
            this.txtLevel5HoldingTimeM.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtLevel5HoldingTimeM.Name = "txtLevel5HoldingTimeM";
            this.txtLevel5HoldingTimeM.Padding = new System.Windows.Forms.Padding(4);
            this.txtLevel5HoldingTimeM.RectColor = System.Drawing.Color.DeepSkyBlue;
            this.txtLevel5HoldingTimeM.ShowText = false;
            this.txtLevel5HoldingTimeM.Size = new System.Drawing.Size(54, 23);
            this.txtLevel5HoldingTimeM.Style = Sunny.UI.UIStyle.Custom;
            this.txtLevel5HoldingTimeM.TabIndex = 14;
            this.txtLevel5HoldingTimeM.Text = "0";
            this.txtLevel5HoldingTimeM.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLevel5HoldingTimeM.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtLevel5HoldingTimeM.Watermark = "";
            this.txtLevel5HoldingTimeM.TextChanged += new System.EventHandler(this.txtLevel5HoldingTimeM_TextChanged);
            // 
            // labLevel5HoldingTimeM
            // 
            this.labLevel5HoldingTimeM.AutoSize = true;
            this.labLevel5HoldingTimeM.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel5HoldingTimeM.Location = new System.Drawing.Point(425, 16);
            this.labLevel5HoldingTimeM.Margin = new System.Windows.Forms.Padding(0, 16, 2, 0);
            this.labLevel5HoldingTimeM.Name = "labLevel5HoldingTimeM";
            this.labLevel5HoldingTimeM.Size = new System.Drawing.Size(29, 17);
            this.labLevel5HoldingTimeM.TabIndex = 15;
            this.labLevel5HoldingTimeM.Text = "min";
            // 
            // labLevel5SwitchTime
            // 
            this.labLevel5SwitchTime.AutoSize = true;
            this.labLevel5SwitchTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel5SwitchTime.Location = new System.Drawing.Point(480, 16);
            this.labLevel5SwitchTime.Margin = new System.Windows.Forms.Padding(24, 16, 2, 0);
            this.labLevel5SwitchTime.Name = "labLevel5SwitchTime";
            this.labLevel5SwitchTime.Size = new System.Drawing.Size(80, 17);
            this.labLevel5SwitchTime.TabIndex = 16;
            this.labLevel5SwitchTime.Text = "定时切换时间";
            // 
            // txtLevel5SwitchTime
            // 
            this.txtLevel5SwitchTime.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtLevel5SwitchTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLevel5SwitchTime.Location = new System.Drawing.Point(567, 13);
            this.txtLevel5SwitchTime.Margin = new System.Windows.Forms.Padding(5, 13, 3, 4);
            this.txtLevel5SwitchTime.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtLevel5SwitchTime.Name = "txtLevel5SwitchTime";
            this.txtLevel5SwitchTime.Padding = new System.Windows.Forms.Padding(4);
            this.txtLevel5SwitchTime.RectColor = System.Drawing.Color.DeepSkyBlue;
            this.txtLevel5SwitchTime.ShowText = false;
            this.txtLevel5SwitchTime.Size = new System.Drawing.Size(54, 23);
            this.txtLevel5SwitchTime.Style = Sunny.UI.UIStyle.Custom;
            this.txtLevel5SwitchTime.TabIndex = 17;
            this.txtLevel5SwitchTime.Text = "0";
            this.txtLevel5SwitchTime.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLevel5SwitchTime.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtLevel5SwitchTime.Watermark = "";
            this.txtLevel5SwitchTime.TextChanged += new System.EventHandler(this.txtLevel5SwitchTime_TextChanged);
            // 
            // labLevel5SwitchTimeH
            // 
            this.labLevel5SwitchTimeH.AutoSize = true;
            this.labLevel5SwitchTimeH.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel5SwitchTimeH.Location = new System.Drawing.Point(624, 16);
            this.labLevel5SwitchTimeH.Margin = new System.Windows.Forms.Padding(0, 16, 2, 0);
            this.labLevel5SwitchTimeH.Name = "labLevel5SwitchTimeH";
            this.labLevel5SwitchTimeH.Size = new System.Drawing.Size(14, 17);
            this.labLevel5SwitchTimeH.TabIndex = 18;
            this.labLevel5SwitchTimeH.Text = "s";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.labLevel6);
            this.groupBox6.Controls.Add(this.flowLayoutPanel6);
            this.groupBox6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox6.Location = new System.Drawing.Point(2, 352);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox6.Size = new System.Drawing.Size(785, 66);
            this.groupBox6.TabIndex = 5;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "第六段";
            // 
            // labLevel6
            // 
            this.labLevel6.AutoSize = true;
            this.labLevel6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel6.Location = new System.Drawing.Point(710, 34);
            this.labLevel6.Margin = new System.Windows.Forms.Padding(8, 16, 2, 0);
            this.labLevel6.Name = "labLevel6";
            this.labLevel6.Size = new System.Drawing.Size(39, 17);
            this.labLevel6.TabIndex = 5;
            this.labLevel6.Text = "10:00";
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Controls.Add(this.labLevel6Dimming);
            this.flowLayoutPanel6.Controls.Add(this.txtLevel6Dimming);
            this.flowLayoutPanel6.Controls.Add(this.label36);
            this.flowLayoutPanel6.Controls.Add(this.labLevel6HoldingTime);
            this.flowLayoutPanel6.Controls.Add(this.txtLevel6HoldingTimeH);
            this.flowLayoutPanel6.Controls.Add(this.labLevel6HoldingTimeH);
            this.flowLayoutPanel6.Controls.Add(this.txtLevel6HoldingTimeM);
            this.flowLayoutPanel6.Controls.Add(this.labLevel6HoldingTimeM);
            this.flowLayoutPanel6.Controls.Add(this.labLevel6SwitchTime);
            this.flowLayoutPanel6.Controls.Add(this.txtLevel6SwitchTime);
            this.flowLayoutPanel6.Controls.Add(this.labLevel6SwitchTimeH);
            this.flowLayoutPanel6.Location = new System.Drawing.Point(2, 18);
            this.flowLayoutPanel6.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(688, 46);
            this.flowLayoutPanel6.TabIndex = 1;
            // 
            // labLevel6Dimming
            // 
            this.labLevel6Dimming.AutoSize = true;
            this.labLevel6Dimming.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel6Dimming.Location = new System.Drawing.Point(8, 16);
            this.labLevel6Dimming.Margin = new System.Windows.Forms.Padding(8, 16, 2, 0);
            this.labLevel6Dimming.Name = "labLevel6Dimming";
            this.labLevel6Dimming.Size = new System.Drawing.Size(80, 17);
            this.labLevel6Dimming.TabIndex = 3;
            this.labLevel6Dimming.Text = "定时输出功率";
            // 
            // txtLevel6Dimming
            // 
            this.txtLevel6Dimming.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtLevel6Dimming.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLevel6Dimming.Location = new System.Drawing.Point(95, 13);
            this.txtLevel6Dimming.Margin = new System.Windows.Forms.Padding(5, 13, 3, 4);
            this.txtLevel6Dimming.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtLevel6Dimming.Name = "txtLevel6Dimming";
            this.txtLevel6Dimming.Padding = new System.Windows.Forms.Padding(4);
            this.txtLevel6Dimming.RectColor = System.Drawing.Color.DeepSkyBlue;
            this.txtLevel6Dimming.ShowText = false;
            this.txtLevel6Dimming.Size = new System.Drawing.Size(64, 23);
            this.txtLevel6Dimming.Style = Sunny.UI.UIStyle.Custom;
            this.txtLevel6Dimming.TabIndex = 9;
            this.txtLevel6Dimming.Text = "0";
            this.txtLevel6Dimming.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLevel6Dimming.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtLevel6Dimming.Watermark = "";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label36.Location = new System.Drawing.Point(162, 16);
            this.label36.Margin = new System.Windows.Forms.Padding(0, 16, 2, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(19, 17);
            this.label36.TabIndex = 10;
            this.label36.Text = "%";
            // 
            // labLevel6HoldingTime
            // 
            this.labLevel6HoldingTime.AutoSize = true;
            this.labLevel6HoldingTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel6HoldingTime.Location = new System.Drawing.Point(207, 16);
            this.labLevel6HoldingTime.Margin = new System.Windows.Forms.Padding(24, 16, 2, 0);
            this.labLevel6HoldingTime.Name = "labLevel6HoldingTime";
            this.labLevel6HoldingTime.Size = new System.Drawing.Size(80, 17);
            this.labLevel6HoldingTime.TabIndex = 11;
            this.labLevel6HoldingTime.Text = "定时输出时间";
            // 
            // txtLevel6HoldingTimeH
            // 
            this.txtLevel6HoldingTimeH.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtLevel6HoldingTimeH.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLevel6HoldingTimeH.Location = new System.Drawing.Point(294, 13);
            this.txtLevel6HoldingTimeH.Margin = new System.Windows.Forms.Padding(5, 13, 3, 4);
            this.txtLevel6HoldingTimeH.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtLevel6HoldingTimeH.Name = "txtLevel6HoldingTimeH";
            this.txtLevel6HoldingTimeH.Padding = new System.Windows.Forms.Padding(4);
            this.txtLevel6HoldingTimeH.RectColor = System.Drawing.Color.DeepSkyBlue;
            this.txtLevel6HoldingTimeH.ShowText = false;
            this.txtLevel6HoldingTimeH.Size = new System.Drawing.Size(54, 23);
            this.txtLevel6HoldingTimeH.Style = Sunny.UI.UIStyle.Custom;
            this.txtLevel6HoldingTimeH.TabIndex = 12;
            this.txtLevel6HoldingTimeH.Text = "0";
            this.txtLevel6HoldingTimeH.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLevel6HoldingTimeH.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtLevel6HoldingTimeH.Watermark = "";
            this.txtLevel6HoldingTimeH.TextChanged += new System.EventHandler(this.txtLevel6HoldingTimeH_TextChanged);
            // 
            // labLevel6HoldingTimeH
            // 
            this.labLevel6HoldingTimeH.AutoSize = true;
            this.labLevel6HoldingTimeH.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel6HoldingTimeH.Location = new System.Drawing.Point(351, 16);
            this.labLevel6HoldingTimeH.Margin = new System.Windows.Forms.Padding(0, 16, 2, 0);
            this.labLevel6HoldingTimeH.Name = "labLevel6HoldingTimeH";
            this.labLevel6HoldingTimeH.Size = new System.Drawing.Size(15, 17);
            this.labLevel6HoldingTimeH.TabIndex = 13;
            this.labLevel6HoldingTimeH.Text = "h";
            // 
            // txtLevel6HoldingTimeM
            // 
            this.txtLevel6HoldingTimeM.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtLevel6HoldingTimeM.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLevel6HoldingTimeM.Location = new System.Drawing.Point(368, 13);
            this.txtLevel6HoldingTimeM.Margin = new System.Windows.Forms.Padding(0, 13, 3, 4);
            this.txtLevel6HoldingTimeM.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtLevel6HoldingTimeM.Name = "txtLevel6HoldingTimeM";
            this.txtLevel6HoldingTimeM.Padding = new System.Windows.Forms.Padding(4);
            this.txtLevel6HoldingTimeM.RectColor = System.Drawing.Color.DeepSkyBlue;
            this.txtLevel6HoldingTimeM.ShowText = false;
            this.txtLevel6HoldingTimeM.Size = new System.Drawing.Size(54, 23);
            this.txtLevel6HoldingTimeM.Style = Sunny.UI.UIStyle.Custom;
            this.txtLevel6HoldingTimeM.TabIndex = 14;
            this.txtLevel6HoldingTimeM.Text = "0";
            this.txtLevel6HoldingTimeM.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLevel6HoldingTimeM.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtLevel6HoldingTimeM.Watermark = "";
            this.txtLevel6HoldingTimeM.TextChanged += new System.EventHandler(this.txtLevel6HoldingTimeM_TextChanged);
            // 
            // labLevel6HoldingTimeM
            // 
            this.labLevel6HoldingTimeM.AutoSize = true;
            this.labLevel6HoldingTimeM.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel6HoldingTimeM.Location = new System.Drawing.Point(425, 16);
            this.labLevel6HoldingTimeM.Margin = new System.Windows.Forms.Padding(0, 16, 2, 0);
            this.labLevel6HoldingTimeM.Name = "labLevel6HoldingTimeM";
            this.labLevel6HoldingTimeM.Size = new System.Drawing.Size(29, 17);
            this.labLevel6HoldingTimeM.TabIndex = 15;
            this.labLevel6HoldingTimeM.Text = "min";
            // 
            // labLevel6SwitchTime
            // 
            this.labLevel6SwitchTime.AutoSize = true;
            this.labLevel6SwitchTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel6SwitchTime.Location = new System.Drawing.Point(480, 16);
            this.labLevel6SwitchTime.Margin = new System.Windows.Forms.Padding(24, 16, 2, 0);
            this.labLevel6SwitchTime.Name = "labLevel6SwitchTime";
            this.labLevel6SwitchTime.Size = new System.Drawing.Size(80, 17);
            this.labLevel6SwitchTime.TabIndex = 16;
            this.labLevel6SwitchTime.Text = "定时切换时间";
            // 
            // txtLevel6SwitchTime
            // 
            this.txtLevel6SwitchTime.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtLevel6SwitchTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLevel6SwitchTime.Location = new System.Drawing.Point(567, 13);
            this.txtLevel6SwitchTime.Margin = new System.Windows.Forms.Padding(5, 13, 3, 4);
            this.txtLevel6SwitchTime.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtLevel6SwitchTime.Name = "txtLevel6SwitchTime";
            this.txtLevel6SwitchTime.Padding = new System.Windows.Forms.Padding(4);
            this.txtLevel6SwitchTime.RectColor = System.Drawing.Color.DeepSkyBlue;
            this.txtLevel6SwitchTime.ShowText = false;
            this.txtLevel6SwitchTime.Size = new System.Drawing.Size(54, 23);
            this.txtLevel6SwitchTime.Style = Sunny.UI.UIStyle.Custom;
            this.txtLevel6SwitchTime.TabIndex = 17;
            this.txtLevel6SwitchTime.Text = "0";
            this.txtLevel6SwitchTime.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLevel6SwitchTime.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtLevel6SwitchTime.Watermark = "";
            this.txtLevel6SwitchTime.TextChanged += new System.EventHandler(this.txtLevel6SwitchTime_TextChanged);
            // 
            // labLevel6SwitchTimeH
            // 
            this.labLevel6SwitchTimeH.AutoSize = true;
            this.labLevel6SwitchTimeH.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLevel6SwitchTimeH.Location = new System.Drawing.Point(624, 16);
            this.labLevel6SwitchTimeH.Margin = new System.Windows.Forms.Padding(0, 16, 2, 0);
            this.labLevel6SwitchTimeH.Name = "labLevel6SwitchTimeH";
            this.labLevel6SwitchTimeH.Size = new System.Drawing.Size(14, 17);
            this.labLevel6SwitchTimeH.TabIndex = 18;
            this.labLevel6SwitchTimeH.Text = "s";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.flowLayoutPanel7);
            this.groupBox7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox7.Location = new System.Drawing.Point(2, 422);
            this.groupBox7.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox7.Size = new System.Drawing.Size(785, 66);
            this.groupBox7.TabIndex = 6;
            this.groupBox7.TabStop = false;
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.Controls.Add(this.label3);
            this.flowLayoutPanel7.Controls.Add(this.txtWarning);
            this.flowLayoutPanel7.Location = new System.Drawing.Point(2, 10);
            this.flowLayoutPanel7.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(779, 46);
            this.flowLayoutPanel7.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(8, 16);
            this.label3.Margin = new System.Windows.Forms.Padding(8, 16, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 17);
            this.label3.TabIndex = 3;
            this.label3.Text = "提示：";
            // 
            // txtWarning
            // 
            this.txtWarning.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtWarning.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtWarning.Location = new System.Drawing.Point(59, 13);
            this.txtWarning.Margin = new System.Windows.Forms.Padding(5, 13, 3, 4);
            this.txtWarning.MinimumSize = new System.Drawing.Size(1, 16);
            this.txtWarning.Name = "txtWarning";
            this.txtWarning.Padding = new System.Windows.Forms.Padding(4);
            this.txtWarning.RectColor = System.Drawing.Color.Orange;
            this.txtWarning.ShowText = false;
            this.txtWarning.Size = new System.Drawing.Size(697, 23);
            this.txtWarning.Style = Sunny.UI.UIStyle.Custom;
            this.txtWarning.TabIndex = 9;
            this.txtWarning.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtWarning.Watermark = "";
            this.txtWarning.TextChanged += new System.EventHandler(this.txtWarning_TextChanged_1);
            // 
            // FrmConfigTimingDimmingChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(819, 491);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FrmConfigTimingDimmingChart";
            this.Text = "FrmConfigTimingDimmingChart";
            this.Load += new System.EventHandler(this.FrmConfigTimingDimmingChart_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.flowLayoutPanel9.ResumeLayout(false);
            this.flowLayoutPanel9.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private FlowLayoutPanel flowLayoutPanel1;
        private GroupBox groupBox1;
        private FlowLayoutPanel flowLayoutPanel9;
        private Label labLevel1Dimming;
        private Label labLevel1;
        private Sunny.UI.UITextBox txtLevel1Dimming;
        private Label label2;
        private Label labLevel1HoldingTime;
        private Sunny.UI.UITextBox txtLevel1HoldingTimeH;
        private Label labLevel1HoldingTimeH;
        private Sunny.UI.UITextBox txtLevel1HoldingTimeM;
        private Label labLevel1HoldingTimeM;
        private GroupBox groupBox2;
        private Label labLevel2;
        private FlowLayoutPanel flowLayoutPanel2;
        private Label labLevel2Dimming;
        private Sunny.UI.UITextBox txtLevel2Dimming;
        private Label label4;
        private Label labLevel2HoldingTime;
        private Sunny.UI.UITextBox txtLevel2HoldingTimeH;
        private Label labLevel2HoldingTimeH;
        private Sunny.UI.UITextBox txtLevel2HoldingTimeM;
        private Label labLevel2HoldingTimeM;
        private Label labLevel2SwitchTime;
        private Sunny.UI.UITextBox txtLevel2SwitchTime;
        private Label labLevel2SwitchTimeH;
        private GroupBox groupBox3;
        private Label labLevel3;
        private FlowLayoutPanel flowLayoutPanel3;
        private Label labLevel3Dimming;
        private Sunny.UI.UITextBox txtLevel3Dimming;
        private Label label12;
        private Label labLevel3HoldingTime;
        private Sunny.UI.UITextBox txtLevel3HoldingTimeH;
        private Label labLevel3HoldingTimeH;
        private Sunny.UI.UITextBox txtLevel3HoldingTimeM;
        private Label labLevel3HoldingTimeM;
        private Label labLevel3SwitchTime;
        private Sunny.UI.UITextBox txtLevel3SwitchTime;
        private Label labLevel3SwitchTimeH;
        private GroupBox groupBox4;
        private Label labLevel4;
        private FlowLayoutPanel flowLayoutPanel4;
        private Label labLevel4Dimming;
        private Sunny.UI.UITextBox txtLevel4Dimming;
        private Label label20;
        private Label labLevel4HoldingTime;
        private Sunny.UI.UITextBox txtLevel4HoldingTimeH;
        private Label labLevel4HoldingTimeH;
        private Sunny.UI.UITextBox txtLevel4HoldingTimeM;
        private Label labLevel4HoldingTimeM;
        private Label labLevel4SwitchTime;
        private Sunny.UI.UITextBox txtLevel4SwitchTime;
        private Label labLevel4SwitchTimeH;
        private GroupBox groupBox5;
        private Label labLevel5;
        private FlowLayoutPanel flowLayoutPanel5;
        private Label labLevel5Dimming;
        private Sunny.UI.UITextBox txtLevel5Dimming;
        private Label label28;
        private Label labLevel5HoldingTime;
        private Sunny.UI.UITextBox txtLevel5HoldingTimeH;
        private Label labLevel5HoldingTimeH;
        private Sunny.UI.UITextBox txtLevel5HoldingTimeM;
        private Label labLevel5HoldingTimeM;
        private Label labLevel5SwitchTime;
        private Sunny.UI.UITextBox txtLevel5SwitchTime;
        private Label labLevel5SwitchTimeH;
        private GroupBox groupBox6;
        private Label labLevel6;
        private FlowLayoutPanel flowLayoutPanel6;
        private Label labLevel6Dimming;
        private Sunny.UI.UITextBox txtLevel6Dimming;
        private Label label36;
        private Label labLevel6HoldingTime;
        private Sunny.UI.UITextBox txtLevel6HoldingTimeH;
        private Label labLevel6HoldingTimeH;
        private Sunny.UI.UITextBox txtLevel6HoldingTimeM;
        private Label labLevel6HoldingTimeM;
        private Label labLevel6SwitchTime;
        private Sunny.UI.UITextBox txtLevel6SwitchTime;
        private Label labLevel6SwitchTimeH;
        private GroupBox groupBox7;
        private FlowLayoutPanel flowLayoutPanel7;
        private Label label3;
        private Sunny.UI.UITextBox txtWarning;
    }
}
