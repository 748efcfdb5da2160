/*
 * Loads a DimmingModePar into the dimming settings form by setting its radio buttons, check boxes,
 * switches and text boxes. It writes nothing back to the object. On the multi-way product screen
 * it shows one of three parallel field sets: the unsuffixed one, the Sf one or the Sc one. The
 * FrmMain selection flags choose the set. Otherwise it shows the unsuffixed set plus
 * brightness-time and AC-input fields. Each block follows the same order: mode, time-dimming
 * state, logic, dim-off and fade settings, scaled thresholds, paired switches, then tinting. It
 * also writes common.timeDimEnable as state shared with other code.
 */
using CCWin.SkinControl;
using ProgramTool.Models.Pars;
using System.Drawing;
using System.Windows.Forms;

namespace ProgramTool.Forms
{
    public partial class FrmDimmingModeSettings : Form
    {
        /// <summary>
        /// Fills the controls from DimmingModePar. Stored integers are scaled into display units as
        /// they are written to text boxes. Mode and logic values with no matching control leave the
        /// earlier selection in place.
        /// </summary>
        public void SetPar(DimmingModePar DimmingModePar)
        {
            // A null parameter leaves every control and common.timeDimEnable unchanged.
            if (DimmingModePar == null)
            {
                return;
            }
            // A value of 1 selects the multi-way layout, which checks the three FrmMain way flags
            // in turn. Any other value takes the single-channel branch at the end.
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                //主路
                if (FrmMain.mainWaySelected)
                {
                    // Mode codes map to radio buttons: 0 rab1, 1 rab2, 4 rab5, 6 radPWM, 7
                    // rabDali, 8 rabDMX512, 9 rabRS485, 10 rabResistor, and 5 radTimeCtrlDim
                    // further down. Codes 2, 3 and anything above 10 check nothing, so the
                    // previously checked button stays selected.
                    if (DimmingModePar.Mode == 0)
                    {
                        rab1.Checked = true;
                    }
                    if (DimmingModePar.Mode == 1)
                    {
                        rab2.Checked = true;
                    }
                    if (DimmingModePar.Mode == 4)
                    {
                        rab5.Checked = true;
                    }
                    if (DimmingModePar.Mode == 6)
                    {
                        radPWM.Checked = true;
                    }
                    if (DimmingModePar.Mode == 7)
                    {
                        rabDali.Checked = true;
                    }
                    if (DimmingModePar.Mode == 8)
                    {
                        rabDMX512.Checked = true;
                    }
                    if (DimmingModePar.Mode == 9)
                    {
                        rabRS485.Checked = true;
                    }
                    if (DimmingModePar.Mode == 10)
                    {
                        rabResistor.Checked = true;
                    }

                    // Mode 5 is the only code that turns time dimming on. It sets both the form
                    // through IsTimeDimCtrl and the shared common.timeDimEnable flag.
                    if (DimmingModePar.Mode == 5)
                    {
                        radTimeCtrlDim.Checked = true;
                        IsTimeDimCtrl(true);
                        common.timeDimEnable = true;
                    }
                    // This test is the exact complement of the one above, so every load sets time
                    // dimming one way or the other. That includes unmapped codes such as 2, which
                    // switch it off.
                    if (DimmingModePar.Mode != 5)
                    {
                        IsTimeDimCtrl(false);
                        common.timeDimEnable = false;
                    }
                    // Logic 0 checks radioButton4 and 1 checks radioButton5. Any other value
                    // leaves the logic selection as it was.
                    if (DimmingModePar.Logic == 0)
                    {
                        radioButton4.Checked = true;
                    }
                    if (DimmingModePar.Logic == 1)
                    {
                        radioButton5.Checked = true;
                    }
                    // DimOffValidCtrl is called once chbDIM_OFF_VALID holds the loaded value and
                    // before the dim-off and sleep check boxes are set. Keep it in this position
                    // when reordering these lines.
                    chbDIM_OFF_VALID.Checked = DimmingModePar.DIM_OFF_VALID;
                    DimOffValidCtrl();
                    chbDimOffEnable.Checked = DimmingModePar.IsDimOffEnable;
                    chbDimSleepEnable.Checked = DimmingModePar.IsDimSleepEnable;
                    // The two dim thresholds are stored in tenths. A stored 125 displays as 12.5.
                    // float.ToString() uses the current culture, so the decimal separator can be a
                    // comma.
                    txtDimOffPercTh.Text = (DimmingModePar.DimOffPercTh * 0.1f).ToString();
                    txtDimOnPercTh.Text = (DimmingModePar.DimOnPercTh * 0.1f).ToString();
                    skFadeInOut.Checked = DimmingModePar.IsFadeInOut;
                    // Fade time is shown as the raw stored number with no scaling.
                    txtFadeInOutTime.Text = DimmingModePar.FadeInOutTime.ToString();
                    // Both minimum dim percentages are stored in fifths. A stored 50 displays as
                    // 10.
                    txtUseDimPercMinTh.Text = (DimmingModePar.USER_DIM_PERC_MIN * 0.2f).ToString();
                    txtDIM_PERC_MIN.Text = (DimmingModePar.DIM_PERC_MIN * 0.2f).ToString();
                    // The reference threshold is also in tenths. Here the multiplier is a double,
                    // so the text comes from double.ToString() rather than float.
                    uiTextThreshold.Text = (DimmingModePar.ReferenceThreshold * 0.1).ToString();
                    skDimOpenPowerOff.Checked = DimmingModePar.DimOpenPowerOff;
                    // Each complementary switch is set to the negation of its partner's value just
                    // assigned, so one switch of every pair is on after a load. The same pattern
                    // repeats for the 100/90 percent, internal logic, CCO/VCO, OCO, current-source
                    // and AC pairs below.
                    skiMaximumpower.Checked = !skDimOpenPowerOff.Checked;
                    skDim100PercCorrFullPower.Checked = DimmingModePar.Dim100PercCorrFullPower;
                    skDim90PercCorrFullPower.Checked = !skDim100PercCorrFullPower.Checked;
                    // The minimum PWM output current uses the same fifths scaling. A stored 25
                    // displays as 5.
                    txtOUT_CUR_PWM_MIN.Text = (DimmingModePar.OUT_CUR_PWM_MIN * 0.2f).ToString();
                    skInternalNegativeLogicEn.Checked = DimmingModePar.InternalNegativeLogicEn;
                    skInternalPositiveLogicEn.Checked = !skInternalNegativeLogicEn.Checked;
                    skPWM_STATE_4_DIMOFF.Checked = DimmingModePar.PWM_STATE_4_DIMOFF;
                    skCcoVcoLevelNegative.Checked = !skPWM_STATE_4_DIMOFF.Checked;
                    skOUT_STATE_4_DIMOFF.Checked = DimmingModePar.OUT_STATE_4_DIMOFF;
                    skOcoLevelNegative.Checked = !skOUT_STATE_4_DIMOFF.Checked;
                    skDIM_CURSCR.Checked = DimmingModePar.DIM_CURSCR;
                    sk100uAcc_disable.Checked = !skDIM_CURSCR.Checked;
                    skAC_STATE_4_POWERDOWN.Checked = DimmingModePar.AC_STATE_4_POWERDOWN;
                    skACLevelNegative.Checked = !skAC_STATE_4_POWERDOWN.Checked;
                    skDaliInPutValid.Checked = DimmingModePar.DaliInPutValid;
                    sk3in1inPutValid.Checked = DimmingModePar.F3in1inPutValid;
                    // The tinting group's visibility and the chart's color and visibility follow
                    // skTintingTemperatureValid as it stands at this line. When on, the chart is
                    // SkyBlue and shown. When off, it is Silver and hidden.
                    grTintingTemperatureSet.Visible = skTintingTemperatureValid.Checked;
                    if (skTintingTemperatureValid.Checked)
                    {
                        chartTinting.BackColor = Color.SkyBlue;
                        chartTinting.Visible = true;
                    }
                    else
                    {
                        chartTinting.BackColor = Color.Silver;
                        chartTinting.Visible = false;
                    }

                    // The tinting enable switch and the three tinting input radio buttons are
                    // assigned straight from their booleans. Then the positive-logic switch is set
                    // opposite to the negative one.
                    skTintingTemperatureValid.Checked = DimmingModePar.TintingTemperatureValid;
                    radiTinting0_10V.Checked = DimmingModePar.Tinting0_10V;
                    radiTinting0_5V.Checked = DimmingModePar.Tinting0_5V;
                    radiTinting3in1.Checked = DimmingModePar.Tinting3in1;
                    skTintingLogiNegative.Checked = DimmingModePar.TintingLogiNegative;
                    skTintingLogiPositive.Checked = !skTintingLogiNegative.Checked;
                    // Returning here stops the secondary-way and strong/weak-way blocks below from
                    // overwriting the controls when more than one FrmMain flag is set.
                    return;
                }
                //副路
                if (FrmMain.sfWaySelected)
                {
                    // The secondary-way block mirrors the main-way block control for control, but
                    // reads the Sf-suffixed fields. The code-to-button mapping is identical, so an
                    // Sf mode of 8 checks rabDMX512.
                    if (DimmingModePar.ModeSf == 0)
                    {
                        rab1.Checked = true;
                    }
                    if (DimmingModePar.ModeSf == 1)
                    {
                        rab2.Checked = true;
                    }
                    if (DimmingModePar.ModeSf == 4)
                    {
                        rab5.Checked = true;
                    }
                    if (DimmingModePar.ModeSf == 6)
                    {
                        radPWM.Checked = true;
                    }
                    if (DimmingModePar.ModeSf == 7)
                    {
                        rabDali.Checked = true;
                    }
                    if (DimmingModePar.ModeSf == 8)
                    {
                        rabDMX512.Checked = true;
                    }
                    if (DimmingModePar.ModeSf == 9)
                    {
                        rabRS485.Checked = true;
                    }
                    if (DimmingModePar.ModeSf == 10)
                    {
                        rabResistor.Checked = true;
                    }

                    // ModeSf 5 enables time dimming in the form and in common.timeDimEnable. Every
                    // other ModeSf value disables both.
                    if (DimmingModePar.ModeSf == 5)
                    {
                        radTimeCtrlDim.Checked = true;
                        IsTimeDimCtrl(true);
                        common.timeDimEnable = true;
                    }
                    if (DimmingModePar.ModeSf != 5)
                    {
                        IsTimeDimCtrl(false);
                        common.timeDimEnable = false;
                    }

                    // LogicSf uses the same 0 and 1 mapping. Other values leave the selection
                    // unchanged.
                    if (DimmingModePar.LogicSf == 0)
                    {
                        radioButton4.Checked = true;
                    }
                    if (DimmingModePar.LogicSf == 1)
                    {
                        radioButton5.Checked = true;
                    }
                    // As in the main way, DimOffValidCtrl runs after the valid flag and before the
                    // enable and sleep flags are loaded.
                    chbDIM_OFF_VALID.Checked = DimmingModePar.DIM_OFF_VALID_Sf;
                    DimOffValidCtrl();
                    chbDimOffEnable.Checked = DimmingModePar.IsDimOffEnableSf;
                    chbDimSleepEnable.Checked = DimmingModePar.IsDimSleepEnableSf;
                    // Sf thresholds use the same tenths scaling, and the minimum percentages use
                    // fifths. For example, DimOffPercThSf 30 shows 3 and DIM_PERC_MIN_Sf 40 shows
                    // 8.
                    txtDimOffPercTh.Text = (DimmingModePar.DimOffPercThSf * 0.1f).ToString();
                    txtDimOnPercTh.Text = (DimmingModePar.DimOnPercThSf * 0.1f).ToString();
                    skFadeInOut.Checked = DimmingModePar.IsFadeInOutSf;
                    txtFadeInOutTime.Text = DimmingModePar.FadeInOutTimeSf.ToString();
                    txtUseDimPercMinTh.Text = (DimmingModePar.USER_DIM_PERC_MIN_Sf * 0.2f).ToString();
                    txtDIM_PERC_MIN.Text = (DimmingModePar.DIM_PERC_MIN_Sf * 0.2f).ToString();
                    // ReferenceThresholdSf is scaled by the double 0.1, matching the main way.
                    uiTextThreshold.Text = (DimmingModePar.ReferenceThresholdSf * 0.1).ToString();
                    skDimOpenPowerOff.Checked = DimmingModePar.DimOpenPowerOffSf;
                    // Each paired switch is again loaded as the negation of its partner, using the
                    // Sf-suffixed sources.
                    skiMaximumpower.Checked = !skDimOpenPowerOff.Checked;
                    skDim100PercCorrFullPower.Checked = DimmingModePar.Dim100PercCorrFullPowerSf;
                    skDim90PercCorrFullPower.Checked = !skDim100PercCorrFullPower.Checked;
                    txtOUT_CUR_PWM_MIN.Text = (DimmingModePar.OUT_CUR_PWM_MIN_Sf * 0.2f).ToString();
                    skInternalNegativeLogicEn.Checked = DimmingModePar.InternalNegativeLogicEnSf;
                    skInternalPositiveLogicEn.Checked = !skInternalNegativeLogicEn.Checked;
                    skPWM_STATE_4_DIMOFF.Checked = DimmingModePar.PWM_STATE_4_DIMOFF_Sf;
                    skCcoVcoLevelNegative.Checked = !skPWM_STATE_4_DIMOFF.Checked;
                    skOUT_STATE_4_DIMOFF.Checked = DimmingModePar.OUT_STATE_4_DIMOFF_Sf;
                    skOcoLevelNegative.Checked = !skOUT_STATE_4_DIMOFF.Checked;
                    skDIM_CURSCR.Checked = DimmingModePar.DIM_CURSCR_Sf;
                    sk100uAcc_disable.Checked = !skDIM_CURSCR.Checked;
                    // This field uses a lowercase "_sf" suffix, unlike the other secondary-way
                    // fields.
                    skAC_STATE_4_POWERDOWN.Checked = DimmingModePar.AC_STATE_4_POWERDOWN_sf;
                    skACLevelNegative.Checked = !skAC_STATE_4_POWERDOWN.Checked;
                    skDaliInPutValid.Checked = DimmingModePar.DaliInPutValidSf;
                    sk3in1inPutValid.Checked = DimmingModePar.F3in1inPutValidSf;
                    // Tinting group and chart visibility come from the switch's state at this
                    // point, before the Sf tinting enable value is written into it.
                    grTintingTemperatureSet.Visible = skTintingTemperatureValid.Checked;
                    if (skTintingTemperatureValid.Checked)
                    {
                        chartTinting.BackColor = Color.SkyBlue;
                        chartTinting.Visible = true;
                    }
                    else
                    {
                        chartTinting.BackColor = Color.Silver;
                        chartTinting.Visible = false;
                    }

                    // The Sf tinting fields are written to the same tinting controls that the
                    // other ways use.
                    skTintingTemperatureValid.Checked = DimmingModePar.TintingTemperatureValidSf;
                    radiTinting0_10V.Checked = DimmingModePar.Tinting0_10V_Sf;
                    radiTinting0_5V.Checked = DimmingModePar.Tinting0_5V_Sf;
                    radiTinting3in1.Checked = DimmingModePar.Tinting3in1Sf;
                    skTintingLogiNegative.Checked = DimmingModePar.TintingLogiNegativeSf;
                    skTintingLogiPositive.Checked = !skTintingLogiNegative.Checked;
                    // This return keeps the strong/weak-way block from running after the secondary
                    // way has been loaded.
                    return;
                }
                //强弱路
                if (FrmMain.scWaySelected)
                {
                    // The strong/weak-way block repeats the same mapping using the Sc-suffixed
                    // fields. It is reached only when the main and secondary flags are both false.
                    if (DimmingModePar.ModeSc == 0)
                    {
                        rab1.Checked = true;
                    }
                    if (DimmingModePar.ModeSc == 1)
                    {
                        rab2.Checked = true;
                    }
                    if (DimmingModePar.ModeSc == 4)
                    {
                        rab5.Checked = true;
                    }
                    if (DimmingModePar.ModeSc == 6)
                    {
                        radPWM.Checked = true;
                    }
                    if (DimmingModePar.ModeSc == 7)
                    {
                        rabDali.Checked = true;
                    }
                    if (DimmingModePar.ModeSc == 8)
                    {
                        rabDMX512.Checked = true;
                    }
                    if (DimmingModePar.ModeSc == 9)
                    {
                        rabRS485.Checked = true;
                    }
                    if (DimmingModePar.ModeSc == 10)
                    {
                        rabResistor.Checked = true;
                    }

                    // ModeSc 5 enables time dimming, and any other ModeSc value disables it, in
                    // both the form and common.timeDimEnable.
                    if (DimmingModePar.ModeSc == 5)
                    {
                        radTimeCtrlDim.Checked = true;
                        IsTimeDimCtrl(true);
                        common.timeDimEnable = true;
                    }
                    if (DimmingModePar.ModeSc != 5)
                    {
                        IsTimeDimCtrl(false);
                        common.timeDimEnable = false;
                    }

                    // LogicSc 0 and 1 select radioButton4 and radioButton5. Other values leave the
                    // logic buttons untouched.
                    if (DimmingModePar.LogicSc == 0)
                    {
                        radioButton4.Checked = true;
                    }
                    if (DimmingModePar.LogicSc == 1)
                    {
                        radioButton5.Checked = true;
                    }
                    // DimOffValidCtrl again runs between the valid flag and the enable and sleep
                    // flags.
                    chbDIM_OFF_VALID.Checked = DimmingModePar.DIM_OFF_VALID_Sc;
                    DimOffValidCtrl();
                    chbDimOffEnable.Checked = DimmingModePar.IsDimOffEnableSc;
                    chbDimSleepEnable.Checked = DimmingModePar.IsDimSleepEnableSc;
                    // Sc values use the same scales: tenths for the on/off thresholds and
                    // reference threshold, fifths for the two minimum percentages and the PWM
                    // minimum current.
                    txtDimOffPercTh.Text = (DimmingModePar.DimOffPercThSc * 0.1f).ToString();
                    txtDimOnPercTh.Text = (DimmingModePar.DimOnPercThSc * 0.1f).ToString();
                    skFadeInOut.Checked = DimmingModePar.IsFadeInOutSc;
                    txtFadeInOutTime.Text = DimmingModePar.FadeInOutTimeSc.ToString();
                    txtUseDimPercMinTh.Text = (DimmingModePar.USER_DIM_PERC_MIN_Sc * 0.2f).ToString();
                    txtDIM_PERC_MIN.Text = (DimmingModePar.DIM_PERC_MIN_Sc * 0.2f).ToString();
                    uiTextThreshold.Text = (DimmingModePar.ReferenceThresholdSc * 0.1).ToString();
                    skDimOpenPowerOff.Checked = DimmingModePar.DimOpenPowerOffSc;
                    // Complementary switches are derived from their partners' just-loaded Sc
                    // values.
                    skiMaximumpower.Checked = !skDimOpenPowerOff.Checked;
                    skDim100PercCorrFullPower.Checked = DimmingModePar.Dim100PercCorrFullPowerSc;
                    skDim90PercCorrFullPower.Checked = !skDim100PercCorrFullPower.Checked;
                    txtOUT_CUR_PWM_MIN.Text = (DimmingModePar.OUT_CUR_PWM_MIN_Sc * 0.2f).ToString();
                    skInternalNegativeLogicEn.Checked = DimmingModePar.InternalNegativeLogicEnSc;
                    skInternalPositiveLogicEn.Checked = !skInternalNegativeLogicEn.Checked;
                    skPWM_STATE_4_DIMOFF.Checked = DimmingModePar.PWM_STATE_4_DIMOFF_Sc;
                    skCcoVcoLevelNegative.Checked = !skPWM_STATE_4_DIMOFF.Checked;
                    skOUT_STATE_4_DIMOFF.Checked = DimmingModePar.OUT_STATE_4_DIMOFF_Sc;
                    skOcoLevelNegative.Checked = !skOUT_STATE_4_DIMOFF.Checked;
                    skDIM_CURSCR.Checked = DimmingModePar.DIM_CURSCR_Sc;
                    sk100uAcc_disable.Checked = !skDIM_CURSCR.Checked;
                    // This source field uses a lowercase "_sc" suffix.
                    skAC_STATE_4_POWERDOWN.Checked = DimmingModePar.AC_STATE_4_POWERDOWN_sc;
                    skACLevelNegative.Checked = !skAC_STATE_4_POWERDOWN.Checked;
                    skDaliInPutValid.Checked = DimmingModePar.DaliInPutValidSc;
                    sk3in1inPutValid.Checked = DimmingModePar.F3in1inPutValidSc;
                    // Tinting visibility and chart color follow the switch's state at this point,
                    // before the Sc enable value is assigned to it.
                    grTintingTemperatureSet.Visible = skTintingTemperatureValid.Checked;
                    if (skTintingTemperatureValid.Checked)
                    {
                        chartTinting.BackColor = Color.SkyBlue;
                        chartTinting.Visible = true;
                    }
                    else
                    {
                        chartTinting.BackColor = Color.Silver;
                        chartTinting.Visible = false;
                    }

                    skTintingTemperatureValid.Checked = DimmingModePar.TintingTemperatureValidSc;
                    radiTinting0_10V.Checked = DimmingModePar.Tinting0_10V_Sc;
                    radiTinting0_5V.Checked = DimmingModePar.Tinting0_5V_Sc;
                    radiTinting3in1.Checked = DimmingModePar.Tinting3in1Sc;
                    skTintingLogiNegative.Checked = DimmingModePar.TintingLogiNegativeSc;
                    skTintingLogiPositive.Checked = !skTintingLogiNegative.Checked;
                    // If none of the three FrmMain flags is set, the multi-way branch writes
                    // nothing. The controls and common.timeDimEnable keep their previous values.
                    return;
                }


            }//单通道
            else
            {
                // The single-channel branch reads the unsuffixed fields with the same mapping as
                // the main way. After the tinting controls it also fills the brightness-time and
                // AC-input text boxes.
                if (DimmingModePar.Mode == 0)
                {
                    rab1.Checked = true;
                }
                if (DimmingModePar.Mode == 1)
                {
                    rab2.Checked = true;
                }
                if (DimmingModePar.Mode == 4)
                {
                    rab5.Checked = true;
                }
                if (DimmingModePar.Mode == 6)
                {
                    radPWM.Checked = true;
                }
                if (DimmingModePar.Mode == 7)
                {
                    rabDali.Checked = true;
                }
                if (DimmingModePar.Mode == 8)
                {
                    rabDMX512.Checked = true;
                }
                if (DimmingModePar.Mode == 9)
                {
                    rabRS485.Checked = true;
                }
                if (DimmingModePar.Mode == 10)
                {
                    rabResistor.Checked = true;
                }

                // Mode 5 enables time dimming, and every other mode disables it, in both the form
                // and the shared flag.
                if (DimmingModePar.Mode == 5)
                {
                    radTimeCtrlDim.Checked = true;
                    IsTimeDimCtrl(true);
                    common.timeDimEnable = true;
                }
                if (DimmingModePar.Mode != 5)
                {
                    IsTimeDimCtrl(false);
                    common.timeDimEnable = false;
                }
                // Logic 0 and 1 check radioButton4 and radioButton5. Other values change nothing.
                if (DimmingModePar.Logic == 0)
                {
                    radioButton4.Checked = true;
                }
                if (DimmingModePar.Logic == 1)
                {
                    radioButton5.Checked = true;
                }
                // DimOffValidCtrl runs after the valid flag is loaded and before the dim-off
                // enable and sleep flags.
                chbDIM_OFF_VALID.Checked = DimmingModePar.DIM_OFF_VALID;
                DimOffValidCtrl();
                chbDimOffEnable.Checked = DimmingModePar.IsDimOffEnable;
                chbDimSleepEnable.Checked = DimmingModePar.IsDimSleepEnable;
                // The scaling matches the multi-way blocks. DimOffPercTh 200 shows 20,
                // USER_DIM_PERC_MIN 15 shows 3, and the fade time is shown unscaled.
                txtDimOffPercTh.Text = (DimmingModePar.DimOffPercTh * 0.1f).ToString();
                txtDimOnPercTh.Text = (DimmingModePar.DimOnPercTh * 0.1f).ToString();
                skFadeInOut.Checked = DimmingModePar.IsFadeInOut;
                txtFadeInOutTime.Text = DimmingModePar.FadeInOutTime.ToString();
                txtUseDimPercMinTh.Text = (DimmingModePar.USER_DIM_PERC_MIN * 0.2f).ToString();
                txtDIM_PERC_MIN.Text = (DimmingModePar.DIM_PERC_MIN * 0.2f).ToString();
                uiTextThreshold.Text = (DimmingModePar.ReferenceThreshold * 0.1).ToString();
                skDimOpenPowerOff.Checked = DimmingModePar.DimOpenPowerOff;
                // Each complementary switch takes the inverse of its partner's loaded value,
                // keeping one switch of each pair on.
                skiMaximumpower.Checked = !skDimOpenPowerOff.Checked;
                skDim100PercCorrFullPower.Checked = DimmingModePar.Dim100PercCorrFullPower;
                skDim90PercCorrFullPower.Checked = !skDim100PercCorrFullPower.Checked;
                txtOUT_CUR_PWM_MIN.Text = (DimmingModePar.OUT_CUR_PWM_MIN * 0.2f).ToString();
                skInternalNegativeLogicEn.Checked = DimmingModePar.InternalNegativeLogicEn;
                skInternalPositiveLogicEn.Checked = !skInternalNegativeLogicEn.Checked;
                skPWM_STATE_4_DIMOFF.Checked = DimmingModePar.PWM_STATE_4_DIMOFF;
                skCcoVcoLevelNegative.Checked = !skPWM_STATE_4_DIMOFF.Checked;
                skOUT_STATE_4_DIMOFF.Checked = DimmingModePar.OUT_STATE_4_DIMOFF;
                skOcoLevelNegative.Checked = !skOUT_STATE_4_DIMOFF.Checked;
                skDIM_CURSCR.Checked = DimmingModePar.DIM_CURSCR;
                sk100uAcc_disable.Checked = !skDIM_CURSCR.Checked;
                skAC_STATE_4_POWERDOWN.Checked = DimmingModePar.AC_STATE_4_POWERDOWN;
                skACLevelNegative.Checked = !skAC_STATE_4_POWERDOWN.Checked;
                skDaliInPutValid.Checked = DimmingModePar.DaliInPutValid;
                sk3in1inPutValid.Checked = DimmingModePar.F3in1inPutValid;
                // The tinting group and chart reflect the switch's state at this line, before
                // TintingTemperatureValid is loaded into it.
                grTintingTemperatureSet.Visible = skTintingTemperatureValid.Checked;
                if (skTintingTemperatureValid.Checked)
                {
                    chartTinting.BackColor = Color.SkyBlue;
                    chartTinting.Visible = true;
                }
                else
                {
                    chartTinting.BackColor = Color.Silver;
                    chartTinting.Visible = false;
                }

                // The tinting enable, input-type and logic controls are loaded here, with positive
                // logic set as the inverse of negative.
                skTintingTemperatureValid.Checked = DimmingModePar.TintingTemperatureValid;
                radiTinting0_10V.Checked = DimmingModePar.Tinting0_10V;
                radiTinting0_5V.Checked = DimmingModePar.Tinting0_5V;
                radiTinting3in1.Checked = DimmingModePar.Tinting3in1;
                skTintingLogiNegative.Checked = DimmingModePar.TintingLogiNegative;
                skTintingLogiPositive.Checked = !skTintingLogiNegative.Checked;
                //追加
                txtMinBrightnessTime.Text = (DimmingModePar.Min_BrightnessTime * 0.01f).ToString();
                txtMidBrightnessTime.Text = (DimmingModePar.Mid_BrightnessTime * 0.01f).ToString();
                txtMaxBrightnessTime.Text = (DimmingModePar.Max_BrightnessTime * 0.01f).ToString();
                txtTheEarlyEndTimeOfGradual.Text = (DimmingModePar.TheEarlyEndTimeOfGradual * 0.01f).ToString();
                // The AC input voltage and power limits are shown as their raw stored numbers with
                // no scaling.
                txtMin_AC_input_voltage.Text = DimmingModePar.Min_AC_input_voltage.ToString();
                txtMax_AC_input_voltage.Text = DimmingModePar.Max_AC_input_voltage.ToString();
                txtMin_AC_input_power.Text = DimmingModePar.Min_AC_input_power.ToString();
                txtMax_AC_input_power.Text = DimmingModePar.Max_AC_input_power.ToString();
            }

        }
    }
}
