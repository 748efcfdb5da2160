/*
 * Reads the six level rows of this timing-dimming form into the shared TimingDimmingPar object and
 * shows live warnings while the user types. GetPar picks one parameter set: main, Sf or Sc when
 * the product UI mode is 1, otherwise main. Based on that set's mode, it writes dimming, holding
 * and switch times into its DimmingConfig1 and/or DimmingConfig2 arrays, capping holding totals as
 * it goes. IsDataRightful and ParAutoAdjust check or trim the main set's totals against the same
 * 1140 and 100 limits. The TextChanged handlers pass a row's boxes to WarningText or
 * WarningHoldingTimeText, which recolour and rewrite the single txtWarning box. All of these read
 * the form's TimingDimmingPar and the static selection flags on FrmMain and FrmStartInterface, so
 * those must hold the intended values before the form's values are read.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ProgramTool.Languages;
using ProgramTool.Models.Pars;
using Sunny.UI;

namespace ProgramTool.Forms {
    public partial class FrmConfigTimingDimmingChart : Form {
        /// <summary>
        /// Fills the active parameter set from the text boxes and returns the form's
        /// TimingDimmingPar. The four branches use the same steps and differ only in which Mode
        /// value they test and which pair of arrays they write.
        /// </summary>
        public TimingDimmingPar GetPar() {
            // In product UI mode 1 there are three parameter sets. The FrmMain flags are tested in
            // the order main, Sf, Sc, and the first flag that is set wins. If none is set, nothing
            // is written.
            if (FrmStartInterface.productModeUiInterfaceSelect == 1) {
                //判断哪一路被选中
                if (FrmMain.mainWaySelected) {
                    // The running total adds each new holding time read from the boxes, and a value
                    // that would take it over the mode's limit (100, or 1140 minutes) is stored as
                    // 0 and not counted.
                    int timeSumTemp = 0;
                    // Rows are processed in order from level 1 to level 6. The order matters
                    // because each level's holding time is judged against the total of the levels
                    // already accepted.
                    for (int i = 0; i < 6; i++) {
                        // Each row's controls are found by building the field name at run time,
                        // using a case-insensitive lookup of non-public instance fields. If a
                        // designer text box is renamed, GetField finds nothing and the GetValue
                        // call throws, and this shows up only at run time.
                        UITextBox txtLevel_x = (UITextBox)this.GetType().GetField("txtLevel" + (i + 1).ToString() + "Dimming", BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
                        // In mode 2, dimming and switch times go into both DimmingConfig1 and
                        // DimmingConfig2, but holding times go into DimmingConfig2 only.
                        if (TimingDimmingPar.Mode == 2) // 调光-调光模式
                        {
                            // An empty box is stored as 0. Text that is not a whole number makes
                            // int.Parse throw, which aborts the rest of the read.
                            if (txtLevel_x.Text != "") {
                                TimingDimmingPar.DimmingConfig2[i].Dimming = int.Parse(txtLevel_x.Text);
                                TimingDimmingPar.DimmingConfig1[i].Dimming = int.Parse(txtLevel_x.Text);
                            }
                            else {
                                TimingDimmingPar.DimmingConfig2[i].Dimming = 0;
                                TimingDimmingPar.DimmingConfig1[i].Dimming = 0;
                            }
                            // Only levels 1–5 read a holding box in this mode. Level 6's value is
                            // derived further down from whatever the first five leave.
                            if (i < 5) {
                                txtLevel_x = (UITextBox)this.GetType().GetField("txtLevel" + (i + 1).ToString() + "HoldingTimeH", BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
                                // This mode takes the hours box alone as the level's value and
                                // reads no minutes box.
                                int holdingTime = txtLevel_x.Text != "" ? int.Parse(txtLevel_x.Text) : 0;
                                timeSumTemp += holdingTime;
                                // For example, entries of 40, 40 and 30 bring the total to 110 at
                                // level 3. Level 3 is stored as 0 and the total falls back to 80,
                                // so a level 4 entry of 20 still fits.
                                if (timeSumTemp <= 100) {
                                    if (txtLevel_x.Text != "") {
                                        TimingDimmingPar.DimmingConfig2[i].HoldingTime = int.Parse(txtLevel_x.Text);
                                    }
                                    else {
                                        TimingDimmingPar.DimmingConfig2[i].HoldingTime = 0;
                                    }
                                }
                                else {
                                    timeSumTemp -= holdingTime;
                                    TimingDimmingPar.DimmingConfig2[i].HoldingTime = 0;
                                }
                            }
                            // Level 6 receives whatever is left of 100. For example, a total of
                            // 20+20+20+20+10 = 90 gives level 6 a value of 10.
                            if (i == 5) { // 最后一级图表自动增加
                                TimingDimmingPar.DimmingConfig2[i].HoldingTime = 100 - timeSumTemp;
                            }
                            // Level 1 has no switch time read. From level 2 on, the switch box
                            // value goes into both arrays.
                            if (i > 0) {
                                txtLevel_x = (UITextBox)this.GetType().GetField("txtLevel" + (i + 1).ToString() + "SwitchTime", BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
                                if (txtLevel_x.Text != "") {
                                    TimingDimmingPar.DimmingConfig1[i].SwitchTime = int.Parse(txtLevel_x.Text);
                                    TimingDimmingPar.DimmingConfig2[i].SwitchTime = int.Parse(txtLevel_x.Text);
                                }
                                else {
                                    TimingDimmingPar.DimmingConfig1[i].SwitchTime = 0;
                                    TimingDimmingPar.DimmingConfig2[i].SwitchTime = 0;
                                }
                            }
                        }
                        else {              // 非调光-调光模式
                            // Outside mode 2 only DimmingConfig1 is written, and DimmingConfig2
                            // keeps whatever it held before.
                            if (txtLevel_x.Text != "") {
                                TimingDimmingPar.DimmingConfig1[i].Dimming = int.Parse(txtLevel_x.Text);
                            }
                            else {
                                TimingDimmingPar.DimmingConfig1[i].Dimming = 0;
                            }

                            if (i < 6) {
                                txtLevel_x = (UITextBox)this.GetType().GetField("txtLevel" + (i + 1).ToString() + "HoldingTimeH", BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
                                if (txtLevel_x.Text != "") {
                                    // Hours are converted to minutes, so HoldingTime and the 1140
                                    // cap below are both in minutes. For example, 2 h and 30 min
                                    // are stored as 150.
                                    TimingDimmingPar.DimmingConfig1[i].HoldingTime = int.Parse(txtLevel_x.Text) * 60;
                                }
                                else {
                                    TimingDimmingPar.DimmingConfig1[i].HoldingTime = 0;
                                }
                                txtLevel_x = (UITextBox)this.GetType().GetField("txtLevel" + (i + 1).ToString() + "HoldingTimeM", BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
                                // A minutes entry of 60 or more is dropped, not carried into
                                // hours. For example, 1 h with 75 min stores 60.
                                if (txtLevel_x.Text != "" && int.Parse(txtLevel_x.Text) < 60) {
                                    TimingDimmingPar.DimmingConfig1[i].HoldingTime += int.Parse(txtLevel_x.Text);
                                }
                                // Unlike mode 2, this running total includes level 6, because all
                                // six rows are read here.
                                timeSumTemp += TimingDimmingPar.DimmingConfig1[i].HoldingTime;
                                // For example, if the accepted levels already total 1100 and this
                                // level is 60, the total would be 1160. The level is stored as 0
                                // and the total stays at 1100.
                                if (timeSumTemp > 1140) {
                                    timeSumTemp -= TimingDimmingPar.DimmingConfig1[i].HoldingTime;
                                    TimingDimmingPar.DimmingConfig1[i].HoldingTime = 0;
                                }
                            }
                            // Switch times for levels 2–6 are written to DimmingConfig1 only in
                            // this mode.
                            if (i > 0) {
                                txtLevel_x = (UITextBox)this.GetType().GetField("txtLevel" + (i + 1).ToString() + "SwitchTime", BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
                                if (txtLevel_x.Text != "") {
                                    TimingDimmingPar.DimmingConfig1[i].SwitchTime = int.Parse(txtLevel_x.Text);
                                }
                                else {
                                    TimingDimmingPar.DimmingConfig1[i].SwitchTime = 0;
                                }
                            }
                        }
                    }
                }
                else if (FrmMain.sfWaySelected) {
                    // Follows the main path step for step but tests Mode_Sf and writes the _Sf
                    // arrays. The running total is local, so this set is capped on its own.
                    int timeSumTemp = 0;
                    for (int i = 0; i < 6; i++) {
                        UITextBox txtLevel_x = (UITextBox)this.GetType().GetField("txtLevel" + (i + 1).ToString() + "Dimming", BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
                        // In mode 2 the Sf set also gets dimming and switch times in both of its
                        // arrays, and holding times in DimmingConfig2_Sf only.
                        if (TimingDimmingPar.Mode_Sf == 2) // 调光-调光模式
                        {
                            if (txtLevel_x.Text != "") {
                                TimingDimmingPar.DimmingConfig2_Sf[i].Dimming = int.Parse(txtLevel_x.Text);
                                TimingDimmingPar.DimmingConfig1_Sf[i].Dimming = int.Parse(txtLevel_x.Text);
                            }
                            else {
                                TimingDimmingPar.DimmingConfig2_Sf[i].Dimming = 0;
                                TimingDimmingPar.DimmingConfig1_Sf[i].Dimming = 0;
                            }
                            if (i < 5) {
                                txtLevel_x = (UITextBox)this.GetType().GetField("txtLevel" + (i + 1).ToString() + "HoldingTimeH", BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
                                int holdingTime = txtLevel_x.Text != "" ? int.Parse(txtLevel_x.Text) : 0;
                                timeSumTemp += holdingTime;
                                if (timeSumTemp <= 100) {
                                    if (txtLevel_x.Text != "") {
                                        TimingDimmingPar.DimmingConfig2_Sf[i].HoldingTime = int.Parse(txtLevel_x.Text);
                                    }
                                    else {
                                        TimingDimmingPar.DimmingConfig2_Sf[i].HoldingTime = 0;
                                    }
                                }
                                else {
                                    timeSumTemp -= holdingTime;
                                    TimingDimmingPar.DimmingConfig2_Sf[i].HoldingTime = 0;
                                }
                            }
                            // Level 6 of the Sf chart receives 100 minus the accepted total of
                            // levels 1–5, the same rule as the main set.
                            if (i == 5) { // 最后一级图表自动增加
                                TimingDimmingPar.DimmingConfig2_Sf[i].HoldingTime = 100 - timeSumTemp;
                            }
                            if (i > 0) {
                                txtLevel_x = (UITextBox)this.GetType().GetField("txtLevel" + (i + 1).ToString() + "SwitchTime", BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
                                if (txtLevel_x.Text != "") {
                                    TimingDimmingPar.DimmingConfig1_Sf[i].SwitchTime = int.Parse(txtLevel_x.Text);
                                    TimingDimmingPar.DimmingConfig2_Sf[i].SwitchTime = int.Parse(txtLevel_x.Text);
                                }
                                else {
                                    TimingDimmingPar.DimmingConfig1_Sf[i].SwitchTime = 0;
                                    TimingDimmingPar.DimmingConfig2_Sf[i].SwitchTime = 0;
                                }
                            }
                        }
                        else {              // 非调光-调光模式
                            if (txtLevel_x.Text != "") {
                                TimingDimmingPar.DimmingConfig1_Sf[i].Dimming = int.Parse(txtLevel_x.Text);
                            }
                            else {
                                TimingDimmingPar.DimmingConfig1_Sf[i].Dimming = 0;
                            }

                            // Outside mode 2 the Sf holding time is hours × 60 plus minutes under
                            // 60, accepted only while the running total stays at or below 1140.
                            if (i < 6) {
                                txtLevel_x = (UITextBox)this.GetType().GetField("txtLevel" + (i + 1).ToString() + "HoldingTimeH", BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
                                if (txtLevel_x.Text != "") {
                                    TimingDimmingPar.DimmingConfig1_Sf[i].HoldingTime = int.Parse(txtLevel_x.Text) * 60;
                                }
                                else {
                                    TimingDimmingPar.DimmingConfig1_Sf[i].HoldingTime = 0;
                                }
                                txtLevel_x = (UITextBox)this.GetType().GetField("txtLevel" + (i + 1).ToString() + "HoldingTimeM", BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
                                if (txtLevel_x.Text != "" && int.Parse(txtLevel_x.Text) < 60) {
                                    TimingDimmingPar.DimmingConfig1_Sf[i].HoldingTime += int.Parse(txtLevel_x.Text);
                                }
                                timeSumTemp += TimingDimmingPar.DimmingConfig1_Sf[i].HoldingTime;
                                if (timeSumTemp > 1140) {
                                    timeSumTemp -= TimingDimmingPar.DimmingConfig1_Sf[i].HoldingTime;
                                    TimingDimmingPar.DimmingConfig1_Sf[i].HoldingTime = 0;
                                }
                            }
                            if (i > 0) {
                                txtLevel_x = (UITextBox)this.GetType().GetField("txtLevel" + (i + 1).ToString() + "SwitchTime", BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
                                if (txtLevel_x.Text != "") {
                                    TimingDimmingPar.DimmingConfig1_Sf[i].SwitchTime = int.Parse(txtLevel_x.Text);
                                }
                                else {
                                    TimingDimmingPar.DimmingConfig1_Sf[i].SwitchTime = 0;
                                }
                            }
                        }
                    }
                }
                else if (FrmMain.scWaySelected) {
                    // Follows the main path step for step but tests Mode_Sc and writes the _Sc
                    // arrays, again with its own running total.
                    int timeSumTemp = 0;
                    for (int i = 0; i < 6; i++) {
                        UITextBox txtLevel_x = (UITextBox)this.GetType().GetField("txtLevel" + (i + 1).ToString() + "Dimming", BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
                        if (TimingDimmingPar.Mode_Sc == 2) // 调光-调光模式
                        {
                            if (txtLevel_x.Text != "") {
                                TimingDimmingPar.DimmingConfig2_Sc[i].Dimming = int.Parse(txtLevel_x.Text);
                                TimingDimmingPar.DimmingConfig1_Sc[i].Dimming = int.Parse(txtLevel_x.Text);
                            }
                            else {
                                TimingDimmingPar.DimmingConfig2_Sc[i].Dimming = 0;
                                TimingDimmingPar.DimmingConfig1_Sc[i].Dimming = 0;
                            }
                            if (i < 5) {
                                txtLevel_x = (UITextBox)this.GetType().GetField("txtLevel" + (i + 1).ToString() + "HoldingTimeH", BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
                                int holdingTime = txtLevel_x.Text != "" ? int.Parse(txtLevel_x.Text) : 0;
                                timeSumTemp += holdingTime;
                                if (timeSumTemp <= 100) {
                                    if (txtLevel_x.Text != "") {
                                        TimingDimmingPar.DimmingConfig2_Sc[i].HoldingTime = int.Parse(txtLevel_x.Text);
                                    }
                                    else {
                                        TimingDimmingPar.DimmingConfig2_Sc[i].HoldingTime = 0;
                                    }
                                }
                                else {
                                    timeSumTemp -= holdingTime;
                                    TimingDimmingPar.DimmingConfig2_Sc[i].HoldingTime = 0;
                                }
                            }
                            // Level 6 of the Sc chart receives 100 minus the accepted total of
                            // levels 1–5.
                            if (i == 5) { // 最后一级图表自动增加
                                TimingDimmingPar.DimmingConfig2_Sc[i].HoldingTime = 100 - timeSumTemp;
                            }
                            if (i > 0) {
                                txtLevel_x = (UITextBox)this.GetType().GetField("txtLevel" + (i + 1).ToString() + "SwitchTime", BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
                                if (txtLevel_x.Text != "") {
                                    TimingDimmingPar.DimmingConfig1_Sc[i].SwitchTime = int.Parse(txtLevel_x.Text);
                                    TimingDimmingPar.DimmingConfig2_Sc[i].SwitchTime = int.Parse(txtLevel_x.Text);
                                }
                                else {
                                    TimingDimmingPar.DimmingConfig1_Sc[i].SwitchTime = 0;
                                    TimingDimmingPar.DimmingConfig2_Sc[i].SwitchTime = 0;
                                }
                            }
                        }
                        else {              // 非调光-调光模式
                            if (txtLevel_x.Text != "") {
                                TimingDimmingPar.DimmingConfig1_Sc[i].Dimming = int.Parse(txtLevel_x.Text);
                            }
                            else {
                                TimingDimmingPar.DimmingConfig1_Sc[i].Dimming = 0;
                            }

                            // Outside mode 2 the Sc holding time uses the same minutes conversion
                            // and the same 1140 cap as the other sets.
                            if (i < 6) {
                                txtLevel_x = (UITextBox)this.GetType().GetField("txtLevel" + (i + 1).ToString() + "HoldingTimeH", BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
                                if (txtLevel_x.Text != "") {
                                    TimingDimmingPar.DimmingConfig1_Sc[i].HoldingTime = int.Parse(txtLevel_x.Text) * 60;
                                }
                                else {
                                    TimingDimmingPar.DimmingConfig1_Sc[i].HoldingTime = 0;
                                }
                                txtLevel_x = (UITextBox)this.GetType().GetField("txtLevel" + (i + 1).ToString() + "HoldingTimeM", BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
                                if (txtLevel_x.Text != "" && int.Parse(txtLevel_x.Text) < 60) {
                                    TimingDimmingPar.DimmingConfig1_Sc[i].HoldingTime += int.Parse(txtLevel_x.Text);
                                }
                                timeSumTemp += TimingDimmingPar.DimmingConfig1_Sc[i].HoldingTime;
                                if (timeSumTemp > 1140) {
                                    timeSumTemp -= TimingDimmingPar.DimmingConfig1_Sc[i].HoldingTime;
                                    TimingDimmingPar.DimmingConfig1_Sc[i].HoldingTime = 0;
                                }
                            }
                            if (i > 0) {
                                txtLevel_x = (UITextBox)this.GetType().GetField("txtLevel" + (i + 1).ToString() + "SwitchTime", BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
                                if (txtLevel_x.Text != "") {
                                    TimingDimmingPar.DimmingConfig1_Sc[i].SwitchTime = int.Parse(txtLevel_x.Text);
                                }
                                else {
                                    TimingDimmingPar.DimmingConfig1_Sc[i].SwitchTime = 0;
                                }
                            }
                        }
                    }
                }
            }
            else {
                // When the product UI mode is not 1, the main set is filled no matter what the
                // FrmMain way flags say.
                int timeSumTemp = 0;
                for (int i = 0; i < 6; i++) {
                    UITextBox txtLevel_x = (UITextBox)this.GetType().GetField("txtLevel" + (i + 1).ToString() + "Dimming", BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
                    // This branch repeats the main-set steps above, keyed on
                    // TimingDimmingPar.Mode.
                    if (TimingDimmingPar.Mode == 2) // 调光-调光模式
                    {
                        if (txtLevel_x.Text != "") {
                            TimingDimmingPar.DimmingConfig2[i].Dimming = int.Parse(txtLevel_x.Text);
                            TimingDimmingPar.DimmingConfig1[i].Dimming = int.Parse(txtLevel_x.Text);
                        }
                        else {
                            TimingDimmingPar.DimmingConfig2[i].Dimming = 0;
                            TimingDimmingPar.DimmingConfig1[i].Dimming = 0;
                        }
                        if (i < 5) {
                            txtLevel_x = (UITextBox)this.GetType().GetField("txtLevel" + (i + 1).ToString() + "HoldingTimeH", BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
                            int holdingTime = txtLevel_x.Text != "" ? int.Parse(txtLevel_x.Text) : 0;
                            timeSumTemp += holdingTime;
                            if (timeSumTemp <= 100) {
                                if (txtLevel_x.Text != "") {
                                    TimingDimmingPar.DimmingConfig2[i].HoldingTime = int.Parse(txtLevel_x.Text);
                                }
                                else {
                                    TimingDimmingPar.DimmingConfig2[i].HoldingTime = 0;
                                }
                            }
                            else {
                                timeSumTemp -= holdingTime;
                                TimingDimmingPar.DimmingConfig2[i].HoldingTime = 0;
                            }
                        }
                        if (i == 5) { // 最后一级图表自动增加
                            TimingDimmingPar.DimmingConfig2[i].HoldingTime = 100 - timeSumTemp;
                        }
                        if (i > 0) {
                            txtLevel_x = (UITextBox)this.GetType().GetField("txtLevel" + (i + 1).ToString() + "SwitchTime", BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
                            if (txtLevel_x.Text != "") {
                                TimingDimmingPar.DimmingConfig1[i].SwitchTime = int.Parse(txtLevel_x.Text);
                                TimingDimmingPar.DimmingConfig2[i].SwitchTime = int.Parse(txtLevel_x.Text);
                            }
                            else {
                                TimingDimmingPar.DimmingConfig1[i].SwitchTime = 0;
                                TimingDimmingPar.DimmingConfig2[i].SwitchTime = 0;
                            }
                        }
                    }
                    else {              // 非调光-调光模式
                        if (txtLevel_x.Text != "") {
                            TimingDimmingPar.DimmingConfig1[i].Dimming = int.Parse(txtLevel_x.Text);
                        }
                        else {
                            TimingDimmingPar.DimmingConfig1[i].Dimming = 0;
                        }

                        if (i < 6) {
                            txtLevel_x = (UITextBox)this.GetType().GetField("txtLevel" + (i + 1).ToString() + "HoldingTimeH", BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
                            if (txtLevel_x.Text != "") {
                                TimingDimmingPar.DimmingConfig1[i].HoldingTime = int.Parse(txtLevel_x.Text) * 60;
                            }
                            else {
                                TimingDimmingPar.DimmingConfig1[i].HoldingTime = 0;
                            }
                            txtLevel_x = (UITextBox)this.GetType().GetField("txtLevel" + (i + 1).ToString() + "HoldingTimeM", BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
                            if (txtLevel_x.Text != "" && int.Parse(txtLevel_x.Text) < 60) {
                                TimingDimmingPar.DimmingConfig1[i].HoldingTime += int.Parse(txtLevel_x.Text);
                            }
                            timeSumTemp += TimingDimmingPar.DimmingConfig1[i].HoldingTime;
                            if (timeSumTemp > 1140) {
                                timeSumTemp -= TimingDimmingPar.DimmingConfig1[i].HoldingTime;
                                TimingDimmingPar.DimmingConfig1[i].HoldingTime = 0;
                            }
                        }
                        if (i > 0) {
                            txtLevel_x = (UITextBox)this.GetType().GetField("txtLevel" + (i + 1).ToString() + "SwitchTime", BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
                            if (txtLevel_x.Text != "") {
                                TimingDimmingPar.DimmingConfig1[i].SwitchTime = int.Parse(txtLevel_x.Text);
                            }
                            else {
                                TimingDimmingPar.DimmingConfig1[i].SwitchTime = 0;
                            }
                        }
                    }
                }
            }
            // Returns the form's TimingDimmingPar after the chosen set has been updated. In
            // product UI mode 1 with no way flag set, it returns it untouched.
            return TimingDimmingPar;
        }

        /// <summary> 设置语言 </summary>
		public void SetLanguage() {
            Language.SetLanguage(this, Global.Language);
        }
        /// <summary>
        /// The parameter has the same name as the form member, so this checks the object passed in.
        /// It reads only Mode and the unsuffixed arrays. Any Mode other than 0, 1 or 2 passes.
        /// </summary>
        private bool IsDataRightful(TimingDimmingPar TimingDimmingPar) {
            int timeSumTemp = 0;
            // Modes 0 and 1 apply the same test: the six DimmingConfig1 holding times may total at
            // most 1140. For example, 300+300+300+200+50+0 = 1150 fails.
            if (TimingDimmingPar.Mode == 0) {          //非调光-非调光 model="0"
                for (int i = 0; i < 6; i++) {
                    timeSumTemp += TimingDimmingPar.DimmingConfig1[i].HoldingTime;
                }
                if (timeSumTemp > 1140) {
                    return false;
                }
            }
            else if (TimingDimmingPar.Mode == 1) {      //非调光-调光 model="1"
                for (int i = 0; i < 6; i++) {
                    timeSumTemp += TimingDimmingPar.DimmingConfig1[i].HoldingTime;
                }
                if (timeSumTemp > 1140) {
                    return false;
                }
            }
            else if (TimingDimmingPar.Mode == 2) {     //调光-调光 model="2"
                // Mode 2 sums all six DimmingConfig2 holding times, including the derived level 6,
                // against 100.
                for (int i = 0; i < 6; i++) {
                    timeSumTemp += TimingDimmingPar.DimmingConfig2[i].HoldingTime;
                }
                if (timeSumTemp > 100) {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Trims an over-long schedule instead of rejecting it, taking the excess from the latest
        /// levels first. Only entries inside the object are changed, and the reference itself is
        /// never reassigned. It reads Mode and the unsuffixed arrays only.
        /// </summary>
        private void ParAutoAdjust(ref TimingDimmingPar TimingDimmingPar) {
            int timeOverflow = 0;//表的时间溢出量
            // Sum runs over every entry of DimmingConfig1, so modes 0 and 1 start from the whole
            // array's total.
            int timeSum = TimingDimmingPar.DimmingConfig1.Sum(o => o.HoldingTime); // 表格总时间到该时刻
            if (TimingDimmingPar.Mode == 0) {          //非调光-非调光 model="0"
                // Mode 0 leaves the entry at index 7 out of the total and then trims from index 6
                // back to index 0.
                timeSum -= TimingDimmingPar.DimmingConfig1[7].HoldingTime;
                if (timeSum > 1140) { // 1140:定时总时间
                    timeOverflow = timeSum - 1140;
                    // Each level that is too small to absorb the remaining overflow is emptied,
                    // and the overflow shrinks by its value. The first level that can absorb the
                    // rest is reduced and the loop stops.
                    for (int i = 6; i >= 0; i--) {
                        if (TimingDimmingPar.DimmingConfig1[i].HoldingTime >= timeOverflow) { // 取消时间超出
                            TimingDimmingPar.DimmingConfig1[i].HoldingTime -= timeOverflow;
                            timeOverflow = 0;
                            break;
                        }
                        else {
                            timeOverflow -= TimingDimmingPar.DimmingConfig1[i].HoldingTime;
                            TimingDimmingPar.DimmingConfig1[i].HoldingTime = 0;
                        }
                    }
                }
            }
            else if (TimingDimmingPar.Mode == 1) {      //非调光-调光 model="1"
                if (timeSum > 1140) {
                    timeOverflow = timeSum - 1140;
                    // For example, a total of 1200 gives an overflow of 60. If index 5 holds 40 it
                    // becomes 0 and the overflow drops to 20. If index 4 then holds 100, it
                    // becomes 80.
                    for (int i = 5; i >= 0; i--) {
                        if (TimingDimmingPar.DimmingConfig1[i].HoldingTime >= timeOverflow) { // 取消时间超出
                            TimingDimmingPar.DimmingConfig1[i].HoldingTime -= timeOverflow;
                            timeOverflow = 0;
                            break;
                        }
                        else {
                            timeOverflow -= TimingDimmingPar.DimmingConfig1[i].HoldingTime;
                            TimingDimmingPar.DimmingConfig1[i].HoldingTime = 0;
                        }
                    }
                }
            }
            else if (TimingDimmingPar.Mode == 2) {     //调光-调光 model="2"
                // Mode 2 discards the DimmingConfig1 total and sums DimmingConfig2 instead.
                timeSum = TimingDimmingPar.DimmingConfig2.Sum(o => o.HoldingTime);
                // Level 6 is left out because it is derived from the other five afterwards.
                timeSum -= TimingDimmingPar.DimmingConfig2[5].HoldingTime;
                if (timeSum > 100) {
                    timeOverflow = timeSum - 100;
                    // For example, 30+30+30+20+10 = 120 gives an overflow of 20. Index 4 (10) is
                    // emptied and the overflow drops to 10. Index 3 (20) becomes 10, so levels 1–5
                    // total exactly 100.
                    for (int i = 4; i >= 0; i--) {
                        if (TimingDimmingPar.DimmingConfig2[i].HoldingTime >= timeOverflow) { // 取消时间超出
                            TimingDimmingPar.DimmingConfig2[i].HoldingTime -= timeOverflow;
                            timeOverflow = 0;
                            break;
                        }
                        else {
                            timeOverflow -= TimingDimmingPar.DimmingConfig2[i].HoldingTime;
                            TimingDimmingPar.DimmingConfig2[i].HoldingTime = 0;
                        }
                    }
                }
                // Once trimming has happened the five levels total exactly 100, so level 6 gets 0.
                // Without trimming, level 6 gets the true remainder.
                TimingDimmingPar.DimmingConfig2[5].HoldingTime = 100 - Math.Min(timeSum, 100); // 最后一级图表自动增加
            }
        }

        /// <summary>
        /// These handlers have empty bodies, so raising them has no effect.
        /// </summary>
        private void labLevel3SwitchTimeH_Click(object sender, EventArgs e) {

        }

        private void labLevel2SwitchTimeH_Click(object sender, EventArgs e) {

        }

        private void labLevel4_Click(object sender, EventArgs e) {

        }

        private void labLevel4HoldingTime_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Passes both boxes of level 3, so the warning reflects hours and minutes together,
        /// whichever box changed.
        /// </summary>
        private void txtLevel3HoldingTimeH_TextChanged(object sender, EventArgs e) {
            WarningHoldingTimeText(txtLevel3HoldingTimeH.Text, txtLevel3HoldingTimeM.Text);
        }

        private void chbSoftStart_CheckedChanged_1(object sender, EventArgs e) {

        }

        private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e) {

        }

        /// <summary>
        /// Each switch-time handler passes its own row's holding hours and minutes, so the switch
        /// time is checked against that row's hold duration.
        /// </summary>
        private void txtLevel6SwitchTime_TextChanged(object sender, EventArgs e) {
            WarningText(txtLevel6SwitchTime.Text, txtLevel6HoldingTimeH.Text, txtLevel6HoldingTimeM.Text);
        }


        /// <summary>
        /// Empty body: a change in level 6's hours box triggers no warning check here.
        /// </summary>
        private void txtLevel6HoldingTimeH_TextChanged(object sender, EventArgs e) {

        }

        private void txtWarning_TextChanged(object sender, EventArgs e) {

        }

        private void txtWarning_TextChanged_1(object sender, EventArgs e) {

        }

        /// <summary>
        /// All the warning handlers write to the same txtWarning box, so the most recently edited
        /// box decides the message shown.
        /// </summary>
        private void txtLevel2SwitchTime_TextChanged(object sender, EventArgs e) {
            WarningText(txtLevel2SwitchTime.Text, txtLevel2HoldingTimeH.Text, txtLevel2HoldingTimeM.Text);
        }

        private void txtLevel3SwitchTime_TextChanged(object sender, EventArgs e) {
            WarningText(txtLevel3SwitchTime.Text, txtLevel3HoldingTimeH.Text, txtLevel3HoldingTimeM.Text);
        }

        private void txtLevel4SwitchTime_TextChanged(object sender, EventArgs e) {
            WarningText(txtLevel4SwitchTime.Text, txtLevel4HoldingTimeH.Text, txtLevel4HoldingTimeM.Text);
        }

        private void txtLevel5SwitchTime_TextChanged(object sender, EventArgs e) {
            WarningText(txtLevel5SwitchTime.Text, txtLevel5HoldingTimeH.Text, txtLevel5HoldingTimeM.Text);
        }

        /// <summary>
        /// SwitchTime is taken as seconds. Hsec converts the row's hours and minutes into seconds
        /// so the two can be compared. The colour and the message text are decided by separate
        /// chains of tests.
        /// </summary>
        private void WarningText(string SwitchTime, string HoldingH, string HoldM) {
            // If any of the three boxes is empty, the previous colour and text stay as they are.
            // Non-numeric text makes int.Parse throw.
            if (SwitchTime == "" || HoldingH == "" || HoldM == "") {
                return;
            }
            int Ssec = int.Parse(SwitchTime);
            int Hsec = int.Parse(HoldingH) * 60 * 60 + int.Parse(HoldM) * 60;
            // A switch time of 0 is always shown in green.
            if (Ssec == 0) {
                this.txtWarning.ForeColor = Color.Green;
            }
            else if ((Ssec >= 6 && Ssec < 3601) && Ssec <= Hsec) {
                this.txtWarning.ForeColor = Color.Green;
            }
            else {
                this.txtWarning.ForeColor = Color.Red;
            }
            // Messages are tested in order: over 3600, longer than the hold, then 1 to 5. A value
            // such as 4000 against a 2-hour hold therefore shows only the first message.
            if (Ssec > 3600) {
                if (Global.Language == "ChineseSimplified") {
                    this.txtWarning.Text = "错误，数值过大，最大为3600s ！";
                }
                else {
                    this.txtWarning.Text = " Error,the value is too large ,the maximum resolution is 3600s ！";
                }
            }
            else if (Ssec > Hsec) {
                if (Global.Language == "ChineseSimplified") {
                    this.txtWarning.Text = "错误，数值过大，超过本段定时输出时间 ！";
                }
                else {
                    this.txtWarning.Text = " Error,the value is too large, exceeding the timing output time of this section ！";
                }
            }
            else if (Ssec > 0 && Ssec < 6) {
                if (Global.Language == "ChineseSimplified") {
                    this.txtWarning.Text = "最小分辨率为6s，请输入0,或者6的整数倍";
                }
                else {
                    this.txtWarning.Text = @"The minimum resolution is 6S. Please enter 0 or an integer multiple of 6 ！";
                }
            }
            else {
                this.txtWarning.Text = "OK.";
            }
        }

        /// <summary>
        /// Both boxes must hold text before anything is checked. The parameter set is chosen the
        /// same way GetPar chooses it. When that set is in mode 2 the check is skipped and a green
        /// "OK." is shown.
        /// </summary>
        private void WarningHoldingTimeText(string HoldingH, string HoldM) {
            if (HoldingH == "" || HoldM == "") {
                return;
            }
            // If the product UI mode is 1 and no way flag is set, none of these branches returns,
            // and the 10-hour check below runs.
            if (FrmStartInterface.productModeUiInterfaceSelect == 1) {
                if (FrmMain.mainWaySelected) {
                    if (TimingDimmingPar.Mode == 2) {
                        this.txtWarning.ForeColor = Color.Green;
                        this.txtWarning.Text = "OK.";
                        return;
                    }
                }
                else if (FrmMain.sfWaySelected) {
                    if (TimingDimmingPar.Mode_Sf == 2) {
                        this.txtWarning.ForeColor = Color.Green;
                        this.txtWarning.Text = "OK.";
                        return;
                    }
                }
                else if (FrmMain.scWaySelected) {
                    if (TimingDimmingPar.Mode_Sc == 2) {
                        this.txtWarning.ForeColor = Color.Green;
                        this.txtWarning.Text = "OK.";
                        return;
                    }
                }
            }
            else {
                if (TimingDimmingPar.Mode == 2) {
                    this.txtWarning.ForeColor = Color.Green;
                    this.txtWarning.Text = "OK.";
                    return;
                }
            }

            // Hours and minutes are converted to seconds here, unlike GetPar, which stores
            // minutes.
            int Hsec = int.Parse(HoldingH) * 60 * 60 + int.Parse(HoldM) * 60;
            // 36000 seconds is 10 hours. For example, 9 h 59 min (35940) is accepted, while 10 h 1
            // min (36060) turns the warning red.
            if (Hsec > 36000) {
                this.txtWarning.ForeColor = Color.Red;
                if (Global.Language == "ChineseSimplified") {
                    this.txtWarning.Text = "错误，数值过大，单段时间最长10小时！";
                }
                else {
                    this.txtWarning.Text = " Erro,the value is too large ,the maximum length of a single period is 10 hours ！";
                }
            }
            else {
                this.txtWarning.ForeColor = Color.Green;
                this.txtWarning.Text = "OK.";
            }
        }

        /// <summary>
        /// The hour and minute handlers of a level both pass that level's current pair of texts, so
        /// editing either box re-evaluates the combined duration.
        /// </summary>
        private void txtLevel1HoldingTimeH_TextChanged(object sender, EventArgs e) {
            WarningHoldingTimeText(txtLevel1HoldingTimeH.Text, txtLevel1HoldingTimeM.Text);
        }

        private void txtLevel1HoldingTimeM_TextChanged(object sender, EventArgs e) {
            WarningHoldingTimeText(txtLevel1HoldingTimeH.Text, txtLevel1HoldingTimeM.Text);
        }

        private void txtLevel2HoldingTimeH_TextChanged(object sender, EventArgs e) {
            WarningHoldingTimeText(txtLevel2HoldingTimeH.Text, txtLevel2HoldingTimeM.Text);
        }

        private void txtLevel2HoldingTimeM_TextChanged(object sender, EventArgs e) {
            WarningHoldingTimeText(txtLevel2HoldingTimeH.Text, txtLevel2HoldingTimeM.Text);
        }

        private void txtLevel3HoldingTimeM_TextChanged(object sender, EventArgs e) {
            WarningHoldingTimeText(txtLevel3HoldingTimeH.Text, txtLevel3HoldingTimeM.Text);
        }
    }
}
