/*
 * Loads a TimingDimmingPar into the dimming settings form by copying its values into the form's
 * own TimingDimmingPar and showing them in the radio buttons, switches and text boxes. When
 * FrmStartInterface.productModeUiInterfaceSelect is 0x01, the static FrmMain flags
 * mainWaySelected, sfWaySelected and scWaySelected pick one field set: unsuffixed, _Sf/_sf or
 * _Sc/_sc. The first flag found true wins. With any other UI mode the unsuffixed fields are always
 * used. Each branch updates the model first and the controls second, and UpdateChart runs last so
 * it comes after both.
 */
using System.Windows.Forms;

using ProgramTool.Models.Pars;

namespace ProgramTool.Forms
{
    public partial class FrmDimmingSettings : Form
    {
        /// <summary>
        /// The parameter has the same name as the form's member, so "this.TimingDimmingPar" is the
        /// form's copy and the bare name is the incoming one. Dropping "this." would make an
        /// assignment write the parameter onto itself.
        /// </summary>
        public void SetPar(TimingDimmingPar TimingDimmingPar)
        {
            // A null argument leaves the model, the controls and the chart exactly as they were,
            // because UpdateChart is skipped as well.
            if (TimingDimmingPar == null)
                return;

            // In mode 0x01, if none of the three way flags is set, no branch runs. Nothing is
            // copied, but UpdateChart is still called.
            if (FrmStartInterface.productModeUiInterfaceSelect == 0x01)
            {
                // The main-way flag is tested before sfWaySelected and scWaySelected. If several
                // flags are true at once, only the unsuffixed fields are loaded.
                if (FrmMain.mainWaySelected)
                {
                    // Only the main-way fields are written here, so the _Sf and _Sc fields in the
                    // form's model keep their earlier values.
                    this.TimingDimmingPar.isEnabled = TimingDimmingPar.isEnabled;
                    this.TimingDimmingPar.Mode = TimingDimmingPar.Mode;
                    this.TimingDimmingPar.TotalTime = TimingDimmingPar.TotalTime;
                    this.TimingDimmingPar.MidNight = TimingDimmingPar.MidNight;
                    // The loop copies the Dimming, HoldingTime and SwitchTime members into the
                    // form's existing array entries rather than sharing the caller's arrays. Both
                    // objects need at least six entries in DimmingConfig1 and DimmingConfig2, or
                    // the indexer throws.
                    for (int i = 0; i < 6; i++)
                    {
                        this.TimingDimmingPar.DimmingConfig1[i].Dimming = TimingDimmingPar.DimmingConfig1[i].Dimming;
                        this.TimingDimmingPar.DimmingConfig1[i].HoldingTime = TimingDimmingPar.DimmingConfig1[i].HoldingTime;
                        this.TimingDimmingPar.DimmingConfig1[i].SwitchTime = TimingDimmingPar.DimmingConfig1[i].SwitchTime;
                        this.TimingDimmingPar.DimmingConfig2[i].Dimming = TimingDimmingPar.DimmingConfig2[i].Dimming;
                        this.TimingDimmingPar.DimmingConfig2[i].HoldingTime = TimingDimmingPar.DimmingConfig2[i].HoldingTime;
                        this.TimingDimmingPar.DimmingConfig2[i].SwitchTime = TimingDimmingPar.DimmingConfig2[i].SwitchTime;
                    }

                    // Mode picks one of three radio buttons: 0 is traditional timer, 1 is
                    // self-adapting midnight and 2 is self-adapting percentage. Any other Mode
                    // value matches no branch and leaves the buttons as they were.
                    if (TimingDimmingPar.Mode == 0)
                    {
                        this.rabTraditionalTimer.Checked = true;
                        this.rabSelfAdaptMidNight.Checked = false;
                        this.rabSelfAdaptPercentage.Checked = false;
                    }
                    else if (TimingDimmingPar.Mode == 1)
                    {
                        this.rabTraditionalTimer.Checked = false;
                        this.rabSelfAdaptMidNight.Checked = true;
                        this.rabSelfAdaptPercentage.Checked = false;
                    }
                    else if (TimingDimmingPar.Mode == 2)
                    {
                        this.rabTraditionalTimer.Checked = false;
                        this.rabSelfAdaptMidNight.Checked = false;
                        this.rabSelfAdaptPercentage.Checked = true;
                    }

                
                        //log 调光
                        this.chbTotalTimeH.Text = (TimingDimmingPar.TotalTime / 60).ToString("D2");
                        // TotalTime and MidNight are split into an hour box and a minute box, with
                        // D2 padding each to two digits. For example, TotalTime 605 shows "10" and
                        // "05". A value of 6000 or more gives a three-digit hour.
                        this.chbTotalTimeM.Text = (TimingDimmingPar.TotalTime % 60).ToString("D2");
                        this.chbMidNightH.Text = (TimingDimmingPar.MidNight / 60).ToString("D2");
                        this.chbMidNightM.Text = (TimingDimmingPar.MidNight % 60).ToString("D2");
                        // The group's visibility is read back from the switch just set, so the
                        // human-body induction settings are shown only while induction is marked
                        // valid.
                        this.skInductionValid.Checked = TimingDimmingPar.InductionValid;
                        this.grHumanBodyInductionSet.Visible = this.skInductionValid.Checked;
                    //显示模式
                        this.txtExitDisplayTime.Text = TimingDimmingPar.ExitDisplayTime.ToString();
                        // Both values are shown unpadded, unlike the time boxes above.
                        this.txtActivateThreshold.Text = TimingDimmingPar.ActivateThreshold.ToString();

                    // The display-mode checkbox is derived rather than stored. It turns on when
                    // either the exit display time or the activate threshold is above zero; for
                    // example, 0 and 3 checks it.
                    if (TimingDimmingPar.ExitDisplayTime > 0 || TimingDimmingPar.ActivateThreshold > 0)
                    {
                        chbTimingDimDisplayModeEnable.Checked = true;
                    }
                    // Both tests are needed only when the values can be negative. A pair such as
                    // -1 and 0 passes neither, and the checkbox keeps its previous state.
                    if (TimingDimmingPar.ExitDisplayTime == 0 && TimingDimmingPar.ActivateThreshold == 0)
                    {
                        chbTimingDimDisplayModeEnable.Checked = false;
                    }
                        // The induction-module and independent switches are mapped one to one from
                        // their booleans.
                        this.skHumanInductionModule.Checked = TimingDimmingPar.HumanInductionModule;
                        this.skHIM_Independent.Checked = TimingDimmingPar.HIM_Independent;
                        // The high-level and low-level radio buttons are always set opposite to
                        // each other from the single HIM_HiLevel_ef flag. Exactly one of them ends
                        // up checked.
                        this.radHIM_HiLevel_ef.Checked = TimingDimmingPar.HIM_HiLevel_ef;
                        this.radradHIM_LowLevel_ef.Checked = !TimingDimmingPar.HIM_HiLevel_ef;
                        // HimDelayTime is split into minutes and seconds with /60 and %60. For
                        // example, 125 gives "02" and "05".
                        this.txtHimDelayTime_M.Text = (TimingDimmingPar.HimDelayTime / 60).ToString("D2");
                        this.txtHimDelayTime_S.Text = (TimingDimmingPar.HimDelayTime % 60).ToString("D2");
                        this.txtHIM_SW_time.Text = TimingDimmingPar.HIM_SW_time.ToString();
                        // The on and off power values are padded to two digits, so 5 shows as
                        // "05". The switch time above is not padded.
                        this.txtHIM_on_power.Text = TimingDimmingPar.HIM_on_power.ToString("D2");
                        this.txtHIM_off_power.Text = TimingDimmingPar.HIM_off_power.ToString("D2");
                   

                }
                else if (FrmMain.sfWaySelected)
                {
                    // The _Sf model fields are copied here while the unsuffixed and _Sc fields
                    // stay untouched. The controls are shared by all three ways, so they now show
                    // only the _Sf values.
                    this.TimingDimmingPar.isEnabled_Sf = TimingDimmingPar.isEnabled_Sf;
                    this.TimingDimmingPar.Mode_Sf = TimingDimmingPar.Mode_Sf;
                    this.TimingDimmingPar.TotalTime_Sf = TimingDimmingPar.TotalTime_Sf;
                    this.TimingDimmingPar.MidNight_Sf = TimingDimmingPar.MidNight_Sf;

                    // The same six-entry copy as the main way, but applied to the _Sf arrays,
                    // which must also hold at least six entries on both objects.
                    for (int i = 0; i < 6; i++)
                    {
                        this.TimingDimmingPar.DimmingConfig1_Sf[i].Dimming = TimingDimmingPar.DimmingConfig1_Sf[i].Dimming;
                        this.TimingDimmingPar.DimmingConfig1_Sf[i].HoldingTime = TimingDimmingPar.DimmingConfig1_Sf[i].HoldingTime;
                        this.TimingDimmingPar.DimmingConfig1_Sf[i].SwitchTime = TimingDimmingPar.DimmingConfig1_Sf[i].SwitchTime;
                        this.TimingDimmingPar.DimmingConfig2_Sf[i].Dimming = TimingDimmingPar.DimmingConfig2_Sf[i].Dimming;
                        this.TimingDimmingPar.DimmingConfig2_Sf[i].HoldingTime = TimingDimmingPar.DimmingConfig2_Sf[i].HoldingTime;
                        this.TimingDimmingPar.DimmingConfig2_Sf[i].SwitchTime = TimingDimmingPar.DimmingConfig2_Sf[i].SwitchTime;
                    }

                    // Mode_Sf drives the same three radio buttons. A value outside 0 to 2 leaves
                    // them unchanged.
                    if (TimingDimmingPar.Mode_Sf == 0)
                    {
                        this.rabTraditionalTimer.Checked = true;
                        this.rabSelfAdaptMidNight.Checked = false;
                        this.rabSelfAdaptPercentage.Checked = false;
                    }
                    else if (TimingDimmingPar.Mode_Sf == 1)
                    {
                        this.rabTraditionalTimer.Checked = false;
                        this.rabSelfAdaptMidNight.Checked = true;
                        this.rabSelfAdaptPercentage.Checked = false;
                    }
                    else if (TimingDimmingPar.Mode_Sf == 2)
                    {
                        this.rabTraditionalTimer.Checked = false;
                        this.rabSelfAdaptMidNight.Checked = false;
                        this.rabSelfAdaptPercentage.Checked = true;
                    }

                    {
                        // The control fill reads the lowercase _sf properties for induction and
                        // display settings, while the copied model fields above use _Sf.
                        this.chbTotalTimeH.Text = (TimingDimmingPar.TotalTime_Sf / 60).ToString("D2");
                        this.chbTotalTimeM.Text = (TimingDimmingPar.TotalTime_Sf % 60).ToString("D2");
                        this.chbMidNightH.Text = (TimingDimmingPar.MidNight_Sf / 60).ToString("D2");
                        this.chbMidNightM.Text = (TimingDimmingPar.MidNight_Sf % 60).ToString("D2");
                        // The visibility of the induction group follows InductionValid_sf in the
                        // same way as in the main branch.
                        this.skInductionValid.Checked = TimingDimmingPar.InductionValid_sf;
                        this.grHumanBodyInductionSet.Visible = this.skInductionValid.Checked;

                        this.txtExitDisplayTime.Text = TimingDimmingPar.ExitDisplayTime_sf.ToString();
                        this.txtActivateThreshold.Text = TimingDimmingPar.ActivateThreshold_sf.ToString();

                        // The display-mode checkbox is derived from ExitDisplayTime_sf and
                        // ActivateThreshold_sf with the same two tests as the main branch.
                        if (TimingDimmingPar.ExitDisplayTime_sf > 0 || TimingDimmingPar.ActivateThreshold_sf > 0)
                        {
                            chbTimingDimDisplayModeEnable.Checked = true;
                        }
                        if (TimingDimmingPar.ExitDisplayTime_sf == 0 && TimingDimmingPar.ActivateThreshold_sf == 0)
                        {
                            chbTimingDimDisplayModeEnable.Checked = false;
                        }
                        // These induction values are shown in the controls only. This branch does
                        // not copy them into the form's model.
                        this.skHumanInductionModule.Checked = TimingDimmingPar.HumanInductionModule_sf;
                        this.skHIM_Independent.Checked = TimingDimmingPar.HIM_Independent_sf;
                        this.radHIM_HiLevel_ef.Checked = TimingDimmingPar.HIM_HiLevel_ef_sf;
                        this.radradHIM_LowLevel_ef.Checked = !TimingDimmingPar.HIM_HiLevel_ef_sf;
                        // HimDelayTime_sf goes through the same minute and second split. For
                        // example, 59 gives "00" and "59".
                        this.txtHimDelayTime_M.Text = (TimingDimmingPar.HimDelayTime_sf / 60).ToString("D2");
                        this.txtHimDelayTime_S.Text = (TimingDimmingPar.HimDelayTime_sf % 60).ToString("D2");
                        this.txtHIM_SW_time.Text = TimingDimmingPar.HIM_SW_time_sf.ToString();
                        this.txtHIM_on_power.Text = TimingDimmingPar.HIM_on_power_sf.ToString("D2");
                        this.txtHIM_off_power.Text = TimingDimmingPar.HIM_off_power_sf.ToString("D2");
                    }
                }
                else if (FrmMain.scWaySelected)
                {
                    // For the Sc way, the model receives isEnabled_Sc, Mode_Sc, TotalTime_Sc and
                    // MidNight_Sc; the other ways' fields stay as they were.
                    this.TimingDimmingPar.isEnabled_Sc = TimingDimmingPar.isEnabled_Sc;
                    this.TimingDimmingPar.Mode_Sc = TimingDimmingPar.Mode_Sc;
                    this.TimingDimmingPar.TotalTime_Sc = TimingDimmingPar.TotalTime_Sc;
                    this.TimingDimmingPar.MidNight_Sc = TimingDimmingPar.MidNight_Sc;
                    // The _Sc arrays are copied entry by entry and need at least six entries on
                    // both sides.
                    for (int i = 0; i < 6; i++)
                    {
                        this.TimingDimmingPar.DimmingConfig1_Sc[i].Dimming = TimingDimmingPar.DimmingConfig1_Sc[i].Dimming;
                        this.TimingDimmingPar.DimmingConfig1_Sc[i].HoldingTime = TimingDimmingPar.DimmingConfig1_Sc[i].HoldingTime;
                        this.TimingDimmingPar.DimmingConfig1_Sc[i].SwitchTime = TimingDimmingPar.DimmingConfig1_Sc[i].SwitchTime;
                        this.TimingDimmingPar.DimmingConfig2_Sc[i].Dimming = TimingDimmingPar.DimmingConfig2_Sc[i].Dimming;
                        this.TimingDimmingPar.DimmingConfig2_Sc[i].HoldingTime = TimingDimmingPar.DimmingConfig2_Sc[i].HoldingTime;
                        this.TimingDimmingPar.DimmingConfig2_Sc[i].SwitchTime = TimingDimmingPar.DimmingConfig2_Sc[i].SwitchTime;
                    }


                    // Mode_Sc selects the radio button with the same 0, 1 and 2 mapping as the
                    // other ways.
                    if (TimingDimmingPar.Mode_Sc == 0)
                    {
                        this.rabTraditionalTimer.Checked = true;
                        this.rabSelfAdaptMidNight.Checked = false;
                        this.rabSelfAdaptPercentage.Checked = false;
                    }
                    else if (TimingDimmingPar.Mode_Sc == 1)
                    {
                        this.rabTraditionalTimer.Checked = false;
                        this.rabSelfAdaptMidNight.Checked = true;
                        this.rabSelfAdaptPercentage.Checked = false;
                    }
                    else if (TimingDimmingPar.Mode_Sc == 2)
                    {
                        this.rabTraditionalTimer.Checked = false;
                        this.rabSelfAdaptMidNight.Checked = false;
                        this.rabSelfAdaptPercentage.Checked = true;
                    }


                    {
                        // TotalTime_Sc and MidNight_Sc are split into hours and minutes. For
                        // example, MidNight_Sc 90 shows "01" and "30".
                        this.chbTotalTimeH.Text = (TimingDimmingPar.TotalTime_Sc / 60).ToString("D2");
                        this.chbTotalTimeM.Text = (TimingDimmingPar.TotalTime_Sc % 60).ToString("D2");
                        this.chbMidNightH.Text = (TimingDimmingPar.MidNight_Sc / 60).ToString("D2");
                        this.chbMidNightM.Text = (TimingDimmingPar.MidNight_Sc % 60).ToString("D2");
                        this.skInductionValid.Checked = TimingDimmingPar.InductionValid_sc;
                        this.grHumanBodyInductionSet.Visible = this.skInductionValid.Checked;

                        this.txtExitDisplayTime.Text = TimingDimmingPar.ExitDisplayTime_sc.ToString();
                        this.txtActivateThreshold.Text = TimingDimmingPar.ActivateThreshold_sc.ToString();

                        // The display-mode checkbox is on when ExitDisplayTime_sc or
                        // ActivateThreshold_sc is positive, and off when both are zero.
                        if (TimingDimmingPar.ExitDisplayTime_sc > 0 || TimingDimmingPar.ActivateThreshold_sc > 0)
                        {
                            chbTimingDimDisplayModeEnable.Checked = true;
                        }
                        if (TimingDimmingPar.ExitDisplayTime_sc == 0 && TimingDimmingPar.ActivateThreshold_sc == 0)
                        {
                            chbTimingDimDisplayModeEnable.Checked = false;
                        }
                        this.skHumanInductionModule.Checked = TimingDimmingPar.HumanInductionModule_sc;
                        this.skHIM_Independent.Checked = TimingDimmingPar.HIM_Independent_sc;
                        // The level radio buttons are set as a complementary pair from
                        // HIM_HiLevel_ef_sc.
                        this.radHIM_HiLevel_ef.Checked = TimingDimmingPar.HIM_HiLevel_ef_sc;
                        this.radradHIM_LowLevel_ef.Checked = !TimingDimmingPar.HIM_HiLevel_ef_sc;
                        // HimDelayTime_sc is split into minutes and seconds before display, as in
                        // the other ways.
                        this.txtHimDelayTime_M.Text = (TimingDimmingPar.HimDelayTime_sc / 60).ToString("D2");
                        this.txtHimDelayTime_S.Text = (TimingDimmingPar.HimDelayTime_sc % 60).ToString("D2");
                        this.txtHIM_SW_time.Text = TimingDimmingPar.HIM_SW_time_sc.ToString();
                        this.txtHIM_on_power.Text = TimingDimmingPar.HIM_on_power_sc.ToString("D2");
                        this.txtHIM_off_power.Text = TimingDimmingPar.HIM_off_power_sc.ToString("D2");

                    }
                }
            }
            else
            {
                // With any UI mode other than 0x01, the way flags are not consulted, and the
                // unsuffixed fields are used whatever way is selected in FrmMain.
                this.TimingDimmingPar.isEnabled = TimingDimmingPar.isEnabled;
                this.TimingDimmingPar.Mode = TimingDimmingPar.Mode;
                this.TimingDimmingPar.TotalTime = TimingDimmingPar.TotalTime;
                this.TimingDimmingPar.MidNight = TimingDimmingPar.MidNight;
                // This is the same six-entry copy of DimmingConfig1 and DimmingConfig2 as the
                // main-way branch.
                for (int i = 0; i < 6; i++)
                {
                    this.TimingDimmingPar.DimmingConfig1[i].Dimming = TimingDimmingPar.DimmingConfig1[i].Dimming;
                    this.TimingDimmingPar.DimmingConfig1[i].HoldingTime = TimingDimmingPar.DimmingConfig1[i].HoldingTime;
                    this.TimingDimmingPar.DimmingConfig1[i].SwitchTime = TimingDimmingPar.DimmingConfig1[i].SwitchTime;
                    this.TimingDimmingPar.DimmingConfig2[i].Dimming = TimingDimmingPar.DimmingConfig2[i].Dimming;
                    this.TimingDimmingPar.DimmingConfig2[i].HoldingTime = TimingDimmingPar.DimmingConfig2[i].HoldingTime;
                    this.TimingDimmingPar.DimmingConfig2[i].SwitchTime = TimingDimmingPar.DimmingConfig2[i].SwitchTime;
                }


                // Mode values 0, 1 and 2 each check one radio button. Other values leave the
                // previous choice shown.
                if (TimingDimmingPar.Mode == 0)
                {
                    this.rabTraditionalTimer.Checked = true;
                    this.rabSelfAdaptMidNight.Checked = false;
                    this.rabSelfAdaptPercentage.Checked = false;
                }
                else if (TimingDimmingPar.Mode == 1)
                {
                    this.rabTraditionalTimer.Checked = false;
                    this.rabSelfAdaptMidNight.Checked = true;
                    this.rabSelfAdaptPercentage.Checked = false;
                }
                else if (TimingDimmingPar.Mode == 2)
                {
                    this.rabTraditionalTimer.Checked = false;
                    this.rabSelfAdaptMidNight.Checked = false;
                    this.rabSelfAdaptPercentage.Checked = true;
                }

                //log 调光
                this.chbTotalTimeH.Text = (TimingDimmingPar.TotalTime / 60).ToString("D2");
                this.chbTotalTimeM.Text = (TimingDimmingPar.TotalTime % 60).ToString("D2");
                this.chbMidNightH.Text = (TimingDimmingPar.MidNight / 60).ToString("D2");
                this.chbMidNightM.Text = (TimingDimmingPar.MidNight % 60).ToString("D2");
                this.skInductionValid.Checked = TimingDimmingPar.InductionValid;
                this.grHumanBodyInductionSet.Visible = this.skInductionValid.Checked;
                //显示模式
                this.txtExitDisplayTime.Text = TimingDimmingPar.ExitDisplayTime.ToString();
                this.txtActivateThreshold.Text = TimingDimmingPar.ActivateThreshold.ToString();

                // The display-mode checkbox is set from whether either display value is positive.
                if (TimingDimmingPar.ExitDisplayTime > 0 || TimingDimmingPar.ActivateThreshold > 0)
                {
                    chbTimingDimDisplayModeEnable.Checked = true;
                }
                if (TimingDimmingPar.ExitDisplayTime == 0 && TimingDimmingPar.ActivateThreshold == 0)
                {
                    chbTimingDimDisplayModeEnable.Checked = false;
                }
                this.skHumanInductionModule.Checked = TimingDimmingPar.HumanInductionModule;
                this.skHIM_Independent.Checked = TimingDimmingPar.HIM_Independent;
                // The pair of level buttons is again driven from one flag, so they cannot both end
                // up checked.
                this.radHIM_HiLevel_ef.Checked = TimingDimmingPar.HIM_HiLevel_ef;
                this.radradHIM_LowLevel_ef.Checked = !TimingDimmingPar.HIM_HiLevel_ef;
                // HimDelayTime is shown as two-digit minutes and seconds. For example, 600 gives
                // "10" and "00".
                this.txtHimDelayTime_M.Text = (TimingDimmingPar.HimDelayTime / 60).ToString("D2");
                this.txtHimDelayTime_S.Text = (TimingDimmingPar.HimDelayTime % 60).ToString("D2");
                this.txtHIM_SW_time.Text = TimingDimmingPar.HIM_SW_time.ToString();
                this.txtHIM_on_power.Text = TimingDimmingPar.HIM_on_power.ToString("D2");
                this.txtHIM_off_power.Text = TimingDimmingPar.HIM_off_power.ToString("D2");
            }

            // The chart refresh runs after the model and controls are set, on every non-null call,
            // including calls where no branch copied anything.
            UpdateChart();
        }
       



    }
}
