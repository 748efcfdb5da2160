/*
 * Redraws the dimming chart from the current TimingDimmingPar settings. It first picks a parameter
 * set from the product UI selection and the way flags on FrmMain, then picks the drawing from that
 * set's mode value. Mode 0 plots each stage's level against elapsed hours. Mode 1 plots the same
 * stages against clock time from 15:00 to 10:00 the next day, adds a red marker at the midnight
 * setting, and overlays the window that FindSection returns. Mode 2 plots against a numeric X
 * axis. Series[0] carries the stage curve in every mode; Series[1] and Series[2] only get points
 * in Mode 1 and are cleared in the others.
 */
#region
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ProgramTool.Models.Pars;

#endregion

namespace ProgramTool.Forms
{
    public partial class FrmDimmingSettings : Form
    {
        //选择调光段数变化时更新调光图
        private void UpdateChart()
        {
            // A value of 1 selects a per-way layout. The first of mainWaySelected, sfWaySelected
            // and scWaySelected that is true decides which fields feed the chart: the plain
            // fields, the _Sf fields or the _Sc fields. Any other value skips those flags and
            // draws from the plain fields. If the value is 1 but no flag is true, or a mode falls
            // outside 0 to 2, no series is cleared or refilled. In that case the chart keeps
            // whatever it showed before UpdateChartColor runs.
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)   //专案简化型PM1/W用户界面
            {
                // The main way reads Mode, DimmingConfig1, DimmingConfig2, MidNight and TotalTime.
                // The Sf and Sc branches below repeat the same three drawings with the matching
                // suffixed fields, and so does the else branch at the end. A change to one drawing
                // therefore has to be made in each of those four copies.
                if (FrmMain.mainWaySelected == true)
                {
                    // Mode 0 plots the stage curve against elapsed time from the first stage, with
                    // hours on a plain numeric axis.
                    if (TimingDimmingPar.Mode == 0)
                    {
                        chart1.Legends[0].Enabled = false;
                        // The empty label format clears any HH:mm or percent format that a
                        // previous Mode 1 or Mode 2 drawing left on this shared axis.
                        chart1.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
                        chart1.ChartAreas[0].AxisX.LabelStyle.Format = "";
                        // The X axis is fixed at 0 to 19 with one tick per unit, so any part of
                        // the curve beyond 19 hours falls outside the fixed range.
                        chart1.ChartAreas[0].AxisX.Minimum = 0;
                        chart1.ChartAreas[0].AxisX.Maximum = 19;
                        chart1.ChartAreas[0].AxisX.Interval = 1;
                        // Auto interval type replaces the Hours setting that Mode 1 puts on this
                        // axis, so the interval of 1 is read as a plain number again.
                        chart1.ChartAreas[0].AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;

                        // Y is a percentage scale from 0 to 100 in steps of 10, and the format
                        // adds a percent sign to each label.
                        chart1.ChartAreas[0].AxisY.LabelStyle.Format = "{0}%";
                        chart1.ChartAreas[0].AxisY.Minimum = 0;
                        chart1.ChartAreas[0].AxisY.Maximum = 100;
                        chart1.ChartAreas[0].AxisY.Interval = 10;


                        // Series[0] is emptied before the loop below appends to it. Without the
                        // clear, each redraw would add another copy of the curve after the old
                        // points.
                        chart1.Series[0].Points.Clear();
                        chart1.Series[0].ChartType = SeriesChartType.Line;
                        chart1.Series[0].BorderWidth = 3;
                        // Double X values match the numeric hour positions added below. Mode 1
                        // switches this same series to DateTime.
                        chart1.Series[0].XValueType = ChartValueType.Double;


                        // The midnight marker and the window overlay belong to Mode 1 only, so
                        // their old points are removed here to keep them off this chart.
                        chart1.Series[1].Points.Clear();
                        chart1.Series[2].Points.Clear();

                        // Holds the running position in the unit of HoldingTime. Each plotted x
                        // divides this value by 60, and the switch time is also divided by 60
                        // before it is added.
                        double milliseconds = 0;

                        // Walks the six stages in order. A stage whose holding time is zero or
                        // less gets no points and does not move the position, so the line runs
                        // straight from the last active stage to the next active one.
                        for (int i = 0; i < 6; i++)
                        {
                            if (TimingDimmingPar.DimmingConfig1[i].HoldingTime > 0)
                            {
                                // Each stage after index 0 starts with a lead-in point at the
                                // current position, at the previous active level. This makes a
                                // change of level appear as a slope over the switch time instead
                                // of a jump.
                                if (i > 0)
                                {
                                    float preDimming = 0;
                                    // Searches backwards for the nearest earlier stage with a
                                    // positive holding time and takes its level. If there is none,
                                    // for example when stage 0 has zero holding, preDimming stays
                                    // 0 and the curve rises from 0%.
                                    for (int k = i; k > 0; k--)
                                    {
                                        if (TimingDimmingPar.DimmingConfig1[k - 1].HoldingTime > 0)
                                        {
                                            preDimming = TimingDimmingPar.DimmingConfig1[k - 1].Dimming;
                                            break;
                                        }
                                    }
                                    // The lead-in point sits at the end of the previous hold.
                                    // Adding SwitchTime / 60 afterwards moves to the point where
                                    // the ramp reaches this stage's level.
                                    chart1.Series[0].Points.AddXY(milliseconds / 60, preDimming);
                                    milliseconds += (TimingDimmingPar.DimmingConfig1[i].SwitchTime / 60);
                                }

                                // Worked example: stage 0 holds 120 at 100% with switch 0, which
                                // gives the points (0, 100) and (2, 100). Stage 1 holds 60 at 50%
                                // with switch 600. Its lead-in point is (2, 100). The position
                                // then becomes 130, so the ramp ends at about (2.17, 50). Finally
                                // 130 - 10 + 60 = 180 gives the hold end at (3, 50).
                                chart1.Series[0].Points.AddXY(milliseconds / 60, TimingDimmingPar.DimmingConfig1[i].Dimming);
                                // For stages after index 0, taking the switch time back off before
                                // adding the holding time puts the ramp inside the holding time.
                                // Each such stage therefore ends where its holding time ends, with
                                // no extra length for the ramp.
                                milliseconds -= (TimingDimmingPar.DimmingConfig1[i].SwitchTime / 60);
                                milliseconds += TimingDimmingPar.DimmingConfig1[i].HoldingTime;
                                chart1.Series[0].Points.AddXY(milliseconds / 60, TimingDimmingPar.DimmingConfig1[i].Dimming);

                            }

                        }

                    }
                    else if (TimingDimmingPar.Mode == 1)
                    {
                        // Mode 1 plots the same stages against clock time. The X axis holds OLE
                        // Automation dates and its labels show hours and minutes.
                        chart1.Legends[0].Enabled = false;
                        chart1.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
                        chart1.ChartAreas[0].AxisX.LabelStyle.Format = "HH:mm";

                        // Each DateTime in this mode is built from today's date. The 15:00 anchor
                        // is both the axis start and the start of stage 0, so stage times, the
                        // midnight marker and the section times share one calendar basis.
                        DateTime curDay = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 15, 0, 0);         //表现当前是调光当天15点
                        // Axis limits for date values are given as OA dates. The view runs from
                        // 15:00 today to 10:00 the next day, which is 19 hours, the same span as
                        // the 0 to 19 axis of Mode 0.
                        chart1.ChartAreas[0].AxisX.Minimum = curDay.ToOADate();
                        var nextDate = curDay.AddDays(1);
                        // The next day's date is rebuilt at 10:00. Adding one day to curDay on its
                        // own would end the axis at 15:00.
                        nextDate = new DateTime(nextDate.Year, nextDate.Month, nextDate.Day, 10, 0, 0);
                        chart1.ChartAreas[0].AxisX.Maximum = nextDate.ToOADate();

                        // With the interval type set to Hours, an interval of 1 gives one grid
                        // line and one label per hour.
                        chart1.ChartAreas[0].AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Hours;
                        chart1.ChartAreas[0].AxisX.Interval = 1;

                        chart1.ChartAreas[0].AxisY.LabelStyle.Format = "{0}%";
                        chart1.ChartAreas[0].AxisY.Minimum = 0;
                        chart1.ChartAreas[0].AxisY.Maximum = 100;
                        chart1.ChartAreas[0].AxisY.Interval = 10;


                        chart1.Series[0].Points.Clear();
                        chart1.Series[0].ChartType = SeriesChartType.Line;
                        chart1.Series[0].BorderWidth = 3;
                        // DateTime X values let the DateTime points added below line up with the
                        // OA-date axis limits.
                        chart1.Series[0].XValueType = ChartValueType.DateTime;


                        // Series[1] becomes the red midnight marker in this mode.
                        chart1.Series[1].Points.Clear();
                        chart1.Series[1].ChartType = SeriesChartType.Line;
                        chart1.Series[1].BorderWidth = 3;
                        chart1.Series[1].Color = Color.Red;
                        chart1.Series[1].XValueType = ChartValueType.DateTime;

                        // MidNight is read as minutes after 00:00 and capped at 1439, which is
                        // 23:59. The cap is written back into the parameter object, so the stored
                        // setting changes, not just the drawing.
                        if (TimingDimmingPar.MidNight > 1439)
                        {
                            TimingDimmingPar.MidNight = 1439;
                        }
                        DateTime midnightTime;
                        // MidNight / 60 is the integer hour. Hours above 3, meaning MidNight of
                        // 240 or more, place the marker on today's date; lower values are placed
                        // on the next day. Examples: 1380 gives 23:00 today, 90 gives 01:30
                        // tomorrow, and 239 gives 03:59 tomorrow.
                        if ((TimingDimmingPar.MidNight / 60) > 3)
                        {
                            midnightTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, (TimingDimmingPar.MidNight / 60), (TimingDimmingPar.MidNight % 60), 0);

                        }
                        else
                        {
                            midnightTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
                            midnightTime = midnightTime.AddDays(1);
                            midnightTime = midnightTime.AddMinutes(TimingDimmingPar.MidNight);
                        }
                        // Two points at the same time, first at 100% and then at 0%, draw a
                        // vertical bar across the full Y range at the midnight setting.
                        chart1.Series[1].Points.AddXY(midnightTime, 100);
                        chart1.Series[1].Points.AddXY(midnightTime, 0);


                        chart1.Series[2].Points.Clear();
                        chart1.Series[2].ChartType = SeriesChartType.Line;
                        chart1.Series[2].BorderWidth = 3;
                        chart1.Series[2].XValueType = ChartValueType.DateTime;


                        curDay = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 15, 0, 0);
                        // The overlay window is centred on the midnight time and is TotalTime
                        // minutes wide, half before and half after. Example: midnight at 23:00
                        // with TotalTime 120 gives a window from 22:00 today to 00:00 tomorrow.
                        var dt1 = midnightTime.AddMinutes(-TimingDimmingPar.TotalTime / 2);
                        var dt2 = midnightTime.AddMinutes(TimingDimmingPar.TotalTime / 2);
                        // FindSection receives the parameter object and both window ends. The loop
                        // below reads each returned entry by the keys index, Time, Value and
                        // Holding, and parses them as a stage number, a date, an integer level and
                        // minutes. int.Parse, double.Parse and DateTime.Parse throw
                        // FormatException if one of these strings cannot be parsed.
                        var sections = FindSection(TimingDimmingPar, dt1, dt2);

