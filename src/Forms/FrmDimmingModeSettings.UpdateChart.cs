/*
 * Redraws the dimming chart on this settings form. It picks a mode and logic pair from shared
 * static state, sets the X axis range, step, title and label format for that mode, and fixes the Y
 * axis at 0 to 110 percent. It then empties both line series and passes three thresholds, parsed
 * from the form's text boxes, to one of eight curve-drawing methods. When
 * productModeUiInterfaceSelect is 1, FrmMain's mainWaySelected, sfWaySelected and scWaySelected
 * flags are tested in that order, and the first true one chooses Mode/Logic, ModeSf/LogicSf or
 * ModeSc/LogicSc; otherwise Mode and Logic are used. UpdateChartColor runs last.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ProgramTool.Forms
{
    public partial class FrmDimmingModeSettings : Form
	{
		/// <summary>
		/// Every chart part is reached by index, so chart1 must hold at least one legend, one chart
		/// area and two series. When productModeUiInterfaceSelect is 1 but none of the three way
		/// flags is true, no branch runs and only UpdateChartColor is called, so the axes and
		/// points keep whatever the previous call left.
		/// </summary>
		public void UpdateChart()
		{
			// Any value other than 1, including 0, skips the way flags entirely and goes to the
			// final else branch, which reads Mode and Logic.
			if (FrmStartInterface.productModeUiInterfaceSelect == 1u)
			{
				// The flags are tested in order, so if more than one is true the main branch wins,
				// then sf, then sc; only one branch ever runs per call.
				if (FrmMain.mainWaySelected)
				{
					// The legend is hidden and both grid colours are set on every call, so the
					// chart looks the same however it was left before.
					chart1.Legends[0].Enabled = false;
					chart1.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
					chart1.ChartAreas[0].Axes[0].MajorGrid.LineColor = Color.FromArgb(238, 229, 222);
					chart1.ChartAreas[0].Axes[1].MajorGrid.LineColor = Color.FromArgb(238, 229, 222);
					// X always starts at 0; only the maximum, interval, title and label format
					// change with the mode below.
					chart1.ChartAreas[0].AxisX.Minimum = 0.0;
					// Each case sets the whole X axis for its mode. Case 5 only turns the
					// background silver, so the X maximum, interval, title and format stay as the
					// previous call left them. A mode outside 0 to 6 matches no case and changes
					// nothing here, not even the background.
					switch (DimmingModePar.Mode)
					{
						case 0:
							// Voltage modes put a V suffix on tick labels; mode 0 with maximum 10
							// and interval 1 gives eleven ticks, 0V through 10V.
							chart1.ChartAreas[0].AxisX.Maximum = 10.0;
							chart1.ChartAreas[0].AxisX.Interval = 1.0;
							chart1.ChartAreas[0].AxisX.Title = "0-10V";
							chart1.BackColor = Color.SkyBlue;
							chart1.ChartAreas[0].AxisX.LabelStyle.Format = "{0}V";
							break;
						case 1:
							// Mode 1 halves the range: maximum 5 at interval 1 gives six ticks, 0V
							// through 5V.
							chart1.ChartAreas[0].AxisX.Maximum = 5.0;
							chart1.ChartAreas[0].AxisX.Interval = 1.0;
							chart1.ChartAreas[0].AxisX.Title = "0-5V";
							chart1.ChartAreas[0].AxisX.LabelStyle.Format = "{0}V";
							chart1.BackColor = Color.SkyBlue;
							break;
						case 2:
							// Mode 2 uses the same 0 to 10 range as mode 0, despite its 1-10V
							// title. No curve method is called for mode 2 below, so the axis is
							// shown over empty series.
							chart1.ChartAreas[0].AxisX.Maximum = 10.0;
							chart1.ChartAreas[0].AxisX.Interval = 1.0;
							chart1.ChartAreas[0].AxisX.Title = "1-10V";
							chart1.ChartAreas[0].AxisX.LabelStyle.Format = "{0}V";
							chart1.BackColor = Color.SkyBlue;
							break;
						case 3:
							// Mode 3 mirrors mode 1's 0 to 5 range under a 1-5V title, and like
							// mode 2 it gets no curve below.
							chart1.ChartAreas[0].AxisX.Maximum = 5.0;
							chart1.ChartAreas[0].AxisX.Interval = 1.0;
							chart1.ChartAreas[0].AxisX.Title = "1-5V";
							chart1.ChartAreas[0].AxisX.LabelStyle.Format = "{0}V";
							chart1.BackColor = Color.SkyBlue;
							break;
						case 4:
							// Percent modes 4 and 6 run 0 to 100 in steps of 10, giving eleven
							// ticks labelled 0% to 100%.
							chart1.ChartAreas[0].AxisX.Maximum = 100.0;
							chart1.ChartAreas[0].AxisX.Interval = 10.0;
							chart1.ChartAreas[0].AxisX.LabelStyle.Format = "{0}%";
							chart1.ChartAreas[0].AxisX.Title = "*10V or *(200-2Khz PWM)DUTY or *100K RES ";
							chart1.BackColor = Color.SkyBlue;
							break;
						case 5:
							chart1.BackColor = Color.Silver;
							break;
						case 6:
							chart1.ChartAreas[0].AxisX.Maximum = 100.0;
							chart1.ChartAreas[0].AxisX.Interval = 10.0;
							chart1.ChartAreas[0].AxisX.LabelStyle.Format = "{0}%";
							chart1.ChartAreas[0].AxisX.Title = "(200-2Khz PWM)DUTY";
							chart1.BackColor = Color.SkyBlue;
							break;
					}
					// The Y axis is the same for every mode: 0 to 110 percent in steps of 10,
					// leaving one grid step above a 100 percent level.
					chart1.ChartAreas[0].AxisY.Minimum = 0.0;
					chart1.ChartAreas[0].AxisY.Maximum = 110.0;
					chart1.ChartAreas[0].AxisY.Interval = 10.0;
					chart1.ChartAreas[0].AxisY.LabelStyle.Format = "{0}%";
					// Both series are cleared before the text boxes are parsed. If a parse throws,
					// the chart is left with no points, and the exception leaves UpdateChart
					// before UpdateChartColor runs.
					chart1.Series[0].Points.Clear();
					chart1.Series[0].ChartType = SeriesChartType.Line;
					chart1.Series[0].BorderWidth = 3;
					chart1.Series[1].Points.Clear();
					chart1.Series[1].ChartType = SeriesChartType.Line;
					chart1.Series[1].BorderWidth = 3;
					// float.Parse uses the current culture and throws FormatException on empty or
					// non-numeric text, so all three boxes must hold numbers before this is
					// called.
					float dimPercMinTh = float.Parse(txtUseDimPercMinTh.Text);
					float dimOffPercTh = float.Parse(txtDimOffPercTh.Text);
					float dimOnPercTh = float.Parse(txtDimOnPercTh.Text);
					float pMin;
					// pMin is the floor passed to the curve methods. With the dim-off checkbox
					// Checked it is 0; when Unchecked or Indeterminate it equals the minimum
					// threshold. Example: a minimum threshold of 10 gives pMin 0 when checked and
					// pMin 10 otherwise.
					if (chbDimOffEnable.CheckState != CheckState.Checked)
					{
						pMin = dimPercMinTh;
					}
					else
					{
						pMin = 0f;
					}
					// Logic 0 selects the normal curves, and any other Logic value selects the
					// Negative versions. Only modes 0, 1, 4 and 6 have a drawing method, so modes
					// 2, 3 and 5 leave both series empty.
					if (DimmingModePar.Logic == 0)
					{
						if (DimmingModePar.Mode == 0)
						{
							// All eight curve methods take the same four arguments in this order:
							// off threshold, on threshold, pMin, then the raw minimum threshold.
							// The last two differ only when the dim-off checkbox is checked.
							draw0to10vDimCurve(dimOffPercTh, dimOnPercTh, pMin, dimPercMinTh);
						}
						else if (DimmingModePar.Mode == 1)
						{
							draw0to5vDimCurve(dimOffPercTh, dimOnPercTh, pMin, dimPercMinTh);
						}
						else if (DimmingModePar.Mode == 4)
						{
							draw3in1DimCurve(dimOffPercTh, dimOnPercTh, pMin, dimPercMinTh);
						}
						else if (DimmingModePar.Mode == 6)
						{
							drawPWMDimCurve(dimOffPercTh, dimOnPercTh, pMin, dimPercMinTh);
						}
					}
					else if (DimmingModePar.Mode == 0)
					{
						// Reached only when Logic is non-zero. The mode checks repeat the positive
						// chain, so modes 2, 3 and 5 again draw nothing.
						draw0to10vNegativeDimCurve(dimOffPercTh, dimOnPercTh, pMin, dimPercMinTh);
					}
					else if (DimmingModePar.Mode == 1)
					{
						draw0to5vNegativeDimCurve(dimOffPercTh, dimOnPercTh, pMin, dimPercMinTh);
					}
					else if (DimmingModePar.Mode == 4)
					{
						draw3in1NegativeDimCurve(dimOffPercTh, dimOnPercTh, pMin, dimPercMinTh);
					}
					else if (DimmingModePar.Mode == 6)
					{
						drawPWMNegativeDimCurve(dimOffPercTh, dimOnPercTh, pMin, dimPercMinTh);
					}
				}
				else if (FrmMain.sfWaySelected)
				{
					// This branch takes the same steps as the main branch, but the X axis switch,
					// the curve choice and the Logic test read ModeSf and LogicSf.
					chart1.Legends[0].Enabled = false;
					chart1.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
					chart1.ChartAreas[0].Axes[0].MajorGrid.LineColor = Color.FromArgb(238, 229, 222);
					chart1.ChartAreas[0].Axes[1].MajorGrid.LineColor = Color.FromArgb(238, 229, 222);
					chart1.ChartAreas[0].AxisX.Minimum = 0.0;
					// The ModeSf table matches the Mode table case for case, including case 5
					// leaving the X axis untouched.
					switch (DimmingModePar.ModeSf)
					{
						case 0:
							chart1.ChartAreas[0].AxisX.Maximum = 10.0;
							chart1.ChartAreas[0].AxisX.Interval = 1.0;
							chart1.ChartAreas[0].AxisX.Title = "0-10V";
							chart1.BackColor = Color.SkyBlue;
							chart1.ChartAreas[0].AxisX.LabelStyle.Format = "{0}V";
							break;
						case 1:
							chart1.ChartAreas[0].AxisX.Maximum = 5.0;
							chart1.ChartAreas[0].AxisX.Interval = 1.0;
							chart1.ChartAreas[0].AxisX.Title = "0-5V";
							chart1.ChartAreas[0].AxisX.LabelStyle.Format = "{0}V";
							chart1.BackColor = Color.SkyBlue;
							break;
						case 2:
							chart1.ChartAreas[0].AxisX.Maximum = 10.0;
							chart1.ChartAreas[0].AxisX.Interval = 1.0;
							chart1.ChartAreas[0].AxisX.Title = "1-10V";
							chart1.ChartAreas[0].AxisX.LabelStyle.Format = "{0}V";
							chart1.BackColor = Color.SkyBlue;
							break;
						case 3:
							chart1.ChartAreas[0].AxisX.Maximum = 5.0;
							chart1.ChartAreas[0].AxisX.Interval = 1.0;
							chart1.ChartAreas[0].AxisX.Title = "1-5V";
							chart1.ChartAreas[0].AxisX.LabelStyle.Format = "{0}V";
							chart1.BackColor = Color.SkyBlue;
							break;
						case 4:
							chart1.ChartAreas[0].AxisX.Maximum = 100.0;
							chart1.ChartAreas[0].AxisX.Interval = 10.0;
							chart1.ChartAreas[0].AxisX.LabelStyle.Format = "{0}%";
							chart1.ChartAreas[0].AxisX.Title = "*10V or *(200-2Khz PWM)DUTY or *100K RES ";
							chart1.BackColor = Color.SkyBlue;
							break;
						case 5:
							chart1.BackColor = Color.Silver;
							break;
						case 6:
							chart1.ChartAreas[0].AxisX.Maximum = 100.0;
							chart1.ChartAreas[0].AxisX.Interval = 10.0;
							chart1.ChartAreas[0].AxisX.LabelStyle.Format = "{0}%";
							chart1.ChartAreas[0].AxisX.Title = "(200-2Khz PWM)DUTY";
							chart1.BackColor = Color.SkyBlue;
							break;
					}
					chart1.ChartAreas[0].AxisY.Minimum = 0.0;
					chart1.ChartAreas[0].AxisY.Maximum = 110.0;
					chart1.ChartAreas[0].AxisY.Interval = 10.0;
					chart1.ChartAreas[0].AxisY.LabelStyle.Format = "{0}%";
					// The same clear-then-parse order applies here, so a bad entry in a text box
					// leaves this chart empty too.
					chart1.Series[0].Points.Clear();
					chart1.Series[0].ChartType = SeriesChartType.Line;
					chart1.Series[0].BorderWidth = 3;
					chart1.Series[1].Points.Clear();
					chart1.Series[1].ChartType = SeriesChartType.Line;
					chart1.Series[1].BorderWidth = 3;
					float dimPercMinTh = float.Parse(txtUseDimPercMinTh.Text);
					float dimOffPercTh = float.Parse(txtDimOffPercTh.Text);
					float dimOnPercTh = float.Parse(txtDimOnPercTh.Text);
					float pMin;
					// pMin follows the same rule as in the main branch: 0 only when the dim-off
					// checkbox is Checked.
					if (chbDimOffEnable.CheckState != CheckState.Checked)
					{
						pMin = dimPercMinTh;
					}
					else
					{
						pMin = 0f;
					}
					// LogicSf 0 selects the normal curves, and any other value selects the
					// Negative ones; mode values with no drawing method leave the series empty.
					if (DimmingModePar.LogicSf == 0)
					{
						if (DimmingModePar.ModeSf == 0)
						{
							draw0to10vDimCurve(dimOffPercTh, dimOnPercTh, pMin, dimPercMinTh);
						}
						else if (DimmingModePar.ModeSf == 1)
						{
							draw0to5vDimCurve(dimOffPercTh, dimOnPercTh, pMin, dimPercMinTh);
						}
						else if (DimmingModePar.ModeSf == 4)
						{
							draw3in1DimCurve(dimOffPercTh, dimOnPercTh, pMin, dimPercMinTh);
						}
						else if (DimmingModePar.ModeSf == 6)
						{
							drawPWMDimCurve(dimOffPercTh, dimOnPercTh, pMin, dimPercMinTh);
						}
					}
					else if (DimmingModePar.ModeSf == 0)
					{
						draw0to10vNegativeDimCurve(dimOffPercTh, dimOnPercTh, pMin, dimPercMinTh);
					}
					else if (DimmingModePar.ModeSf == 1)
					{
						draw0to5vNegativeDimCurve(dimOffPercTh, dimOnPercTh, pMin, dimPercMinTh);
					}
					else if (DimmingModePar.ModeSf == 4)
					{
						draw3in1NegativeDimCurve(dimOffPercTh, dimOnPercTh, pMin, dimPercMinTh);
					}
					else if (DimmingModePar.ModeSf == 6)
					{
						drawPWMNegativeDimCurve(dimOffPercTh, dimOnPercTh, pMin, dimPercMinTh);
					}
				}
				else if (FrmMain.scWaySelected)
				{
					// This branch repeats the same steps again, keyed on ModeSc and LogicSc.
					chart1.Legends[0].Enabled = false;
					chart1.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
					chart1.ChartAreas[0].Axes[0].MajorGrid.LineColor = Color.FromArgb(238, 229, 222);
					chart1.ChartAreas[0].Axes[1].MajorGrid.LineColor = Color.FromArgb(238, 229, 222);
					chart1.ChartAreas[0].AxisX.Minimum = 0.0;
					// The ModeSc table is identical to the other two, so changing one mode's axis
					// means changing it in all four switches.
					switch (DimmingModePar.ModeSc)
					{
						case 0:
							chart1.ChartAreas[0].AxisX.Maximum = 10.0;
							chart1.ChartAreas[0].AxisX.Interval = 1.0;
							chart1.ChartAreas[0].AxisX.Title = "0-10V";
							chart1.BackColor = Color.SkyBlue;
							chart1.ChartAreas[0].AxisX.LabelStyle.Format = "{0}V";
							break;
						case 1:
							chart1.ChartAreas[0].AxisX.Maximum = 5.0;
							chart1.ChartAreas[0].AxisX.Interval = 1.0;
							chart1.ChartAreas[0].AxisX.Title = "0-5V";
							chart1.ChartAreas[0].AxisX.LabelStyle.Format = "{0}V";
							chart1.BackColor = Color.SkyBlue;
							break;
						case 2:
							chart1.ChartAreas[0].AxisX.Maximum = 10.0;
							chart1.ChartAreas[0].AxisX.Interval = 1.0;
							chart1.ChartAreas[0].AxisX.Title = "1-10V";
							chart1.ChartAreas[0].AxisX.LabelStyle.Format = "{0}V";
							chart1.BackColor = Color.SkyBlue;
							break;
						case 3:
							chart1.ChartAreas[0].AxisX.Maximum = 5.0;
							chart1.ChartAreas[0].AxisX.Interval = 1.0;
							chart1.ChartAreas[0].AxisX.Title = "1-5V";
							chart1.ChartAreas[0].AxisX.LabelStyle.Format = "{0}V";
							chart1.BackColor = Color.SkyBlue;
							break;
						case 4:
							chart1.ChartAreas[0].AxisX.Maximum = 100.0;
							chart1.ChartAreas[0].AxisX.Interval = 10.0;
							chart1.ChartAreas[0].AxisX.LabelStyle.Format = "{0}%";
							chart1.ChartAreas[0].AxisX.Title = "*10V or *(200-2Khz PWM)DUTY or *100K RES ";
							chart1.BackColor = Color.SkyBlue;
							break;
						case 5:
							chart1.BackColor = Color.Silver;
							break;
						case 6:
							chart1.ChartAreas[0].AxisX.Maximum = 100.0;
							chart1.ChartAreas[0].AxisX.Interval = 10.0;
							chart1.ChartAreas[0].AxisX.LabelStyle.Format = "{0}%";
							chart1.ChartAreas[0].AxisX.Title = "(200-2Khz PWM)DUTY";
							chart1.BackColor = Color.SkyBlue;
							break;
					}
					chart1.ChartAreas[0].AxisY.Minimum = 0.0;
					chart1.ChartAreas[0].AxisY.Maximum = 110.0;
					chart1.ChartAreas[0].AxisY.Interval = 10.0;
					chart1.ChartAreas[0].AxisY.LabelStyle.Format = "{0}%";
					chart1.Series[0].Points.Clear();
					chart1.Series[0].ChartType = SeriesChartType.Line;
					chart1.Series[0].BorderWidth = 3;
					chart1.Series[1].Points.Clear();
					chart1.Series[1].ChartType = SeriesChartType.Line;
					chart1.Series[1].BorderWidth = 3;
					float dimPercMinTh = float.Parse(txtUseDimPercMinTh.Text);
					float dimOffPercTh = float.Parse(txtDimOffPercTh.Text);
					float dimOnPercTh = float.Parse(txtDimOnPercTh.Text);
					float pMin;
					if (chbDimOffEnable.CheckState != CheckState.Checked)
					{
						pMin = dimPercMinTh;
					}
					else
					{
						pMin = 0f;
					}
					// LogicSc 0 selects the normal curves, and any other value selects the
					// Negative ones.
					if (DimmingModePar.LogicSc == 0)
					{
						if (DimmingModePar.ModeSc == 0)
						{
							draw0to10vDimCurve(dimOffPercTh, dimOnPercTh, pMin, dimPercMinTh);
						}
						else if (DimmingModePar.ModeSc == 1)
						{
							draw0to5vDimCurve(dimOffPercTh, dimOnPercTh, pMin, dimPercMinTh);
						}
						else if (DimmingModePar.ModeSc == 4)
						{
							draw3in1DimCurve(dimOffPercTh, dimOnPercTh, pMin, dimPercMinTh);
						}
						else if (DimmingModePar.ModeSc == 6)
						{
							drawPWMDimCurve(dimOffPercTh, dimOnPercTh, pMin, dimPercMinTh);
						}
					}
					else if (DimmingModePar.ModeSc == 0)
					{
						draw0to10vNegativeDimCurve(dimOffPercTh, dimOnPercTh, pMin, dimPercMinTh);
					}
					else if (DimmingModePar.ModeSc == 1)
					{
						draw0to5vNegativeDimCurve(dimOffPercTh, dimOnPercTh, pMin, dimPercMinTh);
					}
					else if (DimmingModePar.ModeSc == 4)
					{
						draw3in1NegativeDimCurve(dimOffPercTh, dimOnPercTh, pMin, dimPercMinTh);
					}
					else if (DimmingModePar.ModeSc == 6)
					{
						drawPWMNegativeDimCurve(dimOffPercTh, dimOnPercTh, pMin, dimPercMinTh);
					}
				}
			}
			else
			{
				// Reached whenever productModeUiInterfaceSelect is not 1. The way flags are
				// ignored here, and Mode and Logic decide the axis and curve exactly as in the
				// main branch.
				chart1.Legends[0].Enabled = false;
				chart1.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
				chart1.ChartAreas[0].Axes[0].MajorGrid.LineColor = Color.FromArgb(238, 229, 222);
				chart1.ChartAreas[0].Axes[1].MajorGrid.LineColor = Color.FromArgb(238, 229, 222);
				chart1.ChartAreas[0].AxisX.Minimum = 0.0;
				switch (DimmingModePar.Mode)
				{
					case 0:
						chart1.ChartAreas[0].AxisX.Maximum = 10.0;
						chart1.ChartAreas[0].AxisX.Interval = 1.0;
						chart1.ChartAreas[0].AxisX.Title = "0-10V";
						chart1.BackColor = Color.SkyBlue;
						chart1.ChartAreas[0].AxisX.LabelStyle.Format = "{0}V";
						break;
					case 1:
						chart1.ChartAreas[0].AxisX.Maximum = 5.0;
						chart1.ChartAreas[0].AxisX.Interval = 1.0;
						chart1.ChartAreas[0].AxisX.Title = "0-5V";
						chart1.ChartAreas[0].AxisX.LabelStyle.Format = "{0}V";
						chart1.BackColor = Color.SkyBlue;
						break;
					case 2:
						chart1.ChartAreas[0].AxisX.Maximum = 10.0;
						chart1.ChartAreas[0].AxisX.Interval = 1.0;
						chart1.ChartAreas[0].AxisX.Title = "1-10V";
						chart1.ChartAreas[0].AxisX.LabelStyle.Format = "{0}V";
						chart1.BackColor = Color.SkyBlue;
						break;
					case 3:
						chart1.ChartAreas[0].AxisX.Maximum = 5.0;
						chart1.ChartAreas[0].AxisX.Interval = 1.0;
						chart1.ChartAreas[0].AxisX.Title = "1-5V";
						chart1.ChartAreas[0].AxisX.LabelStyle.Format = "{0}V";
						chart1.BackColor = Color.SkyBlue;
						break;
					case 4:
						chart1.ChartAreas[0].AxisX.Maximum = 100.0;
						chart1.ChartAreas[0].AxisX.Interval = 10.0;
						chart1.ChartAreas[0].AxisX.LabelStyle.Format = "{0}%";
						chart1.ChartAreas[0].AxisX.Title = "*10V or *(200-2Khz PWM)DUTY or *100K RES ";
						chart1.BackColor = Color.SkyBlue;
						break;
					case 5:
						chart1.BackColor = Color.Silver;
						break;
					case 6:
						chart1.ChartAreas[0].AxisX.Maximum = 100.0;
						chart1.ChartAreas[0].AxisX.Interval = 10.0;
						chart1.ChartAreas[0].AxisX.LabelStyle.Format = "{0}%";
						chart1.ChartAreas[0].AxisX.Title = "(200-2Khz PWM)DUTY";
						chart1.BackColor = Color.SkyBlue;
						break;
				}
				chart1.ChartAreas[0].AxisY.Minimum = 0.0;
				chart1.ChartAreas[0].AxisY.Maximum = 110.0;
				chart1.ChartAreas[0].AxisY.Interval = 10.0;
				chart1.ChartAreas[0].AxisY.LabelStyle.Format = "{0}%";
				// Clearing both series before any parse means a parse failure here also leaves the
				// chart without points.
				chart1.Series[0].Points.Clear();
				chart1.Series[0].ChartType = SeriesChartType.Line;
				chart1.Series[0].BorderWidth = 3;
				chart1.Series[1].Points.Clear();
				chart1.Series[1].ChartType = SeriesChartType.Line;
				chart1.Series[1].BorderWidth = 3;
				float dimPercMinTh = float.Parse(txtUseDimPercMinTh.Text);
				float dimOffPercTh = float.Parse(txtDimOffPercTh.Text);
				float dimOnPercTh = float.Parse(txtDimOnPercTh.Text);
				float pMin;
				if (chbDimOffEnable.CheckState != CheckState.Checked)
				{
					pMin = dimPercMinTh;
				}
				else
				{
					pMin = 0f;
				}
				// Logic 0 draws the normal curve for modes 0, 1, 4 and 6. A non-zero Logic falls
				// through to the Negative chain after this block.
				if (DimmingModePar.Logic == 0)
				{
					if (DimmingModePar.Mode == 0)
					{
						draw0to10vDimCurve(dimOffPercTh, dimOnPercTh, pMin, dimPercMinTh);
					}
					else if (DimmingModePar.Mode == 1)
					{
						draw0to5vDimCurve(dimOffPercTh, dimOnPercTh, pMin, dimPercMinTh);
					}
					else if (DimmingModePar.Mode == 4)
					{
						draw3in1DimCurve(dimOffPercTh, dimOnPercTh, pMin, dimPercMinTh);
					}
					else if (DimmingModePar.Mode == 6)
					{
						drawPWMDimCurve(dimOffPercTh, dimOnPercTh, pMin, dimPercMinTh);
					}
				}
				else if (DimmingModePar.Mode == 0)
				{
					draw0to10vNegativeDimCurve(dimOffPercTh, dimOnPercTh, pMin, dimPercMinTh);
				}
				else if (DimmingModePar.Mode == 1)
				{
					draw0to5vNegativeDimCurve(dimOffPercTh, dimOnPercTh, pMin, dimPercMinTh);
				}
				else if (DimmingModePar.Mode == 4)
				{
					draw3in1NegativeDimCurve(dimOffPercTh, dimOnPercTh, pMin, dimPercMinTh);
				}
				else if (DimmingModePar.Mode == 6)
				{
					drawPWMNegativeDimCurve(dimOffPercTh, dimOnPercTh, pMin, dimPercMinTh);
				}
			}
			// Called after whichever branch ran, and also when no branch matched or no curve was
			// drawn. It is not reached if a parse above threw.
			UpdateChartColor();
		}
	}
}
