/*
 * Handles the controls of a settings form and pushes some of their values into static
 * DimmingModePar fields or straight to a driver. Several pairs of check boxes are kept opposite,
 * with each handler writing the inverse of its own box into its partner. The tinting logic and
 * voltage-range choices are stored in a field picked by FrmMain's way flags when
 * FrmStartInterface.productModeUiInterfaceSelect is 1, and each such change ends by redrawing the
 * tinting chart through UpdateChartTinting. The percentage buttons scale a number by 40, pack it
 * into two tagged bytes and send it through FrmMain.Aok.Write2byteToDriverRam. The numeric text
 * boxes accept only digits and separators, and an empty box is reset to "0" when focus leaves it.
 */
using Sunny.UI;
using ProgramTool.Models.Pars;
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ProgramTool.Forms
{
    public partial class FrmDimmingModeSettings : System.Windows.Forms.Form
    {
        /// <summary>
        /// This handler and the other empty ones below do nothing when their event is raised.
        /// </summary>
        private void txtOUT_CUR_PWM_MIN_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Assigning the partner raises the partner's handler, which writes back the inverse of the
        /// inverse, the value this box already holds; the chain stops there as long as the control
        /// raises CheckedChanged only on a real change. So the two boxes of a pair end in opposite
        /// states.
        /// </summary>
        private void skInternalNegativeLogicEn_CheckedChanged(object sender, EventArgs e)
        {
            skInternalPositiveLogicEn.Checked = !skInternalNegativeLogicEn.Checked;
        }

        private void skInternalPositiveLogicEn_CheckedChanged(object sender, EventArgs e)
        {
            skInternalNegativeLogicEn.Checked = !skInternalPositiveLogicEn.Checked;
        }

        /// <summary>
        /// The same pairing is used for each pair down to skDIM_CURSCR; these pairs change only
        /// what the form shows and store nothing in DimmingModePar.
        /// </summary>
        private void skACLevelNegative_CheckedChanged(object sender, EventArgs e)
        {
            skAC_STATE_4_POWERDOWN.Checked = !skACLevelNegative.Checked;
        }

        private void skAC_STATE_4_POWERDOWN_CheckedChanged(object sender, EventArgs e)
        {
            skACLevelNegative.Checked = !skAC_STATE_4_POWERDOWN.Checked;
        }

        private void skCcoVcoLevelNegative_CheckedChanged(object sender, EventArgs e)
        {
            skPWM_STATE_4_DIMOFF.Checked = !skCcoVcoLevelNegative.Checked;
        }

        private void skPWM_STATE_4_DIMOFF_CheckedChanged(object sender, EventArgs e)
        {
            skCcoVcoLevelNegative.Checked = !skPWM_STATE_4_DIMOFF.Checked;
        }

        private void skOcoLevelNegative_CheckedChanged(object sender, EventArgs e)
        {
            skOUT_STATE_4_DIMOFF.Checked = !skOcoLevelNegative.Checked;
        }

        private void skOUT_STATE_4_DIMOFF_CheckedChanged(object sender, EventArgs e)
        {
            skOcoLevelNegative.Checked = !skOUT_STATE_4_DIMOFF.Checked;
        }

        private void sk100uAcc_disable_CheckedChanged(object sender, EventArgs e)
        {
            skDIM_CURSCR.Checked = !sk100uAcc_disable.Checked;
        }

        private void skDIM_CURSCR_CheckedChanged(object sender, EventArgs e)
        {
            sk100uAcc_disable.Checked = !skDIM_CURSCR.Checked;
        }

        private void skTintingTemperatureValid_CheckedChanged(object sender, EventArgs e)
        {
            // The chart's visibility and colour follow the check box, and the chart is redrawn after
            // either change.
            grTintingTemperatureSet.Visible = skTintingTemperatureValid.Checked; //如果此控件处于活动状态，则为 true；否则为 false。 false功能隐藏
            // Visible reads back false while the form or any parent is hidden, so the box's own
            // state is tested instead, which also holds for a change raised before the form is shown.
            if (skTintingTemperatureValid.Checked)
            {
                chartTinting.BackColor = System.Drawing.Color.SkyBlue;
                chartTinting.Visible = true;  //功能控件启用时，折线图有显示
            }
            else
            {
                chartTinting.BackColor = System.Drawing.Color.Silver;
                chartTinting.Visible = false; //功能控件关闭时，折线图隐藏
            }
            // This runs in both branches, so the chart is refreshed even when it has just been
            // hidden.
            UpdateChartTinting();

        }
        /// <summary>
        /// When productModeUiInterfaceSelect is 1, the flags are tested in the order
        /// mainWaySelected, sfWaySelected, scWaySelected, and the first true one picks the field;
        /// if none is true nothing is stored but the chart is still redrawn. In any other mode the
        /// main field TintingLogiNegative is used.
        /// </summary>
        private void skTintingLogiNegative_CheckedChanged(object sender, EventArgs e)
        {
            // Setting the partner first runs skTintingLogiPositive_CheckedChanged, which stores
            // the same flag and redraws the chart before this handler goes on, so one click stores
            // and redraws twice.
            skTintingLogiPositive.Checked = !skTintingLogiNegative.Checked;
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)//只为闪电(C9)做
            {
                if (FrmMain.mainWaySelected)
                {
                    DimmingModePar.TintingLogiNegative = skTintingLogiNegative.Checked;
                }
                else if (FrmMain.sfWaySelected)
                {
                    DimmingModePar.TintingLogiNegativeSf = skTintingLogiNegative.Checked;
                }
                else if (FrmMain.scWaySelected)
                {
                    DimmingModePar.TintingLogiNegativeSc = skTintingLogiNegative.Checked;
                }
            }
            else
            {
                DimmingModePar.TintingLogiNegative = skTintingLogiNegative.Checked;
            }

            UpdateChartTinting();
        }

        /// <summary>
        /// The stored flag always means negative logic, so this handler stores the inverse of its
        /// own box, which matches what skTintingLogiNegative_CheckedChanged writes for the same
        /// state.
        /// </summary>
        private void skTintingLogiPositive_CheckedChanged(object sender, EventArgs e)
        {
            skTintingLogiNegative.Checked = !skTintingLogiPositive.Checked;

            if (FrmStartInterface.productModeUiInterfaceSelect == 1)//只为闪电(C9)做
            {
                if (FrmMain.mainWaySelected)
                {
                    DimmingModePar.TintingLogiNegative = !skTintingLogiPositive.Checked;
                }
                else if (FrmMain.sfWaySelected)
                {
                    DimmingModePar.TintingLogiNegativeSf = !skTintingLogiPositive.Checked;
                }
                else if (FrmMain.scWaySelected)
                {
                    DimmingModePar.TintingLogiNegativeSc = !skTintingLogiPositive.Checked;
                }
            }
            else
            {
                DimmingModePar.TintingLogiNegative = !skTintingLogiPositive.Checked;
            }

            UpdateChartTinting();
        }

        /// <summary>
        /// Radio buttons that share a container raise CheckedChanged both on the button being
        /// cleared and on the one being set. Each handler therefore stores only its own state, and
        /// moving between two options writes both flags and redraws the chart twice.
        /// </summary>
        private void radiTinting0_10V_CheckedChanged(object sender, EventArgs e)
        {
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)//只为闪电(C9)做
            {
                if (FrmMain.mainWaySelected)
                {
                    DimmingModePar.Tinting0_10V = radiTinting0_10V.Checked;
                }
                else if (FrmMain.sfWaySelected)
                {
                    DimmingModePar.Tinting0_10V_Sf = radiTinting0_10V.Checked;
                }
                else if (FrmMain.scWaySelected)
                {
                    DimmingModePar.Tinting0_10V_Sc = radiTinting0_10V.Checked;
                }
            }
            else
            {
                DimmingModePar.Tinting0_10V = radiTinting0_10V.Checked;
            }

            UpdateChartTinting();
        }

        /// <summary>
        /// Routing by mode and way flag works as in radiTinting0_10V_CheckedChanged; here the 0-5 V
        /// flags are set.
        /// </summary>
        private void radiTinting0_5V_CheckedChanged(object sender, EventArgs e)
        {
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)//只为闪电(C9)做
            {
                if (FrmMain.mainWaySelected)
                {
                    DimmingModePar.Tinting0_5V = radiTinting0_5V.Checked;
                }
                else if (FrmMain.sfWaySelected)
                {
                    DimmingModePar.Tinting0_5V_Sf = radiTinting0_5V.Checked;
                }
                else if (FrmMain.scWaySelected)
                {
                    DimmingModePar.Tinting0_5V_Sc = radiTinting0_5V.Checked;
                }
            }
            else
            {
                DimmingModePar.Tinting0_5V = radiTinting0_5V.Checked;
            }

            UpdateChartTinting();
        }

        /// <summary>
        /// The 3-in-1 flags are routed the same way; with mode 1 and no way flag set, the chart is
        /// redrawn without storing anything.
        /// </summary>
        private void radiTinting3in1_CheckedChanged(object sender, EventArgs e)
        {
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)//只为闪电(C9)做
            {
                if (FrmMain.mainWaySelected)
                {
                    DimmingModePar.Tinting3in1 = radiTinting3in1.Checked;
                }
                else if (FrmMain.sfWaySelected)
                {
                    DimmingModePar.Tinting3in1Sf = radiTinting3in1.Checked;
                }
                else if (FrmMain.scWaySelected)
                {
                    DimmingModePar.Tinting3in1Sc = radiTinting3in1.Checked;
                }
            }
            else
            {
                DimmingModePar.Tinting3in1 = radiTinting3in1.Checked;
            }

            UpdateChartTinting();
        }

        private void groupBox4_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The number in the button's caption is sent to the driver as a two-byte value;
        /// buttonMinPerc, button0perc and buttonMaxPerc use the same encoding and routing.
        /// </summary>
        private void buttonMidPerc_Click(object sender, EventArgs e)
        {
            // All non-digit characters are stripped before parsing, so "50%" gives 50, digits from
            // separate groups are joined ("10-20" gives 1020), and a caption with no digits makes
            // int.Parse throw FormatException.
            int buttonIndex = int.Parse(Regex.Replace(buttonMidPerc.Text, "[^0-9]+", "")); //取得按键后的数字
            // The value times 40 is packed as 12 bits: bits 8-11 go in the low nibble of the first
            // byte with 0x40 set above them, and bits 0-7 form the second byte. For 50, 2000 =
            // 0x7D0 gives {0x47, 0xD0}. Results of 4096 or more lose their upper bits, so whole
            // numbers up to 102 (4080) fit.
            byte[] data = new byte[] { (byte)((buttonIndex * 40 >> 8 & 0x0F) | 0x40), (byte)(buttonIndex * 40) };
            // The address follows the way flags as the tinting handlers do: 2 for the main way and
            // for every other mode, 258 for sf and 514 for sc, each 256 apart. With mode 1 and no
            // flag set, nothing is written.
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)//只为闪电(C9)做
            {
                if (FrmMain.mainWaySelected)
                {
                    FrmMain.Aok.Write2byteToDriverRam(2, data);
                }
                else if (FrmMain.sfWaySelected)
                {
                    FrmMain.Aok.Write2byteToDriverRam(258, data);
                }
                else if (FrmMain.scWaySelected)
                {
                    FrmMain.Aok.Write2byteToDriverRam(514, data);
                }
            }
            else
            {
                FrmMain.Aok.Write2byteToDriverRam(2, data);
            }
        }

        private void buttonMinPerc_Click(object sender, EventArgs e)
        {
            // Here the number comes from this button's own caption, so changing that caption
            // changes what is sent.
            int buttonIndex = int.Parse(Regex.Replace(buttonMinPerc.Text, "[^0-9]+", "")); //取得按键后的数字
            byte[] data = new byte[] { (byte)((buttonIndex * 40 >> 8 & 0x0F) | 0x40), (byte)(buttonIndex * 40) };

            if (FrmStartInterface.productModeUiInterfaceSelect == 1)//只为闪电(C9)做
            {
                if (FrmMain.mainWaySelected)
                {
                    FrmMain.Aok.Write2byteToDriverRam(2, data);
                }
                else if (FrmMain.sfWaySelected)
                {
                    FrmMain.Aok.Write2byteToDriverRam(258, data);
                }
                else if (FrmMain.scWaySelected)
                {
                    FrmMain.Aok.Write2byteToDriverRam(514, data);
                }
            }
            else
            {
                FrmMain.Aok.Write2byteToDriverRam(2, data);
            }
        }

        private void button0perc_Click(object sender, EventArgs e)
        {
            // A caption reading 0 gives 0 * 40 = 0, sent as {0x40, 0x00}.
            int buttonIndex = int.Parse(Regex.Replace(button0perc.Text, "[^0-9]+", "")); //取得按键后的数字
            byte[] data = new byte[] { (byte)((buttonIndex * 40 >> 8 & 0x0F) | 0x40), (byte)(buttonIndex * 40) };

            if (FrmStartInterface.productModeUiInterfaceSelect == 1)//只为闪电(C9)做
            {
                if (FrmMain.mainWaySelected)
                {
                    FrmMain.Aok.Write2byteToDriverRam(2, data);
                }
                else if (FrmMain.sfWaySelected)
                {
                    FrmMain.Aok.Write2byteToDriverRam(258, data);
                }
                else if (FrmMain.scWaySelected)
                {
                    FrmMain.Aok.Write2byteToDriverRam(514, data);
                }
            }
            else
            {
                FrmMain.Aok.Write2byteToDriverRam(2, data);
            }
        }

        private void buttonMaxPerc_Click(object sender, EventArgs e)
        {
            // A caption of 100 gives 4000 = 0xFA0, sent as {0x4F, 0xA0}.
            int buttonIndex = int.Parse(Regex.Replace(buttonMaxPerc.Text, "[^0-9]+", "")); //取得按键后的数字
            byte[] data = new byte[] { (byte)((buttonIndex * 40 >> 8 & 0x0F) | 0x40), (byte)(buttonIndex * 40) };

            if (FrmStartInterface.productModeUiInterfaceSelect == 1)//只为闪电(C9)做
            {
                if (FrmMain.mainWaySelected)
                {
                    FrmMain.Aok.Write2byteToDriverRam(2, data);
                }
                else if (FrmMain.sfWaySelected)
                {
                    FrmMain.Aok.Write2byteToDriverRam(258, data);
                }
                else if (FrmMain.scWaySelected)
                {
                    FrmMain.Aok.Write2byteToDriverRam(514, data);
                }
            }
            else
            {
                FrmMain.Aok.Write2byteToDriverRam(2, data);
            }
        }

        private void buttonSelfDefine_Click(object sender, EventArgs e)
        {
            // Parsing takes '.' or ',' as the decimal point, and the cast truncates toward zero. For
            // example, "12.5" gives 500 = 0x1F4, sent as {0x41, 0xF4}. Text that is not a number
            // sends nothing. The same 12-bit wrap as the preset buttons applies.
            float selfValue;
            if (!float.TryParse(txtSelfDefine.Text.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out selfValue))
            {
                return;
            }
            // The factor 40 is applied before the cast, so fractions matter: 0.025 gives 1, while
            // 0.02 gives 0.8, which truncates to 0.
            int buttonIndex = (int)(selfValue * 40); //取得控件的数字
            // Because the scaling has already been done, the byte expressions here shift
            // buttonIndex directly, without the "* 40" used by the preset buttons.
            byte[] data = new byte[] { (byte)((buttonIndex >> 8 & 0x0F) | 0x40), (byte)(buttonIndex) };

            if (FrmStartInterface.productModeUiInterfaceSelect == 1)//只为闪电(C9)做
            {
                if (FrmMain.mainWaySelected)
                {
                    FrmMain.Aok.Write2byteToDriverRam(2, data);
                }
                else if (FrmMain.sfWaySelected)
                {
                    FrmMain.Aok.Write2byteToDriverRam(258, data);
                }
                else if (FrmMain.scWaySelected)
                {
                    FrmMain.Aok.Write2byteToDriverRam(514, data);
                }
            }
            else
            {
                FrmMain.Aok.Write2byteToDriverRam(2, data);
            }
        }

        /// <summary>
        /// If the control toggles Checked before raising Click, a click that clears this box is
        /// undone here, so a user click leaves it checked. skiMaximumpower,
        /// skDim100PercCorrFullPower and skDim90PercCorrFullPower are held the same way.
        /// </summary>
        private void skDimOpenPowerOff_Click(object sender, EventArgs e)
        {
            if (!skDimOpenPowerOff.Checked)
            {
                skDimOpenPowerOff.Checked = true;
            }
        }

        private void skiMaximumpower_Click(object sender, EventArgs e)
        {
            if (!skiMaximumpower.Checked)
            {
                skiMaximumpower.Checked = true;
            }
        }

        private void skDim100PercCorrFullPower_Click(object sender, EventArgs e)
        {
            if (!skDim100PercCorrFullPower.Checked)
            {
                skDim100PercCorrFullPower.Checked = true;
            }
        }

        private void skDim90PercCorrFullPower_Click(object sender, EventArgs e)
        {
            if (!skDim90PercCorrFullPower.Checked)
            {
                skDim90PercCorrFullPower.Checked = true;
            }
        }

        private void labDimSignal98_Click(object sender, EventArgs e)
        {

        }

        private void MinDimPerc_Click(object sender, EventArgs e)
        {

        }

        private void ReferenceThreshold_Click(object sender, EventArgs e)
        {

        }

        private void uiTextThreshold_TextChanged(object sender, EventArgs e)
        {

        }

        private void skinCheckBox10_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chbDimSleepEnable_CheckedChanged(object sender, EventArgs e)
        {

        }

        // 添加内控需求 20240209
        private void txtInputLimit_FrmDimmingModeSettings_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters, digits, '.' and ',' pass, and any other key is marked handled so
            // the box never receives it. ',' is allowed because buttonSelfDefine_Click turns it
            // into '.' before parsing.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != ',' && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        private void txtInputLimit_FrmDimmingModeSettings_Leave(object sender, EventArgs e)
        {
            // The cast means this handler may only be attached to UITextBox controls; any other
            // sender throws InvalidCastException.
            UITextBox txtControl = (UITextBox)sender;

            // A box left empty or holding only spaces gets "0", so later parsing of these boxes
            // does not meet empty text.
            if (string.IsNullOrWhiteSpace(txtControl.Text.Trim()))
            {
                txtControl.Text = "0";
            }
        }

        /// <summary>
        /// The flag is stored in DaliInPutValid in every mode and, unlike the tinting settings, is
        /// not split by way.
        /// </summary>
        private void skDaliInPutValid_CheckedChanged(object sender, EventArgs e)
        {
            // In mode 1 the box shows or hides the DALIParameterSetting area. In other modes it
            // enables or disables the four AC input voltage and power boxes instead.
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)//只为闪电(C9)做
            {
                DimmingModePar.DaliInPutValid = skDaliInPutValid.Checked; 
                DALIParameterSetting.Visible = skDaliInPutValid.Checked; 
            }
            else
            {
                DimmingModePar.DaliInPutValid = skDaliInPutValid.Checked;
                txtMin_AC_input_voltage.Enabled = skDaliInPutValid.Checked;
                txtMax_AC_input_voltage.Enabled= skDaliInPutValid.Checked;
                txtMin_AC_input_power.Enabled = skDaliInPutValid.Checked;
                txtMax_AC_input_power.Enabled= skDaliInPutValid.Checked;
            }

        }
    }
}
