/*
 * Menu and toolbar handlers for the main form, most of them forwarding from a private click
 * handler to a public common… method so the same action can be started from other code. The save
 * path is SaveProgramParNotClik. It turns the form's fields into a ProductPar, can create a new
 * configuration once editing has been unlocked, and stores the result through ProductManager. It
 * then rebuilds the matching ProgramPar.DriverPars entry and its validity bits, and pushes
 * ProductConfigData to the child forms. Export, language and chart-colour settings, model dialogs,
 * and device connect, disconnect and read go through Global, ProductManager and
 * ProgramDeviceManager.
 */
using CCWin;
using Common;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using ProgramTool.BLL;
using ProgramTool.BLL.Device;
using ProgramTool.Forms;
using ProgramTool.Models;
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using ZGL.Units;

namespace ProgramTool
{
	public partial class FrmMain : Form
	{
		private void tspmenuSave_Click(object sender, EventArgs e)
		{
			commontspmenuSave_Click();
		}

		/// <summary>
		/// Exports the current product parameters to a user-chosen XML file. It saves the form
		/// state first, then reloads the stored ProductPar for ProductConfigData's series and type.
		/// It overlays ProductConfigData onto that ProductPar only after the user confirms the
		/// dialog.
		/// </summary>
		public void commontspmenuSave_Click()
		{
			try
			{
				SaveProgramParNotClik();
				//打开保存窗口  
				SaveFileDialog saveFileDialog = new SaveFileDialog();
				//设置文件类型  
				saveFileDialog.Filter = "xml files(*.xml)|*.xml";

				//设置默认文件名（可以不设置）  


				ProductManager productParManager = new ProductManager();
				ProductPar productPar1 = ProductManager.DeserializeProductPar(ProductManager.GetProductpar(ProductConfigData.Series, ProductConfigData.Type));

				// UseBlock0 holds comma-separated hex bytes, and the first two form a 16-bit value
				// divided by 1000. For example "0B,B8" gives 0x0BB8 = 3000, shown as "3A". Fewer
				// than two entries throws, and the catch at the end reports it.
				string[] UseBlock0s = productPar1.UseBlock0.Split(',');
				float _vonfigurationCurrent = ((int)Convert.ToInt32(UseBlock0s[0], 16) << 8 | (int)Convert.ToInt32(UseBlock0s[1], 16)) / 1000.0f;
				string _CurrentShow = _vonfigurationCurrent.ToString() + "A";

				// With a hyphen in the series text, only the piece after the first hyphen goes
				// into the name, so "AB-123" contributes "123".
				if (chbNSeries.Text.Contains("-"))
				{
					saveFileDialog.FileName = custom_name + "-" + chbNType.Text + "-" + chbNSeries.Text.Split('-')[1] + "(" + _CurrentShow + ")-Ver" + ProductConfigData.ProductVersion + ".xml";
				}
				else
				{
					saveFileDialog.FileName = custom_name + "-" + chbNType.Text + "-" + chbNSeries.Text + "(" + _CurrentShow + ")-Ver" + ProductConfigData.ProductVersion + ".xml";
				}

				//保存对话框是否记忆上次打开的目录  
				saveFileDialog.FilterIndex = 2;
				saveFileDialog.RestoreDirectory = true;


				//点了保存按钮进入  
				if (saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					common.ShowFlicker = 0;
					string localFilePath = saveFileDialog.FileName.ToString(); //获得文件路径 

					// Copying the displayed series and type into ProductConfigData first means the
					// conversion below works from what the combos show, not from the stored
					// record.
					ProductConfigData.Series = chbNSeries.Text;
					ProductConfigData.Type = chbNType.Text;
					productPar1 = ModeConvertManager.ProductConfigDataToProductPar(productPar1, ProductConfigData);

					string xmlStrs = XmlHelper.XmlSerialize(productPar1);

					// StreamWriter replaces any existing file at the chosen path, and WriteLine
					// appends a trailing newline after the XML.
					using (StreamWriter sw = new StreamWriter(localFilePath))
					{
						sw.WriteLine(xmlStrs);
					}

					if (productPar1.Series.Contains("-"))
					{
						ShowMassage((string)Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": " + custom_name + "-" + productPar1.Type + "-" + productPar1.Series.Split('-')[1] + " " + (string)Global.GlobalLanguageHashtable["msgSavedToDestinationPath".ToLower()], "green", 600);
					}
					else
					{
						ShowMassage((string)Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": " + custom_name + "-" + productPar1.Type + "-" + productPar1.Series + " " + (string)Global.GlobalLanguageHashtable["msgSavedToDestinationPath".ToLower()], "green", 600);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}


		private void LanguageSwitchClick(object sender, EventArgs e)
		{
			commonLanguageSwitchClick(sender, e);
		}

		/// <summary>
		/// The language is picked by the menu item's text in either its Chinese or English form, so
		/// the switch works whatever the current UI language is. Unknown text leaves
		/// Global.Language unchanged but still persists it and reapplies the texts. A sender that
		/// is not a ToolStripMenuItem causes a null dereference, which is caught and shown.
		/// </summary>
		public void commonLanguageSwitchClick(object sender, EventArgs e)
		{
			try
			{
				string languageName = (sender as ToolStripMenuItem).Text;
				switch (languageName)
				{
					case "简体中文":
					case "SimplifiedChinese":
						{
							Global.Language = "ChineseSimplified";
						}
						break;
					case "英文":
					case "English":
						{
							Global.Language = "English";
						}
						break;
				}

				Global.Update();
				SetLanguage();
			}
			catch (Exception ex)
			{
				MessageBoxEx.Show(ex.Message);
			}
		}

		private void tspmenuInterfaceConfig_Click(object sender, EventArgs e)
		{
			commontspmenuInterfaceConfig_Click();
		}

		public void commontspmenuInterfaceConfig_Click()
		{
			//在通讯接口配置之前，断开通信连接
			ProgramDeviceManager.Disconnect();
			// ShowDialog blocks until the window closes and does not dispose a modal form, hence
			// the explicit Dispose.
			FrmInterfaceConfig frm = new FrmInterfaceConfig();
			frm.ShowDialog();
			frm.Dispose();
		}

		/// <summary>
		/// Only the two Chinese menu texts are matched, so any other item text does nothing. The
		/// chosen colour is packed as 0xRRGGBB with alpha dropped: R=255, G=128, B=0 gives 16711680
		/// + 32768 + 0 = 16744448. It is saved with Global.Update before the chart is redrawn.
		/// </summary>
		private void tspmenuChartColor_Click(object sender, EventArgs e)
		{
			try
			{
				string languageName = (sender as ToolStripMenuItem).Text;
				switch (languageName)
				{
					case "图表背景颜色":
						if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
						{
							Global.ChartAreasBackColor = (colorDialog1.Color.R << 16 | colorDialog1.Color.G << 8 | colorDialog1.Color.B);
							Global.Update();
							UpdateChartColor();
						}
						break;
					case "图表线条颜色":
						if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
						{
							Global.ChartAreasLineColor = (colorDialog1.Color.R << 16 | colorDialog1.Color.G << 8 | colorDialog1.Color.B);
							Global.Update();
							UpdateChartColor();
						}
						break;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}

		}

		private void tspmenuAddType_Click(object sender, EventArgs e)
		{
			commontspmenuAddType_Click();
		}

		/// <summary>
		/// After the modal model dialog closes, the series display is refreshed whether or not
		/// anything was changed. The delete and update handlers below follow the same pattern.
		/// </summary>
		public void commontspmenuAddType_Click()
		{
			FrmAddModel frm = new FrmAddModel();
			frm.ShowDialog();
			frm.Dispose();
			UpdateProductSeriesDisplay();
		}

		private void tspmenuDelType_Click(object sender, EventArgs e)
		{
			commontspmenuDelType_Click();
		}

		public void commontspmenuDelType_Click()
		{
			FrmDelModel frm = new FrmDelModel();
			frm.ShowDialog();
			frm.Dispose();
			UpdateProductSeriesDisplay();
		}

		private void tspmenuUpdateType_Click(object sender, EventArgs e)
		{
			commontspmenuUpdateType_Click();
		}

		public void commontspmenuUpdateType_Click()
		{
			FrmUpdateModel frm = new FrmUpdateModel();
			frm.ShowDialog();
			frm.Dispose();
			UpdateProductSeriesDisplay();
		}

		/// <summary>
		/// Chooses a help PDF under the Languages folder by FacModeEnable and Global.Language. The
		/// factory-mode path uses the same file for both languages. A missing file does nothing and
		/// shows no message.
		/// </summary>
		private void tspmenuHelp_Click(object sender, EventArgs e)
		{
			try
			{
				string fileName;
				if (FacModeEnable)
				{
					if (Global.Language == "ChineseSimplified")
					{
						fileName = Application.StartupPath + @"\Languages/东菱电源离线编程软件工具规格书工厂端 V2.1.pdf";
					}
					else
					{
						fileName = Application.StartupPath + @"\Languages/东菱电源离线编程软件工具规格书工厂端 V2.1.pdf";
					}

					if (File.Exists(fileName))
					{
						System.Diagnostics.Process.Start(fileName);
					}
				}
				else
				{
					if (Global.Language == "ChineseSimplified")
					{
						fileName = Application.StartupPath + @"\Languages/Nexvolt-POWER-OFFLINE-PRG TOOL V2.1(CH).pdf";
					}
					else
					{
						fileName = Application.StartupPath + @"\Languages/Nexvolt-POWER-OFFLINE-PRG TOOL V2.1.pdf";
					}
					if (File.Exists(fileName))
					{
						System.Diagnostics.Process.Start(fileName);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void tspmenuAboutProgrammingTool_Click(object sender, EventArgs e)
		{
			FrmAboutProgrammingTool frm = new FrmAboutProgrammingTool();
			frm.ShowDialog();
			frm.Dispose();
		}

		private void tspbtnConnect_Click(object sender, EventArgs e)
		{
			commontspbtnConnect_Click();
		}

		/// <summary>
		/// Uses the port name and baud rate held in Global.ProgramInterface, and any failure to
		/// open is shown as a message box.
		/// </summary>
		public void commontspbtnConnect_Click()
		{
			try
			{
				ProgramDeviceManager.Connect(Global.ProgramInterface.SerialPort, Global.ProgramInterface.BaudRate);
			}

			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void tspbtnDisconnect_Click(object sender, EventArgs e)
		{
			commontspbtnDisconnect_Click();
		}

		public void commontspbtnDisconnect_Click()
		{
			try
			{
				ProgramDeviceManager.Disconnect();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		public bool CheckFireUpdateEn()
		{
			return CheckFireUpdate;
		}
		/// <summary>
		/// Unlocks the series and type combos before the general edit enabling.
		/// </summary>
		private void EdicEnable()
		{
			chbNSeries.Enabled = true;
			chbNType.Enabled = true;
			EnabledEdit();
		}

		private void tspbtnSave_Click(object sender, EventArgs e)
		{
			commontspbtnSave_Click();

		}
		/// <summary>
		/// Toolbar save. common.DoNotSave is a one-shot flag: a set flag consumes this click, is
		/// cleared and skips saving. ProductManager.isSaving keeps a second save from starting
		/// while one is in progress.
		/// </summary>
		public void commontspbtnSave_Click()
		{
			if (FacModeEnable == false)
			{
				if (common.DoNotSave == true)
				{
					common.DoNotSave = false;
					return;
				}

				if (!ProductManager.isSaving)
				{
					SaveProgramParNotClik();
				}
			}
			else
			{
				clikClear = 3;

				// The post-increment compares the old value, so with ClickCount starting at 0 the
				// seventh counted click (old value 6) unlocks config-file editing and resets the
				// counter. A save that reaches the reset in SaveProgramParNotClik also zeroes
				// ClickCount. As a result, only clicks that stop earlier accumulate: a consumed
				// DoNotSave, a save already running, or incomplete data.
				if (ClickCount++ > 5)
				{
					ediConfigFileEnable = true;
					ClickCount = 0;
				}
				if (common.DoNotSave == true)
				{
					common.DoNotSave = false;
					return;
				}

				if (!ProductManager.isSaving)
				{
					SaveProgramParNotClik();
				}

			}


		}


		/// <summary>
		/// Persists the form's current parameters. A null result from GetProductPar is treated as
		/// incomplete data. With editing unlocked, the user is asked to create a new configuration
		/// instead: Yes builds it with GetNewProductPar, and No relocks editing and returns.
		/// Without the unlock, a red message is shown and nothing is saved.
		/// </summary>
		public void SaveProgramParNotClik()
		{
			try
			{
				EnabledEdit();

				ProductPar productPar = GetProductPar();

				common.ShowFlicker = 0;
				// Resets the shared display timing values in common before any early return, so
				// they are reset even when nothing is saved.
				common.Tsec = 100;

				if (productPar == null)
				{
					if (ediConfigFileEnable == true)
					{
						if (chbNSeries.Text.Contains("-"))
						{
							DialogResult dialogResult = MessageBox.Show("是否创建系列为" + ProductManager.GetSIDFromExcel(chbNSeries.Text) + ", 类型为" + ProductManager.GetMIDFromExcel(chbNType.Text) + ", 型号为 " + custom_name + "-" + chbNType.Text + "-" + chbNSeries.Text.Split('-')[1] + "  的配置文件？", (string)Global.GlobalLanguageHashtable["msgAttention".ToLower()],
								MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);

							if (dialogResult == System.Windows.Forms.DialogResult.Yes)
							{

								productPar = GetNewProductPar();
							}
							else if (dialogResult == System.Windows.Forms.DialogResult.No)
							{
								ediConfigFileEnable = false;
								return;
							}
						}
						else
						{
							DialogResult dialogResult = MessageBox.Show("是否创建系列为" + ProductManager.GetSIDFromExcel(chbNSeries.Text) + ", 类型为" + ProductManager.GetMIDFromExcel(chbNType.Text) + ", 型号为 " + custom_name + "-" + chbNType.Text + "-" + chbNSeries.Text + "  的配置文件？", (string)Global.GlobalLanguageHashtable["msgAttention".ToLower()],
							MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);

							if (dialogResult == System.Windows.Forms.DialogResult.Yes)
							{

								productPar = GetNewProductPar();
							}
							else if (dialogResult == System.Windows.Forms.DialogResult.No)
							{
								ediConfigFileEnable = false;
								return;
							}
						}
					}
					else
					{
						ShowMassage((string)Global.GlobalLanguageHashtable["msgAttention".ToLower()] + " : " + (string)Global.GlobalLanguageHashtable["msgIncompleteDataDoNotSave".ToLower()], "red", 600);
						return;
					}
				}

				// Reaching this point counts as a real save, so the factory-mode unlock counter
				// starts over.
				ClickCount = 0;

				new ProductManager().UpdateProduct(productPar.Series, productPar.Type, productPar);


				// The entry is matched by the combo texts, not by the saved productPar's fields,
				// and the update only happens if the combination is already listed.
				int index = ProgramPar.DriverPars.FindIndex(o => o.ProductPar.Series == chbNSeries.Text && o.ProductPar.Type == chbNType.Text);

				if (index >= 0)
				{
					OffLineProgramOption offLineProgramOption = GetPar();

					DriverPar driverPar = ModeConvertManager.ToDriverPar(offLineProgramOption, productPar);

					ProgramPar.DriverPars[index] = driverPar;

					ushort _EGNSucces = 0;
					ushort _EGNFail = 0;

					// DriverDataValid is rebuilt from zero with one bit per listed entry, so 3
					// entries give 0b111 = 0x07. Entries at index 8 or above add no bit, because
					// the byte cast drops the shifted value.
					ProgramPar.DriverDataValid = 0x00;

					// Only bit 0 of CONFIG1 follows isWriteDriverType, and the other bits are left
					// as they were.
					if ((offLineProgramOption.isWriteDriverType) == true)
					{
						ProgramPar.CONFIG1 |= (byte)(0x01 << 0);
					}
					else
					{
						ProgramPar.CONFIG1 &= unchecked((byte)(~(0x01 << 0)));
					}

					for (byte i = 0; i < ProgramPar.DriverPars.Count; i++)
					{
						ProgramPar.DriverDataValid |= (byte)(0x01 << i);
					}

					// The success and failure counters for this entry restart at zero after its
					// parameters change.
					ProgramPar.WriteSuccessNunbers[index] = _EGNSucces;
					ProgramPar.WriteFailNunbers[index] = _EGNFail;
				}

				if (productPar != null)
				{
					// The child forms and the list box are refreshed from the stored parameters
					// after every completed save.
					ProductConfigData = ModeConvertManager.ProductParToProductConfigData(productPar);
					SetSonFormPar();
				}
				ShowListBox();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Always asks before creating a new configuration. Unlike the save path, the type shown in
		/// the question is looked up from txtDriverType, while the model name uses chbNType. No
		/// relocks config-file editing.
		/// </summary>
		private void tspmenuNewType_Click(object sender, EventArgs e)
		{
			try
			{
				ProductPar productPar = new ProductPar();

				if (chbNSeries.Text.Contains("-"))
				{
					DialogResult dialogResult = MessageBox.Show("是否创建系列为" + ProductManager.GetSIDFromExcel(chbNSeries.Text) + ", 类型为" + ProductManager.GetMIDFromExcel(txtDriverType.Text) + ", 型号为 " + custom_name + "-" + chbNType.Text + "-" + chbNSeries.Text.Split('-')[1] + "  的配置文件？", (string)Global.GlobalLanguageHashtable["msgAttention".ToLower()],
									MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);

					if (dialogResult == System.Windows.Forms.DialogResult.Yes)
					{

						productPar = GetNewProductPar();
					}
					else if (dialogResult == System.Windows.Forms.DialogResult.No)
					{
						ediConfigFileEnable = false;
						return;
					}
				}
				else
				{
					DialogResult dialogResult = MessageBox.Show("是否创建系列为" + ProductManager.GetSIDFromExcel(chbNSeries.Text) + ", 类型为" + ProductManager.GetMIDFromExcel(txtDriverType.Text) + ", 型号为 " + custom_name + "-" + chbNType.Text + "-" + chbNSeries.Text + "  的配置文件？", (string)Global.GlobalLanguageHashtable["msgAttention".ToLower()],
									MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
					if (dialogResult == System.Windows.Forms.DialogResult.Yes)
					{

						productPar = GetNewProductPar();
					}
					else if (dialogResult == System.Windows.Forms.DialogResult.No)
					{
						ediConfigFileEnable = false;
						return;
					}
				}



				new ProductManager().UpdateProduct(productPar.Series, productPar.Type, productPar);

				if (productPar != null)
				{
					ProductConfigData = ModeConvertManager.ProductParToProductConfigData(productPar);
					SetSonFormPar();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Reloads the form's data for the newly selected item or channel without saving. A null
		/// result leaves the child forms as they were.
		/// </summary>
		public void SwitchItemOrChannel()
		{
			EnabledEdit();

			ProductPar productPar = GetProductPar();

			if (productPar != null)
			{
				ProductConfigData = ModeConvertManager.ProductParToProductConfigData(productPar);
				SetSonFormPar();
			}
		}

		private void tspbtnRead_Click(object sender, EventArgs e)
		{
			commontspbtnRead_Click();
		}

        /// <summary>
        /// Reads parameters from the device. The RunMode decides which link must report connected:
        /// the power driver when ON, otherwise the offline programmer. The type combo's
        /// SelectedIndexChanged handler is detached meanwhile so programmatic changes don't trigger
        /// it. The finally block reattaches it on every exit, including the early returns.
        /// </summary>
        public void commontspbtnRead_Click()
        {
            try
            {
                chbNType.SelectedIndexChanged -= chbNType_SelectedIndexChanged;

                if (ProgramDeviceManager.ProgramDeviceInfo.RunMode == ProgramDeviceRumMode.ON)
                {
                    if (ProgramDeviceManager.ProgramDeviceInfo.PowerDriverStatus != DeviceStatus.已连接)
                    {
                        MessageBox.Show((string)Global.GlobalLanguageHashtable["msgDriverOffline".ToLower()]);
                        return;
                    }
                }
                else
                {
                    if (ProgramDeviceManager.ProgramDeviceInfo.OffLineProgramStatus != DeviceStatus.已连接)
                    {
                        MessageBox.Show((string)Global.GlobalLanguageHashtable["msgEncoderOffline".ToLower()]);
                        return;
                    }
                }

                // ThreadRun.ShowProcessing runs OffLine_CreateData with a null argument behind a
                // progress display labelled with the localized reading text.
                ThreadRun.ShowProcessing((string)Global.GlobalLanguageHashtable["msgReading".ToLower()], this, new ParameterizedThreadStart(OffLine_CreateData), null); return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            finally
            {
                chbNType.SelectedIndexChanged += chbNType_SelectedIndexChanged;
            }
        }

		private void tspbtnWrite_Click(object sender, EventArgs e)
		{
			commontspbtnWrite_Click();
		}
	}
}
