/*
 * Keeps the dimming-mode settings form's checkboxes and panels consistent with shared parameter
 * flags, applies the current language, and recolors its two charts. DimOffValidCtrl picks one set
 * of DimmingModePar flags (plain, Sf or Sc) from a product-mode selector and the way selection
 * held by other forms. It drives the dim-off and dim-sleep checkboxes from that set and writes any
 * cleared choices back to the same set. IsTimeDimCtrl toggles controls and then redraws through
 * UpdateChart, and the chart color comes from a packed RGB integer in Global.
 */
using ProgramTool.Languages;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using ProgramTool.Models.Pars;

namespace ProgramTool.Forms
{
    public partial class FrmDimmingModeSettings : Form
    {
        /// <summary>
        /// Enforces that dim sleep can be on only while dim off is both allowed and checked. When
        /// the validity flag is false, both checkboxes are unchecked and disabled and both
        /// parameter flags are cleared. When it is true, dim off is enabled and dim sleep follows
        /// the dim-off check state.
        /// </summary>
        private void DimOffValidCtrl()
        {
            // Only mode 1 tells the three ways apart; any other value uses the plain flags in the
            // else branch. Under mode 1 with no way selected, nothing is changed.
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                if (FrmMain.mainWaySelected)
                {
                    if (!DimmingModePar.DIM_OFF_VALID)
                    {
                        chbDimOffEnable.Checked = false;
                        chbDimOffEnable.Enabled = false;
                        DimmingModePar.IsDimOffEnable = false;
                        chbDimSleepEnable.Checked = false;
                        chbDimSleepEnable.Enabled = false;
                        DimmingModePar.IsDimSleepEnable = false;
                    }
                    else
                    {
                        chbDimOffEnable.Enabled = true;
                        if (chbDimOffEnable.Checked)
                        {
                            chbDimSleepEnable.Enabled = true;
                        }
                        else
                        {
                            // Clearing the parameter along with the checkbox keeps a disabled
                            // sleep box from leaving IsDimSleepEnable set to true.
                            chbDimSleepEnable.Checked = false;
                            chbDimSleepEnable.Enabled = false;
                            DimmingModePar.IsDimSleepEnable = false;
                        }
                    }
                }
                else if (FrmMain.sfWaySelected)
                {
                    if (!DimmingModePar.DIM_OFF_VALID_Sf)
                    {
                        chbDimOffEnable.Checked = false;
                        chbDimOffEnable.Enabled = false;
                        DimmingModePar.IsDimOffEnableSf = false;
                        chbDimSleepEnable.Checked = false;
                        chbDimSleepEnable.Enabled = false;
                        DimmingModePar.IsDimSleepEnableSf = false;
                    }
                    else
                    {
                        chbDimOffEnable.Enabled = true;
                        if (chbDimOffEnable.Checked)
                        {
                            chbDimSleepEnable.Enabled = true;
                        }
                        else
                        {
                            chbDimSleepEnable.Checked = false;
                            chbDimSleepEnable.Enabled = false;
                            DimmingModePar.IsDimSleepEnableSf = false;
                        }
                    }
                }
                else if (FrmMain.scWaySelected)
                {
                    if (!DimmingModePar.DIM_OFF_VALID_Sc)
                    {
                        chbDimOffEnable.Checked = false;
                        chbDimOffEnable.Enabled = false;
                        DimmingModePar.IsDimOffEnableSc = false;
                        chbDimSleepEnable.Checked = false;
                        chbDimSleepEnable.Enabled = false;
                        DimmingModePar.IsDimSleepEnableSc = false;
                    }
                    else
                    {
                        chbDimOffEnable.Enabled = true;
                        if (chbDimOffEnable.Checked)
                        {
                            chbDimSleepEnable.Enabled = true;
                        }
                        else
                        {
                            chbDimSleepEnable.Checked = false;
                            chbDimSleepEnable.Enabled = false;
                            DimmingModePar.IsDimSleepEnableSc = false;
                        }
                    }
                }
            }
            else
            {
                if (!DimmingModePar.DIM_OFF_VALID)
                {
                    chbDimOffEnable.Checked = false;
                    chbDimOffEnable.Enabled = false;
                    DimmingModePar.IsDimOffEnable = false;
                    chbDimSleepEnable.Checked = false;
                    chbDimSleepEnable.Enabled = false;
                    DimmingModePar.IsDimSleepEnable = false;
                }
                else
                {
                    chbDimOffEnable.Enabled = true;
                    if (chbDimOffEnable.Checked)
                    {
                        chbDimSleepEnable.Enabled = true;
                    }
                    else
                    {
                        chbDimSleepEnable.Checked = false;
                        chbDimSleepEnable.Enabled = false;
                        DimmingModePar.IsDimSleepEnable = false;
                    }
                }
            }
        }

        /// <summary>
        /// When x is true, only the negative-logic control is disabled and ParameterSetting keeps
        /// its current state, so this method only ever sets ParameterSetting to enabled. The chart
        /// is redrawn in both cases.
        /// </summary>
        public void IsTimeDimCtrl(bool x)
        {
            if (x)
            {
                negativeLogicCtrl.Enabled = false;
            }
            else
            {
                negativeLogicCtrl.Enabled = true;
                ParameterSetting.Enabled = true;
            }
            UpdateChart();
        }


        public void SetLanguage()
        {
            // Applies the globally selected language to this form's texts.
            Language.SetLanguage(this, Global.Language);
        }

        public void UpdateChartColor()
        {

            // Read as 0xRRGGBB, and the byte casts drop any higher bits. For example, 0x336699
            // gives R=51, G=102, B=153, and the three-argument FromArgb makes the color fully
            // opaque.
            int chartareasbackcolor = Global.ChartAreasBackColor;

            chart1.ChartAreas[0].BackColor = Color.FromArgb((byte)(chartareasbackcolor >> 16), (byte)(chartareasbackcolor >> 8), (byte)chartareasbackcolor);
            // Only the first chart area of each chart is recolored.
            chartTinting.ChartAreas[0].BackColor = Color.FromArgb((byte)(chartareasbackcolor >> 16), (byte)(chartareasbackcolor >> 8), (byte)chartareasbackcolor);

        }
    }
}
