/*
 * Reads and writes driver and offline-programmer data and mirrors the results into the main window
 * and its child forms. Each command method pauses the programmer heartbeat, waits one second,
 * sends one or more reads or writes through ProgramDeviceManager, then turns the returned bytes
 * into models, control values or coloured status messages through ShowMassage. It re-enables the
 * heartbeat before leaving, in a finally block where the method has one. RunMode picks the target:
 * ON talks to the driver directly, and otherwise the programmer's stored records are read. Static
 * fields keep the last product and programming data where other forms can reach them, and
 * ToolbarStates maps connection states onto buttons and status labels.
 */
using ProgramTool.BLL;
using ProgramTool.BLL.Device;
using ProgramTool.Models;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Forms;
using ToolStripStatusLabel = System.Windows.Forms.ToolStripStatusLabel;

namespace ProgramTool
{
	public partial class FrmMain : Form
	{
				#region 锁定Hideline的
				/// <summary>
				/// Latest product configuration, replaced on each successful driver or programmer
				/// read. The field shares its name with its type, so inside this class an
				/// unqualified ProductConfigData means this field.
				/// </summary>
				public static ProductConfigData ProductConfigData = new ProductConfigData();

		/// <summary>
		/// Full programming record from the last programmer ROM read; its DriverPars list and
		/// Ver4Mcu value feed the list box and the MCU type selector.
		/// </summary>
		public static ProgramPar ProgramPar { get; set; } = new ProgramPar();
		public static List<ProductConfigData> productConfigDatas = new List<ProductConfigData>();
		public static string strProductData { get; set; } = "";
		private static int ClickCount = 0;
		private static int clikClear = 0;
		public static bool ediConfigFileEnable = false;
		/// <summary>
		/// Prefix placed before the type and series in the driver type box and in status messages,
		/// giving text like "DL-&lt;type&gt;-&lt;series&gt;".
		/// </summary>
		public static string custom_name = "DL";
		public static bool FacModeEnable = false; //点击写入按键 ，将此状态设置为true.其他按键无效，可以写入产测数据。
		private static bool CheckFireUpdate = false;
		#endregion

		/// <summary>
		/// Matches a driver record whose series and type equal the current text of the two
		/// selectors; the comparison is exact and case-sensitive.
		/// </summary>
		private bool Any(DriverPar o)
		{
			return o.ProductPar.Series == chbNSeries.Text && o.ProductPar.Type == chbNType.Text;
		}

