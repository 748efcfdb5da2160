/*
 * Edits the soft-start parameters and plots them as a ramp chart. SetPar copies a SoftStartPar
 * into the controls, and GetPar writes the controls back into a caller's SoftStartPar with lower
 * limits applied. When FrmStartInterface.productModeUiInterfaceSelect is 1, FrmMain's main/sf/sc
 * selection picks which field set is used; otherwise the base fields are used. Text changes in the
 * time box are range-checked and redraw the chart, and the checkbox state changes the chart
 * background.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using CCWin.SkinControl;
using Sunny.UI;
using ProgramTool.Languages;
using ProgramTool.Models.Pars;

namespace ProgramTool.Forms
{
    public partial class FrmSoftStart : Form
    {
        /// <summary>
        /// Replaced by whatever object the caller passes to GetPar, so after a GetPar call it
        /// refers to the caller's instance, not a private copy.
        /// </summary>
        SoftStartPar SoftStartPar = new SoftStartPar();

        public FrmSoftStart()
        {
            this.InitializeComponent();
            // Overrides the designer's Dpi scaling mode, which InitializeComponent set just before
            // this line.
            AutoScaleMode = AutoScaleMode.None;
            // The editing panel starts disabled and stays that way until a caller invokes
            // EnabledEdit.
            DisableEdit();
        }

        private void FrmSoftStart_Load(object sender, EventArgs e)
        { 
            float winScaling = FrmMain.Aok.GetWinScaling();
            // Widens the checkbox's check area by the Windows scaling factor, since automatic
            // scaling is switched off in the constructor. For example, a factor of 1.5 turns 16
            // into 24.
            chbEnabled.DefaultCheckButtonWidth = (int)(chbEnabled.DefaultCheckButtonWidth * winScaling);
            if (!FrmMain.FacModeEnable)
            {
                // The min/max range group is shown only when FrmMain.FacModeEnable is set.
                ParameterSetting.Visible = false;
            }
        }

        /// <summary>
        /// 限制设置框输入
        /// </summary>
        private void UITextChanged(object sender, EventArgs e)
        {
            try
            {
                // float.Parse throws on text such as "" or ".", so those cases go to the message
                // box below.
                float lmin = float.Parse(txtSoftStartTime.Text);
                // Accepted times are 0.07 to 20 seconds. For example, "25" or "0.05" turns the
                // text red and leaves the chart as it was, while "5" turns it green and redraws.
                if (lmin > 20 || lmin < 0.07)
                {
                    txtSoftStartTime.ForeColor = Color.Red;
                }
                else
                {
                    txtSoftStartTime.ForeColor = Color.Green;
                    UpdateChart();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        /// <summary>
        /// 启用编辑
        /// </summary>
        public void EnabledEdit()
        {
            panel1.Enabled = true;
        }

        /// <summary>
        /// 禁用编辑
        /// </summary>
        public void DisableEdit()
        {
            panel1.Enabled = false;
        }

        /// <summary>
        /// 设置参数
        /// </summary>
        public void SetPar(SoftStartPar SoftStartPar)
        {
            // A null argument leaves every control unchanged.
            if (SoftStartPar == null){return;}

            if(FrmStartInterface.productModeUiInterfaceSelect == 1u)
            {
                if (FrmMain.mainWaySelected)
                {
                    chbEnabled.Checked = SoftStartPar.isEnabled;
                    // Assigning Text raises TextChanged, so UITextChanged validates and may redraw
                    // before the UpdateChart call at the end.
                    txtSoftStartTime.Text = SoftStartPar.SoftStartTime.ToString();
                    // The maximum box is always reset to 20, whatever the parameter object holds.
                    txtSoft_start_time_H.Text = "20";
                    txtSoft_start_time_L.Text = SoftStartPar.Soft_start_time_L.ToString();
                }
                else if (FrmMain.sfWaySelected)
                {
                    chbEnabled.Checked = SoftStartPar.isEnabled_Sf;
                    txtSoftStartTime.Text = SoftStartPar.SoftStartTime_Sf.ToString();
                    txtSoft_start_time_H.Text = "20";
                    txtSoft_start_time_L.Text = SoftStartPar.Soft_start_time_L_sf.ToString();
                }
                else if (FrmMain.scWaySelected)
                {
                    chbEnabled.Checked = SoftStartPar.isEnabled_Sc;
                    txtSoftStartTime.Text = SoftStartPar.SoftStartTime_Sc.ToString();
                    txtSoft_start_time_H.Text = "20";
                    txtSoft_start_time_L.Text = SoftStartPar.Soft_start_time_L_sc.ToString();
                }                
            }
            else
            {
                chbEnabled.Checked = SoftStartPar.isEnabled;
                txtSoftStartTime.Text = SoftStartPar.SoftStartTime.ToString();
                txtSoft_start_time_H.Text = "20";
                txtSoft_start_time_L.Text = SoftStartPar.Soft_start_time_L.ToString();
            }
            
            // This also runs when product mode is 1 but none of the three way flags is set, in
            // which case only the chart is redrawn from the current text.
            UpdateChart();
        }

        /// <summary>
        /// 获取设置参数
        /// </summary>
        public SoftStartPar GetPar(SoftStartPar SS)
        {
            // The argument is modified in place and returned, so the caller's object receives the
            // values.
            SoftStartPar = SS;
            // A failed parse leaves the matching stored value untouched instead of writing zero.
            bool timeRead = float.TryParse(txtSoftStartTime.Text, out float time);
            bool lowLRead = float.TryParse(txtSoft_start_time_L.Text, out float lowL);

            if (FrmStartInterface.productModeUiInterfaceSelect == 1u)
            {
                if (FrmMain.mainWaySelected)
                {
                    SoftStartPar.isEnabled = chbEnabled.Checked;
                    // An empty or malformed time box leaves the stored SoftStartTime unchanged.
                    if (timeRead)
                    {
                        // Times below 0.1 are stored as 0.3. For example, an entry of 0.05 saves
                        // 0.3, while 0.1 saves 0.1.
                        if (time < 0.1)
                        {
                            SoftStartPar.SoftStartTime = 0.3f;
                        }
                        else
                        {
                            SoftStartPar.SoftStartTime = time;
                        }
                    }
                    // Lower limits below 0.1 are raised to 0.1. For example, 0.0 becomes 0.1 and
                    // 0.5 stays 0.5.
                    if (lowLRead && lowL < 0.1)
                    {
                        SoftStartPar.Soft_start_time_L = 0.1f;
                    }
                    else if (lowLRead)
                    {
                        SoftStartPar.Soft_start_time_L = lowL;
                    }
                }
                else if (FrmMain.sfWaySelected)
                {
                    SoftStartPar.isEnabled_Sf = chbEnabled.Checked;
                    if (timeRead)
                    {
                        if (time < 0.1)
                        {
                            SoftStartPar.SoftStartTime_Sf = 0.3f;
                        }
                        else
                        {
                            SoftStartPar.SoftStartTime_Sf = time;
                        }
                    }
                    if (lowLRead && lowL < 0.1)
                    {
                        SoftStartPar.Soft_start_time_L_sf = 0.1f;
                    }
                    else if (lowLRead)
                    {
                        SoftStartPar.Soft_start_time_L_sf = lowL;
                    }
                }
                else if (FrmMain.scWaySelected)
                {
                    SoftStartPar.isEnabled_Sc = chbEnabled.Checked;
                    if (timeRead)
                    {
                        if (time < 0.1)
                        {
                            SoftStartPar.SoftStartTime_Sc = 0.3f;
                        }
                        else
                        {
                            SoftStartPar.SoftStartTime_Sc = time;
                        }
                    }
                    if (lowLRead && lowL < 0.1)
                    {
                        SoftStartPar.Soft_start_time_L_sc = 0.1f;
                    }
                    else if (lowLRead)
                    {
                        SoftStartPar.Soft_start_time_L_sc = lowL;
                    }
                }
            }
            else
            {
                SoftStartPar.isEnabled = chbEnabled.Checked;
                if (timeRead)
                {
                    if (time < 0.1)
                    {
                        SoftStartPar.SoftStartTime = 0.3f;
                    }
                    else
                    {
                        SoftStartPar.SoftStartTime = time;
                    }
                }
                if (lowLRead && lowL < 0.1)
                {
                    SoftStartPar.Soft_start_time_L = 0.1f;
                }
                else if (lowLRead)
                {
                    SoftStartPar.Soft_start_time_L = lowL;
                }
            }


            return SoftStartPar;
        }

        /// <summary>
        /// 更新图表颜色
        /// </summary>
        public void UpdateChartColor()
        {
            // The global colours are packed as 0xRRGGBB integers, and each shift-and-cast keeps
            // one byte. For example, 0xFF8040 gives red 0xFF, green 0x80 and blue 0x40.
            int iColor = Global.ChartAreasBackColor;
            chart1.ChartAreas[0].BackColor = Color.FromArgb(
               (byte)(iColor >> 16), (byte)(iColor >> 8), (byte)(iColor));
            chart1.Series[0].Color = Color.FromArgb(
                (byte)(Global.ChartAreasLineColor >> 16), (byte)(Global.ChartAreasLineColor >> 8), (byte)Global.ChartAreasLineColor);
        }

        /// <summary>
        /// 更新软启动图
        /// </summary>
        public void UpdateChart()
        {
            float lmin = 0;
            float lmax = 0;
            int a = 100;

            //根据时间、起始功率计算绘图参数
            if (txtSoftStartTime.Text != "")
            {
                // An empty box leaves the ramp time at 0, so the line jumps straight to 100%.
                lmin = float.Parse(txtSoftStartTime.Text);
            }
            // The starting percentage comes from common.StartingPower.
            lmax = common.StartingPower;

            chart1.Legends[0].Enabled = false;//不显示图例
            //取消自动调整间隔，要不然设置的间隔无效
            this.chart1.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            this.chart1.ChartAreas[0].Axes[0].MajorGrid.LineColor = Color.FromArgb(238, 229, 222);
            this.chart1.ChartAreas[0].Axes[1].MajorGrid.LineColor = Color.FromArgb(238, 229, 222);

            // X轴
            chart1.ChartAreas[0].AxisX.Minimum = 0;//最小值
            // Only the first 25 seconds are visible, so the 3600-second point below just keeps the
            // flat 100% line running past the right edge.
            chart1.ChartAreas[0].AxisX.Maximum = 25;//最大值
            chart1.ChartAreas[0].AxisX.Interval = 10;//步长
            chart1.ChartAreas[0].AxisX.Title = "（s）";//单位

            // Y轴
            chart1.ChartAreas[0].AxisY.Minimum = 0;//最小值
            chart1.ChartAreas[0].AxisY.Maximum = 100;//最大值
            chart1.ChartAreas[0].AxisY.Interval = 10;//步长
            chart1.ChartAreas[0].AxisY.LabelStyle.Format = "{0}%";

            //清空原来的点
            chart1.Series[0].Points.Clear();

            chart1.Series[0].ChartType = SeriesChartType.Line;
            //线宽
            chart1.Series[0].BorderWidth = 3;

            //添加点
            chart1.Series[0].Points.AddXY(0, lmax);
            // The ramp rises from StartingPower at 0 s to 100% at the entered time. For example, a
            // StartingPower of 30 and a time of 5 draw a line from (0, 30%) to (5, 100%), then
            // flat.
            chart1.Series[0].Points.AddXY(lmin, a);
            chart1.Series[0].Points.AddXY(3600, a);

            // Colours are applied after the points are added, so every redraw reapplies the global
            // chart colours.
            UpdateChartColor();
        }

        /// <summary>
        /// 设置语言
        /// </summary>
        public void SetLanguage()
        {
            Language.SetLanguage(this, Global.Language);
        }

        private void chbEnabled_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 根据启用状态改变图表背景色
        /// </summary>
        private void chbEnabled_CheckStateChanged(object sender, EventArgs e)
        {
            // Checked gives a sky-blue chart background and any other state gives silver.
            // Assigning chbEnabled.Checked in SetPar also triggers this.
            if (chbEnabled.CheckState == CheckState.Checked)
            {
                this.chart1.BackColor = Color.SkyBlue;
            }
            else
            {
                this.chart1.BackColor = Color.Silver;
            }
        }

        /// <summary>
        /// 输入框只能输入正浮点数,浮点数输入
        /// </summary>
        private void txtInputLimit_FrmSoftStart_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only control characters, digits, '.' and ',' get through; any other key is
            // swallowed.
            if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == ',' || e.KeyChar == (char)8))
            {
                e.Handled = true;
            }
            else if (e.KeyChar == '.' || e.KeyChar == ',')
            {
                // Either separator is rewritten to the current culture's decimal separator, so
                // float.Parse accepts it. In a culture that uses ',', a typed '.' is entered as
                // ','.
                e.KeyChar = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
            }
        }

        /// <summary>
        /// 输入框为空时置为0
        /// </summary>
        private void txtInputLimit_FrmSoftStart_Leave(object sender, EventArgs e)
        {
            // Setting the text to "0" raises TextChanged, which marks the box red because 0 is
            // below 0.07.
            if (string.IsNullOrWhiteSpace(((UITextBox)sender).Text.Trim()))
            {
                ((UITextBox)sender).Text = "0";
            }
        }
    }
}