                        // lastStart is the moving clock for the full-day curve and starts at the
                        // 15:00 anchor. The section loop later reuses it for the overlay.
                        DateTime lastStart = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 15, 0, 0);

                        // This is the same stage walk as Mode 0, but the positions are real times.
                        // The switch time is added in seconds and the holding time in minutes.
                        // Example: a stage with holding 60 and switch 600 ramps for 10 minutes and
                        // ends 60 minutes after it began.
                        for (int i = 0; i < 6; i++)
                        {
                            if (TimingDimmingPar.DimmingConfig1[i].HoldingTime > 0)
                            {
                                if (i > 0)
                                {
                                    float preDimming = 0;
                                    for(int k=i;k>0;k--)
                                    {
                                        if (TimingDimmingPar.DimmingConfig1[k-1].HoldingTime>0)
                                        {
                                            preDimming = TimingDimmingPar.DimmingConfig1[k-1].Dimming;
                                            break;
                                        }
                                    }
                                    // The lead-in point repeats the nearest earlier active level
                                    // at the moment this stage begins, so the ramp starts from
                                    // that level.
                                    chart1.Series[0].Points.AddXY(lastStart, preDimming);
                                    lastStart = lastStart.AddSeconds(TimingDimmingPar.DimmingConfig1[i].SwitchTime);
                                }

                                chart1.Series[0].Points.AddXY(lastStart, TimingDimmingPar.DimmingConfig1[i].Dimming);
                                // Subtracting the switch seconds before adding the holding minutes
                                // keeps this stage's end at its start plus the holding time, with
                                // the ramp inside the hold.
                                lastStart = lastStart.AddSeconds(-TimingDimmingPar.DimmingConfig1[i].SwitchTime);
                                lastStart = lastStart.AddMinutes(TimingDimmingPar.DimmingConfig1[i].HoldingTime);
                                chart1.Series[0].Points.AddXY(lastStart, TimingDimmingPar.DimmingConfig1[i].Dimming);


                            }
                        }

                        // Builds Series[2], the part of the curve that lies inside the window,
                        // from the entries FindSection returned, in their order. The first entry
                        // may open partway through a ramp and the last may end partway through
                        // one, so those two get interpolated levels. Each entry in between is
                        // drawn as a ramp from the previous entry's Value followed by a flat hold.
                        // An empty result leaves Series[2] with no points.
                        for (int j = 0; j < sections.Count; j++)
                        {
                            // The stage number is used directly as an index into DimmingConfig1,
                            // so it has to be in the range 0 to 5.
                            int stageIndex = int.Parse(sections[j]["index"]);
                            if (j == 0)
                            {
                                double offsetSecs = 0;
                                double rate = 1;
                                double dimming = 0;
                                // temp becomes the start time of that stage: 15:00 plus the
                                // holding minutes of every earlier stage. Stages with zero holding
                                // add nothing. Example: holds of 120 and 60 before stage 2 put its
                                // start at 18:00.
                                DateTime temp = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 15, 0, 0);
                                for (int i = 0; i < stageIndex; i++)
                                {
                                    temp = temp.AddMinutes(TimingDimmingPar.DimmingConfig1[i].HoldingTime);
                                }
                                // If the window opens after the stage has begun, the level at the
                                // opening moment is read off the stage's ramp. Otherwise the
                                // window opens before the stage, and the level of the stage before
                                // it is used.
                                if (DateTime.Parse(sections[j]["Time"]) > temp)
                                {
                                    // Dividing ticks by 10,000,000 gives whole seconds. The long
                                    // division drops any fraction before the result is stored as a
                                    // double.
                                    offsetSecs = (DateTime.Parse(sections[j]["Time"]) - temp).Ticks / 10000000;
                                    // While the ramp is still running, rate is the share of the
                                    // ramp already done, the offset divided by the switch time.
                                    // After the ramp, rate keeps its default of 1. The offset here
                                    // is never negative, so the strict less-than never divides by
                                    // a switch time of 0.
                                    if (offsetSecs < TimingDimmingPar.DimmingConfig1[stageIndex].SwitchTime)
                                    {
                                        rate = offsetSecs / TimingDimmingPar.DimmingConfig1[stageIndex].SwitchTime;
                                    }
                                    if (stageIndex > 0)
                                    {
                                        // Blends linearly from the level of the stage just before
                                        // it in the array toward this stage's level, rounded to
                                        // two decimals. Example: stage 1 starts at 17:00 with
                                        // switch 600, the earlier level is 100 and its own level
                                        // is 50. A window opening at 17:04 gives an offset of 240,
                                        // rate 0.4, and 100 - 50 × 0.4 = 80.
                                        dimming = Math.Round(TimingDimmingPar.DimmingConfig1[stageIndex - 1].Dimming - (TimingDimmingPar.DimmingConfig1[stageIndex - 1].Dimming - TimingDimmingPar.DimmingConfig1[stageIndex].Dimming) * (rate), 2);
                                    }
                                    else
                                    {
                                        // Stage 0 has no earlier level to blend from, so its own
                                        // level is used.
                                        dimming = TimingDimmingPar.DimmingConfig1[0].Dimming;
                                    }

                                }
                                else
                                {
                                    // When the window opens at or before the stage start, the
                                    // level is taken from the stage just before it in the array.
                                    // For stage 0, dimming keeps its default of 0.
                                    if (stageIndex > 0)
                                    {
                                        dimming = TimingDimmingPar.DimmingConfig1[stageIndex - 1].Dimming;
                                    }
                                }

                                chart1.Series[2].Points.AddXY(DateTime.Parse(sections[j]["Time"]), dimming);
                                // lastStart is moved back by the part of the ramp already done, so
                                // that adding the full switch time below lands exactly on the ramp
                                // end. In the example, 17:04 minus 0.4 × 600 s is 17:00, and 17:00
                                // plus 600 s puts the ramp end at 17:10. With rate 1 the step back
                                // is the whole switch time, so the next point falls at the opening
                                // time itself.
                                lastStart = DateTime.Parse(sections[j]["Time"]).AddSeconds(-rate * TimingDimmingPar.DimmingConfig1[stageIndex].SwitchTime);
                            }
                            else
                            {
                                // Each later entry starts at its own Time at the previous entry's
                                // Value. That point is the bottom of the ramp into this entry's
                                // Value.
                                chart1.Series[2].Points.AddXY(DateTime.Parse(sections[j]["Time"]), int.Parse(sections[j - 1]["Value"]));
                                lastStart = DateTime.Parse(sections[j]["Time"]);
                            }

