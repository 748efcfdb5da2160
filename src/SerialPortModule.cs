/*
 * Wraps a SerialPort so that bytes arriving from the port are handed out both one at a time and
 * grouped into frames. OpenPort opens the port and starts a thread that reads single bytes. Each
 * byte goes to DataReceivedCallback, is appended to rx_buf, and restarts a one-shot timer. When
 * the line stays quiet until the timer elapses, OnTimedEvent passes a copy of the buffer and its
 * byte count to BufferReceivedCallback. SendData writes under a lock and arms the same timer for
 * 500 ms, so a reply that never starts still ends in a frame callback. ClosePort closes the port
 * and waits for the thread to signal that it has left its loop.
 */
using System;
using System.Threading;
using System.IO.Ports;
using System.Runtime.Remoting.Contexts;
using System.Windows.Forms;
using System.Timers;
using Parity = System.IO.Ports.Parity;
using StopBits = System.IO.Ports.StopBits;

internal class SerialPortModule : IDisposable
{

    /// <summary>
    /// 数据接收委托
    /// </summary>
    public Action<byte[]> DataReceivedCallback { get; set; }


    /// <summary>
    /// 缓冲数据接收委托
    /// </summary>
    public Action<byte[], int> BufferReceivedCallback { get; set; }


    /// <summary>
    /// 锁对象 (用于发送同步)
    /// </summary>
    private readonly object lockObject = new object();

    /// <summary>
    /// 串口对象 (可利用它来获取指定的端口)
    /// </summary>
    public SerialPort serialPort;

    /// <summary>
    /// 数据接收线程
    /// </summary>
    Thread receiveThread;

    /// <summary>
    /// 读取数据线程停止标志
    /// </summary>
    public ManualResetEvent receiveThreadStopped = new ManualResetEvent(false);

    /// <summary>
    /// 接收端口是否开启的标志
    /// </summary>
    public bool isOpen;

    /// <summary>
    /// 接收数据超时，定时器计数、缓冲
    /// </summary>
    private System.Timers.Timer timer;
    /// <summary>
    /// Holds the frame being gathered. It is shared between the receive thread and the timer
    /// callback, and both lock on the array itself.
    /// </summary>
    private byte[] rx_buf = new byte[10240];
    /// <summary>
    /// Number of valid bytes in rx_buf. It only grows until OnTimedEvent resets it to zero.
    /// </summary>
    private int rx_counter;
    /// <summary>
    /// Silence in milliseconds that ends a frame. For example, bytes arriving at 0, 10 and 20 ms
    /// each restart the 30 ms countdown, so the timer fires at about 50 ms with a count of 3.
    /// </summary>
    private int rx_timeout = 30;
    /// <summary>
    /// Fixed settings: no parity, 8 data bits, two stop bits, and DTR and RTS both asserted.
    /// </summary>
    public SerialPortModule(string portName, int baudRate)
    {
        this.serialPort = new SerialPort(portName, baudRate, Parity.None, 8, StopBits.Two);

        this.serialPort.DtrEnable = true;

        this.serialPort.RtsEnable = true;

    }

    /// <summary>
    /// Same as the other constructor, but every line setting comes from the caller.
    /// </summary>
    public SerialPortModule(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits, bool dtr, bool rts)
    {
        this.serialPort = new SerialPort(portName, baudRate, parity, dataBits, stopBits);

        this.serialPort.DtrEnable = dtr;

        this.serialPort.RtsEnable = rts;

    }

    /// <summary>
    /// 打开端口及启动数据接收监听线程
    /// </summary>
    public bool OpenPort()
    {

        try
        {
            //串口打开
            this.serialPort.Open();
            Console.WriteLine("串口已打开");

            //启动数据接收监听
            this.receiveThread = new Thread(ReceiveDataThread);
            // The thread starts only after Open succeeds, because its loop runs only while the
            // port reports IsOpen.
            this.receiveThread.Start();
            isOpen = true;
            return true;

        }
        catch (Exception ex)
        {

            Console.WriteLine("打开串口时发生异常: " + ex.Message);
            // Dispose calls ClosePort, which does nothing for a port that never opened, and then
            // disposes the stop event.
            Dispose();
            return false;
        }

    }