		/// <summary>
		/// Reads configuration from whichever device RunMode selects and loads it into the form.
		/// The object parameter matches a thread-start signature and is never read.
		/// </summary>
		private void OffLine_CreateData(object obj)
		{

			// Every return inside this try still runs the finally block, so the heartbeat is
			// re-enabled even on early exits.
			try
			{
				// 禁用离线编程心跳
				ProgramDeviceManager.DisableHeartbeat();
				Thread.Sleep(1000);
				ResponseResult r = new ResponseResult();
				ResponseResult r1 = new ResponseResult();
				// ON means the driver is attached directly, so its ROM is read; any other mode
				// reads the programmer's whole ROM further down.
				if (ProgramDeviceManager.ProgramDeviceInfo.RunMode == ProgramDeviceRumMode.ON)
				{
					r = ProgramDeviceManager.Read_Driver_ROM();
					if (r.Code != RetCode.success)
					{
						System.Windows.Forms.MessageBox.Show(r.Message);
						ProgramDeviceManager.EnableHeartbeat();
						return;
					}
					//判断驱动器MCU是否解锁了，unlocked位为0表示已解锁
					if ((r.Data[47] & 0x80) == 0x80)
					{
									// Reading goes on only when the top bit of byte 47 agrees with
									// the UI mode: set with mode 1, clear otherwise. An OK-only
									// box returns OK when it is dismissed, so a mismatch always
									// ends the method after the warning.
									if (FrmStartInterface.productModeUiInterfaceSelect != 1
						&& System.Windows.Forms.MessageBox.Show(Global.GlobalLanguageHashtable["msgDriverReadDataError2".ToLower()].ToString(), Global.GlobalLanguageHashtable["msgAttention".ToLower()].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
									{
										return;
									}
					}
					else
					{
									if (FrmStartInterface.productModeUiInterfaceSelect == 1
						&& System.Windows.Forms.MessageBox.Show(Global.GlobalLanguageHashtable["msgDriverReadDataError1".ToLower()].ToString(),
						Global.GlobalLanguageHashtable["msgAttention".ToLower()].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
									{
										return;
									}
					}
					// Raw ROM bytes become a ProductPar, and that is turned into the shared
					// ProductConfigData used by the other setup pages.
					ProductPar productPar = ModeConvertManager.ArrayToProductPar(r.Data);
					ProductConfigData = ModeConvertManager.ProductParToProductConfigData(productPar);
					txtTime.Text =   ProductConfigData.writeRecodeTime;
					// Invoke blocks until the UI thread has run this block, so the product list
					// and selectors are updated before the method goes on.
					Invoke(new Action(() =>
					{ 
						//更新型号列表
						new ProductManager().UpdateProduct(productPar.Series, productPar.Type, productPar);
						//获取当前型号信息
						ProductPar productPar1 = ProductManager.GetProductpar(productPar.Series, productPar.Type);
						// A null here means the series/type pair read from the device is still
						// unknown after the update, so the selectors are cleared and a red notice
						// is shown.
						if (productPar1 != null)
						{
							//避免指令重复操作串口
							common.TypeChangeDisable = true;
							//设置型号
							chbNSeries.Text = productPar.Series;
							// Setting the selector text could start a type-change command;
							// TypeChangeDisable is raised just above to stop that.
							chbNType.Text = productPar.Type;
							//在同步到窗体界面                                新增客户自定义头文字
							if (chbNSeries.Text.Contains("-"))
							{
								// For series "A-B" and type "T(x)" this gives "DL-T-B". Only the
								// text before the first '(' of the type and the part after the
								// first '-' of the series are kept.
								txtDriverType.Text = custom_name + "-" + chbNType.Text.Split('(')[0] + "-" + chbNSeries.Text.Split('-')[1];
							}
							else
							{
								txtDriverType.Text = custom_name + "-" + chbNType.Text.Split('(')[0] + "-" + chbNSeries.Text;
							}
							// The selectors are updated first because SetSonFormPar runs after
							// them and pushes the current product into the child forms.
							SetSonFormPar();
							// ShowFlicker and Tsec are reset before every status message in this
							// file.
							common.ShowFlicker = 0;
							common.Tsec = 100;
											if (productPar.Series.Contains("-"))
											{
										ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()].ToString() + ": " + custom_name + "-" + productPar.Type + "-" + productPar.Series.Split('-')[1] + " " + Global.GlobalLanguageHashtable["msgReceivedSuccessfully".ToLower()].ToString() + "," + Global.GlobalLanguageHashtable["ConfigurationFileHasBeenUpdated".ToLower()].ToString(), "green", 600);
											}
											else
											{
												ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()].ToString() + ": " + custom_name + "-" + productPar.Type + "-" + productPar.Series + " " + Global.GlobalLanguageHashtable["msgReceivedSuccessfully".ToLower()].ToString() + "," + Global.GlobalLanguageHashtable["ConfigurationFileHasBeenUpdated".ToLower()].ToString(), "green", 600);

											}
						}
						else
						{
							//在同步到窗体界面
							chbNSeries.SelectedIndex = -1;
							chbNType.SelectedIndex = -1;
							common.ShowFlicker = 0;
							common.Tsec = 100;

											if (productPar.Series.Contains("-"))
											{
												ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()].ToString() + ": " + custom_name + "-" + productPar.Type + "-" + productPar.Series.Split('-')[1] + " " + Global.GlobalLanguageHashtable["msgNoUpdateInList".ToLower()].ToString(), "red", 600);

											}
											else
											{
										ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()].ToString() + ": " + custom_name + "-" + productPar.Type + "-" + productPar.Series + " " + Global.GlobalLanguageHashtable["msgNoUpdateInList".ToLower()].ToString(), "red", 600);
											}
						}
					})); 
				}
				else
				{ 
					// 禁用离线编程心跳
					ProgramDeviceManager.DisableHeartbeat();
					// Flag bytes for the programmer's stored channels; the first eight are checked
					// below.
					r1 = ProgramDeviceManager.readThreeChannelDataFlag();
					int mode = 0;
					// Counts the first eight flag bytes whose top bit is set, leaving out 0xFF.
					// For bytes {0x80, 0xFF, 0x00, …} the count is 1: 0xFF is excluded even though
					// its top bit is set.
					for (int i = 0; i < 8; i++)
					{
						if ((r1.Data[i] & 0x80) == 0x80 && r1.Data[i] != 0xFF)
						{
							mode++;
						}
					}
					// As in the driver branch, the read goes on only when a nonzero count comes
					// with UI mode 1, or a zero count with any other mode.
					if (mode > 0)
					{
									if (FrmStartInterface.productModeUiInterfaceSelect != 1 && System.Windows.Forms.MessageBox.Show(Global.GlobalLanguageHashtable["msgProgrammerReadDataError2".ToLower()].ToString(), Global.GlobalLanguageHashtable["msgAttention".ToLower()].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
									{
										return;
									}
					}
					else
					{
									if (FrmStartInterface.productModeUiInterfaceSelect == 1 && System.Windows.Forms.MessageBox.Show(Global.GlobalLanguageHashtable["msgProgrammerReadDataError1".ToLower()].ToString(), Global.GlobalLanguageHashtable["msgAttention".ToLower()].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
									{
										return;
									}
					}
					// The whole programmer memory is read in one call and parsed below into
					// ProgramPar.
					r = ProgramDeviceManager.Read_ROM();      //整片读出
					if (r.Code != RetCode.success)
					{
						System.Windows.Forms.MessageBox.Show(r.Message);
						ProgramDeviceManager.EnableHeartbeat();
						return;
					}
					ProgramPar = ModeConvertManager.ArrayToProgramPar(r.Data);
					// The stored Ver4Mcu value is used directly as the selector index, so it must
					// fall within the selector's item range.
					NskMcuType.SelectedIndex = ProgramPar.Ver4Mcu;
					// A CONFIG1 of zero clears the static driver-type write flag, and any other
					// value sets it.
					if (ProgramPar.CONFIG1 == 0)
					{

						common.isWriteDriverTypeStatic = false;
					}
					else
					{
						common.isWriteDriverTypeStatic = true;
					}
					// An empty record list ends the read with a "blank data" notice. Otherwise the
					// first record, index 0, is the one shown.
					if (ProgramPar.DriverPars.Count > 0)
					{
						common.ListBoxIndex = 0;
					}
					else
					{
						common.ShowFlicker = 0;
						common.Tsec = 100;
						ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()].ToString() + ": " + Global.GlobalLanguageHashtable["msgBlankData".ToLower()].ToString() + "", "red", 600);
						return;
					}
					// The shown record's product data replaces the shared ProductConfigData before
					// the UI thread is asked to update.
					ProductPar productPar = ProgramPar.DriverPars[common.ListBoxIndex].ProductPar;
					ProductConfigData = ModeConvertManager.ProductParToProductConfigData(productPar);
					// BeginInvoke only queues this block, so the option setup and list refresh
					// below can run before the selectors change.
					BeginInvoke(new Action(() =>
					{
						//更新型号列表
						new ProductManager().UpdateProduct(productPar.Series, productPar.Type, productPar);
						//获取当前型号信息
						ProductPar productPar1 = ProductManager.GetProductpar(productPar.Series, productPar.Type);
						// Same outcome split as in the driver branch, but without rebuilding the
						// driver type text box.
						if (productPar1 != null)
						{
							//避免指令重复操作串口
							common.TypeChangeDisable = true;
							//设置型号
							chbNSeries.Text = productPar.Series;
							chbNType.Text = productPar.Type;
							//在同步到窗体界面
							SetSonFormPar();
							common.ShowFlicker = 0;
							common.Tsec = 100;

											if (productPar.Series.Contains("-"))
											{
												ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()].ToString() + ": " + custom_name + "-" + productPar.Type + "-" + productPar.Series.Split('-')[1] + " " + Global.GlobalLanguageHashtable["msgReceivedSuccessfully".ToLower()].ToString() + "," + Global.GlobalLanguageHashtable["ConfigurationFileHasBeenUpdated".ToLower()].ToString(), "green", 600);
											}
											else
											{
												ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()].ToString() + ": " + custom_name + "-" + productPar.Type + "-" + productPar.Series + " " + Global.GlobalLanguageHashtable["msgReceivedSuccessfully".ToLower()].ToString() + "," + Global.GlobalLanguageHashtable["ConfigurationFileHasBeenUpdated".ToLower()].ToString(), "green", 600);
											}
						}
						else
						{
							//在同步到窗体界面
							chbNSeries.SelectedIndex = -1;
							chbNType.SelectedIndex = -1;
							common.ShowFlicker = 0;
							common.Tsec = 100;

											if (productPar.Series.Contains("-"))
											{
												ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()].ToString() + ": " + custom_name + "-" + productPar.Type + "-" + productPar.Series.Split('-')[1] + " " + Global.GlobalLanguageHashtable["msgNoUpdateInList".ToLower()].ToString(), "red", 600);
											}
											else
											{
										ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()].ToString() + ": " + custom_name + "-" + productPar.Type + "-" + productPar.Series + " " + Global.GlobalLanguageHashtable["msgNoUpdateInList".ToLower()].ToString(), "red", 600);
											}
						}
					}));
					// The options for the chosen record are built from ProgramPar and loaded into
					// the controls.
					OffLineProgramOption readOption = ModeConvertManager.ToProgramOption(ProgramPar, common.ListBoxIndex);
					// DoNotSave is true only while SetPar runs, so loading the read values into
					// the controls runs with that flag raised.
					common.DoNotSave = true;
					SetPar(readOption);
					common.DoNotSave = false;
					// Refreshes the list of stored records after the controls are filled.
					ShowListBox();
				}
			}
			catch (Exception ex)
			{

				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
			finally
			{
				// 启用离线编程心跳
				ProgramDeviceManager.EnableHeartbeat();
			}
		}
		/// <summary>
		/// Same predicate as Any: exact series and type match against the two selectors.
		/// </summary>
		private bool All_type(DriverPar o)
		{
			return o.ProductPar.Series == chbNSeries.Text && o.ProductPar.Type == chbNType.Text;
		}
		/// <summary>
		/// Brings the toolbar buttons and status-bar labels in line with the device states, then
		/// stamps the current time. It does nothing until ProgramDeviceManager exists.
		/// </summary>
		private void ToolbarStates()
		{
			if (ProgramDeviceManager == null)
			{
				return;
			}
			// With RunMode ON the buttons follow the driver's connection state; otherwise they
			// follow the programmer's.
			if (ProgramDeviceManager.ProgramDeviceInfo.RunMode == ProgramDeviceRumMode.ON)
			{
				// A disconnected device leaves only Connect enabled; any other state swaps Connect
				// for Disconnect but leaves Read and Write unchanged.
				if (ProgramDeviceManager.ProgramDeviceInfo.PowerDriverStatus == DeviceStatus.已断开)
				{
					tspbtnConnect.Enabled = true;
					tspbtnDisconnect.Enabled = false;
					tspbtnRead.Enabled = false;
					tspbtnWrite.Enabled = false;
				}
				else
				{
					tspbtnConnect.Enabled = false;
					tspbtnDisconnect.Enabled = true;
				}
				// In driver mode, Read and Write turn on only when automatic online writing is
				// off; with it on, they keep their earlier state.
				if (ProgramDeviceManager.ProgramDeviceInfo.PowerDriverStatus == DeviceStatus.已连接)
				{
					//离线演示按钮控制
					if (!common.Onling_Write_Auto)
					{
						tspbtnRead.Enabled = true;
					}
					//离线演示按钮控制
					if (!common.Onling_Write_Auto)
					{
						tspbtnWrite.Enabled = true;
					}
				}
			}
			else
			{
				if (ProgramDeviceManager.ProgramDeviceInfo.OffLineProgramStatus == DeviceStatus.已断开)
				{
					tspbtnConnect.Enabled = true;
					tspbtnDisconnect.Enabled = false;
					tspbtnRead.Enabled = false;
					tspbtnWrite.Enabled = false;
				}
				else
				{
					tspbtnConnect.Enabled = false;
					tspbtnDisconnect.Enabled = true;
				}
				// The programmer path has no automatic-write condition: a connected programmer
				// always enables Read and Write.
				if (ProgramDeviceManager.ProgramDeviceInfo.OffLineProgramStatus == DeviceStatus.已连接)
				{
					tspbtnRead.Enabled = true;
					tspbtnWrite.Enabled = true;
				}
			}

			// Both status labels are refreshed whatever the run mode is. A state outside the five
			// listed leaves a label's text and colour as they were.
			if (ProgramDeviceManager.ProgramDeviceInfo.OffLineProgramStatus == DeviceStatus.已连接)
			{
				tspstulabEncoderState.Text = Global.GlobalLanguageHashtable["msgEncoder".ToLower()].ToString() + ": " + Global.GlobalLanguageHashtable["msgConnected".ToLower()].ToString() + ""; //编码器: 已连接
				tspstulabEncoderState.ForeColor = Color.Green;
			}
			else if (ProgramDeviceManager.ProgramDeviceInfo.OffLineProgramStatus == DeviceStatus.已断开)
			{
				tspstulabEncoderState.Text = Global.GlobalLanguageHashtable["msgEncoder".ToLower()].ToString() + ": " + Global.GlobalLanguageHashtable["msgDisconnected".ToLower()].ToString() + ""; //编码器: 已断开
				tspstulabEncoderState.ForeColor = Color.Red;
			}
			else if (ProgramDeviceManager.ProgramDeviceInfo.OffLineProgramStatus == DeviceStatus.正在连接)
			{
				tspstulabEncoderState.Text = Global.GlobalLanguageHashtable["msgEncoder".ToLower()].ToString() + ": " + Global.GlobalLanguageHashtable["msgConnecting".ToLower()].ToString() + ""; //编码器: 正在连接
				tspstulabEncoderState.ForeColor = Color.DarkGray;
			}
			else if (ProgramDeviceManager.ProgramDeviceInfo.OffLineProgramStatus == DeviceStatus.正在读取)
			{
				tspstulabEncoderState.Text = Global.GlobalLanguageHashtable["msgEncoder".ToLower()].ToString() + ": " + Global.GlobalLanguageHashtable["msgReading".ToLower()].ToString() + ""; //编码器：正在读取
				// Reading and writing share the same amber colour and differ only in their text.
				tspstulabEncoderState.ForeColor = Color.FromArgb(255, 185, 15);
			}
			else if (ProgramDeviceManager.ProgramDeviceInfo.OffLineProgramStatus == DeviceStatus.正在写入)
			{
				tspstulabEncoderState.Text = Global.GlobalLanguageHashtable["msgEncoder".ToLower()].ToString() + ": " + Global.GlobalLanguageHashtable["msgWriting".ToLower()].ToString() + ""; //编码器: 正在写入
				tspstulabEncoderState.ForeColor = Color.FromArgb(255, 185, 15);
			}


			// The driver label uses the same state-to-text and colour mapping as the programmer
			// label above.
			if (ProgramDeviceManager.ProgramDeviceInfo.PowerDriverStatus == DeviceStatus.已连接)
			{
				tspstulabDriverState.Text = Global.GlobalLanguageHashtable["msgDriver".ToLower()].ToString() + ": " + Global.GlobalLanguageHashtable["msgConnected".ToLower()].ToString() + ""; //驱动器: 已连接
				tspstulabDriverState.ForeColor = Color.Green;
			}
			else if (ProgramDeviceManager.ProgramDeviceInfo.PowerDriverStatus == DeviceStatus.已断开)
			{
				tspstulabDriverState.Text = Global.GlobalLanguageHashtable["msgDriver".ToLower()].ToString() + ": " + Global.GlobalLanguageHashtable["msgDisconnected".ToLower()].ToString() + ""; //驱动器：已断开
				tspstulabDriverState.ForeColor = Color.Red;
			}
			else if (ProgramDeviceManager.ProgramDeviceInfo.PowerDriverStatus == DeviceStatus.正在连接)
			{
				tspstulabDriverState.Text = Global.GlobalLanguageHashtable["msgDriver".ToLower()].ToString() + ": " + Global.GlobalLanguageHashtable["msgConnecting".ToLower()].ToString() + ""; //驱动器: 正在连接
				tspstulabDriverState.ForeColor = Color.DarkGray;
			}
			else if (ProgramDeviceManager.ProgramDeviceInfo.PowerDriverStatus == DeviceStatus.正在读取)
			{
				tspstulabDriverState.Text = Global.GlobalLanguageHashtable["msgDriver".ToLower()].ToString() + ": " + Global.GlobalLanguageHashtable["msgReading".ToLower()].ToString() + ""; //驱动器：正在读取
				tspstulabDriverState.ForeColor = Color.FromArgb(255, 185, 15);
			}
			else if (ProgramDeviceManager.ProgramDeviceInfo.PowerDriverStatus == DeviceStatus.正在写入)
			{
				tspstulabDriverState.Text = Global.GlobalLanguageHashtable["msgDriver".ToLower()].ToString() + ": " + Global.GlobalLanguageHashtable["msgWriting".ToLower()].ToString() + ""; //驱动器: 正在写入
				tspstulabDriverState.ForeColor = Color.FromArgb(255, 185, 15);
			}

			uiTIME.Text = DateTime.Now.ToString();
		}
		/// <summary>
		/// Reads the MCU version from the device into ProgramPar.Ver4Mcu and selects it in the MCU
		/// type selector. The object parameter is never read.
		/// </summary>
		private void Read_Mcu_Type(object obj)
		{
			// 禁用离线编程心跳
			ProgramDeviceManager.DisableHeartbeat();
			Thread.Sleep(1000);
			ResponseResult r = new ResponseResult();
			// 禁用离线编程心跳
			ProgramDeviceManager.DisableHeartbeat();
			// On failure the method shows the error, re-enables the heartbeat itself and stops,
			// because it has no finally block.
			r = ProgramDeviceManager.Read_Ver4Mcu();//读型号
			if (r.Code != RetCode.success)
			{
				System.Windows.Forms.MessageBox.Show(r.Message);
				ProgramDeviceManager.EnableHeartbeat();
				ShowMassage("读出MCU版本失败", "red", 100);
				return;
			}
			//型号0
			ProgramPar.Ver4Mcu = r.Data[0];
			NskMcuType.SelectedIndex = ProgramPar.Ver4Mcu;
			ShowMassage("已读出并更新显示MCU版本", "green", 100);
			// 启用离线编程心跳
			ProgramDeviceManager.EnableHeartbeat();
		}
		/// <summary>
		/// Sends the MCU version currently held in ProgramPar to the device as a two-byte payload.
		/// </summary>
		private void Write_Mcu_Type(object obj)
		{
			try
			{
				// 禁用离线编程心跳
				ProgramDeviceManager.DisableHeartbeat();
				Thread.Sleep(1000);
				ResponseResult r = new ResponseResult();
				// The first byte is the version, which must fit a byte; the second is always zero.
				byte[] datain = new byte[2] { (byte)ProgramPar.Ver4Mcu, 0 };
				r = ProgramDeviceManager.Write_McuType(datain);
				if (r.Code != RetCode.success)
				{
					System.Windows.Forms.MessageBox.Show(r.Message);
					ProgramDeviceManager.EnableHeartbeat();
					ShowMassage("写入MCU版本失败", "red", 100);
					return;
				}
				ShowMassage("已写入MCU版本", "green", 100);
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message);
				return;
			}
			finally
			{
				// 启用离线编程心跳
				ProgramDeviceManager.EnableHeartbeat();
			}
		}
		/// <summary>
		/// Reads one live value from driver RAM, chosen by the key in str, and passes it to the
		/// page that shows it. Keys not listed here send no request.
		/// </summary>
		private void Read_Machining_Time(string str)
		{
			try
			{
				// 禁用离线编程心跳
				ProgramDeviceManager.DisableHeartbeat();
				Thread.Sleep(1000);
				ResponseResult r = new ResponseResult();
				if (ProgramDeviceManager.ProgramDeviceInfo.RunMode == ProgramDeviceRumMode.ON)
				{
					// The current parameters are saved before the RAM read in driver mode.
					SaveProgramParNotClik();
					if (str == "TotalRunTime")
					{
						// Three bytes from offset 8 combine as Data[0] + Data[1]·120 +
						// Data[2]·30000; for {10, 2, 1} this gives 10 + 240 + 30000 = 30250.
						r = ProgramDeviceManager.Read_RAM(8, 3);
						//Total Used Time is sum of Lifetime used and Lifetime Used at Powerup.
						common.TotalRunTime = r.Data[0] + r.Data[1] * 2 * 60 + r.Data[2] * 500 * 60;
						// The same total is shown on both the OLC and life-warning pages through
						// their static helpers.
						FrmOLCSetup.ShowTotalRunTimeOnOCLpage();
						FrmLifeWarning.ShowTotalRunTimeOnLiveWarningpage();
					}
					else if (str == "InternalTemperature")
					{
						r = ProgramDeviceManager.Read_RAM(36, 2);//内部温度
						// The two bytes form a big-endian 16-bit value: {0x01, 0x2C} gives 300,
						// which is passed on unscaled.
						float internalTemp = (r.Data[0] << 8) | (r.Data[1]);
						FrmOTPSetup.ShowRealTimeInternalTemperature(internalTemp);
					}
					else if (str == "ExternalTemperature")
					{
						r = ProgramDeviceManager.Read_RAM(40, 2);//外部温度
						float externalTemp = (r.Data[0] << 8) | (r.Data[1]);
						FrmOTPSetup.ShowRealTimeExternallTemperature(externalTemp);
	
					}else if (str == "parametersVoltageTurnsRatio")
					{
						// Reads 19 bytes from offset 32; only bytes 2–3 (Vcc) and 10–11 (Vout) are
						// used, each as a big-endian 16-bit value.
						r = ProgramDeviceManager.Read_RAM(32, 19);//输入输出电流匝数
						
						int Vcc = (r.Data[2] << 8) | (r.Data[3]);
						int Vout = (r.Data[10] << 8) | (r.Data[11]);
						FrmOutputCurrent.ShowVccVol(Vcc);
						FrmOutputCurrent.ShowVoutVol(Vout);
					}
					if (r.Code != RetCode.success)
					{
						System.Windows.Forms.MessageBox.Show(r.Message);
						// 启用离线编程心跳
						ProgramDeviceManager.EnableHeartbeat();
						return;
					}
					// The success message below is picked with the same key as the read above.
					common.ShowFlicker = 0;
					common.Tsec = 100;
					if (str == "TotalRunTime")
					{
									ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()].ToString() + ": " + Global.GlobalLanguageHashtable["msgReceivedSuccessfully".ToLower()].ToString() + ","+ Global.GlobalLanguageHashtable["msgTotalRunTimeHasBeenUpdated".ToLower()].ToString(), "green", 600);
					}
					else if (str == "InternalTemperature")
					{
						ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()].ToString() + ": " + Global.GlobalLanguageHashtable["msgReceivedSuccessfully".ToLower()].ToString() + "," + Global.GlobalLanguageHashtable["msgInternalTemperatureHasBeenUpdated".ToLower()].ToString(), "green", 600);
					}
					else if (str == "ExternalTemperature")
					{
						ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()].ToString() + ": " + Global.GlobalLanguageHashtable["msgReceivedSuccessfully".ToLower()].ToString() + ","+ Global.GlobalLanguageHashtable["msgExternalTemperatureHasBeenUpdated".ToLower()].ToString(), "green", 600);
					}
					else if (str == "parametersVoltageTurnsRatio")
					{
						ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()].ToString() + ": " + Global.GlobalLanguageHashtable["msgReceivedSuccessfully".ToLower()].ToString() + "," + Global.GlobalLanguageHashtable["msgparametersForVoltageHasBeenUpdated".ToLower()].ToString(), "green", 600);
					}
				}
				else
				{
					common.ShowFlicker = 0;
					common.Tsec = 100;
					ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()].ToString() + ": 驱动器离线，读取失败", "red", 600);
				}

			}
			catch (Exception ex)
			{

				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
			finally
			{
				// 启用离线编程心跳
				ProgramDeviceManager.EnableHeartbeat();
			}
		}
		/// <summary>
		/// Writes two bytes at RegOffset in driver RAM, only in driver mode, and reports the result
		/// in the current language.
		/// </summary>
		private void InteriorTemperature_Calibration(int RegOffset, byte[] datain)
		{
			try
			{
				// 禁用离线编程心跳
				ProgramDeviceManager.DisableHeartbeat();
				Thread.Sleep(1000);
				ResponseResult r = new ResponseResult();
				if (ProgramDeviceManager.ProgramDeviceInfo.RunMode == ProgramDeviceRumMode.ON)
				{
					// datain is passed through as given, so the caller must supply the two bytes
					// in the order the register expects.
					r = ProgramDeviceManager.Write_RAM_2byte(RegOffset, datain);
					if (r.Code != RetCode.success)
					{
						System.Windows.Forms.MessageBox.Show(r.Message);
						// 启用离线编程心跳
						ProgramDeviceManager.EnableHeartbeat();
						return;
					}
					
					common.ShowFlicker = 0;
					common.Tsec = 100;
					// Any language value other than "ChineseSimplified" gets the English text.
					if (Global.Language=="ChineseSimplified")
					{
						ShowMassage("提示: 写入成功，调光信息已写入驱动器。", "green", 600);
					}
					else
					{
						ShowMassage("Attention: The dimming parameter has been written to the drive", "green", 600);
					}

				}
				else
				{
					// Outside driver mode no write is attempted; only the offline notice is shown.
					common.ShowFlicker = 0;
					common.Tsec = 100;
					if (Global.Language == "ChineseSimplified")
					{
						ShowMassage("注意: 驱动器离线，写入失败！", "red", 600);
					}
					else
					{
						ShowMassage("Attention: Drive is offline, written to fail", "red", 600);
					}
					
				}

			}
			catch (Exception ex)
			{

				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
			finally
			{
				// 启用离线编程心跳
				ProgramDeviceManager.EnableHeartbeat();
			}
		}
	}
}