                            // Each entry except the last gets a ramp end point at its start plus
                            // the switch seconds, and a hold end point at Time plus Holding
                            // minutes. Both points are at this entry's Value.
                            if (j < sections.Count - 1)
                            {
                                lastStart = lastStart.AddSeconds(TimingDimmingPar.DimmingConfig1[stageIndex].SwitchTime);
                                chart1.Series[2].Points.AddXY(lastStart, int.Parse(sections[j]["Value"]));
                                chart1.Series[2].Points.AddXY(DateTime.Parse(sections[j]["Time"]).AddMinutes(double.Parse(sections[j]["Holding"])), int.Parse(sections[j]["Value"]));
                            }
                            else if (j == sections.Count - 1)
                            {
                                // The last entry may be cut off by the end of the window before
                                // its ramp finishes, so it is handled separately.
                                double offsetSecs = 0;
                                double rate = 1;
                                double dimming = 0;
                                DateTime temp = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 15, 0, 0);
                                for (int i = 0; i < stageIndex; i++)
                                {
                                    temp = temp.AddMinutes(TimingDimmingPar.DimmingConfig1[i].HoldingTime);
                                }
                                // temp now holds the moment the ramp into this stage ends: the
                                // stage start moved on by the switch seconds.
                                temp = temp.AddSeconds(TimingDimmingPar.DimmingConfig1[stageIndex].SwitchTime);
                                // destTime is where this entry ends: its Time plus its Holding
                                // minutes.
                                var destTime = DateTime.Parse(sections[j]["Time"]).AddMinutes(double.Parse(sections[j]["Holding"]));
                                // If the entry ends before the ramp is over, only a partial ramp
                                // is drawn, up to destTime. Otherwise the usual ramp end and hold
                                // end points are added.
                                if (destTime < temp)
                                {
                                    // These are the whole seconds of the ramp still left at
                                    // destTime. rate becomes that share of the switch time, and
                                    // stays 1 if the gap is the whole switch time or more.
                                    offsetSecs = (temp - destTime).Ticks / 10000000;
                                    if (offsetSecs < TimingDimmingPar.DimmingConfig1[stageIndex].SwitchTime)
                                    {
                                        rate = offsetSecs / TimingDimmingPar.DimmingConfig1[stageIndex].SwitchTime;
                                    }
                                    int lastIndex = stageIndex - 1;
                                    // Looks back from the stage before this one for a stage with a
                                    // positive holding time, stopping before index 0. If none is
                                    // found, lastIndex keeps stageIndex - 1.
                                    for (int i = stageIndex - 1; i > 0; i--)
                                    {
                                        if (TimingDimmingPar.DimmingConfig1[i].HoldingTime > 0)
                                        {
                                            lastIndex = i;
                                            break;
                                        }
                                    }
                                    // Since rate is the share of the ramp still to go, 1 - rate is
                                    // the share already done. Example: with switch 600 and
                                    // destTime 150 s before the ramp end, rate is 0.25. With
                                    // levels 100 and then 50, the end point is 100 - 50 × 0.75 =
                                    // 62.5.
                                    dimming = Math.Round(TimingDimmingPar.DimmingConfig1[lastIndex].Dimming - (TimingDimmingPar.DimmingConfig1[lastIndex].Dimming - TimingDimmingPar.DimmingConfig1[stageIndex].Dimming) * (1 - rate), 2);
                                    chart1.Series[2].Points.AddXY(destTime, dimming);
                                }
                                else
                                {
                                    // The window reaches past the end of the ramp, so both the
                                    // ramp end and the hold end are drawn in full.
                                    lastStart = lastStart.AddSeconds(TimingDimmingPar.DimmingConfig1[stageIndex].SwitchTime);
                                    chart1.Series[2].Points.AddXY(lastStart, int.Parse(sections[j]["Value"]));
                                    chart1.Series[2].Points.AddXY(DateTime.Parse(sections[j]["Time"]).AddMinutes(double.Parse(sections[j]["Holding"])), int.Parse(sections[j]["Value"]));
                                }
                            }
                        }

                    }
                    else if (TimingDimmingPar.Mode == 2)
                    {
                        // Mode 2 fills only Series[0], on a numeric X axis. The midnight marker
                        // and the window overlay are cleared because they belong to Mode 1.
                        chart1.Series[0].Points.Clear();
                        chart1.Series[0].ChartType = SeriesChartType.Line;
                        chart1.Series[0].BorderWidth = 3;
                        chart1.Series[0].XValueType = ChartValueType.Double;


                        chart1.Series[1].Points.Clear();

                        chart1.Series[2].Points.Clear();
                        // Both axes are switched to percent only when at least one DimmingConfig2
                        // stage has a nonzero holding time. Otherwise the legend, axis limits and
                        // label formats from the previous drawing stay in place, and the curve
                        // below is still drawn.
                        if (TimingDimmingPar.DimmingConfig2.Where(o => o.HoldingTime != 0).Count() > 0)
                        {
                            chart1.Legends[0].Enabled = false;
                            chart1.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
                            // Both axes run from 0 to 100 in steps of 10 with percent labels.
                            chart1.ChartAreas[0].AxisX.LabelStyle.Format = "{0}%";
                            chart1.ChartAreas[0].AxisX.Minimum = 0;
                            chart1.ChartAreas[0].AxisX.Maximum = 100;
                            chart1.ChartAreas[0].AxisX.Interval = 10;
                            chart1.ChartAreas[0].AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;

                            chart1.ChartAreas[0].AxisY.LabelStyle.Format = "{0}%";
                            chart1.ChartAreas[0].AxisY.Minimum = 0;
                            chart1.ChartAreas[0].AxisY.Maximum = 100;
                            chart1.ChartAreas[0].AxisY.Interval = 10;
                        }
                        // The running X position is plotted as it is in this mode, not divided by
                        // 60.
                        double milliseconds = 0;

                        for (int i = 0; i < 6; i++)
                        {
                            // Stages are chosen by DimmingConfig1's holding time and drawn at
                            // DimmingConfig1's levels, while the X steps come from DimmingConfig2.
                            if (TimingDimmingPar.DimmingConfig1[i].HoldingTime > 0)
                            {
                                if (i > 0)
                                {
                                    float preDimming = 0;
                                    for (int k = i; k > 0; k--)
                                    {
                                        // The earlier active stage is found by DimmingConfig2's
                                        // holding times, but its level is read from DimmingConfig1
                                        // at the same index.
                                        if (TimingDimmingPar.DimmingConfig2[k - 1].HoldingTime > 0)
                                        {
                                            preDimming = TimingDimmingPar.DimmingConfig1[k - 1].Dimming;
                                            break;
                                        }
                                    }
                                    chart1.Series[0].Points.AddXY(milliseconds, preDimming);
                                    // The switch time is divided by 1140 before it moves the X
                                    // position. It is taken off again two lines below, as in the
                                    // other modes.
                                    milliseconds += (TimingDimmingPar.DimmingConfig1[i].SwitchTime / 1140);
                                }

                                chart1.Series[0].Points.AddXY(milliseconds, TimingDimmingPar.DimmingConfig1[i].Dimming);
                                milliseconds -= (TimingDimmingPar.DimmingConfig1[i].SwitchTime / 1140);
                                // The stage end moves on by DimmingConfig2's holding time at the
                                // same index. Example: a stage starting at X 20 with holding 30
                                // ends at X 50.
                                milliseconds += TimingDimmingPar.DimmingConfig2[i].HoldingTime;
                                chart1.Series[0].Points.AddXY(milliseconds, TimingDimmingPar.DimmingConfig1[i].Dimming);

                            }

                        }
                    }
                }
                else if (FrmMain.sfWaySelected == true)
                {
                    // The Sf way runs the same three drawings as the main way. It reads Mode_Sf,
                    // DimmingConfig1_Sf, DimmingConfig2_Sf, MidNight_Sf and TotalTime_Sf.
                    if (TimingDimmingPar.Mode_Sf == 0)
                    {
                        // Mode_Sf 0 draws the elapsed-hour chart on the fixed 0 to 19 axis from
                        // DimmingConfig1_Sf.
                        chart1.Legends[0].Enabled = false;
                        chart1.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
                        chart1.ChartAreas[0].AxisX.LabelStyle.Format = "";
                        chart1.ChartAreas[0].AxisX.Minimum = 0;
                        chart1.ChartAreas[0].AxisX.Maximum = 19;
                        chart1.ChartAreas[0].AxisX.Interval = 1;
                        chart1.ChartAreas[0].AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;

                        chart1.ChartAreas[0].AxisY.LabelStyle.Format = "{0}%";
                        chart1.ChartAreas[0].AxisY.Minimum = 0;
                        chart1.ChartAreas[0].AxisY.Maximum = 100;
                        chart1.ChartAreas[0].AxisY.Interval = 10;


                        chart1.Series[0].Points.Clear();
                        chart1.Series[0].ChartType = SeriesChartType.Line;
                        chart1.Series[0].BorderWidth = 3;
                        chart1.Series[0].XValueType = ChartValueType.Double;


                        // The Mode 1 marker and overlay series are emptied so they do not stay
                        // visible on this chart.
                        chart1.Series[1].Points.Clear();
                        chart1.Series[2].Points.Clear();

                        double milliseconds = 0;

                        // Each of the six Sf stages with a positive holding time adds a lead-in
                        // point (for stages after index 0), a ramp end and a hold end. Positions
                        // are divided by 60 for plotting.
                        for (int i = 0; i < 6; i++)
                        {
                            if (TimingDimmingPar.DimmingConfig1_Sf[i].HoldingTime > 0)
                            {
                                if (i > 0)
                                {
                                    float preDimming = 0;
                                    // Finds the nearest earlier Sf stage with a positive holding
                                    // time; with none, the lead-in level is 0.
                                    for (int k = i; k > 0; k--)
                                    {
                                        if (TimingDimmingPar.DimmingConfig1_Sf[k - 1].HoldingTime > 0)
                                        {
                                            preDimming = TimingDimmingPar.DimmingConfig1_Sf[k - 1].Dimming;
                                            break;
                                        }
                                    }
                                    chart1.Series[0].Points.AddXY(milliseconds / 60, preDimming);
                                    milliseconds += (TimingDimmingPar.DimmingConfig1_Sf[i].SwitchTime / 60);
                                }

                                chart1.Series[0].Points.AddXY(milliseconds / 60, TimingDimmingPar.DimmingConfig1_Sf[i].Dimming);
                                // The switch minutes are removed before the holding time is added,
                                // so for stages after index 0 the ramp lies inside the hold.
                                milliseconds -= (TimingDimmingPar.DimmingConfig1_Sf[i].SwitchTime / 60);
                                milliseconds += TimingDimmingPar.DimmingConfig1_Sf[i].HoldingTime;
                                chart1.Series[0].Points.AddXY(milliseconds / 60, TimingDimmingPar.DimmingConfig1_Sf[i].Dimming);

                            }

                        }

                    }
                    else if (TimingDimmingPar.Mode_Sf == 1)
                    {
                        // Mode_Sf 1 draws the clock-time chart from 15:00 today to 10:00 tomorrow,
                        // with the Sf midnight marker and window.
                        chart1.Legends[0].Enabled = false;
                        chart1.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
                        chart1.ChartAreas[0].AxisX.LabelStyle.Format = "HH:mm";

                        DateTime curDay = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 15, 0, 0);         //表现当前是调光当天15点
                        chart1.ChartAreas[0].AxisX.Minimum = curDay.ToOADate();
                        var nextDate = curDay.AddDays(1);
                        nextDate = new DateTime(nextDate.Year, nextDate.Month, nextDate.Day, 10, 0, 0);
                        chart1.ChartAreas[0].AxisX.Maximum = nextDate.ToOADate();

                        chart1.ChartAreas[0].AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Hours;
                        chart1.ChartAreas[0].AxisX.Interval = 1;

                        chart1.ChartAreas[0].AxisY.LabelStyle.Format = "{0}%";
                        chart1.ChartAreas[0].AxisY.Minimum = 0;
                        chart1.ChartAreas[0].AxisY.Maximum = 100;
                        chart1.ChartAreas[0].AxisY.Interval = 10;


                        chart1.Series[0].Points.Clear();
                        chart1.Series[0].ChartType = SeriesChartType.Line;
                        chart1.Series[0].BorderWidth = 3;
                        chart1.Series[0].XValueType = ChartValueType.DateTime;


                        chart1.Series[1].Points.Clear();
                        chart1.Series[1].ChartType = SeriesChartType.Line;
                        chart1.Series[1].BorderWidth = 3;
                        chart1.Series[1].Color = Color.Red;
                        chart1.Series[1].XValueType = ChartValueType.DateTime;

                        // Caps MidNight_Sf at 1439 and writes the capped value back to the
                        // parameter object.
                        if (TimingDimmingPar.MidNight_Sf > 1439)
                        {
                            TimingDimmingPar.MidNight_Sf = 1439;
                        }
                        DateTime midnightTime;
                        // Same rule as the main way: 240 minutes or more puts the marker on
                        // today's date, and less than that puts it on the next day.
                        if ((TimingDimmingPar.MidNight_Sf / 60) > 3)
                        {
                            midnightTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, (TimingDimmingPar.MidNight_Sf / 60), (TimingDimmingPar.MidNight_Sf % 60), 0);

                        }
                        else
                        {
                            midnightTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
                            midnightTime = midnightTime.AddDays(1);
                            midnightTime = midnightTime.AddMinutes(TimingDimmingPar.MidNight_Sf);
                        }
                        // The two points at one time draw the red vertical bar from 100% to 0%.
                        chart1.Series[1].Points.AddXY(midnightTime, 100);
                        chart1.Series[1].Points.AddXY(midnightTime, 0);


                        chart1.Series[2].Points.Clear();
                        chart1.Series[2].ChartType = SeriesChartType.Line;
                        chart1.Series[2].BorderWidth = 3;
                        chart1.Series[2].XValueType = ChartValueType.DateTime;


                        curDay = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 15, 0, 0);
                        // The Sf window is centred on the Sf midnight time and is TotalTime_Sf
                        // minutes wide.
                        var dt1 = midnightTime.AddMinutes(-TimingDimmingPar.TotalTime_Sf / 2);
                        var dt2 = midnightTime.AddMinutes(TimingDimmingPar.TotalTime_Sf / 2);
                        // FindSection receives the whole TimingDimmingPar. The stage numbers it
                        // returns are used below as indexes into DimmingConfig1_Sf.
                        var sections = FindSection(TimingDimmingPar, dt1, dt2);

                        DateTime lastStart = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 15, 0, 0);

                        // Draws the full Sf curve from 15:00, adding switch seconds and holding
                        // minutes as in the main way.
                        for (int i = 0; i < 6; i++)
                        {
                            if (TimingDimmingPar.DimmingConfig1_Sf[i].HoldingTime > 0)
                            {
                                if (i > 0)
                                {
                                    float preDimming = 0;
                                    for (int k = i; k > 0; k--)
                                    {
                                        if (TimingDimmingPar.DimmingConfig1_Sf[k - 1].HoldingTime > 0)
                                        {
                                            preDimming = TimingDimmingPar.DimmingConfig1_Sf[k - 1].Dimming;
                                            break;
                                        }
                                    }
                                    chart1.Series[0].Points.AddXY(lastStart, preDimming);
                                    lastStart = lastStart.AddSeconds(TimingDimmingPar.DimmingConfig1_Sf[i].SwitchTime);
                                }

                                chart1.Series[0].Points.AddXY(lastStart, TimingDimmingPar.DimmingConfig1_Sf[i].Dimming);
                                lastStart = lastStart.AddSeconds(-TimingDimmingPar.DimmingConfig1_Sf[i].SwitchTime);
                                lastStart = lastStart.AddMinutes(TimingDimmingPar.DimmingConfig1_Sf[i].HoldingTime);
                                chart1.Series[0].Points.AddXY(lastStart, TimingDimmingPar.DimmingConfig1_Sf[i].Dimming);
                            }
                        }

                        // Builds the Sf window overlay: an interpolated level at the opening,
                        // ramps and holds for the middle entries, and a possibly partial ramp for
                        // the last entry.
                        for (int j = 0; j < sections.Count; j++)
                        {
                            int stageIndex = int.Parse(sections[j]["index"]);
                            if (j == 0)
                            {
                                double offsetSecs = 0;
                                double rate = 1;
                                double dimming = 0;
                                // Start of the stage: 15:00 plus the holding minutes of the
                                // earlier Sf stages.
                                DateTime temp = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 15, 0, 0);
                                for (int i = 0; i < stageIndex; i++)
                                {
                                    temp = temp.AddMinutes(TimingDimmingPar.DimmingConfig1_Sf[i].HoldingTime);
                                }
                                if (DateTime.Parse(sections[j]["Time"]) > temp)
                                {
                                    // Whole seconds from the stage start to the window opening.
                                    // Within the switch time this becomes the ramp share done;
                                    // after it, rate stays 1.
                                    offsetSecs = (DateTime.Parse(sections[j]["Time"]) - temp).Ticks / 10000000;
                                    if (offsetSecs < TimingDimmingPar.DimmingConfig1_Sf[stageIndex].SwitchTime)
                                    {
                                        rate = offsetSecs / TimingDimmingPar.DimmingConfig1_Sf[stageIndex].SwitchTime;
                                    }
                                    if (stageIndex > 0)
                                    {
                                        // Blends from the previous Sf level toward this stage's
                                        // level, rounded to two decimals.
                                        dimming = Math.Round(TimingDimmingPar.DimmingConfig1_Sf[stageIndex - 1].Dimming - (TimingDimmingPar.DimmingConfig1_Sf[stageIndex - 1].Dimming - TimingDimmingPar.DimmingConfig1_Sf[stageIndex].Dimming) * (rate), 2);
                                    }
                                    else
                                    {
                                        dimming = TimingDimmingPar.DimmingConfig1_Sf[0].Dimming;
                                    }

                                }
                                else
                                {
                                    if (stageIndex > 0)
                                    {
                                        // The window opens before this stage, so the previous
                                        // stage's level is used; stage 0 keeps 0.
                                        dimming = TimingDimmingPar.DimmingConfig1_Sf[stageIndex - 1].Dimming;
                                    }
                                }

                                chart1.Series[2].Points.AddXY(DateTime.Parse(sections[j]["Time"]), dimming);
                                // Steps lastStart back by the share of the ramp already done, so
                                // adding the switch seconds lands on the ramp end.
                                lastStart = DateTime.Parse(sections[j]["Time"]).AddSeconds(-rate * TimingDimmingPar.DimmingConfig1_Sf[stageIndex].SwitchTime);
                            }
                            else
                            {
                                // A later entry begins at the previous entry's Value, which is the
                                // foot of its ramp.
                                chart1.Series[2].Points.AddXY(DateTime.Parse(sections[j]["Time"]), int.Parse(sections[j - 1]["Value"]));
                                lastStart = DateTime.Parse(sections[j]["Time"]);
                            }

                            // Middle entries get a ramp end point and a hold end point at their
                            // own Value.
                            if (j < sections.Count - 1)
                            {
                                lastStart = lastStart.AddSeconds(TimingDimmingPar.DimmingConfig1_Sf[stageIndex].SwitchTime);
                                chart1.Series[2].Points.AddXY(lastStart, int.Parse(sections[j]["Value"]));
                                chart1.Series[2].Points.AddXY(DateTime.Parse(sections[j]["Time"]).AddMinutes(double.Parse(sections[j]["Holding"])), int.Parse(sections[j]["Value"]));
                            }
                            else if (j == sections.Count - 1)
                            {
                                double offsetSecs = 0;
                                double rate = 1;
                                double dimming = 0;
                                DateTime temp = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 15, 0, 0);
                                for (int i = 0; i < stageIndex; i++)
                                {
                                    temp = temp.AddMinutes(TimingDimmingPar.DimmingConfig1_Sf[i].HoldingTime);
                                }
                                // temp is the end of the ramp into the last entry's stage.
                                temp = temp.AddSeconds(TimingDimmingPar.DimmingConfig1_Sf[stageIndex].SwitchTime);
                                var destTime = DateTime.Parse(sections[j]["Time"]).AddMinutes(double.Parse(sections[j]["Holding"]));
                                if (destTime < temp)
                                {
                                    // rate is the share of the ramp still left at destTime, or 1
                                    // if the ramp has not yet begun by then.
                                    offsetSecs = (temp - destTime).Ticks / 10000000;
                                    if (offsetSecs < TimingDimmingPar.DimmingConfig1_Sf[stageIndex].SwitchTime)
                                    {
                                        rate = offsetSecs / TimingDimmingPar.DimmingConfig1_Sf[stageIndex].SwitchTime;
                                    }
                                    int lastIndex = stageIndex - 1;
                                    // Nearest earlier Sf stage with a positive holding time,
                                    // searching down to index 1 and otherwise keeping stageIndex -
                                    // 1.
                                    for (int i = stageIndex - 1; i > 0; i--)
                                    {
                                        if (TimingDimmingPar.DimmingConfig1_Sf[i].HoldingTime > 0)
                                        {
                                            lastIndex = i;
                                            break;
                                        }
                                    }
                                    // The partial ramp ends at the level reached after the share 1
                                    // - rate of the ramp.
                                    dimming = Math.Round(TimingDimmingPar.DimmingConfig1_Sf[lastIndex].Dimming - (TimingDimmingPar.DimmingConfig1_Sf[lastIndex].Dimming - TimingDimmingPar.DimmingConfig1_Sf[stageIndex].Dimming) * (1 - rate), 2);
                                    chart1.Series[2].Points.AddXY(destTime, dimming);
                                }
                                else
                                {
                                    lastStart = lastStart.AddSeconds(TimingDimmingPar.DimmingConfig1_Sf[stageIndex].SwitchTime);
                                    chart1.Series[2].Points.AddXY(lastStart, int.Parse(sections[j]["Value"]));
                                    chart1.Series[2].Points.AddXY(DateTime.Parse(sections[j]["Time"]).AddMinutes(double.Parse(sections[j]["Holding"])), int.Parse(sections[j]["Value"]));
                                }
                            }
                        }

                    }
                    else if (TimingDimmingPar.Mode_Sf == 2)
                    {
                        // Mode_Sf 2 draws only Series[0] on a numeric axis and clears the Mode 1
                        // series.
                        chart1.Series[0].Points.Clear();
                        chart1.Series[0].ChartType = SeriesChartType.Line;
                        chart1.Series[0].BorderWidth = 3;
                        chart1.Series[0].XValueType = ChartValueType.Double;


                        chart1.Series[1].Points.Clear();

                        chart1.Series[2].Points.Clear();
                        // The percent axes are applied only when some DimmingConfig2_Sf stage has
                        // a nonzero holding time.
                        if (TimingDimmingPar.DimmingConfig2_Sf.Where(o => o.HoldingTime != 0).Count() > 0)
                        {
                            chart1.Legends[0].Enabled = false;
                            chart1.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
                            chart1.ChartAreas[0].AxisX.LabelStyle.Format = "{0}%";
                            chart1.ChartAreas[0].AxisX.Minimum = 0;
                            chart1.ChartAreas[0].AxisX.Maximum = 100;
                            chart1.ChartAreas[0].AxisX.Interval = 10;
                            chart1.ChartAreas[0].AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;

                            chart1.ChartAreas[0].AxisY.LabelStyle.Format = "{0}%";
                            chart1.ChartAreas[0].AxisY.Minimum = 0;
                            chart1.ChartAreas[0].AxisY.Maximum = 100;
                            chart1.ChartAreas[0].AxisY.Interval = 10;
                        }
                        double milliseconds = 0;

                        for (int i = 0; i < 6; i++)
                        {
                            // Stages are chosen by DimmingConfig1_Sf's holding time and drawn at
                            // its levels, with X steps taken from DimmingConfig2_Sf.
                            if (TimingDimmingPar.DimmingConfig1_Sf[i].HoldingTime > 0)
                            {
                                if (i > 0)
                                {
                                    float preDimming = 0;
                                    for (int k = i; k > 0; k--)
                                    {
                                        // The earlier active stage is found by DimmingConfig2_Sf's
                                        // holding time, and its level is taken from
                                        // DimmingConfig1_Sf.
                                        if (TimingDimmingPar.DimmingConfig2_Sf[k - 1].HoldingTime > 0)
                                        {
                                            preDimming = TimingDimmingPar.DimmingConfig1_Sf[k - 1].Dimming;
                                            break;
                                        }
                                    }
                                    chart1.Series[0].Points.AddXY(milliseconds, preDimming);
                                    // The switch time is divided by 1140 for the ramp step on this
                                    // axis.
                                    milliseconds += (TimingDimmingPar.DimmingConfig1_Sf[i].SwitchTime / 1140);
                                }

                                chart1.Series[0].Points.AddXY(milliseconds, TimingDimmingPar.DimmingConfig1_Sf[i].Dimming);
                                milliseconds -= (TimingDimmingPar.DimmingConfig1_Sf[i].SwitchTime / 1140);
                                // The stage end moves on by DimmingConfig2_Sf's holding time at
                                // the same index.
                                milliseconds += TimingDimmingPar.DimmingConfig2_Sf[i].HoldingTime;
                                chart1.Series[0].Points.AddXY(milliseconds, TimingDimmingPar.DimmingConfig1_Sf[i].Dimming);

                            }

                        }
                    }
                }
                else if (FrmMain.scWaySelected == true)
                {
                    // The Sc way draws from Mode_Sc, DimmingConfig1_Sc, DimmingConfig2_Sc,
                    // MidNight_Sc and TotalTime_Sc in the same three forms.
                    if (TimingDimmingPar.Mode_Sc == 0)
                    {
                        // Mode_Sc 0 draws the elapsed-hour chart on the fixed 0 to 19 axis from
                        // DimmingConfig1_Sc.
                        chart1.Legends[0].Enabled = false;
                        chart1.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
                        chart1.ChartAreas[0].AxisX.LabelStyle.Format = "";
                        chart1.ChartAreas[0].AxisX.Minimum = 0;
                        chart1.ChartAreas[0].AxisX.Maximum = 19;
                        chart1.ChartAreas[0].AxisX.Interval = 1;
                        chart1.ChartAreas[0].AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;

                        chart1.ChartAreas[0].AxisY.LabelStyle.Format = "{0}%";
                        chart1.ChartAreas[0].AxisY.Minimum = 0;
                        chart1.ChartAreas[0].AxisY.Maximum = 100;
                        chart1.ChartAreas[0].AxisY.Interval = 10;


                        chart1.Series[0].Points.Clear();
                        chart1.Series[0].ChartType = SeriesChartType.Line;
                        chart1.Series[0].BorderWidth = 3;
                        chart1.Series[0].XValueType = ChartValueType.Double;


                        chart1.Series[1].Points.Clear();
                        // The Mode 1 overlay is cleared so it does not remain from an earlier
                        // drawing.
                        chart1.Series[2].Points.Clear();

                        double milliseconds = 0;

                        // Sc stages with a holding time of zero or less add no points, and the
                        // line joins the neighbouring active stages.
                        for (int i = 0; i < 6; i++)
                        {
                            if (TimingDimmingPar.DimmingConfig1_Sc[i].HoldingTime > 0)
                            {
                                if (i > 0)
                                {
                                    float preDimming = 0;
                                    for (int k = i; k > 0; k--)
                                    {
                                        // The lead-in level comes from the nearest earlier Sc
                                        // stage with a positive holding time, or 0 if there is
                                        // none.
                                        if (TimingDimmingPar.DimmingConfig1_Sc[k - 1].HoldingTime > 0)
                                        {
                                            preDimming = TimingDimmingPar.DimmingConfig1_Sc[k - 1].Dimming;
                                            break;
                                        }
                                    }
                                    chart1.Series[0].Points.AddXY(milliseconds / 60, preDimming);
                                    milliseconds += (TimingDimmingPar.DimmingConfig1_Sc[i].SwitchTime / 60);
                                }

                                chart1.Series[0].Points.AddXY(milliseconds / 60, TimingDimmingPar.DimmingConfig1_Sc[i].Dimming);
                                // Taking the switch minutes back off keeps the ramp inside the
                                // holding time for stages after index 0.
                                milliseconds -= (TimingDimmingPar.DimmingConfig1_Sc[i].SwitchTime / 60);
                                milliseconds += TimingDimmingPar.DimmingConfig1_Sc[i].HoldingTime;
                                chart1.Series[0].Points.AddXY(milliseconds / 60, TimingDimmingPar.DimmingConfig1_Sc[i].Dimming);

                            }

                        }

                    }
                    else if (TimingDimmingPar.Mode_Sc == 1)
                    {
                        // Mode_Sc 1 draws the clock-time chart from 15:00 today to 10:00 tomorrow,
                        // with the Sc midnight marker and window.
                        chart1.Legends[0].Enabled = false;
                        chart1.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
                        chart1.ChartAreas[0].AxisX.LabelStyle.Format = "HH:mm";

                        DateTime curDay = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 15, 0, 0);         //表现当前是调光当天15点
                        chart1.ChartAreas[0].AxisX.Minimum = curDay.ToOADate();
                        var nextDate = curDay.AddDays(1);
                        nextDate = new DateTime(nextDate.Year, nextDate.Month, nextDate.Day, 10, 0, 0);
                        chart1.ChartAreas[0].AxisX.Maximum = nextDate.ToOADate();

                        chart1.ChartAreas[0].AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Hours;
                        chart1.ChartAreas[0].AxisX.Interval = 1;

                        chart1.ChartAreas[0].AxisY.LabelStyle.Format = "{0}%";
                        chart1.ChartAreas[0].AxisY.Minimum = 0;
                        chart1.ChartAreas[0].AxisY.Maximum = 100;
                        chart1.ChartAreas[0].AxisY.Interval = 10;


                        chart1.Series[0].Points.Clear();
                        chart1.Series[0].ChartType = SeriesChartType.Line;
                        chart1.Series[0].BorderWidth = 3;
                        chart1.Series[0].XValueType = ChartValueType.DateTime;


                        chart1.Series[1].Points.Clear();
                        chart1.Series[1].ChartType = SeriesChartType.Line;
                        chart1.Series[1].BorderWidth = 3;
                        chart1.Series[1].Color = Color.Red;
                        chart1.Series[1].XValueType = ChartValueType.DateTime;

                        // Caps MidNight_Sc at 23:59 expressed in minutes and stores the capped
                        // value back.
                        if (TimingDimmingPar.MidNight_Sc > 1439)
                        {
                            TimingDimmingPar.MidNight_Sc = 1439;
                        }
                        DateTime midnightTime;
                        // 240 minutes or more puts the marker on today's date; smaller values are
                        // counted from the next day's 00:00.
                        if ((TimingDimmingPar.MidNight_Sc / 60) > 3)
                        {
                            midnightTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, (TimingDimmingPar.MidNight_Sc / 60), (TimingDimmingPar.MidNight_Sc % 60), 0);

                        }
                        else
                        {
                            midnightTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
                            midnightTime = midnightTime.AddDays(1);
                            midnightTime = midnightTime.AddMinutes(TimingDimmingPar.MidNight_Sc);
                        }
                        chart1.Series[1].Points.AddXY(midnightTime, 100);
                        chart1.Series[1].Points.AddXY(midnightTime, 0);


                        chart1.Series[2].Points.Clear();
                        chart1.Series[2].ChartType = SeriesChartType.Line;
                        chart1.Series[2].BorderWidth = 3;
                        chart1.Series[2].XValueType = ChartValueType.DateTime;


                        curDay = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 15, 0, 0);
                        // The Sc window spans TotalTime_Sc minutes centred on the Sc midnight
                        // time.
                        var dt1 = midnightTime.AddMinutes(-TimingDimmingPar.TotalTime_Sc / 2);
                        var dt2 = midnightTime.AddMinutes(TimingDimmingPar.TotalTime_Sc / 2);
                        // The stage numbers in the returned entries are used below as indexes into
                        // DimmingConfig1_Sc.
                        var sections = FindSection(TimingDimmingPar, dt1, dt2);

                        DateTime lastStart = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 15, 0, 0);

                        // Draws the full Sc curve from 15:00 in real time: switch in seconds,
                        // holding in minutes.
                        for (int i = 0; i < 6; i++)
                        {
                            if (TimingDimmingPar.DimmingConfig1_Sc[i].HoldingTime > 0)
                            {
                                if (i > 0)
                                {
                                    float preDimming = 0;
                                    for (int k = i; k > 0; k--)
                                    {
                                        if (TimingDimmingPar.DimmingConfig1_Sc[k - 1].HoldingTime > 0)
                                        {
                                            preDimming = TimingDimmingPar.DimmingConfig1_Sc[k - 1].Dimming;
                                            break;
                                        }
                                    }
                                    chart1.Series[0].Points.AddXY(lastStart, preDimming);
                                    lastStart = lastStart.AddSeconds(TimingDimmingPar.DimmingConfig1_Sc[i].SwitchTime);
                                }

                                chart1.Series[0].Points.AddXY(lastStart, TimingDimmingPar.DimmingConfig1_Sc[i].Dimming);
                                lastStart = lastStart.AddSeconds(-TimingDimmingPar.DimmingConfig1_Sc[i].SwitchTime);
                                lastStart = lastStart.AddMinutes(TimingDimmingPar.DimmingConfig1_Sc[i].HoldingTime);
                                chart1.Series[0].Points.AddXY(lastStart, TimingDimmingPar.DimmingConfig1_Sc[i].Dimming);
                            }
                        }

                        // Builds the Sc overlay from the returned entries, with interpolated
                        // levels at the window's two ends.
                        for (int j = 0; j < sections.Count; j++)
                        {
                            int stageIndex = int.Parse(sections[j]["index"]);
                            if (j == 0)
                            {
                                double offsetSecs = 0;
                                double rate = 1;
                                double dimming = 0;
                                // Start of the stage: 15:00 plus the earlier Sc holding minutes.
                                DateTime temp = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 15, 0, 0);
                                for (int i = 0; i < stageIndex; i++)
                                {
                                    temp = temp.AddMinutes(TimingDimmingPar.DimmingConfig1_Sc[i].HoldingTime);
                                }
                                if (DateTime.Parse(sections[j]["Time"]) > temp)
                                {
                                    // Whole seconds from the stage start to the opening time,
                                    // turned into the ramp share done if it is below the switch
                                    // time.
                                    offsetSecs = (DateTime.Parse(sections[j]["Time"]) - temp).Ticks / 10000000;
                                    if (offsetSecs < TimingDimmingPar.DimmingConfig1_Sc[stageIndex].SwitchTime)
                                    {
                                        rate = offsetSecs / TimingDimmingPar.DimmingConfig1_Sc[stageIndex].SwitchTime;
                                    }
                                    if (stageIndex > 0)
                                    {
                                        // Interpolated level between the previous Sc stage and
                                        // this one, rounded to two decimals.
                                        dimming = Math.Round(TimingDimmingPar.DimmingConfig1_Sc[stageIndex - 1].Dimming - (TimingDimmingPar.DimmingConfig1_Sc[stageIndex - 1].Dimming - TimingDimmingPar.DimmingConfig1_Sc[stageIndex].Dimming) * (rate), 2);
                                    }
                                    else
                                    {
                                        dimming = TimingDimmingPar.DimmingConfig1_Sc[0].Dimming;
                                    }

                                }
                                else
                                {
                                    if (stageIndex > 0)
                                    {
                                        dimming = TimingDimmingPar.DimmingConfig1_Sc[stageIndex - 1].Dimming;
                                    }
                                }

                                chart1.Series[2].Points.AddXY(DateTime.Parse(sections[j]["Time"]), dimming);
                                // Moves lastStart to the ramp start, so adding the switch seconds
                                // reaches the ramp end.
                                lastStart = DateTime.Parse(sections[j]["Time"]).AddSeconds(-rate * TimingDimmingPar.DimmingConfig1_Sc[stageIndex].SwitchTime);
                            }
                            else
                            {
                                // A later entry starts its ramp from the previous entry's Value.
                                chart1.Series[2].Points.AddXY(DateTime.Parse(sections[j]["Time"]), int.Parse(sections[j - 1]["Value"]));
                                lastStart = DateTime.Parse(sections[j]["Time"]);
                            }

                            // Entries before the last get a ramp end point and a hold end point.
                            if (j < sections.Count - 1)
                            {
                                lastStart = lastStart.AddSeconds(TimingDimmingPar.DimmingConfig1_Sc[stageIndex].SwitchTime);
                                chart1.Series[2].Points.AddXY(lastStart, int.Parse(sections[j]["Value"]));
                                chart1.Series[2].Points.AddXY(DateTime.Parse(sections[j]["Time"]).AddMinutes(double.Parse(sections[j]["Holding"])), int.Parse(sections[j]["Value"]));
                            }
                            else if (j == sections.Count - 1)
                            {
                                double offsetSecs = 0;
                                double rate = 1;
                                double dimming = 0;
                                DateTime temp = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 15, 0, 0);
                                for (int i = 0; i < stageIndex; i++)
                                {
                                    temp = temp.AddMinutes(TimingDimmingPar.DimmingConfig1_Sc[i].HoldingTime);
                                }
                                // temp becomes the moment the ramp into this Sc stage ends.
                                temp = temp.AddSeconds(TimingDimmingPar.DimmingConfig1_Sc[stageIndex].SwitchTime);
                                var destTime = DateTime.Parse(sections[j]["Time"]).AddMinutes(double.Parse(sections[j]["Holding"]));
                                if (destTime < temp)
                                {
                                    // rate is the share of the ramp still left when the entry ends
                                    // at destTime.
                                    offsetSecs = (temp - destTime).Ticks / 10000000;
                                    if (offsetSecs < TimingDimmingPar.DimmingConfig1_Sc[stageIndex].SwitchTime)
                                    {
                                        rate = offsetSecs / TimingDimmingPar.DimmingConfig1_Sc[stageIndex].SwitchTime;
                                    }
                                    int lastIndex = stageIndex - 1;
                                    // Finds the nearest earlier Sc stage with a positive holding
                                    // time as the ramp's starting level.
                                    for (int i = stageIndex - 1; i > 0; i--)
                                    {
                                        if (TimingDimmingPar.DimmingConfig1_Sc[i].HoldingTime > 0)
                                        {
                                            lastIndex = i;
                                            break;
                                        }
                                    }
                                    // Level reached at destTime after the share 1 - rate of the
                                    // ramp has passed.
                                    dimming = Math.Round(TimingDimmingPar.DimmingConfig1_Sc[lastIndex].Dimming - (TimingDimmingPar.DimmingConfig1_Sc[lastIndex].Dimming - TimingDimmingPar.DimmingConfig1_Sc[stageIndex].Dimming) * (1 - rate), 2);
                                    chart1.Series[2].Points.AddXY(destTime, dimming);
                                }
                                else
                                {
                                    lastStart = lastStart.AddSeconds(TimingDimmingPar.DimmingConfig1_Sc[stageIndex].SwitchTime);
                                    chart1.Series[2].Points.AddXY(lastStart, int.Parse(sections[j]["Value"]));
                                    chart1.Series[2].Points.AddXY(DateTime.Parse(sections[j]["Time"]).AddMinutes(double.Parse(sections[j]["Holding"])), int.Parse(sections[j]["Value"]));
                                }
                            }
                        }

                    }
                    else if (TimingDimmingPar.Mode_Sc == 2)
                    {
                        // Mode_Sc 2 draws only Series[0] on a numeric axis and clears the Mode 1
                        // series.
                        chart1.Series[0].Points.Clear();
                        chart1.Series[0].ChartType = SeriesChartType.Line;
                        chart1.Series[0].BorderWidth = 3;
                        chart1.Series[0].XValueType = ChartValueType.Double;


                        chart1.Series[1].Points.Clear();

                        chart1.Series[2].Points.Clear();
                        // The percent axes are set only if some DimmingConfig2_Sc stage has a
                        // nonzero holding time.
                        if (TimingDimmingPar.DimmingConfig2_Sc.Where(o => o.HoldingTime != 0).Count() > 0)
                        {
                            chart1.Legends[0].Enabled = false;
                            chart1.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
                            chart1.ChartAreas[0].AxisX.LabelStyle.Format = "{0}%";
                            chart1.ChartAreas[0].AxisX.Minimum = 0;
                            chart1.ChartAreas[0].AxisX.Maximum = 100;
                            chart1.ChartAreas[0].AxisX.Interval = 10;
                            chart1.ChartAreas[0].AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;

                            chart1.ChartAreas[0].AxisY.LabelStyle.Format = "{0}%";
                            chart1.ChartAreas[0].AxisY.Minimum = 0;
                            chart1.ChartAreas[0].AxisY.Maximum = 100;
                            chart1.ChartAreas[0].AxisY.Interval = 10;
                        }
                        double milliseconds = 0;

                        for (int i = 0; i < 6; i++)
                        {
                            if (TimingDimmingPar.DimmingConfig1_Sc[i].HoldingTime > 0)
                            {
                                if (i > 0)
                                {
                                    float preDimming = 0;
                                    for (int k = i; k > 0; k--)
                                    {
                                        // The earlier stage is found by DimmingConfig2_Sc's
                                        // holding time, and the level is read from
                                        // DimmingConfig1_Sc.
                                        if (TimingDimmingPar.DimmingConfig2_Sc[k - 1].HoldingTime > 0)
                                        {
                                            preDimming = TimingDimmingPar.DimmingConfig1_Sc[k - 1].Dimming;
                                            break;
                                        }
                                    }
                                    chart1.Series[0].Points.AddXY(milliseconds, preDimming);
                                    // Ramp step on the X axis: the switch time divided by 1140.
                                    milliseconds += (TimingDimmingPar.DimmingConfig1_Sc[i].SwitchTime /1140);
                                }

                                chart1.Series[0].Points.AddXY(milliseconds, TimingDimmingPar.DimmingConfig1_Sc[i].Dimming);
                                milliseconds -= (TimingDimmingPar.DimmingConfig1_Sc[i].SwitchTime / 1140);
                                // The stage end moves on by DimmingConfig2_Sc's holding time.
                                milliseconds += TimingDimmingPar.DimmingConfig2_Sc[i].HoldingTime;
                                chart1.Series[0].Points.AddXY(milliseconds, TimingDimmingPar.DimmingConfig1_Sc[i].Dimming);

                            }

                        }
                    }
                }
            }


            else
            {
                // Outside the per-way layout, the plain main-way fields are drawn whatever way
                // flags are set, using the same three modes.
                if (TimingDimmingPar.Mode == 0)
                {
                    // Mode 0 draws the elapsed-hour chart on the fixed 0 to 19 axis.
                    chart1.Legends[0].Enabled = false;
                    chart1.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
                    chart1.ChartAreas[0].AxisX.LabelStyle.Format = "";
                    chart1.ChartAreas[0].AxisX.Minimum = 0;
                    chart1.ChartAreas[0].AxisX.Maximum = 19;
                    chart1.ChartAreas[0].AxisX.Interval = 1;
                    chart1.ChartAreas[0].AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;

                    chart1.ChartAreas[0].AxisY.LabelStyle.Format = "{0}%";
                    chart1.ChartAreas[0].AxisY.Minimum = 0;
                    chart1.ChartAreas[0].AxisY.Maximum = 100;
                    chart1.ChartAreas[0].AxisY.Interval = 10;


                    chart1.Series[0].Points.Clear();
                    chart1.Series[0].ChartType = SeriesChartType.Line;
                    chart1.Series[0].BorderWidth = 3;
                    chart1.Series[0].XValueType = ChartValueType.Double;


                    // The midnight marker and the window from a previous Mode 1 drawing are
                    // removed.
                    chart1.Series[1].Points.Clear();
                    chart1.Series[2].Points.Clear();

                    double milliseconds = 0;

                    // Same stage walk as above: a lead-in at the previous active level, a ramp
                    // over SwitchTime / 60, and a hold to the stage end.
                    for (int i = 0; i < 6; i++)
                    {
                        if (TimingDimmingPar.DimmingConfig1[i].HoldingTime > 0)
                        {
                            if (i > 0)
                            {
                                float preDimming = 0;
                                // With no earlier stage that has a positive holding time, the
                                // lead-in level stays at 0%.
                                for (int k = i; k > 0; k--)
                                {
                                    if (TimingDimmingPar.DimmingConfig1[k - 1].HoldingTime > 0)
                                    {
                                        preDimming = TimingDimmingPar.DimmingConfig1[k - 1].Dimming;
                                        break;
                                    }
                                }
                                chart1.Series[0].Points.AddXY(milliseconds / 60, preDimming);
                                milliseconds += (TimingDimmingPar.DimmingConfig1[i].SwitchTime / 60);
                            }

                            chart1.Series[0].Points.AddXY(milliseconds / 60, TimingDimmingPar.DimmingConfig1[i].Dimming);
                            // The ramp is counted inside the holding time for stages after index
                            // 0.
                            milliseconds -= (TimingDimmingPar.DimmingConfig1[i].SwitchTime / 60);
                            milliseconds += TimingDimmingPar.DimmingConfig1[i].HoldingTime;
                            chart1.Series[0].Points.AddXY(milliseconds / 60, TimingDimmingPar.DimmingConfig1[i].Dimming);

                        }

                    }

                }
                else if (TimingDimmingPar.Mode == 1)
                {
                    // Mode 1 draws the clock-time chart from 15:00 today to 10:00 tomorrow.
                    chart1.Legends[0].Enabled = false;
                    chart1.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
                    chart1.ChartAreas[0].AxisX.LabelStyle.Format = "HH:mm";

                    DateTime curDay = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 15, 0, 0);         //表现当前是调光当天15点
                    chart1.ChartAreas[0].AxisX.Minimum = curDay.ToOADate();
                    var nextDate = curDay.AddDays(1);
                    nextDate = new DateTime(nextDate.Year, nextDate.Month, nextDate.Day, 10, 0, 0);
                    chart1.ChartAreas[0].AxisX.Maximum = nextDate.ToOADate();

                    chart1.ChartAreas[0].AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Hours;
                    chart1.ChartAreas[0].AxisX.Interval = 1;

                    chart1.ChartAreas[0].AxisY.LabelStyle.Format = "{0}%";
                    chart1.ChartAreas[0].AxisY.Minimum = 0;
                    chart1.ChartAreas[0].AxisY.Maximum = 100;
                    chart1.ChartAreas[0].AxisY.Interval = 10;


                    chart1.Series[0].Points.Clear();
                    chart1.Series[0].ChartType = SeriesChartType.Line;
                    chart1.Series[0].BorderWidth = 3;
                    chart1.Series[0].XValueType = ChartValueType.DateTime;


                    chart1.Series[1].Points.Clear();
                    chart1.Series[1].ChartType = SeriesChartType.Line;
                    chart1.Series[1].BorderWidth = 3;
                    chart1.Series[1].Color = Color.Red;
                    chart1.Series[1].XValueType = ChartValueType.DateTime;

                    // The cap of 1439 minutes is stored back into MidNight.
                    if (TimingDimmingPar.MidNight > 1439)
                    {
                        TimingDimmingPar.MidNight = 1439;
                    }
                    DateTime midnightTime;
                    // At 240 minutes or more the marker goes on today's date; below that, on the
                    // next day.
                    if ((TimingDimmingPar.MidNight / 60) > 3)
                    {
                        midnightTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, (TimingDimmingPar.MidNight / 60), (TimingDimmingPar.MidNight % 60), 0);

                    }
                    else
                    {
                        midnightTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
                        midnightTime = midnightTime.AddDays(1);
                        midnightTime = midnightTime.AddMinutes(TimingDimmingPar.MidNight);
                    }
                    chart1.Series[1].Points.AddXY(midnightTime, 100);
                    chart1.Series[1].Points.AddXY(midnightTime, 0);


                    chart1.Series[2].Points.Clear();
                    chart1.Series[2].ChartType = SeriesChartType.Line;
                    chart1.Series[2].BorderWidth = 3;
                    chart1.Series[2].XValueType = ChartValueType.DateTime;


                    curDay = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 15, 0, 0);
                    // Window of TotalTime minutes, half before and half after the midnight time.
                    var dt1 = midnightTime.AddMinutes(-TimingDimmingPar.TotalTime / 2);
                    var dt2 = midnightTime.AddMinutes(TimingDimmingPar.TotalTime / 2);
                    // The returned entries give the stage index, the start Time, the level Value
                    // and the Holding minutes for each section in the window.
                    var sections = FindSection(TimingDimmingPar, dt1, dt2);

                    DateTime lastStart = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 15, 0, 0);

                    // Full curve in real time from the 15:00 anchor.
                    for (int i = 0; i < 6; i++)
                    {
                        if (TimingDimmingPar.DimmingConfig1[i].HoldingTime > 0)
                        {
                            if (i > 0)
                            {
                                float preDimming = 0;
                                for (int k = i; k > 0; k--)
                                {
                                    if (TimingDimmingPar.DimmingConfig1[k - 1].HoldingTime > 0)
                                    {
                                        preDimming = TimingDimmingPar.DimmingConfig1[k - 1].Dimming;
                                        break;
                                    }
                                }
                                chart1.Series[0].Points.AddXY(lastStart, preDimming);
                                lastStart = lastStart.AddSeconds(TimingDimmingPar.DimmingConfig1[i].SwitchTime);
                            }

                            chart1.Series[0].Points.AddXY(lastStart, TimingDimmingPar.DimmingConfig1[i].Dimming);
                            lastStart = lastStart.AddSeconds(-TimingDimmingPar.DimmingConfig1[i].SwitchTime);
                            lastStart = lastStart.AddMinutes(TimingDimmingPar.DimmingConfig1[i].HoldingTime);
                            chart1.Series[0].Points.AddXY(lastStart, TimingDimmingPar.DimmingConfig1[i].Dimming);
                        }
                    }

                    // Overlay of the window: interpolated start, ramps and holds, and a possibly
                    // partial final ramp.
                    for (int j = 0; j < sections.Count; j++)
                    {
                        int stageIndex = int.Parse(sections[j]["index"]);
                        if (j == 0)
                        {
                            double offsetSecs = 0;
                            double rate = 1;
                            double dimming = 0;
                            // Start of the stage, found by adding the earlier holding minutes to
                            // 15:00.
                            DateTime temp = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 15, 0, 0);
                            for (int i = 0; i < stageIndex; i++)
                            {
                                temp = temp.AddMinutes(TimingDimmingPar.DimmingConfig1[i].HoldingTime);
                            }
                            if (DateTime.Parse(sections[j]["Time"]) > temp)
                            {
                                // Whole seconds into the stage at the window opening; below the
                                // switch time this becomes the ramp share done.
                                offsetSecs = (DateTime.Parse(sections[j]["Time"]) - temp).Ticks / 10000000;
                                if (offsetSecs < TimingDimmingPar.DimmingConfig1[stageIndex].SwitchTime)
                                {
                                    rate = offsetSecs / TimingDimmingPar.DimmingConfig1[stageIndex].SwitchTime;
                                }
                                if (stageIndex > 0)
                                {
                                    // Linear level between the stage before it in the array and
                                    // this stage, rounded to two decimals.
                                    dimming = Math.Round(TimingDimmingPar.DimmingConfig1[stageIndex - 1].Dimming - (TimingDimmingPar.DimmingConfig1[stageIndex - 1].Dimming - TimingDimmingPar.DimmingConfig1[stageIndex].Dimming) * (rate), 2);
                                }
                                else
                                {
                                    dimming = TimingDimmingPar.DimmingConfig1[0].Dimming;
                                }

                            }
                            else
                            {
                                if (stageIndex > 0)
                                {
                                    dimming = TimingDimmingPar.DimmingConfig1[stageIndex - 1].Dimming;
                                }
                            }

                            chart1.Series[2].Points.AddXY(DateTime.Parse(sections[j]["Time"]), dimming);
                            // lastStart is set to the ramp start, so the ramp end lands at
                            // lastStart plus the switch seconds.
                            lastStart = DateTime.Parse(sections[j]["Time"]).AddSeconds(-rate * TimingDimmingPar.DimmingConfig1[stageIndex].SwitchTime);
                        }
                        else
                        {
                            // The ramp into a later entry starts from the previous entry's Value
                            // at this entry's Time.
                            chart1.Series[2].Points.AddXY(DateTime.Parse(sections[j]["Time"]), int.Parse(sections[j - 1]["Value"]));
                            lastStart = DateTime.Parse(sections[j]["Time"]);
                        }

                        // Middle entries end with a ramp end point and a hold end point at their
                        // own Value.
                        if (j < sections.Count - 1)
                        {
                            lastStart = lastStart.AddSeconds(TimingDimmingPar.DimmingConfig1[stageIndex].SwitchTime);
                            chart1.Series[2].Points.AddXY(lastStart, int.Parse(sections[j]["Value"]));
                            chart1.Series[2].Points.AddXY(DateTime.Parse(sections[j]["Time"]).AddMinutes(double.Parse(sections[j]["Holding"])), int.Parse(sections[j]["Value"]));
                        }
                        else if (j == sections.Count - 1)
                        {
                            double offsetSecs = 0;
                            double rate = 1;
                            double dimming = 0;
                            DateTime temp = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 15, 0, 0);
                            for (int i = 0; i < stageIndex; i++)
                            {
                                temp = temp.AddMinutes(TimingDimmingPar.DimmingConfig1[i].HoldingTime);
                            }
                            // temp marks the end of the ramp into the final stage.
                            temp = temp.AddSeconds(TimingDimmingPar.DimmingConfig1[stageIndex].SwitchTime);
                            var destTime = DateTime.Parse(sections[j]["Time"]).AddMinutes(double.Parse(sections[j]["Holding"]));
                            if (destTime < temp)
                            {
                                // Share of the ramp remaining at destTime, or 1 if the ramp has
                                // not yet started by then.
                                offsetSecs = (temp - destTime).Ticks / 10000000;
                                if (offsetSecs < TimingDimmingPar.DimmingConfig1[stageIndex].SwitchTime)
                                {
                                    rate = offsetSecs / TimingDimmingPar.DimmingConfig1[stageIndex].SwitchTime;
                                }
                                int lastIndex = stageIndex - 1;
                                // Starting level for the partial ramp, taken from the nearest
                                // earlier stage with a positive holding time.
                                for (int i = stageIndex - 1; i > 0; i--)
                                {
                                    if (TimingDimmingPar.DimmingConfig1[i].HoldingTime > 0)
                                    {
                                        lastIndex = i;
                                        break;
                                    }
                                }
                                // Level after 1 - rate of the ramp has passed, placed at destTime.
                                dimming = Math.Round(TimingDimmingPar.DimmingConfig1[lastIndex].Dimming - (TimingDimmingPar.DimmingConfig1[lastIndex].Dimming - TimingDimmingPar.DimmingConfig1[stageIndex].Dimming) * (1 - rate), 2);
                                chart1.Series[2].Points.AddXY(destTime, dimming);
                            }
                            else
                            {
                                lastStart = lastStart.AddSeconds(TimingDimmingPar.DimmingConfig1[stageIndex].SwitchTime);
                                chart1.Series[2].Points.AddXY(lastStart, int.Parse(sections[j]["Value"]));
                                chart1.Series[2].Points.AddXY(DateTime.Parse(sections[j]["Time"]).AddMinutes(double.Parse(sections[j]["Holding"])), int.Parse(sections[j]["Value"]));
                            }
                        }
                    }

                }
                else if (TimingDimmingPar.Mode == 2)
                {
                    // Mode 2 draws only Series[0] on a numeric axis.
                    chart1.Series[0].Points.Clear();
                    chart1.Series[0].ChartType = SeriesChartType.Line;
                    chart1.Series[0].BorderWidth = 3;
                    chart1.Series[0].XValueType = ChartValueType.Double;


                    chart1.Series[1].Points.Clear();

                    chart1.Series[2].Points.Clear();
                    // The percent axes are applied only if DimmingConfig2 has any nonzero holding
                    // time; otherwise the previous axis setup remains.
                    if (TimingDimmingPar.DimmingConfig2.Where(o => o.HoldingTime != 0).Count() > 0)
                    {
                        chart1.Legends[0].Enabled = false;
                        chart1.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
                        chart1.ChartAreas[0].AxisX.LabelStyle.Format = "{0}%";
                        chart1.ChartAreas[0].AxisX.Minimum = 0;
                        chart1.ChartAreas[0].AxisX.Maximum = 100;
                        chart1.ChartAreas[0].AxisX.Interval = 10;
                        chart1.ChartAreas[0].AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;

                        chart1.ChartAreas[0].AxisY.LabelStyle.Format = "{0}%";
                        chart1.ChartAreas[0].AxisY.Minimum = 0;
                        chart1.ChartAreas[0].AxisY.Maximum = 100;
                        chart1.ChartAreas[0].AxisY.Interval = 10;
                    }
                    double milliseconds = 0;

                    for (int i = 0; i < 6; i++)
                    {
                        if (TimingDimmingPar.DimmingConfig1[i].HoldingTime > 0)
                        {
                            if (i > 0)
                            {
                                float preDimming = 0;
                                for (int k = i; k > 0; k--)
                                {
                                    // The earlier active stage comes from DimmingConfig2's holding
                                    // times, and its level from DimmingConfig1.
                                    if (TimingDimmingPar.DimmingConfig2[k - 1].HoldingTime > 0)
                                    {
                                        preDimming = TimingDimmingPar.DimmingConfig1[k - 1].Dimming;
                                        break;
                                    }
                                }
                                chart1.Series[0].Points.AddXY(milliseconds, preDimming);
                                // The switch time is divided by 1140 before it moves the X
                                // position.
                                milliseconds += (TimingDimmingPar.DimmingConfig1[i].SwitchTime / 1140);
                            }

                            chart1.Series[0].Points.AddXY(milliseconds, TimingDimmingPar.DimmingConfig1[i].Dimming);
                            milliseconds -= (TimingDimmingPar.DimmingConfig1[i].SwitchTime / 1140);
                            // The stage end moves on by DimmingConfig2's holding time at the same
                            // index.
                            milliseconds += TimingDimmingPar.DimmingConfig2[i].HoldingTime;
                            chart1.Series[0].Points.AddXY(milliseconds, TimingDimmingPar.DimmingConfig1[i].Dimming);

                        }

                    }
                }
            }
            // Runs after every path, including the ones that redrew nothing, so the colour step
            // always follows the point updates above.
            UpdateChartColor();
        }
    }
}
