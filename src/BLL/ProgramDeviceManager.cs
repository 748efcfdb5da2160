/*
 * Tracks the connection state of a programming device on a serial port and keeps retrying the link
 * from a background thread. Connect opens the port, marks the link as connecting, starts
 * ThreadService once and turns the heartbeat on. SetMode chooses which target the thread links:
 * DeviceDir.ProgramDevice in OFF mode, DeviceDir.Power in ON mode. The UI-facing methods and the
 * worker share programDeviceInfo and the Thread1Run flag, and Disconnect clears that flag to end
 * the loop.
 */
using ProgramTool.BLL.Device;
using System;
using System.Threading;
using System.Windows.Forms;
namespace ProgramTool.BLL
{
    public class ProgramDeviceManager : Device.Device
    {
        #region 局部变量

        /// <summary>
        /// Worker running ThreadService; a new one is created only while Thread1Run is false.
        /// </summary>
        private Thread Thread1;
        /// <summary>
        /// Loop flag read by ThreadService on each pass. Connect sets it before starting the
        /// thread, Disconnect clears it to end the loop, and the thread clears it again on exit.
        /// </summary>
        private bool Thread1Run;

        /// <summary>
        /// Status record written both by the public methods and by the worker thread, without any
        /// locking.
        /// </summary>
        private ProgramDeviceInfo programDeviceInfo;

        #endregion 局部变量

        #region 属性

        /// <summary>
        /// Exposes the run mode, heartbeat flag and the two link statuses that the worker thread
        /// maintains.
        /// </summary>
        public ProgramDeviceInfo ProgramDeviceInfo
        {
            get { return programDeviceInfo; }
        }

        #endregion 属性

        #region 构造函数

        public ProgramDeviceManager()
        {
            // Starts in OFF mode with both links 已断开, so the worker targets the program link once
            // Connect runs.
            programDeviceInfo = new ProgramDeviceInfo();

            programDeviceInfo.OffLineProgramStatus = Device.DeviceStatus.已断开;
            programDeviceInfo.PowerDriverStatus = Device.DeviceStatus.已断开;
            programDeviceInfo.RunMode = ProgramDeviceRumMode.OFF;
        }

        #endregion 构造函数

        #region 方法

        public void Connect(int COM, int BaudRate)
        {
            try
            {
                // When auto-selection is on, the COM argument from the caller is replaced by the
                // port that searchDevicesRegistry returns.
                if (common.AutoSelectCom)
                {
                    COM = searchDevicesRegistry();
                }
                Open(COM, BaudRate);
                // Marks the program link 正在连接 so the worker's OFF branch, which retries only 已断开
                // or 正在连接 links, picks it up. The power link joins only in ON mode.
                programDeviceInfo.OffLineProgramStatus = Device.DeviceStatus.正在连接;
                if (programDeviceInfo.RunMode == ProgramDeviceRumMode.ON)
                {
                    programDeviceInfo.PowerDriverStatus = Device.DeviceStatus.正在连接;
                }
                // Prevents a second worker: a repeated Connect while the loop runs only reopens
                // the port and re-enables the heartbeat.
                if (!Thread1Run)
                {
                    Thread1Run = true;
                    Thread1 = new Thread(new ThreadStart(ThreadService));
                    Thread1.IsBackground = true;
                    Thread1.Start();
                }
                // With the heartbeat flag off the worker loop only sleeps, so this call is what
                // starts the retries.
                EnableHeartbeat();

            }
            catch (Exception e)
            {
                // Only the Chinese message includes the exception text; any other language gets a
                // fixed English hint.
                if (Global.Language == "ChineseSimplified")
                {
                    MessageBox.Show(e.Message + "(请检查串口连接)");
                }
                else
                {
                    MessageBox.Show("Please check the serial port connection");
                }
            }
        }

