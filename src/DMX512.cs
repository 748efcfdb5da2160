/*
 * Runs a Windows Forms tool that reads and writes a device's dimming settings, its DMX512 address
 * and a test brightness over a serial port, using one of two protocols chosen by isDMX512. In
 * DMX512 mode, the OrderTo methods build each command from a hex prefix (FH01 to FH05) plus
 * hex-formatted values, parse it into bytes and append a Modbus CRC-16; the port runs at 57600
 * baud, 8N1. In RS485 mode, the button handlers fill the shared tx_buffer with a fixed header, a
 * command byte and the sequence number sn. send_data then wraps that in a 0x7E-flagged,
 * byte-stuffed frame with a CRC over polynomial 0x1021, and the port runs at 256000 baud with two
 * stop bits. Replies arrive through HandleReceivedBuffer, registered as sp's
 * BufferReceivedCallback, and are written into the controls on the UI thread. The constructor,
 * cboPort_SelectedIndexChanged and btnPS_Click each rebuild sp with the current mode's port
 * settings, so a change to one mode's settings must be made in all three places.
 */
using System;
using System.Management;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Threading;
using System.Timers;


namespace ProgramTool
{

    /// <summary>
    /// Holds both the designer layout and all protocol logic. The field sp is replaced, never
    /// reconfigured, whenever the port or the protocol changes.
    /// </summary>
    public class DMX512 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Replaced with a new SerialPortModule on each port or mode change, after the old one is
        /// closed. HandleReceivedBuffer must be registered on every new instance, or replies are
        /// lost.
        /// </summary>
        private SerialPortModule sp;


        /// <summary>
        /// Hex text, not bytes: OrderToWriteAddr appends a 4-digit hex address to it and parses the
        /// result two characters at a time. The string must keep an even length.
        /// </summary>
        private string FH01 = "821701";//0102
        /// <summary>
        /// Sent alone (no payload) by OrderToReadAddr.
        /// </summary>
        private string FH02 = "81021701";
        /// <summary>
        /// Prefix for OrderToWriteParameters, followed by eight hex digits holding the flags byte
        /// and three level bytes.
        /// </summary>
        private string FH03 = "821702";//0401
        /// <summary>
        /// Sent alone (no payload) by OrderToReadParameters.
        /// </summary>
        private string FH04 = "81041702";
        /// <summary>
        /// Prefix for OrderToSetLuminance, followed by two hex digits of brightness.
        /// </summary>
        private string FH05 = "821703";

        /// <summary>
        /// Read by UpdateControlTexts and btnPS_Click. False shows Chinese labels, true shows
        /// English ones.
        /// </summary>
        private bool isEnglish = false;

        private System.Timers.Timer timer;
        
        /// <summary>
        /// Sequence number placed big-endian in bytes 5 and 6 of every RS485 frame and incremented
        /// after each one. As a ushort it wraps from 65535 to 0.
        /// </summary>
        ushort sn = 1;
        /// <summary>
        /// Starts true, so the constructor opens the port with the DMX512 settings. btnPS_Click is
        /// the only place that flips it.
        /// </summary>
        private bool isDMX512 = true; //false为RS485

        /// <summary>
        /// Shared scratch area for every RS485 command. Each handler rewrites it from index 0, and
        /// send_data encodes it into a new array before sending.
        /// </summary>
        byte[] tx_buffer = new byte[1024];
        /// <summary>
        /// Positions in a received RS485 reply where HandleReceivedBuffer reads the command byte
        /// and the first data byte.
        /// </summary>
        int offset_cmd = 5;
        int offset_data = 8;

        private int rx_timeout = 10;
        int rx_counter = 0;
        /// <summary>
        /// States of the receive_data frame parser. The parser leaves IDLE only on a 0x7E flag
        /// byte.
        /// </summary>
        enum comm_state_en
        {
            COMM_STATE_IDLE = 0,
            COMM_STATE_RECEIVING = 1
        }
        /// <summary>
        /// Parser state, together with _index and _flag0x20, lives in fields, so a frame split
        /// across several receive_data calls is still assembled.
        /// </summary>
        private comm_state_en _comm_state;
        int _index = 0;

        byte[] rx_buf = new byte[1024 * 10];
        /// <summary>
        /// Holds the unescaped bytes of the frame in progress, CRC included. A frame longer than
        /// 1024 bytes makes receive_data fall back to IDLE.
        /// </summary>
        private byte[] _rx_data = new byte[1024];
        /// <summary>
        /// Either 0 or 0x20. It is set by a 0x7D escape byte and added to the next byte, then
        /// cleared.
        /// </summary>
        byte _flag0x20 = 0;
        

        public struct DataStatus
        {
            public byte lineLog;
            public byte poweronLevelEnable;
            public byte offlineLevelEnable;
        }
        /// <summary>
        /// The order matters here. The port list is filled before sp exists, so the
        /// SelectedIndexChanged fired by update_com_list sees a null sp and does nothing. The
        /// callback is assigned before OpenPort so the first reply is not missed.
        /// </summary>
        public DMX512()
        {
            InitializeComponent();
            this.Closing += new System.ComponentModel.CancelEventHandler(MainForm_Closing);

            UpdateControlTexts();
            // 获取 Assembly 中的版权信息
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
            if (attributes.Length > 0)
            {
                AssemblyCopyrightAttribute copyrightAttribute = (AssemblyCopyrightAttribute)attributes[0];
                labCopyright.Text = copyrightAttribute.Copyright;
            }

            SettingState.Image = ProgramTool.Properties.Resources.tick_gray;
            update_com_list();
            cboPort.DropDown += new EventHandler(ComboBox_DropDown);
            trbDimmingValue.MouseUp += trbDimmingValueMouseUp;
            // With no free port the tool still builds sp on COM1 after the message box, so later
            // handlers always have a non-null sp.
            if (cboPort.Items.Count == 0)
            {
                MessageBox.Show("no com");
                sp = new SerialPortModule("COM1", int.Parse("57600"), System.IO.Ports.Parity.None, 8, StopBits.One, true, true);
            }
            else
            {
                sp = new SerialPortModule(cboPort.SelectedItem.ToString(), int.Parse("57600"), System.IO.Ports.Parity.None, 8, StopBits.One, true, true);
            }

            // 设置回调函数
            sp.BufferReceivedCallback = HandleReceivedBuffer;
            sp.OpenPort();

            // Linear is the default curve. Together with the radio handlers, this keeps exactly
            // one curve selected before any reply arrives.
            rdoLogarithmicDimmingCurve.Checked = false;
            rdoLinearDimmingCurve.Checked = true;

            DMX512AddressValue.KeyPress += new KeyPressEventHandler(NumericUpDown_KeyPress);
        }

