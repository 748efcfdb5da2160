/*
 * Draws the negative-phase PWM dimming curves on chart1 and handles the dimming-setting controls
 * of this form. drawPWMNegativeDimCurve picks a flag set for the main, Sf or Sc way when
 * FrmStartInterface.productModeUiInterfaceSelect is 1, and the main set otherwise. It then appends
 * (x, power) points to Series[1], built from min, and, only when Pmin is 0, to Series[0], built
 * from max. The check-box handlers keep paired options opposite, copy the resulting state into the
 * matching DimmingModePar field for the active way, and then call UpdateChart; the threshold text
 * boxes call UpdateChart directly. The curve reads the DimOpenPowerOff and Dim100PercCorrFullPower
 * flags, so the handlers write those fields before they redraw.
 */
using CCWin.SkinControl;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ProgramTool.Models.Pars;
using System.Windows;

namespace ProgramTool.Forms
{
    public partial class FrmDimmingModeSettings : Form
    {
        #region  //画负相调光曲线

        /// <summary>
        /// Levels are plotted at x = 100 - level, so the diagonal from (0,100) to (100 - level,
        /// level) has slope -1: a level of 30 lands at (70,30). The method only appends points with
        /// AddXY and does not clear either series. Series[1] is always coloured DarkOrange and
        /// Series[0] Blue whenever they are drawn.
        /// </summary>
        private void drawPWMNegativeDimCurve(float min, float max, float Pmin, float DimPercMinTh)
        {
            // Keep the unclamped inputs, because each curve's vertical drop sits at 100 minus the
            // original value even after min or max are raised to DimPercMinTh below. For example,
            // with min 10 and DimPercMinTh 20, the floor is drawn at power 20 but the drop is at x
            // 90.
            float dimOffPercTh = (float)(min * 1.0);
            float dimOnPercTh = (float)(max * 1.0);

            // The Sf and Sc flag sets are read only in UI mode 1. If none of mainWaySelected,
            // sfWaySelected or scWaySelected is set in that mode, no point is added at all.
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                if (FrmMain.mainWaySelected)
                {
                    // With Pmin 0, both threshold curves fall to zero and both series are drawn.
                    // With any other Pmin, only Series[1] is drawn, ending at Pmin, and min, max
                    // and DimPercMinTh are not used.
                    if (Pmin == 0)
                    {
                        bool p_min = false;
                        bool p_max = false;
                        // A threshold below DimPercMinTh is raised to that floor, and the flag
                        // records this so that an extra corner point is added where the diagonal
                        // meets the floor.
                        if (min < DimPercMinTh)
                        {
                            min = DimPercMinTh;
                            p_min = true;
                        }
                        if (max < DimPercMinTh)
                        {
                            max = DimPercMinTh;
                            p_max = true;
                        }

                        // Trace for DimPercMinTh 20, min 10, Pmin 0: (0,100), the optional
                        // (10,100), (80,20) at the end of the diagonal, (90,20) along the flat
                        // floor, (90,0) for the drop, (98,0), and then either (100,0) or a jump to
                        // (98,100) and (100,100).
                        chart1.Series[1].Points.AddXY(0, 100);
                        // When Dim100PercCorrFullPower is false, full power holds flat from x 0 to
                        // 10 before the slope starts. That is the state the 90% check box
                        // produces.
                        if (!DimmingModePar.Dim100PercCorrFullPower) { chart1.Series[1].Points.AddXY(10, 100); }
                        // Without clamping, for example min 30 with DimPercMinTh 20, this point is
                        // skipped and the diagonal runs straight to (70,30), which the next line
                        // adds.
                        if (p_min) { chart1.Series[1].Points.AddXY(100 - min * 1, min); }
                        chart1.Series[1].Points.AddXY(100 - dimOffPercTh, min);
                        // This repeats the x of the previous point, so the line drops vertically
                        // from the threshold level to Pmin, which is 0 here.
                        chart1.Series[1].Points.AddXY(100 - dimOffPercTh, Pmin);
                        // The curve stays at Pmin up to x 98, where the tail chosen below begins.
                        chart1.Series[1].Points.AddXY(98, Pmin);
                        // With DimOpenPowerOff set, the tail stays at Pmin up to x 100. Otherwise
                        // the curve jumps back to full power at x 98 and runs flat to 100.
                        if (DimmingModePar.DimOpenPowerOff)
                        {
                            chart1.Series[1].Points.AddXY(100, Pmin);//调光关闭时的灯头功率
                        }
                        else
                        {
                            chart1.Series[1].Points.AddXY(98, 100);
                            chart1.Series[1].Points.AddXY(100, 100);
                        }
                        chart1.Series[1].Color = Color.DarkOrange;
                        // Series[0] repeats the same shape from max and dimOnPercTh, so with the
                        // same flags the two curves differ only in the height of the floor and
                        // where they drop.
                        chart1.Series[0].Points.AddXY(0, 100);
                        if (!DimmingModePar.Dim100PercCorrFullPower) { chart1.Series[0].Points.AddXY(10, 100); }
                        if (p_max) { chart1.Series[0].Points.AddXY(100 - max * 1, max); }
                        chart1.Series[0].Points.AddXY(100 - dimOnPercTh, max);
                        chart1.Series[0].Points.AddXY(100 - dimOnPercTh, Pmin);
                        chart1.Series[0].Points.AddXY(98, Pmin);
                        if (DimmingModePar.DimOpenPowerOff)
                        {
                            chart1.Series[0].Points.AddXY(100, Pmin);
                        }
                        else //调光关闭时的灯头功率
                        {
                            chart1.Series[0].Points.AddXY(98, 100);
                            chart1.Series[0].Points.AddXY(100, 100);
                        }
                        chart1.Series[0].Color = Color.Blue;
                    }
                    else
                    {
                        chart1.Series[1].Points.AddXY(0, 100);
                        if (!DimmingModePar.Dim100PercCorrFullPower) { chart1.Series[1].Points.AddXY(10, 100); }
                        // A nonzero Pmin ends the diagonal at (100 - Pmin, Pmin) with no drop:
                        // Pmin 25 gives (75,25), then a flat run to (98,25).
                        chart1.Series[1].Points.AddXY(100 - Pmin * 1, Pmin);
                        chart1.Series[1].Points.AddXY(98, Pmin);
                        if (DimmingModePar.DimOpenPowerOff)
                        {
                            chart1.Series[1].Points.AddXY(100, Pmin);//调光关闭时的灯头功率
                        }
                        else
                        {
                            chart1.Series[1].Points.AddXY(98, 100);
                            chart1.Series[1].Points.AddXY(100, 100);
                        }
                        chart1.Series[1].Color = Color.DarkOrange;
                    }
                }
                else if (FrmMain.sfWaySelected)
                {
                    // This is the same construction as the main-way branch, but it reads the Sf
                    // copies of the full-power and power-off flags.
                    if (Pmin == 0)
                    {
                        bool p_min = false;
                        bool p_max = false;
                        if (min < DimPercMinTh)
                        {
                            min = DimPercMinTh;
                            p_min = true;
                        }
                        if (max < DimPercMinTh)
                        {
                            max = DimPercMinTh;
                            p_max = true;
                        }
                        chart1.Series[1].Points.AddXY(0, 100);
                        if (!DimmingModePar.Dim100PercCorrFullPowerSf) { chart1.Series[1].Points.AddXY(10, 100); }
                        if (p_min) { chart1.Series[1].Points.AddXY(100 - min * 1, min); }
                        chart1.Series[1].Points.AddXY(100 - dimOffPercTh, min);
                        chart1.Series[1].Points.AddXY(100 - dimOffPercTh, Pmin);
                        chart1.Series[1].Points.AddXY(98, Pmin);
                        if (DimmingModePar.DimOpenPowerOffSf)
                        {
                            chart1.Series[1].Points.AddXY(100, Pmin);//调光关闭时的灯头功率
                        }
                        else
                        {
                            chart1.Series[1].Points.AddXY(98, 100);
                            chart1.Series[1].Points.AddXY(100, 100);
                        }
                        chart1.Series[1].Color = Color.DarkOrange;
                        chart1.Series[0].Points.AddXY(0, 100);
                        if (!DimmingModePar.Dim100PercCorrFullPowerSf) { chart1.Series[0].Points.AddXY(10, 100); }
                        if (p_max) { chart1.Series[0].Points.AddXY(100 - max * 1, max); }
                        chart1.Series[0].Points.AddXY(100 - dimOnPercTh, max);
                        chart1.Series[0].Points.AddXY(100 - dimOnPercTh, Pmin);
                        chart1.Series[0].Points.AddXY(98, Pmin);
                        if (DimmingModePar.DimOpenPowerOffSf)
                        {
                            chart1.Series[0].Points.AddXY(100, Pmin);
                        }
                        else //调光关闭时的灯头功率
                        {
                            chart1.Series[0].Points.AddXY(98, 100);
                            chart1.Series[0].Points.AddXY(100, 100);
                        }
                        chart1.Series[0].Color = Color.Blue;
                    }
                    else
                    {
                        chart1.Series[1].Points.AddXY(0, 100);
                        if (!DimmingModePar.Dim100PercCorrFullPowerSf) { chart1.Series[1].Points.AddXY(10, 100); }
                        chart1.Series[1].Points.AddXY(100 - Pmin * 1, Pmin);
                        chart1.Series[1].Points.AddXY(98, Pmin);
                        if (DimmingModePar.DimOpenPowerOffSf)
                        {
                            chart1.Series[1].Points.AddXY(100, Pmin);//调光关闭时的灯头功率
                        }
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
                    // This is the same construction again, reading the Sc copies of the flags.
                    if (Pmin == 0)
                    {
                        bool p_min = false;
                        bool p_max = false;
                        if (min < DimPercMinTh)
                        {
                            min = DimPercMinTh;
                            p_min = true;
                        }
                        if (max < DimPercMinTh)
                        {
                            max = DimPercMinTh;
                            p_max = true;
                        }
                        chart1.Series[1].Points.AddXY(0, 100);
                        if (!DimmingModePar.Dim100PercCorrFullPowerSc) { chart1.Series[1].Points.AddXY(10, 100); }
                        if (p_min) { chart1.Series[1].Points.AddXY(100 - min * 1, min); }
                        chart1.Series[1].Points.AddXY(100 - dimOffPercTh, min);
                        chart1.Series[1].Points.AddXY(100 - dimOffPercTh, Pmin);
                        chart1.Series[1].Points.AddXY(98, Pmin);
                        if (DimmingModePar.DimOpenPowerOffSc)
                        {
                            chart1.Series[1].Points.AddXY(100, Pmin);//调光关闭时的灯头功率
                        }
                        else
                        {
                            chart1.Series[1].Points.AddXY(98, 100);
                            chart1.Series[1].Points.AddXY(100, 100);
                        }
                        chart1.Series[1].Color = Color.DarkOrange;
                        chart1.Series[0].Points.AddXY(0, 100);
                        if (!DimmingModePar.Dim100PercCorrFullPowerSc) { chart1.Series[0].Points.AddXY(10, 100); }
                        if (p_max) { chart1.Series[0].Points.AddXY(100 - max * 1, max); }
                        chart1.Series[0].Points.AddXY(100 - dimOnPercTh, max);
                        chart1.Series[0].Points.AddXY(100 - dimOnPercTh, Pmin);
                        chart1.Series[0].Points.AddXY(98, Pmin);
                        if (DimmingModePar.DimOpenPowerOffSc)
                        {
                            chart1.Series[0].Points.AddXY(100, Pmin);
                        }
                        else //调光关闭时的灯头功率
                        {
                            chart1.Series[0].Points.AddXY(98, 100);
                            chart1.Series[0].Points.AddXY(100, 100);
                        }
                        chart1.Series[0].Color = Color.Blue;
                    }
                    else
                    {
                        chart1.Series[1].Points.AddXY(0, 100);
                        if (!DimmingModePar.Dim100PercCorrFullPowerSc) { chart1.Series[1].Points.AddXY(10, 100); }
                        chart1.Series[1].Points.AddXY(100 - Pmin * 1, Pmin);
                        chart1.Series[1].Points.AddXY(98, Pmin);
                        if (DimmingModePar.DimOpenPowerOffSc)
                        {
                            chart1.Series[1].Points.AddXY(100, Pmin);//调光关闭时的灯头功率
                        }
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
                // Outside UI mode 1, the curve always uses the main-way flags, whatever way is
                // selected.
                if (Pmin == 0)
                {
                    bool p_min = false;
                    bool p_max = false;
                    if (min < DimPercMinTh)
                    {
                        min = DimPercMinTh;
                        p_min = true;
                    }
                    if (max < DimPercMinTh)
                    {
                        max = DimPercMinTh;
                        p_max = true;
                    }

                    chart1.Series[1].Points.AddXY(0, 100);
                    if (!DimmingModePar.Dim100PercCorrFullPower) { chart1.Series[1].Points.AddXY(10, 100); }
                    if (p_min) { chart1.Series[1].Points.AddXY(100 - min * 1, min); }
                    chart1.Series[1].Points.AddXY(100 - dimOffPercTh, min);
                    chart1.Series[1].Points.AddXY(100 - dimOffPercTh, Pmin);
                    chart1.Series[1].Points.AddXY(98, Pmin);
                    if (DimmingModePar.DimOpenPowerOff)
                    {
                        chart1.Series[1].Points.AddXY(100, Pmin);//调光关闭时的灯头功率
                    }
                    else
                    {
                        chart1.Series[1].Points.AddXY(98, 100);
                        chart1.Series[1].Points.AddXY(100, 100);
                    }
                    chart1.Series[1].Color = Color.DarkOrange;
                    chart1.Series[0].Points.AddXY(0, 100);
                    if (!DimmingModePar.Dim100PercCorrFullPower) { chart1.Series[0].Points.AddXY(10, 100); }
                    if (p_max) { chart1.Series[0].Points.AddXY(100 - max * 1, max); }
                    chart1.Series[0].Points.AddXY(100 - dimOnPercTh, max);
                    chart1.Series[0].Points.AddXY(100 - dimOnPercTh, Pmin);
                    chart1.Series[0].Points.AddXY(98, Pmin);
                    if (DimmingModePar.DimOpenPowerOff)
                    {
                        chart1.Series[0].Points.AddXY(100, Pmin);
                    }
                    else //调光关闭时的灯头功率
                    {
                        chart1.Series[0].Points.AddXY(98, 100);
                        chart1.Series[0].Points.AddXY(100, 100);
                    }
                    chart1.Series[0].Color = Color.Blue;
                }
                else
                {
                    chart1.Series[1].Points.AddXY(0, 100);
                    if (!DimmingModePar.Dim100PercCorrFullPower) { chart1.Series[1].Points.AddXY(10, 100); }
                    chart1.Series[1].Points.AddXY(100 - Pmin * 1, Pmin);
                    chart1.Series[1].Points.AddXY(98, Pmin);
                    if (DimmingModePar.DimOpenPowerOff)
                    {
                        chart1.Series[1].Points.AddXY(100, Pmin);//调光关闭时的灯头功率
                    }
                    else
                    {
                        chart1.Series[1].Points.AddXY(98, 100);
                        chart1.Series[1].Points.AddXY(100, 100);
                    }
                    chart1.Series[1].Color = Color.DarkOrange;
                }
            }
        }
        #endregion

        private void grbSetMode_Enter(object sender, EventArgs e)
        {

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void skinCheckBox4_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chart1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each threshold text change only redraws through UpdateChart; no value is read or stored
        /// in these handlers.
        /// </summary>
        private void txtDimPwmMinTh_TextChanged(object sender, EventArgs e)
        {
            UpdateChart();
        }

        /// <summary>
        /// Sleep can be chosen only while dim-off is checked. Unchecking dim-off also unchecks
        /// sleep, so a disabled sleep box is not left checked by this path.
        /// </summary>
        private void chbDimOffEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (chbDimOffEnable.Checked)
            {
                chbDimSleepEnable.Enabled = true;
            }
            else
            {
                chbDimSleepEnable.Enabled = false;
                chbDimSleepEnable.CheckState = CheckState.Unchecked;
            }
            UpdateChart();
        }

        private void txtDimOffPwmTh_TextChanged(object sender, EventArgs e)
        {
            UpdateChart();
        }

        private void txtDimOnPwmTh_TextChanged(object sender, EventArgs e)
        {
            UpdateChart();
        }

        /// <summary>
        /// The check state is stored in the DIM_OFF_VALID field of the active way, or the main
        /// field outside UI mode 1, before DimOffValidCtrl runs. Unlike the other check handlers,
        /// this one does not call UpdateChart itself.
        /// </summary>
        private void chbDIM_OFF_VALID_CheckedChanged(object sender, EventArgs e)
        {
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                if (FrmMain.mainWaySelected)
                {
                    DimmingModePar.DIM_OFF_VALID = chbDIM_OFF_VALID.Checked;
                }
                else if (FrmMain.sfWaySelected)
                {
                    DimmingModePar.DIM_OFF_VALID_Sf = chbDIM_OFF_VALID.Checked;
                }
                else if (FrmMain.scWaySelected)
                {
                    DimmingModePar.DIM_OFF_VALID_Sc = chbDIM_OFF_VALID.Checked;
                }
            }
            else
            {
                DimmingModePar.DIM_OFF_VALID = chbDIM_OFF_VALID.Checked;
            }
            DimOffValidCtrl();
        }

        private void txtDimOffTh(object sender, EventArgs e)
        {
            UpdateChart();
        }

        private void txtDimOnTh(object sender, EventArgs e)
        {
            UpdateChart();
        }

        private void txtDimOffPercTh_TextChanged(object sender, EventArgs e)
        {
            UpdateChart();
        }

        private void txtDimOnPercTh_TextChanged(object sender, EventArgs e)
        {
            UpdateChart();
        }

        private void ParameterSetting_Enter(object sender, EventArgs e)
        {

        }

        private void skFadeInOut_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// skDimOpenPowerOff and skiMaximumpower act as opposites: checking one unchecks the other.
        /// Both handlers store skDimOpenPowerOff.Checked, so the flag written is the same whichever
        /// box the user clicked.
        /// </summary>
        private void skDimOpenPowerOff_CheckedChanged(object sender, EventArgs e)
        {
            // If assigning the partner raises its CheckedChanged, that handler sets this box to
            // the value it already has and stores the same flag, so the exchange ends after one
            // round.
            if (skDimOpenPowerOff.Checked)
            {
                skiMaximumpower.Checked = false;
            }
            else
            {
                skiMaximumpower.Checked = true;
            }

            // The flag goes to the main, Sf or Sc field so that drawPWMNegativeDimCurve reads it
            // from the same set when UpdateChart redraws.
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                if (FrmMain.mainWaySelected)
                {
                    DimmingModePar.DimOpenPowerOff = skDimOpenPowerOff.Checked;
                }
                else if (FrmMain.sfWaySelected)
                {
                    DimmingModePar.DimOpenPowerOffSf = skDimOpenPowerOff.Checked;
                }
                else if (FrmMain.scWaySelected)
                {
                    DimmingModePar.DimOpenPowerOffSc = skDimOpenPowerOff.Checked;
                }
            }
            else
            {
                DimmingModePar.DimOpenPowerOff = skDimOpenPowerOff.Checked;
            }
            UpdateChart();

        }


