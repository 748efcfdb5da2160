/*
 * Draws the current–voltage chart on chart1 from the static OutputCurrentPar limits and this
 * form's ProductPower values, with current on X and voltage on Y. UpdateChart picks one parameter
 * set: one of three in mode 1, chosen by the FrmMain selection flags, otherwise the main set. It
 * computes corner points and sampled constant-power curves V = P / I. It then clears and refills
 * four series and resets both axes. UpdateChartColor runs first and every zero guard runs before
 * the first chart write, so a guard that returns leaves the previous points in place.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ProgramTool.Forms
{
    public partial class FrmOutputCurrent : Form
    {
        /// <summary>
        /// Rebuilds the chart in place and returns nothing; callers get no signal when a guard
        /// bails out or an exception is swallowed, the chart simply keeps whatever it already
        /// showed.
        /// </summary>
        public void UpdateChart()
        {
            // Everything, including UpdateChartColor and the chart writes, sits inside this try,
            // so any exception ends the update silently and can leave some series rewritten and
            // others untouched.
            try
            {
                // Called before any parameter check, so it runs even when a zero guard below
                // returns early.
                UpdateChartColor();
                // In mode 1 the FrmMain flags are tested in the order main, sf, sc and the first
                // true one wins; if none is true, only UpdateChartColor has run. Any other mode
                // draws the main set through the final else.
                if (FrmStartInterface.productModeUiInterfaceSelect == 1)
                {
                    if (FrmMain.mainWaySelected)
                    {
                        // Scaled by 0.0001, a tenth of the 0.001 factor used for the other
                        // currents, so DefaultOutputCurrent 5000 gives X1 = 0.5 while X5 and X8
                        // are 5.0; X1 and X2 are used only by series 1.
                        double X1 = OutputCurrentPar.DefaultOutputCurrent * 0.0001;
                        double X2 = OutputCurrentPar.MinOutputVoltage;
                        // (MinOutputCurrent, MinOutputVoltage), the lower-left corner, shared by
                        // series 0 and series 1.
                        double X3 = OutputCurrentPar.MinOutputCurrent * 0.001;
                        double Y3 = OutputCurrentPar.MinOutputVoltage;
                        // Returns before any chart write, so a zero voltage limit leaves the
                        // previous drawing on screen instead of dividing by it.
                        if(OutputCurrentPar.MaxOutputVoltage == 0)
                        {
                            return;
                        }
                        // Current at which rated power meets the top voltage edge; ProductPower
                        // 200 and MaxOutputVoltage 50 give X4 = 4.
                        double X4 = ProductPower / OutputCurrentPar.MaxOutputVoltage;
                        double Y4 = OutputCurrentPar.MinOutputVoltage;
                        // (DefaultOutputCurrent, MinOutputVoltage) is the last point of series 0
                        // and the bottom end of the green marker in series 3.
                        double X5 = OutputCurrentPar.DefaultOutputCurrent * 0.001;
                        double Y5 = OutputCurrentPar.MinOutputVoltage;
                        // X6 and X7 share the max-current value and form the right edge of series
                        // 0, running from MinOutputVoltage up to Y7.
                        double X6 = OutputCurrentPar.MaxOutputCurrent * 0.001;
                        double Y6 = OutputCurrentPar.MinOutputVoltage;
                        double X7 = OutputCurrentPar.MaxOutputCurrent * 0.001;
                        // Guards the division for Y7; a zero max current aborts the redraw with no
                        // chart changes.
                        if (OutputCurrentPar.MaxOutputCurrent == 0)
                        {
                            return;
                        }
                        // Voltage at which the rated-power curve meets the max-current edge;
                        // ProductPower 200 at MaxOutputCurrent 8000 (8.0 after scaling) gives 25.
                        double Y7 = ProductPower / (OutputCurrentPar.MaxOutputCurrent * 0.001);
                        double X8 = OutputCurrentPar.DefaultOutputCurrent * 0.001;
                        // Guards the division for Y8, so a zero default current stops the redraw
                        // before series 3 gets a point at current 0.
                        if (OutputCurrentPar.DefaultOutputCurrent == 0)
                        {
                            return;
                        }
                        // Voltage that SETPOW needs at the default current; SETPOW 100 at
                        // DefaultOutputCurrent 5000 (5.0) gives 20.
                        double Y8 = OutputCurrentPar.SETPOW / (OutputCurrentPar.DefaultOutputCurrent * 0.001);
                        // Clamps Y8 into [MinOutputVoltage, MaxOutputVoltage]. With limits 10..50,
                        // SETPOW 400 gives 80, which is cut to 50, and SETPOW 20 gives 4, which is
                        // raised to 10.
                        if (Y8 > OutputCurrentPar.MaxOutputVoltage)
                        {
                            Y8 = OutputCurrentPar.MaxOutputVoltage;
                        }
                        else if (Y8 < OutputCurrentPar.MinOutputVoltage)
                        {
                            Y8 = OutputCurrentPar.MinOutputVoltage;
                        }
                        if (OutputCurrentPar.MaxOutputVoltage == 0)
                        {
                            return;
                        }
                        // For points 9 to 13 the roles are swapped: each pair is passed as
                        // AddXY(Yn, Xn), so Yn holds the current and Xn the voltage. Y9 equals X4,
                        // the rated-power current at the top edge.
                        double Y9 = ProductPower / OutputCurrentPar.MaxOutputVoltage;
                        double X9 = OutputCurrentPar.MaxOutputVoltage;
                        // Y10/X10 is the top-left corner (MinOutputCurrent, MaxOutputVoltage);
                        // Y11/X11 sits on the same top edge at the 0.0001-scaled default current
                        // used by X1.
                        double Y10 = OutputCurrentPar.MinOutputCurrent * 0.001;
                        double X10 = OutputCurrentPar.MaxOutputVoltage;
                        double Y11 = OutputCurrentPar.DefaultOutputCurrent * 0.0001;
                        double X11 = OutputCurrentPar.MaxOutputVoltage;
                        // (DefaultOutputCurrent, MinOutputVoltage) and (MaxOutputCurrent,
                        // MinOutputVoltage), the first two points of series 0 along the bottom
                        // edge.
                        double Y12 = OutputCurrentPar.DefaultOutputCurrent * 0.001;
                        double X12 = OutputCurrentPar.MinOutputVoltage;
                        double Y13 = OutputCurrentPar.MaxOutputCurrent * 0.001;
                        double X13 = OutputCurrentPar.MinOutputVoltage;
                        if (OutputCurrentPar.MaxOutputVoltage == 0)
                        {
                            OutputCurrentPar.MaxOutputVoltage = 1;
                        }
                        // X137 to X140 sample current at 20, 40, 60 and 80 % of the way from
                        // ProductPower/MaxOutputVoltage up to MaxOutputCurrent. With 4 and 8.0
                        // that gives 4.8, 5.6, 6.4 and 7.2, and each paired Y = ProductPower / X
                        // (41.67, 35.71, 31.25, 27.78) lies on the rated-power curve.
                        double X137 = ProductPower / OutputCurrentPar.MaxOutputVoltage + (OutputCurrentPar.MaxOutputCurrent * 0.001 - ProductPower / OutputCurrentPar.MaxOutputVoltage) * 0.2;
                        // Keeps ProductPower / X137 from dividing by a zero current; like every
                        // guard before the chart writes, it returns with the chart unchanged.
                        if (X137 == 0)
                        {
                            return;
                        }
                        double Y137 = ProductPower / X137;
                        double X138 = ProductPower / OutputCurrentPar.MaxOutputVoltage + (OutputCurrentPar.MaxOutputCurrent * 0.001 - ProductPower / OutputCurrentPar.MaxOutputVoltage) * 0.4;
                        if (X138 == 0)
                        {
                            return;
                        }
                        double Y138 = ProductPower / X138;
                        double X139 = ProductPower / OutputCurrentPar.MaxOutputVoltage + (OutputCurrentPar.MaxOutputCurrent * 0.001 - ProductPower / OutputCurrentPar.MaxOutputVoltage) * 0.6;
                        if (X139 == 0)
                        {
                            return;
                        }
                        double Y139 = ProductPower / X139;
                        // Only the inner samples are computed here; the 100 % end of this curve is
                        // X7/Y7 and the 0 % end is Y9/X9.
                        double X140 = ProductPower / OutputCurrentPar.MaxOutputVoltage + (OutputCurrentPar.MaxOutputCurrent * 0.001 - ProductPower / OutputCurrentPar.MaxOutputVoltage) * 0.8;
                        if (X140 == 0)
                        {
                            return;
                        }
                        double Y140 = ProductPower / X140;
                        // Current at which the set-power curve falls to MinOutputVoltage, capped
                        // at the max current. SETPOW 100 over 10 gives 10, which is cut to 8.0
                        // when MaxOutputCurrent is 8000.
                        double X2A = OutputCurrentPar.SETPOW / OutputCurrentPar.MinOutputVoltage;
                        if (X2A > OutputCurrentPar.MaxOutputCurrent * 0.001)
                        {
                            X2A = OutputCurrentPar.MaxOutputCurrent * 0.001;
                        }
                        // Despite its Y name this is a current: the point where the set-power
                        // curve reaches MaxOutputVoltage, 100 / 50 = 2 in the running example.
                        double Y2A = OutputCurrentPar.SETPOW / OutputCurrentPar.MaxOutputVoltage;
                        if (OutputCurrentPar.MaxOutputVoltage == 0)
                        {
                            OutputCurrentPar.MaxOutputVoltage = 1;
                        }
                        // (ProductPower/MaxOutputVoltage, MaxOutputVoltage), where the rated-power
                        // curve meets the top edge; it is plotted only as the closing point of
                        // series 2 when SETPOW exceeds ProductPower.
                        double X1A = ProductPower / OutputCurrentPar.MaxOutputVoltage;
                        double Y1A = OutputCurrentPar.MaxOutputVoltage;
                        // Top end of the set-power curve. MaxOutputVoltage is used directly as its
                        // voltage because SETPOW / Y2A would give the same value.
                        double X2BA = Y2A;
                        double X2BB = OutputCurrentPar.MaxOutputVoltage;
                        // X2BC to X2BG sample current from Y2A to X2A at 20 to 100 %. With 2 and 8
                        // that gives 3.2, 4.4, 5.6, 6.8 and 8, and SETPOW 100 over each gives
                        // 31.25, 22.73, 17.86, 14.71 and 12.5.
                        double X2BC = Y2A + (X2A - Y2A) * 0.2;
                        if (X2BC == 0)
                        {
                            return;
                        }
                        double Y2BC = OutputCurrentPar.SETPOW / X2BC;
                        double X2BD = Y2A + (X2A - Y2A) * 0.4;
                        if (X2BD == 0)
                        {
                            return;
                        }
                        double Y2BD = OutputCurrentPar.SETPOW / X2BD;
                        double X2BE = Y2A + (X2A - Y2A) * 0.6;
                        if (X2BE == 0)
                        {
                            return;
                        }
                        double Y2BE = OutputCurrentPar.SETPOW / X2BE;
                        double X2BF = Y2A + (X2A - Y2A) * 0.8;
                        if (X2BF == 0)
                        {
                            return;
                        }
                        double Y2BF = OutputCurrentPar.SETPOW / X2BF;
                        // The full step (X2A - Y2A) added to Y2A brings this back to X2A, the
                        // low-voltage end of the set-power curve.
                        double X2BG = Y2A + (X2A - Y2A);
                        if (X2BG == 0)
                        {
                            return;
                        }
                        double Y2BG = OutputCurrentPar.SETPOW / X2BG;
                        // A point on the rated-power curve at the same current as X2BG. With
                        // SETPOW 100, ProductPower 80 and X2BG 8, Y2BH is 10, below Y2BG's 12.5,
                        // so it gives a vertical step between the two curves.
                        double X2BH = X2BG;
                        double Y2BH = ProductPower / X2BH;
                        // Series 2 is emptied and rebuilt on every call, and its colour is set
                        // after UpdateChartColor has already run.
                        chart1.Series[2].Points.Clear();
                        chart1.Series[2].ChartType = SeriesChartType.Line;
                        chart1.Series[2].BorderWidth = 2;
                        chart1.Series[2].Color = Color.FromArgb(255,128,0);
                        // Added only when set power exceeds rated power, so in that case the
                        // orange line starts on the rated-power curve; otherwise it begins
                        // directly at the set-power curve's low-voltage end.
                        if (OutputCurrentPar.SETPOW> ProductPower)
                        {
                            chart1.Series[2].Points.AddXY(X2BH, Y2BH);
                        }
                        // Points go from highest current to lowest, so the line climbs the
                        // set-power curve towards MaxOutputVoltage.
                        chart1.Series[2].Points.AddXY(X2BG, Y2BG);
                        chart1.Series[2].Points.AddXY(X2BF, Y2BF);
                        chart1.Series[2].Points.AddXY(X2BE, Y2BE);
                        chart1.Series[2].Points.AddXY(X2BD, Y2BD);
                        chart1.Series[2].Points.AddXY(X2BC, Y2BC);
                        // X2BB is a voltage, so this pair is (current, voltage) even though both
                        // names start with X.
                        chart1.Series[2].Points.AddXY(X2BA, X2BB);
                        // Closes the orange line with a horizontal run along MaxOutputVoltage,
                        // from SETPOW/MaxOutputVoltage back to ProductPower/MaxOutputVoltage (2
                        // back to 1.6 with SETPOW 100 and ProductPower 80).
                        if (OutputCurrentPar.SETPOW > ProductPower)
                        {
                            chart1.Series[2].Points.AddXY(X1A, Y1A);
                        }
                        // Series 1 gets four points: along the top edge from the min current to
                        // the 0.0001-scaled default current, down to MinOutputVoltage, then back
                        // to the min-current corner. Its colour is not set here.
                        chart1.Series[1].Points.Clear();
                        chart1.Series[1].ChartType = SeriesChartType.Line;
                        chart1.Series[1].BorderWidth = 2;
                        chart1.Series[1].Points.AddXY(Y10, X10);
                        chart1.Series[1].Points.AddXY(Y11, X11);
                        chart1.Series[1].Points.AddXY(X1, X2);
                        chart1.Series[1].Points.AddXY(X3, Y3);
                        // With the legend hidden, series are told apart only by colour.
                        chart1.Legends[0].Enabled = false;
                        // The text is the unit in full-width parentheses; the X axis holds the
                        // 0.001-scaled currents.
                        chart1.ChartAreas[0].AxisX.Title = "（A）";
                        chart1.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
                        // Axes[0] and Axes[1] are the chart area's primary X and Y axes, so both
                        // major grids get the same colour.
                        chart1.ChartAreas[0].Axes[0].MajorGrid.LineColor = Color.FromArgb(238, 229, 222);
                        chart1.ChartAreas[0].Axes[1].MajorGrid.LineColor = Color.FromArgb(238, 229, 222);
                        // The X axis runs from 0 to 110 % of the max current, with a tick every
                        // tenth of it rounded to two decimals; MaxOutputCurrent 8000 gives an
                        // interval of 0.8 and a maximum of 8.8.
                        chart1.ChartAreas[0].AxisX.Minimum = 0;
                        chart1.ChartAreas[0].AxisX.Interval = Math.Round((OutputCurrentPar.MaxOutputCurrent * 0.0001), 2);
                        chart1.ChartAreas[0].AxisX.Maximum = OutputCurrentPar.MaxOutputCurrent * 0.001 * 1.1;
                        chart1.ChartAreas[0].AxisY.Title = "（V）";
                        // The Y axis runs from 0 to 130 % of MaxOutputVoltage, with ticks every 10
                        // %; 50 gives an interval of 5 and a top of 65, leaving space above the
                        // top edge.
                        chart1.ChartAreas[0].AxisY.Minimum = 0;
                        chart1.ChartAreas[0].AxisY.Interval = Math.Round((OutputCurrentPar.MaxOutputVoltage * 0.1), 2);
                        chart1.ChartAreas[0].AxisY.Maximum = OutputCurrentPar.MaxOutputVoltage * 1.3;
                        // Series 0 traces a closed outline that starts and ends at
                        // (DefaultOutputCurrent, MinOutputVoltage).
                        chart1.Series[0].Points.Clear();
                        chart1.Series[0].ChartType = SeriesChartType.Line;
                        chart1.Series[0].BorderWidth = 2;
                        chart1.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
                        // Starts along the bottom edge at MinOutputVoltage, moving from the
                        // default current out to the max current.
                        chart1.Series[0].Points.AddXY(Y12, X12);
                        chart1.Series[0].Points.AddXY(Y13, X13);
                        chart1.Series[0].Points.AddXY(X6, Y6);
                        // Climbs the right edge at the max current up to Y7, where the rated-power
                        // curve begins.
                        chart1.Series[0].Points.AddXY(X7, Y7);

                        chart1.Series[0].Points.AddXY(X140, Y140);
                        chart1.Series[0].Points.AddXY(X139, Y139);
                        chart1.Series[0].Points.AddXY(X138, Y138);
                        chart1.Series[0].Points.AddXY(X137, Y137);
                        // After the curve reaches the top edge, the outline runs left to the min
                        // current, drops to MinOutputVoltage, and returns along the bottom past
                        // ProductPower/MaxOutputVoltage to the default current.
                        chart1.Series[0].Points.AddXY(Y9, X9);
                        chart1.Series[0].Points.AddXY(Y10, X10);
                        chart1.Series[0].Points.AddXY(X3, Y3);
                        chart1.Series[0].Points.AddXY(X4, Y4);
                        chart1.Series[0].Points.AddXY(X5, Y5);
                        // Series 3 is a green vertical segment at the default current, running
                        // from the clamped voltage Y8 down to MinOutputVoltage; with Y8 = 20 and
                        // MinOutputVoltage 10 it spans 10 to 20 at 5.0.
                        chart1.Series[3].Points.Clear();
                        chart1.Series[3].ChartType = SeriesChartType.Line;
                        chart1.Series[3].BorderWidth = 2;
                        chart1.Series[3].Color = Color.Green;
                        chart1.Series[3].Points.AddXY(X8, Y8);
                        chart1.Series[3].Points.AddXY(X5, Y5);
                    }
                    else if(FrmMain.sfWaySelected)
                    {
                        // This branch repeats the main computation step for step, but reads the Sf
                        // fields, ProductPowerSf and SETPOW_Sf, so every point and guard has the
                        // same role for this parameter set.
                        double X1 = OutputCurrentPar.DefaultOutputCurrentSf * 0.0001;
                        double X2 = OutputCurrentPar.MinOutputVoltageSf;
                        double X3 = OutputCurrentPar.MinOutputCurrentSf * 0.001;
                        double Y3 = OutputCurrentPar.MinOutputVoltageSf;
                        // As in the main branch, every return before the chart writes leaves the
                        // previously drawn series untouched.
                        if (OutputCurrentPar.MaxOutputVoltageSf == 0)
                        {
                            return;
                        }
                        double X4 = ProductPowerSf / OutputCurrentPar.MaxOutputVoltageSf;
                        double Y4 = OutputCurrentPar.MinOutputVoltageSf;
                        double X5 = OutputCurrentPar.DefaultOutputCurrentSf * 0.001;
                        double Y5 = OutputCurrentPar.MinOutputVoltageSf;
                        double X6 = OutputCurrentPar.MaxOutputCurrentSf * 0.001;
                        double Y6 = OutputCurrentPar.MinOutputVoltageSf;
                        double X7 = OutputCurrentPar.MaxOutputCurrentSf * 0.001;
                        if (OutputCurrentPar.MaxOutputCurrentSf == 0)
                        {
                            return;
                        }
                        double Y7 = ProductPowerSf / (OutputCurrentPar.MaxOutputCurrentSf * 0.001);
                        double X8 = OutputCurrentPar.DefaultOutputCurrentSf * 0.001;
                        if (OutputCurrentPar.DefaultOutputCurrentSf == 0)
                        {
                            return;
                        }
                        // Set-power voltage at the Sf default current, clamped to the Sf voltage
                        // limits just below, before it becomes the top of the green marker.
                        double Y8 = OutputCurrentPar.SETPOW_Sf / (OutputCurrentPar.DefaultOutputCurrentSf * 0.001);
                        if (Y8 > OutputCurrentPar.MaxOutputVoltageSf)
                        {
                            Y8 = OutputCurrentPar.MaxOutputVoltageSf;
                        }
                        else if (Y8 < OutputCurrentPar.MinOutputVoltageSf)
                        {
                            Y8 = OutputCurrentPar.MinOutputVoltageSf;
                        }
                        if (OutputCurrentPar.MaxOutputVoltageSf == 0)
                        {
                            return;
                        }
                        double Y9 = ProductPowerSf / OutputCurrentPar.MaxOutputVoltageSf;
                        double X9 = OutputCurrentPar.MaxOutputVoltageSf;
                        double Y10 = OutputCurrentPar.MinOutputCurrentSf * 0.001;
                        double X10 = OutputCurrentPar.MaxOutputVoltageSf;
                        double Y11 = OutputCurrentPar.DefaultOutputCurrentSf * 0.0001;
                        double X11 = OutputCurrentPar.MaxOutputVoltageSf;
                        double Y12 = OutputCurrentPar.DefaultOutputCurrentSf * 0.001;
                        double X12 = OutputCurrentPar.MinOutputVoltageSf;
                        double Y13 = OutputCurrentPar.MaxOutputCurrentSf * 0.001;
                        double X13 = OutputCurrentPar.MinOutputVoltageSf;
                        if (OutputCurrentPar.MaxOutputVoltageSf == 0)
                        {
                            OutputCurrentPar.MaxOutputVoltageSf = 1;
                        }
                        // Rated-power curve samples for this set, between
                        // ProductPowerSf/MaxOutputVoltageSf and MaxOutputCurrentSf at 20 % steps.
                        double X137 = ProductPowerSf / OutputCurrentPar.MaxOutputVoltageSf + (OutputCurrentPar.MaxOutputCurrentSf * 0.001 - ProductPowerSf / OutputCurrentPar.MaxOutputVoltageSf) * 0.2;
                        if (X137 == 0)
                        {
                            return;
                        }
                        double Y137 = ProductPowerSf / X137;
                        double X138 = ProductPowerSf / OutputCurrentPar.MaxOutputVoltageSf + (OutputCurrentPar.MaxOutputCurrentSf * 0.001 - ProductPowerSf / OutputCurrentPar.MaxOutputVoltageSf) * 0.4;
                        if (X138 == 0)
                        {
                            return;
                        }
                        double Y138 = ProductPowerSf / X138;
                        double X139 = ProductPowerSf / OutputCurrentPar.MaxOutputVoltageSf + (OutputCurrentPar.MaxOutputCurrentSf * 0.001 - ProductPowerSf / OutputCurrentPar.MaxOutputVoltageSf) * 0.6;
                        if (X139 == 0)
                        {
                            return;
                        }
                        double Y139 = ProductPowerSf / X139;
                        double X140 = ProductPowerSf / OutputCurrentPar.MaxOutputVoltageSf + (OutputCurrentPar.MaxOutputCurrentSf * 0.001 - ProductPowerSf / OutputCurrentPar.MaxOutputVoltageSf) * 0.8;
                        if (X140 == 0)
                        {
                            return;
                        }
                        double Y140 = ProductPowerSf / X140;
                        // Capped at MaxOutputCurrentSf so the orange curve never extends past this
                        // set's right edge.
                        double X2A = OutputCurrentPar.SETPOW_Sf / OutputCurrentPar.MinOutputVoltageSf;
                        if (X2A > OutputCurrentPar.MaxOutputCurrentSf * 0.001)
                        {
                            X2A = OutputCurrentPar.MaxOutputCurrentSf * 0.001;
                        }
                        double Y2A = OutputCurrentPar.SETPOW_Sf / OutputCurrentPar.MaxOutputVoltageSf;
                        if (OutputCurrentPar.MaxOutputVoltageSf == 0)
                        {
                            OutputCurrentPar.MaxOutputVoltageSf = 1;
                        }
                        double X1A = ProductPowerSf / OutputCurrentPar.MaxOutputVoltageSf;
                        double Y1A = OutputCurrentPar.MaxOutputVoltageSf;
                        double X2BA = Y2A;
                        double X2BB = OutputCurrentPar.MaxOutputVoltageSf;
                        // Set-power curve samples between SETPOW_Sf/MaxOutputVoltageSf and the
                        // capped X2A; the zero checks guard each division.
                        double X2BC = Y2A + (X2A - Y2A) * 0.2;
                        if (X2BC == 0)
                        {
                            return;
                        }
                        double Y2BC = OutputCurrentPar.SETPOW_Sf / X2BC;
                        double X2BD = Y2A + (X2A - Y2A) * 0.4;
                        if (X2BD == 0)
                        {
                            return;
                        }
                        double Y2BD = OutputCurrentPar.SETPOW_Sf / X2BD;
                        double X2BE = Y2A + (X2A - Y2A) * 0.6;
                        if (X2BE == 0)
                        {
                            return;
                        }
                        double Y2BE = OutputCurrentPar.SETPOW_Sf / X2BE;
                        double X2BF = Y2A + (X2A - Y2A) * 0.8;
                        if (X2BF == 0)
                        {
                            return;
                        }
                        double Y2BF = OutputCurrentPar.SETPOW_Sf / X2BF;
                        double X2BG = Y2A + (X2A - Y2A);
                        if (X2BG == 0)
                        {
                            return;
                        }
                        double Y2BG = OutputCurrentPar.SETPOW_Sf / X2BG;
                        double X2BH = X2BG;
                        double Y2BH = ProductPowerSf / X2BH;
                        chart1.Series[2].Points.Clear();
                        chart1.Series[2].ChartType = SeriesChartType.Line;
                        chart1.Series[2].BorderWidth = 2;
                        chart1.Series[2].Color = Color.FromArgb(255, 128, 0);
                        // The extra end points appear only when SETPOW_Sf is larger than
                        // ProductPowerSf, matching the rule in the main branch.
                        if (OutputCurrentPar.SETPOW_Sf > ProductPowerSf)
                        {
                            chart1.Series[2].Points.AddXY(X2BH, Y2BH);
                        }
                        chart1.Series[2].Points.AddXY(X2BG, Y2BG);
                        chart1.Series[2].Points.AddXY(X2BF, Y2BF);
                        chart1.Series[2].Points.AddXY(X2BE, Y2BE);
                        chart1.Series[2].Points.AddXY(X2BD, Y2BD);
                        chart1.Series[2].Points.AddXY(X2BC, Y2BC);
                        chart1.Series[2].Points.AddXY(X2BA, X2BB);
                        if (OutputCurrentPar.SETPOW_Sf > ProductPowerSf)
                        {
                            chart1.Series[2].Points.AddXY(X1A, Y1A);
                        }
                        chart1.Series[1].Points.Clear();
                        chart1.Series[1].ChartType = SeriesChartType.Line;
                        chart1.Series[1].BorderWidth = 2;
                        chart1.Series[1].Points.AddXY(Y10, X10);
                        chart1.Series[1].Points.AddXY(Y11, X11);
                        chart1.Series[1].Points.AddXY(X1, X2);
                        chart1.Series[1].Points.AddXY(X3, Y3);
                        chart1.Legends[0].Enabled = false;
                        chart1.ChartAreas[0].AxisX.Title = "（A）";
                        chart1.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
                        chart1.ChartAreas[0].Axes[0].MajorGrid.LineColor = Color.FromArgb(238, 229, 222);
                        chart1.ChartAreas[0].Axes[1].MajorGrid.LineColor = Color.FromArgb(238, 229, 222);
                        chart1.ChartAreas[0].AxisX.Minimum = 0;
                        // Axis scaling follows this set's limits, so switching to this set
                        // rescales both axes.
                        chart1.ChartAreas[0].AxisX.Interval = Math.Round((OutputCurrentPar.MaxOutputCurrentSf * 0.0001), 2);
                        chart1.ChartAreas[0].AxisX.Maximum = OutputCurrentPar.MaxOutputCurrentSf * 0.001 * 1.1;
                        chart1.ChartAreas[0].AxisY.Title = "（V）";
                        chart1.ChartAreas[0].AxisY.Minimum = 0;
                        chart1.ChartAreas[0].AxisY.Interval = Math.Round((OutputCurrentPar.MaxOutputVoltageSf * 0.1), 2);
                        chart1.ChartAreas[0].AxisY.Maximum = OutputCurrentPar.MaxOutputVoltageSf * 1.3;
                        chart1.Series[0].Points.Clear();
                        chart1.Series[0].ChartType = SeriesChartType.Line;
                        chart1.Series[0].BorderWidth = 2;
                        chart1.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
                        // Same closed outline as the main branch, built from this set's corner
                        // points and rated-power samples.
                        chart1.Series[0].Points.AddXY(Y12, X12);
                        chart1.Series[0].Points.AddXY(Y13, X13);
                        chart1.Series[0].Points.AddXY(X6, Y6);
                        chart1.Series[0].Points.AddXY(X7, Y7);

                        chart1.Series[0].Points.AddXY(X140, Y140);
                        chart1.Series[0].Points.AddXY(X139, Y139);
                        chart1.Series[0].Points.AddXY(X138, Y138);
                        chart1.Series[0].Points.AddXY(X137, Y137);
                        chart1.Series[0].Points.AddXY(Y9, X9);
                        chart1.Series[0].Points.AddXY(Y10, X10);
                        chart1.Series[0].Points.AddXY(X3, Y3);
                        chart1.Series[0].Points.AddXY(X4, Y4);
                        chart1.Series[0].Points.AddXY(X5, Y5);
                        chart1.Series[3].Points.Clear();
                        chart1.Series[3].ChartType = SeriesChartType.Line;
                        chart1.Series[3].BorderWidth = 2;
                        chart1.Series[3].Color = Color.Green;
                        // The green marker uses this set's clamped Y8 at DefaultOutputCurrentSf.
                        chart1.Series[3].Points.AddXY(X8, Y8);
                        chart1.Series[3].Points.AddXY(X5, Y5);
                    }
                    else if (FrmMain.scWaySelected)
                    {
                        // Third parameter set: identical steps driven by the Sc fields,
                        // ProductPowerSc and SETPOW_Sc; reached only in mode 1 when neither
                        // mainWaySelected nor sfWaySelected is set.
                        double X1 = OutputCurrentPar.DefaultOutputCurrentSc * 0.0001;
                        double X2 = OutputCurrentPar.MinOutputVoltageSc;
                        double X3 = OutputCurrentPar.MinOutputCurrentSc * 0.001;
                        double Y3 = OutputCurrentPar.MinOutputVoltageSc;
                        if (OutputCurrentPar.MaxOutputVoltageSc == 0)
                        {
                            return;
                        }
                        double X4 = ProductPowerSc / OutputCurrentPar.MaxOutputVoltageSc;
                        double Y4 = OutputCurrentPar.MinOutputVoltageSc;
                        double X5 = OutputCurrentPar.DefaultOutputCurrentSc * 0.001;
                        double Y5 = OutputCurrentPar.MinOutputVoltageSc;
                        double X6 = OutputCurrentPar.MaxOutputCurrentSc * 0.001;
                        double Y6 = OutputCurrentPar.MinOutputVoltageSc;
                        double X7 = OutputCurrentPar.MaxOutputCurrentSc * 0.001;
                        if (OutputCurrentPar.MaxOutputCurrentSc == 0)
                        {
                            return;
                        }
                        double Y7 = ProductPowerSc / (OutputCurrentPar.MaxOutputCurrentSc * 0.001);
                        double X8 = OutputCurrentPar.DefaultOutputCurrentSc * 0.001;
                        if (OutputCurrentPar.DefaultOutputCurrentSc == 0)
                        {
                            return;
                        }
                        // A zero DefaultOutputCurrentSc has already returned above, so this
                        // division has a non-zero divisor.
                        double Y8 = OutputCurrentPar.SETPOW_Sc / (OutputCurrentPar.DefaultOutputCurrentSc * 0.001);
                        if (Y8 > OutputCurrentPar.MaxOutputVoltageSc)
                        {
                            Y8 = OutputCurrentPar.MaxOutputVoltageSc;
                        }
                        else if (Y8 < OutputCurrentPar.MinOutputVoltageSc)
                        {
                            Y8 = OutputCurrentPar.MinOutputVoltageSc;
                        }
                        if (OutputCurrentPar.MaxOutputVoltageSc == 0)
                        {
                            return;
                        }
                        double Y9 = ProductPowerSc / OutputCurrentPar.MaxOutputVoltageSc;
                        double X9 = OutputCurrentPar.MaxOutputVoltageSc;
                        double Y10 = OutputCurrentPar.MinOutputCurrentSc * 0.001;
                        double X10 = OutputCurrentPar.MaxOutputVoltageSc;
                        double Y11 = OutputCurrentPar.DefaultOutputCurrentSc * 0.0001;
                        double X11 = OutputCurrentPar.MaxOutputVoltageSc;
                        double Y12 = OutputCurrentPar.DefaultOutputCurrentSc * 0.001;
                        double X12 = OutputCurrentPar.MinOutputVoltageSc;
                        double Y13 = OutputCurrentPar.MaxOutputCurrentSc * 0.001;
                        double X13 = OutputCurrentPar.MinOutputVoltageSc;
                        if (OutputCurrentPar.MaxOutputVoltageSc == 0)
                        {
                            OutputCurrentPar.MaxOutputVoltageSc = 1;
                        }
                        // These samples lie on V = ProductPowerSc / I, between its meeting points
                        // with the top voltage edge and the max-current edge.
                        double X137 = ProductPowerSc / OutputCurrentPar.MaxOutputVoltageSc + (OutputCurrentPar.MaxOutputCurrentSc * 0.001 - ProductPowerSc / OutputCurrentPar.MaxOutputVoltageSc) * 0.2;
                        if (X137 == 0)
                        {
                            return;
                        }
                        double Y137 = ProductPowerSc / X137;
                        double X138 = ProductPowerSc / OutputCurrentPar.MaxOutputVoltageSc + (OutputCurrentPar.MaxOutputCurrentSc * 0.001 - ProductPowerSc / OutputCurrentPar.MaxOutputVoltageSc) * 0.4;
                        if (X138 == 0)
                        {
                            return;
                        }
                        double Y138 = ProductPowerSc / X138;
                        double X139 = ProductPowerSc / OutputCurrentPar.MaxOutputVoltageSc + (OutputCurrentPar.MaxOutputCurrentSc * 0.001 - ProductPowerSc / OutputCurrentPar.MaxOutputVoltageSc) * 0.6;
                        if (X139 == 0)
                        {
                            return;
                        }
                        double Y139 = ProductPowerSc / X139;
                        double X140 = ProductPowerSc / OutputCurrentPar.MaxOutputVoltageSc + (OutputCurrentPar.MaxOutputCurrentSc * 0.001 - ProductPowerSc / OutputCurrentPar.MaxOutputVoltageSc) * 0.8;
                        if (X140 == 0)
                        {
                            return;
                        }
                        double Y140 = ProductPowerSc / X140;
                        // MinOutputVoltageSc divides SETPOW_Sc here; the result is then limited to
                        // MaxOutputCurrentSc * 0.001.
                        double X2A = OutputCurrentPar.SETPOW_Sc / OutputCurrentPar.MinOutputVoltageSc;
                        if (X2A > OutputCurrentPar.MaxOutputCurrentSc * 0.001)
                        {
                            X2A = OutputCurrentPar.MaxOutputCurrentSc * 0.001;
                        }
                        double Y2A = OutputCurrentPar.SETPOW_Sc / OutputCurrentPar.MaxOutputVoltageSc;
                        if (OutputCurrentPar.MaxOutputVoltageSc == 0)
                        {
                            OutputCurrentPar.MaxOutputVoltageSc = 1;
                        }
                        double X1A = ProductPowerSc / OutputCurrentPar.MaxOutputVoltageSc;
                        double Y1A = OutputCurrentPar.MaxOutputVoltageSc;
                        double X2BA = Y2A;
                        double X2BB = OutputCurrentPar.MaxOutputVoltageSc;
                        double X2BC = Y2A + (X2A - Y2A) * 0.2;
                        if (X2BC == 0)
                        {
                            return;
                        }
                        double Y2BC = OutputCurrentPar.SETPOW_Sc / X2BC;
                        double X2BD = Y2A + (X2A - Y2A) * 0.4;
                        if (X2BD == 0)
                        {
                            return;
                        }
                        double Y2BD = OutputCurrentPar.SETPOW_Sc / X2BD;
                        double X2BE = Y2A + (X2A - Y2A) * 0.6;
                        if (X2BE == 0)
                        {
                            return;
                        }
                        double Y2BE = OutputCurrentPar.SETPOW_Sc / X2BE;
                        double X2BF = Y2A + (X2A - Y2A) * 0.8;
                        if (X2BF == 0)
                        {
                            return;
                        }
                        double Y2BF = OutputCurrentPar.SETPOW_Sc / X2BF;
                        double X2BG = Y2A + (X2A - Y2A);
                        if (X2BG == 0)
                        {
                            return;
                        }
                        double Y2BG = OutputCurrentPar.SETPOW_Sc / X2BG;
                        double X2BH = X2BG;
                        double Y2BH = ProductPowerSc / X2BH;
                        chart1.Series[2].Points.Clear();
                        chart1.Series[2].ChartType = SeriesChartType.Line;
                        chart1.Series[2].BorderWidth = 2;
                        chart1.Series[2].Color = Color.FromArgb(255, 128, 0);
                        // Set power above rated power adds the vertical step at the low-voltage
                        // end and the horizontal run along MaxOutputVoltageSc at the top end.
                        if (OutputCurrentPar.SETPOW_Sc > ProductPowerSc)
                        {
                            chart1.Series[2].Points.AddXY(X2BH, Y2BH);
                        }
                        chart1.Series[2].Points.AddXY(X2BG, Y2BG);
                        chart1.Series[2].Points.AddXY(X2BF, Y2BF);
                        chart1.Series[2].Points.AddXY(X2BE, Y2BE);
                        chart1.Series[2].Points.AddXY(X2BD, Y2BD);
                        chart1.Series[2].Points.AddXY(X2BC, Y2BC);
                        chart1.Series[2].Points.AddXY(X2BA, X2BB);
                        if (OutputCurrentPar.SETPOW_Sc > ProductPowerSc)
                        {
                            chart1.Series[2].Points.AddXY(X1A, Y1A);
                        }
                        chart1.Series[1].Points.Clear();
                        chart1.Series[1].ChartType = SeriesChartType.Line;
                        chart1.Series[1].BorderWidth = 2;
                        chart1.Series[1].Points.AddXY(Y10, X10);
                        chart1.Series[1].Points.AddXY(Y11, X11);
                        chart1.Series[1].Points.AddXY(X1, X2);
                        chart1.Series[1].Points.AddXY(X3, Y3);
                        chart1.Legends[0].Enabled = false;
                        chart1.ChartAreas[0].AxisX.Title = "（A）";
                        chart1.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
                        chart1.ChartAreas[0].Axes[0].MajorGrid.LineColor = Color.FromArgb(238, 229, 222);
                        chart1.ChartAreas[0].Axes[1].MajorGrid.LineColor = Color.FromArgb(238, 229, 222);
                        chart1.ChartAreas[0].AxisX.Minimum = 0;
                        // A tenth of the Sc max current per X tick and 10 % of the Sc max voltage
                        // per Y tick, both rounded to two decimals.
                        chart1.ChartAreas[0].AxisX.Interval = Math.Round((OutputCurrentPar.MaxOutputCurrentSc * 0.0001), 2);
                        chart1.ChartAreas[0].AxisX.Maximum = OutputCurrentPar.MaxOutputCurrentSc * 0.001 * 1.1;
                        chart1.ChartAreas[0].AxisY.Title = "（V）";
                        chart1.ChartAreas[0].AxisY.Minimum = 0;
                        chart1.ChartAreas[0].AxisY.Interval = Math.Round((OutputCurrentPar.MaxOutputVoltageSc * 0.1), 2);
                        chart1.ChartAreas[0].AxisY.Maximum = OutputCurrentPar.MaxOutputVoltageSc * 1.3;
                        chart1.Series[0].Points.Clear();
                        chart1.Series[0].ChartType = SeriesChartType.Line;
                        chart1.Series[0].BorderWidth = 2;
                        chart1.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
                        // Series 0 for this set, traced in the same order as in the other branches
                        // so the outline closes at the default-current point.
                        chart1.Series[0].Points.AddXY(Y12, X12);
                        chart1.Series[0].Points.AddXY(Y13, X13);
                        chart1.Series[0].Points.AddXY(X6, Y6);
                        chart1.Series[0].Points.AddXY(X7, Y7);

                        chart1.Series[0].Points.AddXY(X140, Y140);
                        chart1.Series[0].Points.AddXY(X139, Y139);
                        chart1.Series[0].Points.AddXY(X138, Y138);
                        chart1.Series[0].Points.AddXY(X137, Y137);
                        chart1.Series[0].Points.AddXY(Y9, X9);
                        chart1.Series[0].Points.AddXY(Y10, X10);
                        chart1.Series[0].Points.AddXY(X3, Y3);
                        chart1.Series[0].Points.AddXY(X4, Y4);
                        chart1.Series[0].Points.AddXY(X5, Y5);
                        chart1.Series[3].Points.Clear();
                        chart1.Series[3].ChartType = SeriesChartType.Line;
                        chart1.Series[3].BorderWidth = 2;
                        chart1.Series[3].Color = Color.Green;
                        // Vertical green segment from the clamped set-power voltage down to
                        // MinOutputVoltageSc at the Sc default current.
                        chart1.Series[3].Points.AddXY(X8, Y8);
                        chart1.Series[3].Points.AddXY(X5, Y5);
                    }
                }
                else
                {
                    // Outside mode 1 the FrmMain flags are not read at all; this branch draws the
                    // main parameter set with the same steps as the mainWaySelected branch.
                    double X1 = OutputCurrentPar.DefaultOutputCurrent * 0.0001;
                    double X2 = OutputCurrentPar.MinOutputVoltage;
                    double X3 = OutputCurrentPar.MinOutputCurrent * 0.001;
                    double Y3 = OutputCurrentPar.MinOutputVoltage;
                    if (OutputCurrentPar.MaxOutputVoltage == 0)
                    {
                        return;
                    }
                    double X4 = ProductPower / OutputCurrentPar.MaxOutputVoltage;
                    double Y4 = OutputCurrentPar.MinOutputVoltage;
                    double X5 = OutputCurrentPar.DefaultOutputCurrent * 0.001;
                    double Y5 = OutputCurrentPar.MinOutputVoltage;
                    double X6 = OutputCurrentPar.MaxOutputCurrent * 0.001;
                    double Y6 = OutputCurrentPar.MinOutputVoltage;
                    double X7 = OutputCurrentPar.MaxOutputCurrent * 0.001;
                    if (OutputCurrentPar.MaxOutputCurrent == 0)
                    {
                        return;
                    }
                    double Y7 = ProductPower / (OutputCurrentPar.MaxOutputCurrent * 0.001);
                    double X8 = OutputCurrentPar.DefaultOutputCurrent * 0.001;
                    if (OutputCurrentPar.DefaultOutputCurrent == 0)
                    {
                        return;
                    }
                    // Same clamped set-power voltage as in the mode-1 main branch, from SETPOW and
                    // the main default current.
                    double Y8 = OutputCurrentPar.SETPOW / (OutputCurrentPar.DefaultOutputCurrent * 0.001);
                    if (Y8 > OutputCurrentPar.MaxOutputVoltage)
                    {
                        Y8 = OutputCurrentPar.MaxOutputVoltage;
                    }
                    else if (Y8 < OutputCurrentPar.MinOutputVoltage)
                    {
                        Y8 = OutputCurrentPar.MinOutputVoltage;
                    }
                    if (OutputCurrentPar.MaxOutputVoltage == 0)
                    {
                        return;
                    }
                    double Y9 = ProductPower / OutputCurrentPar.MaxOutputVoltage;
                    double X9 = OutputCurrentPar.MaxOutputVoltage;
                    double Y10 = OutputCurrentPar.MinOutputCurrent * 0.001;
                    double X10 = OutputCurrentPar.MaxOutputVoltage;
                    double Y11 = OutputCurrentPar.DefaultOutputCurrent * 0.0001;
                    double X11 = OutputCurrentPar.MaxOutputVoltage;
                    double Y12 = OutputCurrentPar.DefaultOutputCurrent * 0.001;
                    double X12 = OutputCurrentPar.MinOutputVoltage;
                    double Y13 = OutputCurrentPar.MaxOutputCurrent * 0.001;
                    double X13 = OutputCurrentPar.MinOutputVoltage;
                    if (OutputCurrentPar.MaxOutputVoltage == 0)
                    {
                        OutputCurrentPar.MaxOutputVoltage = 1;
                    }
                    double X137 = ProductPower / OutputCurrentPar.MaxOutputVoltage + (OutputCurrentPar.MaxOutputCurrent * 0.001 - ProductPower / OutputCurrentPar.MaxOutputVoltage) * 0.2;
                    if (X137 == 0)
                    {
                        return;
                    }
                    double Y137 = ProductPower / X137;
                    double X138 = ProductPower / OutputCurrentPar.MaxOutputVoltage + (OutputCurrentPar.MaxOutputCurrent * 0.001 - ProductPower / OutputCurrentPar.MaxOutputVoltage) * 0.4;
                    if (X138 == 0)
                    {
                        return;
                    }
                    double Y138 = ProductPower / X138;
                    double X139 = ProductPower / OutputCurrentPar.MaxOutputVoltage + (OutputCurrentPar.MaxOutputCurrent * 0.001 - ProductPower / OutputCurrentPar.MaxOutputVoltage) * 0.6;
                    if (X139 == 0)
                    {
                        return;
                    }
                    double Y139 = ProductPower / X139;
                    double X140 = ProductPower / OutputCurrentPar.MaxOutputVoltage + (OutputCurrentPar.MaxOutputCurrent * 0.001 - ProductPower / OutputCurrentPar.MaxOutputVoltage) * 0.8;
                    if (X140 == 0)
                    {
                        return;
                    }
                    double Y140 = ProductPower / X140;
                    // Same capped current where SETPOW meets MinOutputVoltage, feeding the orange
                    // curve's low-voltage end.
                    double X2A = OutputCurrentPar.SETPOW / OutputCurrentPar.MinOutputVoltage;
                    if (X2A > OutputCurrentPar.MaxOutputCurrent * 0.001)
                    {
                        X2A = OutputCurrentPar.MaxOutputCurrent * 0.001;
                    }
                    double Y2A = OutputCurrentPar.SETPOW / OutputCurrentPar.MaxOutputVoltage;
                    if (OutputCurrentPar.MaxOutputVoltage == 0)
                    {
                        OutputCurrentPar.MaxOutputVoltage = 1;
                    }
                    double X1A = ProductPower / OutputCurrentPar.MaxOutputVoltage;
                    double Y1A = OutputCurrentPar.MaxOutputVoltage;
                    double X2BA = Y2A;
                    double X2BB = OutputCurrentPar.MaxOutputVoltage;
                    double X2BC = Y2A + (X2A - Y2A) * 0.2;
                    if (X2BC == 0)
                    {
                        return;
                    }
                    double Y2BC = OutputCurrentPar.SETPOW / X2BC;
                    double X2BD = Y2A + (X2A - Y2A) * 0.4;
                    if (X2BD == 0)
                    {
                        return;
                    }
                    double Y2BD = OutputCurrentPar.SETPOW / X2BD;
                    double X2BE = Y2A + (X2A - Y2A) * 0.6;
                    if (X2BE == 0)
                    {
                        return;
                    }
                    double Y2BE = OutputCurrentPar.SETPOW / X2BE;
                    double X2BF = Y2A + (X2A - Y2A) * 0.8;
                    if (X2BF == 0)
                    {
                        return;
                    }
                    double Y2BF = OutputCurrentPar.SETPOW / X2BF;
                    double X2BG = Y2A + (X2A - Y2A);
                    if (X2BG == 0)
                    {
                        return;
                    }
                    double Y2BG = OutputCurrentPar.SETPOW / X2BG;
                    double X2BH = X2BG;
                    double Y2BH = ProductPower / X2BH;
                    chart1.Series[2].Points.Clear();
                    chart1.Series[2].ChartType = SeriesChartType.Line;
                    chart1.Series[2].BorderWidth = 2;
                    chart1.Series[2].Color = Color.FromArgb(255, 128, 0);
                    // Orange series built from the main set; its two extra end points depend on
                    // SETPOW exceeding ProductPower.
                    if (OutputCurrentPar.SETPOW > ProductPower)
                    {
                        chart1.Series[2].Points.AddXY(X2BH, Y2BH);
                    }
                    chart1.Series[2].Points.AddXY(X2BG, Y2BG);
                    chart1.Series[2].Points.AddXY(X2BF, Y2BF);
                    chart1.Series[2].Points.AddXY(X2BE, Y2BE);
                    chart1.Series[2].Points.AddXY(X2BD, Y2BD);
                    chart1.Series[2].Points.AddXY(X2BC, Y2BC);
                    chart1.Series[2].Points.AddXY(X2BA, X2BB);
                    if (OutputCurrentPar.SETPOW > ProductPower)
                    {
                        chart1.Series[2].Points.AddXY(X1A, Y1A);
                    }
                    chart1.Series[1].Points.Clear();
                    chart1.Series[1].ChartType = SeriesChartType.Line;
                    chart1.Series[1].BorderWidth = 2;
                    chart1.Series[1].Points.AddXY(Y10, X10);
                    chart1.Series[1].Points.AddXY(Y11, X11);
                    chart1.Series[1].Points.AddXY(X1, X2);
                    chart1.Series[1].Points.AddXY(X3, Y3);
                    chart1.Legends[0].Enabled = false;
                    chart1.ChartAreas[0].AxisX.Title = "（A）";
                    chart1.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
                    chart1.ChartAreas[0].Axes[0].MajorGrid.LineColor = Color.FromArgb(238, 229, 222);
                    chart1.ChartAreas[0].Axes[1].MajorGrid.LineColor = Color.FromArgb(238, 229, 222);
                    chart1.ChartAreas[0].AxisX.Minimum = 0;
                    // Axis ranges come from the main limits; with MaxOutputVoltage 50 the Y axis
                    // tops out at 65.
                    chart1.ChartAreas[0].AxisX.Interval = Math.Round((OutputCurrentPar.MaxOutputCurrent * 0.0001), 2);
                    chart1.ChartAreas[0].AxisX.Maximum = OutputCurrentPar.MaxOutputCurrent * 0.001 * 1.1;
                    chart1.ChartAreas[0].AxisY.Title = "（V）";
                    chart1.ChartAreas[0].AxisY.Minimum = 0;
                    chart1.ChartAreas[0].AxisY.Interval = Math.Round((OutputCurrentPar.MaxOutputVoltage * 0.1), 2);
                    chart1.ChartAreas[0].AxisY.Maximum = OutputCurrentPar.MaxOutputVoltage * 1.3;
                    chart1.Series[0].Points.Clear();
                    chart1.Series[0].ChartType = SeriesChartType.Line;
                    chart1.Series[0].BorderWidth = 2;
                    chart1.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
                    chart1.Series[0].Points.AddXY(Y12, X12);
                    chart1.Series[0].Points.AddXY(Y13, X13);
                    chart1.Series[0].Points.AddXY(X6, Y6);
                    chart1.Series[0].Points.AddXY(X7, Y7);

                    // Rated-power samples from the highest current down, continuing the outline
                    // from the right edge towards the top edge.
                    chart1.Series[0].Points.AddXY(X140, Y140);
                    chart1.Series[0].Points.AddXY(X139, Y139);
                    chart1.Series[0].Points.AddXY(X138, Y138);
                    chart1.Series[0].Points.AddXY(X137, Y137);
                    chart1.Series[0].Points.AddXY(Y9, X9);
                    chart1.Series[0].Points.AddXY(Y10, X10);
                    chart1.Series[0].Points.AddXY(X3, Y3);
                    chart1.Series[0].Points.AddXY(X4, Y4);
                    chart1.Series[0].Points.AddXY(X5, Y5);
                    chart1.Series[3].Points.Clear();
                    chart1.Series[3].ChartType = SeriesChartType.Line;
                    chart1.Series[3].BorderWidth = 2;
                    chart1.Series[3].Color = Color.Green;
                    // Final write of the method: the green marker at the main default current.
                    chart1.Series[3].Points.AddXY(X8, Y8);
                    chart1.Series[3].Points.AddXY(X5, Y5);
                }
            }
            catch
            {
            }
        }
    }
}