        /// <summary>
        /// Writes a reply into the controls. A zero length shows the red cross. Otherwise the reply
        /// is parsed by the layout of the current mode and the green tick is shown. All control
        /// access goes through Invoke so it runs on the thread that owns the form.
        /// </summary>
        private void HandleReceivedBuffer(byte[] receivedData, int length)
        {
            if (length == 0)
            {
                Invoke(new MethodInvoker(delegate ()
                {
                    SettingState.Image = ProgramTool.Properties.Resources.cross_red;
                }));
            }
            else if (!isDMX512)
            {
                //匹配老板控制板
                Invoke(new MethodInvoker(delegate ()
                {
                    // Reply to the 0xE8 read-settings command. The flags byte uses the same bits
                    // that btnWriteSettings_Click packs: bit 0 is the logarithmic curve, bit 1
                    // enables power-on level, bit 2 enables loss-of-data level. Three level bytes
                    // follow it.
                    if (receivedData[offset_cmd] == 0xe8)
                    {
                        byte tmp = receivedData[offset_data];
                        if ((tmp & 0x1) > 0)
                        {
                            rdoLogarithmicDimmingCurve.Checked = true;
                            rdoLinearDimmingCurve.Checked = false;
                        }
                        else
                        {
                            rdoLogarithmicDimmingCurve.Checked = false;
                            rdoLinearDimmingCurve.Checked = true;
                        }
                        if ((tmp & 0x02) > 0)
                        {
                            PowerOnLevelEnable.Checked = true;
                        }
                        else
                        {
                            PowerOnLevelEnable.Checked = false;
                        }
                        if ((tmp & 0x04) > 0)
                        {
                            LossOfDataLevelEnable.Checked = true;
                        }
                        else
                        {
                            LossOfDataLevelEnable.Checked = false;
                        }
                        tmp = receivedData[offset_data + 1];
                        // NumericUpDown.Value throws ArgumentOutOfRangeException outside the
                        // control's Minimum..Maximum. Levels allow 0..255, so any byte fits.
                        PowerOnLevelValue.Value = (decimal)tmp;
                        tmp = receivedData[offset_data + 2];
                        LossOfDataLevelValue.Value = tmp;
                        tmp = receivedData[offset_data + 3];
                        Min_OutputValue.Value = tmp;
                    } else if (receivedData[offset_cmd] == 0xe6)
                    {
                        Invoke(new MethodInvoker(() =>
                        {
                            // Address is big-endian. For example, data bytes 0x01, 0x02 give
                            // 1*256+2 = 258. A result outside 1..512 makes the Value setter throw.
                            DMX512AddressValue.Value = receivedData[offset_data] * 256 + receivedData[offset_data + 1];

                        }));
                    }
                        // Reached for any reply in RS485 mode, including command bytes other than
                        // 0xE8 and 0xE6.
                        SettingState.Image = ProgramTool.Properties.Resources.tick_green;
                }));
            }
            else
            {
                Invoke(new MethodInvoker(() =>
                {
                    Console.WriteLine(BitConverter.ToString(receivedData));
                    // 打印接收到的数据的长度
                    Console.WriteLine($"\n接收到的数据长度: {length}");
                    // A DMX512 address reply is recognised only by its total length of 6 and first
                    // byte 0x81. The address is bytes 2 and 3, big-endian.
                    if(length == 6 && receivedData[0] == 0x81)
                    {
                        int DMX512value;
                        DMX512value = receivedData[2] * 256 + receivedData[3];
                        Console.WriteLine("DMX512 地址值: {0}",DMX512value);
                        DMX512AddressValue.Value = DMX512value;

                    }
                    // A settings reply is 8 bytes starting with 0x81. Byte 2 holds the same three
                    // flag bits, and bytes 3 to 5 hold the power-on, loss-of-data and minimum
                    // output levels.
                    if (length == 8 && receivedData[0] == 0x81)
                    {
                        byte tmp = receivedData[2];
                        if((tmp&0x01)==0)
                        {
                            rdoLinearDimmingCurve.Checked = true;
                            rdoLogarithmicDimmingCurve.Checked = false;
                        }
                        else
                        {
                            rdoLinearDimmingCurve.Checked = false;
                            rdoLogarithmicDimmingCurve.Checked = true;
                        }

                        if ((tmp & 0x02) == 2)
                        {
                            PowerOnLevelEnable.Checked = true;
                        }
                        else
                        {
                            PowerOnLevelEnable.Checked = false;
                        }

                        if ((tmp & 0x04) == 4)
                        {
                            LossOfDataLevelEnable.Checked = true;
                        }
                        else
                        {
                            LossOfDataLevelEnable.Checked = false;
                        }

                        PowerOnLevelValue.Value = Convert.ToDecimal(receivedData[3]);
                        LossOfDataLevelValue.Value = Convert.ToDecimal(receivedData[4]);
                        Min_OutputValue.Value = Convert.ToDecimal(receivedData[5]);
                    }
                    
                    SettingState.Image = ProgramTool.Properties.Resources.tick_green;
                }));
            }
            // 将 byte[] 转换为 string
            string dataStr = System.Text.Encoding.UTF8.GetString(receivedData, 0, length);

            // 打印字符串
            Console.WriteLine("String: " + dataStr);
        }
        /// <summary>
        /// Environment.Exit ends the whole process as soon as the form starts closing, without
        /// letting the close finish normally.
        /// </summary>
        private void MainForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {

            Environment.Exit(0);

        }


        /// <summary>
        /// Appends the assembly version to the title. The two level boxes start disabled to match
        /// their unchecked Enable boxes; the CheckedChanged handlers keep them in step afterwards.
        /// </summary>
        private void FormMain_Load(object sender, System.EventArgs e)
        {
            this.Text = this.Text + " - V" + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            PowerOnLevelValue.Enabled = false;
            LossOfDataLevelValue.Enabled = false;
        }
        /// <summary>
        /// Only mirrors the slider into the number box. Nothing is sent until the mouse button is
        /// released (trbDimmingValueMouseUp), so a drag produces one command.
        /// </summary>
        private void trbDimmingValue_Scroll(object sender, System.EventArgs e)
        {
            DimmingValue.Text = trbDimmingValue.Value.ToString();
        }

        /// <summary>
        /// Sends the slider value, which the designer limits to 0..255, so the byte conversion
        /// cannot overflow.
        /// </summary>
        private void trbDimmingValueMouseUp(object sender, System.EventArgs e)
        {
            Console.WriteLine(trbDimmingValue.Value.ToString());
            if (!isDMX512)
            {
                //匹配老板控制板

                int counter = 0;
                // RS485 frame layout shared by every command: four fixed header bytes, the command
                // at index 4, sn at 5 and 6, then payload. Here the 1-byte brightness gives 8
                // bytes before encoding.
                tx_buffer[counter++] = 0x7f;
                tx_buffer[counter++] = 0xff;
                tx_buffer[counter++] = 0xff;
                tx_buffer[counter++] = 0xff;
                tx_buffer[counter++] = 0xe5; //CMD
                tx_buffer[counter++] = (byte)(sn / 256);
                tx_buffer[counter++] = (byte)(sn % 256);
                sn++;
                tx_buffer[counter++] = (byte)trbDimmingValue.Value;


                send_data(tx_buffer, counter);
            }
            else
            {
                // For example, 200 becomes "C8", appended to FH05 to give 4 bytes plus a 2-byte
                // CRC, 6 in all.
                byte luminance_dec = Convert.ToByte(trbDimmingValue.Value);
                string luminance_hex_string = luminance_dec.ToString("X2");
                byte[] order = OrderToSetLuminance(luminance_hex_string);
                sp.SendData(order);
            }

        }

