/*
 * Draws a dimming curve on chart1 by appending X/Y points to its first two series. The Y levels
 * come from the min, max, Pmin and DimPercMinTh arguments, and flags in DimmingModePar decide how
 * both ends of the curve are shaped. The product UI selector and the FrmMain route flags choose
 * which flags are read: the unsuffixed ones, the Sf ones or the Sc ones. When Pmin is zero,
 * Series[1] traces the min level in orange and Series[0] traces the max level in blue; otherwise
 * only Series[1] is drawn, stepping at Pmin. Points are appended after any the series already
 * hold.
 */
using NPOI.Util;
using ProgramTool.Models.Pars;
using System.Windows.Forms;
using Microsoft.VisualBasic.Logging;
using System.Net.NetworkInformation;
using System.Windows.Forms.DataVisualization.Charting;
using NPOI.SS.UserModel;
using System.Runtime.ExceptionServices;
using System.Security.Cryptography;
using NPOI.HSSF.Record;
using NPOI.XSSF.Streaming.Values;
using System.IO.Ports;
using System.Security.Policy;
using System.Drawing;

namespace ProgramTool.Forms
{
    public partial class FrmDimmingModeSettings : Form
    {
        /// <summary>
        /// X runs from 0 to 10 and Y uses the same scale as min, max and Pmin, with 100 as the top
        /// level at X = 0. A level L is placed at X = 10 - L * 0.1, so 80 lands at 2 and 10 lands
        /// at 9. The method returns nothing and does not clear, rescale or refresh the chart.
        /// </summary>
        private void draw0to10vNegativeDimCurve(float min, float max, float Pmin, float DimPercMinTh)
        {
            // ai and aj are taken from the arguments before the clamps below. So the drop to Pmin
            // stays at 10 - min * 0.1 and 10 - max * 0.1 of the values passed in, even when the
            // plotted level is raised to DimPercMinTh.
            float ai = (float)(min * 0.1);
            float aj = (float)(max * 0.1);

            // Only selector value 1 looks at the route flags; any other value goes to the final
            // branch, which reads the unsuffixed DimmingModePar flags. When the selector is 1 and
            // none of mainWaySelected, sfWaySelected or scWaySelected is set, no points are added.
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                //主路
                if (FrmMain.mainWaySelected)
                {
                    // Pmin == 0 selects the two-series layout; any nonzero Pmin, including a
                    // negative one, takes the single-series layout further down.
                    if (Pmin == 0)//负遮蔽调光关闭
                    {

                        bool apend1 = false;
                        bool apend2 = false;


                        // Levels below DimPercMinTh are raised to it and flagged, so no plotted
                        // level sits under the threshold, and the flag adds one extra point where
                        // the raised level begins. Example: min 5 with threshold 10 becomes min 10
                        // while ai stays 0.5.
                        if (min < DimPercMinTh)
                        {
                            min = DimPercMinTh;
                            apend1 = true;
                        }

                        // Same clamp for max, tracked with its own flag so Series[0] gets its own
                        // extra point.
                        if (max < DimPercMinTh)
                        {
                            max = DimPercMinTh;
                            apend2 = true;
                        }


                        // Series[1] always starts at the top level at X = 0.
                        chart1.Series[1].Points.AddXY(0, 100);

                        // When Dim100PercCorrFullPower is false the top level is held flat up to X
                        // = 1; when it is true the line slopes straight from X = 0 to the next
                        // point.
                        if (!DimmingModePar.Dim100PercCorrFullPower)
                        {
                            chart1.Series[1].Points.AddXY(1, 100);
                        }

                        // Extra point at the clamped level, placed where that level sits on the X
                        // scale. With min 5 and threshold 10 it is (9, 10), and the next two
                        // points (9.5, 10) and (9.5, 0) carry the threshold level on to the drop
                        // at the original min, then fall to Pmin.
                        if (apend1)
                        {
                            chart1.Series[1].Points.AddXY(10 - (min * 0.1), min);
                        }

                        // Without a clamp this pair draws a vertical step from min down to Pmin at
                        // X = 10 - ai; for example, min 30 gives (7, 30) then (7, 0).
                        chart1.Series[1].Points.AddXY(10 - ai, min);
                        chart1.Series[1].Points.AddXY(10 - ai, Pmin);
                        // Pmin is held from the step to X = 9.8, which leaves the last 0.2 of the
                        // axis for the end section chosen next.
                        chart1.Series[1].Points.AddXY(9.8, Pmin);
                        // With DimOpenPowerOff set the curve stays at Pmin up to X = 10. Otherwise
                        // it jumps back to 100 at X = 9.8 and holds there to 10, so two points
                        // share X = 9.8.
                        if (DimmingModePar.DimOpenPowerOff)
                        {
                            chart1.Series[1].Points.AddXY(10, Pmin);

                        }
                        else
                        {
                            // Vertical rise at 9.8 from Pmin to 100, followed by a flat run to the
                            // end of the axis.
                            chart1.Series[1].Points.AddXY(9.8, 100);
                            chart1.Series[1].Points.AddXY(10, 100);
                        }

                        chart1.Series[1].Color = System.Drawing.Color.DarkOrange;


                        // Series[0] repeats the Series[1] sequence, using max, aj and apend2 in
                        // place of min, ai and apend1.
                        chart1.Series[0].Points.AddXY(0, 100);

                        if (!DimmingModePar.Dim100PercCorrFullPower)
                        {
                            chart1.Series[0].Points.AddXY(1, 100);
                        }

                        if (apend2)
                        {
                            chart1.Series[0].Points.AddXY(10 - (max * 0.1), max);
                        }

                        // Example with max 80 and threshold 10: there is no clamp, so the points
                        // run (0, 100), then (1, 100) if the flag is false, then (2, 80), (2, 0),
                        // (9.8, 0) and the chosen end.
                        chart1.Series[0].Points.AddXY(10 - aj, max);
                        chart1.Series[0].Points.AddXY(10 - aj, Pmin);
                        chart1.Series[0].Points.AddXY(9.8, Pmin);
                        if (DimmingModePar.DimOpenPowerOff)
                        {
                            chart1.Series[0].Points.AddXY(10, Pmin);

                        }
                        else
                        {
                            chart1.Series[0].Points.AddXY(9.8, 100);
                            chart1.Series[0].Points.AddXY(10, 100);
                        }

                        // Series[1] is coloured orange and Series[0] blue, so the min and max
                        // traces can be told apart on the same axes.
                        chart1.Series[0].Color = System.Drawing.Color.Blue;

                    }
                    else//负遮蔽调光开启
                    {
                        // With Pmin nonzero, min, max and DimPercMinTh are not used. Only
                        // Series[1] receives points, and Series[0] is not touched here, including
                        // its colour.
                        chart1.Series[1].Points.AddXY(0, 100);

                        if (!DimmingModePar.Dim100PercCorrFullPower)
                        {
                            chart1.Series[1].Points.AddXY(1, 100);
                        }

                        // The line runs from the start level straight to Pmin at X = 10 - Pmin *
                        // 0.1, with no vertical step; for example, Pmin 20 gives (8, 20).
                        chart1.Series[1].Points.AddXY(10 - (Pmin * 0.1), Pmin);
                        chart1.Series[1].Points.AddXY(9.8, Pmin);

                        // The end section follows the same DimOpenPowerOff rule as the Pmin == 0
                        // layout.
                        if (DimmingModePar.DimOpenPowerOff)
                        {
                            chart1.Series[1].Points.AddXY(10, Pmin);

                        }
                        else
                        {
                            chart1.Series[1].Points.AddXY(9.8, 100);
                            chart1.Series[1].Points.AddXY(10, 100);
                        }

                        chart1.Series[1].Color = System.Drawing.Color.DarkOrange;
                    }
                }
                //调频
                else if (FrmMain.sfWaySelected)
                {
                    // The Sf route repeats the main-route drawing point for point, but reads
                    // Dim100PercCorrFullPowerSf and DimOpenPowerOffSf.
                    if (Pmin == 0)//负遮蔽调光关闭
                    {

                        bool apend1 = false;
                        bool apend2 = false;
  

                        // Clamping changes only the local min and max; ai and aj were already
                        // fixed at the top, so the step positions do not move.
                        if (min < DimPercMinTh)
                        {
                            min = DimPercMinTh;
                            apend1 = true;
                        }

                        if (max < DimPercMinTh)
                        {
                            max = DimPercMinTh;
                            apend2 = true;
                        }

                        chart1.Series[1].Points.AddXY(0, 100);

                        // Sf flag for holding the top level flat up to X = 1.
                        if (!DimmingModePar.Dim100PercCorrFullPowerSf)
                        {
                            chart1.Series[1].Points.AddXY(1, 100);
                        }

                        if (apend1)
                        {
                            chart1.Series[1].Points.AddXY(10 - (min * 0.1), min);
                        }

                        chart1.Series[1].Points.AddXY(10 - ai, min);
                        chart1.Series[1].Points.AddXY(10 - ai, Pmin);
                        chart1.Series[1].Points.AddXY(9.8, Pmin);
                        // Sf flag choosing between staying at Pmin and returning to 100 at X =
                        // 9.8.
                        if (DimmingModePar.DimOpenPowerOffSf)
                        {
                            chart1.Series[1].Points.AddXY(10, Pmin);

                        }
                        else
                        {
                            chart1.Series[1].Points.AddXY(9.8, 100);
                            chart1.Series[1].Points.AddXY(10, 100);
                        }

                        chart1.Series[1].Color = System.Drawing.Color.DarkOrange;


                        chart1.Series[0].Points.AddXY(0, 100);

                        if (!DimmingModePar.Dim100PercCorrFullPowerSf)
                        {
                            chart1.Series[0].Points.AddXY(1, 100);
                        }

                        // Extra threshold point for the max trace, added only when max was raised.
                        if (apend2)
                        {
                            chart1.Series[0].Points.AddXY(10 - (max * 0.1), max);
                        }

                        chart1.Series[0].Points.AddXY(10 - aj, max);
                        chart1.Series[0].Points.AddXY(10 - aj, Pmin);
                        chart1.Series[0].Points.AddXY(9.8, Pmin);
                        // Same Sf end rule for the blue trace, so both traces end the same way.
                        if (DimmingModePar.DimOpenPowerOffSf)
                        {
                            chart1.Series[0].Points.AddXY(10, Pmin);

                        }
                        else
                        {
                            chart1.Series[0].Points.AddXY(9.8, 100);
                            chart1.Series[0].Points.AddXY(10, 100);
                        }

                        chart1.Series[0].Color = System.Drawing.Color.Blue;

                    }
                    else//负遮蔽调光开启
                    {
                        // Single-series Sf layout for nonzero Pmin; Series[0] gets no points.
                        chart1.Series[1].Points.AddXY(0, 100);

                        if (!DimmingModePar.Dim100PercCorrFullPowerSf)
                        {
                            chart1.Series[1].Points.AddXY(1, 100);
                        }

                        // One sloped segment to Pmin at X = 10 - Pmin * 0.1, then hold to 9.8.
                        chart1.Series[1].Points.AddXY(10 - (Pmin * 0.1), Pmin);
                        chart1.Series[1].Points.AddXY(9.8, Pmin);

                        if (DimmingModePar.DimOpenPowerOffSf)
                        {
                            chart1.Series[1].Points.AddXY(10, Pmin);

                        }
                        else
                        {
                            chart1.Series[1].Points.AddXY(9.8, 100);
                            chart1.Series[1].Points.AddXY(10, 100);
                        }

                        chart1.Series[1].Color = System.Drawing.Color.DarkOrange;
                    }
                }
                //场馆
                else if (FrmMain.scWaySelected)
                {
                    // The Sc route repeats the same drawing, but reads Dim100PercCorrFullPowerSc
                    // and DimOpenPowerOffSc.
                    if (Pmin == 0)//负遮蔽调光关闭
                    {

                        bool apend1 = false;
                        bool apend2 = false;

                        if (min < DimPercMinTh)
                        {
                            min = DimPercMinTh;
                            apend1 = true;
                        }

                        if (max < DimPercMinTh)
                        {
                            max = DimPercMinTh;
                            apend2 = true;
                        }

                        chart1.Series[1].Points.AddXY(0, 100);

                        // Sc flag for the flat start up to X = 1.
                        if (!DimmingModePar.Dim100PercCorrFullPowerSc)
                        {
                            chart1.Series[1].Points.AddXY(1, 100);
                        }

                        if (apend1)
                        {
                            chart1.Series[1].Points.AddXY(10 - (min * 0.1), min);
                        }

                        chart1.Series[1].Points.AddXY(10 - ai, min);
                        chart1.Series[1].Points.AddXY(10 - ai, Pmin);
                        chart1.Series[1].Points.AddXY(9.8, Pmin);
                        // Sc end rule: stay at Pmin, or rise to 100 at X = 9.8.
                        if (DimmingModePar.DimOpenPowerOffSc)
                        {
                            chart1.Series[1].Points.AddXY(10, Pmin);

                        }
                        else
                        {
                            chart1.Series[1].Points.AddXY(9.8, 100);
                            chart1.Series[1].Points.AddXY(10, 100);
                        }

                        chart1.Series[1].Color = System.Drawing.Color.DarkOrange;


                        chart1.Series[0].Points.AddXY(0, 100);

                        if (!DimmingModePar.Dim100PercCorrFullPowerSc)
                        {
                            chart1.Series[0].Points.AddXY(1, 100);
                        }

                        if (apend2)
                        {
                            chart1.Series[0].Points.AddXY(10 - (max * 0.1), max);
                        }

                        chart1.Series[0].Points.AddXY(10 - aj, max);
                        chart1.Series[0].Points.AddXY(10 - aj, Pmin);
                        chart1.Series[0].Points.AddXY(9.8, Pmin);
                        // Same Sc end rule applied to the max trace.
                        if (DimmingModePar.DimOpenPowerOffSc)
                        {
                            chart1.Series[0].Points.AddXY(10, Pmin);

                        }
                        else
                        {
                            chart1.Series[0].Points.AddXY(9.8, 100);
                            chart1.Series[0].Points.AddXY(10, 100);
                        }

                        chart1.Series[0].Color = System.Drawing.Color.Blue;

                    }
                    else//负遮蔽调光开启
                    {
                        // Single-series Sc layout for nonzero Pmin.
                        chart1.Series[1].Points.AddXY(0, 100);

                        if (!DimmingModePar.Dim100PercCorrFullPowerSc)
                        {
                            chart1.Series[1].Points.AddXY(1, 100);
                        }

                        chart1.Series[1].Points.AddXY(10 - (Pmin * 0.1), Pmin);
                        chart1.Series[1].Points.AddXY(9.8, Pmin);

                        if (DimmingModePar.DimOpenPowerOffSc)
                        {
                            // Stays at Pmin to X = 10 when DimOpenPowerOffSc is set.
                            chart1.Series[1].Points.AddXY(10, Pmin);

                        }
                        else
                        {
                            chart1.Series[1].Points.AddXY(9.8, 100);
                            chart1.Series[1].Points.AddXY(10, 100);
                        }

                        chart1.Series[1].Color = System.Drawing.Color.DarkOrange;
                    }
                }
            }
            else
            {

                // Fallback for any selector value other than 1. It draws the same curves as the
                // main route and reads the unsuffixed flags whichever route flag is set.
                if (Pmin == 0)//负遮蔽调光关闭
                {

                    bool apend1 = false;
                    bool apend2 = false;

                    // Same threshold clamp and flags as in the route branches; ai and aj still
                    // hold the unclamped positions.
                    if (min < DimPercMinTh)
                    {
                        min = DimPercMinTh;
                        apend1 = true;
                    }

                    if (max < DimPercMinTh)
                    {
                        max = DimPercMinTh;
                        apend2 = true;
                    }

                    chart1.Series[1].Points.AddXY(0, 100);

                    if (!DimmingModePar.Dim100PercCorrFullPower)
                    {
                        chart1.Series[1].Points.AddXY(1, 100);
                    }

                    // Extra point at the raised min level, added only when min was below the
                    // threshold.
                    if (apend1) {
                        chart1.Series[1].Points.AddXY(10 - (min * 0.1), min);
                    }

                    chart1.Series[1].Points.AddXY(10 - ai, min);
                    chart1.Series[1].Points.AddXY(10 - ai, Pmin);
                    chart1.Series[1].Points.AddXY(9.8, Pmin);
                    // Unsuffixed end rule for the orange trace.
                    if (DimmingModePar.DimOpenPowerOff)
                    {
                        chart1.Series[1].Points.AddXY(10, Pmin);

                    }
                    else
                    {
                        chart1.Series[1].Points.AddXY(9.8, 100);
                        chart1.Series[1].Points.AddXY(10, 100);
                    }

                    chart1.Series[1].Color = System.Drawing.Color.DarkOrange;


                    chart1.Series[0].Points.AddXY(0, 100);

                    if (!DimmingModePar.Dim100PercCorrFullPower)
                    {
                        chart1.Series[0].Points.AddXY(1, 100);
                    }

                    // Extra point at the raised max level, added only when max was below the
                    // threshold.
                    if (apend2)
                    {
                        chart1.Series[0].Points.AddXY(10 - (max * 0.1), max);
                    }

                    chart1.Series[0].Points.AddXY(10 - aj, max);
                    chart1.Series[0].Points.AddXY(10 - aj, Pmin);
                    chart1.Series[0].Points.AddXY(9.8, Pmin);
                    // Unsuffixed end rule for the blue trace.
                    if (DimmingModePar.DimOpenPowerOff)
                    {
                        chart1.Series[0].Points.AddXY(10, Pmin);

                    }
                    else
                    {
                        chart1.Series[0].Points.AddXY(9.8, 100);
                        chart1.Series[0].Points.AddXY(10, 100);
                    }

                    chart1.Series[0].Color = System.Drawing.Color.Blue;

                }
                else//负遮蔽调光开启
                {
                    // Nonzero Pmin on the fallback path: Series[1] only, using the unsuffixed
                    // start and end flags.
                    chart1.Series[1].Points.AddXY(0, 100);

                    if (!DimmingModePar.Dim100PercCorrFullPower)
                    {
                        chart1.Series[1].Points.AddXY(1, 100);
                    }

                    // Sloped segment to Pmin, then a hold to X = 9.8 before the end section.
                    chart1.Series[1].Points.AddXY(10 - (Pmin * 0.1), Pmin);
                    chart1.Series[1].Points.AddXY(9.8, Pmin);

                    // End section: stays at Pmin when DimOpenPowerOff is set; otherwise returns to
                    // 100 at X = 9.8 and holds to 10.
                    if (DimmingModePar.DimOpenPowerOff)
                    {
                        chart1.Series[1].Points.AddXY(10, Pmin);

                    }
                    else
                    {
                        chart1.Series[1].Points.AddXY(9.8, 100);
                        chart1.Series[1].Points.AddXY(10, 100);
                    }

                    chart1.Series[1].Color = System.Drawing.Color.DarkOrange;
                }

            }
        }
    }
}