    /// <summary>
    /// 关闭端口及停止数据接收监听线程
    /// </summary>
    public void ClosePort()
    {

        //串口关闭
        if (this.serialPort.IsOpen)
        {

            try
            {

                // Closing makes IsOpen false. The receive loop notices this within its 100 ms read
                // timeout and then sets receiveThreadStopped, which the wait below blocks on.
                this.serialPort.Close();
                this.isOpen = false;

                //确保线程已停止
                this.receiveThreadStopped.WaitOne();

            }
            finally
            {
                Console.WriteLine("串口已关闭");
            }

        }


    }

    /// <summary>
    /// 发送数据
    /// </summary>
    /// <param name="data"></param>
    public void SendData(byte[] data, int length)
    {
        try
        {

            // Serializes writes from several callers. The receive thread does not take this lock.
            lock (this.lockObject)
            {
                Console.WriteLine(BitConverter.ToString(data));
                Console.WriteLine("串口：{0}   波特率：{1}   停止位：{2}", this.serialPort.PortName, this.serialPort.BaudRate, this.serialPort.StopBits);

                //使用特定的串口对象发送数据

                this.serialPort.Write(data, 0, length);
                // If no reply byte arrives within 500 ms, OnTimedEvent fires with whatever count
                // is buffered, possibly 0. The first received byte shortens the timer to
                // rx_timeout.
                RestartTimer(500);
                timer.Enabled = true;
            }


        }
        catch (Exception ex)
        {

            Console.WriteLine("发送数据时发生异常: " + ex.Message);

        }


    }
    public void SendData(byte[] data)
    {
        try
        {

            lock (this.lockObject)
            {
                Console.WriteLine(BitConverter.ToString(data));
                Console.WriteLine("串口：{0}   波特率：{1}   停止位：{2}", this.serialPort.PortName, this.serialPort.BaudRate, this.serialPort.StopBits);

                //使用特定的串口对象发送数据

                this.serialPort.Write(data, 0, data.Length);
                RestartTimer(500);
                timer.Enabled = true;
            }


        }
        catch (Exception ex)
        {

            Console.WriteLine("发送数据时发生异常: " + ex.Message);

        }


    }

    /// <summary>
    /// 超时处理计数器
    /// </summary>
    public void OnTimedEvent(object source, ElapsedEventArgs e)
    {
        timer.Stop(); // 停止计时器
        // The frame is taken and the counter reset under the buffer's lock, so a byte that
        // arrives meanwhile starts the next frame. The callback gets that copy and its count.
        byte[] frame;
        int count;
        lock (this.rx_buf)
        {
            frame = (byte[])this.rx_buf.Clone();
            count = this.rx_counter;
            this.rx_counter = 0;
        }
        // The copy is the full 10240-byte array, and only the first count bytes belong to the
        // frame. Unlike DataReceivedCallback, this callback is invoked without a null check, so
        // callers set it before data flows.
        BufferReceivedCallback.Invoke(frame, count);
    }
    // 动态设置计时器间隔和重新开始计时的方法
    public void RestartTimer(int newIntervalInMilliseconds)
    {
        // Stopping first and then starting restarts the countdown from the full new interval
        // rather than continuing the old one.
        timer.Stop(); // 停止当前计时器
        timer.Interval = newIntervalInMilliseconds; // 更新计时器间隔
        timer.Start(); // 重新开始计时计时
    }


