/*
 * Shows and edits a compensation table of 16 output-power and run-time pairs, and draws it as a
 * step curve. SetPar splits the semicolon-joined strings of an OLCPar into the txtOutputPowerN and
 * txtRunTimeN boxes. GetPar joins the boxes back into the same format. Both find each box by
 * building its field name and reading the field through reflection. Which OLCPar fields are used
 * depends on FrmStartInterface.productModeUiInterfaceSelect and the FrmMain way flags, checked in
 * the same order in both methods. Every box edit calls UpdateChart, which reparses all 32 boxes
 * and replots.
 */
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ProgramTool.Models;
using ProgramTool.Models.Pars;
using ProgramTool;
using ProgramTool.Languages;
using System.Windows.Forms.DataVisualization.Charting;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.HSSF.Util;
using System.IO.Ports;
using System.Linq.Expressions;
using Language = ProgramTool.Languages.Language;
using NPOI.POIFS.Properties;
using Sunny.UI;


namespace ProgramTool.Forms
{
    public partial class FrmOLCSetup : Form
    {
        /// <summary>
        /// Holds the object last passed to GetPar, which writes into that same object; SetPar's
        /// parameter of the same name shadows this field.
        /// </summary>
        private ProgramTool.Models.Pars.OLCPar OLCPar = new OLCPar();

        public FrmOLCSetup()
        {
            InitializeComponent();
            // Replaces the Dpi scaling mode set in InitializeComponent, so the layout is not
            // rescaled automatically; only the checkbox's button width is scaled, by hand, in
            // FrmOLCSetup_Load.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            DisableEdit();
        }

        private void FrmOLCSetup_Load(object sender, EventArgs e)
        {
            float s;
            // The factor multiplies the checkbox's default button width, and the int cast
            // truncates: a width of 13 at a factor of 1.5 becomes 19.
            s = FrmMain.Aok.GetWinScaling();
            chbEnabled.DefaultCheckButtonWidth = (int)(chbEnabled.DefaultCheckButtonWidth* s);
        }

        /// <summary>
        /// Wired to the TextChanged of every power and run-time box and to the checkbox's Enter and
        /// Validated events, so the chart is redrawn after each keystroke.
        /// </summary>
        private void UITextChanged(object sender, EventArgs e)
        {
            UpdateChart();
        }

        public void EnabledEdit()
        {

        }

        public void DisableEdit()
        {

        }

