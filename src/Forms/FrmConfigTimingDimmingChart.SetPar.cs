/*
 * Loads a timing-dimming parameter set into this form and redraws its level rows to match. First
 * it picks which parameter group to use. When the product interface selection is 1, the group
 * follows whichever of the main, Sf or Sc way flags on FrmMain is set; otherwise the main group is
 * used. For that group it copies the mode and level values into the form's own TimingDimmingPar
 * and writes them into the level text boxes. It then sets unit captions and computes the per-level
 * summary labels from the mode: clock times for modes 0 and 1, cumulative percentages for mode 2.
 * Every control is reached by reflection from a name built from the level number, so the designer
 * field names must keep the txtLevelN…/labLevelN… pattern.
 */
using ProgramTool.Models.Pars;
using Sunny.UI;
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace ProgramTool.Forms
{
	public partial class FrmConfigTimingDimmingChart : Form
	{
		/// <summary>
		/// Takes the values from the argument, which shadows the form's own TimingDimmingPar field,
		/// so "this." is the form's copy and the bare name is the argument. Both objects must be
		/// non-null, and every DimmingConfig array read here must hold at least six entries. The
		/// loops index 0 to 5 and would throw on a shorter array. Controls for levels 1 to 6 must
		/// exist on the form, because a missing field makes GetField return null and the following
		/// GetValue call throws a NullReferenceException.
		/// </summary>
		public void SetPar(TimingDimmingPar TimingDimmingPar)
		{
			// The value 1u selects the three-way layout; any other value, including 0, falls
			// through to the final else branch, which uses only the main (unsuffixed) fields.
			if (FrmStartInterface.productModeUiInterfaceSelect == 1u)
			{
				// The three way flags are tested in the order main, Sf, Sc, and the first one that
				// is true wins. If none is true, the method ends without copying anything or
				// touching any control.
				if (FrmMain.mainWaySelected)
				{
					// Copies the mode and the two scalar settings of the main group into the
					// form's own parameter object. Later steps read the mode back from that copy,
					// so the copy has to happen before the label section.
					this.TimingDimmingPar.Mode = TimingDimmingPar.Mode;
					this.TimingDimmingPar.TotalTime = TimingDimmingPar.TotalTime;
					this.TimingDimmingPar.MidNight = TimingDimmingPar.MidNight;
					// Copies the per-level values for all six levels. Dimming, HoldingTime and
					// SwitchTime come from DimmingConfig1, and only HoldingTime comes from
					// DimmingConfig2. No other members of these entries are written here.
					for (int i = 0; i < 6; i++)
					{
						this.TimingDimmingPar.DimmingConfig1[i].Dimming = TimingDimmingPar.DimmingConfig1[i].Dimming;
						this.TimingDimmingPar.DimmingConfig1[i].HoldingTime = TimingDimmingPar.DimmingConfig1[i].HoldingTime;
						this.TimingDimmingPar.DimmingConfig1[i].SwitchTime = TimingDimmingPar.DimmingConfig1[i].SwitchTime;
						this.TimingDimmingPar.DimmingConfig1[i].Dimming = TimingDimmingPar.DimmingConfig1[i].Dimming;
						this.TimingDimmingPar.DimmingConfig2[i].HoldingTime = TimingDimmingPar.DimmingConfig2[i].HoldingTime;
						this.TimingDimmingPar.DimmingConfig1[i].SwitchTime = TimingDimmingPar.DimmingConfig1[i].SwitchTime;
					}
					// Fills the text boxes of levels 1 to 6. Each lookup uses
					// BindingFlags.NonPublic | Instance, because designer-generated control fields
					// are private instance fields. IgnoreCase lets a field name differ in letter
					// case from the built string, for example "txtLevel3Dimming".
					for (int j = 0; j < 6; j++)
					{
						UITextBox textBox = (UITextBox)base.GetType().GetField("txtLevel" + (j + 1).ToString() + "Dimming", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
						// The branch reads the mode from the argument; it is equal to the form's
						// copy because the mode was just copied.
						if (TimingDimmingPar.Mode == 2)
						{
							// In mode 2 the dimming box still shows DimmingConfig1, but the
							// holding box on the next lines shows DimmingConfig2.HoldingTime as a
							// raw number with no hour/minute split. The minute box is left
							// unchanged and is hidden further down.
							textBox.Text = TimingDimmingPar.DimmingConfig1[j].Dimming.ToString();
							textBox = (UITextBox)base.GetType().GetField("txtLevel" + (j + 1).ToString() + "HoldingTimeH", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
							textBox.Text = TimingDimmingPar.DimmingConfig2[j].HoldingTime.ToString();
							// Index 0, which is level 1, gets no switch-time value written. Levels
							// 2 to 6 show DimmingConfig1.SwitchTime in their txtLevelNSwitchTime
							// box.
							switch (j)
							{
							case 0:
							case 6:
								break;
							default:
							{
								textBox = (UITextBox)base.GetType().GetField("txtLevel" + (j + 1).ToString() + "SwitchTime", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
								textBox.Text = TimingDimmingPar.DimmingConfig1[j].SwitchTime.ToString();
								break;
							}
							}
						}
						else
						{
							// Outside mode 2 the holding time is taken from DimmingConfig1 and
							// treated as minutes. It is split across the hour box and the minute
							// box.
							textBox.Text = TimingDimmingPar.DimmingConfig1[j].Dimming.ToString();
							textBox = (UITextBox)base.GetType().GetField("txtLevel" + (j + 1).ToString() + "HoldingTimeH", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
							// The hour box shows HoldingTime / 60 and the minute box shows
							// HoldingTime % 60. For an integer holding time of 150, that is 2 in
							// the hour box and 30 in the minute box.
							textBox.Text = (TimingDimmingPar.DimmingConfig1[j].HoldingTime / 60).ToString();
							textBox = (UITextBox)base.GetType().GetField("txtLevel" + (j + 1).ToString() + "HoldingTimeM", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
							textBox.Text = (TimingDimmingPar.DimmingConfig1[j].HoldingTime % 60).ToString();
							// As in the mode 2 branch above, only levels 2 to 6 get their
							// switch-time box filled.
							switch (j)
							{
							case 0:
							case 6:
								break;
							default:
							{
								textBox = (UITextBox)base.GetType().GetField("txtLevel" + (j + 1).ToString() + "SwitchTime", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
								textBox.Text = TimingDimmingPar.DimmingConfig1[j].SwitchTime.ToString();
								break;
							}
							}
						}
					}
					// Mode 0 turns the holding column into hours plus minutes and shows clock
					// times starting at midnight. Each mode block returns when it finishes. A mode
					// other than 0, 1 or 2 leaves the unit captions and summary labels exactly as
					// they were.
					if (this.TimingDimmingPar.Mode == 0)
					{
						for (int k = 0; k < 6; k++)
						{
							((Label)base.GetType().GetField("labLevel" + (k + 1).ToString() + "HoldingTimeH", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Text = "h";
							((UITextBox)base.GetType().GetField("txtLevel" + (k + 1).ToString() + "HoldingTimeM", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Show();
							((Label)base.GetType().GetField("labLevel" + (k + 1).ToString() + "HoldingTimeM", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Show();
							// Each row's unit label becomes "h" and its minute box and minute
							// label are shown again, undoing the Hide calls of mode 2. Only rows 2
							// to 6 get "s" on their switch-time unit label.
							switch (k)
							{
							case 0:
							case 6:
								break;
							default:
								((Label)base.GetType().GetField("labLevel" + (k + 1).ToString() + "SwitchTimeH", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Text = "s";
								break;
							}
						}
						// The schedule starts at 00:00 of the current day. Only the hour and
						// minute are displayed, so the date part matters only when minutes are
						// added.
						DateTime value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
						// Adds each level's holding minutes to a running time and writes the end
						// time of levels 1 to 5 into labLevel1 to labLevel5. The label of level 6
						// is not written in this mode. With holding times 120, 90 and 60, the
						// first three labels read 02:00, 03:30 and 04:30.
						for (int l = 0; l < 5; l++)
						{
							// The minutes come from the form's copy of DimmingConfig1, which the
							// copy loop above has just filled, not from DimmingConfig2.
							value = value.AddMinutes(this.TimingDimmingPar.DimmingConfig1[l].HoldingTime);
							Control control = (Control)base.GetType().GetField("labLevel" + (l + 1).ToString(), BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
							// The "HH:mm" format is a 24-hour clock and drops the date, so a total
							// past midnight wraps around. For example, 23:00 plus 120 minutes
							// shows as 01:00.
							control.Text = value.ToString("HH:mm");
							control.ForeColor = Color.Blue;
						}
						return;
					}
					// Mode 1 sets up the same controls as mode 0 and differs only in the start of
					// the clock-time chain.
					if (this.TimingDimmingPar.Mode == 1)
					{
						for (int m = 0; m < 6; m++)
						{
							((Label)base.GetType().GetField("labLevel" + (m + 1).ToString() + "HoldingTimeH", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Text = "h";
							((UITextBox)base.GetType().GetField("txtLevel" + (m + 1).ToString() + "HoldingTimeM", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Show();
							((Label)base.GetType().GetField("labLevel" + (m + 1).ToString() + "HoldingTimeM", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Show();
							// Same caption setup as mode 0: "h" on the holding unit, minute
							// controls visible, "s" on the switch units of rows 2 to 6.
							switch (m)
							{
							case 0:
							case 6:
								break;
							default:
								((Label)base.GetType().GetField("labLevel" + (m + 1).ToString() + "SwitchTimeH", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Text = "s";
								break;
							}
						}
						// The cumulative times in mode 1 start at 15:00 instead of midnight. A
						// first holding time of 240 minutes makes labLevel1 read 19:00. Adding 600
						// minutes more wraps past midnight and makes the next label read 05:00.
						DateTime value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 15, 0, 0);
						for (int n = 0; n < 5; n++)
						{
							value = value.AddMinutes(this.TimingDimmingPar.DimmingConfig1[n].HoldingTime);
							Control control = (Control)base.GetType().GetField("labLevel" + (n + 1).ToString(), BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
							control.Text = value.ToString("HH:mm");
							control.ForeColor = Color.Blue;
						}
						return;
					}
					// Mode 2 uses the holding column as a percentage and shows cumulative
					// percentages instead of clock times.
					if (this.TimingDimmingPar.Mode == 2)
					{
						// The holding unit becomes "%" and the minute box and minute label are
						// hidden, because a percentage has no minute part. Rows 2 to 6 still get
						// "s" on their switch-time unit label.
						for (int level = 0; level < 6; level++)
						{
							((Label)base.GetType().GetField("labLevel" + (level + 1).ToString() + "HoldingTimeH", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Text = "%";
							((UITextBox)base.GetType().GetField("txtLevel" + (level + 1).ToString() + "HoldingTimeM", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Hide();
							((Label)base.GetType().GetField("labLevel" + (level + 1).ToString() + "HoldingTimeM", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Hide();
							switch (level)
							{
							case 0:
							case 6:
								break;
							default:
								((Label)base.GetType().GetField("labLevel" + (level + 1).ToString() + "SwitchTimeH", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Text = "s";
								break;
							}
						}
						// A running sum of the DimmingConfig2 holding values of levels 1 to 5. The
						// last label compares it with 100.
						int total = 0;
						for (int index = 0; index < 6; index++)
						{
							Label label = (Label)base.GetType().GetField("labLevel" + (index + 1).ToString(), BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
							// Rows 1 to 5 show the cumulative sum. Row 6 shows what remains of
							// 100: "100%" in green when the sum is at most 100, otherwise the
							// excess with a minus sign in red.
							if (index < 5)
							{
								// The sum is read from the argument's DimmingConfig2. Values of
								// 20, 20, 20, 20 and 30 give labels of 20%, 40%, 60%, 80% and
								// 110%.
								total += TimingDimmingPar.DimmingConfig2[index].HoldingTime;
								label.Text = total.ToString() + "%";
								label.ForeColor = Color.Blue;
							}
							else if (total <= 100)
							{
								// A sum at or below 100 always shows the fixed text "100%" here,
								// whatever the exact sum. With the five values 20, 20, 20, 20 and
								// 10, the last label is green "100%".
								label.Text = 100.ToString() + "%";
								label.ForeColor = Color.Green;
							}
							else
							{
								// The excess over 100 is shown with a leading minus. With the 110
								// total from the example above, the label reads "-10%" in red.
								label.Text = "-" + (total - 100).ToString() + "%";
								label.ForeColor = Color.Red;
							}
						}
						return;
					}
				}
				else if (FrmMain.sfWaySelected)
				{
					// The Sf way repeats the main procedure, but every field read or written
					// carries the _Sf suffix. The main and Sc fields of the form's copy are left
					// untouched.
					this.TimingDimmingPar.Mode_Sf = TimingDimmingPar.Mode_Sf;
					this.TimingDimmingPar.TotalTime_Sf = TimingDimmingPar.TotalTime_Sf;
					this.TimingDimmingPar.MidNight_Sf = TimingDimmingPar.MidNight_Sf;
					// Per-level copy for the Sf arrays, following the same pattern as the main
					// copy loop.
					for (int i = 0; i < 6; i++)
					{
						this.TimingDimmingPar.DimmingConfig1_Sf[i].Dimming = TimingDimmingPar.DimmingConfig1_Sf[i].Dimming;
						this.TimingDimmingPar.DimmingConfig1_Sf[i].HoldingTime = TimingDimmingPar.DimmingConfig1_Sf[i].HoldingTime;
						this.TimingDimmingPar.DimmingConfig1_Sf[i].SwitchTime = TimingDimmingPar.DimmingConfig1_Sf[i].SwitchTime;
						this.TimingDimmingPar.DimmingConfig1_Sf[i].Dimming = TimingDimmingPar.DimmingConfig1_Sf[i].Dimming;
						this.TimingDimmingPar.DimmingConfig2_Sf[i].HoldingTime = TimingDimmingPar.DimmingConfig2_Sf[i].HoldingTime;
						this.TimingDimmingPar.DimmingConfig1_Sf[i].SwitchTime = TimingDimmingPar.DimmingConfig1_Sf[i].SwitchTime;
					}
					// Fills the level boxes from the argument's _Sf arrays. The same six text
					// boxes serve all three ways, so this overwrites whatever a previous call put
					// there.
					for (int j = 0; j < 6; j++)
					{
						UITextBox textBox = (UITextBox)base.GetType().GetField("txtLevel" + (j + 1).ToString() + "Dimming", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
						// Mode_Sf selects the layout. In mode 2 the holding box shows
						// DimmingConfig2_Sf.HoldingTime as a plain number. In any other mode it
						// shows DimmingConfig1_Sf.HoldingTime split into hours and minutes.
						if (TimingDimmingPar.Mode_Sf == 2)
						{
							textBox.Text = TimingDimmingPar.DimmingConfig1_Sf[j].Dimming.ToString();
							textBox = (UITextBox)base.GetType().GetField("txtLevel" + (j + 1).ToString() + "HoldingTimeH", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
							textBox.Text = TimingDimmingPar.DimmingConfig2_Sf[j].HoldingTime.ToString();
							switch (j)
							{
							case 0:
							case 6:
								break;
							default:
							{
								textBox = (UITextBox)base.GetType().GetField("txtLevel" + (j + 1).ToString() + "SwitchTime", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
								textBox.Text = TimingDimmingPar.DimmingConfig1_Sf[j].SwitchTime.ToString();
								break;
							}
							}
						}
						else
						{
							// The hour box gets HoldingTime / 60 and the minute box gets
							// HoldingTime % 60 from DimmingConfig1_Sf.
							textBox.Text = TimingDimmingPar.DimmingConfig1_Sf[j].Dimming.ToString();
							textBox = (UITextBox)base.GetType().GetField("txtLevel" + (j + 1).ToString() + "HoldingTimeH", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
							textBox.Text = (TimingDimmingPar.DimmingConfig1_Sf[j].HoldingTime / 60).ToString();
							textBox = (UITextBox)base.GetType().GetField("txtLevel" + (j + 1).ToString() + "HoldingTimeM", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
							textBox.Text = (TimingDimmingPar.DimmingConfig1_Sf[j].HoldingTime % 60).ToString();
							// The first level again has no switch-time box written. The others
							// show DimmingConfig1_Sf.SwitchTime.
							switch (j)
							{
							case 0:
							case 6:
								break;
							default:
							{
								textBox = (UITextBox)base.GetType().GetField("txtLevel" + (j + 1).ToString() + "SwitchTime", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
								textBox.Text = TimingDimmingPar.DimmingConfig1_Sf[j].SwitchTime.ToString();
								break;
							}
							}
						}
					}
					// Mode_Sf 0 shows clock times from midnight, Mode_Sf 1 shows them from 15:00,
					// and Mode_Sf 2 shows cumulative percentages. Each block returns when it
					// finishes.
					if (this.TimingDimmingPar.Mode_Sf == 0)
					{
						for (int k = 0; k < 6; k++)
						{
							((Label)base.GetType().GetField("labLevel" + (k + 1).ToString() + "HoldingTimeH", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Text = "h";
							((UITextBox)base.GetType().GetField("txtLevel" + (k + 1).ToString() + "HoldingTimeM", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Show();
							((Label)base.GetType().GetField("labLevel" + (k + 1).ToString() + "HoldingTimeM", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Show();
							switch (k)
							{
							case 0:
							case 6:
								break;
							default:
								((Label)base.GetType().GetField("labLevel" + (k + 1).ToString() + "SwitchTimeH", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Text = "s";
								break;
							}
						}
						// The chain starts at midnight. Each of labLevel1 to labLevel5 gets the
						// running sum of DimmingConfig1_Sf holding minutes, in blue.
						DateTime value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
						for (int l = 0; l < 5; l++)
						{
							// The minutes come from the form's copy of DimmingConfig1_Sf, which
							// the copy loop above keeps equal to the argument's values.
							value = value.AddMinutes(this.TimingDimmingPar.DimmingConfig1_Sf[l].HoldingTime);
							Control control = (Control)base.GetType().GetField("labLevel" + (l + 1).ToString(), BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
							control.Text = value.ToString("HH:mm");
							control.ForeColor = Color.Blue;
						}
						return;
					}
					if (this.TimingDimmingPar.Mode_Sf == 1)
					{
						for (int m = 0; m < 6; m++)
						{
							((Label)base.GetType().GetField("labLevel" + (m + 1).ToString() + "HoldingTimeH", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Text = "h";
							((UITextBox)base.GetType().GetField("txtLevel" + (m + 1).ToString() + "HoldingTimeM", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Show();
							((Label)base.GetType().GetField("labLevel" + (m + 1).ToString() + "HoldingTimeM", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Show();
							switch (m)
							{
							case 0:
							case 6:
								break;
							default:
								((Label)base.GetType().GetField("labLevel" + (m + 1).ToString() + "SwitchTimeH", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Text = "s";
								break;
							}
						}
						// This chain starts at 15:00. A first Sf holding time of 30 minutes gives
						// a first label of 15:30.
						DateTime value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 15, 0, 0);
						for (int n = 0; n < 5; n++)
						{
							value = value.AddMinutes(this.TimingDimmingPar.DimmingConfig1_Sf[n].HoldingTime);
							Control control = (Control)base.GetType().GetField("labLevel" + (n + 1).ToString(), BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
							control.Text = value.ToString("HH:mm");
							control.ForeColor = Color.Blue;
						}
						return;
					}
					// Percentage layout for the Sf way: "%" units, minute controls hidden, "s" on
					// rows 2 to 6.
					if (this.TimingDimmingPar.Mode_Sf == 2)
					{
						for (int level = 0; level < 6; level++)
						{
							((Label)base.GetType().GetField("labLevel" + (level + 1).ToString() + "HoldingTimeH", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Text = "%";
							((UITextBox)base.GetType().GetField("txtLevel" + (level + 1).ToString() + "HoldingTimeM", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Hide();
							((Label)base.GetType().GetField("labLevel" + (level + 1).ToString() + "HoldingTimeM", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Hide();
							switch (level)
							{
							case 0:
							case 6:
								break;
							default:
								((Label)base.GetType().GetField("labLevel" + (level + 1).ToString() + "SwitchTimeH", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Text = "s";
								break;
							}
						}
						// The running total here sums DimmingConfig2_Sf holding values of levels 1
						// to 5, as read from the argument.
						int total = 0;
						for (int index = 0; index < 6; index++)
						{
							Label label = (Label)base.GetType().GetField("labLevel" + (index + 1).ToString(), BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
							if (index < 5)
							{
								// Values of 10, 30, 20, 20 and 10 give labels of 10%, 40%, 60%,
								// 80% and 90%. Row 6 then reads a green "100%".
								total += TimingDimmingPar.DimmingConfig2_Sf[index].HoldingTime;
								label.Text = total.ToString() + "%";
								label.ForeColor = Color.Blue;
							}
							else if (total <= 100)
							{
								// Any total from 0 to 100 inclusive ends up here, and the label
								// shows the fixed text "100%", not the actual sum.
								label.Text = 100.ToString() + "%";
								label.ForeColor = Color.Green;
							}
							else
							{
								// A total of 125 shows as "-25%" in red.
								label.Text = "-" + (total - 100).ToString() + "%";
								label.ForeColor = Color.Red;
							}
						}
						return;
					}
				}
				else if (FrmMain.scWaySelected)
				{
					// The Sc way again mirrors the main procedure, reading and writing only the
					// fields with the _Sc suffix.
					this.TimingDimmingPar.Mode_Sc = TimingDimmingPar.Mode_Sc;
					this.TimingDimmingPar.TotalTime_Sc = TimingDimmingPar.TotalTime_Sc;
					this.TimingDimmingPar.MidNight_Sc = TimingDimmingPar.MidNight_Sc;
					// Copies Dimming, HoldingTime and SwitchTime of DimmingConfig1_Sc and
					// HoldingTime of DimmingConfig2_Sc for all six levels.
					for (int i = 0; i < 6; i++)
					{
						this.TimingDimmingPar.DimmingConfig1_Sc[i].Dimming = TimingDimmingPar.DimmingConfig1_Sc[i].Dimming;
						this.TimingDimmingPar.DimmingConfig1_Sc[i].HoldingTime = TimingDimmingPar.DimmingConfig1_Sc[i].HoldingTime;
						this.TimingDimmingPar.DimmingConfig1_Sc[i].SwitchTime = TimingDimmingPar.DimmingConfig1_Sc[i].SwitchTime;
						this.TimingDimmingPar.DimmingConfig1_Sc[i].Dimming = TimingDimmingPar.DimmingConfig1_Sc[i].Dimming;
						this.TimingDimmingPar.DimmingConfig2_Sc[i].HoldingTime = TimingDimmingPar.DimmingConfig2_Sc[i].HoldingTime;
						this.TimingDimmingPar.DimmingConfig1_Sc[i].SwitchTime = TimingDimmingPar.DimmingConfig1_Sc[i].SwitchTime;
					}
					// Refills the shared level text boxes from the argument's _Sc arrays.
					for (int j = 0; j < 6; j++)
					{
						UITextBox textBox = (UITextBox)base.GetType().GetField("txtLevel" + (j + 1).ToString() + "Dimming", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
						// In Mode_Sc 2 the holding box shows DimmingConfig2_Sc.HoldingTime
						// unchanged. In any other mode the value comes from DimmingConfig1_Sc and
						// is split into hours and minutes below.
						if (TimingDimmingPar.Mode_Sc == 2)
						{
							textBox.Text = TimingDimmingPar.DimmingConfig1_Sc[j].Dimming.ToString();
							textBox = (UITextBox)base.GetType().GetField("txtLevel" + (j + 1).ToString() + "HoldingTimeH", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
							textBox.Text = TimingDimmingPar.DimmingConfig2_Sc[j].HoldingTime.ToString();
							switch (j)
							{
							case 0:
							case 6:
								break;
							default:
							{
								textBox = (UITextBox)base.GetType().GetField("txtLevel" + (j + 1).ToString() + "SwitchTime", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
								textBox.Text = TimingDimmingPar.DimmingConfig1_Sc[j].SwitchTime.ToString();
								break;
							}
							}
						}
						else
						{
							// The split uses division and remainder by 60, so for an integer value
							// of 75 the hour box shows 1 and the minute box shows 15.
							textBox.Text = TimingDimmingPar.DimmingConfig1_Sc[j].Dimming.ToString();
							textBox = (UITextBox)base.GetType().GetField("txtLevel" + (j + 1).ToString() + "HoldingTimeH", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
							textBox.Text = (TimingDimmingPar.DimmingConfig1_Sc[j].HoldingTime / 60).ToString();
							textBox = (UITextBox)base.GetType().GetField("txtLevel" + (j + 1).ToString() + "HoldingTimeM", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
							textBox.Text = (TimingDimmingPar.DimmingConfig1_Sc[j].HoldingTime % 60).ToString();
							switch (j)
							{
							case 0:
							case 6:
								break;
							default:
							{
								textBox = (UITextBox)base.GetType().GetField("txtLevel" + (j + 1).ToString() + "SwitchTime", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
								textBox.Text = TimingDimmingPar.DimmingConfig1_Sc[j].SwitchTime.ToString();
								break;
							}
							}
						}
					}
					// Mode_Sc 0 restores the hour/minute captions and lists end times starting at
					// midnight.
					if (this.TimingDimmingPar.Mode_Sc == 0)
					{
						for (int k = 0; k < 6; k++)
						{
							((Label)base.GetType().GetField("labLevel" + (k + 1).ToString() + "HoldingTimeH", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Text = "h";
							((UITextBox)base.GetType().GetField("txtLevel" + (k + 1).ToString() + "HoldingTimeM", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Show();
							((Label)base.GetType().GetField("labLevel" + (k + 1).ToString() + "HoldingTimeM", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Show();
							switch (k)
							{
							case 0:
							case 6:
								break;
							default:
								((Label)base.GetType().GetField("labLevel" + (k + 1).ToString() + "SwitchTimeH", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Text = "s";
								break;
							}
						}
						// The labels are built cumulatively from midnight using DimmingConfig1_Sc
						// holding minutes. Holding times of 300 and 180 give 05:00 and 08:00.
						DateTime value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
						for (int l = 0; l < 5; l++)
						{
							value = value.AddMinutes(this.TimingDimmingPar.DimmingConfig1_Sc[l].HoldingTime);
							Control control = (Control)base.GetType().GetField("labLevel" + (l + 1).ToString(), BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
							control.Text = value.ToString("HH:mm");
							control.ForeColor = Color.Blue;
						}
						return;
					}
					// Mode_Sc 1 uses the same setup as Mode_Sc 0 but starts its clock-time chain
					// at 15:00.
					if (this.TimingDimmingPar.Mode_Sc == 1)
					{
						for (int m = 0; m < 6; m++)
						{
							((Label)base.GetType().GetField("labLevel" + (m + 1).ToString() + "HoldingTimeH", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Text = "h";
							((UITextBox)base.GetType().GetField("txtLevel" + (m + 1).ToString() + "HoldingTimeM", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Show();
							((Label)base.GetType().GetField("labLevel" + (m + 1).ToString() + "HoldingTimeM", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Show();
							switch (m)
							{
							case 0:
							case 6:
								break;
							default:
								((Label)base.GetType().GetField("labLevel" + (m + 1).ToString() + "SwitchTimeH", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Text = "s";
								break;
							}
						}
						// The chain starts at 15:00. Holding times of 60 and 45 give 16:00 and
						// 16:45.
						DateTime value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 15, 0, 0);
						for (int n = 0; n < 5; n++)
						{
							value = value.AddMinutes(this.TimingDimmingPar.DimmingConfig1_Sc[n].HoldingTime);
							Control control = (Control)base.GetType().GetField("labLevel" + (n + 1).ToString(), BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
							control.Text = value.ToString("HH:mm");
							control.ForeColor = Color.Blue;
						}
						return;
					}
					// Mode_Sc 2 switches the rows to percentages and hides the minute controls.
					if (this.TimingDimmingPar.Mode_Sc == 2)
					{
						for (int level = 0; level < 6; level++)
						{
							((Label)base.GetType().GetField("labLevel" + (level + 1).ToString() + "HoldingTimeH", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Text = "%";
							((UITextBox)base.GetType().GetField("txtLevel" + (level + 1).ToString() + "HoldingTimeM", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Hide();
							((Label)base.GetType().GetField("labLevel" + (level + 1).ToString() + "HoldingTimeM", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Hide();
							switch (level)
							{
							case 0:
							case 6:
								break;
							default:
								((Label)base.GetType().GetField("labLevel" + (level + 1).ToString() + "SwitchTimeH", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Text = "s";
								break;
							}
						}
						// Cumulative sum of the argument's DimmingConfig2_Sc holding values for
						// levels 1 to 5.
						int total = 0;
						for (int index = 0; index < 6; index++)
						{
							Label label = (Label)base.GetType().GetField("labLevel" + (index + 1).ToString(), BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
							if (index < 5)
							{
								// Each of the first five labels shows the sum so far, in blue. Row
								// 6 is reserved for the comparison with 100.
								total += TimingDimmingPar.DimmingConfig2_Sc[index].HoldingTime;
								label.Text = total.ToString() + "%";
								label.ForeColor = Color.Blue;
							}
							else if (total <= 100)
							{
								label.Text = 100.ToString() + "%";
								label.ForeColor = Color.Green;
							}
							else
							{
								// A sum over 100 shows its excess with a minus sign in red. A sum
								// of 101 reads "-1%".
								label.Text = "-" + (total - 100).ToString() + "%";
								label.ForeColor = Color.Red;
							}
						}
						return;
					}
				}
			}
			else
			{
				// Any product selection other than 1 uses only the main fields, without looking at
				// the way flags.
				this.TimingDimmingPar.Mode = TimingDimmingPar.Mode;
				this.TimingDimmingPar.TotalTime = TimingDimmingPar.TotalTime;
				this.TimingDimmingPar.MidNight = TimingDimmingPar.MidNight;
				// Copies the main per-level values for all six levels, in the same way as the
				// three-way branch.
				for (int i = 0; i < 6; i++)
				{
					this.TimingDimmingPar.DimmingConfig1[i].Dimming = TimingDimmingPar.DimmingConfig1[i].Dimming;
					this.TimingDimmingPar.DimmingConfig1[i].HoldingTime = TimingDimmingPar.DimmingConfig1[i].HoldingTime;
					this.TimingDimmingPar.DimmingConfig1[i].SwitchTime = TimingDimmingPar.DimmingConfig1[i].SwitchTime;
					this.TimingDimmingPar.DimmingConfig1[i].Dimming = TimingDimmingPar.DimmingConfig1[i].Dimming;
					this.TimingDimmingPar.DimmingConfig2[i].HoldingTime = TimingDimmingPar.DimmingConfig2[i].HoldingTime;
					this.TimingDimmingPar.DimmingConfig1[i].SwitchTime = TimingDimmingPar.DimmingConfig1[i].SwitchTime;
				}
				// Fills the level boxes from the argument's DimmingConfig1 and DimmingConfig2
				// arrays, in the same way as the main branch above.
				for (int j = 0; j < 6; j++)
				{
					UITextBox textBox = (UITextBox)base.GetType().GetField("txtLevel" + (j + 1).ToString() + "Dimming", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
					// The argument's Mode picks between the raw percentage holding value (mode 2)
					// and the hour/minute split (any other mode).
					if (TimingDimmingPar.Mode == 2)
					{
						textBox.Text = TimingDimmingPar.DimmingConfig1[j].Dimming.ToString();
						textBox = (UITextBox)base.GetType().GetField("txtLevel" + (j + 1).ToString() + "HoldingTimeH", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
						textBox.Text = TimingDimmingPar.DimmingConfig2[j].HoldingTime.ToString();
						switch (j)
						{
						case 0:
						case 6:
							break;
						default:
						{
							textBox = (UITextBox)base.GetType().GetField("txtLevel" + (j + 1).ToString() + "SwitchTime", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
							textBox.Text = TimingDimmingPar.DimmingConfig1[j].SwitchTime.ToString();
							break;
						}
						}
					}
					else
					{
						// The holding minutes of DimmingConfig1 are split into the hour box (value
						// / 60) and the minute box (value % 60).
						textBox.Text = TimingDimmingPar.DimmingConfig1[j].Dimming.ToString();
						textBox = (UITextBox)base.GetType().GetField("txtLevel" + (j + 1).ToString() + "HoldingTimeH", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
						textBox.Text = (TimingDimmingPar.DimmingConfig1[j].HoldingTime / 60).ToString();
						textBox = (UITextBox)base.GetType().GetField("txtLevel" + (j + 1).ToString() + "HoldingTimeM", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
						textBox.Text = (TimingDimmingPar.DimmingConfig1[j].HoldingTime % 60).ToString();
						switch (j)
						{
						case 0:
						case 6:
							break;
						default:
						{
							textBox = (UITextBox)base.GetType().GetField("txtLevel" + (j + 1).ToString() + "SwitchTime", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
							textBox.Text = TimingDimmingPar.DimmingConfig1[j].SwitchTime.ToString();
							break;
						}
						}
					}
				}
				// Mode 0 here uses the same caption setup and midnight-based clock chain as the
				// mode 0 block in the three-way branch.
				if (this.TimingDimmingPar.Mode == 0)
				{
					for (int k = 0; k < 6; k++)
					{
						((Label)base.GetType().GetField("labLevel" + (k + 1).ToString() + "HoldingTimeH", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Text = "h";
						((UITextBox)base.GetType().GetField("txtLevel" + (k + 1).ToString() + "HoldingTimeM", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Show();
						((Label)base.GetType().GetField("labLevel" + (k + 1).ToString() + "HoldingTimeM", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Show();
						switch (k)
						{
						case 0:
						case 6:
							break;
						default:
							((Label)base.GetType().GetField("labLevel" + (k + 1).ToString() + "SwitchTimeH", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Text = "s";
							break;
						}
					}
					// With holding times of 60, 60 and 60, labLevel1 to labLevel3 read 01:00,
					// 02:00 and 03:00.
					DateTime value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
					for (int l = 0; l < 5; l++)
					{
						value = value.AddMinutes(this.TimingDimmingPar.DimmingConfig1[l].HoldingTime);
						Control control = (Control)base.GetType().GetField("labLevel" + (l + 1).ToString(), BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
						control.Text = value.ToString("HH:mm");
						control.ForeColor = Color.Blue;
					}
					return;
				}
				if (this.TimingDimmingPar.Mode == 1)
				{
					for (int m = 0; m < 6; m++)
					{
						((Label)base.GetType().GetField("labLevel" + (m + 1).ToString() + "HoldingTimeH", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Text = "h";
						((UITextBox)base.GetType().GetField("txtLevel" + (m + 1).ToString() + "HoldingTimeM", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Show();
						((Label)base.GetType().GetField("labLevel" + (m + 1).ToString() + "HoldingTimeM", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Show();
						switch (m)
						{
						case 0:
						case 6:
							break;
						default:
							((Label)base.GetType().GetField("labLevel" + (m + 1).ToString() + "SwitchTimeH", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Text = "s";
							break;
						}
					}
					// Mode 1 starts the chain at 15:00. A first holding time of 90 minutes gives
					// 16:30.
					DateTime value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 15, 0, 0);
					for (int n = 0; n < 5; n++)
					{
						value = value.AddMinutes(this.TimingDimmingPar.DimmingConfig1[n].HoldingTime);
						Control control = (Control)base.GetType().GetField("labLevel" + (n + 1).ToString(), BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
						control.Text = value.ToString("HH:mm");
						control.ForeColor = Color.Blue;
					}
					return;
				}
				// Mode 2 is the last case in this branch, so the method simply ends after it
				// instead of returning early.
				if (this.TimingDimmingPar.Mode == 2)
				{
					for (int level = 0; level < 6; level++)
					{
						((Label)base.GetType().GetField("labLevel" + (level + 1).ToString() + "HoldingTimeH", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Text = "%";
						((UITextBox)base.GetType().GetField("txtLevel" + (level + 1).ToString() + "HoldingTimeM", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Hide();
						((Label)base.GetType().GetField("labLevel" + (level + 1).ToString() + "HoldingTimeM", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Hide();
						switch (level)
						{
						case 0:
						case 6:
							break;
						default:
							((Label)base.GetType().GetField("labLevel" + (level + 1).ToString() + "SwitchTimeH", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Text = "s";
							break;
						}
					}
					// Running total of the argument's DimmingConfig2 holding values for levels 1
					// to 5, compared with 100 on the sixth row.
					int total = 0;
					for (int index = 0; index < 6; index++)
					{
						Label label = (Label)base.GetType().GetField("labLevel" + (index + 1).ToString(), BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
						if (index < 5)
						{
							// Values of 50 and 50 followed by three zeros give 50%, 100%, 100%,
							// 100% and 100%. The sixth row then shows a green "100%".
							total += TimingDimmingPar.DimmingConfig2[index].HoldingTime;
							label.Text = total.ToString() + "%";
							label.ForeColor = Color.Blue;
						}
						else if (total <= 100)
						{
							// The fixed text "100%" appears for any sum up to and including 100.
							label.Text = 100.ToString() + "%";
							label.ForeColor = Color.Green;
						}
						else
						{
							// An excess such as a total of 140 shows as "-40%" in red.
							label.Text = "-" + (total - 100).ToString() + "%";
							label.ForeColor = Color.Red;
						}
					}
				}
			}
		}
	}
}
