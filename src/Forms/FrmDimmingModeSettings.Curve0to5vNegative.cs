/*
 * Draws the preview graph for the negative 0–5 V dimming curve by adding points to two series of
 * chart1. Output falls as the voltage rises. A level p is placed at the voltage 5 − p × 0.05, so
 * 100 % sits at 0 V and 0 % at 5 V. When the lowest output Pmin is zero, the DarkOrange Series[1]
 * follows min and the Blue Series[0] follows max, each raised to DimPercMinTh if below it;
 * otherwise only Series[1] is drawn. The product model value and the mainWaySelected,
 * sfWaySelected and scWaySelected fields pick which DimmingModePar flags shape the start and end
 * of each curve.
 */
using CCWin;
using CCWin.SkinControl;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.Formula.Functions;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using Org.BouncyCastle.Asn1.Crmf;

using ProgramTool.Models;
using ProgramTool.Models.Pars;
using ProgramTool.Properties;

using static System.Collections.Specialized.BitVector32;
using static ProgramTool.FrmMain;


namespace ProgramTool.Forms
{
    public partial class FrmDimmingModeSettings : Form
    {
        //draw0to5v Preview Graph

        private void draw0to5vNegativeDimCurve(float min,float max,float Pmin,float DimPercMinTh)
        {
            // Both x offsets come from the arguments before the clamping below, so a clamped curve
            // still drops at the voltage of the level that was passed in. With min = 10 the drop
            // sits at 5 − 0.5 = 4.5 V.
            float dimPercMin = (float)(min * 0.05);
            float dimPercMax = (float)(max * 0.05);
            // Only the CydaVikMaD4i1 model has per-channel options. The main, sf and sc channels
            // each read their own Dim100PercCorrFullPower and DimOpenPowerOff flags. Every other
            // model uses the unsuffixed flags.
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                // In the per-channel model, the first of main, sf and sc that is selected is
                // drawn; if none of the three flags is set, no points are added at all.
                if(mainWaySelected)
                {
                    // Only an exact zero Pmin gives the two-curve form with a vertical drop to
                    // zero. Any other Pmin takes the single-curve branch, where min, max and
                    // DimPercMinTh are not used.
                    if(Pmin == 0)
                    {
                        // These flags record whether clamping took place, because only then is an
                        // extra point needed on the slope before the flat step.
                        bool isModifiedmin = false;
                        bool isModifiedmax = false;
                        // Levels under the threshold are raised to it, but dimPercMin and
                        // dimPercMax keep their original values. For example, min = 5 with
                        // DimPercMinTh = 10 makes min 10 while dimPercMin stays 0.25.
                        if(min < DimPercMinTh)
                        {
                            min = DimPercMinTh;
                            isModifiedmin = true;
                        }
                        if (max < DimPercMinTh)
                        {
                            max = DimPercMinTh;
                            isModifiedmax = true;
                        }

                        // Every curve starts at full output at 0 V. Points are only appended here;
                        // nothing in this method clears the series, so repeated calls add to what
                        // is already plotted.
                        chart1.Series[1].Points.AddXY(0, 100);

                        // Without full-power correction, a flat plateau at 100 % runs to 0.5 V
                        // before the slope begins. With it, the slope starts straight from (0,
                        // 100).
                        if (!DimmingModePar.Dim100PercCorrFullPower)
                        {
                            chart1.Series[1].Points.AddXY(0.5, 100);
                        }

                        // After clamping, this point ends the slope at the threshold, which is 5 −
                        // 10 × 0.05 = 4.5 V for a threshold of 10. The next point then holds that
                        // level flat out to the original drop voltage.
                        if(isModifiedmin)
                        {
                            chart1.Series[1].Points.AddXY(5 - (min * 0.05), min);
                        }

                        // Because x uses the unclamped dimPercMin, this point and the next share
                        // one x, which draws a vertical drop from min to Pmin. With min = 5
                        // clamped to 10, the points are (4.5, 10), (4.75, 10) and (4.75, 0).
                        chart1.Series[1].Points.AddXY(5 - dimPercMin, min);
                        
                        chart1.Series[1].Points.AddXY(5 - dimPercMin, Pmin);
                        // The output stays at Pmin up to 4.9 V. The last 0.1 V is shaped by the
                        // open-input flag below.
                        chart1.Series[1].Points.AddXY(4.9, Pmin);
                        // When DimOpenPowerOff is set, the curve ends at Pmin at 5 V. Otherwise a
                        // second point at x = 4.9 makes a vertical jump back to 100 %, which is
                        // then held to 5 V.
                        if (DimmingModePar.DimOpenPowerOff)
                        {
                            chart1.Series[1].Points.AddXY(5, Pmin);
                        }
                        else
                        {
                            chart1.Series[1].Points.AddXY(4.9, 100);
                            chart1.Series[1].Points.AddXY(5, 100);
                        }

                        // In every branch the min curve is DarkOrange and the max curve is Blue.
                        chart1.Series[1].Color = System.Drawing.Color.DarkOrange;

                        // The max curve repeats the same point sequence using max, dimPercMax and
                        // isModifiedmax.
                        chart1.Series[0].Points.AddXY(0, 100);

                        if (!DimmingModePar.Dim100PercCorrFullPower)
                        {
                            chart1.Series[0].Points.AddXY(0.5, 100);
                        }

                        // isModifiedmax is set apart from isModifiedmin, so only one curve may get
                        // the extra slope point. With min = 5, max = 60 and a threshold of 10,
                        // only Series[1] gets it.
                        if (isModifiedmax)
                        {
                            chart1.Series[0].Points.AddXY(5 - (max * 0.05), max);
                        }

                        // Without clamping, max = 60 gives dimPercMax = 3, so this curve reaches
                        // (2, 60) and then drops straight to (2, 0).
                        chart1.Series[0].Points.AddXY(5 - dimPercMax, max);
                        chart1.Series[0].Points.AddXY(5 - dimPercMax, Pmin);
                        chart1.Series[0].Points.AddXY(4.9, Pmin);
                        if (DimmingModePar.DimOpenPowerOff)
                        {
                            chart1.Series[0].Points.AddXY(5, Pmin);
                        }
                        else
                        {
                            chart1.Series[0].Points.AddXY(4.9, 100);
                            chart1.Series[0].Points.AddXY(5, 100);
                        }

                        chart1.Series[0].Color = System.Drawing.Color.Blue;
                    }
                    else
                    {
                        // In the single-curve form, Series[1] slopes from 100 % down to Pmin and
                        // stays there to 4.9 V. Series[0] gets no points in this branch.
                        chart1.Series[1].Points.AddXY(0, 100);

                        if (!DimmingModePar.Dim100PercCorrFullPower)
                        {
                            chart1.Series[1].Points.AddXY(0.5, 100);
                        }

                        // The point lies at Pmin's own voltage, so the slope meets Pmin with no
                        // vertical drop. A Pmin of 20 is reached at 5 − 1 = 4 V.
                        chart1.Series[1].Points.AddXY(5 - (Pmin * 0.05), Pmin);
                        chart1.Series[1].Points.AddXY(4.9, Pmin);
                        // The end of the curve follows the same DimOpenPowerOff rule as the
                        // two-curve form: either hold Pmin to 5 V, or jump back to 100 % at 4.9 V.
                        if(DimmingModePar.DimOpenPowerOff)
                        {
                            chart1.Series[1].Points.AddXY(5, Pmin);
                        }
                        else
                        {
                            chart1.Series[1].Points.AddXY(4.9, 100);
                            chart1.Series[1].Points.AddXY(5, 100);
                        }

                        chart1.Series[1].Color = System.Drawing.Color.DarkOrange;
                    }
                    
                }else if(sfWaySelected)
                {
                    // The sf channel builds the same two curves as the main channel. Its plateau
                    // and its end shape come from the Sf-suffixed flags.
                    if (Pmin == 0)
                    {
                        bool isModifiedmin = false;
                        bool isModifiedmax = false;
                        if (min < DimPercMinTh)
                        {
                            min = DimPercMinTh;
                            isModifiedmin = true;
                        }
                        if (max < DimPercMinTh)
                        {
                            max = DimPercMinTh;
                            isModifiedmax = true;
                        }

                        chart1.Series[1].Points.AddXY(0, 100);
                        if (!DimmingModePar.Dim100PercCorrFullPowerSf)
                        {
                            chart1.Series[1].Points.AddXY(0.5, 100);
                        }

                        if (isModifiedmin)
                        {
                            chart1.Series[1].Points.AddXY(5 - (min * 0.05), min);
                        }

                        chart1.Series[1].Points.AddXY(5 - dimPercMin, min);
                        
                        chart1.Series[1].Points.AddXY(5 - dimPercMin, Pmin);
                        chart1.Series[1].Points.AddXY(4.9, Pmin);
                        if (DimmingModePar.DimOpenPowerOffSf)
                        {
                            chart1.Series[1].Points.AddXY(5, Pmin);
                        }
                        else
                        {
                            chart1.Series[1].Points.AddXY(4.9, 100);
                            chart1.Series[1].Points.AddXY(5, 100);
                        }

                        chart1.Series[1].Color = System.Drawing.Color.DarkOrange;

                        chart1.Series[0].Points.AddXY(0, 100);
                        if (!DimmingModePar.Dim100PercCorrFullPowerSf)
                        {
                            chart1.Series[0].Points.AddXY(0.5, 100);
                        }

                        if (isModifiedmax)
                        {
                            chart1.Series[0].Points.AddXY(5 - (max * 0.05), max);
                        }

                        chart1.Series[0].Points.AddXY(5 - dimPercMax, max);
                        chart1.Series[0].Points.AddXY(5 - dimPercMax, Pmin);
                        chart1.Series[0].Points.AddXY(4.9, Pmin);
                        if (DimmingModePar.DimOpenPowerOffSf)
                        {
                            chart1.Series[0].Points.AddXY(5, Pmin);
                        }
                        else
                        {
                            chart1.Series[0].Points.AddXY(4.9, 100);
                            chart1.Series[0].Points.AddXY(5, 100);
                        }

                        chart1.Series[0].Color = System.Drawing.Color.Blue;
                    }
                    else
                    {
                        // This is the single-curve form for sf, driven by
                        // Dim100PercCorrFullPowerSf and DimOpenPowerOffSf, and Series[0] is left
                        // untouched.
                        chart1.Series[1].Points.AddXY(0, 100);
                        if (!DimmingModePar.Dim100PercCorrFullPowerSf)
                        {
                            chart1.Series[1].Points.AddXY(0.5, 100);
                        }

                        chart1.Series[1].Points.AddXY(5 - (Pmin * 0.05), Pmin);
                        chart1.Series[1].Points.AddXY(4.9, Pmin);
                        if (DimmingModePar.DimOpenPowerOffSf)
                        {
                            chart1.Series[1].Points.AddXY(5, Pmin);
                        }
                        else
                        {
                            chart1.Series[1].Points.AddXY(4.9, 100);
                            chart1.Series[1].Points.AddXY(5, 100);
                        }

                        chart1.Series[1].Color = System.Drawing.Color.DarkOrange;
                    }
                }else if(scWaySelected)
                {
                    // The sc channel repeats the two-curve construction, driven by the Sc-suffixed
                    // flags.
                    if (Pmin == 0)
                    {
                        bool isModifiedmin = false;
                        bool isModifiedmax = false;
                        if (min < DimPercMinTh)
                        {
                            min = DimPercMinTh;
                            isModifiedmin = true;
                        }
                        if (max < DimPercMinTh)
                        {
                            max = DimPercMinTh;
                            isModifiedmax = true;
                        }

                        chart1.Series[1].Points.AddXY(0, 100);
                        if (!DimmingModePar.Dim100PercCorrFullPowerSc)
                        {
                            chart1.Series[1].Points.AddXY(0.5, 100);
                        }

                        if (isModifiedmin)
                        {
                            chart1.Series[1].Points.AddXY(5 - (min * 0.05), min);
                        }

                        chart1.Series[1].Points.AddXY(5 - dimPercMin, min);
                        
                        chart1.Series[1].Points.AddXY(5 - dimPercMin, Pmin);
                        chart1.Series[1].Points.AddXY(4.9, Pmin);
                        if (DimmingModePar.DimOpenPowerOffSc)
                        {
                            chart1.Series[1].Points.AddXY(5, Pmin);
                        }
                        else
                        {
                            chart1.Series[1].Points.AddXY(4.9, 100);
                            chart1.Series[1].Points.AddXY(5, 100);
                        }

                        chart1.Series[1].Color = System.Drawing.Color.DarkOrange;

                        chart1.Series[0].Points.AddXY(0, 100);
                        if (!DimmingModePar.Dim100PercCorrFullPowerSc)
                        {
                            chart1.Series[0].Points.AddXY(0.5, 100);
                        }

                        if (isModifiedmax)
                        {
                            chart1.Series[0].Points.AddXY(5 - (max * 0.05), max);
                        }

                        chart1.Series[0].Points.AddXY(5 - dimPercMax, max);
                        chart1.Series[0].Points.AddXY(5 - dimPercMax, Pmin);
                        chart1.Series[0].Points.AddXY(4.9, Pmin);
                        if (DimmingModePar.DimOpenPowerOffSc)
                        {
                            chart1.Series[0].Points.AddXY(5, Pmin);
                        }
                        else
                        {
                            chart1.Series[0].Points.AddXY(4.9, 100);
                            chart1.Series[0].Points.AddXY(5, 100);
                        }

                        chart1.Series[0].Color = System.Drawing.Color.Blue;
                    }
                    else
                    {
                        // This is the single-curve form for sc, again drawing only Series[1].
                        chart1.Series[1].Points.AddXY(0, 100);
                        if (!DimmingModePar.Dim100PercCorrFullPowerSc)
                        {
                            chart1.Series[1].Points.AddXY(0.5, 100);
                        }

                        chart1.Series[1].Points.AddXY(5 - (Pmin * 0.05), Pmin);
                        chart1.Series[1].Points.AddXY(4.9, Pmin);
                        if (DimmingModePar.DimOpenPowerOffSc)
                        {
                            chart1.Series[1].Points.AddXY(5, Pmin);
                        }
                        else
                        {
                            chart1.Series[1].Points.AddXY(4.9, 100);
                            chart1.Series[1].Points.AddXY(5, 100);
                        }

                        chart1.Series[1].Color = System.Drawing.Color.DarkOrange;
                    }
                }
            }
            else
            {
                // Every other model uses the main-channel construction with the unsuffixed flags,
                // and no channel selection is checked.
                if (Pmin == 0)
                {
                    bool isModifiedmin = false;
                    bool isModifiedmax = false;
                    if (min < DimPercMinTh)
                    {
                        min = DimPercMinTh;
                        isModifiedmin = true;
                    }
                    if (max < DimPercMinTh)
                    {
                        max = DimPercMinTh;
                        isModifiedmax = true;
                    }

                    // The min curve starts here: full output at 0 V, then the optional plateau to
                    // 0.5 V.
                    chart1.Series[1].Points.AddXY(0, 100);
                    if (!DimmingModePar.Dim100PercCorrFullPower)
                    {
                        chart1.Series[1].Points.AddXY(0.5, 100);
                    }

                    if (isModifiedmin)
                    {
                        chart1.Series[1].Points.AddXY(5 - (min * 0.05), min);
                    }

                    chart1.Series[1].Points.AddXY(5 - dimPercMin, min);
                    
                    chart1.Series[1].Points.AddXY(5 - dimPercMin, Pmin);
                    chart1.Series[1].Points.AddXY(4.9, Pmin);
                    if (DimmingModePar.DimOpenPowerOff)
                    {
                        chart1.Series[1].Points.AddXY(5, Pmin);
                    }
                    else
                    {
                        chart1.Series[1].Points.AddXY(4.9, 100);
                        chart1.Series[1].Points.AddXY(5, 100);
                    }

                    chart1.Series[1].Color = System.Drawing.Color.DarkOrange;

                    chart1.Series[0].Points.AddXY(0, 100);
                    if (!DimmingModePar.Dim100PercCorrFullPower)
                    {
                        chart1.Series[0].Points.AddXY(0.5, 100);
                    }

                    if (isModifiedmax)
                    {
                        chart1.Series[0].Points.AddXY(5 - (max * 0.05), max);
                    }

                    // The drop for max is placed at its unclamped voltage, matching the
                    // per-channel branches.
                    chart1.Series[0].Points.AddXY(5 - dimPercMax, max);
                    
                    chart1.Series[0].Points.AddXY(5 - dimPercMax, Pmin);
                    chart1.Series[0].Points.AddXY(4.9, Pmin);
                    if (DimmingModePar.DimOpenPowerOff)
                    {
                        chart1.Series[0].Points.AddXY(5, Pmin);
                    }
                    else
                    {
                        chart1.Series[0].Points.AddXY(4.9, 100);
                        chart1.Series[0].Points.AddXY(5, 100);
                    }

                    chart1.Series[0].Color = System.Drawing.Color.Blue;
                }
                else
                {
                    chart1.Series[1].Points.AddXY(0, 100);
                    if (!DimmingModePar.Dim100PercCorrFullPower)
                    {
                        chart1.Series[1].Points.AddXY(0.5, 100);
                    }

                    // With Pmin = 20 and DimOpenPowerOff set, the points after the start are (4,
                    // 20), (4.9, 20) and (5, 20). With the flag cleared, they end (4.9, 20), (4.9,
                    // 100) and (5, 100).
                    chart1.Series[1].Points.AddXY(5 - (Pmin * 0.05), Pmin);
                    chart1.Series[1].Points.AddXY(4.9, Pmin);
                    if (DimmingModePar.DimOpenPowerOff)
                    {
                        chart1.Series[1].Points.AddXY(5, Pmin);
                    }
                    else
                    {
                        chart1.Series[1].Points.AddXY(4.9, 100);
                        chart1.Series[1].Points.AddXY(5, 100);
                    }

                    // Only the DarkOrange series is coloured here, since Series[0] receives no
                    // points in this branch.
                    chart1.Series[1].Color = System.Drawing.Color.DarkOrange;
                }
            }
        }
    }
}
