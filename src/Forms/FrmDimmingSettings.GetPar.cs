/*
 * Copies the dimming settings entered on this form into a timing-dimming parameter object, and
 * recolours the form's chart. GetPar first checks FrmStartInterface.productModeUiInterfaceSelect
 * to choose a set of target fields. When that flag is 1, the first true flag among
 * FrmMain.mainWaySelected, sfWaySelected and scWaySelected decides the set, and each branch
 * applies the same parsing and range rules to a different group of fields. Text boxes are read
 * only when non-empty, so an empty box leaves the incoming value untouched, while checkbox and
 * radio states always overwrite. UpdateChartColor reads common.timeDimEnable and two packed colour
 * values from Global, so calling it again after those change refreshes the chart.
 */
using CCWin;
using Microsoft.Win32;
using ProgramTool.Properties;
using System.Drawing;
using System.IO.Ports;
using System.Timers;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using ProgramTool.Models.Pars;

namespace ProgramTool.Forms
{
    public partial class FrmDimmingSettings
        : System.Windows.Forms.Form
    {
        #region Public Methods

        /// <summary>
        /// Fills the form's TimingDimmingPar member from the controls and returns it. The argument
        /// becomes that member first, so fields the active branch does not touch keep the values SS
        /// arrived with. A non-empty box holding non-numeric text makes int.Parse or float.Parse
        /// throw a FormatException partway through, and any fields written before that point stay
        /// changed.
        /// </summary>
        public TimingDimmingPar  GetPar(TimingDimmingPar SS)
        {
            TimingDimmingPar = SS;
            // When this flag is 1, the three way flags choose between the unsuffixed fields, the
            // _Sf/_sf fields and the _Sc/_sc fields. If none of the way flags is true, no field is
            // written and the member comes back as passed in. Any other flag value writes the
            // unsuffixed fields, exactly as the main way does.
            if(FrmStartInterface.productModeUiInterfaceSelect == 1){
                // This flag is tested first, so if more than one way flag is true the main way
                // wins.
                if (FrmMain.mainWaySelected)
                {
                    
                    //获取调光方式
                    if (rabTraditionalTimer.Checked)
                    {
                        // The radio buttons map to 0, 1 or 2 in this order; if none is checked,
                        // Mode keeps its previous value.
                        TimingDimmingPar.Mode = 0;
                    }
                    else if (rabSelfAdaptMidNight.Checked)
                    {
                        TimingDimmingPar.Mode = 1;
                    }
                    else if (rabSelfAdaptPercentage.Checked)
                    {
                        TimingDimmingPar.Mode = 2;
                    }
                    //获取调光时间
                    if (this.chbTotalTimeH.Text != "" && this.chbTotalTimeM.Text != "" && this.chbMidNightH.Text != "" && this.chbMidNightM.Text != "")
                    {
                        // The time fields are read only when all four boxes hold text, so a blank
                        // midnight box also stops the total from being updated. Both values are
                        // computed as hours times 60 plus minutes.
                        if ((int.Parse(this.chbTotalTimeH.Text) * 60 + int.Parse(this.chbTotalTimeM.Text)) > 1050)
                        {
                            TimingDimmingPar.TotalTime = 10 * 60;
                        }
                        else
                        {
                            TimingDimmingPar.TotalTime = int.Parse(this.chbTotalTimeH.Text) * 60 + int.Parse(this.chbTotalTimeM.Text);
                        }
                        // This check decides the value TotalTime keeps: a total from 420 to 1050
                        // minutes is stored as is, and anything outside falls back to 600. For
                        // example, 8 h 0 m gives 480 and is kept, while 6 h 30 m gives 390 and 18
                        // h 0 m gives 1080, and both of those become 600.
                        if ((int.Parse(this.chbTotalTimeH.Text) * 60 + int.Parse(this.chbTotalTimeM.Text)) < 420 || (int.Parse(this.chbTotalTimeH.Text) * 60 + int.Parse(this.chbTotalTimeM.Text)) > 1050)
                        {
                            TimingDimmingPar.TotalTime = 10 * 60;
                        }
                        else
                        {
                            TimingDimmingPar.TotalTime = int.Parse(this.chbTotalTimeH.Text) * 60 + int.Parse(this.chbTotalTimeM.Text);
                        }
                        // A midnight point is accepted when it lies from 21:00 (1260) up to but
                        // not including 24:00 (1440), or after 0 up to 3.5 hours (210, compared as
                        // a double); otherwise 0 is stored. For example, 23:30 gives 1410 and
                        // 02:00 gives 120, and both are kept, while 04:00 gives 240 and 00:00
                        // gives 0, and both are stored as 0.
                        if ((int.Parse(this.chbMidNightH.Text) * 60 + int.Parse(this.chbMidNightM.Text) >= (21 * 60) && int.Parse(this.chbMidNightH.Text) * 60 + int.Parse(this.chbMidNightM.Text) < (24 * 60)) || (int.Parse(this.chbMidNightH.Text) * 60 + int.Parse(this.chbMidNightM.Text) > 0 && int.Parse(this.chbMidNightH.Text) * 60 + int.Parse(this.chbMidNightM.Text) <= (3.5 * 60)))
                        {
                            TimingDimmingPar.MidNight = int.Parse(this.chbMidNightH.Text) * 60 + int.Parse(this.chbMidNightM.Text);
                        }
                        else
                        {
                            // Out-of-window times collapse to 0, the same value a 00:00 entry
                            // produces, so the stored field cannot tell the two apart.
                            TimingDimmingPar.MidNight = 0;
                        }
                    }
                    //获取对应参数
                    TimingDimmingPar.InductionValid = skInductionValid.Checked;
                    // Each numeric box from here on is parsed only when non-empty; an empty one
                    // leaves its field as it was. The switch and radio states on the plain
                    // assignment lines are always copied.
                    if (this.txtExitDisplayTime.Text != "")
                    {
                        TimingDimmingPar.ExitDisplayTime = int.Parse(this.txtExitDisplayTime.Text);
                    }
                    if (this.txtActivateThreshold.Text != "")
                    {
                        TimingDimmingPar.ActivateThreshold = int.Parse(this.txtActivateThreshold.Text);
                    }
                    TimingDimmingPar.HumanInductionModule = skHumanInductionModule.Checked;
                    TimingDimmingPar.HIM_Independent = skHIM_Independent.Checked;
                    TimingDimmingPar.HIM_HiLevel_ef = radHIM_HiLevel_ef.Checked;
                    if (this.txtHimDelayTime_M.Text != ""&&this.txtHimDelayTime_S.Text!="")
                    {
                        // Combined from two boxes as the first times 60 plus the second; for
                        // example, 2 and 30 give 150. The field is updated only when both boxes
                        // hold text.
                        TimingDimmingPar.HimDelayTime = int.Parse(this.txtHimDelayTime_M.Text) * 60 + int.Parse(this.txtHimDelayTime_S.Text);
                    }
                    if (this.txtHIM_SW_time.Text != "")
                    {
                        // Parsed as a float using the current culture's number format, so which
                        // decimal separator is accepted depends on the machine's regional
                        // settings.
                        TimingDimmingPar.HIM_SW_time = float.Parse(this.txtHIM_SW_time.Text);
                    }
                    if (this.txtHIM_on_power.Text != "")
                    {
                        TimingDimmingPar.HIM_on_power = int.Parse(this.txtHIM_on_power.Text);
                    }
                    if (this.txtHIM_off_power.Text != "")
                    {
                        TimingDimmingPar.HIM_off_power = int.Parse(this.txtHIM_off_power.Text);
                    }
                }
                else if (FrmMain.sfWaySelected)
                {
                    
                    //获取调光方式
                    if (rabTraditionalTimer.Checked)
                    {
                        // Same steps as the main-way branch, but writing the _Sf and _sf fields
                        // instead. The 420–1050 limits, the 600 fallback and the midnight window
                        // are repeated here and must be kept in step with the other branches by
                        // hand.
                        TimingDimmingPar.Mode_Sf = 0;
                    }
                    else if (rabSelfAdaptMidNight.Checked)
                    {
                        TimingDimmingPar.Mode_Sf = 1;
                    }
                    else if (rabSelfAdaptPercentage.Checked)
                    {
                        TimingDimmingPar.Mode_Sf = 2;
                    }
                    //获取调光时间
                    if (this.chbTotalTimeH.Text != "" && this.chbTotalTimeM.Text != "" && this.chbMidNightH.Text != "" && this.chbMidNightM.Text != "")
                    {
                        if ((int.Parse(this.chbTotalTimeH.Text) * 60 + int.Parse(this.chbTotalTimeM.Text)) > 1050)
                        {
                            TimingDimmingPar.TotalTime_Sf = 10 * 60;
                        }
                        else
                        {
                            TimingDimmingPar.TotalTime_Sf = int.Parse(this.chbTotalTimeH.Text) * 60 + int.Parse(this.chbTotalTimeM.Text);
                        }
                        // Same range rule as the main-way branch: only totals from 420 to 1050
                        // minutes are kept, and anything else becomes 600.
                        if ((int.Parse(this.chbTotalTimeH.Text) * 60 + int.Parse(this.chbTotalTimeM.Text)) < 420 || (int.Parse(this.chbTotalTimeH.Text) * 60 + int.Parse(this.chbTotalTimeM.Text)) > 1050)
                        {
                            TimingDimmingPar.TotalTime_Sf = 10 * 60;
                        }
                        else
                        {
                            TimingDimmingPar.TotalTime_Sf = int.Parse(this.chbTotalTimeH.Text) * 60 + int.Parse(this.chbTotalTimeM.Text);
                        }
                        if ((int.Parse(this.chbMidNightH.Text) * 60 + int.Parse(this.chbMidNightM.Text) >= (21 * 60) && int.Parse(this.chbMidNightH.Text) * 60 + int.Parse(this.chbMidNightM.Text) < (24 * 60)) || (int.Parse(this.chbMidNightH.Text) * 60 + int.Parse(this.chbMidNightM.Text) > 0 && int.Parse(this.chbMidNightH.Text) * 60 + int.Parse(this.chbMidNightM.Text) <= (3.5 * 60)))
                        {
                            TimingDimmingPar.MidNight_Sf = int.Parse(this.chbMidNightH.Text) * 60 + int.Parse(this.chbMidNightM.Text);
                        }
                        else
                        {
                            TimingDimmingPar.MidNight_Sf = 0;
                        }
                    }
                    //获取对应参数
                    TimingDimmingPar.InductionValid_sf = skInductionValid.Checked;
                    if (this.txtExitDisplayTime.Text != "")
                    {
                        TimingDimmingPar.ExitDisplayTime_sf = int.Parse(this.txtExitDisplayTime.Text);
                    }
                    if (this.txtActivateThreshold.Text != "")
                    {
                        TimingDimmingPar.ActivateThreshold_sf = int.Parse(this.txtActivateThreshold.Text);
                    }
                    TimingDimmingPar.HumanInductionModule_sf = skHumanInductionModule.Checked;
                    TimingDimmingPar.HIM_Independent_sf = skHIM_Independent.Checked;
                    TimingDimmingPar.HIM_HiLevel_ef_sf = radHIM_HiLevel_ef.Checked;
                    if (this.txtHimDelayTime_M.Text != ""&&this.txtHimDelayTime_S.Text!="")
                    {
                        TimingDimmingPar.HimDelayTime_sf = int.Parse(this.txtHimDelayTime_M.Text) * 60 + int.Parse(this.txtHimDelayTime_S.Text);
                    }
                    if (this.txtHIM_SW_time.Text != "")
                    {
                        TimingDimmingPar.HIM_SW_time_sf = float.Parse(this.txtHIM_SW_time.Text);
                    }
                    if (this.txtHIM_on_power.Text != "")
                    {
                        TimingDimmingPar.HIM_on_power_sf = int.Parse(this.txtHIM_on_power.Text);
                    }
                    if (this.txtHIM_off_power.Text != "")
                    {
                        TimingDimmingPar.HIM_off_power_sf = int.Parse(this.txtHIM_off_power.Text);
                    }
                }
                else if (FrmMain.scWaySelected)
                {
                    
                    //获取调光方式
                    if (rabTraditionalTimer.Checked)
                    {
                        // Third copy of the steps, writing the _Sc and _sc fields; it is reached
                        // only when neither the main-way flag nor the sf flag is true.
                        TimingDimmingPar.Mode_Sc = 0;
                    }
                    else if (rabSelfAdaptMidNight.Checked)
                    {
                        TimingDimmingPar.Mode_Sc = 1;
                    }
                    else if (rabSelfAdaptPercentage.Checked)
                    {
                        TimingDimmingPar.Mode_Sc = 2;
                    }
                    //获取调光时间
                    if (this.chbTotalTimeH.Text != "" && this.chbTotalTimeM.Text != "" && this.chbMidNightH.Text != "" && this.chbMidNightM.Text != "")
                    {
                        if ((int.Parse(this.chbTotalTimeH.Text) * 60 + int.Parse(this.chbTotalTimeM.Text)) > 1050)
                        {
                            TimingDimmingPar.TotalTime_Sc = 10 * 60;
                        }
                        else
                        {
                            TimingDimmingPar.TotalTime_Sc = int.Parse(this.chbTotalTimeH.Text) * 60 + int.Parse(this.chbTotalTimeM.Text);
                        }
                        if ((int.Parse(this.chbTotalTimeH.Text) * 60 + int.Parse(this.chbTotalTimeM.Text)) < 420 || (int.Parse(this.chbTotalTimeH.Text) * 60 + int.Parse(this.chbTotalTimeM.Text)) > 1050)
                        {
                            TimingDimmingPar.TotalTime_Sc = 10 * 60;
                        }
                        else
                        {
                            TimingDimmingPar.TotalTime_Sc = int.Parse(this.chbTotalTimeH.Text) * 60 + int.Parse(this.chbTotalTimeM.Text);
                        }
                        if ((int.Parse(this.chbMidNightH.Text) * 60 + int.Parse(this.chbMidNightM.Text) >= (21 * 60) && int.Parse(this.chbMidNightH.Text) * 60 + int.Parse(this.chbMidNightM.Text) < (24 * 60)) || (int.Parse(this.chbMidNightH.Text) * 60 + int.Parse(this.chbMidNightM.Text) > 0 && int.Parse(this.chbMidNightH.Text) * 60 + int.Parse(this.chbMidNightM.Text) <= (3.5 * 60)))
                        {
                            TimingDimmingPar.MidNight_Sc = int.Parse(this.chbMidNightH.Text) * 60 + int.Parse(this.chbMidNightM.Text);
                        }
                        else
                        {
                            TimingDimmingPar.MidNight_Sc = 0;
                        }
                    }
                    //获取对应参数
                    TimingDimmingPar.InductionValid_sc = skInductionValid.Checked;
                    if (this.txtExitDisplayTime.Text != "")
                    {
                        TimingDimmingPar.ExitDisplayTime_sc = int.Parse(this.txtExitDisplayTime.Text);
                    }
                    if (this.txtActivateThreshold.Text != "")
                    {
                        TimingDimmingPar.ActivateThreshold_sc = int.Parse(this.txtActivateThreshold.Text);
                    }
                    TimingDimmingPar.HumanInductionModule_sc = skHumanInductionModule.Checked;
                    TimingDimmingPar.HIM_Independent_sc = skHIM_Independent.Checked;
                    TimingDimmingPar.HIM_HiLevel_ef_sc = radHIM_HiLevel_ef.Checked;
                    if (this.txtHimDelayTime_M.Text != ""&&this.txtHimDelayTime_S.Text!="")
                    {
                        TimingDimmingPar.HimDelayTime_sc = int.Parse(this.txtHimDelayTime_M.Text) * 60 + int.Parse(this.txtHimDelayTime_S.Text);
                    }
                    if (this.txtHIM_SW_time.Text != "")
                    {
                        TimingDimmingPar.HIM_SW_time_sc = float.Parse(this.txtHIM_SW_time.Text);
                    }
                    if (this.txtHIM_on_power.Text != "")
                    {
                        TimingDimmingPar.HIM_on_power_sc = int.Parse(this.txtHIM_on_power.Text);
                    }
                    if (this.txtHIM_off_power.Text != "")
                    {
                        TimingDimmingPar.HIM_off_power_sc = int.Parse(this.txtHIM_off_power.Text);
                    }
                }
            }
            else
            {
                //获取调光方式
                if (rabTraditionalTimer.Checked)
                {
                    // Used whenever the product mode flag is not 1, whatever the three way flags
                    // say. It writes the same unsuffixed fields as the main-way branch, with
                    // identical rules.
                    TimingDimmingPar.Mode = 0;
                }
                else if (rabSelfAdaptMidNight.Checked)
                {
                    TimingDimmingPar.Mode = 1;
                }
                else if (rabSelfAdaptPercentage.Checked)
                {
                    TimingDimmingPar.Mode = 2;
                }
                //获取调光时间
                if (this.chbTotalTimeH.Text != "" && this.chbTotalTimeM.Text != "" && this.chbMidNightH.Text != "" && this.chbMidNightM.Text != "")
                {
                    if ((int.Parse(this.chbTotalTimeH.Text) * 60 + int.Parse(this.chbTotalTimeM.Text)) > 1050)
                    {
                        TimingDimmingPar.TotalTime = 10 * 60;
                    }
                    else
                    {
                        TimingDimmingPar.TotalTime = int.Parse(this.chbTotalTimeH.Text) * 60 + int.Parse(this.chbTotalTimeM.Text);
                    }
                    if ((int.Parse(this.chbTotalTimeH.Text) * 60 + int.Parse(this.chbTotalTimeM.Text)) < 420 || (int.Parse(this.chbTotalTimeH.Text) * 60 + int.Parse(this.chbTotalTimeM.Text)) > 1050)
                    {
                        TimingDimmingPar.TotalTime = 10 * 60;
                    }
                    else
                    {
                        TimingDimmingPar.TotalTime = int.Parse(this.chbTotalTimeH.Text) * 60 + int.Parse(this.chbTotalTimeM.Text);
                    }
                    if ((int.Parse(this.chbMidNightH.Text) * 60 + int.Parse(this.chbMidNightM.Text) >= (21 * 60) && int.Parse(this.chbMidNightH.Text) * 60 + int.Parse(this.chbMidNightM.Text) < (24 * 60)) || (int.Parse(this.chbMidNightH.Text) * 60 + int.Parse(this.chbMidNightM.Text) > 0 && int.Parse(this.chbMidNightH.Text) * 60 + int.Parse(this.chbMidNightM.Text) <= (3.5 * 60)))
                    {
                        TimingDimmingPar.MidNight = int.Parse(this.chbMidNightH.Text) * 60 + int.Parse(this.chbMidNightM.Text);
                    }
                    else
                    {
                        TimingDimmingPar.MidNight = 0;
                    }
                }
                //获取对应参数
                TimingDimmingPar.InductionValid = skInductionValid.Checked;
                if (this.txtExitDisplayTime.Text != "")
                {
                    TimingDimmingPar.ExitDisplayTime = int.Parse(this.txtExitDisplayTime.Text);
                }
                if (this.txtActivateThreshold.Text != "")
                {
                    TimingDimmingPar.ActivateThreshold = int.Parse(this.txtActivateThreshold.Text);
                }
                TimingDimmingPar.HumanInductionModule = skHumanInductionModule.Checked;
                TimingDimmingPar.HIM_Independent = skHIM_Independent.Checked;
                TimingDimmingPar.HIM_HiLevel_ef = radHIM_HiLevel_ef.Checked;
                if (this.txtHimDelayTime_M.Text != ""&&this.txtHimDelayTime_S.Text!="")
                {
                    TimingDimmingPar.HimDelayTime = int.Parse(this.txtHimDelayTime_M.Text) * 60 + int.Parse(this.txtHimDelayTime_S.Text);
                }
                if (this.txtHIM_SW_time.Text != "")
                {
                    TimingDimmingPar.HIM_SW_time = float.Parse(this.txtHIM_SW_time.Text);
                }
                if (this.txtHIM_on_power.Text != "")
                {
                    TimingDimmingPar.HIM_on_power = int.Parse(this.txtHIM_on_power.Text);
                }
                if (this.txtHIM_off_power.Text != "")
                {
                    TimingDimmingPar.HIM_off_power = int.Parse(this.txtHIM_off_power.Text);
                }
            }
            // Returns the member, which now carries the active branch's updates on top of the
            // values SS held.
            return TimingDimmingPar;
        }

        /// <summary>
        /// Recolours chart1: the outer back colour shows whether time dimming is enabled, the plot
        /// area and first series take colours packed as 0xRRGGBB integers in Global, and the grid
        /// lines and second series use fixed colours. Each packed value is split by shifting it 16,
        /// 8 and 0 bits and casting to byte, which keeps only the low 8 bits of each shift. Bits
        /// above the low 24 are therefore ignored, and alpha is always 255; for example, 0x87CEEB
        /// gives red 135, green 206, blue 235. The chart needs at least one chart area and two
        /// series for the indexing to succeed.
        /// </summary>
        public void UpdateChartColor()
        {
            // SkyBlue when common.timeDimEnable is true, Silver otherwise; only the control
            // background changes here, not the plot area.
            if (common.timeDimEnable)
            {
                chart1.BackColor = Color.SkyBlue;
            }
            else
            {
                chart1.BackColor = Color.Silver;
            }

            // 设置ChartArea背景色
            chart1.ChartAreas[0].BackColor = Color.FromArgb(
                (byte)(Global.ChartAreasBackColor >> 16),
                (byte)(Global.ChartAreasBackColor >> 8),
                (byte)(Global.ChartAreasBackColor)
            );

            // 设置Series线条颜色
            chart1.Series[0].Color = Color.FromArgb(
                (byte)(Global.ChartAreasLineColor >> 16),  // Red
                (byte)(Global.ChartAreasLineColor >> 8),   // Green
                (byte)(Global.ChartAreasLineColor)       // Blue
            );

            // Axes[0] and Axes[1] are the primary X and Y axes, so both sets of major grid lines
            // get the same fixed light colour regardless of the Global settings.
            chart1.ChartAreas[0].Axes[0].MajorGrid.LineColor = Color.FromArgb(238, 229, 222);
			chart1.ChartAreas[0].Axes[1].MajorGrid.LineColor = Color.FromArgb(238, 229, 222);

			// The second series uses a fixed colour (0, 191, 255) that ignores
			// Global.ChartAreasLineColor, so only Series[0] follows the configurable line colour.
			chart1.Series[1].Color = Color.FromArgb(0,191,255);
        }
        #endregion  
    }
}