        /// <summary>
        /// This mirrors skDimOpenPowerOff_CheckedChanged. It stores skDimOpenPowerOff.Checked, the
        /// opposite of this box, so checking maximum power writes false and the curve tail jumps
        /// back to 100 at x 98.
        /// </summary>
        private void skiMaximumpower_CheckedChanged(object sender, EventArgs e)
        {
            if (skiMaximumpower.Checked)
            {
                skDimOpenPowerOff.Checked = false;
            }
            else
            {
                skDimOpenPowerOff.Checked = true;
            }

            if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                if (FrmMain.mainWaySelected)
                {
                    DimmingModePar.DimOpenPowerOff = skDimOpenPowerOff.Checked;
                }
                else if (FrmMain.sfWaySelected)
                {
                    DimmingModePar.DimOpenPowerOffSf = skDimOpenPowerOff.Checked;
                }
                else if (FrmMain.scWaySelected)
                {
                    DimmingModePar.DimOpenPowerOffSc = skDimOpenPowerOff.Checked;
                }
            }
            else
            {
                DimmingModePar.DimOpenPowerOff = skDimOpenPowerOff.Checked;
            }
            UpdateChart();
        }

        /// <summary>
        /// These two boxes form an opposite pair for the full-power point. Dim100PercCorrFullPower
        /// true leaves out the (10,100) point, so the slope starts at x 0; false, with the 90% box
        /// checked, keeps full power flat up to x 10.
        /// </summary>
        private void skDim100PercCorrFullPower_CheckedChanged(object sender, EventArgs e)
        {
            if (skDim100PercCorrFullPower.Checked)
            {
                skDim90PercCorrFullPower.Checked = false;
            }
            else
            {
                skDim90PercCorrFullPower.Checked = true;
            }

            if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                if (FrmMain.mainWaySelected)
                {
                    DimmingModePar.Dim100PercCorrFullPower = skDim100PercCorrFullPower.Checked;
                }
                else if (FrmMain.sfWaySelected)
                {
                    DimmingModePar.Dim100PercCorrFullPowerSf = skDim100PercCorrFullPower.Checked;
                }
                else if (FrmMain.scWaySelected)
                {
                    DimmingModePar.Dim100PercCorrFullPowerSc = skDim100PercCorrFullPower.Checked;
                }
            }
            else
            {
                DimmingModePar.Dim100PercCorrFullPower = skDim100PercCorrFullPower.Checked;
            }
            UpdateChart();
        }

        /// <summary>
        /// This stores the 100% box's state, not this box's, so checking 90% writes false to
        /// Dim100PercCorrFullPower for the active way.
        /// </summary>
        private void skDim90PercCorrFullPower_CheckedChanged(object sender, EventArgs e)
        {
            if (skDim90PercCorrFullPower.Checked)
            {
                skDim100PercCorrFullPower.Checked = false;
            }
            else
            {
                skDim100PercCorrFullPower.Checked = true;
            }

            if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                if (FrmMain.mainWaySelected)
                {
                    DimmingModePar.Dim100PercCorrFullPower = skDim100PercCorrFullPower.Checked;
                }
                else if (FrmMain.sfWaySelected)
                {
                    DimmingModePar.Dim100PercCorrFullPowerSf = skDim100PercCorrFullPower.Checked;
                }
                else if (FrmMain.scWaySelected)
                {
                    DimmingModePar.Dim100PercCorrFullPowerSc = skDim100PercCorrFullPower.Checked;
                }
            }
            else
            {
                DimmingModePar.Dim100PercCorrFullPower = skDim100PercCorrFullPower.Checked;
            }

            // The redraw comes after the store, because the curve reads the flag from
            // DimmingModePar rather than from the check boxes.
            UpdateChart();
        }

        private void negativeLogicCtrl_TextChanged(object sender, EventArgs e)
        {

        }

        private void radioButton4_VisibleChanged(object sender, EventArgs e)
        {

        }
    }
}
