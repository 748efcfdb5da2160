/*
 * Plots the 0 to 10 V dimming curves into chart1: x runs from 0 to 10, each input value is
 * multiplied by 0.1 to get its x position, and y values go up to 100. The single method first
 * picks a branch from FrmStartInterface.productModeUiInterfaceSelect and, when that is 1, from the
 * first set flag among FrmMain.mainWaySelected, sfWaySelected and scWaySelected. The branch only
 * decides which DimmingModePar full-power flag is read. Inside a branch, a Pmin of 0 draws stepped
 * curves into both series 1 and series 0, and any other Pmin draws one ramp into series 1. Points
 * are appended with AddXY and nothing is cleared here, so points already in a series stay in front
 * of the new ones.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ProgramTool.Models;
using ProgramTool.Models.Pars;
using Sunny.UI;

namespace ProgramTool.Forms
{
    public partial class FrmDimmingModeSettings : Form
    {
        #region Private Methods      

        /// <summary>
        /// min sets the step of series 1, max the step of series 0, Pmin picks the curve shape and
        /// is its starting level, and DimOffMinTh is the lowest height a step may rise to when Pmin
        /// is 0. The parameters are floats passed by value, so clamping min and max below does not
        /// change the caller's values.
        /// </summary>
        private void draw0to10vDimCurve(float min, float max, float Pmin, float DimOffMinTh)
        {
            // These are taken before min and max are clamped, so a step keeps its x position at
            // the unclamped value and only its height is raised. Example: min = 5 gives tempmin =
            // 0.5 even if min later becomes DimOffMinTh.
            float tempmin = min * 0.1f;
            float tempmax = max * 0.1f;

            // Only in interface mode 1 does the selected way matter. The checks run main, then sf,
            // then sc, and if none of the three flags is set nothing is drawn.
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                // The main way reads the same Dim100PercCorrFullPower flag as the branch used
                // outside mode 1, so both draw the same curves.
                if (FrmMain.mainWaySelected)
                {
                    // This is an exact float comparison: only a Pmin of exactly 0 takes the
                    // stepped path, and any other value, however small, takes the ramp path below.
                    if (Pmin == 0)
                    {
                        // These record whether clamping happened, so the extra threshold point is
                        // added only in that case.
                        bool mindiffer = false;
                        bool maxdiffer = false;

                        #region 当mi或ma小于DimOffMinTh时，取DimOffMinTh
                        // Example: min = 5 with DimOffMinTh = 10 sets min to 10 and mindiffer to
                        // true, while min = 15 is left alone. A value equal to the threshold is
                        // not clamped.
                        if (min < DimOffMinTh)
                        {
                            min = DimOffMinTh;
                            mindiffer = true;
                        }
                        if (max < DimOffMinTh)
                        {
                            max = DimOffMinTh;
                            maxdiffer = true;
                        }
                        #endregion

                        #region mod2
                        // Series 1 stays flat at 0 from x = 0 to tempmin, then rises straight up
                        // at tempmin to min. With min = 5 clamped to 10, this gives (0,0),
                        // (0.5,0), (0.5,10).
                        chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(0, Pmin);
                        chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(tempmin, Pmin);//平滑过渡AO电压保持在与跛行电压阈值相同的电平，直到从跛行电压直接跳变到mi电压。
                        chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(tempmin, min);
                        // Clamping only happens when min is below DimOffMinTh, so this point sits
                        // to the right of tempmin. In the example it adds (1.0,10), a flat run at
                        // the threshold level before the climb.
                        if (mindiffer)
                        {
                            chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(DimOffMinTh * 0.1, DimOffMinTh);//增加过渡性质的点
                        }

                        // When the flag is false, a point at (9,100) makes the curve reach full
                        // level at x = 9 and stay flat to 10. When it is true, the last segment
                        // runs straight from the previous point to (10,100).
                        if (!DimmingModePar.Dim100PercCorrFullPower)
                        {
                            chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(0.9 * 10, 100/* Pmax */);
                        }

                        // Every path ends at (10,100), so each drawn curve finishes at full level
                        // at the top of the range.
                        chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(1.00 * 10, 100/* Pmax */);
                        chart1.Series[1/* "0到10V调光调功率" */].Color = Color.DarkOrange;



                        // Series 0 repeats the series 1 shape with max and tempmax. Example: max =
                        // 20, DimOffMinTh = 10 and the flag false give (0,0), (2,0), (2,20),
                        // (9,100), (10,100), with no threshold point because max was not clamped.
                        chart1.Series[0/* "0到10V调光调电流" */].Points.AddXY(0, Pmin);
                        chart1.Series[0/* "0到10V调光调电流" */].Points.AddXY(tempmax, Pmin);//平滑过渡AO电压保持在与跛行电压阈值相同的电平，直到从跛行电压直接跳变到mi电压。
                        chart1.Series[0/* "0到10V调光调电流" */].Points.AddXY(tempmax, max);

                        // This is the same extra point as for series 1, added only when max was
                        // raised to the threshold.
                        if (maxdiffer)
                        {
                            chart1.Series[0/* "0到10V调光调电流" */].Points.AddXY(DimOffMinTh * 0.1, DimOffMinTh);//增加过渡性质的点
                        }

                        if (!DimmingModePar.Dim100PercCorrFullPower)
                        {
                            chart1.Series[0/* "0到10V调光调电流" */].Points.AddXY(0.9 * 10, 100/* Pmax */);
                        }

                        chart1.Series[0/* "0到10V调光调电流" */].Points.AddXY(1.00 * 10, 100/* Pmax */);
                        // Series 0 is blue and series 1 is dark orange, which is how the two
                        // curves are told apart on the chart.
                        chart1.Series[0/* "0到10V调光调电流" */].Color = Color.Blue;
                        #endregion
                    }
                    else
                    {
                        #region ie跛行功率Pin，小于跛行功率的电压全部保持在跛行功率电平，避免跳变。

                        // A non-zero Pmin draws only series 1: series 0 gets no points and its
                        // color is not set here, and min, max and DimOffMinTh are not used.
                        chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(0, Pmin);
                        // The flat part ends at x = Pmin * 0.1. Example: Pmin = 20 gives (0,20),
                        // (2,20), then (9,100) when the flag is false, and (10,100).
                        chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(Pmin * 0.1, Pmin);
                        if (!DimmingModePar.Dim100PercCorrFullPower)
                        {
                            chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(0.90 * 10, 100/* Pmax */);
                        }
                        chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(1 * 10, 100/* Pmax */);;

                        chart1.Series[1/* "0到10V调光调功率" */].Color = Color.DarkOrange;

                        #endregion
                    }
                }
                else if (FrmMain.sfWaySelected)
                {
                    // The Pmin split, the clamping and the point order below match the main way
                    // step for step.
                    if (Pmin == 0)
                    {
                        bool mindiffer = false;
                        bool maxdiffer = false;

                        #region 当mi或ma小于DimOffMinTh时，取DimOffMinTh
                        if (min < DimOffMinTh)
                        {
                            min = DimOffMinTh;
                            mindiffer = true;
                        }
                        if (max < DimOffMinTh)
                        {
                            max = DimOffMinTh;
                            maxdiffer = true;
                        }
                        #endregion

                        #region mod2
                        chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(0, Pmin);
                        chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(tempmin, Pmin);//平滑过渡AO电压保持在与跛行电压阈值相同的电平，直到从跛行电压直接跳变到mi电压。
                        chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(tempmin, min);
                        if (mindiffer)
                        {
                            chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(DimOffMinTh * 0.1, DimOffMinTh);//增加过渡性质的点
                        }

                        if (!DimmingModePar.Dim100PercCorrFullPowerSf)
                        {
                            chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(0.9 * 10, 100/* Pmax */);
                        }

                        chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(1.00 * 10, 100/* Pmax */);
                        chart1.Series[1/* "0到10V调光调功率" */].Color = Color.DarkOrange;



                        chart1.Series[0/* "0到10V调光调电流" */].Points.AddXY(0, Pmin);
                        chart1.Series[0/* "0到10V调光调电流" */].Points.AddXY(tempmax, Pmin);//平滑过渡AO电压保持在与跛行电压阈值相同的电平，直到从跛行电压直接跳变到mi电压。
                        chart1.Series[0/* "0到10V调光调电流" */].Points.AddXY(tempmax, max);
                        if (maxdiffer)
                        {
                            chart1.Series[0/* "0到10V调光调电流" */].Points.AddXY(DimOffMinTh * 0.1, DimOffMinTh);//增加过渡性质的点
                        }

                        if (!DimmingModePar.Dim100PercCorrFullPowerSf)
                        {
                            chart1.Series[0/* "0到10V调光调电流" */].Points.AddXY(0.9 * 10, 100/* Pmax */);
                        }
                        chart1.Series[0/* "0到10V调光调电流" */].Points.AddXY(1.00 * 10, 100/* Pmax */);
                        chart1.Series[0/* "0到10V调光调电流" */].Color = Color.Blue;
                        #endregion
                    }
                    else
                    {
                        #region ie跛行功率Pin，小于跛行功率的电压全部保持在跛行功率电平，避免跳变。

                        chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(0, Pmin);
                        chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(Pmin * 0.1, Pmin);
                        if (!DimmingModePar.Dim100PercCorrFullPowerSf)
                        {
                            chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(0.90 * 10, 100/* Pmax */);
                        }
                        chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(1 * 10, 100/* Pmax */);;

                        chart1.Series[1/* "0到10V调光调功率" */].Color = Color.DarkOrange;

                        #endregion
                    }
                }
                else if (FrmMain.scWaySelected)
                {
                    if (Pmin == 0)
                    {
                        bool mindiffer = false;
                        bool maxdiffer = false;

                        #region 当mi或ma小于DimOffMinTh时，取DimOffMinTh
                        if (min < DimOffMinTh)
                        {
                            min = DimOffMinTh;
                            mindiffer = true;
                        }
                        if (max < DimOffMinTh)
                        {
                            max = DimOffMinTh;
                            maxdiffer = true;
                        }
                        #endregion

                        #region mod2
                        chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(0, Pmin);
                        chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(tempmin, Pmin);//平滑过渡AO电压保持在与跛行电压阈值相同的电平，直到从跛行电压直接跳变到mi电压。
                        chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(tempmin, min);
                        if (mindiffer)
                        {
                            chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(DimOffMinTh * 0.1, DimOffMinTh);//增加过渡性质的点
                        }

                        // This Sc flag decides both the series 1 point at x = 9 and the matching
                        // series 0 point below.
                        if (!DimmingModePar.Dim100PercCorrFullPowerSc)
                        {
                            chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(0.9 * 10, 100/* Pmax */);
                        }

                        chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(1.00 * 10, 100/* Pmax */);
                        chart1.Series[1/* "0到10V调光调功率" */].Color = Color.DarkOrange;



                        chart1.Series[0/* "0到10V调光调电流" */].Points.AddXY(0, Pmin);
                        chart1.Series[0/* "0到10V调光调电流" */].Points.AddXY(tempmax, Pmin);//平滑过渡AO电压保持在与跛行电压阈值相同的电平，直到从跛行电压直接跳变到mi电压。
                        chart1.Series[0/* "0到10V调光调电流" */].Points.AddXY(tempmax, max);

                        if (maxdiffer)
                        {
                            chart1.Series[0/* "0到10V调光调电流" */].Points.AddXY(DimOffMinTh * 0.1, DimOffMinTh);//增加过渡性质的点
                        }

                        if (!DimmingModePar.Dim100PercCorrFullPowerSc)
                        {
                            chart1.Series[0/* "0到10V调光调电流" */].Points.AddXY(0.9 * 10, 100/* Pmax */);
                        }
                        chart1.Series[0/* "0到10V调光调电流" */].Points.AddXY(1.00 * 10, 100/* Pmax */);
                        chart1.Series[0/* "0到10V调光调电流" */].Color = Color.Blue;
                        #endregion
                    }
                    else
                    {
                        #region ie跛行功率Pin，小于跛行功率的电压全部保持在跛行功率电平，避免跳变。

                        chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(0, Pmin);
                        chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(Pmin * 0.1, Pmin);
                        if (!DimmingModePar.Dim100PercCorrFullPowerSc)
                        {
                            chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(0.90 * 10, 100/* Pmax */);
                        }
                        chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(1 * 10, 100/* Pmax */);;

                        chart1.Series[1/* "0到10V调光调功率" */].Color = Color.DarkOrange;

                        #endregion
                    }
                }
            }
            else
            {
                // Outside interface mode 1 the way flags are ignored and Dim100PercCorrFullPower
                // is always read, giving the same curves as the main way.
                if (Pmin == 0)
                {
                    bool mindiffer = false;
                    bool maxdiffer = false;

                    #region 当mi或ma小于DimOffMinTh时，取DimOffMinTh
                    if (min < DimOffMinTh)
                    {
                        min = DimOffMinTh;
                        mindiffer = true;
                    }
                    if (max < DimOffMinTh)
                    {
                        max = DimOffMinTh;
                        maxdiffer = true;
                    }
                    #endregion

                    #region mod2

                    // The points are added in order of rising x, so the chart line draws the step
                    // from left to right as in the branches above.
                    chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(0, Pmin);
                    chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(tempmin, Pmin);//平滑过渡AO电压保持在与跛行电压阈值相同的电平，直到从跛行电压直接跳变到mi电压。
                    chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(tempmin, min);
                    if (mindiffer)
                    {
                        chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(DimOffMinTh * 0.1, DimOffMinTh);//增加过渡性质的点
                    }

                    if (!DimmingModePar.Dim100PercCorrFullPower)
                    {
                        chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(0.9 * 10, 100/* Pmax */);
                    }

                    chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(1.00 * 10, 100/* Pmax */);
                    chart1.Series[1/* "0到10V调光调功率" */].Color = Color.DarkOrange;



                    chart1.Series[0/* "0到10V调光调电流" */].Points.AddXY(0, Pmin);
                    chart1.Series[0/* "0到10V调光调电流" */].Points.AddXY(tempmax, Pmin);//平滑过渡AO电压保持在与跛行电压阈值相同的电平，直到从跛行电压直接跳变到mi电压。
                    chart1.Series[0/* "0到10V调光调电流" */].Points.AddXY(tempmax, max);
                    if (maxdiffer)
                    {
                        chart1.Series[0/* "0到10V调光调电流" */].Points.AddXY(DimOffMinTh * 0.1, DimOffMinTh);//增加过渡性质的点
                    }

                    if (!DimmingModePar.Dim100PercCorrFullPower)
                    {
                        chart1.Series[0/* "0到10V调光调电流" */].Points.AddXY(0.9 * 10, 100/* Pmax */);
                    }
                    chart1.Series[0/* "0到10V调光调电流" */].Points.AddXY(1.00 * 10, 100/* Pmax */);
                    chart1.Series[0/* "0到10V调光调电流" */].Color = Color.Blue;
                    #endregion
                }
                else
                {
                    #region ie跛行功率Pin，小于跛行功率的电压全部保持在跛行功率电平，避免跳变。

                    // This is the same ramp as in the mode 1 branches: held at Pmin up to x = Pmin
                    // * 0.1, then rising to 100.
                    chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(0, Pmin);
                    chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(Pmin * 0.1, Pmin);
                    if (!DimmingModePar.Dim100PercCorrFullPower)
                    {
                        chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(0.90 * 10, 100/* Pmax */);
                    }
                    chart1.Series[1/* "0到10V调光调功率" */].Points.AddXY(1 * 10, 100/* Pmax */);;

                    chart1.Series[1/* "0到10V调光调功率" */].Color = Color.DarkOrange;

                    #endregion
                }
            }//else
        }
        #endregion Private Methods
    }
}
