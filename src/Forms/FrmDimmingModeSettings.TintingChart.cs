/*
 * Draws the tinting chart of the dimming settings form. UpdateChartTinting reads DimmingModePar
 * flags to choose an input scale of 0–5 V, 0–10 V or 0–100 %, sets both axes and empties both
 * series. It then calls one of three draw helpers, which add a two-point straight line to series
 * 1. Which flag set is read depends on FrmStartInterface.productModeUiInterfaceSelect and, when
 * that is 1, on which FrmMain way selection is true. A separate helper appends a fixed stepped
 * curve to chart1.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ProgramTool.Forms;

public partial class FrmDimmingModeSettings : Form
{
    /// <summary>
    /// Settings made before the branch apply in every case. The branches then set the X scale and
    /// the fixed colour-temperature Y scale, and clear the series before a draw helper adds the
    /// line, because the helpers only append points.
    /// </summary>
    public void UpdateChartTinting()
    {
        var mTintArr = new float[21];
        // The legend is hidden here. Series 1 is told apart only by the colour that the draw
        // helpers set.
        chartTinting.Legends[0].Enabled = false;
        chartTinting.ChartAreas[0].AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
        // Axes[0] and Axes[1] are the X and Y axes of the area, so both major grids share this
        // colour.
        chartTinting.ChartAreas[0].Axes[0].MajorGrid.LineColor = Color.FromArgb(238, 229, 222);
        chartTinting.ChartAreas[0].Axes[1].MajorGrid.LineColor = Color.FromArgb(238, 229, 222);
        chartTinting.ChartAreas[0].AxisX.Minimum = 0;
        // When this value is 1, the flag set (main, Sf or Sc) follows the selected way. With any
        // other value, the main flags are used whatever way is selected.
        if (FrmStartInterface.productModeUiInterfaceSelect == 1)
        {
            // Ways are tested as main, then sf, then sc, and the first true one wins. If none is
            // true, only the shared settings above and UpdateChartColor take effect, and the
            // series keep their old points.
            if (FrmMain.mainWaySelected)
            {
                // The axis test takes 3-in-1 before 0–10 V, whereas the curve choice further down
                // takes 0–10 V first.
                if (DimmingModePar.Tinting3in1)
                {
                    chartTinting.ChartAreas[0].AxisX.Maximum = 100;
                    chartTinting.ChartAreas[0].AxisX.Interval = 10;
                    // With this format, the label at 30 on the 0–100 axis reads "30%".
                    chartTinting.ChartAreas[0].AxisX.LabelStyle.Format = "{0}%";//设置标签显示格式。
                    chartTinting.ChartAreas[0].AxisX.Title = "*10V or *(200-2Khz PWM)DUTY or *100K RES ";
                }
                else if (DimmingModePar.Tinting0_10V)
                {
                    chartTinting.ChartAreas[0].AxisX.Maximum = 10;
                    chartTinting.ChartAreas[0].AxisX.Interval = 1;
                    chartTinting.ChartAreas[0].AxisX.Title = "0-10V";
                    chartTinting.ChartAreas[0].AxisX.LabelStyle.Format = "{0}V";//设置标签显示格式。
                }
                else
                {
                    // This branch is the fallback whenever neither 3-in-1 nor 0–10 V is set, even
                    // if Tinting0_5V is also false. In that case the axis shows 0–5 V, but no
                    // curve is added below.
                    chartTinting.ChartAreas[0].AxisX.Maximum = 5;
                    chartTinting.ChartAreas[0].AxisX.Interval = 1;
                    chartTinting.ChartAreas[0].AxisX.Title = "0-5V";
                    chartTinting.ChartAreas[0].AxisX.LabelStyle.Format = "{0}V";//设置标签显示格式。
                }
                // The Y range from 2000 to 7000 in steps of 1000 gives six gridlines. It matches
                // the endpoints that every draw helper uses, so each line runs corner to corner.
                chartTinting.ChartAreas[0].AxisY.Minimum = 2000;
                chartTinting.ChartAreas[0].AxisY.Maximum = 7000;
                chartTinting.ChartAreas[0].AxisY.Interval = 1000;
                chartTinting.ChartAreas[0].AxisY.LabelStyle.Format = "{0}K";//设置标签显示格式。
                // Series 0 is emptied and styled, but no point is added to it in this code. Series
                // 1 receives the curve.
                chartTinting.Series[0].Points.Clear();
                chartTinting.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                chartTinting.Series[0].BorderWidth = 3;
                chartTinting.Series[1].Points.Clear();
                chartTinting.Series[1].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                chartTinting.Series[1].BorderWidth = 3;
                // The TintingLogiNegative flag is passed on to set the direction of the line.
                // False draws a rising line and true draws a falling one.
                if (DimmingModePar.Tinting0_10V)
                { drawTo10vTintingCurve(DimmingModePar.TintingLogiNegative); }
                else if (DimmingModePar.Tinting0_5V)
                { drawTo5vTintingCurve(DimmingModePar.TintingLogiNegative); }
                else if (DimmingModePar.Tinting3in1)
                { draw3in1TintingCurve(DimmingModePar.TintingLogiNegative); }
            }
            else if (FrmMain.sfWaySelected)
            {
                // This branch repeats the main-way logic, reading the Sf flags and
                // TintingLogiNegativeSf instead.
                if (DimmingModePar.Tinting3in1Sf)
                {
                    chartTinting.ChartAreas[0].AxisX.Maximum = 100;
                    chartTinting.ChartAreas[0].AxisX.Interval = 10;
                    chartTinting.ChartAreas[0].AxisX.LabelStyle.Format = "{0}%";//设置标签显示格式。
                    chartTinting.ChartAreas[0].AxisX.Title = "*10V or *(200-2Khz PWM)DUTY or *100K RES ";
                }
                else if (DimmingModePar.Tinting0_10V_Sf)
                {
                    chartTinting.ChartAreas[0].AxisX.Maximum = 10;
                    chartTinting.ChartAreas[0].AxisX.Interval = 1;
                    chartTinting.ChartAreas[0].AxisX.Title = "0-10V";
                    chartTinting.ChartAreas[0].AxisX.LabelStyle.Format = "{0}V";//设置标签显示格式。
                }
                else
                {
                    chartTinting.ChartAreas[0].AxisX.Maximum = 5;
                    chartTinting.ChartAreas[0].AxisX.Interval = 1;
                    chartTinting.ChartAreas[0].AxisX.Title = "0-5V";
                    chartTinting.ChartAreas[0].AxisX.LabelStyle.Format = "{0}V";//设置标签显示格式。
                }
                chartTinting.ChartAreas[0].AxisY.Minimum = 2000;
                chartTinting.ChartAreas[0].AxisY.Maximum = 7000;
                chartTinting.ChartAreas[0].AxisY.Interval = 1000;
                chartTinting.ChartAreas[0].AxisY.LabelStyle.Format = "{0}K";//设置标签显示格式。
                chartTinting.Series[0].Points.Clear();
                chartTinting.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                chartTinting.Series[0].BorderWidth = 3;
                chartTinting.Series[1].Points.Clear();
                chartTinting.Series[1].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                chartTinting.Series[1].BorderWidth = 3;
                if (DimmingModePar.Tinting0_10V_Sf)
                { drawTo10vTintingCurve(DimmingModePar.TintingLogiNegativeSf); }
                else if (DimmingModePar.Tinting0_5V_Sf)
                { drawTo5vTintingCurve(DimmingModePar.TintingLogiNegativeSf); }
                else if (DimmingModePar.Tinting3in1Sf)
                { draw3in1TintingCurve(DimmingModePar.TintingLogiNegativeSf); }
            }
            else if (FrmMain.scWaySelected)
            {
                // This branch repeats the same logic with the Sc flags and TintingLogiNegativeSc.
                if (DimmingModePar.Tinting3in1Sc)
                {
                    chartTinting.ChartAreas[0].AxisX.Maximum = 100;
                    chartTinting.ChartAreas[0].AxisX.Interval = 10;
                    chartTinting.ChartAreas[0].AxisX.LabelStyle.Format = "{0}%";//设置标签显示格式。
                    chartTinting.ChartAreas[0].AxisX.Title = "*10V or *(200-2Khz PWM)DUTY or *100K RES ";
                }
                else if (DimmingModePar.Tinting0_10V_Sc)
                {
                    chartTinting.ChartAreas[0].AxisX.Maximum = 10;
                    chartTinting.ChartAreas[0].AxisX.Interval = 1;
                    chartTinting.ChartAreas[0].AxisX.Title = "0-10V";
                    chartTinting.ChartAreas[0].AxisX.LabelStyle.Format = "{0}V";//设置标签显示格式。
                }
                else
                {
                    chartTinting.ChartAreas[0].AxisX.Maximum = 5;
                    chartTinting.ChartAreas[0].AxisX.Interval = 1;
                    chartTinting.ChartAreas[0].AxisX.Title = "0-5V";
                    chartTinting.ChartAreas[0].AxisX.LabelStyle.Format = "{0}V";//设置标签显示格式。
                }
                chartTinting.ChartAreas[0].AxisY.Minimum = 2000;
                chartTinting.ChartAreas[0].AxisY.Maximum = 7000;
                chartTinting.ChartAreas[0].AxisY.Interval = 1000;
                chartTinting.ChartAreas[0].AxisY.LabelStyle.Format = "{0}K";//设置标签显示格式。
                chartTinting.Series[0].Points.Clear();
                chartTinting.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                chartTinting.Series[0].BorderWidth = 3;
                chartTinting.Series[1].Points.Clear();
                chartTinting.Series[1].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                chartTinting.Series[1].BorderWidth = 3;
                if (DimmingModePar.Tinting0_10V_Sc)
                { drawTo10vTintingCurve(DimmingModePar.TintingLogiNegativeSc); }
                else if (DimmingModePar.Tinting0_5V_Sc)
                { drawTo5vTintingCurve(DimmingModePar.TintingLogiNegativeSc); }
                else if (DimmingModePar.Tinting3in1Sc)
                { draw3in1TintingCurve(DimmingModePar.TintingLogiNegativeSc); }
            }
        }
        else
        {
            // The branch for other product modes reads only the main flags, in the same order as
            // the main-way branch.
            if (DimmingModePar.Tinting3in1)
            {
                chartTinting.ChartAreas[0].AxisX.Maximum = 100;
                chartTinting.ChartAreas[0].AxisX.Interval = 10;
                chartTinting.ChartAreas[0].AxisX.LabelStyle.Format = "{0}%";//设置标签显示格式。
                chartTinting.ChartAreas[0].AxisX.Title = "*10V or *(200-2Khz PWM)DUTY or *100K RES ";
            }
            else if (DimmingModePar.Tinting0_10V)
            {
                chartTinting.ChartAreas[0].AxisX.Maximum = 10;
                chartTinting.ChartAreas[0].AxisX.Interval = 1;
                chartTinting.ChartAreas[0].AxisX.Title = "0-10V";
                chartTinting.ChartAreas[0].AxisX.LabelStyle.Format = "{0}V";//设置标签显示格式。
            }
            else
            {
                chartTinting.ChartAreas[0].AxisX.Maximum = 5;
                chartTinting.ChartAreas[0].AxisX.Interval = 1;
                chartTinting.ChartAreas[0].AxisX.Title = "0-5V";
                chartTinting.ChartAreas[0].AxisX.LabelStyle.Format = "{0}V";//设置标签显示格式。
            }
            chartTinting.ChartAreas[0].AxisY.Minimum = 2000;
            chartTinting.ChartAreas[0].AxisY.Maximum = 7000;
            chartTinting.ChartAreas[0].AxisY.Interval = 1000;
            chartTinting.ChartAreas[0].AxisY.LabelStyle.Format = "{0}K";//设置标签显示格式。
            chartTinting.Series[0].Points.Clear();
            chartTinting.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            chartTinting.Series[0].BorderWidth = 3;
            chartTinting.Series[1].Points.Clear();
            chartTinting.Series[1].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            chartTinting.Series[1].BorderWidth = 3;
            // Only one helper runs, picked in the order 0–10 V, 0–5 V, 3-in-1.
            if (DimmingModePar.Tinting0_10V)
            { drawTo10vTintingCurve(DimmingModePar.TintingLogiNegative); }
            else if (DimmingModePar.Tinting0_5V)
            { drawTo5vTintingCurve(DimmingModePar.TintingLogiNegative); }
            else if (DimmingModePar.Tinting3in1)
            { draw3in1TintingCurve(DimmingModePar.TintingLogiNegative); }
        }
        // UpdateChartColor runs on every path, including those where no curve was drawn.
        UpdateChartColor();
    }

    /// <summary>
    /// The 0–10 V line spans 5000 per 10 V, or 500 per volt. Reading the rising line at 4 V gives
    /// 2000 + 4 × 500 = 4000. The falling line at 4 V gives 7000 − 2000 = 5000.
    /// </summary>
    private void drawTo10vTintingCurve(bool LogIc)
    {
        if (!LogIc)
        {
            // Two points are enough, because the Line chart type set by the caller joins them
            // straight.
            chartTinting.Series[1].Points.AddXY(0, 2000);
            chartTinting.Series[1].Points.AddXY(10, 7000);
            chartTinting.Series[1].Color = Color.DarkOrange;
        }
        else
        {
            chartTinting.Series[1].Points.AddXY(0, 7000);
            chartTinting.Series[1].Points.AddXY(10, 2000);
            chartTinting.Series[1].Color = Color.DarkOrange;
        }
    }

    /// <summary>
    /// The 0–5 V line rises 1000 per volt, so at 2 V the rising line reads 4000 and the falling
    /// line reads 5000. The X maximum of 5 here matches the axis maximum chosen in the 0–5 V
    /// branch.
    /// </summary>
    private void drawTo5vTintingCurve(bool LogIc)
    {
        if (!LogIc)
        {
            chartTinting.Series[1].Points.AddXY(0, 2000);
            chartTinting.Series[1].Points.AddXY(5, 7000);
            chartTinting.Series[1].Color = Color.DarkOrange;
        }
        else
        {
            chartTinting.Series[1].Points.AddXY(0, 7000);
            chartTinting.Series[1].Points.AddXY(5, 2000);
            chartTinting.Series[1].Color = Color.DarkOrange;
        }
    }

    /// <summary>
    /// The 0–100 % line changes by 50 per percent. At 30 % the rising line gives 2000 + 30 × 50 =
    /// 3500, and the falling line gives 7000 − 1500 = 5500.
    /// </summary>
    private void draw3in1TintingCurve(bool LogIc)
    {
        if (!LogIc)
        {
            chartTinting.Series[1].Points.AddXY(0, 2000);
            chartTinting.Series[1].Points.AddXY(100, 7000);
            chartTinting.Series[1].Color = Color.DarkOrange;
        }
        else
        {
            chartTinting.Series[1].Points.AddXY(0, 7000);
            chartTinting.Series[1].Points.AddXY(100, 2000);
            chartTinting.Series[1].Color = Color.DarkOrange;
        }
    }
    /// <summary>
    /// This helper works on chart1, not chartTinting, and it does not clear series 1 first, so a
    /// second call appends another copy. Each pair of points with the same X makes a vertical step.
    /// The levels are 100 from 0 to 20, 80 to 40, 70 to 60, 30 to 100, and 90 to 110.
    /// </summary>
    private void drawTimeCtrlDimCurve()
    {
        chart1.Series[1].Points.AddXY(0, 100);
        chart1.Series[1].Points.AddXY(20, 100);
        chart1.Series[1].Points.AddXY(20, 80);
        chart1.Series[1].Points.AddXY(40, 80);
        chart1.Series[1].Points.AddXY(40, 70);
        chart1.Series[1].Points.AddXY(60, 70);
        chart1.Series[1].Points.AddXY(60, 30);
        chart1.Series[1].Points.AddXY(80, 30);
        // This repeats the previous point, so the level stays at 30 from 60 through 100 with no
        // jump at 80.
        chart1.Series[1].Points.AddXY(80, 30);
        chart1.Series[1].Points.AddXY(100, 30);
        chart1.Series[1].Points.AddXY(100, 90);
        chart1.Series[1].Points.AddXY(110, 90);
        // The colour is set after the points are added and applies to the whole series.
        chart1.Series[1].Color = Color.SteelBlue;
    }
}
