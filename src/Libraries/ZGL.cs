/*
 * Helpers for serial communication and the UI: two CRC-16 variants computed over the first length
 * bytes, and a log4net file logger set up in code. There is also a runner that does work on a
 * background thread behind a modal processing dialog, and a helper that embeds a form inside a
 * container control.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using log4net;
using log4net.Appender;
using log4net.Layout;
using log4net.Repository.Hierarchy;

namespace ZGL.Units
{
    /// <summary>
    /// 串口协议用到的 CRC
    /// </summary>
    public static class CRC
    {
        /// <summary>CRC-16/MODBUS: 初值 0xFFFF, 反射多项式 0xA001</summary>
        public static ushort GetModBusCrc(byte[] data, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                // Each byte is XORed into the low end and bits shift right. With length 0 the
                // result is 0xFFFF. length must not exceed data.Length.
                crc ^= data[i];
                for (int j = 0; j < 8; j++)
                {
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return crc;
        }

        /// <summary>CRC-16/XMODEM: 初值 0, 多项式 0x1021, 高位在前</summary>
        public static ushort GetCRC16(byte[] data, int length)
        {
            ushort crc = 0;
            for (int i = 0; i < length; i++)
            {
                // Each byte is XORed into the high byte and bits shift left. With length 0 the
                // result is 0.
                crc ^= (ushort)(data[i] << 8);
                for (int j = 0; j < 8; j++)
                {
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
                }
            }
            return crc;
        }
    }

    /// <summary>
    /// 串口收发记录，写入程序目录下的 Log\ProgramTool.log
    /// </summary>
    public static class Log4net
    {
        /// <summary>
        /// The static initializer runs Create once, on first use of Log4net, so the file appender
        /// is added to the root only once per process.
        /// </summary>
        static readonly ILog log = Create();

        static ILog Create()
        {
            var hierarchy = (Hierarchy)LogManager.GetRepository(typeof(Log4net).Assembly);
            // MinimalLock opens the file only for each write, so other processes can open it
            // between entries.
            var appender = new FileAppender
            {
                File = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", "ProgramTool.log"),
                AppendToFile = true,
                LockingModel = new FileAppender.MinimalLock(),
                Layout = new PatternLayout("%date %message%newline"),
            };
            ((PatternLayout)appender.Layout).ActivateOptions();
            appender.ActivateOptions();
            hierarchy.Root.AddAppender(appender);
            // With configuration done in code, marking the repository configured is what lets
            // loggers write through the root appender.
            hierarchy.Configured = true;
            return LogManager.GetLogger(typeof(Log4net));
        }

        public static void RecordInfo(string text)
        {
            log.Info(text);
        }
    }

    /// <summary>
    /// 在后台线程执行任务，同时显示模态的“处理中”对话框；任务结束后对话框关闭。
    /// </summary>
    public static class ThreadRun
    {
        public static void ShowProcessing(string text, Form owner, ParameterizedThreadStart work, object arg = null)
        {
            using (var dialog = new Form
            {
                Text = text,
                FormBorderStyle = FormBorderStyle.FixedDialog,
                StartPosition = owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent,
                ControlBox = false,
                ShowInTaskbar = false,
                ClientSize = new Size(300, 70),
            })
            {
                dialog.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
                Exception error = null;
                // The worker starts only after the dialog is shown, so its closing BeginInvoke
                // always finds a window handle. Exceptions are caught rather than left to end the
                // process on the worker thread.
                dialog.Shown += (s, e) => new Thread(() =>
                {
                    try { work(arg); }
                    catch (Exception ex) { error = ex; }
                    finally { dialog.BeginInvoke(new Action(dialog.Close)); }
                }) { IsBackground = true }.Start();
                // ShowDialog blocks the caller while pumping messages until the worker's finally
                // closes the dialog. Any captured error is then shown on the UI thread with the
                // dialog text as caption.
                dialog.ShowDialog(owner);
                if (error != null)
                {
                    MessageBox.Show(error.Message, text);
                }
            }
        }
    }
}

namespace ZGL.Forms
{
    public static class UIFormHelper
    {
        /// <summary>
        /// 把窗体嵌入容器（如 TabPage）：非顶层、无边框、填满容器。
        /// </summary>
        public static void AddForm(Control container, Form child)
        {
            // A Form can be added to another control's Controls only when TopLevel is false. It
            // still stays hidden until Show is called.
            child.TopLevel = false;
            child.FormBorderStyle = FormBorderStyle.None;
            child.Dock = DockStyle.Fill;
            container.Controls.Add(child);
        }
    }
}
