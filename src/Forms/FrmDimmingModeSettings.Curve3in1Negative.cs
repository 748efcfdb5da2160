/*
 * Draws the 3in1 negative-phase dimming curve on chart1 by adding polyline points, with x running
 * from 0 to 100 and y falling from 100 toward Pmin. The product-mode value and three static way
 * flags on FrmMain pick which DimmingModePar flag set (plain, Sf or Sc) controls the optional
 * points; any product mode other than 1 uses the plain set. When Pmin is exactly zero, two stepped
 * curves are drawn: Series[1] in dark orange from min and Series[0] in blue from max. Otherwise
 * only Series[1] gets a single sloped curve. Points are appended to whatever the series already
 * hold, because nothing here clears them.
 */
using ProgramTool.Models.Pars;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ZGL;
namespace ProgramTool.Forms
{
    public partial class FrmDimmingModeSettings : Form
    {
        /// <summary>
        /// Builds the curves on the 0 to 100 scale and mirrors x as 100 minus a value, so a larger
        /// min or max moves its cut-off further left. Nothing is returned; the only effects are the
        /// points and colours set on chart1.
        /// </summary>
        private void draw3in1NegativeDimCurve(float min, float max, float Pmin, float DimPercMinTh)    //3in1 负相0-10V
        {
            // The original values are kept because min and max may be raised to DimPercMinTh
            // below, while the cut-off x positions come from TmpMin and TmpMax.
            float TmpMin = min, TmpMax = max;
            // Only product mode 1 splits by way. If that mode is set and none of the three way
            // flags is true, no points are added at all.
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                if(FrmMain.mainWaySelected)
                {
                    // This is an exact float comparison. Only a Pmin of exactly zero gives the
                    // stepped two-curve shape with a vertical drop; any other value takes the
                    // single sloped curve below.
                    if (Pmin == 0)
                    {
                        // aFlg and bFlg record whether min and max started below DimPercMinTh,
                        // which decides whether each curve needs an extra knee point.
                        bool aFlg = false, bFlg = false;
                        if (min < DimPercMinTh)
                        {
                            min = DimPercMinTh;
                            aFlg = true;
                        }
                        if (max < DimPercMinTh)
                        {
                            max = DimPercMinTh;
                            bFlg = true;
                        }
                        // Every curve starts at full output at x = 0.
                        chart1.Series[1].Points.AddXY(0, 100);
                        // When Dim100PercCorrFullPower is false, output stays at 100 up to x = 10,
                        // giving a flat start. When it is true, the slope begins straight from (0,
                        // 100).
                        if (!DimmingModePar.Dim100PercCorrFullPower)
                            chart1.Series[1].Points.AddXY(10, 100);
                        // The knee at x = 100 - DimPercMinTh is added only when min began below
                        // the threshold, which keeps x ascending. With threshold 10 and min 5 the
                        // points run (90, 10) then (95, 10). With min 20 a knee at 90 would come
                        // after x = 80, so it is left out and the slope ends directly at (80, 10).
                        if (aFlg)
                            chart1.Series[1].Points.AddXY(100 - DimPercMinTh, DimPercMinTh);
                        // The curve holds DimPercMinTh flat until x = 100 - TmpMin. The next point
                        // at the same x draws a vertical drop to Pmin, which is zero here.
                        chart1.Series[1].Points.AddXY(100 - TmpMin, DimPercMinTh);
                        chart1.Series[1].Points.AddXY(100 - TmpMin, Pmin);
                        // The low level is held to x = 98, which leaves the last two units for the
                        // end behaviour chosen next.
                        chart1.Series[1].Points.AddXY(98, Pmin);
                        // With DimOpenPowerOff the curve stays at Pmin through x = 100. Without
                        // it, a second point at x = 98 jumps back to 100 and holds there, so the
                        // top of the range returns to full output.
                        if (DimmingModePar.DimOpenPowerOff)
                            chart1.Series[1].Points.AddXY(100, Pmin);
                        else
                        {
                            chart1.Series[1].Points.AddXY(98, 100);
                            chart1.Series[1].Points.AddXY(100, 100);
                        }
                        // The colour is set after the points; Series[1] is the min curve.
                        chart1.Series[1].Color = Color.DarkOrange;

                        // Series[0] repeats the same shape from max and bFlg, so the two curves
                        // differ only in their cut-off positions. Example: with TmpMin 5, TmpMax
                        // 30 and threshold 10, the orange curve drops at x = 95 and the blue one
                        // at x = 70.
                        chart1.Series[0].Points.AddXY(0, 100);
                        if (!DimmingModePar.Dim100PercCorrFullPower)
                            chart1.Series[0].Points.AddXY(10, 100);
                        if (bFlg)
                            chart1.Series[0].Points.AddXY(100 - DimPercMinTh, DimPercMinTh);
                        chart1.Series[0].Points.AddXY(100 - TmpMax, DimPercMinTh);
                        chart1.Series[0].Points.AddXY(100 - TmpMax, Pmin);
                        chart1.Series[0].Points.AddXY(98, Pmin);
                        if (DimmingModePar.DimOpenPowerOff)
                            chart1.Series[0].Points.AddXY(100, Pmin);
                        else
                        {
                            chart1.Series[0].Points.AddXY(98, 100);
                            chart1.Series[0].Points.AddXY(100, 100);
                        }
                        chart1.Series[0].Color = Color.Blue;
                    }
                    else
                    {
                        // With nonzero Pmin only Series[1] gets points. min and max play no part
                        // in the shape, and Series[0] is not touched.
                        chart1.Series[1].Points.AddXY(0, 100);
                        if (!DimmingModePar.Dim100PercCorrFullPower)
                            chart1.Series[1].Points.AddXY(10, 100);
                        // From the start the line slopes to (100 - DimPercMinTh, DimPercMinTh),
                        // then runs straight to (98, Pmin). With threshold 10 and Pmin 20 it goes
                        // from (90, 10) to (98, 20), rising again near the end.
                        chart1.Series[1].Points.AddXY(100 - DimPercMinTh, DimPercMinTh);
                        chart1.Series[1].Points.AddXY(98, Pmin);
                        if (DimmingModePar.DimOpenPowerOff)
                            chart1.Series[1].Points.AddXY(100, Pmin);
                        else
                        {
                            chart1.Series[1].Points.AddXY(98, 100);
                            chart1.Series[1].Points.AddXY(100, 100);
                        }
                        chart1.Series[1].Color = Color.DarkOrange;
                    }
                }
                else if(FrmMain.sfWaySelected)
                {
                    // This is the same construction as the main way, but the optional points
                    // follow the Sf flag set: Dim100PercCorrFullPowerSf and DimOpenPowerOffSf.
                    if (Pmin == 0)
                    {
                        bool aFlg = false, bFlg = false;
                        if (min < DimPercMinTh)
                        {
                            min = DimPercMinTh;
                            aFlg = true;
                        }
                        if (max < DimPercMinTh)
                        {
                            max = DimPercMinTh;
                            bFlg = true;
                        }
                        chart1.Series[1].Points.AddXY(0, 100);
                        if (!DimmingModePar.Dim100PercCorrFullPowerSf)
                            chart1.Series[1].Points.AddXY(10, 100);
                        if (aFlg)
                            chart1.Series[1].Points.AddXY(100 - DimPercMinTh, DimPercMinTh);
                        chart1.Series[1].Points.AddXY(100 - TmpMin, DimPercMinTh);
                        chart1.Series[1].Points.AddXY(100 - TmpMin, Pmin);
                        chart1.Series[1].Points.AddXY(98, Pmin);
                        if (DimmingModePar.DimOpenPowerOffSf)
                            chart1.Series[1].Points.AddXY(100, Pmin);
                        else
                        {
                            chart1.Series[1].Points.AddXY(98, 100);
                            chart1.Series[1].Points.AddXY(100, 100);
                        }
                        chart1.Series[1].Color = Color.DarkOrange;

                        chart1.Series[0].Points.AddXY(0, 100);
                        if (!DimmingModePar.Dim100PercCorrFullPowerSf)
                            chart1.Series[0].Points.AddXY(10, 100);
                        if (bFlg)
                            chart1.Series[0].Points.AddXY(100 - DimPercMinTh, DimPercMinTh);
                        // When TmpMax is at or above DimPercMinTh, no knee is added, so this point
                        // follows the start directly and the slope ends where the flat low section
                        // begins.
                        chart1.Series[0].Points.AddXY(100 - TmpMax, DimPercMinTh);
                        chart1.Series[0].Points.AddXY(100 - TmpMax, Pmin);
                        chart1.Series[0].Points.AddXY(98, Pmin);
                        if (DimmingModePar.DimOpenPowerOffSf)
                            chart1.Series[0].Points.AddXY(100, Pmin);
                        else
                        {
                            chart1.Series[0].Points.AddXY(98, 100);
                            chart1.Series[0].Points.AddXY(100, 100);
                        }
                        chart1.Series[0].Color = Color.Blue;
                    }
                    else
                    {
                        // This is the sloped single-curve form using the Sf flags; Series[0]
                        // receives nothing.
                        chart1.Series[1].Points.AddXY(0, 100);
                        if (!DimmingModePar.Dim100PercCorrFullPowerSf)
                            chart1.Series[1].Points.AddXY(10, 100);
                        chart1.Series[1].Points.AddXY(100 - DimPercMinTh, DimPercMinTh);
                        chart1.Series[1].Points.AddXY(98, Pmin);
                        if (DimmingModePar.DimOpenPowerOffSf)
                            chart1.Series[1].Points.AddXY(100, Pmin);
                        else
                        {
                            chart1.Series[1].Points.AddXY(98, 100);
                            chart1.Series[1].Points.AddXY(100, 100);
                        }
                        chart1.Series[1].Color = Color.DarkOrange;
                    }
                }
                else if (FrmMain.scWaySelected)
                {
                    // The same construction is built again, driven by the Sc flag set:
                    // Dim100PercCorrFullPowerSc and DimOpenPowerOffSc.
                    if (Pmin == 0)
                    {
                        bool aFlg = false, bFlg = false;
                        if (min < DimPercMinTh)
                        {
                            min = DimPercMinTh;
                            aFlg = true;
                        }
                        if (max < DimPercMinTh)
                        {
                            max = DimPercMinTh;
                            bFlg = true;
                        }
                        chart1.Series[1].Points.AddXY(0, 100);
                        if (!DimmingModePar.Dim100PercCorrFullPowerSc)
                            chart1.Series[1].Points.AddXY(10, 100);
                        if (aFlg)
                            chart1.Series[1].Points.AddXY(100 - DimPercMinTh, DimPercMinTh);
                        chart1.Series[1].Points.AddXY(100 - TmpMin, DimPercMinTh);
                        chart1.Series[1].Points.AddXY(100 - TmpMin, Pmin);
                        chart1.Series[1].Points.AddXY(98, Pmin);
                        if (DimmingModePar.DimOpenPowerOffSc)
                            chart1.Series[1].Points.AddXY(100, Pmin);
                        else
                        {
                            chart1.Series[1].Points.AddXY(98, 100);
                            chart1.Series[1].Points.AddXY(100, 100);
                        }
                        chart1.Series[1].Color = Color.DarkOrange;

                        chart1.Series[0].Points.AddXY(0, 100);
                        if (!DimmingModePar.Dim100PercCorrFullPowerSc)
                            chart1.Series[0].Points.AddXY(10, 100);
                        if (bFlg)
                            chart1.Series[0].Points.AddXY(100 - DimPercMinTh, DimPercMinTh);
                        chart1.Series[0].Points.AddXY(100 - TmpMax, DimPercMinTh);
                        chart1.Series[0].Points.AddXY(100 - TmpMax, Pmin);
                        chart1.Series[0].Points.AddXY(98, Pmin);
                        if (DimmingModePar.DimOpenPowerOffSc)
                            chart1.Series[0].Points.AddXY(100, Pmin);
                        else
                        {
                            chart1.Series[0].Points.AddXY(98, 100);
                            chart1.Series[0].Points.AddXY(100, 100);
                        }
                        chart1.Series[0].Color = Color.Blue;
                    }
                    else
                    {
                        // This is the sloped single-curve form with the Sc flags.
                        chart1.Series[1].Points.AddXY(0, 100);
                        if (!DimmingModePar.Dim100PercCorrFullPowerSc)
                            chart1.Series[1].Points.AddXY(10, 100);
                        chart1.Series[1].Points.AddXY(100 - DimPercMinTh, DimPercMinTh);
                        chart1.Series[1].Points.AddXY(98, Pmin);
                        if (DimmingModePar.DimOpenPowerOffSc)
                            chart1.Series[1].Points.AddXY(100, Pmin);
                        else
                        {
                            chart1.Series[1].Points.AddXY(98, 100);
                            chart1.Series[1].Points.AddXY(100, 100);
                        }
                        chart1.Series[1].Color = Color.DarkOrange;
                    }
                }
            }
            else
            {
                // Outside product mode 1 no way flag is checked, and the curve is built exactly as
                // for the main way with the unsuffixed flags.
                if (Pmin == 0)
                {
                    bool aFlg = false, bFlg = false;
                    if (min < DimPercMinTh)
                    {
                        min = DimPercMinTh;
                        aFlg = true;
                    }
                    if (max < DimPercMinTh)
                    {
                        max = DimPercMinTh;
                        bFlg = true;
                    }
                    chart1.Series[1].Points.AddXY(0, 100);
                    if (!DimmingModePar.Dim100PercCorrFullPower)
                        chart1.Series[1].Points.AddXY(10, 100);
                    if (aFlg)
                        chart1.Series[1].Points.AddXY(100 - DimPercMinTh, DimPercMinTh);
                    chart1.Series[1].Points.AddXY(100 - TmpMin, DimPercMinTh);
                    chart1.Series[1].Points.AddXY(100 - TmpMin, Pmin);
                    chart1.Series[1].Points.AddXY(98, Pmin);
                    if (DimmingModePar.DimOpenPowerOff)
                        chart1.Series[1].Points.AddXY(100, Pmin);
                    else
                    {
                        chart1.Series[1].Points.AddXY(98, 100);
                        chart1.Series[1].Points.AddXY(100, 100);
                    }
                    chart1.Series[1].Color = Color.DarkOrange;

                    // The blue max curve mirrors the orange one. Its knee at 100 - DimPercMinTh
                    // appears only when max started below the threshold.
                    chart1.Series[0].Points.AddXY(0, 100);
                    if (!DimmingModePar.Dim100PercCorrFullPower)
                        chart1.Series[0].Points.AddXY(10, 100);
                    if (bFlg)
                        chart1.Series[0].Points.AddXY(100 - DimPercMinTh, DimPercMinTh);
                    chart1.Series[0].Points.AddXY(100 - TmpMax, DimPercMinTh);
                    chart1.Series[0].Points.AddXY(100 - TmpMax, Pmin);
                    chart1.Series[0].Points.AddXY(98, Pmin);
                    // If DimOpenPowerOff is false, the curve gets two points at x = 98, the second
                    // jumping back to full output for the end of the range.
                    if (DimmingModePar.DimOpenPowerOff)
                        chart1.Series[0].Points.AddXY(100, Pmin);
                    else
                    {
                        chart1.Series[0].Points.AddXY(98, 100);
                        chart1.Series[0].Points.AddXY(100, 100);
                    }
                    chart1.Series[0].Color = Color.Blue;
                }
                else
                {
                    // For nonzero Pmin only the single orange sloped curve is drawn.
                    chart1.Series[1].Points.AddXY(0, 100);
                    if(!DimmingModePar.Dim100PercCorrFullPower)
                        chart1.Series[1].Points.AddXY(10, 100);
                    chart1.Series[1].Points.AddXY(100 - DimPercMinTh, DimPercMinTh);
                    chart1.Series[1].Points.AddXY(98, Pmin);
                    if (DimmingModePar.DimOpenPowerOff)
                        chart1.Series[1].Points.AddXY(100, Pmin);
                    else
                    {
                        chart1.Series[1].Points.AddXY(98, 100);
                        chart1.Series[1].Points.AddXY(100, 100);
                    }
                    // Only Series[1] is coloured here, because Series[0] receives no points in
                    // this branch.
                    chart1.Series[1].Color = Color.DarkOrange;
                }
            }
        }
    }
}