        public void Disconnect()
        {
            try
            {
                // Close runs first; if it throws, the flag and statuses keep their old values and
                // the worker keeps looping.
                Close();
                // The worker checks this at the top of its next pass and leaves the loop.
                Thread1Run = false;
                programDeviceInfo.OffLineProgramStatus = Device.DeviceStatus.已断开;
                programDeviceInfo.PowerDriverStatus = Device.DeviceStatus.已断开;

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// 设置运行模式
        /// </summary>
        /// <param name="RumMode"></param>
        public void SetMode(ProgramDeviceRumMode RumMode)
        {
            // Nothing happens when the mode is unchanged. On a change, a link that is already 已连接
            // keeps its statuses, and only 已断开 or 正在连接 links are reset so the worker's other
            // branch retries them. Example: switching from OFF to ON while the program link is
            // 正在连接 sets both links to 正在连接, which also arms the auto-write notice in
            // ThreadService.
            if (RumMode != programDeviceInfo.RunMode)
            {
                programDeviceInfo.RunMode = RumMode;
                if (RumMode == ProgramDeviceRumMode.OFF)
                {
                    if (programDeviceInfo.OffLineProgramStatus == Device.DeviceStatus.已断开 ||
                        programDeviceInfo.OffLineProgramStatus == Device.DeviceStatus.正在连接)
                    {
                        programDeviceInfo.OffLineProgramStatus = Device.DeviceStatus.正在连接;
                        // In OFF mode the power link is not connected, so it is set to 已断开.
                        programDeviceInfo.PowerDriverStatus = Device.DeviceStatus.已断开;
                    }
                }
                else
                {
                    if (programDeviceInfo.OffLineProgramStatus == Device.DeviceStatus.已断开 ||
                        programDeviceInfo.OffLineProgramStatus == Device.DeviceStatus.正在连接)
                    {
                        programDeviceInfo.OffLineProgramStatus = Device.DeviceStatus.正在连接;
                        programDeviceInfo.PowerDriverStatus = Device.DeviceStatus.正在连接;
                    }
                }
            }
        }

        /// <summary>
        /// 启用心跳包
        /// </summary>
        public void EnableHeartbeat()
        {
            // Read by ThreadService on every pass; while it is false the loop skips all connect
            // attempts.
            programDeviceInfo.isHeartbeat = true;
        }

        /// <summary>
        /// 禁用心跳包
        /// </summary>
        public void DisableHeartbeat()
        {
            programDeviceInfo.isHeartbeat = false;
        }

        #endregion 方法

        #region 线程

        [Obsolete]
        private void ThreadService()
        {
            // Starts at 30 so the first heartbeat pass reaches the threshold at once and tries to
            // connect without waiting.
            byte TempCount = 30;
            ResponseResult result;
            // Counts consecutive failed attempts; any success resets it to 0.
            int LinkTimes = 0;
            while (Thread1Run)
            {
                try
                {
                    if (programDeviceInfo.isHeartbeat)
                    {
                        // Counts only passes with the heartbeat on, each followed by a 10 ms
                        // sleep, so an attempt happens on every 30th such pass. Resetting to 0
                        // keeps the byte from wrapping.
                        if (++TempCount >= 30)   //3秒
                        {
                            TempCount = 0;
                            if (programDeviceInfo.RunMode == ProgramDeviceRumMode.OFF)
                            {
                                // Forced on every cycle in OFF mode so a power status left over
                                // from ON mode reads as 已断开.
                                programDeviceInfo.PowerDriverStatus = Device.DeviceStatus.已断开;
                                // Once the program link is 已连接 this branch stops calling Connect;
                                // it is retried only after something sets the status back.
                                if (programDeviceInfo.OffLineProgramStatus == Device.DeviceStatus.已断开 ||
                                    programDeviceInfo.OffLineProgramStatus == Device.DeviceStatus.正在连接)
                                {
                                    //断线后第1次CONNECT   防止总是连接使能不了listbox
                                    FrmMain.Aok.listBoxCtrlEnable(true);
                                    // This is the Connect(DeviceDir) overload, not this class's
                                    // Connect(int, int).
                                    result = Connect(DeviceDir.ProgramDevice);
                                    if (result.Code == RetCode.success)
                                    {
                                        LinkTimes = 0;
                                        programDeviceInfo.OffLineProgramStatus = Device.DeviceStatus.已连接;
                                        common.OffLineMode_conect = true;
                                    }
                                    else
                                    {
                                        LinkTimes++;
                                        // A 已断开 link is promoted to 正在连接 only after the second
                                        // consecutive failure. With LinkTimes at 1 it stays; at 2
                                        // it is promoted.
                                        if (programDeviceInfo.OffLineProgramStatus == Device.DeviceStatus.已断开 && LinkTimes > 1)
                                        {
                                            programDeviceInfo.OffLineProgramStatus = Device.DeviceStatus.正在连接;
                                        }
                                        // Checked after the promotion above, so this message puts
                                        // the link back to 已断开 even when LinkTimes is above 1.
                                        if (result.Message == "连接已断开")
                                        {
                                            programDeviceInfo.OffLineProgramStatus = Device.DeviceStatus.已断开;
                                            common.OffLineMode_conect = false;
                                        }
                                    }
                                }
                            }
                            else if (programDeviceInfo.RunMode == ProgramDeviceRumMode.ON)
                            {
                                if (programDeviceInfo.PowerDriverStatus == Device.DeviceStatus.已断开 ||
                                    programDeviceInfo.PowerDriverStatus == Device.DeviceStatus.正在连接)
                                {
                                    // Becomes true only when the power link was already 正在连接 and
                                    // auto-write is on, so that a success on this attempt triggers
                                    // one automatic write.
                                    bool f = false;
                                    // make sure the "ready for writting to driver" is under Connect

                                    if (programDeviceInfo.PowerDriverStatus == Device.DeviceStatus.正在连接 && common.Onling_Write_Auto)
                                    {
                                        FrmMain.Aok.ShowMassage((string)Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": " +
                                            (string)Global.GlobalLanguageHashtable["msgReadyForWrittingToDriver".ToLower()], "green", 100);
                                        f = true;
                                    }
                                    //断线后第1次CONNECT   防止总是连接使能不了listbox
                                    FrmMain.Aok.listBoxCtrlEnable(false);
                                    // Power link attempt; success marks both the program link and
                                    // the power link 已连接.
                                    result = Connect(DeviceDir.Power);
                                    if (result.Code == RetCode.success)
                                    {
                                        LinkTimes = 0;
                                        programDeviceInfo.OffLineProgramStatus = Device.DeviceStatus.已连接;
                                        programDeviceInfo.PowerDriverStatus = Device.DeviceStatus.已连接;
                                        common.OnLineMode_conect = true;
                                        if (f && common.Onling_Write_Auto)
                                        {
                                            f = false;
                                            // Set and cleared around the call. AutoWrite_execute
                                            // runs synchronously on this worker thread, so no
                                            // further retries happen until it returns.
                                            common.AutoWriteReady = true;
                                            if (common.AutoWriteReady)
                                            //开始自动烧写
                                            {
                                                FrmMain.Aok.AutoWrite_execute();
                                                common.AutoWriteReady = false;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        LinkTimes++;
                                        if (programDeviceInfo.OffLineProgramStatus == Device.DeviceStatus.已断开 && LinkTimes > 1)
                                        {
                                            programDeviceInfo.OffLineProgramStatus = Device.DeviceStatus.正在连接;
                                            programDeviceInfo.PowerDriverStatus = Device.DeviceStatus.正在连接;
                                        }
                                        if (result.Message == "连接已断开")
                                        {
                                            programDeviceInfo.OffLineProgramStatus = Device.DeviceStatus.已断开;
                                            programDeviceInfo.PowerDriverStatus = Device.DeviceStatus.已断开;
                                            common.OnLineMode_conect = false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Paces the loop. It also runs while the heartbeat is off, so an idle worker
                    // wakes every 10 ms.
                    Thread.Sleep(10);
                }
                catch (Exception e1)
                {
                    // An exception in a pass shows a blocking message box on the worker thread,
                    // and the loop then continues with the next pass.
                    MessageBox.Show(e1.Message);
                }
            }
            // Reached only after Disconnect clears the flag; leaves it false so a later Connect
            // starts a fresh worker.
            Thread1Run = false;
        }

        #endregion 线程
    }
}
