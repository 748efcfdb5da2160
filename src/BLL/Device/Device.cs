/*
 * Drives a device over a serial port: each single-frame command builds a request of a command
 * byte, offset or length bytes and a payload, appends a Modbus CRC low byte first, and hands it to
 * SendAndWaitRetMsg, which writes it and polls RxBuff until a reply matches or the wait ends.
 * FillResponseResult matches replies on the low three bits of their first byte and uses bit 0x40
 * to find where data starts. Composite methods split memory images into blocks of at most 64
 * bytes, the count chosen by FrmStartInterface.productModeUiInterfaceSelect. A download path sends
 * 0x7E-flagged, escaped frames with a big-endian CRC16, and the static BinFileDowning flag
 * switches reply parsing to that framing.
 */
using System;
using System.Collections;
using System.IO.Ports;
using System.Management;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using ZGL.Units;

namespace ProgramTool.BLL.Device;

/// <summary>
/// One instance owns one port and one receive buffer, while the lock and the download flag are
/// static and so are shared by every instance in the process.
/// </summary>
public class Device : IDevice
{
	/// <summary>
	/// Null until Open and after Close; SendAndWaitRetMsg checks it and IsOpen before every write
	/// and reports the localized disconnection message instead of throwing.
	/// </summary>
	public SerialPort SerialPort;

	/// <summary>
	/// Every reply is collected here from index 0, so each exchange overwrites the previous one; a
	/// reply that grows past 1024 bytes makes SerialPort.Read throw, which the single-frame
	/// commands turn into a failed result through their catch blocks.
	/// </summary>
	private byte[] RxBuff = new byte[1024];

	/// <summary>
	/// Static, so exchanges from all instances are serialised; it is taken by each single-frame
	/// command, not by SendAndWaitRetMsg or the composite methods, which rely on the methods they
	/// call.
	/// </summary>
	private static readonly object LockOperate = new object();

	/// <summary>
	/// Reply wait limit in milliseconds, read by SendAndWaitRetMsg. Each command sets it just
	/// before sending: 200 for Connect, 2000 for ROM writes, 6000 for reads and RAM writes, and the
	/// caller's value for downloads; sPortWriteBinFile keeps whatever was set last.
	/// </summary>
	private int OutTime { get; set; } = 200;


	/// <summary>
	/// Static download state: sendBinFileToDrive sets it while schedule is below 100 and clears it
	/// at 100 or more. While it is set, Connect returns without sending and SendAndWaitRetMsg
	/// parses flag-framed replies instead of checking a Modbus CRC.
	/// </summary>
	private static bool BinFileDowning { get; set; } = false;


	/// <summary>
	/// Static and only read here: a download reply whose first byte is 0 is accepted when its next
	/// byte equals this value.
	/// </summary>
	public static byte dargetID { get; set; } = 0;


