/*
 * Plots a 0–5 V dimming curve on chart1, with input voltage on the X axis and output percentage on
 * the Y axis. draw0to5vDimCurve appends points to Series[1] (dark orange, built from min) and
 * Series[0] (blue, built from max), and sets each series' colour. When Pmin is non-zero, only the
 * orange series gets points. The branch taken depends on static state read from FrmStartInterface
 * and FrmMain, which selects which DimmingModePar full-power flag is consulted. The method never
 * clears the series, so any earlier points stay in place.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ProgramTool.Models;
using ProgramTool.Models.Pars;

namespace ProgramTool.Forms
{
    public partial class FrmDimmingModeSettings : Form
    {
        /// <summary>
        /// 调用生成0~5V对应的线性调节器输出 Index：0-1
        /// </summary>
        private void draw0to5vDimCurve(float min, float max, float Pmin, float DimPercMinTh)
        {
            // The factor 0.05 maps a 0–100 percentage onto the 0–5 V axis, since 100 × 0.05 = 5.
            // For example, min = 10 puts the step at x1 = 0.5 V.
            float x1 = (float)(min * 0.05);
            // Both X positions are taken from the caller's min and max before any clamping below.
            // If max is later raised to the threshold, its step stays at the original voltage.
            float x2 = (float)(max * 0.05);
            // With UI selection 1, one of three static flags picks the branch, each with its own
            // full-power flag. If none of the three flags is set, nothing is drawn at all.
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                // The main branch reads DimmingModePar.Dim100PercCorrFullPower, the same flag as
                // the final else branch.
                if (FrmMain.mainWaySelected)
                {
                    // The test is exact float equality. Any non-zero Pmin, however small, takes
                    // the single-series path.
                    if(Pmin == 0)
                    {
                        // These flags record whether min or max was raised to DimPercMinTh. A
                        // raised value adds one extra point at the threshold.
                        bool minlt = false;
                        bool maxlt = false;
                        // Values below the threshold are lifted to it. For example, min = 10 with
                        // DimPercMinTh = 20 gives min = 20 and minlt = true.
                        if (min < DimPercMinTh)
                        {
                            min = DimPercMinTh;
                            minlt = true;
                        }
                        if (max < DimPercMinTh)
                        {
                            max = DimPercMinTh;
                            maxlt = true;
                        }
                        // The curve stays flat at Pmin (zero here) from 0 V up to x1, then rises
                        // vertically at x1. This produces a step rather than a ramp from the
                        // origin.
                        chart1.Series[1].Points.AddXY(0.0, Pmin);
                        chart1.Series[1].Points.AddXY(x1, Pmin);
                        chart1.Series[1].Points.AddXY(x1, min);
                        // In that case x1 (0.5 V) lies left of the threshold point (1.0 V, 20 %).
                        // The curve runs flat at 20 % between them before climbing.
                        if (minlt)
                        {
                            chart1.Series[1].Points.AddXY((DimPercMinTh * 0.05), DimPercMinTh);
                        }
                        // When the full-power flag is false, the curve reaches 100 % at 4.5 V and
                        // holds flat to 5 V. When it is true, the line ramps straight to (5, 100).
                        if (!DimmingModePar.Dim100PercCorrFullPower)
                        {
                            chart1.Series[1].Points.AddXY(4.5f, 100f);
                        }

                        // Every branch ends its series at (5, 100).
                        chart1.Series[1].Points.AddXY(5f, 100f);
                        chart1.Series[1].Color = Color.DarkOrange;

                        // The blue series uses the same shape, driven by max and x2. With max = 30
                        // and threshold 20, no clamp happens, so its points are (0,0), (1.5,0),
                        // (1.5,30), optionally (4.5,100), and (5,100).
                        chart1.Series[0].Points.AddXY(0.0, Pmin);
                        chart1.Series[0].Points.AddXY(x2, Pmin);
                        chart1.Series[0].Points.AddXY(x2, max);
                        if (maxlt)
                        {
                            chart1.Series[0].Points.AddXY((DimPercMinTh * 0.05), DimPercMinTh);
                        }
                        if (!DimmingModePar.Dim100PercCorrFullPower)
                        {
                            chart1.Series[0].Points.AddXY(4.5f, 100f);
                        }
                        chart1.Series[0].Points.AddXY(5f, 100f);
                        chart1.Series[0].Color = Color.Blue;
                    }
                    else
                    {
                        // With a non-zero Pmin, the curve starts at (0, Pmin) and goes straight to
                        // the threshold point. min, max, x1 and x2 are not used, and Series[0] is
                        // left untouched.
                        chart1.Series[1].Points.AddXY(0.0, Pmin);
                        chart1.Series[1].Points.AddXY((DimPercMinTh * 0.05), DimPercMinTh);
                        if (!DimmingModePar.Dim100PercCorrFullPower)
                        {
                            chart1.Series[1].Points.AddXY(4.5f, 100f);
                        }
                        chart1.Series[1].Points.AddXY(5f, 100f);
                        chart1.Series[1].Color = Color.DarkOrange;
                    }   
                }
                else if(FrmMain.sfWaySelected)
                {
                    // This branch mirrors the main one, except that it reads
                    // Dim100PercCorrFullPowerSf.
                    if (Pmin == 0)
                    {
                        bool minlt = false;
                        bool maxlt = false;
                        if (min < DimPercMinTh)
                        {
                            min = DimPercMinTh;
                            minlt = true;
                        }
                        if (max < DimPercMinTh)
                        {
                            max = DimPercMinTh;
                            maxlt = true;
                        }

                        // The orange series is built in the same order as the main branch: origin,
                        // flat run to x1, jump to min, then optionally the threshold point.
                        chart1.Series[1].Points.AddXY(0.0, Pmin);
                        chart1.Series[1].Points.AddXY(x1, Pmin);
                        chart1.Series[1].Points.AddXY(x1, min);
                        if(minlt)
                        {
                            chart1.Series[1].Points.AddXY((DimPercMinTh * 0.05), DimPercMinTh);
                        }
                        // Because this is the Sf flag, the 4.5 V corner can differ from the main
                        // branch for the same input.
                        if (!DimmingModePar.Dim100PercCorrFullPowerSf)
                        {
                            chart1.Series[1].Points.AddXY(4.5f, 100f);
                        }
                        
                        chart1.Series[1].Points.AddXY(5f, 100f);
                        chart1.Series[1].Color = Color.DarkOrange;

                        // The blue series is again based on max and x2, with x2 taken from the
                        // unclamped max.
                        chart1.Series[0].Points.AddXY(0.0, Pmin);
                        chart1.Series[0].Points.AddXY(x2, Pmin);
                        chart1.Series[0].Points.AddXY(x2, max);
                        if (maxlt)
                        {
                            chart1.Series[0].Points.AddXY((DimPercMinTh * 0.05), DimPercMinTh);
                        }

                        if (!DimmingModePar.Dim100PercCorrFullPowerSf)
                        {
                            chart1.Series[0].Points.AddXY(4.5f, 100f);
                        }
                        chart1.Series[0].Points.AddXY(5f, 100f);
                        chart1.Series[0].Color = Color.Blue;
                    }
                    else
                    {
                        // For non-zero Pmin, only the orange series is drawn, from (0, Pmin) via
                        // the threshold point.
                        chart1.Series[1].Points.AddXY(0.0, Pmin);
                        chart1.Series[1].Points.AddXY((DimPercMinTh * 0.05), DimPercMinTh);
                        if (!DimmingModePar.Dim100PercCorrFullPowerSf)
                        {
                            chart1.Series[1].Points.AddXY(4.5f, 100f);
                        }
                        chart1.Series[1].Points.AddXY(5f, 100f);
                        chart1.Series[1].Color = Color.DarkOrange;
                    }    
                }
                else if (FrmMain.scWaySelected)
                {
                    // This branch is the same as the two above, but reads
                    // Dim100PercCorrFullPowerSc.
                    if (Pmin == 0)
                    {
                        bool minlt = false;
                        bool maxlt = false;
                        if (min < DimPercMinTh)
                        {
                            min = DimPercMinTh;
                            minlt = true;
                        }
                        if (max < DimPercMinTh)
                        {
                            max = DimPercMinTh;
                            maxlt = true;
                        }

                        chart1.Series[1].Points.AddXY(0.0, Pmin);
                        chart1.Series[1].Points.AddXY(x1, Pmin);
                        chart1.Series[1].Points.AddXY(x1, min);
                        if (minlt)
                        {
                            chart1.Series[1].Points.AddXY((DimPercMinTh * 0.05), DimPercMinTh);
                        }
                        // The Sc flag controls whether the (4.5, 100) corner is added.
                        if (!DimmingModePar.Dim100PercCorrFullPowerSc)
                        {
                            chart1.Series[1].Points.AddXY(4.5f, 100f);
                        }

                        chart1.Series[1].Points.AddXY(5f, 100f);
                        chart1.Series[1].Color = Color.DarkOrange;

                        // The blue series uses max, or the threshold if max was lower.
                        chart1.Series[0].Points.AddXY(0.0, Pmin);
                        chart1.Series[0].Points.AddXY(x2, Pmin);
                        chart1.Series[0].Points.AddXY(x2, max);
                        if (maxlt)
                        {
                            chart1.Series[0].Points.AddXY((DimPercMinTh * 0.05), DimPercMinTh);
                        }
                        if (!DimmingModePar.Dim100PercCorrFullPowerSc)
                        {
                            chart1.Series[0].Points.AddXY(4.5f, 100f);
                        }
                        chart1.Series[0].Points.AddXY(5f, 100f);
                        chart1.Series[0].Color = Color.Blue;
                    }
                    else
                    {
                        // For non-zero Pmin, only Series[1] gets points, and it is coloured dark
                        // orange.
                        chart1.Series[1].Points.AddXY(0.0, Pmin);
                        chart1.Series[1].Points.AddXY((DimPercMinTh * 0.05), DimPercMinTh);
                        if (!DimmingModePar.Dim100PercCorrFullPowerSc)
                        {
                            chart1.Series[1].Points.AddXY(4.5f, 100f);
                        }
                        chart1.Series[1].Points.AddXY(5f, 100f);
                        chart1.Series[1].Color = Color.DarkOrange;
                    }   

                }
            }
            else
            {
                // For any other UI selection there is no sub-branch. The same step logic runs
                // using Dim100PercCorrFullPower.
                if (Pmin == 0)
                {
                    bool minlt = false;
                    bool maxlt = false;
                    if (min < DimPercMinTh)
                    {
                        min = DimPercMinTh;
                        minlt = true;
                    }
                    if (max < DimPercMinTh)
                    {
                        max = DimPercMinTh;
                        maxlt = true;
                    }
                    // Orange series points: origin, flat at Pmin to x1, vertical step to min, then
                    // the optional threshold point.
                    chart1.Series[1].Points.AddXY(0.0, Pmin);
                    chart1.Series[1].Points.AddXY(x1, Pmin);
                    chart1.Series[1].Points.AddXY(x1, min);
                    if (minlt)
                    {
                        chart1.Series[1].Points.AddXY((DimPercMinTh * 0.05), DimPercMinTh);
                    }
                    if (!DimmingModePar.Dim100PercCorrFullPower)
                    {
                        chart1.Series[1].Points.AddXY(4.5f, 100f);
                    }

                    chart1.Series[1].Points.AddXY(5f, 100f);
                    chart1.Series[1].Color = Color.DarkOrange;

                    // Blue series points follow the same layout with x2 and max.
                    chart1.Series[0].Points.AddXY(0.0, Pmin);
                    chart1.Series[0].Points.AddXY(x2, Pmin);
                    chart1.Series[0].Points.AddXY(x2, max);
                    if (maxlt)
                    {
                        chart1.Series[0].Points.AddXY((DimPercMinTh * 0.05), DimPercMinTh);
                    }
                    if (!DimmingModePar.Dim100PercCorrFullPower)
                    {
                        chart1.Series[0].Points.AddXY(4.5f, 100f);
                    }
                    chart1.Series[0].Points.AddXY(5f, 100f);
                    chart1.Series[0].Color = Color.Blue;
                }
                else
                {
                    // With Pmin non-zero, a single sloped line goes from (0, Pmin) to the
                    // threshold point (DimPercMinTh × 0.05 V, DimPercMinTh %).
                    chart1.Series[1].Points.AddXY(0.0, Pmin);
                    chart1.Series[1].Points.AddXY((DimPercMinTh * 0.05), DimPercMinTh);
                    if (!DimmingModePar.Dim100PercCorrFullPower)
                    {
                        chart1.Series[1].Points.AddXY(4.5f, 100f);
                    }
                    // The series closes at 5 V and 100 %, whether or not the 4.5 V point was
                    // added.
                    chart1.Series[1].Points.AddXY(5f, 100f);
                    chart1.Series[1].Color = Color.DarkOrange;
                }
            }
        }

    }
}