        /// <summary>
        /// Fills the boxes from one of three field sets of the given OLCPar, then redraws. The
        /// strings are expected in the format GetPar writes, with each entry followed by ';', such
        /// as "100;90;". Split then yields a trailing empty element, so looping to Length-1 visits
        /// only the 2 real entries. RunTime must have at least as many entries as OutputPower, and
        /// neither may exceed 16, because the box name is built from i+1.
        /// </summary>
        public void SetPar(OLCPar OLCPar)
        {
            if(OLCPar == null)
            {
                return;
            }
            // In mode 1 the way flags pick among the main, _Sf and _Sc fields, and the first true
            // flag wins. If none is true, no box changes but the chart is still redrawn. Any other
            // mode uses the main fields.
            if (FrmStartInterface.productModeUiInterfaceSelect == 1u)
            {
                if (FrmMain.mainWaySelected)
                {
                    string[] OutputPower = OLCPar.OutputPower.Split(';');
                    string[] RunTime = OLCPar.RunTime.Split(';');
                    // Setting Checked also fires chbEnabled_CheckStateChanged, which recolors the
                    // chart background.
                    this.chbEnabled.Checked = OLCPar.isEnabled;
                    for (int i = 0; i < OutputPower.Length-1; i++)
                    {
                        ((UITextBox)this.GetType().GetField("txtOutputPower" + (i + 1).ToString(), BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this)).Text = OutputPower[i];
                        ((UITextBox)this.GetType().GetField("txtRunTime" + (i + 1).ToString(), BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this)).Text = RunTime[i];

                    }

                }
                else if (FrmMain.sfWaySelected)
                {
                    string[] OutputPower = OLCPar.OutputPower_Sf.Split(';');
                    string[] RunTime = OLCPar.RunTime_Sf.Split(';');
                    this.chbEnabled.Checked = OLCPar.isEnabled_Sf;
                    for (int i = 0; i < OutputPower.Length - 1; i++)
                    {
                        ((UITextBox)this.GetType().GetField("txtOutputPower" + (i + 1).ToString(), BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this)).Text = OutputPower[i];
                        ((UITextBox)this.GetType().GetField("txtRunTime" + (i + 1).ToString(), BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this)).Text = RunTime[i];

                    }
                }
                else if (FrmMain.scWaySelected)
                {
                    string[] OutputPower = OLCPar.OutputPower_Sc.Split(';');
                    string[] RunTime = OLCPar.RunTime_Sc.Split(';');
                    this.chbEnabled.Checked = OLCPar.isEnabled_Sc;
                    for (int i = 0; i < OutputPower.Length - 1; i++)
                    {
                        ((UITextBox)this.GetType().GetField("txtOutputPower" + (i + 1).ToString(), BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this)).Text = OutputPower[i];
                        ((UITextBox)this.GetType().GetField("txtRunTime" + (i + 1).ToString(), BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this)).Text = RunTime[i];

                    }
                }
            }
            else
            {
                string[] OutputPower = OLCPar.OutputPower.Split(';');
                string[] RunTime = OLCPar.RunTime.Split(';');
                this.chbEnabled.Checked = OLCPar.isEnabled;
                for (int i = 0; i < OutputPower.Length - 1; i++)
                {
                    ((UITextBox)this.GetType().GetField("txtOutputPower" + (i + 1).ToString(), BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this)).Text = OutputPower[i];
                    ((UITextBox)this.GetType().GetField("txtRunTime" + (i + 1).ToString(), BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this)).Text = RunTime[i];

                }
            }

            UpdateChart();
        }

