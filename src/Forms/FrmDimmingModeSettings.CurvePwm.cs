/*
 * Builds the PWM dimming curve on the form's chart as polylines of (x, y) points, with x running
 * from 0 to 100 and every curve ending at (100, 100). When Pmin is zero, two step curves are
 * drawn: Series[1] in dark orange steps up at min, and Series[0] in blue steps up at max, each
 * rising to at least DimOffMinTh. When Pmin is nonzero, only Series[1] is drawn, flat at Pmin and
 * then rising. A product-mode flag and three way-selection flags choose which full-power
 * correction flag decides whether a (90, 100) point is inserted.
 */
using ProgramTool.Models.Pars;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Point = System.Drawing.Point;

namespace ProgramTool.Forms
{
    public partial class FrmDimmingModeSettings : Form
    {
        /// <summary>
        /// Points are only appended and never cleared here, so each series keeps any points it
        /// already held. min, max and DimOffMinTh affect the result only when Pmin is zero.
        /// Example: min 5, max 20, DimOffMinTh 10, Pmin 0 and the full-power flag false give
        /// Series[1] (0,0),(5,0),(5,10),(10,10),(90,100),(100,100) and Series[0]
        /// (0,0),(20,0),(20,20),(90,100),(100,100).
        /// </summary>
        private void drawPWMDimCurve(float min, float max, float Pmin, float DimOffMinTh)
        {
            float xFirstPointAdj = 0.0f;
            float xSecondPoint = 0.0f;

            // The x positions are captured before min and max can be raised to DimOffMinTh below,
            // so each vertical step stays at the requested x while its top may be lifted to the
            // threshold.
            xFirstPointAdj = min * 1.0f;
            xSecondPoint = max * 1.0f;
            // The way flags matter only when this mode value is 1; any other value goes to the
            // last branch, which uses the general full-power flag. If the mode is 1 and none of
            // the three way flags is set, no points are added at all.
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)//drv
            {
                // The three way branches are tested in order, so if more than one flag is true,
                // the first matching one wins.
                if (FrmMain.mainWaySelected)//rg2
                {
                    // With a zero Pmin each curve starts at zero output, so it gets a horizontal
                    // run at 0 followed by a vertical jump to its minimum level.
                    if (Pmin == 0)//drawing 2 curves
                    {
                        bool first = false;
                        bool second = false;
                        // The jump level is floored at DimOffMinTh, and the flag records the clamp
                        // so that a connecting point can be added after the jump.
                        if (min < DimOffMinTh)
                        {
                            min = DimOffMinTh;
                            first = true;
                        }
                        if (max < DimOffMinTh)
                        {
                            max = DimOffMinTh;
                            second = true;
                        }
                        //first point
                        chart1.Series[1].Points.AddXY(0, Pmin);
                        // This is the horizontal run at y = Pmin, which is zero here, out to the
                        // unclamped min; the next point jumps vertically at that same x to the
                        // possibly raised level.
                        chart1.Series[1].Points.AddXY(xFirstPointAdj, Pmin);
                        chart1.Series[1].Points.AddXY(xFirstPointAdj, min);
                        // After a clamp, the jump lands at (min, DimOffMinTh), so this point
                        // carries the curve right at the same height to x = DimOffMinTh. From
                        // there it goes on to (90,100) or (100,100). Without a clamp, the curve
                        // runs straight from the top of the jump to those points.
                        if (first)
                        {
                            chart1.Series[1].Points.AddXY(DimOffMinTh * 1.0f, DimOffMinTh);
                        }
                        // With full-power correction off, the curve reaches 100 output at 90 input
                        // and stays flat to 100; with it on, the last segment runs straight to
                        // (100, 100).
                        if (!DimmingModePar.Dim100PercCorrFullPower)
                        {
                            chart1.Series[1].Points.AddXY(90, 100);
                        }
                        chart1.Series[1].Points.AddXY(100, 100);
                        chart1.Series[1].Color = Color.DarkOrange;
                        //second point
                        chart1.Series[0].Points.AddXY(0, Pmin);
                        // This has the same shape as the orange curve but is keyed on max, so the
                        // blue curve shows the upper step.
                        chart1.Series[0].Points.AddXY(xSecondPoint, Pmin);
                        chart1.Series[0].Points.AddXY(xSecondPoint, max);
                        // Example: max 8 with DimOffMinTh 10 gives (8,0),(8,10),(10,10) before the
                        // upper part.
                        if (second)
                        {
                            chart1.Series[0].Points.AddXY(DimOffMinTh * 1.0f, DimOffMinTh);
                        }
                        if (!DimmingModePar.Dim100PercCorrFullPower)
                        {
                            chart1.Series[0].Points.AddXY(90, 100);
                        }
                        chart1.Series[0].Points.AddXY(100, 100);
                        chart1.Series[0].Color = Color.Blue;
                    }
                    else //drawing 1 curve
                    {
                        // With a nonzero Pmin there is a single curve, flat at Pmin from x = 0 to
                        // x = Pmin and then climbing; min, max and the threshold are ignored.
                        // Example: Pmin 15 with the flag false gives
                        // (0,15),(15,15),(90,100),(100,100).
                        chart1.Series[1].Points.AddXY(0, Pmin);
                        chart1.Series[1].Points.AddXY(Pmin * 1.0f, Pmin);
                        if (!DimmingModePar.Dim100PercCorrFullPower)
                        {
                            chart1.Series[1].Points.AddXY(90, 100);
                        }
                        chart1.Series[1].Points.AddXY(100, 100);
                        chart1.Series[1].Color = Color.DarkOrange;
                    }
                }
                else if (FrmMain.sfWaySelected)//sf
                {
                    // The point layout is the same as in the previous way; only the Sf full-power
                    // flag is tested instead.
                    if (Pmin == 0)//drawing 2 curves
                    {
                        bool first = false;
                        bool second = false;
                        if (min < DimOffMinTh)
                        {
                            min = DimOffMinTh;
                            first = true;
                        }
                        if (max < DimOffMinTh)
                        {
                            max = DimOffMinTh;
                            second = true;
                        }
                        //first point
                        chart1.Series[1].Points.AddXY(0, Pmin);
                        chart1.Series[1].Points.AddXY(xFirstPointAdj, Pmin);
                        chart1.Series[1].Points.AddXY(xFirstPointAdj, min);
                        if (first)
                        {
                            chart1.Series[1].Points.AddXY(DimOffMinTh * 1.0f, DimOffMinTh);
                        }
                        if (!DimmingModePar.Dim100PercCorrFullPowerSf)
                        {
                            chart1.Series[1].Points.AddXY(90, 100);
                        }
                        chart1.Series[1].Points.AddXY(100, 100);
                        chart1.Series[1].Color = Color.DarkOrange;
                        //second point
                        chart1.Series[0].Points.AddXY(0, Pmin);
                        chart1.Series[0].Points.AddXY(xSecondPoint, Pmin);
                        chart1.Series[0].Points.AddXY(xSecondPoint, max);
                        if (second)
                        {
                            chart1.Series[0].Points.AddXY(DimOffMinTh * 1.0f, DimOffMinTh);
                        }
                        if (!DimmingModePar.Dim100PercCorrFullPowerSf)
                        {
                            chart1.Series[0].Points.AddXY(90, 100);
                        }
                        chart1.Series[0].Points.AddXY(100, 100);
                        chart1.Series[0].Color = Color.Blue;
                    }
                    else //drawing 1 curve
                    {
                        chart1.Series[1].Points.AddXY(0, Pmin);
                        chart1.Series[1].Points.AddXY(Pmin * 1.0f, Pmin);
                        if (!DimmingModePar.Dim100PercCorrFullPowerSf)
                        {
                            chart1.Series[1].Points.AddXY(90, 100);
                        }
                        chart1.Series[1].Points.AddXY(100, 100);
                        chart1.Series[1].Color = Color.DarkOrange;
                    }
                }
                else if (FrmMain.scWaySelected)//sc
                {
                    // The layout is the same again, with the Sc full-power flag deciding whether
                    // the 90 point is added.
                    if (Pmin == 0)//drawing 2 curves
                    {
                        bool first = false;
                        bool second = false;
                        if (min < DimOffMinTh)
                        {
                            min = DimOffMinTh;
                            first = true;
                        }
                        if (max < DimOffMinTh)
                        {
                            max = DimOffMinTh;
                            second = true;
                        }
                        //first point
                        chart1.Series[1].Points.AddXY(0, Pmin);
                        chart1.Series[1].Points.AddXY(xFirstPointAdj, Pmin);
                        chart1.Series[1].Points.AddXY(xFirstPointAdj, min);
                        if (first)
                        {
                            chart1.Series[1].Points.AddXY(DimOffMinTh * 1.0f, DimOffMinTh);
                        }
                        if (!DimmingModePar.Dim100PercCorrFullPowerSc)
                        {
                            chart1.Series[1].Points.AddXY(90, 100);
                        }
                        chart1.Series[1].Points.AddXY(100, 100);
                        chart1.Series[1].Color = Color.DarkOrange;
                        //second point
                        chart1.Series[0].Points.AddXY(0, Pmin);
                        chart1.Series[0].Points.AddXY(xSecondPoint, Pmin);
                        chart1.Series[0].Points.AddXY(xSecondPoint, max);
                        if (second)
                        {
                            chart1.Series[0].Points.AddXY(DimOffMinTh * 1.0f, DimOffMinTh);
                        }
                        if (!DimmingModePar.Dim100PercCorrFullPowerSc)
                        {
                            chart1.Series[0].Points.AddXY(90, 100);
                        }
                        chart1.Series[0].Points.AddXY(100, 100);
                        chart1.Series[0].Color = Color.Blue;
                    }
                    else //drawing 1 curve
                    {
                        chart1.Series[1].Points.AddXY(0, Pmin);
                        chart1.Series[1].Points.AddXY(Pmin * 1.0f, Pmin);
                        if (!DimmingModePar.Dim100PercCorrFullPowerSc)
                        {
                            chart1.Series[1].Points.AddXY(90, 100);
                        }
                        chart1.Series[1].Points.AddXY(100, 100);
                        chart1.Series[1].Color = Color.DarkOrange;
                    }
                }
            }
            else
            {
                // Modes other than 1 use the general full-power flag, the same one the first way
                // branch tests.
                if (Pmin == 0)//drawing 2 curves
                {
                    bool first = false;
                    bool second = false;
                    if (min < DimOffMinTh)
                    {
                        min = DimOffMinTh;
                        first = true;
                    }
                    if (max < DimOffMinTh)
                    {
                        max = DimOffMinTh;
                        second = true;
                    }
                    //first point
                    chart1.Series[1].Points.AddXY(0, Pmin);
                    chart1.Series[1].Points.AddXY(xFirstPointAdj, Pmin);
                    chart1.Series[1].Points.AddXY(xFirstPointAdj, min);
                    if (first)
                    {
                        chart1.Series[1].Points.AddXY(DimOffMinTh * 1.0f, DimOffMinTh);
                    }
                    if (!DimmingModePar.Dim100PercCorrFullPower)
                    {
                        chart1.Series[1].Points.AddXY(90, 100);
                    }
                    chart1.Series[1].Points.AddXY(100, 100);
                    chart1.Series[1].Color = Color.DarkOrange;
                    //second point
                    chart1.Series[0].Points.AddXY(0, Pmin);
                    chart1.Series[0].Points.AddXY(xSecondPoint, Pmin);
                    chart1.Series[0].Points.AddXY(xSecondPoint, max);
                    if (second)
                    {
                        chart1.Series[0].Points.AddXY(DimOffMinTh * 1.0f, DimOffMinTh);
                    }
                    if (!DimmingModePar.Dim100PercCorrFullPower)
                    {
                        chart1.Series[0].Points.AddXY(90, 100);
                    }
                    chart1.Series[0].Points.AddXY(100, 100);
                    chart1.Series[0].Color = Color.Blue;
                }
                else //drawing 1 curve
                {
                    // Series[0] gets no points in the single-curve case, so whatever it already
                    // holds stays on the chart.
                    chart1.Series[1].Points.AddXY(0, Pmin);
                    chart1.Series[1].Points.AddXY(Pmin * 1.0f, Pmin);
                    if (!DimmingModePar.Dim100PercCorrFullPower)
                    {
                        chart1.Series[1].Points.AddXY(90, 100);
                    }
                    chart1.Series[1].Points.AddXY(100, 100);
                    chart1.Series[1].Color = Color.DarkOrange;
                }
            }
        }
    }
}
