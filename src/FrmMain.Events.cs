/*
 * Links the main window's controls to the product data and to the programmer's list of driver
 * configurations. Choosing a series and type loads a stored record into ProductConfigData, and
 * SetSonFormPar shows it on the child pages and header fields. GetProductPar reads the screen back
 * into the same object and merges it with the stored record. The add and delete handlers keep
 * ProgramPar.DriverPars at eight entries or fewer, with one mask bit per entry. Flags in common
 * (TypeChangeDisable, DoNotSave, ShowFlicker, Tsec, ListBoxIndex) stop handlers from firing when
 * the program sets controls itself. MainThreadService loops on another thread to refresh the
 * toolbar and time out the prompt label.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Common;
using ProgramTool.BLL;
using ProgramTool.BLL.Device;
using ProgramTool.Models;
using ZGL.Units;

namespace ProgramTool
{
	public partial class FrmMain : Form
	{
		/// <summary>提示信息剩余显示时间（10 ms 为单位）</summary>
		private int promptTime;

		/// <summary>
		/// 在提示栏显示信息；color 为 "green" 或 "red"，time 以 10 ms 为单位。可在任意线程调用。
		/// </summary>
		public void ShowMassage(string text, string color, int time = 600)
		{
			// A call from a worker thread re-posts itself to the UI thread with BeginInvoke and
			// returns without waiting.
			if (InvokeRequired)
			{
				BeginInvoke(new Action(() => ShowMassage(text, color, time)));
				return;
			}
			label1_promptWindow.Text = text;
			// Any colour text other than "red" gives green.
			label1_promptWindow.ForeColor = color == "red" ? Color.Red : Color.Green;
			label1_promptWindow.Visible = true;
			label1_promptWindow.BringToFront();
			// MainThreadService takes 10 off per pass and sleeps at least 100 ms, so the default
			// 600 lasts 60 passes, at least six seconds.
			promptTime = time;
		}

		public float GetWinScaling()
		{
			using (Graphics graphics = CreateGraphics())
			{
				// 96 DPI is the 100% baseline, so 144 DPI gives 1.5.
				return graphics.DpiX / 96f;
			}
		}

		private void ComboBox_DrawItem(object sender, DrawItemEventArgs e)
		{
			ComboBox comboBox = sender as ComboBox;
			// Index is -1 when there is no item to draw, and Items[-1] would throw.
			if (e.Index < 0)
			{
				return;
			}
			e.DrawBackground();
			e.DrawFocusRectangle();
			e.Graphics.DrawString(comboBox.GetItemText(comboBox.Items[e.Index]) + "", e.Font, new SolidBrush(e.ForeColor), e.Bounds.X, e.Bounds.Y);
		}

		/// <summary>
		/// 启用各页面的编辑
		/// </summary>
		void EnabledEdit()
		{
			FrmOutputCurrent.EnabledEdit();
			FrmDimmingModeSettings.EnabledEdit();
			FrmDimmingSettings.EnabledEdit();
			FrmLifeWarning.EnabledEdit();
			FrmOLCSetup.EnabledEdit();
			FrmOTPSetup.EnabledEdit();
			FrmSoftStart.EnabledEdit();
			FrmCalibrationSetting.EnabledEdit();
		}

		/// <summary>
		/// MCU 版本列表（下标即编程器工厂区字节 7 的 Ver4Mcu）
		/// </summary>
		void Form1_Load(object sender, EventArgs e)
		{
			NskMcuType.Items.Clear();
			// The eight entries V0 to V7 make the selected index equal the byte that
			// NskMcuType_SelectedIndexChanged stores in Ver4Mcu.
			for (int i = 0; i < 8; i++)
			{
				NskMcuType.Items.Add("MCU V" + i);
			}
		}

		/// <summary>
		/// 状态栏显示当前运行模式，自动烧写选项与 common.Onling_Write_Auto 一致
		/// </summary>
		void Set_onlineProgram_option_to_UI()
		{
			// Any run mode other than ON shows the offline item.
			bool online = ProgramDeviceManager.ProgramDeviceInfo.RunMode == ProgramDeviceRumMode.ON;
			ToolStripMenuItem item = online ? tspmenuOnLineMode : tspmenuOffLineMode;
			tspddbtnMode.Text = item.Text;
			tspddbtnMode.Image = item.Image;
			chbAutomaticWriting.Checked = common.Onling_Write_Auto;
		}

		/// <summary>
		/// 后台循环：刷新工具栏与状态栏，并让提示信息闪烁后消失
		/// </summary>
		void MainThreadService()
		{
			// The loop never ends, so it needs its own thread. Invoke blocks until the UI thread
			// has run the body.
			while (true)
			{
				try
				{
					Invoke(new Action(() =>
					{
						ToolbarStates();
						if (promptTime > 0)
						{
							promptTime -= 10;
							// After a handler resets ShowFlicker to 0, the first six passes toggle
							// the label: hidden, shown, hidden, shown, hidden, shown. It then
							// stays visible.
							if (common.ShowFlicker < 6)
							{
								label1_promptWindow.Visible = !label1_promptWindow.Visible;
								common.ShowFlicker++;
							}
							else
							{
								label1_promptWindow.Visible = true;
							}
							if (promptTime <= 0)
							{
								// Only the text is cleared; the label stays visible.
								label1_promptWindow.Text = "";
							}
						}
					}));
				}
				catch (Exception)
				{
					// The window is not shown yet or is closing.
				}
				// A Tsec below 100 is raised to 100 ms.
				Thread.Sleep(Math.Max(common.Tsec, 100));
			}
		}

		void SetLanguage()
		{
			// Set_onlineProgram_option_to_UI comes last because it copies text from menu items
			// that the language switch has just changed.
			Languages.Language.SetLanguage(this, Global.Language);
			FrmOutputCurrent.SetLanguage();
			FrmDimmingModeSettings.SetLanguage();
			FrmDimmingSettings.SetLanguage();
			FrmOLCSetup.SetLanguage();
			FrmLifeWarning.SetLanguage();
			FrmSoftStart.SetLanguage();
			FrmOTPSetup.SetLanguage();
			FrmCalibrationSetting.SetLanguage();
			Set_onlineProgram_option_to_UI();
		}

		void UpdateChartColor()
		{
			FrmDimmingModeSettings.UpdateChartColor();
			FrmDimmingSettings.UpdateChartColor();
			FrmOLCSetup.UpdateChartColor();
			FrmOTPSetup.UpdateChartColor();
			FrmOutputCurrent.UpdateChartColor();
			FrmSoftStart.UpdateChartColor();
		}

		/// <summary>
		/// 把 ProductConfigData 显示到各页面和表头
		/// </summary>
		void SetSonFormPar()
		{
			ProductConfigData p = ProductConfigData;
			if (p == null)
			{
				return;
			}
			// The rated power is the number in the type text before the first '-', e.g. "40W-…" is 40 W.
			double power = 0;
			// For "40W-A", Split gives "40W" and the regex leaves "40", so power is 40. Text with
			// no digits fails TryParse and leaves power at 0.
			double.TryParse(Regex.Replace((p.Type ?? "").Split('-')[0], "[^0-9]+", ""), out power);
			FrmOutputCurrent.SetPar(p.OutputCurrentPar, power, p.OutputCurrentPar.MaxOutputVoltage);
			FrmDimmingModeSettings.SetPar(p.DimmingModePar);
			FrmDimmingSettings.SetPar(p.TimingDimmingPar);
			FrmSoftStart.SetPar(p.SoftStartPar);
			FrmOLCSetup.SetPar(p.OLCPar);
			FrmLifeWarning.SetPar(p.LifeWarningPar);
			FrmOTPSetup.SetPar(p.OTPPar);
			FrmCalibrationSetting.SetPar(p.CalibrationPar);
			txtSystemversion.Text = p.Systemversion;
			txtProductSoftwareVersion.Text = p.ProductVersion;
			txtGtinProductNum.Text = p.GTIN_productNumber;
			txtTime.Text = p.writeRecodeTime;
		}

		/// <summary>
		/// 产品库中所选系列与类型的记录，按各页面显示的参数更新；产品库中没有时为 null
		/// </summary>
		ProductPar GetProductPar()
		{
			// The stored record serves as a template and an existence check. The result merges it
			// with the values read from the pages.
			ProductPar stored = ProductManager.DeserializeProductPar(ProductManager.GetProductpar(chbNSeries.Text, chbNType.Text));
			if (stored == null || ProductConfigData == null)
			{
				return null;
			}
			// p is the same object as ProductConfigData, so the assignments below change the shown
			// product even when a caller discards the result.
			ProductConfigData p = ProductConfigData;
			p.OutputCurrentPar = FrmOutputCurrent.GetPar(p.OutputCurrentPar);
			p.DimmingModePar = FrmDimmingModeSettings.GetPar(p.DimmingModePar);
			p.TimingDimmingPar = FrmDimmingSettings.GetPar(p.TimingDimmingPar);
			p.SoftStartPar = FrmSoftStart.GetPar(p.SoftStartPar);
			p.OLCPar = FrmOLCSetup.GetPar(p.OLCPar);
			p.LifeWarningPar = FrmLifeWarning.GetPar(p.LifeWarningPar);
			p.OTPPar = FrmOTPSetup.GetPar(p.OTPPar);
			p.CalibrationPar = FrmCalibrationSetting.GetPar(p.CalibrationPar);
			p.Systemversion = txtSystemversion.Text;
			p.ProductVersion = txtProductSoftwareVersion.Text;
			p.GTIN_productNumber = txtGtinProductNum.Text;
			p.Series = chbNSeries.Text;
			p.Type = chbNType.Text;
			return ModeConvertManager.ProductConfigDataToProductPar(stored, p);
		}

		/// <summary>
		/// 为产品库中没有的系列/类型建立记录：以当前显示的参数为模板，系列代码与类型代码取自型号表
		/// </summary>
		ProductPar GetNewProductPar()
		{
			// The template comes from the series and type last loaded into ProductConfigData, not
			// from the combo boxes, which hold the names that are not stored yet.
			ProductPar template = ProductManager.DeserializeProductPar(ProductManager.GetProductpar(ProductConfigData?.Series, ProductConfigData?.Type));
			if (template == null)
			{
				return null;
			}
			ProductConfigData.Series = chbNSeries.Text;
			ProductConfigData.Type = chbNType.Text;
			ProductPar productPar = ModeConvertManager.ProductConfigDataToProductPar(template, ProductConfigData);
			// FacBlock0 holds comma-separated hex byte text. Entries 4 and 5 become the series and
			// type codes as two hex digits, e.g. code 18 becomes "12". A code that fails to parse
			// gives "00".
			string[] facBlock0 = productPar.FacBlock0.Split(',');
			byte.TryParse(ProductManager.GetSIDFromExcel(chbNSeries.Text), out byte sid);
			byte.TryParse(ProductManager.GetMIDFromExcel(chbNType.Text), out byte mid);
			facBlock0[4] = sid.ToString("X2");
			facBlock0[5] = mid.ToString("X2");
			productPar.FacBlock0 = string.Join(",", facBlock0);
			return productPar;
		}

		/// <summary>
		/// 重新填充系列列表：型号表中的系列，以及型号对话框在产品库中另外建立的系列
		/// </summary>
		void UpdateProductSeriesDisplay()
		{
			ProductManager.PopulateComboBox_SID(chbNSeries, "Series");
			// The product store can hold series missing from the spreadsheet; Contains keeps each
			// name once.
			foreach (string series in ProductManager.Products.Select(o => o.Series).Distinct())
			{
				if (!chbNSeries.Items.Contains(series))
				{
					chbNSeries.Items.Add(series);
				}
			}
		}

		/// <summary>
		/// 驱动型号名：客户名-类型('(' 之前)-系列('-' 之后)
		/// </summary>
		void UpdateDriverTypeText()
		{
			if (chbNSeries.Text.Contains("-"))
			{
				// With custom_name "C", type "40W(x)" and series "A-B", this gives "C-40W-B". A
				// series without '-' is used whole.
				txtDriverType.Text = custom_name + "-" + chbNType.Text.Split('(')[0] + "-" + chbNSeries.Text.Split('-')[1];
			}
			else
			{
				txtDriverType.Text = custom_name + "-" + chbNType.Text.Split('(')[0] + "-" + chbNSeries.Text;
			}
		}

		private void cbSeries_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Clearing the items can raise chbNType's handler with index -1, which the guard there
			// ignores.
			chbNType.Items.Clear();
			foreach (string type in ProductManager.GetTypes(chbNSeries.Text))
			{
				chbNType.Items.Add(type);
			}
		}

		private void chbNType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (chbNType.SelectedIndex < 0)
			{
				return;
			}
			// A type set by the program itself has its parameters loaded already; a later choice of
			// another type by the user is loaded even when the flag was left set.
			if (common.TypeChangeDisable)
			{
				// The flag is cleared on first use, so it can suppress at most one reload.
				common.TypeChangeDisable = false;
				if (ProductConfigData != null && ProductConfigData.Series == chbNSeries.Text && ProductConfigData.Type == chbNType.Text)
				{
					return;
				}
			}
			// This is null when the store has no record for the pair.
			ProductPar productPar = ProductManager.DeserializeProductPar(ProductManager.GetProductpar(chbNSeries.Text, chbNType.Text));
			// Resetting these makes the next message blink from the start at 100 ms per pass.
			common.ShowFlicker = 0;
			common.Tsec = 100;
			if (productPar == null)
			{
				ShowMassage((string)Global.GlobalLanguageHashtable["msgAttention".ToLower()] + " : " + (string)Global.GlobalLanguageHashtable["msgNoUpdateInList".ToLower()], "red", 600);
				return;
			}
			// ProductConfigData must be set before SetSonFormPar, which reads it.
			ProductConfigData = ModeConvertManager.ProductParToProductConfigData(productPar);
			UpdateDriverTypeText();
			SetSonFormPar();
			EnabledEdit();
		}

		/// <summary>
		/// 写入选项（OffLineProgramOption）显示到界面
		/// </summary>
		void SetPar(OffLineProgramOption option)
		{
			chbAutomaticWriting.Checked = option.isAutomaticWriting;
			txtWriteNumber.Text = option.WriteNumber.ToString();
			chbWriteDriveModel.Checked = option.isWriteDriverType;
			chbWriteFactoryParameters.Checked = option.isWriteFacPar;
			chbWriteMaxCurrent.Checked = option.isWriteMaxCurrent;
		}

		/// <summary>
		/// 写入选项改变：应用到编程器配置选项与对驱动电源自动烧写
		/// </summary>
		private void label3_Click(object sender, EventArgs e)
		{
			// The flag follows every click. The entry is rewritten only when DoNotSave is off and
			// a configuration exists, which stops the checkbox changes made by
			// listBox1_SelectedIndexChanged from writing back.
			common.Onling_Write_Auto = chbAutomaticWriting.Checked;
			if (!common.DoNotSave && ProgramPar.DriverPars.Count > 0)
			{
				GetPar();
				ShowListBox();
			}
		}

		private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (listBox1.SelectedIndex < 0 || listBox1.SelectedIndex >= ProgramPar.DriverPars.Count)
			{
				return;
			}
			common.ListBoxIndex = listBox1.SelectedIndex;
			ProductPar productPar = ProgramPar.DriverPars[common.ListBoxIndex].ProductPar;
			ProductConfigData = ModeConvertManager.ProductParToProductConfigData(productPar);
			// The flag stops chbNType's handler from reloading the stored record over this entry's
			// own parameters. It is cleared again right after the texts are set.
			common.TypeChangeDisable = true;
			chbNSeries.Text = productPar.Series;
			chbNType.Text = productPar.Type;
			common.TypeChangeDisable = false;
			UpdateDriverTypeText();
			SetSonFormPar();
			// DoNotSave is held while SetPar sets the checkboxes, so their events do not save into
			// the list.
			common.DoNotSave = true;
			SetPar(ModeConvertManager.ToProgramOption(ProgramPar, common.ListBoxIndex));
			common.DoNotSave = false;
		}

		/// <summary>
		/// 把当前产品加入编程器配置列表（最多 8 个，系列与类型不重复）
		/// </summary>
		private void tspbtnAddConfigs_Click(object sender, EventArgs e)
		{
			common.ShowFlicker = 0;
			common.Tsec = 100;
			ProductPar productPar = GetProductPar();
			if (productPar == null)
			{
				ShowMassage((string)Global.GlobalLanguageHashtable["msgAttention".ToLower()] + " : " + (string)Global.GlobalLanguageHashtable["msgIncompleteDataDoNotSave".ToLower()], "red", 600);
				return;
			}
			// Eight is the limit because DriverDataValid is a byte with one bit per entry.
			if (ProgramPar.DriverPars.Count >= 8 || ProgramPar.DriverPars.Any(Any))
			{
				ShowMassage((string)Global.GlobalLanguageHashtable["msgAttention".ToLower()] + " : " + (string)Global.GlobalLanguageHashtable["msgNoUpdateInList".ToLower()], "red", 600);
				return;
			}
			ProgramPar.DriverPars.Add(ModeConvertManager.ToDriverPar(GetPar(), productPar));
			common.ListBoxIndex = ProgramPar.DriverPars.Count - 1;
			// The masks are rebuilt after Add so the new entry has a valid bit.
			RebuildDriverDataMasks();
			GetPar();
			ShowListBox();
		}

		/// <summary>
		/// 删除所选的编程器配置
		/// </summary>
		private void tspbtnDelConfigs_Click(object sender, EventArgs e)
		{
			int index = listBox1.SelectedIndex;
			if (index < 0 || index >= ProgramPar.DriverPars.Count)
			{
				return;
			}
			ProgramPar.DriverPars.RemoveAt(index);
			// Bits above the removed entry move down one place with their entries.
			byte low = (byte)(ProgramPar.DriverDataWriteEnable & ((1 << index) - 1));
			byte high = (byte)((ProgramPar.DriverDataWriteEnable >> (index + 1)) << index);
			ProgramPar.DriverDataWriteEnable = (byte)(low | high);
			RebuildDriverDataMasks();
			// Removing the last entry selects the new last. Emptying the list gives -1, which is
			// raised to 0.
			common.ListBoxIndex = Math.Max(0, Math.Min(index, ProgramPar.DriverPars.Count - 1));
			ShowListBox();
		}

		/// <summary>
		/// DriverDataValid：每个配置一位，连续的低位
		/// </summary>
		void RebuildDriverDataMasks()
		{
			// Three entries give (1 << 3) - 1 = 0b111, none gives 0, and eight give 0xFF.
			ProgramPar.DriverDataValid = (byte)((1 << ProgramPar.DriverPars.Count) - 1);
			// Enable bits for positions with no entry are cleared.
			ProgramPar.DriverDataWriteEnable &= ProgramPar.DriverDataValid;
		}

		private void NskMcuType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (NskMcuType.SelectedIndex >= 0)
			{
				// The index is 0 to 7, set by Form1_Load, so it fits in a byte.
				ProgramPar.Ver4Mcu = (byte)NskMcuType.SelectedIndex;
			}
		}

		private void buttonReadMcuType_Click(object sender, EventArgs e)
		{
			Read_Mcu_Type(null);
		}

		private void buttonWriteMcuType_Click(object sender, EventArgs e)
		{
			Write_Mcu_Type(null);
		}

		private void txtGtinProductNum_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Digits and control keys such as Backspace pass; every other key is dropped.
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void txtGtinProductNum_TextChanged(object sender, EventArgs e)
		{
			if (ProductConfigData != null)
			{
				// This keeps ProductConfigData in step with the field as the user types.
				ProductConfigData.GTIN_productNumber = txtGtinProductNum.Text;
			}
		}

		private void tspmenuOnLineMode_Click(object sender, EventArgs e)
		{
			ProgramDeviceManager.SetMode(ProgramDeviceRumMode.ON);
			// The list controls are disabled in online mode and enabled in offline mode.
			listBoxCtrlEnable(false);
			Set_onlineProgram_option_to_UI();
		}

		private void tspmenuOffLineMode_Click(object sender, EventArgs e)
		{
			ProgramDeviceManager.SetMode(ProgramDeviceRumMode.OFF);
			listBoxCtrlEnable(true);
			Set_onlineProgram_option_to_UI();
		}

		private void tabFunction_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The null checks cover a tab control with no selected tab and a tab that hosts no
			// form.
			SourceFileAndUpgrade.SelectedTab?.Controls.OfType<Form>().FirstOrDefault()?.Refresh();
		}

		private void pageClick(object sender, EventArgs e)
		{
			FrmOutputCurrent.Refresh();
		}

		/// <summary>
		/// 关闭时保存当前产品，下次启动由 OpenLastProduct 恢复
		/// </summary>
		private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				ProductPar productPar = GetProductPar();
				if (productPar == null)
				{
					return;
				}
				// Value 0 selects the single-channel file; any other value selects the
				// three-channel file.
				string path = FrmStartInterface.productModeUiInterfaceSelect == 0
					? Application.StartupPath + @"\ImportantFile\LastOpenedProduct_Single.xml"
					: Application.StartupPath + @"\ImportantFile\LastOpenedProduct_Three.xml";
				// When GetProductPar is null, the product is not in the store and nothing is
				// written. Errors only reach the console, so closing is never blocked.
				File.WriteAllText(path, XmlHelper.XmlSerialize(productPar));
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
			}
		}

		/// <summary>
		/// 型号 → 更新：下载 ProductData.xls 并重新读取系列列表；下载失败时保留原文件
		/// </summary>
		private void tspmenuUpdateModel_Click(object sender, EventArgs e)
		{
			// The download goes to a separate file so the current data file survives a failed
			// download.
			string temp = ProductManager.ProductDataFile + ".download";
			try
			{
				using (WebClient client = new WebClient())
				{
					client.DownloadFile(Global.ProductDataUrl ?? url, temp);
				}
				// The download is parsed before the copy, so a file that fails to parse throws
				// here and the installed file is left as it was.
				ProductManager.GetProductData(temp);
				File.Copy(temp, Path.Combine(Application.StartupPath, saveFileName), true);
				ProductManager.GetProductData();
				UpdateProductSeriesDisplay();
				common.ShowFlicker = 0;
				common.Tsec = 100;
				ShowMassage((string)Global.GlobalLanguageHashtable["ConfigurationFileHasBeenUpdated".ToLower()], "green", 600);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, (string)Global.GlobalLanguageHashtable["msgAttention".ToLower()]);
			}
			finally
			{
				// This runs after success or failure. File.Delete does nothing when the file is
				// absent.
				File.Delete(temp);
			}
		}
	}
}