        /// <summary>
        /// Writes the checkbox and all 16 box pairs into SS and returns SS itself, also keeping it
        /// in the OLCPar field. Each string is rebuilt from empty as 16 values, each followed by
        /// ';', which is the format SetPar reads. The mode and way flags choose the target fields
        /// in the same order as in SetPar; in mode 1 with no flag set, SS comes back unchanged.
        /// </summary>
        public OLCPar GetPar(OLCPar SS)
        {
            OLCPar = SS;
            if (FrmStartInterface.productModeUiInterfaceSelect == 1u)
            {
                if (FrmMain.mainWaySelected)
                {
                    OLCPar.isEnabled = this.chbEnabled.Checked;
                    OLCPar.OutputPower = "";
                    OLCPar.RunTime = "";
                    for (int i = 0; i < 16; i++)
                    {
                        UITextBox txtOutputPower = (UITextBox)this.GetType().GetField("txtOutputPower" + (i + 1).ToString(), BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
                        // Box text goes in as typed, so an empty box yields an empty entry between
                        // two semicolons.
                        OLCPar.OutputPower += txtOutputPower.Text + ';';
                        UITextBox txtRunTime = (UITextBox)this.GetType().GetField("txtRunTime" + (i + 1).ToString(), BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
                        OLCPar.RunTime += txtRunTime.Text + ';';
                    }

                }
                else if (FrmMain.sfWaySelected)
                {
                    OLCPar.isEnabled_Sf = this.chbEnabled.Checked;
                    OLCPar.OutputPower_Sf = "";
                    OLCPar.RunTime_Sf = "";
                    for (int i = 0; i < 16; i++)
                    {
                        UITextBox txtOutputPower = (UITextBox)this.GetType().GetField("txtOutputPower" + (i + 1).ToString(), BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
                        OLCPar.OutputPower_Sf += txtOutputPower.Text + ';';
                        UITextBox txtRunTime = (UITextBox)this.GetType().GetField("txtRunTime" + (i + 1).ToString(), BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
                        OLCPar.RunTime_Sf += txtRunTime.Text + ';';
                    }
                }
                else if (FrmMain.scWaySelected)
                {
                    OLCPar.isEnabled_Sc = this.chbEnabled.Checked;
                    OLCPar.OutputPower_Sc = "";
                    OLCPar.RunTime_Sc = "";
                    for (int i = 0; i < 16; i++)
                    {
                        UITextBox txtOutputPower = (UITextBox)this.GetType().GetField("txtOutputPower" + (i + 1).ToString(), BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
                        OLCPar.OutputPower_Sc += txtOutputPower.Text + ';';
                        UITextBox txtRunTime = (UITextBox)this.GetType().GetField("txtRunTime" + (i + 1).ToString(), BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
                        OLCPar.RunTime_Sc += txtRunTime.Text + ';';
                    }
                }
            }
            else
            {
                OLCPar.isEnabled = this.chbEnabled.Checked;
                OLCPar.OutputPower = "";
                OLCPar.RunTime = "";
                for (int i = 0; i < 16; i++)
                {
                    UITextBox txtOutputPower = (UITextBox)this.GetType().GetField("txtOutputPower" + (i + 1).ToString(), BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
                    OLCPar.OutputPower += txtOutputPower.Text + ';';
                    UITextBox txtRunTime = (UITextBox)this.GetType().GetField("txtRunTime" + (i + 1).ToString(), BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
                    OLCPar.RunTime += txtRunTime.Text + ';';
                }
            }
            return OLCPar;
        }

        public void UpdateChartColor()
        {
            // Global colors are packed as 0xRRGGBB. Shifting right by 16, 8 and 0 and casting to
            // byte takes each channel, so 0x87CEEB gives R 0x87, G 0xCE and B 0xEB, fully opaque.
            chart1.ChartAreas[0].BackColor = Color.FromArgb((byte)(Global.ChartAreasBackColor >> 16), (byte)(Global.ChartAreasBackColor >> 8), (byte)Global.ChartAreasBackColor);
            chart1.Series[0].Color = Color.FromArgb((byte)(Global.ChartAreasLineColor >> 16), (byte)(Global.ChartAreasLineColor >> 8), (byte)Global.ChartAreasLineColor);

        }

        /// <summary>
        /// Rebuilds the curve from the boxes as a descending staircase: each step holds power[i] up
        /// to RunTime[i] and then drops to power[i+1] at the same x. With powers 100, 90 and run
        /// times 4, 8, the points are (0,100), (4,100), (4,90) and (8,90). The loop stops at i=1
        /// because RunTime[2] is 0.
        /// </summary>
        private void UpdateChart()
        {

            // Sized 20 while only 16 entries are filled, so indexes 16 to 19 stay 0 and
            // RunTime[i+1] can still be read at i=15.
            double[] OutputPower = new double[20];
            double[] RunTime = new double[20];

            for (int i = 0; i < 16; i++)
            {
                UITextBox txtOutputPower = (UITextBox)this.GetType().GetField("txtOutputPower" + (i + 1).ToString(), BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
                // An empty box counts as 0, which ends the curve at that step. Text that does not
                // parse as an int also counts as 0.
                if (txtOutputPower.Text != "")
                {
                    int.TryParse(txtOutputPower.Text, out int power);
                    OutputPower[i] = power;
                }

                UITextBox txtRunTime = (UITextBox)this.GetType().GetField("txtRunTime" + (i + 1).ToString(), BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
                if (txtRunTime.Text != "")
                {
                    int.TryParse(txtRunTime.Text, out int time);
                    RunTime[i] = time;
                }

            }
            
            chart1.Legends[0].Enabled = false;
            chart1.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chart1.ChartAreas[0].Axes[0].MajorGrid.LineColor = Color.FromArgb(238,229,222); //x轴主网格线颜色;
            chart1.ChartAreas[0].Axes[1].MajorGrid.LineColor = Color.FromArgb(238, 229, 222); //y轴主网格线颜色;
            // The axes have fixed ranges: x runs from 0 to 40 in steps of 4, and y runs from 0 to
            // 100 in steps of 10, shown as percentages. The axes do not grow to fit larger values.
            chart1.ChartAreas[0].AxisX.Minimum = 0;
            chart1.ChartAreas[0].AxisX.Maximum = 40;
            chart1.ChartAreas[0].AxisX.Interval = 4;
            chart1.ChartAreas[0].AxisX.Title = "(kh)";
            chart1.ChartAreas[0].AxisY.Minimum = 0;
            chart1.ChartAreas[0].AxisY.Maximum = 100;
            chart1.ChartAreas[0].AxisY.Interval = 10;
            chart1.ChartAreas[0].AxisY.LabelStyle.Format = "{0}%";

            chart1.Series[0].Points.Clear();  //删除之前数据
            chart1.Series[0].ChartType = SeriesChartType.Line; //折线图
            chart1.Series[0].BorderWidth = 3;

            // The curve always starts at x 0 with the first power, even when the loop adds nothing
            // else.
            chart1.Series[0].Points.AddXY((double)0, (double)OutputPower[0]);
            for(int i =0;i<20;i++)
            {
                // A zero time or power ends the curve at this step.
                if(RunTime[i] == 0||OutputPower[i] == 0)
                {
                    break;
                }
                else
                {
                    chart1.Series[0].Points.AddXY((double)RunTime[i], (double)OutputPower[i]);
                    // Stops when the next run time does not increase, so times must rise from box
                    // to box for the curve to continue. Otherwise, the vertical drop to the next
                    // power is drawn at the current time.
                    if(i==19||RunTime[i+1]<=RunTime[i])
                    {
                        break;
                    }
                    else
                    {
                        // If the next power is 0 but its time is larger, this drop still goes down
                        // to 0 before the next pass breaks.
                        chart1.Series[0].Points.AddXY((double)RunTime[i], (double)OutputPower[i+1]);
                    }
                }
            }


           
            // Called here so each redraw also picks up the current Global colors.
            UpdateChartColor();
        }

        public void SetLanguage()
        {
            // Applies Global.Language to this form's texts through the shared Language helper.
            ProgramTool.Languages.Language.SetLanguage(this, Global.Language);
        }

        private void chbEnabled_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chart1_Click(object sender, EventArgs e)
        {

        }

        private void labOLCRunTime_Click(object sender, EventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Only requests the TotalRunTime parameter by name; the boxes are filled by
            // ShowTotalRunTimeOnOCLpage, not here.
            FrmMain.Aok.ReadParameterInRealTime("TotalRunTime");
        }

        public void ShowTotalRunTimeOnOCLpage()//刷新GUI光衰运转时长
        {
            // common.TotalRunTime is split into the two disabled boxes. uiTextBox2, beside the "h"
            // label, gets the hours, and uiTextBox1, beside "min", gets the remaining minutes.
            // With integer minutes, 125 shows as 2 h 5 min.
            var oc = common.TotalRunTime / 60;//除以60为小时数
            uiTextBox1.Text = (common.TotalRunTime % 60).ToString();//minute
            uiTextBox2.Text = (oc).ToString();//hour
        }
                private void uiTextBox2_TextChanged(object sender, EventArgs e)
        {

        }

        private void uiTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void chbEnabled_CheckStateChanged(object sender, EventArgs e)
        {
            // Marks the enabled state on the chart: SkyBlue when checked, otherwise Silver, which
            // is also the chart's starting color from the designer.
            if (chbEnabled.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                chart1.BackColor = Color.SkyBlue;
            }
            else
            {
                chart1.BackColor = Color.Silver;
            }
        }

        private void grbSetting_Enter(object sender, EventArgs e)
        {

        }
    }
}