	/// <summary>
	/// Replaces any open port: Close runs first inside the same lock, which works because C# locks
	/// are re-entrant for the owning thread. COM 3 gives port name COM3, opened as 8 data bits, one
	/// stop bit and no parity. An exception from Open is rethrown, and SerialPort then holds an
	/// unopened port, so later commands report disconnection.
	/// </summary>
	public void Open(int COM, int BaudRate)
	{
		lock (LockOperate)
		{
			try
			{
				Close();
				SerialPort = new SerialPort();
				SerialPort.PortName = "COM" + COM;
				SerialPort.BaudRate = BaudRate;
				SerialPort.DataBits = 8;
				SerialPort.ReadBufferSize = 1024;
				SerialPort.StopBits = StopBits.One;
				SerialPort.Parity = Parity.None;
				SerialPort.Open();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}

	/// <summary>
	/// Setting the field to null after closing is what makes later commands return the
	/// disconnection message rather than fail on a closed port.
	/// </summary>
	public void Close()
	{
		lock (LockOperate)
		{
			try
			{
				if (SerialPort != null)
				{
					SerialPort.Close();
					SerialPort = null;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}

	/// <summary>
	/// Sends a five-byte probe [command, 1, 0, CRC low, CRC high] and returns the parsed reply,
	/// waiting up to 200 ms.
	/// </summary>
	public ResponseResult Connect(DeviceDir Dir)
	{
		lock (LockOperate)
		{
			OutTime = 200;
			ResponseResult responseResult = new ResponseResult();
			// During a download the new, unfilled result is returned without touching the port, so
			// no probe frame is sent between download frames.
			if (BinFileDowning)
			{
				return responseResult;
			}
			try
			{
				// A Dir outside the two cases leaves the command byte 0. Command 136 has low bits
				// 0, so its reply goes to FillResponseResult's case 0; 135 has low bits 7 and
				// falls to the default branch, which needs the reply to echo the command byte and
				// carry 1 in its second byte.
				byte[] Data = new byte[5];
				switch (Dir)
				{
				case DeviceDir.ProgramDevice:
					Data[0] = 136;
					break;
				case DeviceDir.Power:
					Data[0] = 135;
					break;
				}
				Data[1] = 1;
				Data[2] = 0;
				// The CRC covers the first three bytes and is stored low byte first, the same
				// order SendAndWaitRetMsg checks on replies.
				ushort modBusCrc = CRC.GetModBusCrc(Data, 3);
				Data[3] = (byte)modBusCrc;
				Data[4] = (byte)(modBusCrc >> 8);
				responseResult = SendAndWaitRetMsg(Data, Data.Length);
			}
			catch (Exception ex)
			{
				responseResult.Code = RetCode.fail;
				responseResult.Message = ex.Message;
			}
			return responseResult;
		}
	}

	/// <summary>
	/// Writes the 128 bytes Data[0..127] in 64-byte frames: six frames in mode 1, two in other
	/// modes. Each frame's result replaces the previous one and only the last is returned.
	/// </summary>
	public ResponseResult Write_Driver_User_ROM(byte[] Data)
	{
		lock (LockOperate)
		{
			ResponseResult responseResult = new ResponseResult();
			try
			{
				int num = 0;
				// The ArrayList copy only yields a zero-filled buffer, one byte longer in mode 1
				// where long-header frames are built; only the first num bytes are sent, so the
				// spare bytes never reach the port.
				byte[] data = new byte[69];
				byte[] longHeaderData = new byte[70];
				ArrayList arrayList = new ArrayList();
				if (FrmStartInterface.productModeUiInterfaceSelect == 1u)
				{
					for (int i = 0; i < 70; i++)
					{
						arrayList.Add(longHeaderData[i]);
					}
				}
				else
				{
					for (int j = 0; j < 69; j++)
					{
						arrayList.Add(data[j]);
					}
				}
				byte[] array = new byte[arrayList.Count];
				Array.Copy(arrayList.ToArray(), 0, array, 0, arrayList.Count);
				if (FrmStartInterface.productModeUiInterfaceSelect == 1u)
				{
					// Command 132 with a one-byte offset: frames for offsets 0 and 64, each
					// carrying 64 bytes from the same index of Data, so each frame is 2 + 64 + 2 =
					// 68 bytes.
					for (int k = 0; k < 2; k++)
					{
						num = 0;
						array[num++] = 132;
						array[num++] = (byte)(k * 64);
						Array.Copy(Data, k * 64, array, 2, 64);
						num += 64;
						ushort modBusCrc = CRC.GetModBusCrc(array, num);
						array[num++] = (byte)modBusCrc;
						array[num++] = (byte)(modBusCrc >> 8);
						OutTime = 2000;
						responseResult = SendAndWaitRetMsg(array, num);
					}
					// Command 196 with offset low byte l*64 and high byte 1 has the long-header
					// layout the offset overload uses, so these frames target offsets 256 and 320
					// and send the same 128 bytes of Data again.
					for (int l = 0; l < 2; l++)
					{
						num = 0;
						array[num++] = 196;
						array[num++] = (byte)(l * 64);
						array[num++] = 1;
						Array.Copy(Data, l * 64, array, 3, 64);
						num += 64;
						ushort modBusCrc = CRC.GetModBusCrc(array, num);
						array[num++] = (byte)modBusCrc;
						array[num++] = (byte)(modBusCrc >> 8);
						OutTime = 2000;
						responseResult = SendAndWaitRetMsg(array, num);
					}
					// High byte 2 sends the same 128 bytes to offsets 512 and 576.
					for (int m = 0; m < 2; m++)
					{
						num = 0;
						array[num++] = 196;
						array[num++] = (byte)(m * 64);
						array[num++] = 2;
						Array.Copy(Data, m * 64, array, 3, 64);
						num += 64;
						ushort modBusCrc = CRC.GetModBusCrc(array, num);
						array[num++] = (byte)modBusCrc;
						array[num++] = (byte)(modBusCrc >> 8);
						OutTime = 2000;
						responseResult = SendAndWaitRetMsg(array, num);
					}
				}
				else
				{
					// Other modes write only offsets 0 and 64 with the short command.
					for (int n = 0; n < 2; n++)
					{
						num = 0;
						array[num++] = 132;
						array[num++] = (byte)(n * 64);
						Array.Copy(Data, n * 64, array, 2, 64);
						num += 64;
						ushort modBusCrc = CRC.GetModBusCrc(array, num);
						array[num++] = (byte)modBusCrc;
						array[num++] = (byte)(modBusCrc >> 8);
						OutTime = 2000;
						responseResult = SendAndWaitRetMsg(array, num);
					}
				}
			}
			catch (Exception ex)
			{
				responseResult.Code = RetCode.fail;
				responseResult.Message = ex.Message;
			}
			return responseResult;
		}
	}

	/// <summary>
	/// Writes up to 64 bytes from Data[0..Len-1] at RegOffset, choosing the one-byte or two-byte
	/// offset header by whether RegOffset exceeds 255.
	/// </summary>
	public ResponseResult Write_Driver_User_ROM(int RegOffset, byte[] Data, int Len)
	{
		lock (LockOperate)
		{
			ResponseResult responseResult = new ResponseResult();
			try
			{
				// The block must fit 64 bytes and end by offset 768: RegOffset 740 with Len 32
				// ends at 772 and is rejected without sending, with the message stored under key
				// msgwritefailed in Global.GlobalLanguageHashtable.
				if (Len > 64 || RegOffset + Len > 768)
				{
					responseResult.Code = RetCode.fail;
					responseResult.Message = (string)Global.GlobalLanguageHashtable["msgWriteFailed".ToLower()];
					return responseResult;
				}
				int num = 0;
				byte[] data = new byte[69];
				byte[] longHeaderData = new byte[70];
				ArrayList arrayList = new ArrayList();
				if (RegOffset > 255)
				{
					for (int i = 0; i < 70; i++)
					{
						arrayList.Add(longHeaderData[i]);
					}
				}
				else
				{
					for (int j = 0; j < 69; j++)
					{
						arrayList.Add(data[j]);
					}
				}
				byte[] array = new byte[arrayList.Count];
				Array.Copy(arrayList.ToArray(), 0, array, 0, arrayList.Count);
				// RegOffset 300 gives header [196, 44, 1], since 300 = 1*256 + 44, followed by Len
				// data bytes and the CRC; the 70-byte buffer holds the largest frame, 3 + 64 + 2 =
				// 69.
				if (RegOffset > 255)
				{
					array[num++] = 196;
					array[num++] = (byte)RegOffset;
					array[num++] = (byte)(RegOffset >> 8);
					Array.Copy(Data, 0, array, 3, Len);
					num += Len;
					ushort modBusCrc = CRC.GetModBusCrc(array, num);
					array[num++] = (byte)modBusCrc;
					array[num++] = (byte)(modBusCrc >> 8);
					OutTime = 2000;
					responseResult = SendAndWaitRetMsg(array, num);
				}
				else
				{
					// Offsets up to 255 fit the single byte after command 132, so the frame is 2 +
					// Len + 2 bytes.
					array[num++] = 132;
					array[num++] = (byte)RegOffset;
					Array.Copy(Data, 0, array, 2, Len);
					num += Len;
					ushort modBusCrc = CRC.GetModBusCrc(array, num);
					array[num++] = (byte)modBusCrc;
					array[num++] = (byte)(modBusCrc >> 8);
					OutTime = 2000;
					responseResult = SendAndWaitRetMsg(array, num);
				}
			}
			catch (Exception ex)
			{
				responseResult.Code = RetCode.fail;
				responseResult.Message = ex.Message;
			}
			return responseResult;
		}
	}

	/// <summary>
	/// Sends Data[1..127] as two command-134 frames; the first frame's result is overwritten and
	/// only the second one is returned.
	/// </summary>
	public ResponseResult Write_Driver_Factory_ROM(byte[] Data)
	{
		lock (LockOperate)
		{
			ResponseResult responseResult = new ResponseResult();
			try
			{
				byte[] data = new byte[69];
				for (int i = 0; i < 2; i++)
				{
					int num = 0;
					data[num++] = 134;
					// The first frame targets offset 1 and copies 63 bytes from Data[1], so
					// Data[0] is not sent; num still advances by 64, so the zero left at data[65]
					// goes out as the last payload byte and both frames are 68 bytes. The second
					// frame targets offset 64 with Data[64..127].
					if (i == 0)
					{
						data[num++] = (byte)(i + 1);
						Array.Copy(Data, 1, data, 2, 63);
						num += 64;
					}
					else
					{
						data[num++] = (byte)(i * 64);
						Array.Copy(Data, i * 64, data, 2, 64);
						num += 64;
					}
					ushort modBusCrc = CRC.GetModBusCrc(data, num);
					data[num++] = (byte)modBusCrc;
					data[num++] = (byte)(modBusCrc >> 8);
					OutTime = 2000;
					responseResult = SendAndWaitRetMsg(data, num);
				}
			}
			catch (Exception ex)
			{
				responseResult.Code = RetCode.fail;
				responseResult.Message = ex.Message;
			}
			return responseResult;
		}
	}

	/// <summary>
	/// Factory-area counterpart of the ranged user write, with command 134 for offsets up to 255
	/// and 198 above, and the same 64-byte and 768 limits. The 68- and 69-byte buffers are exactly
	/// the short (2 + 64 + 2) and long (3 + 64 + 2) maximum frames.
	/// </summary>
	public ResponseResult Write_Driver_Factory_ROM(int RegOffset, byte[] Data, int Len)
	{
		lock (LockOperate)
		{
			ResponseResult responseResult = new ResponseResult();
			try
			{
				if (Len > 64 || RegOffset + Len > 768)
				{
					responseResult.Code = RetCode.fail;
					responseResult.Message = (string)Global.GlobalLanguageHashtable["msgWriteFailed".ToLower()];
					return responseResult;
				}
				int num = 0;
				byte[] data = new byte[68];
				byte[] longHeaderData = new byte[69];
				ArrayList arrayList = new ArrayList();
				if (RegOffset > 255)
				{
					for (int i = 0; i < 69; i++)
					{
						arrayList.Add(longHeaderData[i]);
					}
				}
				else
				{
					for (int j = 0; j < 68; j++)
					{
						arrayList.Add(data[j]);
					}
				}
				byte[] array = new byte[arrayList.Count];
				Array.Copy(arrayList.ToArray(), 0, array, 0, arrayList.Count);
				if (RegOffset > 255)
				{
					array[num++] = 198;
					array[num++] = (byte)RegOffset;
					array[num++] = (byte)(RegOffset >> 8);
					Array.Copy(Data, 0, array, 3, Len);
					num += Len;
					ushort modBusCrc = CRC.GetModBusCrc(array, num);
					array[num++] = (byte)modBusCrc;
					array[num++] = (byte)(modBusCrc >> 8);
					OutTime = 2000;
					responseResult = SendAndWaitRetMsg(array, num);
				}
				else
				{
					array[num++] = 134;
					array[num++] = (byte)RegOffset;
					Array.Copy(Data, 0, array, 2, Len);
					num += Len;
					ushort modBusCrc = CRC.GetModBusCrc(array, num);
					array[num++] = (byte)modBusCrc;
					array[num++] = (byte)(modBusCrc >> 8);
					OutTime = 2000;
					responseResult = SendAndWaitRetMsg(array, num);
				}
			}
			catch (Exception ex)
			{
				responseResult.Code = RetCode.fail;
				responseResult.Message = ex.Message;
			}
			return responseResult;
		}
	}

	/// <summary>
	/// Sends factory memory first and stops on a factory failure. User-write results are not
	/// checked, except the last one, which is returned. Mode 1 expects the 768-byte image of
	/// ProductParToArray (user areas at 128, 384 and 640). The other mode expects at least 256 bytes.
	/// </summary>
	public ResponseResult Write_Driver_ROM(byte[] Data)
	{
		// The blocks go through methods that each take the lock on their own, so a command from
		// another thread can run between blocks.
		if (FrmStartInterface.productModeUiInterfaceSelect == 1)
		{
			byte[] factoryBlock1 = new byte[128];
			byte[] userBlock1 = new byte[128];
			Array.Copy(Data, 0, factoryBlock1, 0, 128);
			Array.Copy(Data, 128, userBlock1, 0, 128);
			ResponseResult responseResult = Write_Driver_Factory_ROM(factoryBlock1);
			if (responseResult.Code != 0)
			{
				return responseResult;
			}
			responseResult = Write_Driver_User_ROM(userBlock1);
			byte[] factoryBlock2 = new byte[128];
			byte[] userBlock2 = new byte[128];
			Array.Copy(Data, 256, factoryBlock2, 0, 128);
			Array.Copy(Data, 384, userBlock2, 0, 128);
			responseResult = Write_Driver_Factory_ROM(factoryBlock2);
			if (responseResult.Code != 0)
			{
				return responseResult;
			}
			responseResult = Write_Driver_User_ROM(userBlock2);
			byte[] factoryBlock3 = new byte[128];
			byte[] userBlock3 = new byte[128];
			Array.Copy(Data, 512, factoryBlock3, 0, 128);
			Array.Copy(Data, 640, userBlock3, 0, 128);
			responseResult = Write_Driver_Factory_ROM(factoryBlock3);
			if (responseResult.Code != 0)
			{
				return responseResult;
			}
			responseResult = Write_Driver_User_ROM(userBlock3);
			return responseResult;
		}
		// Other modes send one factory block from Data[0..127] and one user block from
		// Data[128..255].
		byte[] factoryBlock = new byte[128];
		byte[] userBlock = new byte[128];
		Array.Copy(Data, 0, factoryBlock, 0, 128);
		Array.Copy(Data, 128, userBlock, 0, 128);
		ResponseResult result = Write_Driver_Factory_ROM(factoryBlock);
		if (result.Code != 0)
		{
			return result;
		}
		result = Write_Driver_User_ROM(userBlock);
		return result;
	}

	/// <summary>
	/// Reads Len bytes at RegOffset with a five-byte request [131, Len, offset, CRC] or, above
	/// offset 255, six bytes [195, Len, offset low, offset high, CRC]. (byte)Len keeps only the low
	/// 8 bits. Both commands have low bits 3, so FillResponseResult's case 3 unpacks the reply; its
	/// data starts after three header bytes when the reply's first byte has bit 0x40, as 195 = 0xC3
	/// does and 131 = 0x83 does not.
	/// </summary>
	public ResponseResult Read_Driver_User_ROM(int RegOffset, int Len)
	{
		lock (LockOperate)
		{
			ResponseResult responseResult = new ResponseResult();
			try
			{
				int num = 0;
				byte[] data = new byte[69];
				byte[] longHeaderData = new byte[70];
				ArrayList arrayList = new ArrayList();
				if (RegOffset > 255)
				{
					for (int i = 0; i < 70; i++)
					{
						arrayList.Add(longHeaderData[i]);
					}
				}
				else
				{
					for (int j = 0; j < 69; j++)
					{
						arrayList.Add(data[j]);
					}
				}
				byte[] array = new byte[arrayList.Count];
				Array.Copy(arrayList.ToArray(), 0, array, 0, arrayList.Count);
				if (RegOffset > 255)
				{
					array[num++] = 195;
					array[num++] = (byte)Len;
					array[num++] = (byte)RegOffset;
					array[num++] = (byte)(RegOffset >> 8);
					ushort modBusCrc = CRC.GetModBusCrc(array, num);
					array[num++] = (byte)modBusCrc;
					array[num++] = (byte)(modBusCrc >> 8);
					OutTime = 6000;
					responseResult = SendAndWaitRetMsg(array, num);
				}
				else
				{
					array[num++] = 131;
					array[num++] = (byte)Len;
					array[num++] = (byte)RegOffset;
					ushort modBusCrc = CRC.GetModBusCrc(array, num);
					array[num++] = (byte)modBusCrc;
					array[num++] = (byte)(modBusCrc >> 8);
					OutTime = 6000;
					responseResult = SendAndWaitRetMsg(array, num);
				}
			}
			catch (Exception ex)
			{
				responseResult.Code = RetCode.fail;
				responseResult.Message = ex.Message;
			}
			return responseResult;
		}
	}

	/// <summary>
	/// Factory-area read with the same frame shapes as Read_Driver_User_ROM, using commands 133 and
	/// 197; both have low bits 5, so replies go to FillResponseResult's case 5.
	/// </summary>
	public ResponseResult Read_Driver_Factory_ROM(int RegOffset, int Len)
	{
		lock (LockOperate)
		{
			ResponseResult responseResult = new ResponseResult();
			try
			{
				int num = 0;
				byte[] data = new byte[69];
				byte[] longHeaderData = new byte[70];
				ArrayList arrayList = new ArrayList();
				if (RegOffset > 255)
				{
					for (int i = 0; i < 70; i++)
					{
						arrayList.Add(longHeaderData[i]);
					}
				}
				else
				{
					for (int j = 0; j < 69; j++)
					{
						arrayList.Add(data[j]);
					}
				}
				byte[] array = new byte[arrayList.Count];
				Array.Copy(arrayList.ToArray(), 0, array, 0, arrayList.Count);
				if (RegOffset > 255)
				{
					array[num++] = 197;
					array[num++] = (byte)Len;
					array[num++] = (byte)RegOffset;
					array[num++] = (byte)(RegOffset >> 8);
					ushort modBusCrc = CRC.GetModBusCrc(array, num);
					array[num++] = (byte)modBusCrc;
					array[num++] = (byte)(modBusCrc >> 8);
					OutTime = 6000;
					responseResult = SendAndWaitRetMsg(array, num);
				}
				else
				{
					array[num++] = 133;
					array[num++] = (byte)Len;
					array[num++] = (byte)RegOffset;
					ushort modBusCrc = CRC.GetModBusCrc(array, num);
					array[num++] = (byte)modBusCrc;
					array[num++] = (byte)(modBusCrc >> 8);
					OutTime = 6000;
					responseResult = SendAndWaitRetMsg(array, num);
				}
			}
			catch (Exception ex)
			{
				responseResult.Code = RetCode.fail;
				responseResult.Message = ex.Message;
			}
			return responseResult;
		}
	}

	/// <summary>
	/// Builds a full image from 64-byte reads, returning the failed result at the first failure and
	/// discarding what was read. In mode 1 the image is 768 bytes: factory offsets 0, 64, 256, 320,
	/// 512 and 576 land at the same image index, and user offset X lands at X + 128, so user 256
	/// goes to 384.
	/// </summary>
	public ResponseResult Read_Driver_ROM()
	{
		if (FrmStartInterface.productModeUiInterfaceSelect == 1)
		{
			byte[] array = new byte[768];
			ResponseResult responseResult = Read_Driver_Factory_ROM(0, 64);
			if (responseResult.Code != 0)
			{
				return responseResult;
			}
			// Each copy takes 64 bytes from the reply, so a shorter reply makes Array.Copy throw;
			// there is no catch in this method, so the exception reaches the caller.
			Array.Copy(responseResult.Data, 0, array, 0, 64);
			responseResult = Read_Driver_Factory_ROM(64, 64);
			if (responseResult.Code != 0)
			{
				return responseResult;
			}
			Array.Copy(responseResult.Data, 0, array, 64, 64);
			responseResult = Read_Driver_User_ROM(0, 64);
			if (responseResult.Code != 0)
			{
				return responseResult;
			}
			Array.Copy(responseResult.Data, 0, array, 128, 64);
			responseResult = Read_Driver_User_ROM(64, 64);
			if (responseResult.Code != 0)
			{
				return responseResult;
			}
			Array.Copy(responseResult.Data, 0, array, 192, 64);
			responseResult = Read_Driver_Factory_ROM(256, 64);
			if (responseResult.Code != 0)
			{
				return responseResult;
			}
			Array.Copy(responseResult.Data, 0, array, 256, 64);
			responseResult = Read_Driver_Factory_ROM(320, 64);
			if (responseResult.Code != 0)
			{
				return responseResult;
			}
			Array.Copy(responseResult.Data, 0, array, 320, 64);
			responseResult = Read_Driver_User_ROM(256, 64);
			if (responseResult.Code != 0)
			{
				return responseResult;
			}
			Array.Copy(responseResult.Data, 0, array, 384, 64);
			responseResult = Read_Driver_User_ROM(320, 64);
			if (responseResult.Code != 0)
			{
				return responseResult;
			}
			Array.Copy(responseResult.Data, 0, array, 448, 64);
			responseResult = Read_Driver_Factory_ROM(512, 64);
			if (responseResult.Code != 0)
			{
				return responseResult;
			}
			Array.Copy(responseResult.Data, 0, array, 512, 64);
			responseResult = Read_Driver_Factory_ROM(576, 64);
			if (responseResult.Code != 0)
			{
				return responseResult;
			}
			Array.Copy(responseResult.Data, 0, array, 576, 64);
			responseResult = Read_Driver_User_ROM(512, 64);
			if (responseResult.Code != 0)
			{
				return responseResult;
			}
			Array.Copy(responseResult.Data, 0, array, 640, 64);
			responseResult = Read_Driver_User_ROM(576, 64);
			if (responseResult.Code != 0)
			{
				return responseResult;
			}
			Array.Copy(responseResult.Data, 0, array, 704, 64);
			// Data is replaced by the assembled image; Code and Message stay those of the last
			// read.
			responseResult.Data = array;
			return responseResult;
		}
		// Other modes read four blocks into a 256-byte image: factory offsets 0 and 64 fill
		// indices 0..127, and user offsets 0 and 64 fill 128..255.
		byte[] image = new byte[256];
		ResponseResult result = Read_Driver_Factory_ROM(0, 64);
		if (result.Code != 0)
		{
			return result;
		}
		Array.Copy(result.Data, 0, image, 0, 64);
		result = Read_Driver_Factory_ROM(64, 64);
		if (result.Code != 0)
		{
			return result;
		}
		Array.Copy(result.Data, 0, image, 64, 64);
		result = Read_Driver_User_ROM(0, 64);
		if (result.Code != 0)
		{
			return result;
		}
		Array.Copy(result.Data, 0, image, 128, 64);
		result = Read_Driver_User_ROM(64, 64);
		if (result.Code != 0)
		{
			return result;
		}
		Array.Copy(result.Data, 0, image, 192, 64);
		result.Data = image;
		return result;
	}

	/// <summary>
	/// Sends the first offset bytes of SendArray unchanged, with no CRC or flags added, and waits
	/// under whatever OutTime is currently set; the reply is parsed in download or Modbus mode
	/// according to BinFileDowning.
	/// </summary>
	public ResponseResult sPortWriteBinFile(byte[] SendArray, int offset, int length)
	{
		lock (LockOperate)
		{
			ResponseResult result = new ResponseResult();
			try
			{
				result = SendAndWaitRetMsg(SendArray, offset);
			}
			catch (Exception ex)
			{
				result.Code = RetCode.fail;
				result.Message = ex.Message;
			}
			return result;
		}
	}

	/// <summary>
	/// Writes up to 64 bytes to user memory with command 204, whose header always carries a
	/// two-byte offset, so only the low 16 bits of RegOffset are sent. The reply has low bits 4,
	/// and FillResponseResult's case 4 sets no Data. Only Len is checked here; a Data shorter than
	/// Len makes Array.Copy throw, which becomes a failed result.
	/// </summary>
	public ResponseResult Write_User_ROM(int RegOffset, byte[] Data, int Len)
	{
		lock (LockOperate)
		{
			ResponseResult responseResult = new ResponseResult();
			try
			{
				if (Len > 64)
				{
					responseResult.Code = RetCode.fail;
					responseResult.Message = (string)Global.GlobalLanguageHashtable["msgWriteFailed".ToLower()];
					return responseResult;
				}
				int num = 0;
				byte[] array = new byte[69];
				array[num++] = 204;
				array[num++] = (byte)RegOffset;
				array[num++] = (byte)(RegOffset >> 8);
				Array.Copy(Data, 0, array, 3, Len);
				num += Len;
				ushort modBusCrc = CRC.GetModBusCrc(array, num);
				array[num++] = (byte)modBusCrc;
				array[num++] = (byte)(modBusCrc >> 8);
				OutTime = 2000;
				responseResult = SendAndWaitRetMsg(array, num);
			}
			catch (Exception ex)
			{
				responseResult.Code = RetCode.fail;
				responseResult.Message = ex.Message;
			}
			return responseResult;
		}
	}

	/// <summary>
	/// Same frame as the overload above, but the payload is read from Data starting at StartIndex;
	/// the composite writes pass the same value as RegOffset and StartIndex, so device offsets
	/// equal image indices.
	/// </summary>
	public ResponseResult Write_User_ROM(int RegOffset, byte[] Data, int StartIndex, int Len)
	{
		lock (LockOperate)
		{
			ResponseResult responseResult = new ResponseResult();
			try
			{
				if (Len > 64)
				{
					responseResult.Code = RetCode.fail;
					responseResult.Message = (string)Global.GlobalLanguageHashtable["msgWriteFailed".ToLower()];
					return responseResult;
				}
				int num = 0;
				byte[] array = new byte[69];
				array[num++] = 204;
				array[num++] = (byte)RegOffset;
				array[num++] = (byte)(RegOffset >> 8);
				Array.Copy(Data, StartIndex, array, 3, Len);
				num += Len;
				ushort modBusCrc = CRC.GetModBusCrc(array, num);
				array[num++] = (byte)modBusCrc;
				array[num++] = (byte)(modBusCrc >> 8);
				OutTime = 2000;
				responseResult = SendAndWaitRetMsg(array, num);
			}
			catch (Exception ex)
			{
				responseResult.Code = RetCode.fail;
				responseResult.Message = ex.Message;
			}
			return responseResult;
		}
	}

	/// <summary>
	/// Writes the user image channel by channel, stopping at the first failed block. Channel i
	/// writes 64 bytes at i*64 and at 512 + i*64, then consecutive 64-byte blocks from 1024 +
	/// i*1024: twelve blocks in mode 1, four otherwise. For channel 2 in mode 1 that is 128, 640
	/// and 3072 through 3776. With DriverParTotal 0 nothing is sent and the new, unfilled result is
	/// returned.
	/// </summary>
	public ResponseResult Write_User_ROM(byte[] Data, byte DriverParTotal)
	{
		ResponseResult responseResult = new ResponseResult();
		if (FrmStartInterface.productModeUiInterfaceSelect == 1)
		{
			// Data must reach the last block: with 8 channels in mode 1 that is 8192 + 768 = 8960
			// bytes, within the 9216 bytes Write_ROM passes.
			for (int i = 0; i < DriverParTotal; i++)
			{
				responseResult = Write_User_ROM(i * 64, Data, i * 64, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
				responseResult = Write_User_ROM(512 + i * 64, Data, 512 + i * 64, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
				responseResult = Write_User_ROM(1024 + i * 1024, Data, 1024 + i * 1024, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
				responseResult = Write_User_ROM(1024 + i * 1024 + 64, Data, 1024 + i * 1024 + 64, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
				responseResult = Write_User_ROM(1024 + i * 1024 + 128, Data, 1024 + i * 1024 + 128, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
				responseResult = Write_User_ROM(1024 + i * 1024 + 192, Data, 1024 + i * 1024 + 192, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
				responseResult = Write_User_ROM(1024 + i * 1024 + 256, Data, 1024 + i * 1024 + 256, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
				responseResult = Write_User_ROM(1024 + i * 1024 + 320, Data, 1024 + i * 1024 + 320, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
				responseResult = Write_User_ROM(1024 + i * 1024 + 384, Data, 1024 + i * 1024 + 384, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
				responseResult = Write_User_ROM(1024 + i * 1024 + 448, Data, 1024 + i * 1024 + 448, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
				responseResult = Write_User_ROM(1024 + i * 1024 + 512, Data, 1024 + i * 1024 + 512, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
				responseResult = Write_User_ROM(1024 + i * 1024 + 576, Data, 1024 + i * 1024 + 576, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
				responseResult = Write_User_ROM(1024 + i * 1024 + 640, Data, 1024 + i * 1024 + 640, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
				responseResult = Write_User_ROM(1024 + i * 1024 + 704, Data, 1024 + i * 1024 + 704, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
			}
		}
		else
		{
			for (int j = 0; j < DriverParTotal; j++)
			{
				responseResult = Write_User_ROM(j * 64, Data, j * 64, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
				responseResult = Write_User_ROM(512 + j * 64, Data, 512 + j * 64, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
				responseResult = Write_User_ROM(1024 + j * 1024, Data, 1024 + j * 1024, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
				responseResult = Write_User_ROM(1024 + j * 1024 + 64, Data, 1024 + j * 1024 + 64, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
				responseResult = Write_User_ROM(1024 + j * 1024 + 128, Data, 1024 + j * 1024 + 128, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
				responseResult = Write_User_ROM(1024 + j * 1024 + 192, Data, 1024 + j * 1024 + 192, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
			}
		}
		return responseResult;
	}

	/// <summary>
	/// Factory-memory counterpart of Write_User_ROM using command 206, also always with a two-byte
	/// offset; its reply has low bits 6, which FillResponseResult treats as a write without data.
	/// </summary>
	public ResponseResult Write_Factory_ROM(int RegOffset, byte[] Data, int Len)
	{
		lock (LockOperate)
		{
			ResponseResult responseResult = new ResponseResult();
			try
			{
				if (Len > 64)
				{
					responseResult.Code = RetCode.fail;
					responseResult.Message = (string)Global.GlobalLanguageHashtable["msgWriteFailed".ToLower()];
					return responseResult;
				}
				int num = 0;
				byte[] array = new byte[69];
				array[num++] = 206;
				array[num++] = (byte)RegOffset;
				array[num++] = (byte)(RegOffset >> 8);
				Array.Copy(Data, 0, array, 3, Len);
				num += Len;
				ushort modBusCrc = CRC.GetModBusCrc(array, num);
				array[num++] = (byte)modBusCrc;
				array[num++] = (byte)(modBusCrc >> 8);
				OutTime = 2000;
				responseResult = SendAndWaitRetMsg(array, num);
			}
			catch (Exception ex)
			{
				responseResult.Code = RetCode.fail;
				responseResult.Message = ex.Message;
			}
			return responseResult;
		}
	}

	/// <summary>
	/// Writes the four factory ranges that Read_ROM reads back: 8 bytes at 0, 6 at 64, 6 at 128 and
	/// 32 at 192, each taken from the same index of Data; other factory bytes are not sent. It
	/// stops at the first failure and otherwise returns the last write's result.
	/// </summary>
	public ResponseResult Write_Factory_ROM(byte[] Data)
	{
		ResponseResult responseResult = Write_Factory_ROM(0, Data, 0, 8);
		if (responseResult.Code != 0)
		{
			return responseResult;
		}
		responseResult = Write_Factory_ROM(64, Data, 64, 6);
		if (responseResult.Code != 0)
		{
			return responseResult;
		}
		responseResult = Write_Factory_ROM(128, Data, 128, 6);
		if (responseResult.Code != 0)
		{
			return responseResult;
		}
		responseResult = Write_Factory_ROM(192, Data, 192, 32);
		_ = responseResult.Code;
		return responseResult;
	}

	/// <summary>
	/// Same frame as the three-argument overload, with the payload read from Data at StartIndex.
	/// </summary>
	public ResponseResult Write_Factory_ROM(int RegOffset, byte[] Data, int StartIndex, int Len)
	{
		lock (LockOperate)
		{
			ResponseResult responseResult = new ResponseResult();
			try
			{
				if (Len > 64)
				{
					responseResult.Code = RetCode.fail;
					responseResult.Message = (string)Global.GlobalLanguageHashtable["msgWriteFailed".ToLower()];
					return responseResult;
				}
				int num = 0;
				byte[] array = new byte[69];
				array[num++] = 206;
				array[num++] = (byte)RegOffset;
				array[num++] = (byte)(RegOffset >> 8);
				Array.Copy(Data, StartIndex, array, 3, Len);
				num += Len;
				ushort modBusCrc = CRC.GetModBusCrc(array, num);
				array[num++] = (byte)modBusCrc;
				array[num++] = (byte)(modBusCrc >> 8);
				OutTime = 2000;
				responseResult = SendAndWaitRetMsg(array, num);
			}
			catch (Exception ex)
			{
				responseResult.Code = RetCode.fail;
				responseResult.Message = ex.Message;
			}
			return responseResult;
		}
	}

	/// <summary>
	/// Writes Data[0] and Data[1] to factory offsets 7 and 8, the two bytes Read_Ver4Mcu reads;
	/// offset 7 is also covered by the 8-byte write at 0 in Write_Factory_ROM(byte[]).
	/// </summary>
	public ResponseResult Write_McuType(byte[] Data)
	{
		return Write_Factory_ROM(7, Data, 0, 2);
	}

	/// <summary>
	/// Data must hold at least 10240 bytes: the first 1024 are factory memory and the next 9216
	/// user memory, whose indices are used directly as user offsets. Factory memory is written
	/// first, and a failure there stops the call before any user write.
	/// </summary>
	public ResponseResult Write_ROM(byte[] Data)
	{
		byte[] factoryData = new byte[1024];
		byte[] userData = new byte[9216];
		Array.Copy(Data, 0, factoryData, 0, 1024);
		Array.Copy(Data, 1024, userData, 0, 9216);
		ResponseResult responseResult = Write_Factory_ROM(factoryData);
		if (responseResult.Code != 0)
		{
			return responseResult;
		}
		// Counts the set bits of factory byte 129 from bit 0 up to the first clear one: 0x07 gives
		// 3, 0x05 gives 1 because bit 1 is clear, and 0xFF gives the maximum of 8.
		byte channelCount = 0;
		for (int i = 0; i < 8; i++)
		{
			if (((Data[129] >> i) & 1) == 0)
			{
				break;
			}
			channelCount++;
		}
		return Write_User_ROM(userData, channelCount);
	}

	/// <summary>
	/// Builds the same frames as Read_Driver_Factory_ROM, commands 133 and 197; the buffers are one
	/// byte larger, but only the first num bytes are sent, so the bytes on the wire are identical.
	/// </summary>
	public ResponseResult Read_DriverFac_ROM(int RegOffset, int Len)
	{
		lock (LockOperate)
		{
			ResponseResult responseResult = new ResponseResult();
			try
			{
				int num = 0;
				byte[] data = new byte[70];
				byte[] longHeaderData = new byte[71];
				ArrayList arrayList = new ArrayList();
				if (RegOffset > 255)
				{
					for (int i = 0; i < 71; i++)
					{
						arrayList.Add(longHeaderData[i]);
					}
				}
				else
				{
					for (int j = 0; j < 70; j++)
					{
						arrayList.Add(data[j]);
					}
				}
				byte[] array = new byte[arrayList.Count];
				Array.Copy(arrayList.ToArray(), 0, array, 0, arrayList.Count);
				if (RegOffset > 255)
				{
					array[num++] = 197;
					array[num++] = (byte)Len;
					array[num++] = (byte)RegOffset;
					array[num++] = (byte)(RegOffset >> 8);
					ushort modBusCrc = CRC.GetModBusCrc(array, num);
					array[num++] = (byte)modBusCrc;
					array[num++] = (byte)(modBusCrc >> 8);
					OutTime = 6000;
					responseResult = SendAndWaitRetMsg(array, num);
				}
				else
				{
					array[num++] = 133;
					array[num++] = (byte)Len;
					array[num++] = (byte)RegOffset;
					ushort modBusCrc = CRC.GetModBusCrc(array, num);
					array[num++] = (byte)modBusCrc;
					array[num++] = (byte)(modBusCrc >> 8);
					OutTime = 6000;
					responseResult = SendAndWaitRetMsg(array, num);
				}
			}
			catch (Exception ex)
			{
				responseResult.Code = RetCode.fail;
				responseResult.Message = ex.Message;
			}
			return responseResult;
		}
	}

	/// <summary>
	/// Only the short form with command 131 is built, so RegOffset keeps just its low byte: 300 is
	/// sent as 44.
	/// </summary>
	public ResponseResult Read_DriverUser_ROM(int RegOffset, int Len)
	{
		lock (LockOperate)
		{
			ResponseResult responseResult = new ResponseResult();
			try
			{
				int num = 0;
				byte[] array = new byte[70];
				array[num++] = 131;
				array[num++] = (byte)Len;
				array[num++] = (byte)RegOffset;
				ushort modBusCrc = CRC.GetModBusCrc(array, num);
				array[num++] = (byte)modBusCrc;
				array[num++] = (byte)(modBusCrc >> 8);
				OutTime = 6000;
				responseResult = SendAndWaitRetMsg(array, num);
			}
			catch (Exception ex)
			{
				responseResult.Code = RetCode.fail;
				responseResult.Message = ex.Message;
			}
			return responseResult;
		}
	}

	/// <summary>
	/// Reads Len bytes of factory memory with command 205, always sending a two-byte offset low
	/// byte first; replies have low bits 5 and go to FillResponseResult's case 5, and 205 = 0xCD
	/// has bit 0x40, which selects the three-byte reply header when echoed.
	/// </summary>
	public ResponseResult Read_Factory_ROM(int RegOffset, int Len)
	{
		lock (LockOperate)
		{
			ResponseResult responseResult = new ResponseResult();
			try
			{
				int num = 0;
				byte[] array = new byte[70];
				array[num++] = 205;
				array[num++] = (byte)Len;
				array[num++] = (byte)RegOffset;
				array[num++] = (byte)(RegOffset >> 8);
				ushort modBusCrc = CRC.GetModBusCrc(array, num);
				array[num++] = (byte)modBusCrc;
				array[num++] = (byte)(modBusCrc >> 8);
				OutTime = 6000;
				responseResult = SendAndWaitRetMsg(array, num);
			}
			catch (Exception ex)
			{
				responseResult.Code = RetCode.fail;
				responseResult.Message = ex.Message;
			}
			return responseResult;
		}
	}

	/// <summary>
	/// User-memory read with command 203 and a two-byte offset; low bits 3 route the reply to
	/// FillResponseResult's case 3.
	/// </summary>
	public ResponseResult Read_User_ROM(int RegOffset, int Len)
	{
		lock (LockOperate)
		{
			ResponseResult responseResult = new ResponseResult();
			try
			{
				int num = 0;
				byte[] array = new byte[70];
				array[num++] = 203;
				array[num++] = (byte)Len;
				array[num++] = (byte)RegOffset;
				array[num++] = (byte)(RegOffset >> 8);
				ushort modBusCrc = CRC.GetModBusCrc(array, num);
				array[num++] = (byte)modBusCrc;
				array[num++] = (byte)(modBusCrc >> 8);
				OutTime = 6000;
				responseResult = SendAndWaitRetMsg(array, num);
			}
			catch (Exception ex)
			{
				responseResult.Code = RetCode.fail;
				responseResult.Message = ex.Message;
			}
			return responseResult;
		}
	}

	/// <summary>
	/// Reads the two factory bytes at offset 7 that Write_McuType writes.
	/// </summary>
	public ResponseResult Read_Ver4Mcu()
	{
		return Read_Factory_ROM(7, 2);
	}

	/// <summary>
	/// Reads back what Write_ROM writes and returns it as one 10240-byte image: the four factory
	/// ranges first, then each channel's user blocks in the same layout as Write_User_ROM(byte[],
	/// byte). Any failed read is returned as is.
	/// </summary>
	public ResponseResult Read_ROM()
	{
		byte[] factoryData = new byte[1024];
		byte[] userData = new byte[9216];
		ResponseResult responseResult = Read_Factory_ROM(0, 8);
		if (responseResult.Code != 0)
		{
			return responseResult;
		}
		// Each copy takes exactly the requested count, so a reply shorter than that makes
		// Array.Copy throw out of this method, which has no catch.
		Array.Copy(responseResult.Data, 0, factoryData, 0, 8);
		responseResult = Read_Factory_ROM(64, 6);
		if (responseResult.Code != 0)
		{
			return responseResult;
		}
		Array.Copy(responseResult.Data, 0, factoryData, 64, 6);
		responseResult = Read_Factory_ROM(128, 6);
		if (responseResult.Code != 0)
		{
			return responseResult;
		}
		Array.Copy(responseResult.Data, 0, factoryData, 128, 6);
		responseResult = Read_Factory_ROM(192, 32);
		if (responseResult.Code != 0)
		{
			return responseResult;
		}
		Array.Copy(responseResult.Data, 0, factoryData, 192, 32);
		// factoryData[129] was filled by the 6-byte read at 128, which covers indices 128 through
		// 133; its run of set low bits gives the channel count, as in Write_ROM.
		byte channelCount = 0;
		for (int i = 0; i < 8; i++)
		{
			if (((factoryData[129] >> i) & 1) == 0)
			{
				break;
			}
			channelCount++;
		}
		if (FrmStartInterface.productModeUiInterfaceSelect == 1)
		{
			for (byte channel = 0; channel < channelCount; channel++)
			{
				responseResult = Read_User_ROM(channel * 64, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
				Array.Copy(responseResult.Data, 0, userData, channel * 64, 64);
				responseResult = Read_User_ROM(512 + channel * 64, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
				Array.Copy(responseResult.Data, 0, userData, 512 + channel * 64, 64);
				responseResult = Read_User_ROM(1024 + channel * 1024, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
				Array.Copy(responseResult.Data, 0, userData, 1024 + channel * 1024, 64);
				responseResult = Read_User_ROM(1024 + channel * 1024 + 64, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
				Array.Copy(responseResult.Data, 0, userData, 1024 + channel * 1024 + 64, 64);
				responseResult = Read_User_ROM(1024 + channel * 1024 + 128, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
				Array.Copy(responseResult.Data, 0, userData, 1024 + channel * 1024 + 128, 64);
				responseResult = Read_User_ROM(1024 + channel * 1024 + 192, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
				Array.Copy(responseResult.Data, 0, userData, 1024 + channel * 1024 + 192, 64);
				responseResult = Read_User_ROM(1024 + channel * 1024 + 256, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
				Array.Copy(responseResult.Data, 0, userData, 1024 + channel * 1024 + 256, 64);
				responseResult = Read_User_ROM(1024 + channel * 1024 + 320, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
				Array.Copy(responseResult.Data, 0, userData, 1024 + channel * 1024 + 320, 64);
				responseResult = Read_User_ROM(1024 + channel * 1024 + 384, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
				Array.Copy(responseResult.Data, 0, userData, 1024 + channel * 1024 + 384, 64);
				responseResult = Read_User_ROM(1024 + channel * 1024 + 448, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
				Array.Copy(responseResult.Data, 0, userData, 1024 + channel * 1024 + 448, 64);
				responseResult = Read_User_ROM(1024 + channel * 1024 + 512, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
				Array.Copy(responseResult.Data, 0, userData, 1024 + channel * 1024 + 512, 64);
				responseResult = Read_User_ROM(1024 + channel * 1024 + 576, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
				Array.Copy(responseResult.Data, 0, userData, 1024 + channel * 1024 + 576, 64);
				responseResult = Read_User_ROM(1024 + channel * 1024 + 640, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
				Array.Copy(responseResult.Data, 0, userData, 1024 + channel * 1024 + 640, 64);
				responseResult = Read_User_ROM(1024 + channel * 1024 + 704, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
				Array.Copy(responseResult.Data, 0, userData, 1024 + channel * 1024 + 704, 64);
			}
		}
		else
		{
			for (byte channel = 0; channel < channelCount; channel++)
			{
				responseResult = Read_User_ROM(channel * 64, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
				Array.Copy(responseResult.Data, 0, userData, channel * 64, 64);
				responseResult = Read_User_ROM(512 + channel * 64, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
				Array.Copy(responseResult.Data, 0, userData, 512 + channel * 64, 64);
				responseResult = Read_User_ROM(1024 + channel * 1024, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
				Array.Copy(responseResult.Data, 0, userData, 1024 + channel * 1024, 64);
				responseResult = Read_User_ROM(1024 + channel * 1024 + 64, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
				Array.Copy(responseResult.Data, 0, userData, 1024 + channel * 1024 + 64, 64);
				responseResult = Read_User_ROM(1024 + channel * 1024 + 128, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
				Array.Copy(responseResult.Data, 0, userData, 1024 + channel * 1024 + 128, 64);
				responseResult = Read_User_ROM(1024 + channel * 1024 + 192, 64);
				if (responseResult.Code != 0)
				{
					return responseResult;
				}
				Array.Copy(responseResult.Data, 0, userData, 1024 + channel * 1024 + 192, 64);
			}
		}
		// Bytes that were not read, such as factory bytes outside the four ranges or channels
		// beyond the count, stay zero in the image; Code and Message come from the last read.
		responseResult.Data = new byte[10240];
		Array.Copy(factoryData, 0, responseResult.Data, 0, 1024);
		Array.Copy(userData, 0, responseResult.Data, 1024, 9216);
		return responseResult;
	}

	/// <summary>
	/// Reads 8 bytes at offset 47 of each of the user blocks at 1024 to 8192 and keeps the first
	/// byte of each. The first failed read is returned as is. The eight flag bytes overwrite the
	/// start of the last read's data.
	/// </summary>
	public ResponseResult readThreeChannelDataFlag()
	{
		ResponseResult responseResult = new ResponseResult();
		byte[] array = new byte[8];
		for (int i = 1; i < 9; i++)
		{
			responseResult = Read_User_ROM(i * 1024 + 47, 8);
			if (responseResult.Code != 0)
			{
				return responseResult;
			}
			// Only byte 0 of each 8-byte reply is kept, so the flags come from offsets 1071, 2095
			// and so on up to 8239.
			array[i - 1] = responseResult.Data[0];
		}
		Array.Copy(array, 0, responseResult.Data, 0, 8);
		return responseResult;
	}

	/// <summary>
	/// Reads Len bytes of RAM at a one-byte offset. In mode 1 the frame depends on the FrmMain
	/// selection: command 129 for mainWaySelected, or 193 followed by a selector byte 1 or 2 for
	/// sfWaySelected or scWaySelected. If none is set, nothing is sent and the new, unfilled result
	/// is returned.
	/// </summary>
	public ResponseResult Read_RAM(int RegOffset, int Len)
	{
		lock (LockOperate)
		{
			ResponseResult responseResult = new ResponseResult();
			try
			{
				int num = 0;
				// The buffers are sized from Len, but a request is at most 6 bytes and only the
				// first num bytes are sent.
				byte[] data = new byte[Len + 4 + 2];
				byte[] longHeaderData = new byte[Len + 4 + 3];
				ArrayList arrayList = new ArrayList();
				if (FrmStartInterface.productModeUiInterfaceSelect == 1u)
				{
					for (int i = 0; i < Len + 4 + 3; i++)
					{
						arrayList.Add(longHeaderData[i]);
					}
				}
				else
				{
					for (int j = 0; j < Len + 4 + 2; j++)
					{
						arrayList.Add(data[j]);
					}
				}
				byte[] array = new byte[arrayList.Count];
				Array.Copy(arrayList.ToArray(), 0, array, 0, arrayList.Count);
				if (FrmStartInterface.productModeUiInterfaceSelect == 1u)
				{
					if (FrmMain.mainWaySelected)
					{
						array[num++] = 129;
						array[num++] = (byte)Len;
						array[num++] = (byte)RegOffset;
						ushort modBusCrc = CRC.GetModBusCrc(array, num);
						array[num++] = (byte)modBusCrc;
						array[num++] = (byte)(modBusCrc >> 8);
						OutTime = 6000;
						responseResult = SendAndWaitRetMsg(array, num);
					}
					else if (FrmMain.sfWaySelected)
					{
						// Both 129 and 193 have low bits 1, so replies go to FillResponseResult's
						// case 1; 193 = 0xC1 has bit 0x40, so an echoed reply has its data after
						// three header bytes.
						array[num++] = 193;
						array[num++] = (byte)Len;
						array[num++] = (byte)RegOffset;
						array[num++] = 1;
						ushort modBusCrc = CRC.GetModBusCrc(array, num);
						array[num++] = (byte)modBusCrc;
						array[num++] = (byte)(modBusCrc >> 8);
						OutTime = 6000;
						responseResult = SendAndWaitRetMsg(array, num);
					}
					else if (FrmMain.scWaySelected)
					{
						array[num++] = 193;
						array[num++] = (byte)Len;
						array[num++] = (byte)RegOffset;
						array[num++] = 2;
						ushort modBusCrc = CRC.GetModBusCrc(array, num);
						array[num++] = (byte)modBusCrc;
						array[num++] = (byte)(modBusCrc >> 8);
						OutTime = 6000;
						responseResult = SendAndWaitRetMsg(array, num);
					}
				}
				else
				{
					array[num++] = 129;
					array[num++] = (byte)Len;
					array[num++] = (byte)RegOffset;
					ushort modBusCrc = CRC.GetModBusCrc(array, num);
					array[num++] = (byte)modBusCrc;
					array[num++] = (byte)(modBusCrc >> 8);
					OutTime = 6000;
					responseResult = SendAndWaitRetMsg(array, num);
				}
			}
			catch (Exception ex)
			{
				responseResult.Code = RetCode.fail;
				responseResult.Message = ex.Message;
			}
			return responseResult;
		}
	}

	/// <summary>
	/// Writes exactly two bytes to RAM: [130, offset, b0, b1, CRC] up to offset 255, or [194,
	/// offset low, offset high, b0, b1, CRC] above. Extra bytes in datain are ignored, and fewer
	/// than two make the indexing throw, which becomes a failed result. Both commands have low bits
	/// 2, whose reply case keeps the returned data.
	/// </summary>
	public ResponseResult Write_RAM_2byte(int RegOffset, byte[] datain)
	{
		lock (LockOperate)
		{
			ResponseResult responseResult = new ResponseResult();
			try
			{
				int num = 0;
				byte[] data = new byte[datain.Length + 4];
				byte[] longHeaderData = new byte[datain.Length + 5];
				ArrayList arrayList = new ArrayList();
				if (RegOffset > 255)
				{
					for (int i = 0; i < datain.Length + 5; i++)
					{
						arrayList.Add(longHeaderData[i]);
					}
				}
				else
				{
					for (int j = 0; j < datain.Length + 4; j++)
					{
						arrayList.Add(data[j]);
					}
				}
				byte[] array = new byte[arrayList.Count];
				Array.Copy(arrayList.ToArray(), 0, array, 0, arrayList.Count);
				if (RegOffset > 255)
				{
					array[num++] = 194;
					array[num++] = (byte)RegOffset;
					array[num++] = (byte)(RegOffset >> 8);
					array[num++] = datain[0];
					array[num++] = datain[1];
					ushort modBusCrc = CRC.GetModBusCrc(array, num);
					array[num++] = (byte)modBusCrc;
					array[num++] = (byte)(modBusCrc >> 8);
					OutTime = 6000;
					responseResult = SendAndWaitRetMsg(array, num);
				}
				else
				{
					array[num++] = 130;
					array[num++] = (byte)RegOffset;
					array[num++] = datain[0];
					array[num++] = datain[1];
					ushort modBusCrc = CRC.GetModBusCrc(array, num);
					array[num++] = (byte)modBusCrc;
					array[num++] = (byte)(modBusCrc >> 8);
					OutTime = 6000;
					responseResult = SendAndWaitRetMsg(array, num);
				}
			}
			catch (Exception ex)
			{
				responseResult.Code = RetCode.fail;
				responseResult.Message = ex.Message;
			}
			return responseResult;
		}
	}

	/// <summary>
	/// Sends one download command as [ID, step, serial high, serial low, payload, CRC16 high, CRC16
	/// low], escaped and wrapped in 0x7E flags, and waits up to WaitForTimeout ms for the reply.
	/// </summary>
	public ResponseResult sendBinFileToDrive(byte step, byte[] Data, byte schedule, byte ID, int WaitForTimeout)
	{
		lock (LockOperate)
		{
			ResponseResult responseResult = new ResponseResult();
			try
			{
				OutTime = WaitForTimeout;
				// The flag changes before sending, so the frame with schedule 100 or more has its
				// reply parsed by the Modbus-CRC branch, and earlier frames by the flag-framed
				// branch.
				if (schedule >= 100)
				{
					BinFileDowning = false;
				}
				else
				{
					BinFileDowning = true;
				}
				int num = 0;
				// A single 0xFF byte means no payload and gives a 6-byte body; any other Data
				// counts Data.Length bytes, and the branches below copy payloads of one to five
				// bytes.
				num = ((Data.Length != 1 || Data[0] != byte.MaxValue) ? Data.Length : 0);
				byte[] array = new byte[6 + num];
				array[0] = ID;
				array[1] = step;
				// common.SerNum is shared and advanced before each frame, then stored high byte
				// first, so consecutive frames carry consecutive numbers.
				common.SerNum++;
				array[2] = (byte)(common.SerNum >> 8);
				array[3] = (byte)common.SerNum;
				if (Data.Length == 5)
				{
					array[4] = Data[0];
					array[5] = Data[1];
					array[6] = Data[2];
					array[7] = Data[3];
					array[8] = Data[4];
				}
				else if (Data.Length == 4)
				{
					array[4] = Data[0];
					array[5] = Data[1];
					array[6] = Data[2];
					array[7] = Data[3];
				}
				else if (Data.Length == 3)
				{
					array[4] = Data[0];
					array[5] = Data[1];
					array[6] = Data[2];
				}
				else if (Data.Length == 2)
				{
					array[4] = Data[0];
					array[5] = Data[1];
				}
				else if (Data.Length == 1 && Data[0] != byte.MaxValue)
				{
					array[4] = Data[0];
				}
				// CRC.GetCRC16 covers header and payload and is stored high byte first, the
				// reverse of the Modbus CRC order used by the other commands.
				ushort cRC = CRC.GetCRC16(array, 4 + num);
				array[4 + num] = (byte)(cRC >> 8);
				array[5 + num] = (byte)cRC;
				// Escaping runs after the CRC is appended, so CRC bytes equal to 0x7D or 0x7E are
				// escaped too, and the only bare 0x7E bytes on the wire are the two flags.
				ArrayList arrayList = Escape0x7e(array);
				byte[] frame = new byte[arrayList.Count + 2];
				frame[0] = 126;
				Array.Copy(arrayList.ToArray(), 0, frame, 1, arrayList.Count);
				frame[arrayList.Count + 1] = 126;
				responseResult = SendAndWaitRetMsg(frame, frame.Length);
				return responseResult;
			}
			catch (Exception ex)
			{
				responseResult.Code = RetCode.fail;
				responseResult.Message = ex.Message;
			}
			return responseResult;
		}
	}

	/// <summary>
	/// Same framing as sendBinFileToDrive, but all of Data becomes the payload and BinFileDowning
	/// is left untouched, so reply parsing follows the flag set by an earlier sendBinFileToDrive
	/// call.
	/// </summary>
	public ResponseResult sendBinFileByPage(byte step, byte[] Data, byte schedule, byte ID, int Wait4TimeOut)
	{
		lock (LockOperate)
		{
			ResponseResult responseResult = new ResponseResult();
			try
			{
				OutTime = Wait4TimeOut;
				byte[] array = new byte[6 + Data.Length];
				array[0] = ID;
				array[1] = step;
				common.SerNum++;
				array[2] = (byte)(common.SerNum >> 8);
				array[3] = (byte)common.SerNum;
				Array.Copy(Data, 0, array, 4, Data.Length);
				ushort cRC = CRC.GetCRC16(array, 4 + Data.Length);
				array[Data.Length + 4] = (byte)(cRC >> 8);
				array[Data.Length + 5] = (byte)cRC;
				ArrayList arrayList = Escape0x7e(array);
				byte[] frame = new byte[arrayList.Count + 2];
				frame[0] = 126;
				Array.Copy(arrayList.ToArray(), 0, frame, 1, arrayList.Count);
				frame[arrayList.Count + 1] = 126;
				responseResult = SendAndWaitRetMsg(frame, frame.Length);
				return responseResult;
			}
			catch (Exception ex)
			{
				responseResult.Code = RetCode.fail;
				responseResult.Message = ex.Message;
			}
			return responseResult;
		}
	}

	/// <summary>
	/// Writes Len bytes, then polls every 5 ms, appending incoming bytes to RxBuff and trying to
	/// parse everything received after each read. It takes no lock itself; every caller holds
	/// LockOperate. Success comes only from a parsed reply; otherwise the wait ends with Code fail
	/// and a fixed message.
	/// </summary>
	private ResponseResult SendAndWaitRetMsg(byte[] Data, int Len)
	{
		int num = 0;
		int startMillisecond = 0;
		int elapsed = 0;
		int passes = 0;
		ResponseResult responseResult = new ResponseResult();
		if (SerialPort == null || !SerialPort.IsOpen)
		{
			responseResult.Code = RetCode.fail;
			responseResult.Message = (string)Global.GlobalLanguageHashtable["msgDisconnected".ToLower()];
			return responseResult;
		}
		// num starts at 0 on each call, so incoming bytes overwrite the previous reply from the
		// start of RxBuff.
		SerialPort.Write(Data, 0, Len);
		string text = "";
		for (int i = 0; i < Len; i++)
		{
			text = text + Data[i].ToString("X2") + " ";
		}
		// Each request is logged in space-separated hex with prefix -->>, and replies that pass
		// the CRC check are logged with <<--.
		Log4net.RecordInfo("-->>" + text);
		// Only the millisecond component of the clock is kept, so elapsed is computed within one
		// second.
		startMillisecond = DateTime.Now.Millisecond;
		while (true)
		{
			int bytesToRead = SerialPort.BytesToRead;
			if (bytesToRead > 0)
			{
				SerialPort.Read(RxBuff, num, bytesToRead);
				num += bytesToRead;
				// During a download, replies are flag-framed (0x7E ... 0x7E) rather than checked
				// with Modbus CRC. The opening flag is looked for only in the first five bytes. If
				// none is found, flagIndex stays 0.
				if (BinFileDowning)
				{
					int flagIndex = 0;
					for (int j = 0; j < 5; j++)
					{
						if (RxBuff[j] == 126)
						{
							flagIndex = j;
							break;
						}
					}
					if (RxBuff[flagIndex] == 126 || (RxBuff[flagIndex] == 0 && RxBuff[flagIndex + 1] == dargetID))
					{
						// Scans the bytes received so far for the closing 0x7E, then removes
						// escaping from the bytes between the flags. The step code in byte 1 picks
						// the message. An unknown code does not return, so the loop keeps polling
						// until the timeout.
						for (int k = flagIndex + 1; k < num; k++)
						{
							if (RxBuff[k] != 126)
							{
								continue;
							}
							// k - 1 bytes are copied from flagIndex + 1, which is exactly the
							// bytes between the flags when flagIndex is 0: flags at 0 and 9 give 8
							// bytes from index 1.
							responseResult.Data = new byte[k - 1];
							Array.Copy(RxBuff, flagIndex + 1, responseResult.Data, 0, k - 1);
							ArrayList arrayList = Reduction0X7E(responseResult.Data);
							responseResult.Data = new byte[arrayList.Count];
							Array.Copy(arrayList.ToArray(), 0, responseResult.Data, 0, arrayList.Count);
							switch (responseResult.Data[1])
							{
							case 149:
								responseResult.Code = RetCode.success;
								// For step 149, byte 4 of the unescaped data picks one of two
								// messages; any other value leaves Message unset while Code is
								// still success.
								if (responseResult.Data[4] == 0)
								{
									responseResult.Message = "连接成功,运行在引导区";
								}
								else if (responseResult.Data[4] == 1)
								{
									responseResult.Message = "连接成功，运行在应用区";
								}
								return responseResult;
							case 150:
								responseResult.Code = RetCode.success;
								responseResult.Message = "已进入引导区";
								return responseResult;
							case 152:
								responseResult.Code = RetCode.success;
								responseResult.Message = "已进应用区";
								return responseResult;
							case 153:
								responseResult.Code = RetCode.success;
								responseResult.Message = "检验，返回校验和";
								return responseResult;
							case 155:
								responseResult.Code = RetCode.success;
								responseResult.Message = "已收到一帧数据";
								return responseResult;
							case 157:
								responseResult.Code = RetCode.success;
								responseResult.Message = "通讯正常，返回BOOT版本号和帧数据大小值";
								return responseResult;
							case 156:
								responseResult.Code = RetCode.success;
								responseResult.Message = "擦除完成";
								return responseResult;
							case 158:
								responseResult.Code = RetCode.success;
								responseResult.Message = "通讯正常，设置TE成功";
								return responseResult;
							case 159:
								responseResult.Code = RetCode.success;
								responseResult.Message = "通讯正常，返回的数据里有产品类型";
								return responseResult;
							}
						}
					}
				}
				else if (num > 2)
				{
					// A reply is complete when the CRC of all but the last two bytes matches them,
					// low byte first; until then the loop keeps reading. With 7 bytes received,
					// the CRC of bytes 0..4 must equal byte 5 (low) and byte 6 (high).
					ushort modBusCrc = CRC.GetModBusCrc(RxBuff, num - 2);
					if ((byte)(modBusCrc >> 8) == RxBuff[num - 1] && (byte)modBusCrc == RxBuff[num - 2])
					{
						text = "";
						for (int l = 0; l < num; l++)
						{
							text = text + RxBuff[l].ToString("X2") + " ";
						}
						Log4net.RecordInfo("<<--" + text);
						if (FrmStartInterface.productModeUiInterfaceSelect == 1)
						{
							// A valid frame whose low three bits differ from the request's is
							// dropped by setting num to 0, so the next bytes start a new frame; a
							// matching frame that FillResponseResult rejects stays in the buffer
							// and the loop keeps reading after it.
							if ((RxBuff[0] & 7) == (Data[0] & 7))
							{
								if (FillResponseResult(responseResult, Data, num))
								{
									return responseResult;
								}
							}
							else
							{
								num = 0;
							}
						}
						else
						{
							if ((RxBuff[0] & 7) == (Data[0] & 7))
							{
								if (FillResponseResult(responseResult, Data, num))
								{
									return responseResult;
								}
							}
							else
							{
								num = 0;
							}
						}
					}
				}
			}
			// elapsed is the millisecond difference, plus 1000 when the second has rolled over:
			// start 950 and now 30 give 80. It stays below 1000, so for OutTime of 1000 or more
			// only the pass limit ends the wait, on the 602nd pass with a 5 ms sleep each. When
			// both readings are equal, elapsed keeps its previous value.
			int millisecond = DateTime.Now.Millisecond;
			if (millisecond > startMillisecond)
			{
				elapsed = millisecond - startMillisecond;
			}
			else if (millisecond < startMillisecond)
			{
				elapsed = 1000 + millisecond - startMillisecond;
			}
			if (elapsed > OutTime || passes++ > 600)
			{
				responseResult.Code = RetCode.fail;
				responseResult.Message = "通信超时";
				break;
			}
			Thread.Sleep(5);
		}
		return responseResult;
	}

	/// <summary>
	/// Fills responseResult from RxBuff[0..num-1] according to the low three bits of its first
	/// byte, and returns false only when the frame is not accepted, so the caller keeps waiting.
	/// Cases 1, 2, 3 and 5 copy data after a two-byte header (num - 4 bytes), or after a three-byte
	/// header (num - 5 bytes) when bit 0x40 is set; the last two CRC bytes are excluded. A 69-byte
	/// frame with bit 0x40 yields 64 data bytes from index 3.
	/// </summary>
	private bool FillResponseResult(ResponseResult responseResult, byte[] Data, int num)
	{
		switch (RxBuff[0] & 7)
		{
		case 0:
			responseResult.Code = RetCode.success;
			responseResult.Message = "连接成功";
			return true;
		case 1:
			responseResult.Code = RetCode.success;
			responseResult.Message = "读取成功";
			if ((RxBuff[0] & 0x40u) != 0)
			{
				responseResult.Data = new byte[num - 5];
				Array.Copy(RxBuff, 3, responseResult.Data, 0, num - 5);
				return true;
			}
			responseResult.Data = new byte[num - 4];
			Array.Copy(RxBuff, 2, responseResult.Data, 0, num - 4);
			return true;
		case 2:
			responseResult.Code = RetCode.success;
			responseResult.Message = "写入成功";
			if ((RxBuff[0] & 0x40u) != 0)
			{
				responseResult.Data = new byte[num - 5];
				Array.Copy(RxBuff, 3, responseResult.Data, 0, num - 5);
			}
			else
			{
				responseResult.Data = new byte[num - 4];
				Array.Copy(RxBuff, 2, responseResult.Data, 0, num - 4);
			}
			return true;
		case 3:
			responseResult.Code = RetCode.success;
			responseResult.Message = "读取成功";
			if ((RxBuff[0] & 0x40u) != 0)
			{
				responseResult.Data = new byte[num - 5];
				Array.Copy(RxBuff, 3, responseResult.Data, 0, num - 5);
			}
			else
			{
				responseResult.Data = new byte[num - 4];
				Array.Copy(RxBuff, 2, responseResult.Data, 0, num - 4);
			}
			return true;
		case 4:
			responseResult.Code = RetCode.success;
			responseResult.Message = "写入成功";
			return true;
		case 5:
			responseResult.Code = RetCode.success;
			responseResult.Message = "读取成功";
			if ((RxBuff[0] & 0x40u) != 0)
			{
				responseResult.Data = new byte[num - 5];
				Array.Copy(RxBuff, 3, responseResult.Data, 0, num - 5);
			}
			else
			{
				responseResult.Data = new byte[num - 4];
				Array.Copy(RxBuff, 2, responseResult.Data, 0, num - 4);
			}
			return true;
		case 6:
			responseResult.Code = RetCode.success;
			responseResult.Message = "写入成功";
			return true;
		default:
			// Low bits 7, as from command 135 in Connect, are accepted only when the frame echoes
			// the request's first byte, has 1 in byte 1 and passes the CRC check again.
			if ((RxBuff[0] & 7) == 7 && num > 1)
			{
				int modBusCrc = CRC.GetModBusCrc(RxBuff, num - 2);
				if (RxBuff[0] == Data[0] && RxBuff[1] == 1 && (byte)modBusCrc == RxBuff[num - 2] && (byte)(modBusCrc >> 8) == RxBuff[num - 1])
				{
					responseResult.Code = RetCode.success;
					responseResult.Message = "连接成功";
					return true;
				}
			}
			return false;
		}
	}

	/// <summary>
	/// Returns data as boxed bytes in an ArrayList with each 0x7D replaced by 0x7D 0x5D and each
	/// 0x7E by 0x7D 0x5E, so no 0x7E remains. Insertion appends a slot and shifts the tail right by
	/// one, and j++ steps over the inserted byte so it is not examined again. Example: {0x01, 0x7E,
	/// 0x7D} becomes {0x01, 0x7D, 0x5E, 0x7D, 0x5D}.
	/// </summary>
	public ArrayList Escape0x7e(byte[] data)
	{
		ArrayList list = new ArrayList();
		for (int i = 0; i < data.Length; i++)
		{
			list.Add(data[i]);
		}
		for (int j = 0; j < list.Count; j++)
		{
			if (Convert.ToByte(list[j]) == 125)
			{
				list.Add((byte)0);
				list[j] = (byte)125;
				for (int num = list.Count - 1; num > j + 1; num--)
				{
					list[num] = list[num - 1];
				}
				list[j + 1] = (byte)93;
				j++;
			}
			if (Convert.ToByte(list[j]) == 126)
			{
				list.Add((byte)0);
				list[j] = (byte)125;
				for (int num = list.Count - 1; num > j + 1; num--)
				{
					list[num] = list[num - 1];
				}
				list[j + 1] = (byte)94;
				j++;
			}
		}
		return list;
	}

	/// <summary>
	/// Reverses Escape0x7e in place: each 0x7D is replaced by the following byte ORed with 0x20
	/// (0x5E gives 0x7E, 0x5D gives 0x7D) and the rest of Data shifts left by one, with num
	/// counting removed bytes so the stale tail is not collected. Example: {0x01, 0x7D, 0x5E, 0x02}
	/// gives {0x01, 0x7E, 0x02}. A 0x7D in the last position makes the read of the next byte throw.
	/// </summary>
	public ArrayList Reduction0X7E(byte[] Data)
	{
		ArrayList arrayList = new ArrayList();
		int num = 0;
		for (int i = 0; i < Data.Length; i++)
		{
			if (Data[i] == 125)
			{
				num++;
				Data[i] = (byte)(Data[i + 1] | 0x20u);
				for (int j = i + 1; j < Data.Length - num; j++)
				{
					Data[j] = Data[j + 1];
				}
			}
			if (i < Data.Length - num)
			{
				arrayList.Add(Data[i]);
			}
		}
		return arrayList;
	}

	/// <summary>
	/// Looks through Win32_PnPEntity entries from WMI whose Caption contains (COM, writing every
	/// property to the console. For a DeviceID longer than 18 characters, the digits in characters
	/// 4 through 21 are compared with a fixed number; on the first match, the digits in the six
	/// characters of Name starting at index 17 are parsed and returned. Returns 0 when nothing
	/// matches.
	/// </summary>
	public int searchDevicesRegistry()
	{
		SerialPort.GetPortNames();
		ManagementObjectCollection.ManagementObjectEnumerator managementObjectEnumerator = null;
		int result = 0;
		ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM WIN32_PnPEntity");
		try
		{
			managementObjectEnumerator = managementObjectSearcher.Get().GetEnumerator();
			while (managementObjectEnumerator.MoveNext())
			{
				ManagementObject managementObject = (ManagementObject)managementObjectEnumerator.Current;
				// Strings.InStr returns a 1-based position and 0 when the text is absent, so a
				// result of 0 or less skips the entry.
				if (Strings.InStr(Conversions.ToString(managementObject["Caption"]), "(COM") <= 0)
				{
					continue;
				}
				foreach (PropertyData property in managementObject.Properties)
				{
					Console.WriteLine(property.Name + ":" + property.Value);
				}
				if (managementObject["DeviceID"] == null)
				{
					continue;
				}
				string text = managementObject["DeviceID"].ToString();
				if (text.Length > 18)
				{
					text = text.Substring(4, 18);
					// int.Parse throws when the digits overflow an int, for example more than ten
					// of them; the exception leaves the method after finally has disposed the
					// enumerator.
					if (int.Parse(Regex.Replace(text, "[^0-9]+", "")) == 1867523)
					{
						result = int.Parse(Regex.Replace(managementObject["Name"].ToString().Substring(17, 6), "[^0-9]+", ""));
						break;
					}
				}
			}
		}
		finally
		{
			if (managementObjectEnumerator != null)
			{
				managementObjectEnumerator.Dispose();
			}
		}
		return result;
	}
}
