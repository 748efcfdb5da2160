using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading;

using CCWin;
using CCWin.SkinControl;
using ZGL.Units;


using ProgramTool.BLL;
using ProgramTool.BLL.Device;
using ProgramTool.Forms;


using System.Diagnostics;

using ProgramTool.Models;
using Sunny.UI;
using System.IO;

namespace ProgramTool
{
    public partial class FrmMain : Form
    {
        //************************************************data write option
        public OffLineProgramOption GetPar()
        {
            OffLineProgramOption OffLineProgramOption = new OffLineProgramOption();
            if (chbAutomaticWriting.CheckState == CheckState.Checked)
                OffLineProgramOption.isAutomaticWriting = true;
            else
                OffLineProgramOption.isAutomaticWriting = false;
            // Non-numeric text or values outside 0-65535 throw here.
            OffLineProgramOption.WriteNumber = ushort.Parse(txtWriteNumber.Text);
            //先将之前的状态记录，防止清除
            OffLineProgramOption.isWriteDriverType = common.isWriteDriverTypeStatic;
            //************************************************write drive model
            if (chbWriteDriveModel.CheckState == CheckState.Checked)
            {
                // Writing the drive model forces factory parameters and max current on as well.
                chbWriteFactoryParameters.CheckState = CheckState.Checked;
                chbWriteMaxCurrent.CheckState = CheckState.Checked;
                OffLineProgramOption.isWriteDriverType = true;
                // Only the selected driver keeps its write-enable bit. Bits are one per driver in
                // a byte, so indexes from 8 up cannot be represented.
                if (!common.DriverDataWriteEnableChangeDisable)
                {
                    for (byte i = 0; i < ProgramPar.DriverPars.Count; i++)
                    {
                        if (i == common.ListBoxIndex)
                        {
                            ProgramPar.DriverDataWriteEnable |= (byte)(0x01 << i);
                        }
                        else
                        {
                            ProgramPar.DriverDataWriteEnable &= (byte)~(0x01 << i);
                        }
                    }
                }
            }
            else
            {
                //当有合法数据时，check取消不清除写数据标志
                if ((ProgramPar.DriverDataWriteEnable & (byte)(0x01 << common.ListBoxIndex)) == 0)
                {

                }
                else
                {
                    // With the box unchecked and the selected bit set, the stored drive-type flag
                    // is cleared, unless changes to the enable bits are locked.
                    if (OffLineProgramOption.isWriteDriverType && !common.DriverDataWriteEnableChangeDisable)
                    {
                        OffLineProgramOption.isWriteDriverType = false;
                    }
                }
                //只有当OffLineProgramOption.isWriteDriverType=false且!common.DriverDataWriteEnableChangeDisable才进行置位
                if (OffLineProgramOption.isWriteDriverType == false)
                {
                    // While the drive-type flag is off and changes are not locked, every driver is
                    // marked for writing.
                    for (byte i = 0; i < ProgramPar.DriverPars.Count; i++)
                    {
                        if (!common.DriverDataWriteEnableChangeDisable)
                        {
                            ProgramPar.DriverDataWriteEnable |= (byte)(0x01 << i);
                        }
                    }
                }
            }
            //******写入时DriverDataValid赋值
            for (byte i = 0; i < ProgramPar.DriverPars.Count; i++)
            {
                // Every listed driver is marked valid on each call; bits are only ever set here.
                ProgramPar.DriverDataValid |= (byte)(0x01 << i);
            }
            //保存改动
            common.isWriteDriverTypeStatic = OffLineProgramOption.isWriteDriverType;

            //************************************************write factory parameters
            if (chbWriteFactoryParameters.CheckState == CheckState.Checked)
            {
                OffLineProgramOption.isWriteFacPar = true;
                chbWriteMaxCurrent.CheckState = CheckState.Checked;
            }
            else
            {
                // Turning factory parameters off also turns max current off, so max current is
                // only written together with factory parameters.
                OffLineProgramOption.isWriteFacPar = false;
                chbWriteMaxCurrent.CheckState = CheckState.Unchecked;
            }
            //************************************************write max current
            if (chbWriteMaxCurrent.CheckState == CheckState.Checked)
            {
                OffLineProgramOption.isWriteMaxCurrent = true;
            }
            else
            {
                OffLineProgramOption.isWriteMaxCurrent = false;
            }
            return OffLineProgramOption;
        }
        public void ReadParameterInRealTime(string str)
        {
            try
            {
                if (ProgramDeviceManager.ProgramDeviceInfo.RunMode == ProgramDeviceRumMode.ON)
                {
                    if (ProgramDeviceManager.ProgramDeviceInfo.PowerDriverStatus != DeviceStatus.已连接)
                    {
                        MessageBox.Show(Global.GlobalLanguageHashtable["msgDriverOffline".ToLower()].ToString());
                        return;
                    }
                }
                else
                {
                    if (ProgramDeviceManager.ProgramDeviceInfo.OffLineProgramStatus != DeviceStatus.已连接)
                    {
                        MessageBox.Show(Global.GlobalLanguageHashtable["msgEncoderOffline".ToLower()].ToString());
                        return;
                    }
                }
            
                ThreadRun.ShowProcessing(Global.GlobalLanguageHashtable["msgReading".ToLower()].ToString(), this, delegate
                {
                    try
                    {
                        // The heartbeat is paused and the link left idle for a second so reads do
                        // not overlap it. The finally block always turns it back on.
                        ProgramDeviceManager.DisableHeartbeat();
                        System.Threading.Thread.Sleep(1000);
                        ResponseResult ResponseResult = new ResponseResult();
                        if (ProgramDeviceManager.ProgramDeviceInfo.RunMode == ProgramDeviceRumMode.ON)
                        {
                            // The current parameters are saved before any read in online mode.
                            SaveProgramParNotClik();
                            if (str == "TotalRunTime")
                            {
                                ResponseResult = ProgramDeviceManager.Read_RAM(8, 3);
                                // Run time is Data[0] + Data[1]*120 + Data[2]*30000. For example,
                                // bytes 10, 2, 1 give 10 + 240 + 30000 = 30250.
                                common.TotalRunTime = ResponseResult.Data[0] + ResponseResult.Data[1] * 2 * 60 + ResponseResult.Data[2] * 500 * 60;
                                FrmOLCSetup.ShowTotalRunTimeOnOCLpage();
                                FrmLifeWarning.ShowTotalRunTimeOnLiveWarningpage();
                            }
                            if (str == "InternalTemperature")
                            {
                                ResponseResult = ProgramDeviceManager.Read_RAM(36, 2);
                                // The two bytes are read big-endian. For example, 0x01, 0x2C gives
                                // 300.
                                float InternalTemperatureRay = ResponseResult.Data[0] << 8 | ResponseResult.Data[1];
                                FrmOTPSetup.ShowRealTimeInternalTemperature(InternalTemperatureRay);
                            }
                            if (str == "ExternalTemperature")
                            {
                                ResponseResult = ProgramDeviceManager.Read_RAM(40, 2);
                                float ExternalTemperatureray = ResponseResult.Data[0] << 8 | ResponseResult.Data[1];
                                FrmOTPSetup.ShowRealTimeExternallTemperature(ExternalTemperatureray);
                            }
                            if (str == "parametersVoltageTurnsRatio")
                            {
                                ResponseResult = ProgramDeviceManager.Read_RAM(32, 19);
                                // Vcc comes from bytes 2-3 and Vout from bytes 10-11 of the
                                // 19-byte block read from offset 32, both big-endian.
                                int VccRay = ResponseResult.Data[2] << 8 | ResponseResult.Data[3];
                                int VoutRay = ResponseResult.Data[10] << 8 | ResponseResult.Data[11];

                                FrmOutputCurrent.ShowVccVol(VccRay);
                                FrmOutputCurrent.ShowVoutVol(VoutRay);
                            }
                            if (ResponseResult.Code != RetCode.success)
                            {
                                MessageBox.Show(ResponseResult.Message);
                                ProgramDeviceManager.EnableHeartbeat();
                                return;
                            }

                            //**************正常读取 ************************************
                            //提示语
                            common.ShowFlicker = 0;
                            common.Tsec = 100;
                          
                            if (str == "TotalRunTime")
                            {
                                ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()].ToString() + ": " + Global.GlobalLanguageHashtable["msgReceivedSuccessfully".ToLower()].ToString() + "," + Global.GlobalLanguageHashtable["msgTotalRunTimeHasBeenUpdated".ToLower()].ToString(), "green", 600);
                            }else if (str == "InternalTemperature")
                            {
                                ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()].ToString() + ": " + Global.GlobalLanguageHashtable["msgReceivedSuccessfully".ToLower()].ToString() + "," + Global.GlobalLanguageHashtable["msgInternalTemperatureHasBeenUpdated".ToLower()].ToString(), "green", 600);
                            }
                            else if (str == "ExternalTemperature")
                            {
                                ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()].ToString() + ": " + Global.GlobalLanguageHashtable["msgReceivedSuccessfully".ToLower()].ToString() + "," + Global.GlobalLanguageHashtable["msgExternalTemperatureHasBeenUpdated".ToLower()].ToString(), "green", 600);
                            }
                            else if (str == "parametersVoltageTurnsRatio")
                            {
                                ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()].ToString() + ": " + Global.GlobalLanguageHashtable["msgReceivedSuccessfully".ToLower()].ToString() + "," + Global.GlobalLanguageHashtable["msgparametersForVoltageHasBeenUpdated".ToLower()].ToString(), "green", 600);
                            }
                            //******************************************
                        }
                        else
                        {
                            //驱动错误，输入提示语
                            common.ShowFlicker = 0;
                            common.Tsec = 100;
                            ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()].ToString() + ": 驱动器离线，读取失败", "red", 600);
                            //驱动错误，输入提示***********************************************
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        ProgramDeviceManager.EnableHeartbeat();
                    }
                });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public void Write2byteToDriverRam(int RegOffset, byte[] datain)
        {
            try
            {
                if (ProgramDeviceManager.ProgramDeviceInfo.RunMode == ProgramDeviceRumMode.ON)
                {
                    if (ProgramDeviceManager.ProgramDeviceInfo.PowerDriverStatus != DeviceStatus.已连接)
                    {
                        MessageBox.Show(Global.GlobalLanguageHashtable["msgDriverOffline".ToLower()].ToString());
                        return;
                    }
                }
                else
                {
                    if (ProgramDeviceManager.ProgramDeviceInfo.OffLineProgramStatus != DeviceStatus.已连接)
                    {
                        MessageBox.Show(Global.GlobalLanguageHashtable["msgEncoderOffline".ToLower()].ToString());
                        return;
                    }
                }

                ThreadRun.ShowProcessing(Global.GlobalLanguageHashtable["msgWriting".ToLower()].ToString(), this, delegate
                {
                    try
                    {
                        ProgramDeviceManager.DisableHeartbeat();
                        System.Threading.Thread.Sleep(1000);
                        ResponseResult ResponseResult = new ResponseResult();
                        if (ProgramDeviceManager.ProgramDeviceInfo.RunMode == ProgramDeviceRumMode.ON)
                        {
                            ResponseResult = ProgramDeviceManager.Write_RAM_2byte(RegOffset, datain);
                            if (ResponseResult.Code != RetCode.success)
                            {
                                MessageBox.Show(ResponseResult.Message);
                                ProgramDeviceManager.EnableHeartbeat();
                                return;
                            }
                            //**************正常读取 ************************************
                            //提示语
                            common.ShowFlicker = 0;
                            common.Tsec = 100;
                            if (Global.Language == "ChineseSimplified")
                            {
                                ShowMassage("提示: 写入成功，调光信息已写入驱动器。", "green", 600);
                            }
                            else
                            {
                                ShowMassage("Attention: The dimming parameter has been written to the drive", "green", 600);
                            }

                            //******************************************
                        }
                        else
                        {
                            //驱动离线，输入提示语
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
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        ProgramDeviceManager.EnableHeartbeat();
                    }
                });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        //下载BIN文件的函数
        public bool WriteBinFileWork(string file, int writeTE, bool isOneByOne, byte dargetID, bool ExiBoot)
        {
            ResponseResult ResponseResult = new ResponseResult();
            // With ExiBoot set, only command 0x95 with a single zero byte is sent. The method
            // returns true whatever the reply.
            if (ExiBoot)
            {
                byte[] dataout1 = new byte[1];
                dataout1[0] = 0;
                ResponseResult = ProgramDeviceManager.sendBinFileToDrive(0x95, dataout1, 100, dargetID, 100);
                return true;
            }
            // FileMode.Open throws if the file does not exist. The status line below reports the
            // file length before any check.
            FileStream fileStream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            FrmSourceFileAndUpgrade.BinFileDownloadStatusShow((int)(fileStream.Length), 0, "处理固件。。。", "开始处理。。。");

            if (fileStream != null)
            {
                //**********************************进行固件完整性校验
                string now;
                //用于显示
                int TimeAll = DateTime.Now.Minute * 60 + DateTime.Now.Second;
                bool encryption = false;
                int totalsize = 0;
                int packetsize = 0;
                UInt16 ProductCode1 = 0;
                UInt16 ChkSum1 = 0;

                //*******************************************
                bool IsIntegrityOrNot = false;//判断固件是否完整
                // The file is read in two halves and joined, so bufIn ends up holding the whole
                // file in order.
                byte[] bufIn1 = new byte[fileStream.Length / 2];
                byte[] bufIn2 = new byte[fileStream.Length - fileStream.Length / 2];
                byte[] bufIn = new byte[bufIn1.Length + bufIn2.Length];
                fileStream.Read(bufIn1, 0, bufIn1.Length);
                fileStream.Read(bufIn2, 0, bufIn2.Length);
                Array.Copy(bufIn1, 0, bufIn, 0, bufIn1.Length);
                Array.Copy(bufIn2, 0, bufIn, bufIn1.Length, bufIn2.Length);
                fileStream.Close();//关闭打开的流文件
                fileStream.Dispose();
                //******进行固件校验
                //如果开头的0-3字节中有0x88，判断为加密固件，否则为未加密固件
                if (bufIn[0] == 0x88 || bufIn[1] == 0x88 || bufIn[2] == 0x88 || bufIn[3] == 0x88)
                {
                    encryption = true;
                    byte status = bufIn[4];
                    totalsize = (int)(bufIn[5] << 16) | (int)(bufIn[6] << 8) | bufIn[7];
                    packetsize = (int)(bufIn[8] << 24) | (int)(bufIn[9] << 16) | (int)(bufIn[10] << 8) | bufIn[11];
                    ProductCode1 = (ushort)((UInt16)bufIn[12] << 8 | bufIn[13]);
                    ChkSum1 = (ushort)((UInt16)bufIn[14] << 8 | bufIn[15]);
                    //首先检查校验和
                    bufIn[14] = 0;
                    bufIn[15] = 0;
                    if (CRC.GetCRC16(bufIn, bufIn.Length) == ChkSum1)//数据完整
                    {
                        IsIntegrityOrNot = true;
                        bufIn[14] = (byte)(ChkSum1 >> 8);
                        bufIn[15] = (byte)(ChkSum1);
                    }
                    else//不完整
                    {
                        IsIntegrityOrNot = false;
                    }
                }
                else//未加密
                {
                    encryption = false;
                    // A plain image keeps its fields little-endian at offset 512: bytes 512-515
                    // packet size, 516-518 total size, 520-521 product code. Here packetsize
                    // doubles as the expected additive checksum.
                    packetsize = (int)(bufIn[512 + 3] << 24) | (int)(bufIn[512 + 2] << 16) | (int)(bufIn[512 + 1] << 8) | bufIn[512 + 0];
                    totalsize = (int)(bufIn[512 + 6] << 16) | (int)(bufIn[512 + 5] << 8) | bufIn[512 + 4];
                    ProductCode1 = (ushort)((UInt16)bufIn[512 + 9] << 8 | bufIn[512 + 8]);
                    byte status = bufIn[516];
                    int TotalAddUn = 0;
                    // The byte sum skips the 8 header bytes 512-519 and counts every other byte,
                    // so the header can hold the sum without changing it. For example, an image
                    // whose other bytes are 1, 2 and 3 needs packetsize 6.
                    for (int i = 0; i < bufIn.Length; i++)
                    {
                        if (i < 512 || i > 519)
                            TotalAddUn += bufIn[i];
                    }
                    if (TotalAddUn == packetsize)
                    {
                        IsIntegrityOrNot = true;
                    }
                    else
                    {
                        IsIntegrityOrNot = false;
                    }
                }
                //2023.05.10修改提示语
                if (!IsIntegrityOrNot)
                {
                    ShowMassage("提示: bin文件不完整，退出升级模式!", "red", 600);
                    now = System.DateTime.Now.ToString("yyyy-mm-dd hh:mm:ss:fff");
                    FrmSourceFileAndUpgrade.BinFileDownloadStatusShow(bufIn.Length, (int)(bufIn.Length * 0.01f), "正在处理", "固件不完整，退出升级模式!" + now);
                    return false;
                }
                //2023.05.10修改提示语
                now = System.DateTime.Now.ToString("yyyy-mm-dd hh:mm:ss:fff");
                FrmSourceFileAndUpgrade.BinFileDownloadStatusShow(bufIn.Length, (int)(bufIn.Length * 0.01f), "正在处理", "固件校验通过。。。" + now);

                //*********************
                ProgramDeviceManager.Disconnect();
                MySleep(1000);
                //************20230509添加断开在连接
                ShowMassage("提示: 正在打开串口。。。", "green", 600);
                ProgramDeviceManager.Connect(Global.ProgramInterface.SerialPort, Global.ProgramInterface.BaudRate);



                //*******************************************
                //进行进入在bootlorder框架等待
                byte[] Massage_1 = new byte[1];
                byte[] Massage_2 = new byte[2];
                Massage_1[0] = 0xff;
                byte Frame_1 = 0;
                // Command 0x96 asks the driver to stay in its bootloader. A reply counts only if
                // Code is OK and Data[1] echoes the command byte. With the retries below, this
                // makes up to 61 attempts.
                ResponseResult = ProgramDeviceManager.sendBinFileToDrive(0x96, Massage_1, Frame_1, dargetID, 50);
                if (ResponseResult.Code == RetCode.success && ResponseResult.Data[1] == 0x96)
                {
                    ShowMassage("提示: 程序已进入引导区等待。。。。。。", "green", 600);
                }
                else
                {
                    for (int i = 0; i < 60; i++)
                    {
                        ResponseResult = ProgramDeviceManager.sendBinFileToDrive(0x96, Massage_1, Frame_1, dargetID, 50);
                        if (ResponseResult.Code == RetCode.success && ResponseResult.Data[1] == 0x96)
                        {
                            break;
                        }
                    }
                    if (ResponseResult.Code != RetCode.success || ResponseResult.Data[1] != 0x96)
                    {
                        ShowMassage("提示: 异常，未能进入引导区 ！退出升级模式", "red", 600);
                        //2023.05.09
                        now = System.DateTime.Now.ToString("yyyy-mm-dd hh:mm:ss:fff");
                        FrmSourceFileAndUpgrade.BinFileDownloadStatusShow(bufIn.Length, (int)(bufIn.Length * 0.01f), "正在处理", "异常，未能进入引导区 ！退出升级模式。。。" + now);
                        return false;
                    }
                    else
                    {
                        now = System.DateTime.Now.ToString("yyyy-mm-dd hh:mm:ss:fff");
                        FrmSourceFileAndUpgrade.BinFileDownloadStatusShow(bufIn.Length, (int)(bufIn.Length * 0.01f), "正在处理", "程序已进入引导区等待。。。" + now);
                    }

                }
                //进行握手          
                if (encryption)
                {
                    // The handshake flag is 1 for encrypted images and 0 for plain ones. The
                    // driver must answer with the product code from the image in Data[4..5], or
                    // the download stops as a wrong device type.
                    Massage_1[0] = 0x01;
                }
                else
                {
                    Massage_1[0] = 0x00;
                }
                ResponseResult = ProgramDeviceManager.sendBinFileToDrive(0x9F, Massage_1, Frame_1, dargetID, 1000);
                if (ResponseResult.Code == RetCode.success && ResponseResult.Data[1] == 0x9F && ((ushort)((UInt16)ResponseResult.Data[4] << 8 | ResponseResult.Data[5]) == ProductCode1))
                {
                    ShowMassage("提示: 握手正常。。。。。", "green", 600);
                }
                else
                {
                    ResponseResult = ProgramDeviceManager.sendBinFileToDrive(0x9F, Massage_1, Frame_1, dargetID, 1000);
                    if (ResponseResult.Code == RetCode.success && ResponseResult.Data[1] == 0x9F && ((ushort)((UInt16)ResponseResult.Data[4] << 8 | ResponseResult.Data[5]) == ProductCode1))
                    {
                        ShowMassage("提示: 握手正常。。。。。", "green", 600);

                    }
                    else
                    {
                        ShowMassage("提示: 设备类型不对，退出升级模式！", "red", 600);
                        return false;
                    }

                }
                //2023.05.09
                now = System.DateTime.Now.ToString("yyyy-mm-dd hh:mm:ss:fff");
                if (encryption)
                    FrmSourceFileAndUpgrade.BinFileDownloadStatusShow(bufIn.Length, (int)(bufIn.Length * 0.01f), "正在处理", "固件已加密，设备类型为:" + ProductCode1.ToString() + "。。。" + now);
                else
                    FrmSourceFileAndUpgrade.BinFileDownloadStatusShow(bufIn.Length, (int)(bufIn.Length * 0.01f), "正在处理", "未加密固件，设备类型为:" + ProductCode1.ToString() + "。。。" + now);
                //进行比例系数设置
                Massage_2[0] = (byte)(writeTE >> 8);
                Massage_2[1] = (byte)(writeTE);
                ResponseResult = ProgramDeviceManager.sendBinFileToDrive(0x9E, Massage_2, Frame_1, dargetID, 600);
                if (ResponseResult.Code == RetCode.success && ResponseResult.Data[1] == 0x9E)
                {
                    ShowMassage("提示: 已完成TE设置", "green", 600);

                }
                else
                {
                    ResponseResult = ProgramDeviceManager.sendBinFileToDrive(0x9E, Massage_2, Frame_1, dargetID, 600);
                    if (ResponseResult.Code == RetCode.success && ResponseResult.Data[1] == 0x9E)
                    {
                        ShowMassage("提示: 已完成TE设置", "green", 600);
                    }
                    else
                    {
                        ShowMassage("提示: 无法完成TE设置,退出固件升级模式", "red", 600);
                        return false;
                    }
                }
                //2023.05.09
                now = System.DateTime.Now.ToString("yyyy-mm-dd hh:mm:ss:fff");
                FrmSourceFileAndUpgrade.BinFileDownloadStatusShow(bufIn.Length, (int)(bufIn.Length * 0.01f), "正在处理", "已设置号通讯波特率。。。" + now);
                //*********************************
                //查询boot版本号及每帧数据长度
                Massage_1[0] = 0xff;

                int bootVersion = 0;
                int maxpktlen = 0;
                // Command 0x9D returns the boot version in Data[4..5] and the frame length in
                // Data[6..7]. The frame length sets the packet size for the whole transfer.
                ResponseResult = ProgramDeviceManager.sendBinFileToDrive(0x9D, Massage_1, Frame_1, dargetID, 600);
                if (ResponseResult.Code == RetCode.success && ResponseResult.Data[1] == 0x9D)
                {
                    bootVersion = (ResponseResult.Data[4] << 8) | ResponseResult.Data[5];
                    maxpktlen = (ResponseResult.Data[6] << 8) | ResponseResult.Data[7];
                    ShowMassage("提示: 查询到 boot loader 版本号为:" + bootVersion.ToString() + "，传输每帧数据长度为:" + maxpktlen.ToString(), "green", 600);
                }
                else
                {
                    ResponseResult = ProgramDeviceManager.sendBinFileToDrive(0x9D, Massage_1, Frame_1, dargetID, 600);
                    if (ResponseResult.Code == RetCode.success && ResponseResult.Data[1] == 0x9D)
                    {
                        bootVersion = (ResponseResult.Data[4] << 8) | ResponseResult.Data[5];
                        maxpktlen = (ResponseResult.Data[6] << 8) | ResponseResult.Data[7];
                        ShowMassage("提示: 查询到 boot loader 版本号为:" + bootVersion.ToString() + "，传输每帧数据长度为:" + maxpktlen.ToString(), "green", 600);
                    }
                    else
                    {
                        ShowMassage("提示: 查询不到版本号或帧数据长度,退出固件升级模式", "green", 600);
                        return false;
                    }
                }
                //2023.05.09
                now = System.DateTime.Now.ToString("yyyy-mm-dd hh:mm:ss:fff");
                FrmSourceFileAndUpgrade.BinFileDownloadStatusShow(bufIn.Length, (int)(bufIn.Length * 0.01f), "正在处理", "查询到 boot 版本号为:" + bootVersion.ToString() + "，帧数据长度为:" + maxpktlen.ToString() + "。。。" + now);
                //***********************下载串收送出去的文件********************

                //判断加密情况下的数据  IsIntegrityOrNot代表的是是否是完整的
                int index = 0;
                // Encrypted images drop their 16-byte header before sending. Plain images are sent
                // whole, including the block at 512.
                if (encryption)
                {
                    index = 16;
                }
                byte[] MassageOld = new byte[bufIn.Length - index];
                if (encryption)
                {
                    Array.Copy(bufIn, 16, MassageOld, 0, MassageOld.Length);//去除前16字节的固件信息
                }
                else
                {
                    Array.Copy(bufIn, 0, MassageOld, 0, MassageOld.Length);
                }
                //发送一个擦除需要擦除的状态码
                //*****************************************单个文件进行状态处理
                byte[] data = MassageOld;
                // The erase request gives the payload length as 4 big-endian bytes. For example,
                // 70000 bytes is sent as 00 01 11 70.
                byte[] EraseFlashSpace = new byte[4];
                int EraseFlashSpace_int = data.Length;
                EraseFlashSpace[0] = (byte)(EraseFlashSpace_int >> 24);
                EraseFlashSpace[1] = (byte)(EraseFlashSpace_int >> 16);
                EraseFlashSpace[2] = (byte)(EraseFlashSpace_int >> 8); ;
                EraseFlashSpace[3] = (byte)(EraseFlashSpace_int);
                ResponseResult = ProgramDeviceManager.sendBinFileToDrive(0x9C, EraseFlashSpace, Frame_1, dargetID, 1000);
                if (ResponseResult.Code == RetCode.success && ResponseResult.Data[1] == 0x9C)
                {
                    ShowMassage("提示: 已完成Flash空间擦除", "green", 600);
                }
                else
                {
                    ResponseResult = ProgramDeviceManager.sendBinFileToDrive(0x9C, EraseFlashSpace, Frame_1, dargetID, 1000);
                    if (ResponseResult.Code == RetCode.success && ResponseResult.Data[1] == 0x9C)
                    {
                        ShowMassage("提示: 已完成Flash空间擦除", "green", 600);
                    }
                    else
                    {
                        ShowMassage("提示: 未能除所需flash空间,退出固件升级模式", "red", 600);
                        now = System.DateTime.Now.ToString("yyyy-mm-dd hh:mm:ss:fff");
                        FrmSourceFileAndUpgrade.BinFileDownloadStatusShow(bufIn.Length, (int)(bufIn.Length * 0.01f), "下载失败", "未能除所需flash空间,退出固件升级模式" + now);
                        return false;

                    }
                }

                now = System.DateTime.Now.ToString("yyyy-mm-dd hh:mm:ss:fff");
                FrmSourceFileAndUpgrade.BinFileDownloadStatusShow(bufIn.Length, (int)(bufIn.Length * 0.01f), "正在处理", "已擦除对应Flash空间。。。" + now);

                //2023.05.09
                now = System.DateTime.Now.ToString("yyyy-mm-dd hh:mm:ss:fff");
                FrmSourceFileAndUpgrade.BinFileDownloadStatusShow(bufIn.Length, (int)(bufIn.Length * 0.01f), "正在下载", "固件共" + ((data.Length / maxpktlen) + 1).ToString() + "帧，" + data.Length.ToString() + "字节。。。" + now);

                /**********************************02进入多帧数据传送状态*****************************/
                int offset = 0;
                int i2 = 0;
                int datacount = 0;
                // The frame count is length / maxpktlen + 1. For 1000 bytes at 256 per frame that
                // is 3 full frames plus one of 232 bytes. When the length is an exact multiple,
                // the last frame carries no data bytes. maxpktlen must be nonzero here.
                for (; i2 < ((data.Length / maxpktlen) + 1); i2++)
                {
                    if (i2 < (data.Length / maxpktlen))
                    {
                        datacount = maxpktlen;
                    }
                    else
                    {
                        datacount = data.Length % maxpktlen;
                    }
                    // Each frame is a 4-byte big-endian offset, then the 4-byte big-endian
                    // maxpktlen (not the frame's own byte count), then the data.
                    byte[] MassageOld2 = new byte[datacount + 4 + 4];
                    // The user's cancel flag is checked once per frame, before that frame is sent.
                    if (FrmSourceFileAndUpgrade.UpdataExit == true)
                    {
                        //2023.05.09
                        FrmSourceFileAndUpgrade.BinFileDownloadStatusShow(data.Length, data.Length, "正在下载", "第" + i2.ToString() + "帧处，用户强制退出。。。" + now);
                        ShowMassage("提示: 进度" + ((int)Math.Round(((i2 + 1) * maxpktlen * 100) / (float)data.Length, 2)).ToString() + "%处，用户强制退出升级模式!!!", "red", 600);
                        return false;
                    }
                    offset = i2 * maxpktlen;   //4byte偏移量
                    MassageOld2[0] = (byte)(offset >> 24);
                    MassageOld2[1] = (byte)(offset >> 16);
                    MassageOld2[2] = (byte)(offset >> 8);
                    MassageOld2[3] = (byte)(offset);
                    MassageOld2[4] = (byte)(maxpktlen >> 24);
                    MassageOld2[5] = (byte)(maxpktlen >> 16);
                    MassageOld2[6] = (byte)(maxpktlen >> 8);
                    MassageOld2[7] = (byte)(maxpktlen);
                    if (i2 < (data.Length / maxpktlen))
                    {
                        Array.Copy(data, offset, MassageOld2, 8, maxpktlen);
                    }
                    else
                    {
                        Array.Copy(data, offset, MassageOld2, 8, data.Length % maxpktlen);
                    }
                    int TimeStart = DateTime.Now.Second * 1000 + DateTime.Now.Millisecond;
                    ResponseResult = ProgramDeviceManager.sendBinFileByPage(0x9B, MassageOld2, Frame_1, dargetID, 2500);
                    if (ResponseResult.Code != RetCode.success || ResponseResult.Data[1] != 0x9B)
                    {
                        // common.SerNum is stepped back by one before each resend of the same
                        // frame. A frame gets at most three sends before the download aborts.
                        common.SerNum--;
                        ResponseResult = ProgramDeviceManager.sendBinFileByPage(0x9B, MassageOld2, Frame_1, dargetID, 2500);

                        if (ResponseResult.Code != RetCode.success || ResponseResult.Data[1] != 0x9B)
                        {
                            common.SerNum--;
                            ResponseResult = ProgramDeviceManager.sendBinFileByPage(0x9B, MassageOld2, Frame_1, dargetID, 2500);
                            if (ResponseResult.Code != RetCode.success || ResponseResult.Data[1] != 0x9B)
                            {
                                ShowMassage("提示: 进度" + ((int)Math.Round((((i2 + 1) * maxpktlen) * 100) / (float)data.Length, 2)).ToString() + "%处，重发3次依然无应答，退出固件升级模式!!!", "red", 600);
                                return false;
                            }
                        }
                    }
                    // This is the percent of frames sent, capped at 100. For frame index 1 at 256
                    // bytes of 1000, it is 512*100/1000 = 51.2, shown as 51.
                    int Process = (int)Math.Round((((i2 + 1) * maxpktlen) * 100) / (float)data.Length, 2);
                    if (Process > 100)
                    {
                        Process = 100;
                    }
                    // The times are second*1000+millisecond, which wrap every minute. If the end
                    // is not later than the start, the 1200000 default stands.
                    int TimeInEnd = DateTime.Now.Second * 1000 + DateTime.Now.Millisecond;
                    int RemainTime = 1200000; int RemainMinute = 0; int RemainSecond = 0;
                    if (TimeInEnd > TimeStart)
                        RemainTime = (int)((TimeInEnd - TimeStart) * data.Length / (float)(maxpktlen));
                    RemainMinute = (int)(RemainTime * (100 - Process) * 0.00001f / 60f);
                    RemainSecond = (int)(RemainTime * (100 - Process) * 0.00001f % 60f);
                    //*************************************
                    ShowMassage("提示: 已完成:" + Process.ToString() + "% ，预计剩余时间:" + RemainMinute.ToString() + "分" + RemainSecond.ToString() + "秒", "green", 600);

                    //2023.05.09                
                    now = System.DateTime.Now.ToString("yyyy-mm-dd hh:mm:ss:fff");
                    FrmSourceFileAndUpgrade.BinFileDownloadStatusShow(data.Length, (i2 + 1) * 512, "正在下载", "正在下载第" + (i2 + 1).ToString() + "帧。。。" + now);
                }

                //2023.05.09
                now = System.DateTime.Now.ToString("yyyy-mm-dd hh:mm:ss:fff");
                FrmSourceFileAndUpgrade.BinFileDownloadStatusShow(data.Length, data.Length, "下载完成", "下载完成，共计" + data.Length.ToString() + "字节。。。" + now);



                byte[] MassageOld3 = new byte[8];
                MassageOld3[0] = (byte)(totalsize >> 24);
                MassageOld3[1] = (byte)(totalsize >> 16);
                MassageOld3[2] = (byte)(totalsize >> 8); ;
                MassageOld3[3] = (byte)(totalsize);

                MassageOld3[4] = (byte)(packetsize >> 24);
                MassageOld3[5] = (byte)(packetsize >> 16);
                MassageOld3[6] = (byte)(packetsize >> 8); ;
                MassageOld3[7] = (byte)(packetsize);

                /*******************3、数据校验*********************/
                ResponseResult = ProgramDeviceManager.sendBinFileByPage(0x99, MassageOld3, Frame_1, dargetID, 2000);
                // Verification sends totalsize and packetsize big-endian. It passes only if the
                // reply echoes 0x99 and its bytes 4-7, read big-endian, equal packetsize.
                if ((ResponseResult.Code == RetCode.success && ResponseResult.Data[1] == 0x99) && (((ResponseResult.Data[4] << 24) | (ResponseResult.Data[5] << 16) | (ResponseResult.Data[6] << 8) | (ResponseResult.Data[7])) == packetsize))
                {
                    ShowMassage("提示: 校验通过", "green", 600);
                }
                else
                {
                    ResponseResult = ProgramDeviceManager.sendBinFileByPage(0x99, MassageOld3, Frame_1, dargetID, 2000);
                    if ((ResponseResult.Code == RetCode.success && ResponseResult.Data[1] == 0x99) && (((ResponseResult.Data[4] << 24) | (ResponseResult.Data[5] << 16) | (ResponseResult.Data[6] << 8) | (ResponseResult.Data[7])) == packetsize))
                    {
                        ShowMassage("提示: 校验通过", "green", 600);
                    }
                    else
                    {
                        ShowMassage("提示: 校验不通过,请再次尝试下载固件", "red", 600);
                        //2023.05.09
                        now = System.DateTime.Now.ToString("yyyy-mm-dd hh:mm:ss:fff");
                        FrmSourceFileAndUpgrade.BinFileDownloadStatusShow(data.Length, data.Length, "下载完成", "效验不通过，校验码:" + packetsize.ToString() + "字节" + now);
                        return false;
                    }
                }
                //2023.05.09
                now = System.DateTime.Now.ToString("yyyy-mm-dd hh:mm:ss:fff");
                FrmSourceFileAndUpgrade.BinFileDownloadStatusShow(data.Length, data.Length, "下载完成", "效验通过，校验码:" + packetsize.ToString("X8") + "。。。" + now);
                /*******************4、程序完成切入APP*********************/
                Frame_1 = 0x00;
                // Command 0x98 switches the driver to the application. It is tried up to three
                // times, with a 20 ms pause before each retry.
                ResponseResult = ProgramDeviceManager.sendBinFileToDrive(0x98, Massage_1, Frame_1, dargetID, 600);
                if (ResponseResult.Code == RetCode.success && ResponseResult.Data[1] == 0x98)
                {
                    ShowMassage("提示: 升级成功。", "green", 600);
                }
                else
                {
                    MySleep(20);
                    ResponseResult = ProgramDeviceManager.sendBinFileToDrive(0x98, Massage_1, Frame_1, dargetID, 600);
                    if (ResponseResult.Code == RetCode.success && ResponseResult.Data[1] == 0x98)
                    {
                        ShowMassage("提示: 升级成功。", "green", 600);
                    }
                    else
                    {
                        MySleep(20);
                        ResponseResult = ProgramDeviceManager.sendBinFileToDrive(0x98, Massage_1, Frame_1, dargetID, 600);
                        if (ResponseResult.Code == RetCode.success && ResponseResult.Data[1] == 0x98)
                        {
                            ShowMassage("提示: 升级成功。", "green", 600);
                        }
                        else
                        {
                            ShowMassage("提示: 异常，未能进入应用区，请尝试重启", "red", 600);
                            return false;
                        }
                    }
                }
                //2023.05.09
                now = System.DateTime.Now.ToString("yyyy-mm-dd hh:mm:ss:fff");
                //计算下载时间
                int hour = 0, min = 0;
                // The elapsed time uses minute*60+second, which wraps each hour, so 3600 is added
                // when the end reads lower. This only holds for runs under an hour. For example,
                // start 3590 and end 50 gives 60 s, shown as 1 min 0 s. Here "hour" holds seconds
                // and "min" holds minutes.
                int TimeAllAfter = DateTime.Now.Minute * 60 + DateTime.Now.Second;
                if (TimeAllAfter >= TimeAll)
                {
                    hour = TimeAllAfter - TimeAll;
                }
                else
                {
                    hour = TimeAllAfter + 3600 - TimeAll;
                }
                min = hour / 60;
                hour = hour % 60;

                FrmSourceFileAndUpgrade.BinFileDownloadStatusShow(data.Length, data.Length, "下载完成", "升级成功，总共用时" + min.ToString() + "分" + hour.ToString() + "秒。。。" + now);

                /*******************5、断开与驱动器的***********************/
                byte[] Massage_0 = new byte[1];
                // Command 0 with frame value 100 is sent once and its reply ignored. The port is
                // then closed and reopened after 5 s.
                ResponseResult = ProgramDeviceManager.sendBinFileToDrive(0, Massage_0, 100, dargetID, 600);
                ProgramDeviceManager.Disconnect();
                //2023.05.09
                now = System.DateTime.Now.ToString("yyyy-mm-dd hh:mm:ss:fff");
                FrmSourceFileAndUpgrade.BinFileDownloadStatusShow(data.Length, data.Length, "下载完成", "已断开串口连接，5秒后重连。。。" + now);
                MySleep(5000);
                ProgramDeviceManager.Connect(Global.ProgramInterface.SerialPort, Global.ProgramInterface.BaudRate);
                FrmSourceFileAndUpgrade.BinFileDownloadStatusShow(data.Length, data.Length, "下载完成", "已重连。。。" + now);
            }
            else
            {
                fileStream.Dispose();
                MessageBox.Show("无效路径！");
            }
            return true;
        }

        /// <summary>
        /// This waits while pumping Windows messages so the form stays responsive. The unsigned
        /// subtraction still gives the right interval when the tick count wraps.
        /// </summary>
        private static void MySleep(uint ms)
        {
            uint timeStart = GetTickCount();
            while (GetTickCount() - timeStart < ms)
            {
                System.Windows.Forms.Application.DoEvents();
            }
        }
        //更新波特率
        public void UpdateBaud(string baud)
        {
            FrmSourceFileAndUpgrade.UpdateBaudRate(baud);
        }
        //***************
        private void showTotalRunTime()
        {

        }
        //***************
        //显示改动后答listbox信息
        private void ShowListBox()
        {
            listBox1.Items.Clear();
            for (int i = 0; i < ProgramPar.DriverPars.Count; i++)
            {
                string tempstrBlock0;
                if ((ProgramPar.DriverDataWriteEnable & (byte)(0x01 << i)) != 0)
                {
                    //查询使用功能区
                    if ((ProgramPar.DriverPars[i].CFG1 & 0x01) == 0x01)
                        tempstrBlock0 = "USER+FAC_ROM";
                    else
                        tempstrBlock0 = "USR_ROM";
                }
                else
                {
                    tempstrBlock0 = "INVALID!";
                }
                //可编程电流
                string[] str = ProgramPar.DriverPars[i].ProductPar.UseBlock0.Split(new char[] { ',' });
                float curr = (Convert.ToInt32(str[0], 16) << 8 | Convert.ToInt32(str[1], 16)) / 1000f;
                string FeedBack = curr.ToString() + "A";
                listBox1.Items.Add(ProgramPar.DriverPars[i].Name + "(" + FeedBack + ")-Ver" + ProductConfigData.ProductVersion + "(" + tempstrBlock0 + ")");
            }
            common.ReShow = true;//防止切换驱动后无法及时更新蓝色刷新
            // Index 0 is selected only through the single-driver case below.
            if (common.ListBoxIndex > 0)
                listBox1.SetSelected(common.ListBoxIndex, true);
            if (1 == ProgramPar.DriverPars.Count)
                listBox1.SetSelected(0, true);
        }

    }
}
