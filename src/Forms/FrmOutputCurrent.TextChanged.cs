/*
 * Checks and stores output-current settings whenever one of the form's input boxes changes. The
 * handler picks one of four field groups in the shared OutputCurrentPar store. Under product mode
 * 1, FrmMain's selection flags choose the main, Sf or Sc group; in any other mode the main group
 * is used and the 485 sampling resistor is added. Each group runs the same steps: copy the power
 * limits and the limit flag, check only the box that raised the event, then re-read every box into
 * the store. A check can colour the box, show a message and return early. The chart is redrawn
 * last, so an early return or a failed parse leaves it as it was.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ProgramTool.Forms
{
   public partial class FrmOutputCurrent:Form
    {
        /// <summary>
        /// TextBox Text Changed
        /// </summary>
        private void UITextChanged(object sender, EventArgs e)
        {
            // Every float.Parse, double.Parse and int.Parse below throws on text that is empty or
            // not a number. The catch at the end turns that into a message box. Fields assigned
            // before the failing parse keep their new values, and fields after it keep their old
            // ones.
            try
            {
                // Mode 1 tests the three flags in the order main, Sf, Sc, and the first true flag
                // decides which field group receives the typed values. If no flag is set, nothing
                // is stored, but UpdateChart still runs.
                if (FrmStartInterface.productModeUiInterfaceSelect == 1)
                {
                    // The main group stores into the unsuffixed OutputCurrentPar fields and works
                    // out the operating voltage from ProductPower.
                    if (FrmMain.mainWaySelected)
            {
          // The power limits are read from their boxes before the switch. The set-power check
          // below therefore compares against the limits typed now, not against those of an earlier
          // call.
          OutputCurrentPar.OUT_POW_MAX=float.Parse(txtOutPow_max.Text);
          OutputCurrentPar.OUT_POW_MIN=float.Parse(txtOutPow_min.Text);
          // The limit flag simply follows the check box, true when checked and false otherwise, on
          // every change of any box.
          if(PowerLimitEnable.Checked)
          {
                OutputCurrentPar.IsPowerLimitEnable=true;
          }
          else
          {
                OutputCurrentPar.IsPowerLimitEnable=false;
          }
            // The switch keys on the Name of the control that raised the event, so only that box
            // gets a range check. Every other box reaches the store only through the re-read after
            // the switch.
            switch ((sender as Sunny.UI.UITextBox).Name)
            {
                case "txtDefaultOutputCurrent":
            // Empty text or a value of zero returns at once, without storing anything or redrawing
            // the chart. The || short-circuits, so double.Parse never sees an empty string.
            if (txtDefaultOutputCurrent.Text == "" || double.Parse(txtDefaultOutputCurrent.Text) == 0)
            {
                return;
            }
            // The typed current is scaled by 1000 to match the integer limits it is compared with:
            // 0.35 becomes 350.
            var temp = float.Parse(txtDefaultOutputCurrent.Text) * 1000;
            double temp1 = 0;
            // The candidate upper operating voltage is ProductPower divided by the typed current.
            // With ProductPower 40 and 0.5 typed, it is 80.
            if (double.Parse(txtDefaultOutputCurrent.Text) != 0)
            {
                temp1 = ProductPower / double.Parse(txtDefaultOutputCurrent.Text);
            }
            // The quotient is capped at the stored maximum output voltage. With MaxOutputVoltage
            // 60, the 80 above becomes 60.
            if (temp1 > OutputCurrentPar.MaxOutputVoltage)
            {
                temp1 = OutputCurrentPar.MaxOutputVoltage;
            }
            // These limits are the ones stored by the previous call, because MinOutputCurrent and
            // MaxOutputCurrent are refreshed from the rated range boxes only after the switch.
            // With a stored minimum of 100, typing 0.05 gives 50: the box turns red and nothing is
            // stored.
            if (temp < OutputCurrentPar.MinOutputCurrent)
            {
                txtDefaultOutputCurrent.ForeColor = Color.Red;
                FrmMain.Aok.ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": " +
                                  Global.GlobalLanguageHashtable["ValueOutOfRange".ToLower()], "red", 600);
                return;
            }
            else if (temp > OutputCurrentPar.MaxOutputCurrent)
            {
                // Above the stored maximum, the box text is replaced by the rated upper current
                // before it is marked red. The method still returns before the store is updated or
                // the chart redrawn.
                txtDefaultOutputCurrent.Text = txtRatedCurrentRangeH.Text;
                txtDefaultOutputCurrent.ForeColor = Color.Red;
                FrmMain.Aok.ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": " +
                                  Global.GlobalLanguageHashtable["ValueOutOfRange".ToLower()], "red", 600);
                return;
            }
            else
            {
                // Only an in-range current turns the box green and shows an OK message. It then
                // goes on to fill the operating voltage range.
                txtDefaultOutputCurrent.ForeColor = Color.Green;
                FrmMain.Aok.ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": OK", "green",600);
            }
            // The low end of the operating range copies the rated low voltage. The high end shows
            // the capped quotient with two decimals, so 57.142… shows as 57.14. The re-read below
            // then stores both boxes.
            txtOperatingVoltageRangeL.Text = txtRatedVoltageRangeL.Text;
            txtOperatingVoltageRangeH.Text = temp1.ToString("0.00");
            break;
                // The voltage control, the multiplier box and the VCO box get no check here. Their
                // values reach the store only through the re-read after the switch.
                case "numericUpDown_VOL":
                          break;
            case "txtConstantPowerL":
            // An empty or zero lower constant power returns before anything is stored. Any other
            // value goes on to the re-read, where it becomes MinConstantPower.
            if (txtConstantPowerL.Text == "" || double.Parse(txtConstantPowerL.Text) == 0)
            {
                return;
            }
            var temp5 = float.Parse(txtConstantPowerL.Text) ;
              txtConstantPowerL.Text = txtConstantPowerL.Text;
            
            break;
            case "txtSetOutPow":
            // The same empty-or-zero guard keeps a blank set-power box from being stored or
            // checked.
            if (txtSetOutPow.Text == "" || double.Parse(txtSetOutPow.Text) == 0)
            {
                return;
            }
            var setPow = float.Parse(txtSetOutPow.Text);
            // The accepted set power runs from OUT_POW_MIN up to 1.2 times OUT_POW_MAX. With
            // limits 10 and 50 the range is 10 to 60: 60 passes, while 60.5 and 9 turn the box red
            // and return.
            if(setPow < OutputCurrentPar.OUT_POW_MIN)
            {
                txtSetOutPow.ForeColor=Color.Red;
                FrmMain.Aok.ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": " +
                                  Global.GlobalLanguageHashtable["ValueOutOfRange".ToLower()], "red", 600);
                return;
            }
            else if(setPow>(OutputCurrentPar.OUT_POW_MAX*1.2))
            {
               txtSetOutPow.ForeColor=Color.Red;
               FrmMain.Aok.ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": " +
                                  Global.GlobalLanguageHashtable["ValueOutOfRange".ToLower()], "red", 600);
                return;
            }
            else
            {
                // An accepted value is stored at once, before the re-read. The box turns orange
                // while the message reports OK in green.
                OutputCurrentPar.SETPOW = setPow;
                txtSetOutPow.ForeColor=Color.FromArgb(255, 128, 0);
                FrmMain.Aok.ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": OK", "green",600);
            }
            break;
            case "txtOUT_VOL_VCC_MUL":
                break;
            case "txtVCO_CTRL_POW":
                break;
            // Any other sender, such as the power limit boxes read above, goes straight to the
            // re-read.
            default:
                break;
            }
            // The current is converted from amperes to integer milliamperes, rounding halves away
            // from zero. For example, 0.3505 becomes 351 if the float holds it at or above the
            // half. It is then raised to at least the minimum current read just below.
            OutputCurrentPar.DefaultOutputCurrent = (int)Math.Round(float.Parse(txtDefaultOutputCurrent.Text) * 1000, 0, MidpointRounding.AwayFromZero);
            // The minimum is refreshed from its box before the clamp, so the clamp uses the value
            // typed now. With 0.1 in the low rated box, a default of 0.05 is stored as 100.
            OutputCurrentPar.MinOutputCurrent = (int) Math.Round(float.Parse(txtRatedCurrentRangeL.Text) * 1000, 0, MidpointRounding.AwayFromZero);
            if (OutputCurrentPar.DefaultOutputCurrent<OutputCurrentPar.MinOutputCurrent)
            {
                OutputCurrentPar.DefaultOutputCurrent=OutputCurrentPar.MinOutputCurrent;
            }
            // The remaining limits come straight from their boxes, so an empty box here throws and
            // stops the rest of the re-read. The operating voltage pair is read from the boxes the
            // default-current case may have just filled.
            OutputCurrentPar.MinOutputVoltage = float.Parse(txtRatedVoltageRangeL.Text);                                   
            OutputCurrentPar.MaxOutputVoltage = float.Parse(txtRatedVoltageRangeH.Text);
            OutputCurrentPar.MinConstantPower = float.Parse(txtConstantPowerL.Text);
            OutputCurrentPar.MaxConstantPower = float.Parse(txtConstantPowerH.Text);
            // The maximum current is rounded to the same integer scale as the default, so the next
            // default-current check compares like with like: 1.5 becomes 1500.
            OutputCurrentPar.MaxOutputCurrent = (int) Math.Round(float.Parse(txtRatedCurrentRangeH.Text) * 1000, 0, MidpointRounding.AwayFromZero);
            OutputCurrentPar.MinOperatingVoltag = float.Parse(txtOperatingVoltageRangeL.Text);                                 
            OutputCurrentPar.MaxOperatingVoltag = float.Parse(txtOperatingVoltageRangeH.Text);
            // The set power in the box is stored again only if it lies in the same range as in its
            // own case. An out-of-range value left in the box keeps the earlier SETPOW. This
            // matters when another box raised the event or the power limits have just changed.
            var storedSetPow = float.Parse(txtSetOutPow.Text);
            if (storedSetPow >= OutputCurrentPar.OUT_POW_MIN && storedSetPow <= OutputCurrentPar.OUT_POW_MAX*1.2)
            {
                OutputCurrentPar.SETPOW=storedSetPow;
            }
            // The multiplier is scaled by 100 and rounded half away from zero: 1.234 gives 123.4,
            // which is stored as 123.
            OutputCurrentPar.OUT_VOL_VCC_MUL=(int)Math.Round(float.Parse(txtOUT_VOL_VCC_MUL.Text) * 100,0, MidpointRounding.AwayFromZero);
            // Both circuit voltages are scaled by 50 and rounded to integers: 12.3 gives 615.
            OutputCurrentPar.OpenCircuitVoltage=(int)Math.Round(float.Parse(txtOpenCircuitVoltage.Text) *50 ,0, MidpointRounding.AwayFromZero);
            OutputCurrentPar.ShortCircuitVoltage=(int)Math.Round(float.Parse(txtShortCircuitVoltage.Text) *50 ,0, MidpointRounding.AwayFromZero);
            // Casting the decimal control value to int drops any fraction, so 12.7 becomes 12.
            OutputCurrentPar.OutputVoltage=(int) numericUpDown_VOL.Value;
            // Unlike the lines above, this one copies from the store to the form, so the check box
            // always shows the stored mode flag after a change.
            skinCheckBox_volMod.Checked=OutputCurrentPar.OUT_VOL_MOD;
                }
                else if(FrmMain.sfWaySelected)
                {
                     // The Sf group repeats the main steps against the Sf fields and
                     // ProductPowerSf. The same boxes feed every group, so a typed value lands
                     // only in the group whose flag is set.
                     OutputCurrentPar.OUT_POW_MAX_Sf=float.Parse(txtOutPow_max.Text);
                     OutputCurrentPar.OUT_POW_MIN_Sf=float.Parse(txtOutPow_min.Text);
                     if(PowerLimitEnable.Checked)
                     {
                            OutputCurrentPar.IsPowerLimitEnableSf=true;
                     }
                     else
                     {
                            OutputCurrentPar.IsPowerLimitEnableSf=false;
                     }
                        // As in the main group, only the sender is checked. The other box names
                        // fall through to the re-read.
                        switch ((sender as Sunny.UI.UITextBox).Name)
                        {
                            case "txtDefaultOutputCurrent":
                        // Empty or zero current returns without storing the Sf fields or redrawing
                        // the chart.
                        if (txtDefaultOutputCurrent.Text == "" || double.Parse(txtDefaultOutputCurrent.Text) == 0)
                        {
                            return;
                        }
                        var temp3 = float.Parse(txtDefaultOutputCurrent.Text) * 1000;
                        double temp4 = 0;
                        if (double.Parse(txtDefaultOutputCurrent.Text) != 0)
                        {
                            // The Sf operating voltage is ProductPowerSf divided by the current.
                            // It is then capped at MaxOutputVoltageSf as stored by the previous
                            // call.
                            temp4 = ProductPowerSf / double.Parse(txtDefaultOutputCurrent.Text);
                        }
                        if (temp4 > OutputCurrentPar.MaxOutputVoltageSf)
                        {
                            temp4 = OutputCurrentPar.MaxOutputVoltageSf;
                        }
                        // The current limits compared here are the Sf values left by the previous
                        // call. They are refreshed from the rated boxes only after the switch.
                        if (temp3 < OutputCurrentPar.MinOutputCurrentSf)
                        {
                            txtDefaultOutputCurrent.ForeColor = Color.Red;
                            FrmMain.Aok.ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": " +
                                              Global.GlobalLanguageHashtable["ValueOutOfRange".ToLower()], "red", 600);
                            return;
                        }
                        else if (temp3 > OutputCurrentPar.MaxOutputCurrentSf)
                        {
                            // Above the Sf maximum, the rated upper current text replaces the
                            // typed value and the method returns before storing.
                            txtDefaultOutputCurrent.Text = txtRatedCurrentRangeH.Text;
                            txtDefaultOutputCurrent.ForeColor = Color.Red;
                            FrmMain.Aok.ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": " +
                                              Global.GlobalLanguageHashtable["ValueOutOfRange".ToLower()], "red", 600);
                            return;
                        }
                        else
                        {
                            txtDefaultOutputCurrent.ForeColor = Color.Green;
                            FrmMain.Aok.ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": OK", "green",600);
                        }
                        // On success the operating voltage boxes are filled the same way as in the
                        // main group, with the high end given two decimals.
                        txtOperatingVoltageRangeL.Text = txtRatedVoltageRangeL.Text;
                        txtOperatingVoltageRangeH.Text = temp4.ToString("0.00");
                        break;
                            case "numericUpDown_VOL":
                                      break;
                        case "txtConstantPowerL":
                        // A blank or zero lower constant power returns early. Otherwise the value
                        // reaches MinConstantPowerSf in the re-read.
                        if (txtConstantPowerL.Text == "" || double.Parse(txtConstantPowerL.Text) == 0)
                        {
                            return;
                        }
                        var temp9 = float.Parse(txtConstantPowerL.Text) ;
                        txtConstantPowerL.Text = txtConstantPowerL.Text;
                        
                        break;
                        case "txtSetOutPow":
                        if (txtSetOutPow.Text == "" || double.Parse(txtSetOutPow.Text) == 0)
                        {
                            return;
                        }
                        var setPow = float.Parse(txtSetOutPow.Text);
                       // The Sf set-power bounds are the Sf limits read at the top of this call,
                       // with the same 1.2 factor on the maximum. A maximum of 50 allows up to 60.
                       if(setPow  < OutputCurrentPar.OUT_POW_MIN_Sf)
                       {
                            txtSetOutPow.ForeColor=Color.Red;
                            FrmMain.Aok.ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": " +
                                  Global.GlobalLanguageHashtable["ValueOutOfRange".ToLower()], "red", 600);
                                 return;
                       }
                       else if(setPow >(OutputCurrentPar.OUT_POW_MAX_Sf*1.2))
                       {
                             txtSetOutPow.ForeColor=Color.Red;
                             FrmMain.Aok.ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": " +
                                  Global.GlobalLanguageHashtable["ValueOutOfRange".ToLower()], "red", 600);
                                 return;
                       }
                       else
                       {
                            // An accepted Sf set power is stored at once and the box turns orange.
                            OutputCurrentPar.SETPOW_Sf = setPow;
                            txtSetOutPow.ForeColor=Color.FromArgb(255, 128, 0);
                            FrmMain.Aok.ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": OK", "green",600);
                       }
                       break;
                        case "txtOUT_VOL_VCC_MUL":
                           break;
                        case "txtVCO_CTRL_POW":
                           break;
                        default:
                            break;
                        }
                      // The Sf default current is stored in milliamperes and raised to the
                      // Sf minimum in its box.
                      OutputCurrentPar.DefaultOutputCurrentSf = (int)Math.Round(float.Parse(txtDefaultOutputCurrent.Text) * 1000, 0, MidpointRounding.AwayFromZero);
                     // Rounding here matches the default current above, so a low rated text of 0.1
                     // stores a minimum of 100.
                     OutputCurrentPar.MinOutputCurrentSf =(int) Math.Round(float.Parse(txtRatedCurrentRangeL.Text) * 1000, 0, MidpointRounding.AwayFromZero);
                     if (OutputCurrentPar.DefaultOutputCurrentSf<OutputCurrentPar.MinOutputCurrentSf)
                     {
                        OutputCurrentPar.DefaultOutputCurrentSf=OutputCurrentPar.MinOutputCurrentSf;
                     }
                     // Every Sf limit is parsed from its box in turn, so an empty box stops the
                     // re-read at that field.
                     OutputCurrentPar.MinOutputVoltageSf = float.Parse(txtRatedVoltageRangeL.Text);                                   
                     OutputCurrentPar.MaxOutputVoltageSf = float.Parse(txtRatedVoltageRangeH.Text);
                     OutputCurrentPar.MinConstantPowerSf = float.Parse(txtConstantPowerL.Text);
                     OutputCurrentPar.MaxConstantPowerSf = float.Parse(txtConstantPowerH.Text);
                     OutputCurrentPar.MaxOutputCurrentSf =(int) Math.Round(float.Parse(txtRatedCurrentRangeH.Text) * 1000    , 0, MidpointRounding.AwayFromZero);
                     OutputCurrentPar.MinOperatingVoltagSf = float.Parse(txtOperatingVoltageRangeL.Text);                                 
                     OutputCurrentPar.MaxOperatingVoltagSf = float.Parse(txtOperatingVoltageRangeH.Text);
                     // The Sf set power is re-stored only when it lies within the Sf bounds.
                     // Otherwise SETPOW_Sf keeps its earlier value.
                     var storedSetPow = float.Parse(txtSetOutPow.Text);
                     if (storedSetPow >= OutputCurrentPar.OUT_POW_MIN_Sf && storedSetPow <= OutputCurrentPar.OUT_POW_MAX_Sf*1.2)
                     {
                         OutputCurrentPar.SETPOW_Sf=storedSetPow;
                     }
                     // The Sf multiplier and circuit voltages use the same scale factors as the
                     // main group: 100 and 50, rounded half away from zero.
                     OutputCurrentPar.OUT_VOL_VCC_MUL_Sf=(int)Math.Round(float.Parse(txtOUT_VOL_VCC_MUL.Text) * 100,0, MidpointRounding.AwayFromZero);
                     OutputCurrentPar.OpenCircuitVoltageSf=(int)Math.Round(float.Parse(txtOpenCircuitVoltage.Text) *50 ,0, MidpointRounding.AwayFromZero);
                     OutputCurrentPar.ShortCircuitVoltageSf=(int)Math.Round(float.Parse(txtShortCircuitVoltage.Text) *50 ,0, MidpointRounding.AwayFromZero);
                     // Casting the control value to int drops its fraction before it is stored as
                     // the Sf output voltage.
                     OutputCurrentPar.OutputVoltageSf=(int) numericUpDown_VOL.Value;
                     // The check box is set from the stored Sf mode flag, so it reflects the Sf
                     // group while Sf is selected.
                     skinCheckBox_volMod.Checked=OutputCurrentPar.OUT_VOL_MOD_Sf;
                }

                else if(FrmMain.scWaySelected)
                {
                     // The Sc group mirrors the Sf steps against the Sc fields and ProductPowerSc,
                     // reading the same boxes.
                     OutputCurrentPar.OUT_POW_MAX_Sc=float.Parse(txtOutPow_max.Text);
                     OutputCurrentPar.OUT_POW_MIN_Sc=float.Parse(txtOutPow_min.Text);
                     if(PowerLimitEnable.Checked)
                     {
                            OutputCurrentPar.IsPowerLimitEnableSc=true;
                     }
                     else
                     {
                            OutputCurrentPar.IsPowerLimitEnableSc=false;
                     }
                        // Only the sender's box is checked. Unlisted names go to the Sc re-read.
                        switch ((sender as Sunny.UI.UITextBox).Name)
                        {
                            case "txtDefaultOutputCurrent":
                        // Empty or zero current leaves every Sc field unchanged and skips the
                        // chart.
                        if (txtDefaultOutputCurrent.Text == "" || double.Parse(txtDefaultOutputCurrent.Text) == 0)
                        {
                            return;
                        }
                        var temp5 = float.Parse(txtDefaultOutputCurrent.Text) * 1000;
                        double temp6 = 0;
                        if (double.Parse(txtDefaultOutputCurrent.Text) != 0)
                        {
                            // The Sc upper operating voltage is ProductPowerSc over the typed
                            // current, capped at the stored MaxOutputVoltageSc.
                            temp6 = ProductPowerSc / double.Parse(txtDefaultOutputCurrent.Text);
                        }
                        if (temp6 > OutputCurrentPar.MaxOutputVoltageSc)
                        {
                            temp6 = OutputCurrentPar.MaxOutputVoltageSc;
                        }
                        // Both Sc current limits come from the previous call's re-read, not from
                        // the rated boxes as they stand now.
                        if (temp5 < OutputCurrentPar.MinOutputCurrentSc)
                        {
                            txtDefaultOutputCurrent.ForeColor = Color.Red;
                            FrmMain.Aok.ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": " +
                                              Global.GlobalLanguageHashtable["ValueOutOfRange".ToLower()], "red", 600);
                            return;
                        }
                        else if (temp5 > OutputCurrentPar.MaxOutputCurrentSc)
                        {
                            // An over-range current is replaced by the rated upper text and marked
                            // red, with no storing.
                            txtDefaultOutputCurrent.Text = txtRatedCurrentRangeH.Text;
                            txtDefaultOutputCurrent.ForeColor = Color.Red;
                            FrmMain.Aok.ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": " +
                                              Global.GlobalLanguageHashtable["ValueOutOfRange".ToLower()], "red", 600);
                            return;
                        }
                        else
                        {
                            txtDefaultOutputCurrent.ForeColor = Color.Green;
                            FrmMain.Aok.ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": OK", "green",600);
                        }
                        // The low operating voltage copies the rated low box, and the high one
                        // shows the quotient with two decimals.
                        txtOperatingVoltageRangeL.Text = txtRatedVoltageRangeL.Text;
                        txtOperatingVoltageRangeH.Text = temp6.ToString("0.00");
                        break;
                            case "numericUpDown_VOL":
                                      break;
                        case "txtConstantPowerL":
                        // A blank or zero lower constant power returns early. Any other value is
                        // stored as MinConstantPowerSc below.
                        if (txtConstantPowerL.Text == "" || double.Parse(txtConstantPowerL.Text) == 0)
                        {
                            return;
                        }
                        var temp13 = float.Parse(txtConstantPowerL.Text) ;
                         txtConstantPowerL.Text = txtConstantPowerL.Text;
                        
                        break;
                        case "txtSetOutPow":
                        if (txtSetOutPow.Text == "" || double.Parse(txtSetOutPow.Text) == 0)
                        {
                            return;
                        }
                        var setPow = float.Parse(txtSetOutPow.Text);
                       // The Sc set power must lie between OUT_POW_MIN_Sc and 1.2 times
                       // OUT_POW_MAX_Sc, both read at the top of this call.
                       if(setPow  < OutputCurrentPar.OUT_POW_MIN_Sc)
                       {
                            txtSetOutPow.ForeColor=Color.Red;
                            FrmMain.Aok.ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": " +
                                  Global.GlobalLanguageHashtable["ValueOutOfRange".ToLower()], "red", 600);
                                 return;
                       }
                       else if(setPow >(OutputCurrentPar.OUT_POW_MAX_Sc*1.2))
                       {
                             txtSetOutPow.ForeColor=Color.Red;
                             FrmMain.Aok.ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": " +
                                  Global.GlobalLanguageHashtable["ValueOutOfRange".ToLower()], "red", 600);
                                 return;
                       }
                       else
                       {
                            // An accepted Sc set power is stored immediately, before the re-read
                            // checks it again.
                            OutputCurrentPar.SETPOW_Sc = setPow;
                            txtSetOutPow.ForeColor=Color.FromArgb(255, 128, 0);
                            FrmMain.Aok.ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": OK", "green",600);
                       }
                       break;
                        case "txtOUT_VOL_VCC_MUL":
                           break;
                        case "txtVCO_CTRL_POW":
                           break;
                        default:
                            break;
                        }
                      // The Sc default current is stored in milliamperes and raised to the
                      // Sc minimum in its box.
                      OutputCurrentPar.DefaultOutputCurrentSc = (int)Math.Round(float.Parse(txtDefaultOutputCurrent.Text) * 1000, 0, MidpointRounding.AwayFromZero);
                     // The Sc minimum is read before the clamp, so the default is raised to the
                     // value typed now.
                     OutputCurrentPar.MinOutputCurrentSc =(int) Math.Round(float.Parse(txtRatedCurrentRangeL.Text) * 1000, 0, MidpointRounding.AwayFromZero);
                     if (OutputCurrentPar.DefaultOutputCurrentSc<OutputCurrentPar.MinOutputCurrentSc)
                     {
                        OutputCurrentPar.DefaultOutputCurrentSc=OutputCurrentPar.MinOutputCurrentSc;
                     }  
                     // Each Sc limit is parsed in turn, and an empty box throws at that field.
                     OutputCurrentPar.MinOutputVoltageSc = float.Parse(txtRatedVoltageRangeL.Text);                                   
                     OutputCurrentPar.MaxOutputVoltageSc = float.Parse(txtRatedVoltageRangeH.Text);
                     OutputCurrentPar.MinConstantPowerSc = float.Parse(txtConstantPowerL.Text);
                     OutputCurrentPar.MaxConstantPowerSc = float.Parse(txtConstantPowerH.Text);
                     OutputCurrentPar.MaxOutputCurrentSc =(int) Math.Round(float.Parse(txtRatedCurrentRangeH.Text) * 1000, 0, MidpointRounding.AwayFromZero);
                     OutputCurrentPar.MinOperatingVoltagSc = float.Parse(txtOperatingVoltageRangeL.Text);                                 
                     OutputCurrentPar.MaxOperatingVoltagSc = float.Parse(txtOperatingVoltageRangeH.Text);
                     // An out-of-range Sc set power in the box leaves SETPOW_Sc as it was.
                     var storedSetPow = float.Parse(txtSetOutPow.Text);
                     if (storedSetPow >= OutputCurrentPar.OUT_POW_MIN_Sc && storedSetPow <= OutputCurrentPar.OUT_POW_MAX_Sc*1.2)
                     {
                         OutputCurrentPar.SETPOW_Sc=storedSetPow;
                     }
                     // The Sc multiplier is scaled by 100 and the Sc circuit voltages by 50, each
                     // rounded half away from zero: 1.234 stores 123 and 12.3 stores 615.
                     OutputCurrentPar.OUT_VOL_VCC_MUL_Sc=(int)Math.Round(float.Parse(txtOUT_VOL_VCC_MUL.Text) * 100,0, MidpointRounding.AwayFromZero);
                     OutputCurrentPar.OpenCircuitVoltageSc=(int)Math.Round(float.Parse(txtOpenCircuitVoltage.Text) *50 ,0, MidpointRounding.AwayFromZero);
                     OutputCurrentPar.ShortCircuitVoltageSc=(int)Math.Round(float.Parse(txtShortCircuitVoltage.Text) *50 ,0, MidpointRounding.AwayFromZero);
                     // Casting to int drops the fraction of the control value before it is stored
                     // as the Sc output voltage.
                     OutputCurrentPar.OutputVoltageSc=(int) numericUpDown_VOL.Value;
                     // The check box is set from the stored Sc mode flag.
                     skinCheckBox_volMod.Checked=OutputCurrentPar.OUT_VOL_MOD_Sc;
                }
                }
                else
                {
                      // Outside mode 1 the main field group is always used, whatever the selection
                      // flags hold. This branch also stores the 485 sampling resistor.
                      OutputCurrentPar.OUT_POW_MAX=float.Parse(txtOutPow_max.Text);
                      OutputCurrentPar.OUT_POW_MIN=float.Parse(txtOutPow_min.Text);
                      if(PowerLimitEnable.Checked)
                      {
                            OutputCurrentPar.IsPowerLimitEnable=true;
                      }
                      else
                      {
                            OutputCurrentPar.IsPowerLimitEnable=false;
                      }
                        // The per-box checks are the same as in the main group of mode 1, using
                        // ProductPower and the unsuffixed limits.
                        switch ((sender as Sunny.UI.UITextBox).Name)
                        {
                            case "txtDefaultOutputCurrent":
                        // Empty or zero current returns before any storing or chart update.
                        if (txtDefaultOutputCurrent.Text == "" || double.Parse(txtDefaultOutputCurrent.Text) == 0)
                        {
                            return;
                        }
                        var temp7 = float.Parse(txtDefaultOutputCurrent.Text) * 1000;
                        double temp8 = 0;
                        if (double.Parse(txtDefaultOutputCurrent.Text) != 0)
                        {
                            // The upper operating voltage is ProductPower over the typed current,
                            // capped at the stored MaxOutputVoltage. With 40 and 0.8 it is 50.
                            temp8 = ProductPower / double.Parse(txtDefaultOutputCurrent.Text);
                        }
                        if (temp8 > OutputCurrentPar.MaxOutputVoltage)
                        {
                            temp8 = OutputCurrentPar.MaxOutputVoltage;
                        }
                        // The current limits are those left by the previous call, because they are
                        // refreshed only in the re-read after the switch.
                        if (temp7 < OutputCurrentPar.MinOutputCurrent)
                        {
                            txtDefaultOutputCurrent.ForeColor = Color.Red;
                            FrmMain.Aok.ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": " +
                                              Global.GlobalLanguageHashtable["ValueOutOfRange".ToLower()], "red", 600);
                            return;
                        }
                        else if (temp7 > OutputCurrentPar.MaxOutputCurrent)
                        {
                            // An over-range current is replaced by the rated upper text and the
                            // method returns unstored.
                            txtDefaultOutputCurrent.Text = txtRatedCurrentRangeH.Text;
                            txtDefaultOutputCurrent.ForeColor = Color.Red;
                            FrmMain.Aok.ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": " +
                                              Global.GlobalLanguageHashtable["ValueOutOfRange".ToLower()], "red", 600);
                            return;
                        }
                        else
                        {
                            txtDefaultOutputCurrent.ForeColor = Color.Green;
                            FrmMain.Aok.ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": OK", "green",600);
                        }
                        // On success the operating range boxes are filled for the re-read to
                        // store.
                        txtOperatingVoltageRangeL.Text = txtRatedVoltageRangeL.Text;
                        txtOperatingVoltageRangeH.Text = temp8.ToString("0.00");
                        break;
                            case "numericUpDown_VOL":
                                      break;
                        case "txtConstantPowerL":
                        // A blank or zero lower constant power returns early.
                        if (txtConstantPowerL.Text == "" || double.Parse(txtConstantPowerL.Text) == 0)
                        {
                            return;
                        }
                        var temp11 = float.Parse(txtConstantPowerL.Text) ;
                         txtConstantPowerL.Text = txtConstantPowerL.Text;
                        
                        break;
                        case "txtSetOutPow":
                        if (txtSetOutPow.Text == "" || double.Parse(txtSetOutPow.Text) == 0)
                        {
                            return;
                        }
                        var setPow = float.Parse(txtSetOutPow.Text);
                       // The set power is accepted between OUT_POW_MIN and 1.2 times OUT_POW_MAX,
                       // the limits read at the top of this branch.
                       if(setPow  < OutputCurrentPar.OUT_POW_MIN)
                       {
                            txtSetOutPow.ForeColor=Color.Red;
                            FrmMain.Aok.ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": " +
                                              Global.GlobalLanguageHashtable["ValueOutOfRange".ToLower()], "red", 600);
                                 return;
                       }
                       else if(setPow >(OutputCurrentPar.OUT_POW_MAX*1.2))
                       {
                             txtSetOutPow.ForeColor=Color.Red;
                             FrmMain.Aok.ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": " +
                                  Global.GlobalLanguageHashtable["ValueOutOfRange".ToLower()], "red", 600);
                                 return;
                       }
                       else
                       {
                            // The accepted set power is stored before the re-read and the box
                            // turns orange.
                            OutputCurrentPar.SETPOW = setPow;
                            txtSetOutPow.ForeColor=Color.FromArgb(255, 128, 0);
                            FrmMain.Aok.ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": OK", "green",600);
                       }
                       break;
                        case "txtOUT_VOL_VCC_MUL":
                           break;
                        case "txtVCO_CTRL_POW":
                           break;
                        default:
                            break;
                        }
                      // The default current is stored on the integer scale and then raised to the
                      // minimum read on the next line.
                      OutputCurrentPar.DefaultOutputCurrent = (int)Math.Round(float.Parse(txtDefaultOutputCurrent.Text) * 1000, 0, MidpointRounding.AwayFromZero);
                     OutputCurrentPar.MinOutputCurrent =(int) Math.Round(float.Parse(txtRatedCurrentRangeL.Text) * 1000, 0, MidpointRounding.AwayFromZero);
                     if (OutputCurrentPar.DefaultOutputCurrent<OutputCurrentPar.MinOutputCurrent)
                     {
                        OutputCurrentPar.DefaultOutputCurrent=OutputCurrentPar.MinOutputCurrent;
                     }  
                     // Each limit is parsed in turn, so an empty box throws and leaves the later
                     // fields unchanged.
                     OutputCurrentPar.MinOutputVoltage = float.Parse(txtRatedVoltageRangeL.Text);                                   
                     OutputCurrentPar.MaxOutputVoltage = float.Parse(txtRatedVoltageRangeH.Text);
                     OutputCurrentPar.MinConstantPower = float.Parse(txtConstantPowerL.Text);
                     OutputCurrentPar.MaxConstantPower = float.Parse(txtConstantPowerH.Text);
                     OutputCurrentPar.MaxOutputCurrent =(int) Math.Round(float.Parse(txtRatedCurrentRangeH.Text) * 1000, 0, MidpointRounding.AwayFromZero);
                     OutputCurrentPar.MinOperatingVoltag = float.Parse(txtOperatingVoltageRangeL.Text);                                 
                     OutputCurrentPar.MaxOperatingVoltag = float.Parse(txtOperatingVoltageRangeH.Text);
                     // The set power is re-stored only when it lies within the current bounds.
                     var storedSetPow = float.Parse(txtSetOutPow.Text);
                     if (storedSetPow >= OutputCurrentPar.OUT_POW_MIN && storedSetPow <= OutputCurrentPar.OUT_POW_MAX*1.2)
                     {
                         OutputCurrentPar.SETPOW=storedSetPow;
                     }
                     // The multiplier and circuit voltages are scaled by 100 and 50 and rounded
                     // half away from zero.
                     OutputCurrentPar.OUT_VOL_VCC_MUL=(int)Math.Round(float.Parse(txtOUT_VOL_VCC_MUL.Text) * 100,0, MidpointRounding.AwayFromZero);
                     OutputCurrentPar.OpenCircuitVoltage=(int)Math.Round(float.Parse(txtOpenCircuitVoltage.Text) *50 ,0, MidpointRounding.AwayFromZero);
                     OutputCurrentPar.ShortCircuitVoltage=(int)Math.Round(float.Parse(txtShortCircuitVoltage.Text) *50 ,0, MidpointRounding.AwayFromZero);
                     OutputCurrentPar.OutputVoltage=(int) numericUpDown_VOL.Value;
                     // int.Parse accepts whole numbers only, so text such as 2.5 throws here. The
                     // catch reports it, and the fields above are already stored.
                     OutputCurrentPar.SamplingResistor_485=int.Parse(txt485SamplingResistor.Text);
                     // The mode flag is written to the console before it is copied to the check
                     // box.
                     Console.WriteLine("1111:{0}",OutputCurrentPar.OUT_VOL_MOD);
                    skinCheckBox_volMod.Checked=OutputCurrentPar.OUT_VOL_MOD;
                }
                // This line is reached only when no case returned early and no parse failed. Under
                // mode 1 with no flag set, it also runs without anything having been stored.
                UpdateChart();
            }
            catch (Exception ex)
            {
                // Any exception, most often a parse of empty or non-numeric text, is shown in a
                // message box with its text. The handler then ends without redrawing the chart.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
