/*
 * Splits a timed dimming table into the pieces that fall inside a time window, and handles the
 * control events of the dimming settings form. FindSection, the display-mode checkbox and the two
 * text-box handlers choose which TimingDimmingPar fields to use in the same way. When
 * FrmStartInterface.productModeUiInterfaceSelect is 1, FrmMain.mainWaySelected, sfWaySelected and
 * scWaySelected are tested in that order and pick the unsuffixed, _Sf/_sf or _Sc/_sc fields. Any
 * other product mode uses the unsuffixed fields. Setting a text box's Text raises its TextChanged
 * handler, which parses the value back into the selected field, so the checkbox handler and the
 * text handlers share state. The other text handlers cap typed numbers and color the box.
 */
using ProgramTool.Languages;
using ProgramTool.Models.Pars;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ProgramTool.Forms
{
	public partial class FrmDimmingSettings : Form
	{
		/// <summary>
		/// Treats the dimming steps as back-to-back intervals starting at 15:00 today. It returns
		/// one string dictionary for each step that overlaps the window starting at stTime, with
		/// keys Time, Value, Holding (in minutes) and index, and stops once the accumulated minutes
		/// reach the branch's total time. The parameter hides the form's TimingDimmingPar member,
		/// so every use inside refers to the argument.
		/// </summary>
		private List<Dictionary<string, string>> FindSection(TimingDimmingPar TimingDimmingPar, DateTime stTime, DateTime edTime)
		{
			List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
			Dictionary<string, string> dictionary;
			// num counts the minutes already placed in the list; each loop breaks at the top of a
			// pass once num reaches the total.
			double num = 0.0;
			// Stays true until the first overlapping step has been added; that step is cut at
			// stTime instead of starting at its own time.
			bool flag = true;
			// The timeline anchor takes today's date, not stTime's date, so the comparisons with
			// stTime and edTime use both date and time.
			DateTime dateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 15, 0, 0);
			if (FrmStartInterface.productModeUiInterfaceSelect == 1u)
			{
				if (FrmMain.mainWaySelected)
				{
					// Steps with HoldingTime 0 or less are skipped entirely and do not move the
					// timeline.
					for (int i = 0; i < TimingDimmingPar.DimmingConfig1.Length; i++)
					{
						if (TimingDimmingPar.DimmingConfig1[i].HoldingTime > 0)
						{
							if (num >= (double)TimingDimmingPar.TotalTime)
							{
								break;
							}
							// A step overlaps the window when its end is at or after stTime.
							// Earlier steps add nothing but still advance dateTime.
							if (dateTime.AddMinutes(TimingDimmingPar.DimmingConfig1[i].HoldingTime) >= stTime)
							{
								if (flag)
								{
									// Only the part of the step after stTime is counted. Example:
									// steps of 60, 120 and 90 minutes, total 200, stTime 15:30 and
									// edTime 18:30 today. Step 0 (15:00–16:00) gives Time 15:30
									// and Holding 30. Step 1 (16:00–18:00) ends before edTime,
									// gives 120 and brings num to 150. Step 2 (18:00–19:30)
									// reaches edTime and gives 200 − 150 = 50.
									num = (double)TimingDimmingPar.DimmingConfig1[i].HoldingTime - (stTime - dateTime).TotalMinutes;
									if (num > (double)TimingDimmingPar.TotalTime)
									{
										// If the first piece alone exceeds the total, num becomes
										// the total and the next pass breaks, so the list holds
										// that single entry.
										num = TimingDimmingPar.TotalTime;
									}
									flag = false;
									dictionary = new Dictionary<string, string>();
									dictionary.Add("Time", stTime.ToString());
									dictionary.Add("Value", TimingDimmingPar.DimmingConfig1[i].Dimming.ToString());
									dictionary.Add("Holding", num.ToString());
									dictionary.Add("index", i.ToString());
									list.Add(dictionary);
								}
								else if (dateTime.AddMinutes(TimingDimmingPar.DimmingConfig1[i].HoldingTime) >= edTime)
								{
									// A later step that reaches edTime gets the minutes left up to
									// the total time, not the minutes up to edTime. Setting num to
									// the total makes the next pass break.
									dictionary = new Dictionary<string, string>();
									dictionary.Add("Time", dateTime.ToString());
									dictionary.Add("Value", TimingDimmingPar.DimmingConfig1[i].Dimming.ToString());
									dictionary.Add("Holding", (TimingDimmingPar.TotalTime - num).ToString());
									dictionary.Add("index", i.ToString());
									list.Add(dictionary);
									num = TimingDimmingPar.TotalTime;
								}
								else
								{
									// A step that ends before edTime contributes its full holding
									// time, and its entry starts at the step's own start.
									dictionary = new Dictionary<string, string>();
									dictionary.Add("Time", dateTime.ToString());
									dictionary.Add("Value", TimingDimmingPar.DimmingConfig1[i].Dimming.ToString());
									dictionary.Add("Holding", TimingDimmingPar.DimmingConfig1[i].HoldingTime.ToString());
									dictionary.Add("index", i.ToString());
									list.Add(dictionary);
									num += (double)TimingDimmingPar.DimmingConfig1[i].HoldingTime;
								}
							}
							// Advancing here for every positive step keeps dateTime equal to the
							// next step's start, whether or not the step was added.
							dateTime = dateTime.AddMinutes(TimingDimmingPar.DimmingConfig1[i].HoldingTime);
						}
					}
				}
				else if (FrmMain.sfWaySelected)
				{
					// Same walk as the main branch, over DimmingConfig1_Sf and TotalTime_Sf.
					for (int i = 0; i < TimingDimmingPar.DimmingConfig1_Sf.Length; i++)
					{
						if (TimingDimmingPar.DimmingConfig1_Sf[i].HoldingTime > 0)
						{
							if (num >= (double)TimingDimmingPar.TotalTime_Sf)
							{
								break;
							}
							if (dateTime.AddMinutes(TimingDimmingPar.DimmingConfig1_Sf[i].HoldingTime) >= stTime)
							{
								if (flag)
								{
									num = (double)TimingDimmingPar.DimmingConfig1_Sf[i].HoldingTime - (stTime - dateTime).TotalMinutes;
									if (num > (double)TimingDimmingPar.TotalTime_Sf)
									{
										num = TimingDimmingPar.TotalTime_Sf;
									}
									flag = false;
									dictionary = new Dictionary<string, string>();
									dictionary.Add("Time", stTime.ToString());
									dictionary.Add("Value", TimingDimmingPar.DimmingConfig1_Sf[i].Dimming.ToString());
									dictionary.Add("Holding", num.ToString());
									dictionary.Add("index", i.ToString());
									list.Add(dictionary);
								}
								else if (dateTime.AddMinutes(TimingDimmingPar.DimmingConfig1_Sf[i].HoldingTime) >= edTime)
								{
									dictionary = new Dictionary<string, string>();
									dictionary.Add("Time", dateTime.ToString());
									dictionary.Add("Value", TimingDimmingPar.DimmingConfig1_Sf[i].Dimming.ToString());
									dictionary.Add("Holding", (TimingDimmingPar.TotalTime_Sf - num).ToString());
									dictionary.Add("index", i.ToString());
									list.Add(dictionary);
									num = TimingDimmingPar.TotalTime_Sf;
								}
								else
								{
									dictionary = new Dictionary<string, string>();
									dictionary.Add("Time", dateTime.ToString());
									dictionary.Add("Value", TimingDimmingPar.DimmingConfig1_Sf[i].Dimming.ToString());
									dictionary.Add("Holding", TimingDimmingPar.DimmingConfig1_Sf[i].HoldingTime.ToString());
									dictionary.Add("index", i.ToString());
									list.Add(dictionary);
									num += (double)TimingDimmingPar.DimmingConfig1_Sf[i].HoldingTime;
								}
							}
							dateTime = dateTime.AddMinutes(TimingDimmingPar.DimmingConfig1_Sf[i].HoldingTime);
						}
					}
				}
				else
				{
					// In product mode 1 with none of the three ways selected, the result is an
					// empty list.
					if (!FrmMain.scWaySelected)
					{
						return list;
					}
					// Same walk again, over DimmingConfig1_Sc and TotalTime_Sc.
					for (int i = 0; i < TimingDimmingPar.DimmingConfig1_Sc.Length; i++)
					{
						if (TimingDimmingPar.DimmingConfig1_Sc[i].HoldingTime > 0)
						{
							if (num >= (double)TimingDimmingPar.TotalTime_Sc)
							{
								break;
							}
							if (dateTime.AddMinutes(TimingDimmingPar.DimmingConfig1_Sc[i].HoldingTime) >= stTime)
							{
								if (flag)
								{
									num = (double)TimingDimmingPar.DimmingConfig1_Sc[i].HoldingTime - (stTime - dateTime).TotalMinutes;
									if (num > (double)TimingDimmingPar.TotalTime_Sc)
									{
										num = TimingDimmingPar.TotalTime_Sc;
									}
									flag = false;
									dictionary = new Dictionary<string, string>();
									dictionary.Add("Time", stTime.ToString());
									dictionary.Add("Value", TimingDimmingPar.DimmingConfig1_Sc[i].Dimming.ToString());
									dictionary.Add("Holding", num.ToString());
									dictionary.Add("index", i.ToString());
									list.Add(dictionary);
								}
								else if (dateTime.AddMinutes(TimingDimmingPar.DimmingConfig1_Sc[i].HoldingTime) >= edTime)
								{
									dictionary = new Dictionary<string, string>();
									dictionary.Add("Time", dateTime.ToString());
									dictionary.Add("Value", TimingDimmingPar.DimmingConfig1_Sc[i].Dimming.ToString());
									dictionary.Add("Holding", (TimingDimmingPar.TotalTime_Sc - num).ToString());
									dictionary.Add("index", i.ToString());
									list.Add(dictionary);
									num = TimingDimmingPar.TotalTime_Sc;
								}
								else
								{
									dictionary = new Dictionary<string, string>();
									dictionary.Add("Time", dateTime.ToString());
									dictionary.Add("Value", TimingDimmingPar.DimmingConfig1_Sc[i].Dimming.ToString());
									dictionary.Add("Holding", TimingDimmingPar.DimmingConfig1_Sc[i].HoldingTime.ToString());
									dictionary.Add("index", i.ToString());
									list.Add(dictionary);
									num += (double)TimingDimmingPar.DimmingConfig1_Sc[i].HoldingTime;
								}
							}
							dateTime = dateTime.AddMinutes(TimingDimmingPar.DimmingConfig1_Sc[i].HoldingTime);
						}
					}
				}
			}
			else
			{
				// Other product modes walk DimmingConfig1 against TotalTime, the same as the main
				// way.
				for (int i = 0; i < TimingDimmingPar.DimmingConfig1.Length; i++)
				{
					if (TimingDimmingPar.DimmingConfig1[i].HoldingTime > 0)
					{
						if (num >= (double)TimingDimmingPar.TotalTime)
						{
							break;
						}
						if (dateTime.AddMinutes(TimingDimmingPar.DimmingConfig1[i].HoldingTime) >= stTime)
						{
							if (flag)
							{
								num = (double)TimingDimmingPar.DimmingConfig1[i].HoldingTime - (stTime - dateTime).TotalMinutes;
								if (num > (double)TimingDimmingPar.TotalTime)
								{
									num = TimingDimmingPar.TotalTime;
								}
								flag = false;
								dictionary = new Dictionary<string, string>();
								dictionary.Add("Time", stTime.ToString());
								dictionary.Add("Value", TimingDimmingPar.DimmingConfig1[i].Dimming.ToString());
								dictionary.Add("Holding", num.ToString());
								dictionary.Add("index", i.ToString());
								list.Add(dictionary);
							}
							else if (dateTime.AddMinutes(TimingDimmingPar.DimmingConfig1[i].HoldingTime) >= edTime)
							{
								dictionary = new Dictionary<string, string>();
								dictionary.Add("Time", dateTime.ToString());
								dictionary.Add("Value", TimingDimmingPar.DimmingConfig1[i].Dimming.ToString());
								dictionary.Add("Holding", (TimingDimmingPar.TotalTime - num).ToString());
								dictionary.Add("index", i.ToString());
								list.Add(dictionary);
								num = TimingDimmingPar.TotalTime;
							}
							else
							{
								dictionary = new Dictionary<string, string>();
								dictionary.Add("Time", dateTime.ToString());
								dictionary.Add("Value", TimingDimmingPar.DimmingConfig1[i].Dimming.ToString());
								dictionary.Add("Holding", TimingDimmingPar.DimmingConfig1[i].HoldingTime.ToString());
								dictionary.Add("index", i.ToString());
								list.Add(dictionary);
								num += (double)TimingDimmingPar.DimmingConfig1[i].HoldingTime;
							}
						}
						dateTime = dateTime.AddMinutes(TimingDimmingPar.DimmingConfig1[i].HoldingTime);
					}
				}
			}
			return list;
		}

		public void SetLanguage()
		{
			// Hands the form and Global.Language to Language.SetLanguage, which decides what is
			// applied.
			Language.SetLanguage(this, Global.Language);
		}

		private void ComboBox_DrawItem(object sender, DrawItemEventArgs e)
		{
			ComboBox comboBox = sender as ComboBox;
			// DrawItem can arrive with Index -1, for example when the list is empty; Items[-1]
			// would throw, so nothing is drawn.
			if (e.Index >= 0)
			{
				e.DrawBackground();
				e.DrawFocusRectangle();
				// Text is drawn from the item's left edge and 3 pixels below its top, in
				// e.ForeColor, which follows the selection state.
				e.Graphics.DrawString(comboBox.GetItemText(comboBox.Items[e.Index]).ToString(), e.Font, new SolidBrush(e.ForeColor), (float)e.Bounds.X, (float)((int)e.Bounds.Y + 3));
			}
		}

		private void rabSelfAdaptPercentage_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void rabTraditionalTimer_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void label7_Click(object sender, EventArgs e)
		{
		}

		private void chbTotalTimeH_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void skInductionValid_CheckedChanged(object sender, EventArgs e)
		{
			// The body-induction settings group is visible only while this checkbox is checked.
			grHumanBodyInductionSet.Visible = skInductionValid.Checked;
		}

		private void chbTimingDimDisplayModeEnable_CheckedChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Checking fills in the exit display time and activate threshold for the selected way;
		/// unchecking saves them in common and zeroes them.
		/// </summary>
		private void chbTimingDimDisplayModeEnable_Click(object sender, EventArgs e)
		{
			if (FrmStartInterface.productModeUiInterfaceSelect == 1u)
			{
				if (FrmMain.mainWaySelected)
				{
					if (chbTimingDimDisplayModeEnable.Checked)
					{
						// Values are filled in only when both fields are zero. If either is
						// non-zero, both keep their current values.
						if (TimingDimmingPar.ExitDisplayTime == 0 && TimingDimmingPar.ActivateThreshold == 0)
						{
							// A saved value below 1 counts as none saved, so the defaults 5 and 6
							// are used instead.
							if (common.ExitDisplayTime < 1)
							{
								TimingDimmingPar.ExitDisplayTime = 5;
								// Setting Text raises txtExitDisplayTime_TextChanged, which writes
								// the same number back into this field.
								txtExitDisplayTime.Text = "5";
							}
							else
							{
								TimingDimmingPar.ExitDisplayTime = common.ExitDisplayTime;
								txtExitDisplayTime.Text = common.ExitDisplayTime.ToString();
							}
							if (common.ActivateThreshold < 1)
							{
								TimingDimmingPar.ActivateThreshold = 6;
								txtActivateThreshold.Text = "6";
							}
							else
							{
								TimingDimmingPar.ActivateThreshold = common.ActivateThreshold;
								txtActivateThreshold.Text = common.ActivateThreshold.ToString();
							}
						}
					}
					else
					{
						// Saving to common before zeroing lets a later check restore the values.
						// common holds one pair for all three ways, so values saved under one way
						// can be restored into another.
						common.ExitDisplayTime = TimingDimmingPar.ExitDisplayTime;
						TimingDimmingPar.ExitDisplayTime = 0;
						txtExitDisplayTime.Text = "0";
						common.ActivateThreshold = TimingDimmingPar.ActivateThreshold;
						TimingDimmingPar.ActivateThreshold = 0;
						txtActivateThreshold.Text = "0";
					}
				}
				else if (FrmMain.sfWaySelected)
				{
					// Same handling as the main way, on ExitDisplayTime_sf and
					// ActivateThreshold_sf.
					if (chbTimingDimDisplayModeEnable.Checked)
					{
						if (TimingDimmingPar.ExitDisplayTime_sf == 0 && TimingDimmingPar.ActivateThreshold_sf == 0)
						{
							if (common.ExitDisplayTime < 1)
							{
								TimingDimmingPar.ExitDisplayTime_sf = 5;
								txtExitDisplayTime.Text = "5";
							}
							else
							{
								TimingDimmingPar.ExitDisplayTime_sf = common.ExitDisplayTime;
								txtExitDisplayTime.Text = common.ExitDisplayTime.ToString();
							}
							if (common.ActivateThreshold < 1)
							{
								TimingDimmingPar.ActivateThreshold_sf = 6;
								txtActivateThreshold.Text = "6";
							}
							else
							{
								TimingDimmingPar.ActivateThreshold_sf = common.ActivateThreshold;
								txtActivateThreshold.Text = common.ActivateThreshold.ToString();
							}
						}
					}
					else
					{
						common.ExitDisplayTime = TimingDimmingPar.ExitDisplayTime_sf;
						TimingDimmingPar.ExitDisplayTime_sf = 0;
						txtExitDisplayTime.Text = "0";
						common.ActivateThreshold = TimingDimmingPar.ActivateThreshold_sf;
						TimingDimmingPar.ActivateThreshold_sf = 0;
						txtActivateThreshold.Text = "0";
					}
				}
				else if (FrmMain.scWaySelected)
				{
					// Same handling on the _sc fields.
					if (chbTimingDimDisplayModeEnable.Checked)
					{
						if (TimingDimmingPar.ExitDisplayTime_sc == 0 && TimingDimmingPar.ActivateThreshold_sc == 0)
						{
							if (common.ExitDisplayTime < 1)
							{
								TimingDimmingPar.ExitDisplayTime_sc = 5;
								txtExitDisplayTime.Text = "5";
							}
							else
							{
								TimingDimmingPar.ExitDisplayTime_sc = common.ExitDisplayTime;
								txtExitDisplayTime.Text = common.ExitDisplayTime.ToString();
							}
							if (common.ActivateThreshold < 1)
							{
								TimingDimmingPar.ActivateThreshold_sc = 6;
								txtActivateThreshold.Text = "6";
							}
							else
							{
								TimingDimmingPar.ActivateThreshold_sc = common.ActivateThreshold;
								txtActivateThreshold.Text = common.ActivateThreshold.ToString();
							}
						}
					}
					else
					{
						common.ExitDisplayTime = TimingDimmingPar.ExitDisplayTime_sc;
						TimingDimmingPar.ExitDisplayTime_sc = 0;
						txtExitDisplayTime.Text = "0";
						common.ActivateThreshold = TimingDimmingPar.ActivateThreshold_sc;
						TimingDimmingPar.ActivateThreshold_sc = 0;
						txtActivateThreshold.Text = "0";
					}
				}
			}
			else
			{
				// Other product modes use the unsuffixed fields.
				if (chbTimingDimDisplayModeEnable.Checked)
				{
					if (TimingDimmingPar.ExitDisplayTime == 0 && TimingDimmingPar.ActivateThreshold == 0)
					{
						if (common.ExitDisplayTime < 1)
						{
							TimingDimmingPar.ExitDisplayTime = 5;
							txtExitDisplayTime.Text = "5";
						}
						else
						{
							TimingDimmingPar.ExitDisplayTime = common.ExitDisplayTime;
							txtExitDisplayTime.Text = common.ExitDisplayTime.ToString();
						}
						if (common.ActivateThreshold < 1)
						{
							TimingDimmingPar.ActivateThreshold = 6;
							txtActivateThreshold.Text = "6";
						}
						else
						{
							TimingDimmingPar.ActivateThreshold = common.ActivateThreshold;
							txtActivateThreshold.Text = common.ActivateThreshold.ToString();
						}
					}
				}
				else
				{
					common.ExitDisplayTime = TimingDimmingPar.ExitDisplayTime;
					TimingDimmingPar.ExitDisplayTime = 0;
					txtExitDisplayTime.Text = "0";
					common.ActivateThreshold = TimingDimmingPar.ActivateThreshold;
					TimingDimmingPar.ActivateThreshold = 0;
					txtActivateThreshold.Text = "0";
				}
			}
		}

		private void txtExitDisplayTime_TextChanged(object sender, EventArgs e)
		{
			int exitDisplayTime;
			// Text that is not a whole number, such as empty text or letters, leaves the field
			// unchanged. No range check is applied here.
			if (!int.TryParse(txtExitDisplayTime.Text, out exitDisplayTime))
			{
				return;
			}
			// In product mode 1 with no way selected, the parsed value is discarded.
			if (FrmStartInterface.productModeUiInterfaceSelect == 1u)
			{
				if (FrmMain.mainWaySelected)
				{
					TimingDimmingPar.ExitDisplayTime = exitDisplayTime;
				}
				else if (FrmMain.sfWaySelected)
				{
					TimingDimmingPar.ExitDisplayTime_sf = exitDisplayTime;
				}
				else if (FrmMain.scWaySelected)
				{
					TimingDimmingPar.ExitDisplayTime_sc = exitDisplayTime;
				}
			}
			else
			{
				TimingDimmingPar.ExitDisplayTime = exitDisplayTime;
			}
		}

		private void txtActivateThreshold_TextChanged(object sender, EventArgs e)
		{
			int activateThreshold;
			// Routes the parsed threshold to the field for the selected way, in the same way as
			// the exit display time.
			if (!int.TryParse(txtActivateThreshold.Text, out activateThreshold))
			{
				return;
			}
			if (FrmStartInterface.productModeUiInterfaceSelect == 1u)
			{
				if (FrmMain.mainWaySelected)
				{
					TimingDimmingPar.ActivateThreshold = activateThreshold;
				}
				else if (FrmMain.sfWaySelected)
				{
					TimingDimmingPar.ActivateThreshold_sf = activateThreshold;
				}
				else if (FrmMain.scWaySelected)
				{
					TimingDimmingPar.ActivateThreshold_sc = activateThreshold;
				}
			}
			else
			{
				TimingDimmingPar.ActivateThreshold = activateThreshold;
			}
		}

		private void chart1_Click(object sender, EventArgs e)
		{
		}

		private void chbMidNightH_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void panel1_Paint(object sender, PaintEventArgs e)
		{
		}

		private void txtHimDelayTime_M_TextChanged(object sender, EventArgs e)
		{
			int delayMinutes;
			// Only whole numbers above 240 are capped. Example: typing 300 replaces the text with
			// "240".
			if (int.TryParse(txtHimDelayTime_M.Text, out delayMinutes) && delayMinutes > 240)
			{
				// Assigning Text runs this handler again; that run sees 240 and sets green, and
				// the red on the next line is set after it returns, so the box ends red.
				txtHimDelayTime_M.Text = "240";
				txtHimDelayTime_M.ForeColor = Color.Red;
			}
			else
			{
				// Any text that is not above 240 turns green, including non-numbers and negative
				// values.
				txtHimDelayTime_M.ForeColor = Color.Green;
			}
		}

		private void txtHimDelayTime_S_TextChanged(object sender, EventArgs e)
		{
			int delaySeconds;
			// Same pattern with a cap of 59 seconds.
			if (int.TryParse(txtHimDelayTime_S.Text, out delaySeconds) && delaySeconds > 59)
			{
				txtHimDelayTime_S.Text = "59";
				txtHimDelayTime_S.ForeColor = Color.Red;
			}
			else
			{
				txtHimDelayTime_S.ForeColor = Color.Green;
			}
		}

		private void txtHIM_SW_time_TextChanged(object sender, EventArgs e)
		{
			float swTime;
			// Parses as float, so decimals are accepted; for example, 25.5 is replaced by "25".
			if (float.TryParse(txtHIM_SW_time.Text, out swTime) && swTime > 25f)
			{
				txtHIM_SW_time.Text = "25";
				txtHIM_SW_time.ForeColor = Color.Red;
			}
			else
			{
				txtHIM_SW_time.ForeColor = Color.Green;
			}
		}

		private void txtHIM_on_power_TextChanged(object sender, EventArgs e)
		{
			int onPower;
			// Values above 100 are replaced by "100".
			if (int.TryParse(txtHIM_on_power.Text, out onPower) && onPower > 100)
			{
				txtHIM_on_power.Text = "100";
				txtHIM_on_power.ForeColor = Color.Red;
			}
			else
			{
				txtHIM_on_power.ForeColor = Color.Green;
			}
		}

		private void txtHIM_off_power_TextChanged(object sender, EventArgs e)
		{
			int offPower;
			// Same cap of 100 for the off power.
			if (int.TryParse(txtHIM_off_power.Text, out offPower) && offPower > 100)
			{
				txtHIM_off_power.Text = "100";
				txtHIM_off_power.ForeColor = Color.Red;
			}
			else
			{
				txtHIM_off_power.ForeColor = Color.Green;
			}
		}

		private void radHIM_HiLevel_ef_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void grbSetting_Enter(object sender, EventArgs e)
		{
		}

		private void chbTotalTimeH_TextChanged(object sender, EventArgs e)
		{
			// The check runs only when both hour and minute boxes hold whole numbers. A total above
			// 1050 minutes (17:30) resets both boxes to 10:00. For example, 17:31 gives 1051 and
			// is reset.
			if (int.TryParse(chbTotalTimeH.Text, out int hours) && int.TryParse(chbTotalTimeM.Text, out int minutes) && hours * 60 + minutes > 1050)
			{
				chbTotalTimeH.Text = "10";
				chbTotalTimeM.Text = "00";
			}
		}

		private void chbMidNightH_TextChanged(object sender, EventArgs e)
		{
			// Totals up to 210 minutes (00:00–03:30) are kept, and this includes negative totals.
			// Totals from 211 to 1259 are reset to 00:00, for example 05:00 = 300. Totals from
			// 1260 to 1439 (21:00–23:59) are kept, for example 22:15 = 1335. Totals above 1439,
			// such as 24:00 = 1440, are reset.
			if (int.TryParse(chbMidNightH.Text, out int hours) && int.TryParse(chbMidNightM.Text, out int minutes) && hours * 60 + minutes > 210)
			{
				if (hours * 60 + minutes < 1260)
				{
					chbMidNightH.Text = "00";
					chbMidNightM.Text = "00";
				}
				else if (hours * 60 + minutes > 1439)
				{
					chbMidNightH.Text = "00";
					chbMidNightM.Text = "00";
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components is released only on an explicit Dispose (disposing true), not from a
			// finalizer; the base class then releases the form itself.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
