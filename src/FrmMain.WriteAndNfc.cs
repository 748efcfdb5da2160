/*
 * Sends the current product parameters to a connected driver or to the offline programmer, and
 * reads and writes NFC tags. A write click checks the link for the current run mode, then runs
 * WriteToDevice on a processing thread; AutoWrite_execute calls WriteToDevice directly.
 * WriteToDevice pauses the heartbeat, collects parameters on the UI thread, converts them to a
 * byte image, writes it and reports the result. NFC reading turns each valid card into product
 * parameters and refreshes the form, while NFC writing loads the serialized product into st_nfc
 * and then writes it to every tag whose data version matches.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Common;
using FEDM.Core.TagHandler;
using ProgramTool.BLL;
using ProgramTool.BLL.Device;
using ProgramTool.Models;
using ZGL.Units;

namespace ProgramTool
{
	public partial class FrmMain : Form
	{
		/// <summary>
		/// 写入：在线模式写驱动，离线模式写编程器的配置列表
		/// </summary>
		public void commontspbtnWrite_Click()
		{
			try
			{
				// Online mode needs the driver connected and offline mode needs the programmer
				// connected; otherwise a message is shown and no thread starts.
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
				ThreadRun.ShowProcessing((string)Global.GlobalLanguageHashtable["msgWriting".ToLower()], this, new ParameterizedThreadStart(WriteToDevice), null);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// 自动烧写：驱动重新连接时由设备线程调用，不弹出对话框
		/// </summary>
		public void AutoWrite_execute()
		{
			WriteToDevice(null);
		}

		private void WriteToDevice(object obj)
		{
			try
			{
				// The heartbeat stays off for the whole write; the finally block turns it back on,
				// including after early returns and exceptions.
				ProgramDeviceManager.DisableHeartbeat();
				ResponseResult r;
				common.ShowFlicker = 0;
				common.Tsec = 100;
				if (ProgramDeviceManager.ProgramDeviceInfo.RunMode == ProgramDeviceRumMode.ON)
				{
					ProductPar productPar = null;
					OffLineProgramOption option = null;
					// GetProductPar and GetPar read form controls, so they run on the UI thread
					// through Invoke because this method can run on another thread.
					Invoke(new Action(() =>
					{
						productPar = GetProductPar();
						option = GetPar();
					}));
					if (productPar == null)
					{
						ShowMassage((string)Global.GlobalLanguageHashtable["msgAttention".ToLower()] + " : " + (string)Global.GlobalLanguageHashtable["msgIncompleteDataDoNotSave".ToLower()], "red", 600);
						return;
					}
					byte[] image = ModeConvertManager.ProductParToArray(productPar);
					// The full image is written when the factory-parameter option is set or
					// factory mode is on; otherwise only the user part is written.
					if (option.isWriteFacPar || FacModeEnable)
					{
						r = ProgramDeviceManager.Write_Driver_ROM(image);
					}
					else
					{
						// The user area follows the 128 factory bytes of the image.
						byte[] user = new byte[128];
						// Bytes 128 to 255 of the image become bytes 0 to 127 of the user buffer;
						// a shorter image makes Array.Copy throw, which is reported as a write
						// failure.
						Array.Copy(image, 128, user, 0, 128);
						r = ProgramDeviceManager.Write_Driver_User_ROM(user);
					}
				}
				else
				{
					// The value GetPar returns is discarded here; the offline image is built from
					// ProgramPar.
					Invoke(new Action(() => GetPar()));
					r = ProgramDeviceManager.Write_ROM(ModeConvertManager.ProgramParToArray(ProgramPar));
				}
				if (r.Code == RetCode.success)
				{
					ShowMassage((string)Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": " + (string)Global.GlobalLanguageHashtable["msgWrittenSuccessfully".ToLower()], "green", 600);
				}
				else
				{
					ShowMassage((string)Global.GlobalLanguageHashtable["msgWriteFailed".ToLower()] + " " + r.Message, "red", 600);
				}
			}
			catch (Exception ex)
			{
				ShowMassage((string)Global.GlobalLanguageHashtable["msgWriteFailed".ToLower()] + " " + ex.Message, "red", 600);
			}
			finally
			{
				ProgramDeviceManager.EnableHeartbeat();
			}
		}

		/// <summary>
		/// 读 NFC 标签：每张卡的结果显示在 txt_aboutNFC，数据正确的卡显示到各页面
		/// </summary>
		private void btnNFC_read_Click(object sender, EventArgs e)
		{
			var (status, cards) = st_nfc.read_all_card();
			// Any status other than FOUND_CARD is logged and nothing else happens.
			if (status != BLL.St_nfc.read_card_status.FOUND_CARD)
			{
				txt_aboutNFC.AppendText(status + Environment.NewLine);
				return;
			}
			foreach (BLL.St_nfc.Data_of_read_card card in cards)
			{
				txt_aboutNFC.AppendText(card.uid + ": " + card.status + Environment.NewLine);
				// Cards without an OK status are only logged.
				if (card.status != BLL.St_nfc.read_card_status.OK)
				{
					continue;
				}
				ProductPar productPar = ModeConvertManager.ArrayToProductPar(card.data);
				// Each OK card overwrites ProductConfigData, so with several OK cards the last one
				// is what the pages show.
				ProductConfigData = ModeConvertManager.ProductParToProductConfigData(productPar);
				new ProductManager().UpdateProduct(productPar.Series, productPar.Type, productPar);
				// The flag is true only while the series and type texts are assigned.
				common.TypeChangeDisable = true;
				chbNSeries.Text = productPar.Series;
				chbNType.Text = productPar.Type;
				common.TypeChangeDisable = false;
				UpdateDriverTypeText();
				SetSonFormPar();
			}
		}

		private void btnNFC_writeUserPar_Click(object sender, EventArgs e)
		{
			WriteNfc(false);
		}

		private void btnNFC_writeUserAndFacPar_Click(object sender, EventArgs e)
		{
			WriteNfc(true);
		}

		/// <summary>
		/// 当前产品写入 NFC 标签的用户区（withFactory 时连同工厂区）
		/// </summary>
		private void WriteNfc(bool withFactory)
		{
			ProductPar productPar = GetProductPar();
			if (productPar == null)
			{
				txt_aboutNFC.AppendText((string)Global.GlobalLanguageHashtable["msgIncompleteDataDoNotSave".ToLower()] + Environment.NewLine);
				return;
			}
			// A parse status other than OK stops before any tag is read or written.
			var (xmlStatus, data) = st_nfc.load_data_from_xml(XmlHelper.XmlSerialize(productPar));
			if (xmlStatus != BLL.St_nfc.Parsing_xml_status.OK)
			{
				txt_aboutNFC.AppendText(xmlStatus + Environment.NewLine);
				return;
			}
			var (tags, status) = st_nfc.get_tag();
			if (status != BLL.St_nfc.read_card_status.OK)
			{
				txt_aboutNFC.AppendText(status + Environment.NewLine);
				return;
			}
			foreach (TH_Base t in tags.Values)
			{
				// Every tag is cast to TH_ISO15693_STM, and a tag of another type throws here.
				TH_ISO15693_STM tag = (TH_ISO15693_STM)t;
				BLL.St_nfc.data_version_status version = st_nfc.nfc_data_version_check(tag);
				// Tags whose stored data version does not match are logged by IDD and left
				// unwritten.
				if (version != BLL.St_nfc.data_version_status.MATCH)
				{
					txt_aboutNFC.AppendText(tag.GetIDD() + ": " + version + Environment.NewLine);
					continue;
				}
				// The data written is what load_data_from_xml loaded above, and each result is
				// logged per tag.
				bool ok = withFactory ? st_nfc.write_factory_and_user(tag) : st_nfc.write_user(tag);
				txt_aboutNFC.AppendText(tag.GetIDD() + ": " + (ok ? "OK" : (string)Global.GlobalLanguageHashtable["msgWriteFailed".ToLower()]) + Environment.NewLine);
			}
		}

		private void btnClear_Click(object sender, EventArgs e)
		{
			txt_aboutNFC.Clear();
		}
	}
}
