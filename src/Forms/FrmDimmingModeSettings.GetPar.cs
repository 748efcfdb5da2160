/*
 * Reads the dimming settings form's controls back into a DimmingModePar object, converting the
 * typed numbers into stored units and raising each one to its lower limit. GetPar stores the
 * object it is given in the form's DimmingModePar member and calls GetDimMode to set mode and
 * logic codes from the radio buttons. It then fills one of three parallel field sets: the plain
 * fields, or those ending in Sf or Sc. The set is chosen by
 * FrmStartInterface.productModeUiInterfaceSelect and the FrmMain way flags, and GetPar also writes
 * a starting power into common. ParameterSetting_TextChanged checks four entry boxes against their
 * limit boxes, colours them, shows a status message through FrmMain.Aok, copies one switch into
 * DimmingModePar and redraws the chart.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ProgramTool.Models.Pars;
using Sunny.UI;

namespace ProgramTool.Forms
{
    public partial class FrmDimmingModeSettings : Form
    {
        /// <summary>
        /// Every value is read with float.Parse and no TryParse, so an empty or non-numeric box
        /// throws FormatException part way through. Fields written before the failing box keep
        /// their new values. Text is parsed with the current culture, so the decimal separator
        /// follows the machine's settings.
        /// </summary>
        public DimmingModePar GetPar(DimmingModePar SS)
        {
            // This must come first, because GetDimMode and every assignment below write into
            // DimmingModePar rather than into SS. Without it they would fill whatever object the
            // form held before.
            DimmingModePar = SS;       
            // GetDimMode makes the same product-mode and way choice as the code below, so the mode
            // and logic codes land in the same field set as the numbers.
            GetDimMode();
            // When this is 1, the flags are tried in the order main, Sf, Sc, and only the first
            // true one is filled. If none is true, only GetDimMode has touched the object.
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                if (FrmMain.mainWaySelected)
                {
                    // Both dim minimums are stored at five times the typed value, for example 10
                    // becomes 50.
                    DimmingModePar.USER_DIM_PERC_MIN = (float.Parse(txtUseDimPercMinTh.Text) * 5);
                    DimmingModePar.DIM_PERC_MIN = (float.Parse(txtDIM_PERC_MIN.Text) * 5);
                    // The typed value is multiplied by ten, rounded to two decimals away from
                    // zero, and then cast to byte, which drops any fraction. For example 2.37
                    // gives 23.7, which stays 23.7 after rounding and is stored as 23.
                    DimmingModePar.ReferenceThreshold = (byte)(float)Math.Round((decimal)(float.Parse(uiTextThreshold.Text) * 10), 2, MidpointRounding.AwayFromZero);
                    // The user minimum may not fall below DIM_PERC_MIN. For example, typed values
                    // 4 and 6 give 20 and 30, so USER_DIM_PERC_MIN is raised to 30.
                    if (DimmingModePar.USER_DIM_PERC_MIN < DimmingModePar.DIM_PERC_MIN)
                    {
                        DimmingModePar.USER_DIM_PERC_MIN = (DimmingModePar.DIM_PERC_MIN);
                    }

                    // The off threshold is stored at ten times the typed value and raised to ten
                    // times the _L box if below it. For example 0.5 with a limit of 1 gives 5,
                    // which is raised to 10. There is no upper clamp here.
                    float tempTH = float.Parse(txtDimOffPercTh_L.Text);
                    DimmingModePar.DimOffPercTh = (float.Parse(txtDimOffPercTh.Text) * 10);
                    if (DimmingModePar.DimOffPercTh < tempTH * 10)
                    {
                        DimmingModePar.DimOffPercTh = tempTH * 10;
                    }

                    tempTH = float.Parse(txtDimOnPercTh_L.Text);
                    DimmingModePar.DimOnPercTh = (float.Parse(txtDimOnPercTh.Text) * 10);
                    // The on threshold is raised to the larger of its scaled lower limit and the
                    // off threshold. For example, with a limit of 2, an off value of 30 and a
                    // typed 2.5, the value 25 is too low. Since 20 is not above 30, it becomes 30.
                    // If the two bounds are equal, the else branch gives the same number.
                    if (DimmingModePar.DimOnPercTh < tempTH * 10 || DimmingModePar.DimOnPercTh < DimmingModePar.DimOffPercTh)
                    {
                        if (tempTH * 10 > DimmingModePar.DimOffPercTh)
                            DimmingModePar.DimOnPercTh = tempTH * 10;
                        else
                            DimmingModePar.DimOnPercTh = DimmingModePar.DimOffPercTh;
                    }

                    // Scaling by 0.1 turns the stored on threshold back into typed units, so a
                    // stored 30 gives 3. The result goes to common, outside the returned object.
                    common.StartingPower = DimmingModePar.DimOnPercTh * 0.1f;
                    DimmingModePar.DIM_OFF_VALID = chbDIM_OFF_VALID.Checked;
                    DimmingModePar.IsDimOffEnable = chbDimOffEnable.Checked;
                    DimmingModePar.IsDimSleepEnable = chbDimSleepEnable.Checked;
                    DimmingModePar.IsFadeInOut = skFadeInOut.Checked;
                    tempTH = float.Parse(txtFadeInOutTime_L.Text);
                    // Fade time is stored as typed, with no scale factor, and only its lower limit
                    // from the _L box is enforced.
                    DimmingModePar.FadeInOutTime = float.Parse(txtFadeInOutTime.Text);
                    if (DimmingModePar.FadeInOutTime < tempTH)
                    {
                        DimmingModePar.FadeInOutTime = tempTH;
                    }

                    DimmingModePar.DimOpenPowerOff = skDimOpenPowerOff.Checked;
                    DimmingModePar.Dim100PercCorrFullPower = skDim100PercCorrFullPower.Checked;
                    // This uses the same five-times scale as the dim minimums.
                    DimmingModePar.OUT_CUR_PWM_MIN = (float.Parse(txtOUT_CUR_PWM_MIN.Text) * 5);
                    DimmingModePar.InternalNegativeLogicEn = skInternalNegativeLogicEn.Checked;
                    DimmingModePar.PWM_STATE_4_DIMOFF = skPWM_STATE_4_DIMOFF.Checked;
                    DimmingModePar.OUT_STATE_4_DIMOFF = skOUT_STATE_4_DIMOFF.Checked;
                    DimmingModePar.DIM_CURSCR = skDIM_CURSCR.Checked;
                    DimmingModePar.AC_STATE_4_POWERDOWN = skAC_STATE_4_POWERDOWN.Checked;
                    DimmingModePar.DaliInPutValid = skDaliInPutValid.Checked;
                    DimmingModePar.F3in1inPutValid = sk3in1inPutValid.Checked;
                    DimmingModePar.TintingTemperatureValid = skTintingTemperatureValid.Checked;
                    // The group box is enabled on every call, whatever skTintingTemperatureValid
                    // shows.
                    grTintingTemperatureSet.Enabled = true;
                    // The three radio buttons are stored as three separate booleans, not as one
                    // code.
                    DimmingModePar.Tinting0_10V = radiTinting0_10V.Checked;
                    DimmingModePar.Tinting0_5V = radiTinting0_5V.Checked;
                    DimmingModePar.Tinting3in1 = radiTinting3in1.Checked;
                    DimmingModePar.TintingLogiNegative = skTintingLogiNegative.Checked;
                }
                else if (FrmMain.sfWaySelected)
                {
                    // This mirrors the main branch field for field, with the same scale factors
                    // and clamps, but writes the Sf fields and common.StartingPower_sf.
                    DimmingModePar.USER_DIM_PERC_MIN_Sf = (float.Parse(txtUseDimPercMinTh.Text) * 5);
                    DimmingModePar.DIM_PERC_MIN_Sf = (float.Parse(txtDIM_PERC_MIN.Text) * 5);
                    // The same times-ten, round, then byte-cast steps as the main branch, so 1.25
                    // gives 12.5 and is stored as 12.
                    DimmingModePar.ReferenceThresholdSf = (byte)(float)Math.Round((decimal)(float.Parse(uiTextThreshold.Text) * 10), 2, MidpointRounding.AwayFromZero);
                    if (DimmingModePar.USER_DIM_PERC_MIN_Sf < DimmingModePar.DIM_PERC_MIN_Sf)
                    {
                        DimmingModePar.USER_DIM_PERC_MIN_Sf = (DimmingModePar.DIM_PERC_MIN_Sf);
                    }

                    float tempTH = float.Parse(txtDimOffPercTh_L.Text);
                    // The off threshold is clamped against the same txtDimOffPercTh_L box the main
                    // branch uses, since the boxes are shared by all three field sets.
                    DimmingModePar.DimOffPercThSf = (float.Parse(txtDimOffPercTh.Text) * 10);
                    if (DimmingModePar.DimOffPercThSf < tempTH * 10)
                    {
                        DimmingModePar.DimOffPercThSf = tempTH * 10;
                    }

                    tempTH = float.Parse(txtDimOnPercTh_L.Text);
                    DimmingModePar.DimOnPercThSf = (float.Parse(txtDimOnPercTh.Text) * 10);
                    // The on threshold ends at the larger of ten times its _L box and
                    // DimOffPercThSf, as in the main branch.
                    if (DimmingModePar.DimOnPercThSf < tempTH * 10 || DimmingModePar.DimOnPercThSf < DimmingModePar.DimOffPercThSf)
                    {
                        if (tempTH * 10 > DimmingModePar.DimOffPercThSf)
                            DimmingModePar.DimOnPercThSf = tempTH * 10;
                        else
                            DimmingModePar.DimOnPercThSf = DimmingModePar.DimOffPercThSf;
                    }

                    // This value is kept apart from the main branch's StartingPower, so each way
                    // has its own starting power in common.
                    common.StartingPower_sf = DimmingModePar.DimOnPercThSf * 0.1f;
                    DimmingModePar.DIM_OFF_VALID_Sf = chbDIM_OFF_VALID.Checked;
                    DimmingModePar.IsDimOffEnableSf = chbDimOffEnable.Checked;
                    DimmingModePar.IsDimSleepEnableSf = chbDimSleepEnable.Checked;
                    DimmingModePar.IsFadeInOutSf = skFadeInOut.Checked;
                    tempTH = float.Parse(txtFadeInOutTime_L.Text);
                    DimmingModePar.FadeInOutTimeSf = float.Parse(txtFadeInOutTime.Text);
                    if (DimmingModePar.FadeInOutTimeSf < tempTH)
                    {
                        DimmingModePar.FadeInOutTimeSf = tempTH;
                    }

                    DimmingModePar.DimOpenPowerOffSf = skDimOpenPowerOff.Checked;
                    DimmingModePar.Dim100PercCorrFullPowerSf = skDim100PercCorrFullPower.Checked;
                    DimmingModePar.OUT_CUR_PWM_MIN_Sf = (float.Parse(txtOUT_CUR_PWM_MIN.Text) * 5);
                    DimmingModePar.InternalNegativeLogicEnSf = skInternalNegativeLogicEn.Checked;
                    DimmingModePar.PWM_STATE_4_DIMOFF_Sf = skPWM_STATE_4_DIMOFF.Checked;
                    DimmingModePar.OUT_STATE_4_DIMOFF_Sf = skOUT_STATE_4_DIMOFF.Checked;
                    DimmingModePar.DIM_CURSCR_Sf = skDIM_CURSCR.Checked;
                    DimmingModePar.AC_STATE_4_POWERDOWN_sf = skAC_STATE_4_POWERDOWN.Checked;
                    DimmingModePar.DaliInPutValidSf = skDaliInPutValid.Checked;
                    DimmingModePar.F3in1inPutValidSf = sk3in1inPutValid.Checked;
                    DimmingModePar.TintingTemperatureValidSf = skTintingTemperatureValid.Checked;
                    grTintingTemperatureSet.Enabled = true;
                    DimmingModePar.Tinting0_10V_Sf = radiTinting0_10V.Checked;
                    DimmingModePar.Tinting0_5V_Sf = radiTinting0_5V.Checked;
                    DimmingModePar.Tinting3in1Sf = radiTinting3in1.Checked;
                    DimmingModePar.TintingLogiNegativeSf = skTintingLogiNegative.Checked;
                }
                else if (FrmMain.scWaySelected)
                {
                    // This mirrors the main branch with the Sc fields and common.StartingPower_sc,
                    // using the same boxes, scale factors and clamps.
                    DimmingModePar.USER_DIM_PERC_MIN_Sc = (float.Parse(txtUseDimPercMinTh.Text) * 5);
                    DimmingModePar.DIM_PERC_MIN_Sc = (float.Parse(txtDIM_PERC_MIN.Text) * 5);
                    // A typed 0.5 gives 5.0 after scaling and rounding, and is stored as 5.
                    DimmingModePar.ReferenceThresholdSc = (byte)(float)Math.Round((decimal)(float.Parse(uiTextThreshold.Text) * 10), 2, MidpointRounding.AwayFromZero);
                    if (DimmingModePar.USER_DIM_PERC_MIN_Sc < DimmingModePar.DIM_PERC_MIN_Sc)
                    {
                        DimmingModePar.USER_DIM_PERC_MIN_Sc = (DimmingModePar.DIM_PERC_MIN_Sc);
                    }

                    float tempTH = float.Parse(txtDimOffPercTh_L.Text);
                    DimmingModePar.DimOffPercThSc = (float.Parse(txtDimOffPercTh.Text) * 10);
                    if (DimmingModePar.DimOffPercThSc < tempTH * 10)
                    {
                        DimmingModePar.DimOffPercThSc = tempTH * 10;
                    }

                    tempTH = float.Parse(txtDimOnPercTh_L.Text);
                    DimmingModePar.DimOnPercThSc = (float.Parse(txtDimOnPercTh.Text) * 10);
                    // If both the _L box and DimOffPercThSc are above the typed value, the larger
                    // of the two wins.
                    if (DimmingModePar.DimOnPercThSc < tempTH * 10 || DimmingModePar.DimOnPercThSc < DimmingModePar.DimOffPercThSc)
                    {
                        if (tempTH * 10 > DimmingModePar.DimOffPercThSc)
                            DimmingModePar.DimOnPercThSc = tempTH * 10;
                        else
                            DimmingModePar.DimOnPercThSc = DimmingModePar.DimOffPercThSc;
                    }

                    // The Sc starting power is again one tenth of the stored on threshold.
                    common.StartingPower_sc = DimmingModePar.DimOnPercThSc * 0.1f;
                    DimmingModePar.DIM_OFF_VALID_Sc = chbDIM_OFF_VALID.Checked;
                    DimmingModePar.IsDimOffEnableSc = chbDimOffEnable.Checked;
                    DimmingModePar.IsDimSleepEnableSc = chbDimSleepEnable.Checked;
                    DimmingModePar.IsFadeInOutSc = skFadeInOut.Checked;
                    tempTH = float.Parse(txtFadeInOutTime_L.Text);
                    DimmingModePar.FadeInOutTimeSc = float.Parse(txtFadeInOutTime.Text);
                    if (DimmingModePar.FadeInOutTimeSc < tempTH)
                    {
                        DimmingModePar.FadeInOutTimeSc = tempTH;
                    }

                    DimmingModePar.DimOpenPowerOffSc = skDimOpenPowerOff.Checked;
                    DimmingModePar.Dim100PercCorrFullPowerSc = skDim100PercCorrFullPower.Checked;
                    DimmingModePar.OUT_CUR_PWM_MIN_Sc = (float.Parse(txtOUT_CUR_PWM_MIN.Text) * 5);
                    DimmingModePar.InternalNegativeLogicEnSc = skInternalNegativeLogicEn.Checked;
                    DimmingModePar.PWM_STATE_4_DIMOFF_Sc = skPWM_STATE_4_DIMOFF.Checked;
                    DimmingModePar.OUT_STATE_4_DIMOFF_Sc = skOUT_STATE_4_DIMOFF.Checked;
                    DimmingModePar.DIM_CURSCR_Sc = skDIM_CURSCR.Checked;
                    DimmingModePar.AC_STATE_4_POWERDOWN_sc = skAC_STATE_4_POWERDOWN.Checked;
                    DimmingModePar.DaliInPutValidSc = skDaliInPutValid.Checked;
                    DimmingModePar.F3in1inPutValidSc = sk3in1inPutValid.Checked;
                    DimmingModePar.TintingTemperatureValidSc = skTintingTemperatureValid.Checked;
                    grTintingTemperatureSet.Enabled = true;
                    DimmingModePar.Tinting0_10V_Sc = radiTinting0_10V.Checked;
                    DimmingModePar.Tinting0_5V_Sc = radiTinting0_5V.Checked;
                    DimmingModePar.Tinting3in1Sc = radiTinting3in1.Checked;
                    DimmingModePar.TintingLogiNegativeSc = skTintingLogiNegative.Checked;
                }
            }
            else
            {
                // In any other product mode, the plain fields are filled as in the main-way
                // branch, plus brightness times and AC input limits. The three-way branches never
                // write those extra values.
                DimmingModePar.USER_DIM_PERC_MIN = (float.Parse(txtUseDimPercMinTh.Text) * 5);
                DimmingModePar.DIM_PERC_MIN = (float.Parse(txtDIM_PERC_MIN.Text) * 5);
                // The same byte conversion as the other branches: the times-ten value is rounded
                // to two decimals, then the cast drops the fraction.
                DimmingModePar.ReferenceThreshold = (byte)(float)Math.Round((decimal)(float.Parse(uiTextThreshold.Text) * 10), 2, MidpointRounding.AwayFromZero);
                if (DimmingModePar.USER_DIM_PERC_MIN < DimmingModePar.DIM_PERC_MIN)
                {
                    DimmingModePar.USER_DIM_PERC_MIN = (DimmingModePar.DIM_PERC_MIN);
                }

                float tempTH = float.Parse(txtDimOffPercTh_L.Text);
                DimmingModePar.DimOffPercTh = (float.Parse(txtDimOffPercTh.Text) * 10);
                if (DimmingModePar.DimOffPercTh < tempTH * 10)
                {
                    DimmingModePar.DimOffPercTh = tempTH * 10;
                }

                tempTH = float.Parse(txtDimOnPercTh_L.Text);
                DimmingModePar.DimOnPercTh = (float.Parse(txtDimOnPercTh.Text) * 10);
                // As in the other branches, the on threshold may not fall below its scaled lower
                // limit or the off threshold.
                if (DimmingModePar.DimOnPercTh < tempTH * 10 || DimmingModePar.DimOnPercTh < DimmingModePar.DimOffPercTh)
                {
                    if (tempTH * 10 > DimmingModePar.DimOffPercTh)
                        DimmingModePar.DimOnPercTh = tempTH * 10;
                    else
                        DimmingModePar.DimOnPercTh = DimmingModePar.DimOffPercTh;
                }

                // One tenth of the stored on threshold, so the typed units come back.
                common.StartingPower = DimmingModePar.DimOnPercTh * 0.1f;
                DimmingModePar.DIM_OFF_VALID = chbDIM_OFF_VALID.Checked;
                DimmingModePar.IsDimOffEnable = chbDimOffEnable.Checked;
                DimmingModePar.IsDimSleepEnable = chbDimSleepEnable.Checked;
                DimmingModePar.IsFadeInOut = skFadeInOut.Checked;
                tempTH = float.Parse(txtFadeInOutTime_L.Text);
                // Fade time is kept in typed units, and only its lower limit from the _L box is
                // enforced.
                DimmingModePar.FadeInOutTime = (float.Parse(txtFadeInOutTime.Text));
                if (DimmingModePar.FadeInOutTime < tempTH)
                {
                    DimmingModePar.FadeInOutTime = tempTH;
                }

                DimmingModePar.DimOpenPowerOff = skDimOpenPowerOff.Checked;
                DimmingModePar.Dim100PercCorrFullPower = skDim100PercCorrFullPower.Checked;
                DimmingModePar.OUT_CUR_PWM_MIN = (float.Parse(txtOUT_CUR_PWM_MIN.Text) * 5);
                DimmingModePar.InternalNegativeLogicEn = skInternalNegativeLogicEn.Checked;
                DimmingModePar.PWM_STATE_4_DIMOFF = skPWM_STATE_4_DIMOFF.Checked;
                DimmingModePar.OUT_STATE_4_DIMOFF = skOUT_STATE_4_DIMOFF.Checked;
                DimmingModePar.DIM_CURSCR = skDIM_CURSCR.Checked;
                DimmingModePar.AC_STATE_4_POWERDOWN = skAC_STATE_4_POWERDOWN.Checked;
                DimmingModePar.DaliInPutValid = skDaliInPutValid.Checked;
                DimmingModePar.F3in1inPutValid = sk3in1inPutValid.Checked;
                DimmingModePar.TintingTemperatureValid = skTintingTemperatureValid.Checked;
                grTintingTemperatureSet.Enabled = true;
                DimmingModePar.Tinting0_10V = radiTinting0_10V.Checked;
                DimmingModePar.Tinting0_5V = radiTinting0_5V.Checked;
                DimmingModePar.Tinting3in1 = radiTinting3in1.Checked;
                DimmingModePar.TintingLogiNegative = skTintingLogiNegative.Checked;
                // The three brightness times and the early end time are stored at one hundred
                // times the typed value, for example 1.5 becomes 150. They have no clamps.
                DimmingModePar.Min_BrightnessTime = (float.Parse(txtMinBrightnessTime.Text) * 100);
                DimmingModePar.Mid_BrightnessTime = (float.Parse(txtMidBrightnessTime.Text) * 100);
                DimmingModePar.Max_BrightnessTime = (float.Parse(txtMaxBrightnessTime.Text) * 100);
                DimmingModePar.TheEarlyEndTimeOfGradual = (float.Parse(txtTheEarlyEndTimeOfGradual.Text) * 100);
                // AC voltage and power limits are stored as typed, unscaled and unchecked against
                // each other.
                DimmingModePar.Min_AC_input_voltage = (float.Parse(txtMin_AC_input_voltage.Text));
                DimmingModePar.Max_AC_input_voltage = (float.Parse(txtMax_AC_input_voltage.Text));
                DimmingModePar.Min_AC_input_power = (float.Parse(txtMin_AC_input_power.Text));
                DimmingModePar.Max_AC_input_power = (float.Parse(txtMax_AC_input_power.Text));
            }
                // The returned object is the same one GetDimMode and the branches above wrote
                // into.
                return DimmingModePar;
        }

        /// <summary>
        /// Maps the checked mode radio button to a numeric code and the checked logic button to 0
        /// or 1. If several are checked, the first in the chain wins. The codes do not follow the
        /// button order: rab5 gives 4, radTimeCtrlDim gives 5 and radPWM gives 6. Codes 2 and 3 are
        /// never assigned here. If no button in a chain is checked, the field keeps its earlier
        /// value.
        /// </summary>
        private void GetDimMode()
        {
            // This uses the same branch order as GetPar, so the mode lands in the field set GetPar
            // fills.
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                if (FrmMain.mainWaySelected)
                {
                    if (rab1.Checked)
                    {
                        DimmingModePar.Mode = 0;
                    }
                    else if (rab2.Checked)
                    {
                        DimmingModePar.Mode = 1;
                    }
                    else if (rab5.Checked)
                    {
                        DimmingModePar.Mode = 4;
                    }
                    else if (radPWM.Checked)
                    {
                        DimmingModePar.Mode = 6;
                    }
                    else if (radTimeCtrlDim.Checked)
                    {
                        DimmingModePar.Mode = 5;
                    }
                    else if (rabDali.Checked)
                    {
                        DimmingModePar.Mode = 7;
                    }
                    else if (rabDMX512.Checked)
                    {
                        DimmingModePar.Mode = 8;
                    }
                    else if (rabRS485.Checked)
                    {
                        DimmingModePar.Mode = 9;
                    }
                    else if (rabResistor.Checked)
                    {
                        DimmingModePar.Mode = 10;
                    }
                    // The logic choice is a separate chain, read whatever mode was picked above.
                    if (radioButton4.Checked)
                    {
                        DimmingModePar.Logic = 0;
                    }
                    else if (radioButton5.Checked)
                    {
                        DimmingModePar.Logic = 1;
                    }
                }
                else if (FrmMain.sfWaySelected)
                {
                    // The same button-to-code mapping as the main branch, written to ModeSf.
                    if (rab1.Checked)
                    {
                        DimmingModePar.ModeSf = 0;
                    }
                    else if (rab2.Checked)
                    {
                        DimmingModePar.ModeSf = 1;
                    }
                    else if (rab5.Checked)
                    {
                        DimmingModePar.ModeSf = 4;
                    }
                    else if (radPWM.Checked)
                    {
                        DimmingModePar.ModeSf = 6;
                    }
                    else if (radTimeCtrlDim.Checked)
                    {
                        DimmingModePar.ModeSf = 5;
                    }
                    else if (rabDali.Checked)
                    {
                        DimmingModePar.ModeSf = 7;
                    }
                    else if (rabDMX512.Checked)
                    {
                        DimmingModePar.ModeSf = 8;
                    }
                    else if (rabRS485.Checked)
                    {
                        DimmingModePar.ModeSf = 9;
                    }
                    else if (rabResistor.Checked)
                    {
                        DimmingModePar.ModeSf = 10;
                    }
                    // If neither logic button is checked, LogicSf is left as it was.
                    if (radioButton4.Checked)
                    {
                        DimmingModePar.LogicSf = 0;
                    }
                    else if (radioButton5.Checked)
                    {
                        DimmingModePar.LogicSf = 1;
                    }
                }
                else if (FrmMain.scWaySelected)
                {
                    // The same mapping again, written to ModeSc and LogicSc.
                    if (rab1.Checked)
                    {
                        DimmingModePar.ModeSc = 0;
                    }
                    else if (rab2.Checked)
                    {
                        DimmingModePar.ModeSc = 1;
                    }
                    else if (rab5.Checked)
                    {
                        DimmingModePar.ModeSc = 4;
                    }
                    else if (radPWM.Checked)
                    {
                        DimmingModePar.ModeSc = 6;
                    }
                    else if (radTimeCtrlDim.Checked)
                    {
                        DimmingModePar.ModeSc = 5;
                    }
                    else if (rabDali.Checked)
                    {
                        DimmingModePar.ModeSc = 7;
                    }
                    else if (rabDMX512.Checked)
                    {
                        DimmingModePar.ModeSc = 8;
                    }
                    else if (rabRS485.Checked)
                    {
                        DimmingModePar.ModeSc = 9;
                    }
                    else if (rabResistor.Checked)
                    {
                        DimmingModePar.ModeSc = 10;
                    }
                    if (radioButton4.Checked)
                    {
                        DimmingModePar.LogicSc = 0;
                    }
                    else if (radioButton5.Checked)
                    {
                        DimmingModePar.LogicSc = 1;
                    }
                }
            }
            else
            {
                // For other product modes, the plain Mode and Logic fields are set with the same
                // mapping.
                if (rab1.Checked)
                {
                    DimmingModePar.Mode = 0;
                }
                else if (rab2.Checked)
                {
                    DimmingModePar.Mode = 1;
                }
                else if (rab5.Checked)
                {
                    DimmingModePar.Mode = 4;
                }
                else if (radPWM.Checked)
                {
                    DimmingModePar.Mode = 6;
                }
                else if (radTimeCtrlDim.Checked)
                {
                    DimmingModePar.Mode = 5;
                }
                else if (rabDali.Checked)
                {
                    DimmingModePar.Mode = 7;
                }
                else if (rabDMX512.Checked)
                {
                    DimmingModePar.Mode = 8;
                }
                else if (rabRS485.Checked)
                {
                    DimmingModePar.Mode = 9;
                }
                else if (rabResistor.Checked)
                {
                    DimmingModePar.Mode = 10;
                }
                // Logic 0 or 1 follows radioButton4 or radioButton5, and stays unchanged when
                // neither is checked.
                if (radioButton4.Checked)
                {
                    DimmingModePar.Logic = 0;
                }
                else if (radioButton5.Checked)
                {
                    DimmingModePar.Logic = 1;
                }
            }
        }

        /// <summary>
        /// Checks the user dim minimum, off threshold, on threshold and fade time against their
        /// limits. A value above its limit is replaced by the limit box text. A value below its
        /// limit is only marked red, so raising it is left to GetPar. Each check sets one flag, and
        /// any set flag turns the status message red.
        /// </summary>
        private void ParameterSetting_TextChanged(object sender, EventArgs e)
        {
            // The check is skipped while any of these four boxes or txtDIM_PERC_MIN is empty or
            // not a number, because float.Parse would throw on such text. The limit boxes are
            // parsed without this check.
            if (!float.TryParse(txtUseDimPercMinTh.Text, out _) || !float.TryParse(txtDimOffPercTh.Text, out _) || !float.TryParse(txtDimOnPercTh.Text, out _) || !float.TryParse(txtFadeInOutTime.Text, out _) || !float.TryParse(txtDIM_PERC_MIN.Text, out _))
            {
                return;
            }
            // DIM
            float ParValue, ParValueLimitMin;
            // Each flag records whether its box ended out of range. The message below reads all
            // four, so every check runs even after one fails.
            bool check_1 = false, check_2 = false, check_3 = false, check_4 = false;
            // The lower bound for the user dim minimum is the DIM_PERC_MIN entry, not an _L box,
            // matching the clamp GetPar applies.
            ParValueLimitMin = float.Parse(txtDIM_PERC_MIN.Text);
            float ParValueLimitMax = float.Parse(txtUseDimPercMinTh_H.Text);
            ParValue = float.Parse(txtUseDimPercMinTh.Text);
            // For example, with a _H value of 100, typing 120 rewrites the box to "100" and still
            // marks it red and flagged. The value stays red after the rewrite until the handler
            // runs again.
            if (ParValue > ParValueLimitMax)
            {
                txtUseDimPercMinTh.Text = txtUseDimPercMinTh_H.Text;
                txtUseDimPercMinTh.ForeColor = Color.Red;
                check_1 = true;
            }
            else if (ParValue < ParValueLimitMin)
            {
                // A value below the lower limit is coloured and flagged, but the text is left as
                // typed.
                txtUseDimPercMinTh.ForeColor = Color.Red;
                check_1 = true;
            }
            else
            {
                txtUseDimPercMinTh.ForeColor = Color.Green;
                check_1 = false;
            }

            // offTH     
            ParValueLimitMax = float.Parse(txtDimOffPercTh_H.Text);
            ParValueLimitMin = float.Parse(txtDimOffPercTh_L.Text);
            ParValue = float.Parse(txtDimOffPercTh.Text);
            // The typed off value is kept here so the on-threshold check can compare against it.
            // Both are in typed units, so no scaling is needed.
            float offValue = ParValue;
            if (ParValue > ParValueLimitMax)
            {
                txtDimOffPercTh.Text = txtDimOffPercTh_H.Text;
                txtDimOffPercTh.ForeColor = Color.Red;
                check_2 = true;
            }
            else if (ParValue < ParValueLimitMin)
            {
                txtDimOffPercTh.ForeColor = Color.Red;
                check_2 = true;
            }
            else
            {
                txtDimOffPercTh.ForeColor = Color.Green;
                check_2 = false;
            }

            // OnTh
            ParValueLimitMax = float.Parse(txtDimOnPercTh_H.Text);
            ParValueLimitMin = float.Parse(txtDimOnPercTh_L.Text);
            ParValue = float.Parse(txtDimOnPercTh.Text);
            if (ParValue > ParValueLimitMax)
            {
                // Above the maximum, the on threshold is replaced by the _H text, as with the
                // other boxes.
                txtDimOnPercTh.Text = txtDimOnPercTh_H.Text;
                txtDimOnPercTh.ForeColor = Color.Red;
                check_3 = true;
            }
            else if (ParValue < ParValueLimitMin)
            {
                txtDimOnPercTh.ForeColor = Color.Red;
                check_3 = true;
            }
            else if (ParValue < offValue)
            {
                // An on value below the off value is flagged, matching GetPar, which raises the on
                // threshold to at least the off threshold.
                txtDimOnPercTh.ForeColor = Color.Red;
                check_3 = true;
            }
            else
            {
                txtDimOnPercTh.ForeColor = Color.Green;
                check_3 = false;
            }
            // Fade time follows the same pattern, with only the range from its _L and _H boxes.
            ParValueLimitMax = float.Parse(txtFadeInOutTime_H.Text);
            ParValueLimitMin = float.Parse(txtFadeInOutTime_L.Text);
            ParValue = float.Parse(txtFadeInOutTime.Text);
            if (ParValue > ParValueLimitMax)
            {
                txtFadeInOutTime.Text = txtFadeInOutTime_H.Text;
                txtFadeInOutTime.ForeColor = Color.Red;
                check_4 = true;
            }
            else if (ParValue < ParValueLimitMin)
            {
                txtFadeInOutTime.ForeColor = Color.Red;
                check_4 = true;
            }
            else
            {
                txtFadeInOutTime.ForeColor = Color.Green;
                check_4 = false;
            }
            // The message text comes from GlobalLanguageHashtable with lower-cased keys. A missing
            // key casts to a null string, which concatenates as empty text.
            if (check_1 || check_2 || check_3 || check_4)
            {
                FrmMain.Aok.ShowMassage((string)Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": " + (string)Global.GlobalLanguageHashtable["ValueOutOfRange".ToLower()], "red", 600);
            }
            else
            {
                // The word "OK" is appended without a language lookup.
                FrmMain.Aok.ShowMassage((string)Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": " + "OK", "green", 600);
            }
            // Only Dim100PercCorrFullPower is copied into DimmingModePar here, into the field set
            // for the current way. Every other value waits for GetPar.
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
            // 曲线图
            UpdateChart();
        }
    }
}
