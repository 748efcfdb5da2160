/*
 * Plots a dimming curve on chart1 by adding points to two series: Series[1] (dark orange) is built
 * from min and Series[0] (blue) from max, and each ends at (100,100). When Pmin is zero, each
 * curve stays at zero up to its input value and then steps up, with the step height raised to at
 * least DimPercMinTh. When Pmin is not zero, only Series[1] is drawn, as a line from (0,Pmin)
 * through the threshold point. The branch that runs only decides which full-power flag in
 * DimmingModePar controls the (90,100) point: the main, Sf or Sc flag in interface mode 1, and the
 * main flag in every other mode. Points are appended to whatever the series already hold, so
 * calling this again without clearing them extends the existing lines.
 */
using ProgramTool.Models.Pars;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;

namespace ProgramTool.Forms
{
    public partial class FrmDimmingModeSettings : Form
    {
        /// <summary>
        /// Worked trace with min=5, max=20, Pmin=0, DimPercMinTh=10 and the flag false: Series[1]
        /// gets (0,0),(5,0),(5,10),(10,10),(90,100),(100,100), and Series[0] gets
        /// (0,0),(20,0),(20,20),(90,100),(100,100). In interface mode 1, if none of the three way
        /// flags is set, no point is added at all.
        /// </summary>
        private void draw3in1DimCurve(float min, float max, float Pmin, float DimPercMinTh)
        {
            // The unclamped inputs are kept because the vertical step is drawn at the original x
            // position, while its height uses the value after it is raised to the threshold.
            float originMin = min;
            float originMax = max;

            // Mode 1 picks a per-way full-power flag. The checks are an else-if chain, so
            // mainWaySelected wins when more than one way flag is true.
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                if (FrmMain.mainWaySelected)
                {
                    // Exact float comparison: any nonzero Pmin, however small, takes the
                    // single-series branch instead.
                    if (Pmin == 0f)
                    {
                        bool minChanged = false;
                        bool maxChanged = false;

                        // Raises a below-threshold min to DimPercMinTh and records that it did, so
                        // an extra point can bring the line back onto the diagonal.
                        if (min < DimPercMinTh)
                        {
                            min = DimPercMinTh;
                            minChanged = true;
                        }
                        // Same raise for max. The two are independent, so either, both or neither
                        // may be raised.
                        if (max < DimPercMinTh)
                        {
                            max = DimPercMinTh;
                            maxChanged = true;
                        }

                        // The first three points draw a flat segment at Pmin (zero here) out to
                        // the original min and then a vertical jump to the possibly raised min.
                        chart1.Series[1].Points.AddXY(0, Pmin);
                        chart1.Series[1].Points.AddXY(originMin, Pmin);
                        chart1.Series[1].Points.AddXY(originMin, min);
                        if (minChanged)
                        {
                            // Only needed after raising: the jump then ends at height DimPercMinTh
                            // but at x=originMin, which is left of the diagonal, so a horizontal
                            // segment to (DimPercMinTh,DimPercMinTh) rejoins it.
                            chart1.Series[1].Points.AddXY(DimPercMinTh, DimPercMinTh);
                        }
                        // With the flag false, the curve reaches 100 already at x=90 and stays
                        // flat to x=100. With it true, the line runs straight from the last point
                        // to (100,100).
                        if (!DimmingModePar.Dim100PercCorrFullPower)
                        {
                            chart1.Series[1].Points.AddXY(90, 100);
                        }
                        chart1.Series[1].Points.AddXY(100, 100);
                        // Colors are set on every call, after the points are added.
                        chart1.Series[1].Color = Color.DarkOrange;


                        chart1.Series[0].Points.AddXY(0, Pmin);
                        chart1.Series[0].Points.AddXY(originMax, Pmin);
                        // Without raising, (originMax,max) already lies on the diagonal, so the
                        // next point continues straight from there.
                        chart1.Series[0].Points.AddXY(originMax, max);
                        if (maxChanged)
                        {
                            // After raising, max equals DimPercMinTh, so this is the same rejoin
                            // point that Series[1] uses.
                            chart1.Series[0].Points.AddXY(max, max);
                        }
                        if (!DimmingModePar.Dim100PercCorrFullPower)
                        {
                            chart1.Series[0].Points.AddXY(90, 100);
                        }
                        chart1.Series[0].Points.AddXY(100, 100);
                        chart1.Series[0].Color = Color.Blue;
                    }
                    else
                    {
                        // A nonzero Pmin draws only the orange series, from (0,Pmin) straight to
                        // the threshold point. min, max and Series[0] are not used, so any points
                        // Series[0] already holds are left unchanged.
                        chart1.Series[1].Points.AddXY(0, Pmin);
                        chart1.Series[1].Points.AddXY(DimPercMinTh, DimPercMinTh);
                        if (!DimmingModePar.Dim100PercCorrFullPower)
                        {
                            chart1.Series[1].Points.AddXY(90, 100);
                        }
                        chart1.Series[1].Points.AddXY(100, 100);
                        chart1.Series[1].Color = Color.DarkOrange;
                    }
                }
                else if (FrmMain.sfWaySelected)
                {
                    // Same curve construction as the main-way branch, but the (90,100) point
                    // depends on Dim100PercCorrFullPowerSf.
                    if (Pmin == 0f)
                    {
                        bool minChanged = false;
                        bool maxChanged = false;

                        if (min < DimPercMinTh)
                        {
                            min = DimPercMinTh;
                            minChanged = true;
                        }
                        if (max < DimPercMinTh)
                        {
                            max = DimPercMinTh;
                            maxChanged = true;
                        }

                        chart1.Series[1].Points.AddXY(0, Pmin);
                        chart1.Series[1].Points.AddXY(originMin, Pmin);
                        chart1.Series[1].Points.AddXY(originMin, min);
                        if (minChanged)
                        {
                            chart1.Series[1].Points.AddXY(DimPercMinTh, DimPercMinTh);
                        }

                        // The Sf flag is tested separately for each series, but both tests read
                        // the same value, so both curves always agree on the 90% point.
                        if (!DimmingModePar.Dim100PercCorrFullPowerSf)
                        {
                            chart1.Series[1].Points.AddXY(90, 100);
                        }
                        chart1.Series[1].Points.AddXY(100, 100);
                        chart1.Series[1].Color = Color.DarkOrange;


                        chart1.Series[0].Points.AddXY(0, Pmin);
                        chart1.Series[0].Points.AddXY(originMax, Pmin);
                        chart1.Series[0].Points.AddXY(originMax, max);
                        if (maxChanged)
                        {
                            chart1.Series[0].Points.AddXY(max, max);
                        }
                        if (!DimmingModePar.Dim100PercCorrFullPowerSf)
                        {
                            chart1.Series[0].Points.AddXY(90, 100);
                        }
                        chart1.Series[0].Points.AddXY(100, 100);
                        chart1.Series[0].Color = Color.Blue;
                    }
                    else
                    {
                        chart1.Series[1].Points.AddXY(0, Pmin);
                        chart1.Series[1].Points.AddXY(DimPercMinTh, DimPercMinTh);
                        if (!DimmingModePar.Dim100PercCorrFullPowerSf)
                        {
                            chart1.Series[1].Points.AddXY(90, 100);
                        }
                        chart1.Series[1].Points.AddXY(100, 100);
                        chart1.Series[1].Color = Color.DarkOrange;
                    }
                }
                else if (FrmMain.scWaySelected)
                {
                    // Same construction again, with Dim100PercCorrFullPowerSc controlling the 90%
                    // point.
                    if (Pmin == 0f)
                    {
                        bool minChanged = false;
                        bool maxChanged = false;

                        if (min < DimPercMinTh)
                        {
                            min = DimPercMinTh;
                            minChanged = true;
                        }
                        if (max < DimPercMinTh)
                        {
                            max = DimPercMinTh;
                            maxChanged = true;
                        }

                        chart1.Series[1].Points.AddXY(0, Pmin);
                        chart1.Series[1].Points.AddXY(originMin, Pmin);
                        chart1.Series[1].Points.AddXY(originMin, min);
                        if (minChanged)
                        {
                            chart1.Series[1].Points.AddXY(DimPercMinTh, DimPercMinTh);
                        }

                        // As in the other branches, this flag is read for both series, so the
                        // orange and blue curves match at the top.
                        if (!DimmingModePar.Dim100PercCorrFullPowerSc)
                        {
                            chart1.Series[1].Points.AddXY(90, 100);
                        }
                        chart1.Series[1].Points.AddXY(100, 100);
                        chart1.Series[1].Color = Color.DarkOrange;


                        chart1.Series[0].Points.AddXY(0, Pmin);
                        chart1.Series[0].Points.AddXY(originMax, Pmin);
                        chart1.Series[0].Points.AddXY(originMax, max);
                        if (maxChanged)
                        {
                            chart1.Series[0].Points.AddXY(max, max);
                        }
                        if (!DimmingModePar.Dim100PercCorrFullPowerSc)
                        {
                            chart1.Series[0].Points.AddXY(90, 100);
                        }
                        chart1.Series[0].Points.AddXY(100, 100);
                        chart1.Series[0].Color = Color.Blue;
                    }
                    else
                    {
                        chart1.Series[1].Points.AddXY(0, Pmin);
                        chart1.Series[1].Points.AddXY(DimPercMinTh, DimPercMinTh);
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
                // Any interface mode other than 1 skips the way selection entirely and uses the
                // main Dim100PercCorrFullPower flag.
                if (Pmin == 0f)
                {
                   
                    bool minChanged = false;
                    bool maxChanged = false;

                    if (min < DimPercMinTh)
                    {
                        min = DimPercMinTh;
                        minChanged = true;
                    }
                    if (max < DimPercMinTh)
                    {
                        max = DimPercMinTh;
                        maxChanged = true;
                    }

                    chart1.Series[1].Points.AddXY(0, Pmin);
                    chart1.Series[1].Points.AddXY(originMin, Pmin);
                    // When min is below the threshold, the jump at x=originMin rises to
                    // DimPercMinTh rather than to min itself.
                    chart1.Series[1].Points.AddXY(originMin, min);
                    if (minChanged)
                    {
                        chart1.Series[1].Points.AddXY(DimPercMinTh, DimPercMinTh);
                    }

                    if (!DimmingModePar.Dim100PercCorrFullPower)
                    {
                        chart1.Series[1].Points.AddXY(90, 100);
                    }
                    chart1.Series[1].Points.AddXY(100, 100);
                    chart1.Series[1].Color = Color.DarkOrange;


                    chart1.Series[0].Points.AddXY(0, Pmin);
                    chart1.Series[0].Points.AddXY(originMax, Pmin);
                    chart1.Series[0].Points.AddXY(originMax, max);
                    // The rejoin point appears only when max was below the threshold. Otherwise
                    // the curve goes straight on to the 90% or 100% point.
                    if (maxChanged)
                    {
                        chart1.Series[0].Points.AddXY(max, max);
                    }
                    if (!DimmingModePar.Dim100PercCorrFullPower)
                    {
                        chart1.Series[0].Points.AddXY(90, 100);
                    }
                    chart1.Series[0].Points.AddXY(100, 100);
                    chart1.Series[0].Color = Color.Blue;
                }
                else
                {



                    // The nonzero-Pmin fallback for the other modes: one orange line from Pmin
                    // through the threshold point to full power.
                    chart1.Series[1].Points.AddXY(0, Pmin);
                    chart1.Series[1].Points.AddXY(DimPercMinTh, DimPercMinTh);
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