    /// <summary>
    /// 接收数据监听线程
    /// </summary>
    public void ReceiveDataThread()
    {
        // The timer is created here, on the receive thread, so SendData and RestartTimer depend on
        // OpenPort having run. AutoReset false makes each arming fire at most once.
        timer = new System.Timers.Timer(500);
        timer.Elapsed += OnTimedEvent;
        timer.Enabled = false;
        timer.AutoReset = false;

        // The same one-byte array is passed to DataReceivedCallback for every byte, so a callback
        // that keeps the data must copy it before the next read overwrites it.
        byte[] buffer = new byte[1];
        // A Read that waits longer than this throws, so the loop sees a closed port even where
        // Close does not interrupt the Read.
        this.serialPort.ReadTimeout = 100;

        while (this.serialPort.IsOpen)
        {

            try
            {

                int bytesRead = this.serialPort.Read(buffer, 0, 1);
                if (bytesRead == 1)
                {
                    DataReceivedCallback?.Invoke(buffer);
                    RestartTimer(rx_timeout);
                    timer.Enabled = true;

                    lock (this.rx_buf)
                    {
                        // Once 10240 bytes are buffered, further bytes are dropped until the frame
                        // ends and the counter resets.
                        if (this.rx_counter < this.rx_buf.Length)
                        {
                            this.rx_buf[this.rx_counter++] = buffer[0];
                        }
                    }
                }
                else if (bytesRead > 1)
                {
                    MessageBox.Show("接收出错字节=" + bytesRead);
                }
                else
                {
                    Console.WriteLine("read error");
                }
            }
            catch (TimeoutException)
            {
                // Nothing arrived; the loop checks the port again.
            }
            catch (Exception ex)
            {

                Console.WriteLine("接收数据线程发生异常: " + ex.Message);


            }

        }
        // The stop event is set once the loop has ended, so ClosePort's wait returns only then.
        this.receiveThreadStopped.Set();
    }

    /// <summary>
    /// Polls the port in chunks instead of byte by byte and returns the received bytes as hex text.
    /// It also replaces the timer field.
    /// </summary>
    private string ReceiveResponse()
    {
        Console.WriteLine("接收 串口：{0} 波特率：{1} 停止位：{2}", this.serialPort.PortName, this.serialPort.BaudRate, this.serialPort.StopBits);
        string str = "";

        timer = new System.Timers.Timer(500);
        timer.Elapsed += OnTimedEvent;
        timer.AutoReset = false;
        timer.Enabled = false;

        byte[] response = new byte[1024];
        int offset = 0;

        // Reading gives up after 10 timeouts or empty checks in a row. Any successful read resets
        // the count.
        serialPort.ReadTimeout = 100;
        // With nothing arriving, each pass sleeps 50 ms, so 10 empty passes end the loop after
        // roughly half a second of silence.
        int maxRetries = 10;
        int retryCount = 0;
        try
        {
            while (serialPort.IsOpen && retryCount < maxRetries)
            {
                try
                {
                    int available = serialPort.BytesToRead;

                    if (available > 0)
                    {
                        int bytesRead = serialPort.Read(response, offset, available);
                        offset += bytesRead;
                        // Each chunk is hyphen-separated hex, but chunks are joined with no
                        // separator between them. For example, "01-02" followed by "03" gives
                        // "01-0203".
                        str = str + BitConverter.ToString(response, offset - bytesRead, bytesRead);
                        Console.WriteLine("接收到的数据: " + BitConverter.ToString(response, offset - bytesRead, bytesRead));
                        RestartTimer(500);
                        timer.Enabled = true;
                        retryCount = 0;
                    }
                    else
                    {
                        Thread.Sleep(50);
                        retryCount++;
                    }
                }
                catch (TimeoutException)
                {
                    retryCount++;
                    Console.WriteLine(string.Format("读取超时，重试次数：{0}", retryCount));
                }
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine("数据接收异常: " + ex.Message);
        }
        Thread.Sleep(100);
        Console.WriteLine("最终收到的数据：{0}", str);

        return str;
    }

    /// <summary>
    /// Closes the port, waits for the receive thread to stop, then releases the stop event.
    /// </summary>
    public void Dispose()
    {
        this.ClosePort();
        receiveThreadStopped.Dispose();
        isOpen = false;
    }
}