        /// <summary>
        /// Opens a document that sits beside the executable under Manual. If the file is missing
        /// nothing happens; if it exists but has no associated program, Process.Start throws and
        /// the message box shows why.
        /// </summary>
        private void tspmenuOperationManual_Click(object sender, System.EventArgs e)
        {
            try
            {
                // 打开本地文件
                string exePath = Application.StartupPath;
                string filePath = exePath + "\\Manual/东菱电源...规格书 V1.0.docx";
                if (File.Exists(filePath))
                {
                    Process.Start(filePath);
                }
            }
            catch (Exception ex)
            { 
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Keeps the power-on level box editable only while its Enable box is ticked.
        /// </summary>
        private void PowerOnLevelEnable_CheckedChanged(object sender, System.EventArgs e)
        {
            if (PowerOnLevelEnable.Checked == true)
            {
                PowerOnLevelValue.Enabled = true;
            }
            else
            {
                PowerOnLevelValue.Enabled = false;
            }
        }

        /// <summary>
        /// Keeps the loss-of-data level box editable only while its Enable box is ticked.
        /// </summary>
        private void LossOfDataLevelEnable_CheckedChanged(object sender, System.EventArgs e)
        {
            if(LossOfDataLevelEnable.Checked == true)
            {
                LossOfDataLevelValue.Enabled = true;
            }
            else
            {
                LossOfDataLevelValue.Enabled = false;
            }
        }

        private void btnLanguage_Click(object sender, System.EventArgs e)
        {
            isEnglish = !isEnglish;
            UpdateControlTexts();
        }
        /// <summary>
        /// The language button always shows the language it will switch to. btnPS is translated
        /// only while it shows the programmer text; its "RS485" label stays the same in both
        /// languages.
        /// </summary>
        private void UpdateControlTexts()
        {
            if (isEnglish == false)
            {
                btnLanguage.Text = "English";
                this.tspmenuHelp.Text = "帮助";
                this.tspmenuOperationManual.Text = "操作手册";
                this.labPort.Text = "端口";

                this.grpDimmingCurve.Text = "调光曲线设置";
                this.rdoLinearDimmingCurve.Text = "线性调光曲线";
                this.rdoLogarithmicDimmingCurve.Text = "对数调光曲线";

                this.grpPowerOnLevel.Text = "上电等级设置";
                this.PowerOnLevelEnable.Text = "启用";

                this.grpLossOfDataLevel.Text = "数据丢失等级设置";
                this.LossOfDataLevelEnable.Text = "启用";

                this.btnReadSettings.Text = "读取设置参数";
                this.btnWriteSettings.Text = "写入设置参数";

                this.grpDMX512Address.Text = "DMX512地址操作";
                this.btnReadAddress.Text = "读取地址";
                this.btnWriteAddress.Text = "写入地址";

                this.grpDimmingValueTest.Text = "调光数值测试";
                this.btnDimming.Text = "调光指令";
                this.grpMin_OutputValue.Text = "最小输出值";

                this.groupBox1.Text = "协议切换";
                this.label1.Text = "当前：";
                if (this.btnPS.Text == "Programmer")
                {
                    this.btnPS.Text = "编程器";
                }
            }
            else
            {
                btnLanguage.Text = "中文";
                this.tspmenuHelp.Text = "Help";
                this.tspmenuOperationManual.Text = "Manual";
                this.labPort.Text = "Port";

                this.grpDimmingCurve.Text = "Dimming Curve";
                this.rdoLinearDimmingCurve.Text = "Linear Curve";
                this.rdoLogarithmicDimmingCurve.Text = "Logarithmic Curve";

                this.grpPowerOnLevel.Text = "Power On Level";
                this.PowerOnLevelEnable.Text = "Enable";

                this.grpLossOfDataLevel.Text = "Loss Of Data Level";
                this.LossOfDataLevelEnable.Text = "Enable";

                this.btnReadSettings.Text = "Read Settings";
                this.btnWriteSettings.Text = "Write Settings";

                this.grpDMX512Address.Text = "DMX512 Address";
                this.btnReadAddress.Text = "Read Address";
                this.btnWriteAddress.Text = "Write Address";

                this.grpDimmingValueTest.Text = "Dimming Value Test";
                this.btnDimming.Text = "Dimming";
                this.grpMin_OutputValue.Text = "Minimum Output Value";

                this.groupBox1.Text = "ProtocolSwitching";
                this.label1.Text = "nowaday:";
                if (this.btnPS.Text == "编程器")
                {
                    this.btnPS.Text = "Programmer";
                }
            }
        }

        /// <summary>
        /// Probes a port by opening and closing it. An access-denied error means another handle
        /// holds it. Any other error shows a message and also counts as in use, so that port is
        /// left out of the list.
        /// </summary>
        private bool IsPortInUse(string portName)
        {
            try
            {
                using (SerialPort serialPort = new SerialPort(portName))
                {
                    serialPort.Open();
                    serialPort.Close();
                    return false; // 端口可用
                }
            }
            catch (UnauthorizedAccessException)
            {
                // 端口正在被使用
                return true;
            }
            catch (Exception ex)
            {
                // 其他异常，可以根据需要进行处理
                MessageBox.Show("检查串口时出现错误: " + ex.Message);
                return true;
            }
        }
        /// <summary>
        /// Lists only ports that IsPortInUse can open. It selects the first one only if something
        /// was added and nothing is selected yet.
        /// </summary>
        private void update_com_list()
        {
            int index = 0;
            cboPort.Items.Clear();
            foreach (string s in SerialPort.GetPortNames())
            {
                if (!IsPortInUse(s))
                {
                    cboPort.Items.Add(s);
                    index = 1;
                }
            }
            if (index == 1 && cboPort.SelectedIndex == -1)
            {
                cboPort.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Bitwise CRC-16 with polynomial 0x1021 and initial value 0, fed most significant bit
        /// first. For the single byte 0x01, the first seven bits leave 0, and the last bit XORs in
        /// 0x1021, so the result is 0x1021.
        /// </summary>
        private ushort GetCrc16(byte[] ptr, int len)
        {
            ushort i;
            ushort crc16 = 0;
            int bufferIndex = 0;

            // len counts down to zero, so a len of 0 returns 0 without reading ptr.
            while ((len--) != 0)
            {
                for (i = 0x80; i != 0; i /= 2)
                {
                    if ((crc16 & 0x8000) != 0)
                    {
                        crc16 *= 2;
                        crc16 ^= 0x1021;
                    }
                    else
                    {
                        crc16 *= 2;
                    }
                    if ((ptr[bufferIndex] & i) != 0)
                    {
                        crc16 ^= 0x1021;
                    }
                }
                bufferIndex++;
            }
            return crc16;
        }

        /// <summary>
        /// Gives the worst-case size before the CRC is added: each 0x7E or 0x7D grows to two bytes,
        /// plus two flag bytes. For example, 7 bytes with one 0x7E give 7+1+2 = 10. send_data adds
        /// 4 for the two CRC bytes, which also escape.
        /// </summary>
        private int ppp_length_count(byte[] buf, int length)
        {
            int i;
            int ret = 0;
            for (i = 0; i < length; i++)
            {
                if (buf[i] == 0x7e || buf[i] == 0x7d)
                    ret++;
            }
            return (length + ret + 2);
        }

        /// <summary>
        /// Writes flag, escaped payload, escaped CRC (high byte first) and flag into buff_out, and
        /// returns the number of bytes written. The CRC is computed on the unescaped input, which
        /// is what Crc16Check sees after receive_data removes the escapes.
        /// </summary>
        private int ppp_encode(byte[] buff_out, byte[] buf_in, int length)
        {
            ushort crc16;
            int i;
            int counter = 0;
            byte tx_byte = 0;
            //计算crc
            crc16 = GetCrc16(buf_in, length);
            //首位发送帧头 0x7e
            buff_out[counter++] = 0x7e;

            for (i = 0; i < length; i++)
            {
                // An escape is 0x7D followed by the byte XOR 0x20: 0x7E becomes 7D 5E and 0x7D
                // becomes 7D 5D. receive_data restores the byte by adding 0x20.
                if (buf_in[i] == 0x7e)
                {
                    buff_out[counter++] = 0x7d;
                    buff_out[counter++] = 0x5e;
                }
                else if (buf_in[i] == 0x7d)
                {
                    buff_out[counter++] = 0x7d;
                    buff_out[counter++] = 0x5d;
                }
                else
                {
                    buff_out[counter++] = buf_in[i];
                }
            }

            // CRC goes high byte first, the order in which Crc16Check's running register reaches 0
            // over payload plus CRC.
            tx_byte = (byte)(crc16 / 256);
            if (tx_byte == 0x7e)
            {
                buff_out[counter++] = 0x7d;
                buff_out[counter++] = 0x5e;
            }
            else if (tx_byte == 0x7d)
            {
                buff_out[counter++] = 0x7d;
                buff_out[counter++] = 0x5d;
            }
            else
            {
                buff_out[counter++] = tx_byte;
            }

            tx_byte = (byte)(crc16 % 256);
            if (tx_byte == 0x7e)
            {
                buff_out[counter++] = 0x7d;
                buff_out[counter++] = 0x5e;
            }
            else if (tx_byte == 0x7d)
            {
                buff_out[counter++] = 0x7d;
                buff_out[counter++] = 0x5d;
            }
            else
            {
                buff_out[counter++] = tx_byte;
            }

            buff_out[counter++] = 0x7e;

            return counter;
        }

        /// <summary>
        /// Runs the same loop as GetCrc16 over the payload and its two trailing CRC bytes. When the
        /// bytes arrived intact, the remainder is 0.
        /// </summary>
        private bool Crc16Check(byte[] ptr, int len)
        {
            ushort i;
            ushort crc16 = 0;
            int bufferIndex = 0;
            while ((len--) != 0)
            {
                for (i = 0x80; i != 0; i /= 2)
                {
                    if ((crc16 & 0x8000) != 0)
                    {
                        crc16 *= 2;
                        crc16 ^= 0x1021;
                    }
                    else
                    {
                        crc16 *= 2;
                    }
                    if ((ptr[bufferIndex] & i) != 0)
                    {
                        crc16 ^= 0x1021;
                    }
                }
                bufferIndex++;
            }
            return (crc16 == 0);
        }

        /// <summary>
        /// Unescapes one chunk of raw bytes and hands each complete, CRC-valid frame to
        /// rx_data_out. State carries over between calls.
        /// </summary>
        private void receive_data(byte[] buf, int length)
        {

            for (int i = 0; i < length; i++)
            {
                
                byte data = buf[i];
                switch (_comm_state)
                {
                    case comm_state_en.COMM_STATE_IDLE:
                        if (data == 0x7e)
                        {
                            _index = 0;
                            _flag0x20 = 0;
                            _comm_state = comm_state_en.COMM_STATE_RECEIVING;
                        }
                        break;
                    case comm_state_en.COMM_STATE_RECEIVING:
                        if (data == 0x7e) //data is end
                        {
                            // Frames under 3 bytes are dropped, since two of any frame's bytes are
                            // the CRC. Consecutive flags produce such empty frames and are ignored
                            // this way.
                            if (_index >= 3 && Crc16Check(_rx_data, _index))
                            {
                                Console.WriteLine("ok");
                                rx_data_out(_rx_data, _index);
                            }
                            _index = 0;
                            _flag0x20 = 0;
                            // The parser stays in RECEIVING, so a closing 0x7E also opens the next
                            // frame and back-to-back frames can share one flag.
                            _comm_state = comm_state_en.COMM_STATE_RECEIVING;
                        }
                        else if (data == 0x7d)
                        {
                            _flag0x20 = 0x20;
                        }
                        else
                        {
                            if (_index < _rx_data.Length)
                            {
                                // For example, after 0x7D, a 0x5E is stored as 0x5E+0x20 = 0x7E.
                                _rx_data[_index++] = (byte)(data + _flag0x20);
                            }
                            else
                            {
                                // On overflow, the bytes gathered so far are abandoned and the
                                // parser waits for the next 0x7E.
                                _comm_state = comm_state_en.COMM_STATE_IDLE;
                            }
                            _flag0x20 = 0;
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Sizes the output for the worst case (see ppp_length_count), encodes, and sends only the
        /// counter bytes actually written.
        /// </summary>
        private void send_data(byte[] buff, int length)
        {

            byte[] encoded = new byte[ppp_length_count(buff, length) + 4];
            int counter = ppp_encode(encoded, buff, length);
            sp.SendData(encoded, counter);
        }




        /// <summary>
        /// Receives the decoded frame, CRC bytes included, from receive_data. It checks the byte at
        /// index 1 and then branches on the command code at index 4.
        /// </summary>
        private void rx_data_out(byte[] rx, int length)
        {
            if (rx[1] == 0xed)
            {
                switch (rx[4])//CMD code
                {
                    case 0x02:
                        break;
                    case 0x03:
                        break;
                    case 0x04:
                        break;
                    case 0x05:
                        break;
                }
            }

        }
        /// <summary>
        /// Requests the settings. RS485 sends command 0xE8 with no payload (7 bytes before
        /// encoding). DMX512 sends the 6-byte OrderToReadParameters command and then blocks the UI
        /// thread for 100 ms.
        /// </summary>
        private void btn_Click(object sender, System.EventArgs e)
        {
            if (!isDMX512)
            {
                //匹配老板控制板
                {
                    int counter = 0;
                    tx_buffer[counter++] = 0x7f;
                    tx_buffer[counter++] = 0xff;
                    tx_buffer[counter++] = 0xff;
                    tx_buffer[counter++] = 0xff;
                    tx_buffer[counter++] = 0xe8; //CMD
                    tx_buffer[counter++] = (byte)(sn / 256);
                    tx_buffer[counter++] = (byte)(sn % 256);
                    sn++;
                    send_data(tx_buffer, counter);
                }
            }
            else
            {
                byte[] order = OrderToReadParameters();
                sp.SendData(order);
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Sends the number-box brightness. The box allows up to 512, so values above 255 are first
        /// set back to 255 in the control itself; for example, 300 is sent as 255. Without this,
        /// Convert.ToByte would throw and the (byte) cast would wrap.
        /// </summary>
        private void btnDimming_Click(object sender, System.EventArgs e)
        {

            if (!isDMX512)
            {
                //匹配老板控制板
                {
                    int counter = 0;
                    tx_buffer[counter++] = 0x7f;
                    tx_buffer[counter++] = 0xff;
                    tx_buffer[counter++] = 0xff;
                    tx_buffer[counter++] = 0xff;
                    tx_buffer[counter++] = 0xe5; //CMD
                    tx_buffer[counter++] = (byte)(sn / 256);
                    tx_buffer[counter++] = (byte)(sn % 256);
                    sn++;
                    if (DimmingValue.Value > 255)
                    {
                        DimmingValue.Value = 255;
                    }
                    tx_buffer[counter++] = (byte)DimmingValue.Value;
                    send_data(tx_buffer, counter);
                }

            }
            else
            {
                if (DimmingValue.Value > 255)
                {
                    DimmingValue.Value = 255;
                }
                byte luminance_dec = Convert.ToByte(DimmingValue.Value);
                string luminance_hex_string = luminance_dec.ToString("X2");
                byte[] order = OrderToSetLuminance(luminance_hex_string);
                sp.SendData(order);
            }
        }
        /// <summary>
        /// Closes the current port before scanning, because IsPortInUse would otherwise find that
        /// port held by sp and leave it out of the list.
        /// </summary>
        private void ComboBox_DropDown(object sender, EventArgs e)
        {
            string prevPort = cboPort.SelectedItem?.ToString();
            //// Release the serial port resource
            if (sp != null)
            {
                if (sp.isOpen == true)
                {
                    sp.ClosePort();
                }
       
            }
   


            // Clearing the items also clears the selection, which is why the previous name is
            // captured before this.
            cboPort.Items.Clear();
            foreach (string s in SerialPort.GetPortNames())
            {
                //获取有多少个COM口
                if (!IsPortInUse(s))
                {
                    cboPort.Items.Add(s);
                }

            }
            // Restores the previous selection, or the first free port when it is gone, which
            // reopens a port through cboPort_SelectedIndexChanged even if the list is closed
            // without a choice.
            if (prevPort != null && cboPort.Items.Contains(prevPort))
            {
                cboPort.SelectedItem = prevPort;
            }
            else if (cboPort.Items.Count > 0)
            {
                cboPort.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Also fires when update_com_list or ComboBox_DropDown sets the selection. It closes the
        /// old port and opens a new one with the settings of the current mode: 256000 baud, 8N2 for
        /// RS485, or 57600 baud, 8N1 for DMX512.
        /// </summary>
        private void cboPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sp != null)
            {


                if (sp.isOpen == true)
                {
                    sp.ClosePort();
                }
                if(!isDMX512)
                {
                    if (cboPort.Items.Count == 0)
                    {
                        MessageBox.Show("no com");
                        sp = new SerialPortModule("COM1", int.Parse("256000"), System.IO.Ports.Parity.None, 8, StopBits.Two, true, true);
                    }
                    else
                    {
                        sp = new SerialPortModule(cboPort.SelectedItem.ToString(), int.Parse("256000"), System.IO.Ports.Parity.None, 8, StopBits.Two, true, true);
                    }

                    // 设置回调函数
                    sp.BufferReceivedCallback = HandleReceivedBuffer;
                    sp.OpenPort();
                    // The return keeps the DMX512 setup below from replacing the RS485 port just
                    // opened.
                    return;

                }


                if (cboPort.Items.Count == 0)
                {
                    MessageBox.Show("no com");
                    sp = new SerialPortModule("COM1", int.Parse("57600"), System.IO.Ports.Parity.None, 8, StopBits.One, true, true);
                }
                else
                {
                    sp = new SerialPortModule(cboPort.SelectedItem.ToString(), int.Parse("57600"), System.IO.Ports.Parity.None, 8, StopBits.One, true, true);
                }

                // 设置回调函数
                sp.BufferReceivedCallback = HandleReceivedBuffer;
                sp.OpenPort();
            }
        }

        /// <summary>
        /// Unchecks the other curve whenever this one becomes checked, including when a reply sets
        /// Checked from code.
        /// </summary>
        private void rdoLinearDimmingCurve_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoLinearDimmingCurve.Checked == true)
            {
                rdoLogarithmicDimmingCurve.Checked = false;
            }

        }

        /// <summary>
        /// Mirror of the linear handler, so exactly one curve stays selected.
        /// </summary>
        private void rdoLogarithmicDimmingCurve_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoLogarithmicDimmingCurve.Checked == true)
            {
                rdoLinearDimmingCurve.Checked = false;
            }
        }

        /// <summary>
        /// Packs bit 0 for the logarithmic curve, bit 1 for power-on enable and bit 2 for
        /// loss-of-data enable. For example, logarithmic with power-on enabled gives 0x03. Three
        /// level bytes follow, each held to 0..255 by its control.
        /// </summary>
        private void btnWriteSettings_Click(object sender, EventArgs e)
        {

            Console.WriteLine("rdoLinearDimmingCurve=" + rdoLinearDimmingCurve.Checked);
            Console.WriteLine("rdoLogarithmicDimmingCurve=" + rdoLogarithmicDimmingCurve.Checked);

            if (!isDMX512)
            {
                //匹配老板控制板

                byte value = 0;
                int counter = 0;
                tx_buffer[counter++] = 0x7f;
                tx_buffer[counter++] = 0xff;
                tx_buffer[counter++] = 0xff;
                tx_buffer[counter++] = 0xff;
                tx_buffer[counter++] = 0xe9;//CMD
                tx_buffer[counter++] = (byte)(sn / 256);
                tx_buffer[counter++] = (byte)(sn % 256);
                sn++;
                if (rdoLogarithmicDimmingCurve.Checked == true)
                {
                    value |= 0x01;
                }
                if (PowerOnLevelEnable.Checked == true)
                {
                    value |= 0x02;
                }
                if (LossOfDataLevelEnable.Checked == true)
                {
                    value |= 0x04;
                }
                tx_buffer[counter++] = value;
                tx_buffer[counter++] = (byte)PowerOnLevelValue.Value;
                tx_buffer[counter++] = (byte)LossOfDataLevelValue.Value;
                tx_buffer[counter++] = (byte)Min_OutputValue.Value;
                // RS485 frame: header, command 0xE9, sn, flags and three levels, 11 bytes before
                // encoding.
                send_data(tx_buffer, counter);
            }
            else
            {

                byte linerSateValue = 0;
                if (rdoLogarithmicDimmingCurve.Checked == true)
                {
                    linerSateValue |= 0x01;
                }
                if (PowerOnLevelEnable.Checked == true)
                {
                    linerSateValue |= 0x02;
                }
                if (LossOfDataLevelEnable.Checked == true)
                {
                    linerSateValue |= 0x04;
                }
                string hex_linerSateValue = linerSateValue.ToString("X2");
                byte powerOnLevelValue = Convert.ToByte(PowerOnLevelValue.Value);
                string hex_powerOnLevelValue = powerOnLevelValue.ToString("X2");
                byte lossOfDataLevelValue = Convert.ToByte(LossOfDataLevelValue.Value);
                string hex_lossOfDataLevelValue = lossOfDataLevelValue.ToString("X2");
                byte minOutputValue = Convert.ToByte(Min_OutputValue.Value);
                string hex_minOutputValue = minOutputValue.ToString("X2");
                // Always eight hex digits. For example, flags 3 with levels 100, 0 and 10 give
                // "0364000A", 14 digits with FH03, so 7 bytes plus CRC, 9 in all.
                string formattedData = hex_linerSateValue + hex_powerOnLevelValue + hex_lossOfDataLevelValue + hex_minOutputValue;
                byte[] order = OrderToWriteParameters(formattedData);
                sp.SendData(order);
            }
        }

        private void DimmingValue_ValueChanged(object sender, EventArgs e)
        {
            Console.WriteLine(DimmingValue.Value);
        }

        /// <summary>
        /// Requests the address. RS485 sends command 0xE6 with no payload. DMX512 sends the 6-byte
        /// OrderToReadAddr command. The reply is handled in HandleReceivedBuffer.
        /// </summary>
        private void btnReadAddress_Click(object sender, EventArgs e)
        {
            if (!isDMX512)
            {
                //匹配老板控制板

                int counter = 0;
                tx_buffer[counter++] = 0x7f;
                tx_buffer[counter++] = 0xff;
                tx_buffer[counter++] = 0xff;
                tx_buffer[counter++] = 0xff;
                tx_buffer[counter++] = 0xe6; //CMD
                tx_buffer[counter++] = (byte)(sn / 256);
                tx_buffer[counter++] = (byte)(sn % 256);
                sn++;
                send_data(tx_buffer, counter);
            }
            else
            {
                byte[] order = OrderToReadAddr();
                sp.SendData(order);
            }
        }

        /// <summary>
        /// Writes the address (1..512), big-endian in both modes.
        /// </summary>
        private void btnWriteAddress_Click(object sender, EventArgs e)
        {
            if (!isDMX512)
            {
                //匹配老板控制板

                int counter = 0;
                tx_buffer[counter++] = 0x7f;
                tx_buffer[counter++] = 0xff;
                tx_buffer[counter++] = 0xff;
                tx_buffer[counter++] = 0xff;
                tx_buffer[counter++] = 0xe7; //CMD
                tx_buffer[counter++] = (byte)(sn / 256);
                tx_buffer[counter++] = (byte)(sn % 256);
                sn++;
                // Decimal division then a cast truncates. For example, 300 gives (byte)1.17 = 1
                // and 300 % 256 = 44, so the bytes are 0x01, 0x2C.
                tx_buffer[counter++] = (byte)(DMX512AddressValue.Value/256);
                tx_buffer[counter++] = (byte)(DMX512AddressValue.Value%256);
                send_data(tx_buffer, counter);
            }
            else
            {
                int address;
                address = (int)DMX512AddressValue.Value;
                // Four hex digits, for example 300 becomes "012C", so FH01 plus the address parses
                // to 5 bytes and the CRC makes 7.
                string addressHex = address.ToString("X4");
                byte[] order = OrderToWriteAddr(addressHex);
                sp.SendData(order);
            }
        }

        private void DMX512AddressValue_ValueChanged(object sender, EventArgs e)
        {
        }
        private void NumericUpDown_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Toggles the protocol, relabels the button, and replaces sp with a port opened at the new
        /// mode's settings. It assumes sp is non-null, which the constructor guarantees.
        /// </summary>
        private void btnPS_Click(object sender, EventArgs e)
        {
            if (isDMX512 == false)
            {
                isDMX512 = true;
                if (isEnglish == false)
                {
                    this.btnPS.Text = "编程器";
                }
                else
                {
                    this.btnPS.Text = "Programmer";
                }

                if (sp.isOpen == true)
                {
                    sp.ClosePort();
                }
                if (cboPort.Items.Count == 0)
                {
                    MessageBox.Show("no com");
                    sp = new SerialPortModule("COM1", int.Parse("57600"), System.IO.Ports.Parity.None, 8, StopBits.One, true, true);
                }
                else
                {
                    sp = new SerialPortModule(cboPort.SelectedItem.ToString(), int.Parse("57600"), System.IO.Ports.Parity.None, 8, StopBits.One, true, true);
                }

                // 设置回调函数
                sp.BufferReceivedCallback = HandleReceivedBuffer;
                sp.OpenPort();
            }
            else
            {
                isDMX512 = false;
                this.btnPS.Text = "RS485";
                if (sp.isOpen == true)
                {
                    sp.ClosePort();
                }
                if (cboPort.Items.Count == 0)
                {
                    MessageBox.Show("no com");
                    sp = new SerialPortModule("COM1", int.Parse("256000"), System.IO.Ports.Parity.None, 8, StopBits.Two, true, true);
                }
                else
                {
                    sp = new SerialPortModule(cboPort.SelectedItem.ToString(), int.Parse("256000"), System.IO.Ports.Parity.None, 8, StopBits.Two, true, true);
                }

                // 设置回调函数
                sp.BufferReceivedCallback = HandleReceivedBuffer;
                sp.OpenPort();
            }
        }
        /// <summary>
        /// Modbus CRC-16: initial value 0xFFFF, reflected polynomial 0xA001, and the result
        /// returned low byte first. For the single byte 0x01 the register ends at 0x807E, returned
        /// as 7E 80.
        /// </summary>
        public static byte[] CalculateCrc16Modbus(byte[] data)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < data.Length; i++)
            {
                crc ^= (ushort)data[i];
                for (int j = 0; j < 8; j++)
                {
                    if ((crc & 0x0001) != 0)
                    {
                        crc >>= 1;
                        crc ^= 0xA001;
                    }
                    else
                    {
                        crc >>= 1;
                    }
                }
            }

            byte[] crcBytes = new byte[2];
            crcBytes[0] = (byte)(crc & 0xFF);
            crcBytes[1] = (byte)((crc >> 8) & 0xFF);
            return crcBytes;
        }
        //写入DMX512地址
        public byte[] OrderToWriteAddr(string address)
        {
            string hexString;
            byte[] address_byteArray;
            byte[] crcBytes;
            byte[] fullByteArray;
            //将原数据转化为16进制字符串
            hexString = FH01 + address;
            // 将十六进制字符串转换为字节数组
            address_byteArray = new byte[hexString.Length / 2];
            for (int i = 0; i < hexString.Length; i += 2)
            {
                byte b = Convert.ToByte(hexString.Substring(i, 2), 16);
                address_byteArray[i / 2] = b;
            }
            // 计算CRC校验值
            crcBytes = CalculateCrc16Modbus(address_byteArray);
            // 将CRC16校验值添加到字节数组的末尾
            Array.Resize(ref address_byteArray, address_byteArray.Length + crcBytes.Length);
            Array.Copy(crcBytes, 0, address_byteArray, address_byteArray.Length - crcBytes.Length, crcBytes.Length);
            fullByteArray = new byte[address_byteArray.Length];
            Array.Copy(address_byteArray, 0, fullByteArray, 0, address_byteArray.Length);
            return fullByteArray;
        }

        //读取DMX512地址
        public byte[] OrderToReadAddr()
        {
            // Builds the fixed read-address command: the 4 bytes of FH02 plus CRC, 6 bytes.
            string hexString;
            byte[] address_byteArray;
            byte[] crcBytes;
            byte[] fullByteArray;
            //将原数据转化为16进制字符串
            hexString = FH02;
            // 将十六进制字符串转换为字节数组
            address_byteArray = new byte[hexString.Length / 2];
            for (int i = 0; i < hexString.Length; i += 2)
            {
                byte b = Convert.ToByte(hexString.Substring(i, 2), 16);
                address_byteArray[i / 2] = b;
            }
            // 计算CRC校验值
            crcBytes = CalculateCrc16Modbus(address_byteArray);
            // 将CRC16校验值添加到字节数组的末尾
            Array.Resize(ref address_byteArray, address_byteArray.Length + crcBytes.Length);
            Array.Copy(crcBytes, 0, address_byteArray, address_byteArray.Length - crcBytes.Length, crcBytes.Length);
            fullByteArray = new byte[address_byteArray.Length];
            Array.Copy(address_byteArray, 0, fullByteArray, 0, address_byteArray.Length);
            return fullByteArray;
        }

        //写入灯珠参数
        public byte[] OrderToWriteParameters(string parameters)
        {
            // Same pipeline as OrderToWriteAddr with FH03. parameters is expected to hold eight
            // hex digits from btnWriteSettings_Click.
            string hexString;
            byte[] address_byteArray;
            byte[] crcBytes;
            byte[] fullByteArray;
            //将原数据转化为16进制字符串
            hexString = FH03 + parameters;
            // 将十六进制字符串转换为字节数组
            address_byteArray = new byte[hexString.Length / 2];
            for (int i = 0; i < hexString.Length; i += 2)
            {
                byte b = Convert.ToByte(hexString.Substring(i, 2), 16);
                address_byteArray[i / 2] = b;
            }
            // 计算CRC校验值
            crcBytes = CalculateCrc16Modbus(address_byteArray);
            // 将CRC16校验值添加到字节数组的末尾
            Array.Resize(ref address_byteArray, address_byteArray.Length + crcBytes.Length);
            Array.Copy(crcBytes, 0, address_byteArray, address_byteArray.Length - crcBytes.Length, crcBytes.Length);
            fullByteArray = new byte[address_byteArray.Length];
            Array.Copy(address_byteArray, 0, fullByteArray, 0, address_byteArray.Length);
            return fullByteArray;
        }


        //读取灯珠参数
        public byte[] OrderToReadParameters()
        {
            // Builds the fixed read-parameters command: the 4 bytes of FH04 plus CRC, 6 bytes.
            string hexString;
            byte[] address_byteArray;
            byte[] crcBytes;
            byte[] fullByteArray;
            //将原数据转化为16进制字符串
            hexString = FH04;
            // 将十六进制字符串转换为字节数组
            address_byteArray = new byte[hexString.Length / 2];
            for (int i = 0; i < hexString.Length; i += 2)
            {
                byte b = Convert.ToByte(hexString.Substring(i, 2), 16);
                address_byteArray[i / 2] = b;
            }
            // 计算CRC校验值
            crcBytes = CalculateCrc16Modbus(address_byteArray);
            // 将CRC16校验值添加到字节数组的末尾
            Array.Resize(ref address_byteArray, address_byteArray.Length + crcBytes.Length);
            Array.Copy(crcBytes, 0, address_byteArray, address_byteArray.Length - crcBytes.Length, crcBytes.Length);
            fullByteArray = new byte[address_byteArray.Length];
            Array.Copy(address_byteArray, 0, fullByteArray, 0, address_byteArray.Length);
            return fullByteArray;
        }

        //调光测试

        public byte[] OrderToSetLuminance(string luminance)
        {
            string hexString;
            byte[] address_byteArray;
            byte[] crcBytes;
            byte[] fullByteArray;
            //将原数据转化为16进制字符串
            hexString = FH05 + luminance;
            // 将十六进制字符串转换为字节数组
            address_byteArray = new byte[hexString.Length / 2];
            for (int i = 0; i < hexString.Length; i += 2)
            {
                byte b = Convert.ToByte(hexString.Substring(i, 2), 16);
                address_byteArray[i / 2] = b;
            }
            // 计算CRC校验值
            crcBytes = CalculateCrc16Modbus(address_byteArray);
            // 将CRC16校验值添加到字节数组的末尾
            Array.Resize(ref address_byteArray, address_byteArray.Length + crcBytes.Length);
            Array.Copy(crcBytes, 0, address_byteArray, address_byteArray.Length - crcBytes.Length, crcBytes.Length);
            fullByteArray = new byte[address_byteArray.Length];
            Array.Copy(address_byteArray, 0, fullByteArray, 0, address_byteArray.Length);
            return fullByteArray;
        }

        /// <summary>
        /// Disposes the designer container only when one was created. components stays null in the
        /// code shown, so only the base cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. The ranges set here are what the handlers rely on:
        /// level boxes 0..255, address 1..512, slider 0..255, and the dimming number box up to 512,
        /// which btnDimming_Click clamps.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpDimmingCurve = new System.Windows.Forms.GroupBox();
            this.rdoLogarithmicDimmingCurve = new System.Windows.Forms.RadioButton();
            this.rdoLinearDimmingCurve = new System.Windows.Forms.RadioButton();
            this.grpPowerOnLevel = new System.Windows.Forms.GroupBox();
            this.PowerOnLevelValue = new System.Windows.Forms.NumericUpDown();
            this.PowerOnLevelEnable = new System.Windows.Forms.CheckBox();
            this.grpLossOfDataLevel = new System.Windows.Forms.GroupBox();
            this.LossOfDataLevelValue = new System.Windows.Forms.NumericUpDown();
            this.LossOfDataLevelEnable = new System.Windows.Forms.CheckBox();
            this.btnReadSettings = new System.Windows.Forms.Button();
            this.btnWriteSettings = new System.Windows.Forms.Button();
            this.cboPort = new System.Windows.Forms.ComboBox();
            this.grpDimmingValueTest = new System.Windows.Forms.GroupBox();
            this.btnDimming = new System.Windows.Forms.Button();
            this.DimmingValue = new System.Windows.Forms.NumericUpDown();
            this.trbDimmingValue = new System.Windows.Forms.TrackBar();
            this.btnLanguage = new System.Windows.Forms.Button();
            this.labPort = new System.Windows.Forms.Label();
            this.grpDMX512Address = new System.Windows.Forms.GroupBox();
            this.SettingState = new System.Windows.Forms.PictureBox();
            this.DMX512AddressValue = new System.Windows.Forms.NumericUpDown();
            this.btnWriteAddress = new System.Windows.Forms.Button();
            this.btnReadAddress = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.grpMin_OutputValue = new System.Windows.Forms.GroupBox();
            this.Min_OutputValue = new System.Windows.Forms.NumericUpDown();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tspmenuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmenuOperationManual = new System.Windows.Forms.ToolStripMenuItem();
            this.labCopyright = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnPS = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.grpDimmingCurve.SuspendLayout();
            this.grpPowerOnLevel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PowerOnLevelValue)).BeginInit();
            this.grpLossOfDataLevel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LossOfDataLevelValue)).BeginInit();
            this.grpDimmingValueTest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DimmingValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbDimmingValue)).BeginInit();
            this.grpDMX512Address.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SettingState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DMX512AddressValue)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.grpMin_OutputValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Min_OutputValue)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDimmingCurve
            // 
            this.grpDimmingCurve.Controls.Add(this.rdoLogarithmicDimmingCurve);
            this.grpDimmingCurve.Controls.Add(this.rdoLinearDimmingCurve);
            this.grpDimmingCurve.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.grpDimmingCurve.Location = new System.Drawing.Point(0, -1);
            this.grpDimmingCurve.Margin = new System.Windows.Forms.Padding(4);
            this.grpDimmingCurve.Name = "grpDimmingCurve";
            this.grpDimmingCurve.Padding = new System.Windows.Forms.Padding(4);
            this.grpDimmingCurve.Size = new System.Drawing.Size(219, 118);
            this.grpDimmingCurve.TabIndex = 0;
            this.grpDimmingCurve.TabStop = false;
            this.grpDimmingCurve.Text = "调光曲线设置";
            // 
            // rdoLogarithmicDimmingCurve
            // 
            this.rdoLogarithmicDimmingCurve.AutoSize = true;
            this.rdoLogarithmicDimmingCurve.Location = new System.Drawing.Point(13, 69);
            this.rdoLogarithmicDimmingCurve.Margin = new System.Windows.Forms.Padding(4);
            this.rdoLogarithmicDimmingCurve.Name = "rdoLogarithmicDimmingCurve";
            this.rdoLogarithmicDimmingCurve.Size = new System.Drawing.Size(133, 27);
            this.rdoLogarithmicDimmingCurve.TabIndex = 1;
            this.rdoLogarithmicDimmingCurve.TabStop = true;
            this.rdoLogarithmicDimmingCurve.Text = "对数调光曲线";
            this.rdoLogarithmicDimmingCurve.UseVisualStyleBackColor = true;
            this.rdoLogarithmicDimmingCurve.CheckedChanged += new System.EventHandler(this.rdoLogarithmicDimmingCurve_CheckedChanged);
            // 
            // rdoLinearDimmingCurve
            // 
            this.rdoLinearDimmingCurve.AutoSize = true;
            this.rdoLinearDimmingCurve.Location = new System.Drawing.Point(13, 31);
            this.rdoLinearDimmingCurve.Margin = new System.Windows.Forms.Padding(4);
            this.rdoLinearDimmingCurve.Name = "rdoLinearDimmingCurve";
            this.rdoLinearDimmingCurve.Size = new System.Drawing.Size(133, 27);
            this.rdoLinearDimmingCurve.TabIndex = 0;
            this.rdoLinearDimmingCurve.TabStop = true;
            this.rdoLinearDimmingCurve.Text = "线性调光曲线";
            this.rdoLinearDimmingCurve.UseVisualStyleBackColor = true;
            this.rdoLinearDimmingCurve.CheckedChanged += new System.EventHandler(this.rdoLinearDimmingCurve_CheckedChanged);
            // 
            // grpPowerOnLevel
            // 
            this.grpPowerOnLevel.Controls.Add(this.PowerOnLevelValue);
            this.grpPowerOnLevel.Controls.Add(this.PowerOnLevelEnable);
            this.grpPowerOnLevel.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grpPowerOnLevel.Location = new System.Drawing.Point(356, -1);
            this.grpPowerOnLevel.Margin = new System.Windows.Forms.Padding(4);
            this.grpPowerOnLevel.Name = "grpPowerOnLevel";
            this.grpPowerOnLevel.Padding = new System.Windows.Forms.Padding(4);
            this.grpPowerOnLevel.Size = new System.Drawing.Size(221, 118);
            this.grpPowerOnLevel.TabIndex = 1;
            this.grpPowerOnLevel.TabStop = false;
            this.grpPowerOnLevel.Text = "上电等级设置";
            // 
            // PowerOnLevelValue
            // 
            this.PowerOnLevelValue.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PowerOnLevelValue.Location = new System.Drawing.Point(113, 55);
            this.PowerOnLevelValue.Margin = new System.Windows.Forms.Padding(4);
            this.PowerOnLevelValue.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.PowerOnLevelValue.Name = "PowerOnLevelValue";
            this.PowerOnLevelValue.Size = new System.Drawing.Size(87, 34);
            this.PowerOnLevelValue.TabIndex = 1;
            // 
            // PowerOnLevelEnable
            // 
            this.PowerOnLevelEnable.AutoSize = true;
            this.PowerOnLevelEnable.Location = new System.Drawing.Point(16, 58);
            this.PowerOnLevelEnable.Margin = new System.Windows.Forms.Padding(4);
            this.PowerOnLevelEnable.Name = "PowerOnLevelEnable";
            this.PowerOnLevelEnable.Size = new System.Drawing.Size(66, 27);
            this.PowerOnLevelEnable.TabIndex = 0;
            this.PowerOnLevelEnable.Text = "启用";
            this.PowerOnLevelEnable.UseVisualStyleBackColor = true;
            this.PowerOnLevelEnable.CheckedChanged += new System.EventHandler(this.PowerOnLevelEnable_CheckedChanged);
            // 
            // grpLossOfDataLevel
            // 
            this.grpLossOfDataLevel.Controls.Add(this.LossOfDataLevelValue);
            this.grpLossOfDataLevel.Controls.Add(this.LossOfDataLevelEnable);
            this.grpLossOfDataLevel.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grpLossOfDataLevel.Location = new System.Drawing.Point(356, 121);
            this.grpLossOfDataLevel.Margin = new System.Windows.Forms.Padding(4);
            this.grpLossOfDataLevel.Name = "grpLossOfDataLevel";
            this.grpLossOfDataLevel.Padding = new System.Windows.Forms.Padding(4);
            this.grpLossOfDataLevel.Size = new System.Drawing.Size(221, 104);
            this.grpLossOfDataLevel.TabIndex = 2;
            this.grpLossOfDataLevel.TabStop = false;
            this.grpLossOfDataLevel.Text = "数据丢失等级设置";
            // 
            // LossOfDataLevelValue
            // 
            this.LossOfDataLevelValue.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LossOfDataLevelValue.Location = new System.Drawing.Point(112, 40);
            this.LossOfDataLevelValue.Margin = new System.Windows.Forms.Padding(4);
            this.LossOfDataLevelValue.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.LossOfDataLevelValue.Name = "LossOfDataLevelValue";
            this.LossOfDataLevelValue.Size = new System.Drawing.Size(87, 34);
            this.LossOfDataLevelValue.TabIndex = 2;
            // 
            // LossOfDataLevelEnable
            // 
            this.LossOfDataLevelEnable.AutoSize = true;
            this.LossOfDataLevelEnable.Location = new System.Drawing.Point(16, 44);
            this.LossOfDataLevelEnable.Margin = new System.Windows.Forms.Padding(4);
            this.LossOfDataLevelEnable.Name = "LossOfDataLevelEnable";
            this.LossOfDataLevelEnable.Size = new System.Drawing.Size(66, 27);
            this.LossOfDataLevelEnable.TabIndex = 0;
            this.LossOfDataLevelEnable.Text = "启用";
            this.LossOfDataLevelEnable.UseVisualStyleBackColor = true;
            this.LossOfDataLevelEnable.CheckedChanged += new System.EventHandler(this.LossOfDataLevelEnable_CheckedChanged);
            // 
            // btnReadSettings
            // 
            this.btnReadSettings.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReadSettings.Location = new System.Drawing.Point(17, 146);
            this.btnReadSettings.Margin = new System.Windows.Forms.Padding(4);
            this.btnReadSettings.Name = "btnReadSettings";
            this.btnReadSettings.Size = new System.Drawing.Size(149, 52);
            this.btnReadSettings.TabIndex = 3;
            this.btnReadSettings.Text = "读取设置参数";
            this.btnReadSettings.UseVisualStyleBackColor = true;
            this.btnReadSettings.Click += new System.EventHandler(this.btn_Click);
            // 
            // btnWriteSettings
            // 
            this.btnWriteSettings.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnWriteSettings.Location = new System.Drawing.Point(183, 146);
            this.btnWriteSettings.Margin = new System.Windows.Forms.Padding(4);
            this.btnWriteSettings.Name = "btnWriteSettings";
            this.btnWriteSettings.Size = new System.Drawing.Size(149, 52);
            this.btnWriteSettings.TabIndex = 4;
            this.btnWriteSettings.Text = "写入设置参数";
            this.btnWriteSettings.UseVisualStyleBackColor = true;
            this.btnWriteSettings.Click += new System.EventHandler(this.btnWriteSettings_Click);
            // 
            // cboPort
            // 
            this.cboPort.BackColor = System.Drawing.SystemColors.Window;
            this.cboPort.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboPort.FormattingEnabled = true;
            this.cboPort.Location = new System.Drawing.Point(197, 22);
            this.cboPort.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cboPort.Name = "cboPort";
            this.cboPort.Size = new System.Drawing.Size(141, 28);
            this.cboPort.TabIndex = 19;
            this.cboPort.SelectedIndexChanged += new System.EventHandler(this.cboPort_SelectedIndexChanged);
            // 
            // grpDimmingValueTest
            // 
            this.grpDimmingValueTest.Controls.Add(this.btnDimming);
            this.grpDimmingValueTest.Controls.Add(this.DimmingValue);
            this.grpDimmingValueTest.Controls.Add(this.trbDimmingValue);
            this.grpDimmingValueTest.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.grpDimmingValueTest.Location = new System.Drawing.Point(20, 352);
            this.grpDimmingValueTest.Margin = new System.Windows.Forms.Padding(4);
            this.grpDimmingValueTest.Name = "grpDimmingValueTest";
            this.grpDimmingValueTest.Padding = new System.Windows.Forms.Padding(4);
            this.grpDimmingValueTest.Size = new System.Drawing.Size(918, 105);
            this.grpDimmingValueTest.TabIndex = 20;
            this.grpDimmingValueTest.TabStop = false;
            this.grpDimmingValueTest.Text = "调光数值测试";
            // 
            // btnDimming
            // 
            this.btnDimming.Location = new System.Drawing.Point(733, 35);
            this.btnDimming.Margin = new System.Windows.Forms.Padding(4);
            this.btnDimming.Name = "btnDimming";
            this.btnDimming.Size = new System.Drawing.Size(149, 52);
            this.btnDimming.TabIndex = 12;
            this.btnDimming.Text = "调光指令";
            this.btnDimming.UseVisualStyleBackColor = true;
            this.btnDimming.Click += new System.EventHandler(this.btnDimming_Click);
            // 
            // DimmingValue
            // 
            this.DimmingValue.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DimmingValue.Location = new System.Drawing.Point(601, 45);
            this.DimmingValue.Margin = new System.Windows.Forms.Padding(4);
            this.DimmingValue.Maximum = new decimal(new int[] {
            512,
            0,
            0,
            0});
            this.DimmingValue.Name = "DimmingValue";
            this.DimmingValue.Size = new System.Drawing.Size(87, 34);
            this.DimmingValue.TabIndex = 120;
            this.DimmingValue.ValueChanged += new System.EventHandler(this.DimmingValue_ValueChanged);
            // 
            // trbDimmingValue
            // 
            this.trbDimmingValue.AutoSize = false;
            this.trbDimmingValue.BackColor = System.Drawing.Color.White;
            this.trbDimmingValue.LargeChange = 1;
            this.trbDimmingValue.Location = new System.Drawing.Point(8, 45);
            this.trbDimmingValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.trbDimmingValue.Maximum = 255;
            this.trbDimmingValue.Name = "trbDimmingValue";
            this.trbDimmingValue.Size = new System.Drawing.Size(571, 38);
            this.trbDimmingValue.TabIndex = 11;
            this.trbDimmingValue.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbDimmingValue.Scroll += new System.EventHandler(this.trbDimmingValue_Scroll);
            // 
            // btnLanguage
            // 
            this.btnLanguage.Location = new System.Drawing.Point(4, 18);
            this.btnLanguage.Margin = new System.Windows.Forms.Padding(4);
            this.btnLanguage.Name = "btnLanguage";
            this.btnLanguage.Size = new System.Drawing.Size(101, 39);
            this.btnLanguage.TabIndex = 21;
            this.btnLanguage.Text = "English";
            this.btnLanguage.UseVisualStyleBackColor = true;
            this.btnLanguage.Click += new System.EventHandler(this.btnLanguage_Click);
            // 
            // labPort
            // 
            this.labPort.AutoSize = true;
            this.labPort.Location = new System.Drawing.Point(141, 22);
            this.labPort.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labPort.Name = "labPort";
            this.labPort.Size = new System.Drawing.Size(42, 21);
            this.labPort.TabIndex = 22;
            this.labPort.Text = "端口";
            // 
            // grpDMX512Address
            // 
            this.grpDMX512Address.Controls.Add(this.SettingState);
            this.grpDMX512Address.Controls.Add(this.DMX512AddressValue);
            this.grpDMX512Address.Controls.Add(this.btnWriteAddress);
            this.grpDMX512Address.Controls.Add(this.btnReadAddress);
            this.grpDMX512Address.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.grpDMX512Address.Location = new System.Drawing.Point(607, 121);
            this.grpDMX512Address.Margin = new System.Windows.Forms.Padding(4);
            this.grpDMX512Address.Name = "grpDMX512Address";
            this.grpDMX512Address.Padding = new System.Windows.Forms.Padding(4);
            this.grpDMX512Address.Size = new System.Drawing.Size(331, 225);
            this.grpDMX512Address.TabIndex = 23;
            this.grpDMX512Address.TabStop = false;
            this.grpDMX512Address.Text = "DMX512地址操作";
            // 
            // SettingState
            // 
            this.SettingState.Image = ProgramTool.Properties.Resources.tick_gray;
            this.SettingState.Location = new System.Drawing.Point(44, 126);
            this.SettingState.Margin = new System.Windows.Forms.Padding(4);
            this.SettingState.Name = "SettingState";
            this.SettingState.Size = new System.Drawing.Size(73, 69);
            this.SettingState.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.SettingState.TabIndex = 3;
            this.SettingState.TabStop = false;
            // 
            // DMX512AddressValue
            // 
            this.DMX512AddressValue.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DMX512AddressValue.Location = new System.Drawing.Point(30, 54);
            this.DMX512AddressValue.Margin = new System.Windows.Forms.Padding(4);
            this.DMX512AddressValue.Maximum = new decimal(new int[] {
            512,
            0,
            0,
            0});
            this.DMX512AddressValue.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.DMX512AddressValue.Name = "DMX512AddressValue";
            this.DMX512AddressValue.Size = new System.Drawing.Size(87, 34);
            this.DMX512AddressValue.TabIndex = 2;
            this.DMX512AddressValue.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.DMX512AddressValue.ValueChanged += new System.EventHandler(this.DMX512AddressValue_ValueChanged);
            // 
            // btnWriteAddress
            // 
            this.btnWriteAddress.Location = new System.Drawing.Point(146, 140);
            this.btnWriteAddress.Margin = new System.Windows.Forms.Padding(4);
            this.btnWriteAddress.Name = "btnWriteAddress";
            this.btnWriteAddress.Size = new System.Drawing.Size(149, 52);
            this.btnWriteAddress.TabIndex = 1;
            this.btnWriteAddress.Text = "写入地址";
            this.btnWriteAddress.UseVisualStyleBackColor = true;
            this.btnWriteAddress.Click += new System.EventHandler(this.btnWriteAddress_Click);
            // 
            // btnReadAddress
            // 
            this.btnReadAddress.Location = new System.Drawing.Point(146, 48);
            this.btnReadAddress.Margin = new System.Windows.Forms.Padding(4);
            this.btnReadAddress.Name = "btnReadAddress";
            this.btnReadAddress.Size = new System.Drawing.Size(149, 52);
            this.btnReadAddress.TabIndex = 0;
            this.btnReadAddress.Text = "读取地址";
            this.btnReadAddress.UseVisualStyleBackColor = true;
            this.btnReadAddress.Click += new System.EventHandler(this.btnReadAddress_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cboPort);
            this.panel1.Controls.Add(this.btnLanguage);
            this.panel1.Controls.Add(this.labPort);
            this.panel1.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.panel1.Location = new System.Drawing.Point(16, 38);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(355, 72);
            this.panel1.TabIndex = 24;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.grpMin_OutputValue);
            this.groupBox4.Controls.Add(this.grpDimmingCurve);
            this.groupBox4.Controls.Add(this.grpPowerOnLevel);
            this.groupBox4.Controls.Add(this.grpLossOfDataLevel);
            this.groupBox4.Controls.Add(this.btnReadSettings);
            this.groupBox4.Controls.Add(this.btnWriteSettings);
            this.groupBox4.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.groupBox4.Location = new System.Drawing.Point(20, 121);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox4.Size = new System.Drawing.Size(579, 225);
            this.groupBox4.TabIndex = 26;
            this.groupBox4.TabStop = false;
            // 
            // grpMin_OutputValue
            // 
            this.grpMin_OutputValue.Controls.Add(this.Min_OutputValue);
            this.grpMin_OutputValue.Location = new System.Drawing.Point(216, 0);
            this.grpMin_OutputValue.Margin = new System.Windows.Forms.Padding(4);
            this.grpMin_OutputValue.Name = "grpMin_OutputValue";
            this.grpMin_OutputValue.Padding = new System.Windows.Forms.Padding(4);
            this.grpMin_OutputValue.Size = new System.Drawing.Size(141, 116);
            this.grpMin_OutputValue.TabIndex = 121;
            this.grpMin_OutputValue.TabStop = false;
            this.grpMin_OutputValue.Text = "最小输出值";
            // 
            // Min_OutputValue
            // 
            this.Min_OutputValue.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Min_OutputValue.Location = new System.Drawing.Point(29, 54);
            this.Min_OutputValue.Margin = new System.Windows.Forms.Padding(4);
            this.Min_OutputValue.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Min_OutputValue.Name = "Min_OutputValue";
            this.Min_OutputValue.Size = new System.Drawing.Size(87, 34);
            this.Min_OutputValue.TabIndex = 2;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspmenuHelp});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(4, 1, 0, 1);
            this.menuStrip1.Size = new System.Drawing.Size(953, 27);
            this.menuStrip1.TabIndex = 119;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tspmenuHelp
            // 
            this.tspmenuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspmenuOperationManual});
            this.tspmenuHelp.Font = new System.Drawing.Font("微软雅黑", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tspmenuHelp.Name = "tspmenuHelp";
            this.tspmenuHelp.Size = new System.Drawing.Size(56, 25);
            this.tspmenuHelp.Text = "帮助";
            // 
            // tspmenuOperationManual
            // 
            this.tspmenuOperationManual.Name = "tspmenuOperationManual";
            this.tspmenuOperationManual.Size = new System.Drawing.Size(158, 26);
            this.tspmenuOperationManual.Text = "操作手册";
            this.tspmenuOperationManual.Click += new System.EventHandler(this.tspmenuOperationManual_Click);
            // 
            // labCopyright
            // 
            this.labCopyright.AutoSize = true;
            this.labCopyright.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.labCopyright.Location = new System.Drawing.Point(16, 472);
            this.labCopyright.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labCopyright.Name = "labCopyright";
            this.labCopyright.Size = new System.Drawing.Size(108, 21);
            this.labCopyright.TabIndex = 120;
            this.labCopyright.Text = "labCopyright";
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = ProgramTool.Properties.Resources.DONE_DL;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel2.Location = new System.Drawing.Point(583, 38);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(355, 72);
            this.panel2.TabIndex = 25;
            // 
            // btnPS
            // 
            this.btnPS.Font = new System.Drawing.Font("微软雅黑", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPS.Location = new System.Drawing.Point(87, 22);
            this.btnPS.Name = "btnPS";
            this.btnPS.Size = new System.Drawing.Size(105, 39);
            this.btnPS.TabIndex = 121;
            this.btnPS.Text = "编程器";
            this.btnPS.UseVisualStyleBackColor = true;
            this.btnPS.Click += new System.EventHandler(this.btnPS_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnPS);
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(378, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(198, 69);
            this.groupBox1.TabIndex = 122;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "协议切换";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(5, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 20);
            this.label1.TabIndex = 122;
            this.label1.Text = "当前：";
            // 
            // DMX512
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(953, 519);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labCopyright);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grpDMX512Address);
            this.Controls.Add(this.grpDimmingValueTest);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(879, 497);
            this.Name = "DMX512";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "485/DMX512工具";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.grpDimmingCurve.ResumeLayout(false);
            this.grpDimmingCurve.PerformLayout();
            this.grpPowerOnLevel.ResumeLayout(false);
            this.grpPowerOnLevel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PowerOnLevelValue)).EndInit();
            this.grpLossOfDataLevel.ResumeLayout(false);
            this.grpLossOfDataLevel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LossOfDataLevelValue)).EndInit();
            this.grpDimmingValueTest.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DimmingValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbDimmingValue)).EndInit();
            this.grpDMX512Address.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SettingState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DMX512AddressValue)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.grpMin_OutputValue.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Min_OutputValue)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Stays null unless the designer adds components, which the Dispose check allows for.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpDimmingCurve;
        private System.Windows.Forms.RadioButton rdoLogarithmicDimmingCurve;
        private System.Windows.Forms.RadioButton rdoLinearDimmingCurve;
        private System.Windows.Forms.GroupBox grpPowerOnLevel;
        private System.Windows.Forms.CheckBox PowerOnLevelEnable;
        private System.Windows.Forms.GroupBox grpLossOfDataLevel;
        private System.Windows.Forms.CheckBox LossOfDataLevelEnable;
        private System.Windows.Forms.Button btnReadSettings;
        private System.Windows.Forms.Button btnWriteSettings;
        private System.Windows.Forms.ComboBox cboPort;
        private System.Windows.Forms.GroupBox grpDimmingValueTest;
        private System.Windows.Forms.TrackBar trbDimmingValue;
        private System.Windows.Forms.Button btnDimming;
        private System.Windows.Forms.Button btnLanguage;
        private System.Windows.Forms.Label labPort;
        private System.Windows.Forms.GroupBox grpDMX512Address;
        private System.Windows.Forms.Button btnWriteAddress;
        private System.Windows.Forms.Button btnReadAddress;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tspmenuHelp;
        private System.Windows.Forms.ToolStripMenuItem tspmenuOperationManual;
        private System.Windows.Forms.NumericUpDown PowerOnLevelValue;
        private System.Windows.Forms.NumericUpDown LossOfDataLevelValue;
        private System.Windows.Forms.NumericUpDown DMX512AddressValue;
        private System.Windows.Forms.NumericUpDown DimmingValue;
        private System.Windows.Forms.Label labCopyright;
        private System.Windows.Forms.PictureBox SettingState;
        private System.Windows.Forms.NumericUpDown Min_OutputValue;
        private System.Windows.Forms.GroupBox grpMin_OutputValue;
        private System.Windows.Forms.Button btnPS;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
    }
}
