/*
 * Reads and writes the factory and user data areas of ISO 15693 NFC tags through a FEDM USB
 * reader, and moves that data to and from an XML file. load_data_from_xml parses four
 * comma-separated hex blocks into xml_data. write_user and write_factory_and_user frame that data
 * with CRC-16/Modbus, write it in chunks and verify it by read-back. read_all_card inventories
 * tags, reads the whole area, checks the version bytes and both CRCs, and stores 256 data bytes
 * per UID in list_xml_data; export_xml writes those bytes back into the loaded XML nodes. Tag
 * memory uses 4-byte blocks: 8 version bytes, then factory and user records of 132 bytes each (128
 * data, 2 CRC, 2 spare).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Windows.Forms;
using System.Threading;

using Microsoft.Win32;
using FEDM.Core;
using FEDM.Core.Utility;
using FEDM.Core.TagHandler;
using System.Management;

namespace ProgramTool.BLL
{
    internal class St_nfc
    {
        #region 变量

        /// <summary>
        /// Last successfully parsed XML payload, factory bytes first and user bytes after; it is
        /// replaced only when load_data_from_xml returns OK. The writers take bytes 0-127 as
        /// factory data and 128-255 as user data.
        /// </summary>
        public byte[] xml_data;
        /// <summary>
        /// Byte offset of the factory record on the tag, which is block 2.
        /// </summary>
        private Int32 addr_nfc_factory = 0x08;
        /// <summary>
        /// Byte offset of the user record, which is block 35. It lies 132 bytes after the factory
        /// record, matching where the user range starts inside the combined buffers.
        /// </summary>
        private Int32 addr_nfc_user = 0x8C;
        /// <summary>
        /// 264 bytes, which is two 132-byte records or 66 blocks.
        /// </summary>
        private Int32 nfc_user_and_factory_size = 0x108;
        private Int32 addr_nfc_version = 0;

        /// <summary>
        /// Pause in milliseconds after each write chunk.
        /// </summary>
        private Int32 nfc_erite_time = 30;//nfc eite time unit ms

        #endregion

        #region 实例化reader

        FEDM.Core.ReaderModule Reader;

        //构造函数
        public St_nfc()
        {
            // Create new Readerhardware instance
            Reader = new ReaderModule();

            // Prepare module for table usage
            UInt32 table_size = 50;
            // Sizes the reader's IHmTable for 50 entries before any command runs.
            Reader.IHmTable.SetSize(table_size);
        }

        #endregion

        #region xml 解析

        /// <summary>
        /// The loaded document and the four block nodes from the last parse, kept so export_xml can
        /// overwrite their text in place. They are replaced as parsing proceeds, even when a later
        /// step returns an error.
        /// </summary>
        XmlDocument xmlDoc;
        System.Xml.XmlNode fac0;
        System.Xml.XmlNode fac1;
        System.Xml.XmlNode user0;
        System.Xml.XmlNode user1;

        /// <summary>
        /// 将十六进制字符串转换为byte数组
        /// </summary>
        /// <param name="input">要转换的字符串，每个字节以分隔符分隔</param>
        /// <returns>转换后的byte数组</returns>
        byte[] ConvertHexStringToByteArray2(string input, char separator)
        {
            // Number of bytes actually parsed; blank parts between separators are skipped without
            // advancing it. Example: "0A, 1B,,FF" splits into four parts, the empty one is
            // skipped, and the result is {0x0A, 0x1B, 0xFF}. HexNumber allows surrounding spaces
            // but no 0x prefix, and a value above FF fails, so either case returns null.
            int count = 0;
            input = input.Trim();
            string[] parts = input.Split(separator);
            byte[] bytes = new byte[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {

                if (byte.TryParse(parts[i], System.Globalization.NumberStyles.HexNumber, null, out byte value))
                {
                    bytes[count++] = value;
                }
                else if (!string.IsNullOrWhiteSpace(parts[i]))
                {
                    Console.WriteLine("byte.TryParse false =" + parts[i]);
                    return null;
                }
            }
            // 去除多余的字节，确保返回的数组长度与输入的字符数量匹配
            if (count == bytes.Length)
            {
                return bytes;
            }
            else
            {
                byte[] trimmedBytes = new byte[count];
                Array.Copy(bytes, 0, trimmedBytes, 0, count);
                return trimmedBytes;
            }
        }
        public (Parsing_xml_status, byte[]) load_data_from_xml(string xml_content)
        {
            // An empty or null string is rejected before any field is touched.
            if (xml_content == "" || xml_content == null) { return (Parsing_xml_status.ORHERS_ERROR, null); }

            byte[] fac_block0 = null;
            byte[] fac_block1 = null;
            byte[] user_block0 = null;
            byte[] user_block1 = null;
            xmlDoc = new XmlDocument();
            // With no resolver, external references such as DTDs are not fetched while loading.
            xmlDoc.XmlResolver = null;
            // Malformed XML throws an XmlException out of this method; it is not caught here.
            xmlDoc.LoadXml(xml_content);
            XmlNodeList Nodes = xmlDoc.GetElementsByTagName("FacBlock0");
            // Each block tag must occur exactly once. A missing tag returns its own status and
            // duplicates return ORHERS_ERROR; the same pattern repeats for the other three tags.
            if (Nodes.Count == 0) { return (Parsing_xml_status.NO_FACTORY_BLOCK0, null); }
            else if (Nodes.Count > 1) { return (Parsing_xml_status.ORHERS_ERROR, null); }
            else
            {
                foreach (XmlNode node in Nodes)
                {
                    fac0 = node;
                    fac_block0 = ConvertHexStringToByteArray2(node.InnerText, ',');
                }
            }

            Nodes = xmlDoc.GetElementsByTagName("FacBlock1");
            if (Nodes.Count == 0) { return (Parsing_xml_status.NO_FACTORY_BLOCK1, null); }
            else if (Nodes.Count > 1) { return (Parsing_xml_status.ORHERS_ERROR, null); }
            else
            {
                foreach (XmlNode node in Nodes)
                {
                    fac1 = node;
                    fac_block1 = ConvertHexStringToByteArray2(node.InnerText, ',');
                }
            }

            Nodes = xmlDoc.GetElementsByTagName("UseBlock0");
            if (Nodes.Count == 0) { return (Parsing_xml_status.NO_USER0_BLOCK0, null); }
            else if (Nodes.Count > 1) { return (Parsing_xml_status.ORHERS_ERROR, null); }
            else
            {
                foreach (XmlNode node in Nodes)
                {
                    user0 = node;
                    user_block0 = ConvertHexStringToByteArray2(node.InnerText, ',');
                }
            }

            Nodes = xmlDoc.GetElementsByTagName("UseBlock1");
            if (Nodes.Count == 0) { return (Parsing_xml_status.NO_USER0_BLOCK1, null); }
            else if (Nodes.Count > 1) { return (Parsing_xml_status.ORHERS_ERROR, null); }
            else
            {
                foreach (XmlNode node in Nodes)
                {
                    user1 = node;
                    user_block1 = ConvertHexStringToByteArray2(node.InnerText, ',');
                }
            }

            // A null block means its text held an entry that is not hex. Block lengths are not
            // checked here.
            if (fac_block0 == null || fac_block1 == null || user_block0 == null || user_block1 == null) { return (Parsing_xml_status.ORHERS_ERROR, null); }
            // 将四个数组连接成一个新的数组
            xml_data = fac_block0.Concat(fac_block1).Concat(user_block0).Concat(user_block1).ToArray();
            return (Parsing_xml_status.OK, xml_data);
        }

        public enum Parsing_xml_status
        {
            NO_FACTORY_BLOCK0,
            NO_FACTORY_BLOCK1,
            NO_USER0_BLOCK0,
            NO_USER0_BLOCK1,
            ORHERS_ERROR,
            OK,
        }

        string bytes_to_hexString(byte[] bytes, int offset, int length, string separator)
        {
            // BitConverter.ToString yields "AA-BB-...", three characters per byte except the last,
            // so a one-character separator keeps that spacing. Example: offset 64 and length 64
            // start at character 192 and take 191 characters, covering bytes 64 to 127 with no
            // trailing separator.
            return BitConverter.ToString(bytes).Replace("-", separator).Substring(offset * 3, length * 3 - 1); // Remove the dashes
        }


        public Export_xml_status export_xml(string xml_path)
        {
            // Export needs both a loaded XML, whose nodes are rewritten, and at least one card
            // stored by read_all_card.
            if (xmlDoc == null)
            {
                return Export_xml_status.NO_LOAD_XML;
            }
            else if (list_xml_data.Count == 0)
            {
                return Export_xml_status.NO_FOUND_CARD;
            }
            else
            {
                try
                {
                    // Uses the first stored card's 256 bytes in four 64-byte runs: 0-63 go to
                    // FacBlock0, 64-127 to FacBlock1, 128-191 to UseBlock0 and 192-255 to
                    // UseBlock1.
                    byte[] data = (list_xml_data.First()).Value;
                    fac0.InnerText = bytes_to_hexString(data, 0, (32 * 4) / 2, ",");
                    fac1.InnerText = bytes_to_hexString(data, (32 * 4) / 2, (32 * 4) / 2, ",");
                    user0.InnerText = bytes_to_hexString(data, (32 * 8) / 2, (32 * 4) / 2, ",");
                    user1.InnerText = bytes_to_hexString(data, (32 * 12) / 2, (32 * 4) / 2, ",");
                    xmlDoc.Save(xml_path);
                    return Export_xml_status.OK;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("An error occurred while saving the file: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return Export_xml_status.ERROR;
                }
            }
        }



        public enum Export_xml_status
        {
            NO_LOAD_XML,
            NO_FOUND_CARD,
            ERROR,
            OK
        }

        #endregion

        #region 读卡

        public (Dictionary<string, TH_Base>, read_card_status) get_tag()
        {
            if (!reader_connect())
            {
                return (null, read_card_status.READER_NO_CONNECTED);
            }

            Reader.ICmd.SendProtocol(0x69);

            // Execute inventory command
            Dictionary<string, TH_Base> tags = Reader.ITag.Inventory(true, 0, 1);
            // Handle tag results
            if (tags != null && tags.Count > 0)
            {
                return (tags, read_card_status.OK);
            }
            return (null, read_card_status.NO_CARD_FOUND);
        }

        bool reader_connect()
        {
            try
            {
                // Connects over USB only when the port is not already connected, so repeated calls
                // reuse the link.
                if (!Reader.IPort.IsConnected())
                {
                    Reader.IPort.ConnectUSB(0);
                }
                Console.WriteLine(Reader.IInfo.GetReaderInfo().GetReport());
            }
            catch (FeException)
            {
                // Only FeException is turned into false; other exceptions pass to the caller.
                return false;
            }
            return true;
        }
        public enum read_card_status
        {
            READER_NO_CONNECTED,
            NO_CARD_FOUND,
            FOUND_CARD,
            CRC_ERROR,
            READ_ERROR,
            DATA_VERSION_NO_MATCH,
            OK,
        }
        public class Data_of_read_card
        {
            /// <summary>
            /// Per-tag result; data holds the 256 merged bytes only when status is OK.
            /// </summary>
            public read_card_status status;
            public string uid;
            public byte[] data;


        }

        public byte[] read_card(TH_ISO15693_STM tag, Int32 start_addr, Int32 number_block)
        {
            // Assumes 4-byte blocks, so the result holds number_block * 4 bytes.
            byte[] result_bytes = new byte[number_block * 4];
            byte[] uid_byte = HexConvert.HexStringToByteArray(tag.GetIDD());
            byte options = 1;
            UInt32 mask = 0x38;
            UInt32 af = 0x00;  // No AFI
            UInt32 pf = 0x00;  // No DSFID
            UInt32 tf = 0x00;  // No IC Referenz = Empty

            // ISO 15693 addressed Read Multiple Blocks frame. It holds flags 0x22, command 0x23,
            // the eight UID bytes in reverse of GetIDD's order, the first block, and the block
            // count minus one. uid_byte must hold at least 8 bytes.
            byte[] command = { 0x22, 0x23,
                                            uid_byte[7], uid_byte[6], uid_byte[5], uid_byte[4],
                                            uid_byte[3], uid_byte[2], uid_byte[1], uid_byte[0],
                                            0x01, 0x01,};
            Int32 addr = start_addr; Int32 num = number_block; Int32 index = 0;
            int step_size = 0;
            for (; num > 0; num -= step_size)
            {
                // At most 63 blocks go in one command. Example: 68 blocks from address 0 are read
                // as 63 blocks at 0, then 5 blocks at 63.
                if (num > 0x3F)
                {
                    step_size = 0x3F;
                }
                else
                {
                    step_size = num;
                }
                command[0] = 0x22;
                command[1] = 0x23;
                command[2] = uid_byte[7];
                command[3] = uid_byte[6];
                command[4] = uid_byte[5];
                command[5] = uid_byte[4];
                command[6] = uid_byte[3];
                command[7] = uid_byte[2];
                command[8] = uid_byte[1];
                command[9] = uid_byte[0];
                // The address is cast to a byte, so only block numbers up to 255 can be addressed.
                command[10] = (byte)(addr);
                command[11] = (byte)(step_size - 1);
                byte[] response;
                int result1 = ((TH_ISO15693)tag).TransparentCommand(options, mask, af, pf, tf, command, out response);
                addr = addr + step_size;
                // Any nonzero reader status discards the data read so far and returns null.
                if (result1 != 0) return null;
                else
                {

                    if (response != null)
                    {
                        string result2 = HexConvert.ByteArrayToHexStringWithSpaces(response);//debug
                        // 跳过第一个字节
                        Buffer.BlockCopy(response, 1, result_bytes, index, step_size * 4);
                        index = index + step_size * 4;
                    }
                    else
                    {
                        Console.WriteLine("Error");
                        return null;
                    }
                }
            }
            return result_bytes;
        }

        #region 解析card

        public void AppendCrc16Modbus(byte[] data, int offset, int length)
        {
            // The CRC covers all but the last two bytes and is stored low byte first, then high
            // byte. Example: offset 132 and length 130 compute the CRC of bytes 132-259 and store
            // it in bytes 260 and 261.
            ushort crc = CalculateCrc16Modbus(data, offset, length - 2);

            data[offset + length - 2] = (byte)(crc & 0xFF);
            data[offset + length - 1] = (byte)(crc >> 8);
        }

        /// <summary>
        /// CRC-16/Modbus computed bit by bit, starting at 0xFFFF with the reflected polynomial
        /// 0xA001. Run over data plus its appended low-byte-first CRC, the result is 0, which
        /// read_all_card uses as its check.
        /// </summary>
        public static ushort CalculateCrc16Modbus(byte[] data, int offset, int length)
        {
            ushort crc = 0xFFFF; // 初始CRC值

            for (int i = 0; i < length; i++)
            {
                crc ^= data[i + offset];
                for (int j = 0; j < 8; j++)
                {
                    if ((crc & 1) != 0)
                    {
                        crc >>= 1;
                        crc ^= 0xA001; // 多项式
                    }
                    else
                    {
                        crc >>= 1;
                    }
                }
            }
            return crc;
        }

        private byte[] SubArray(byte[] data, int index, int length)
        {
            byte[] result = new byte[length];
            Array.Copy(data, index, result, 0, length);
            return result;
        }

        private byte[] bytes_merge(byte[] array1, int start1, int length1, byte[] array2, int start2, int length2)
        {
            // 检查输入的参数是否合法
            if (array1 == null || array2 == null)
            {
                throw new ArgumentNullException("数组不能为空");
            }
            // A start equal to the array length is rejected even when the matching length is 0.
            if (start1 < 0 || start1 >= array1.Length || start2 < 0 || start2 >= array2.Length)
            {
                throw new ArgumentOutOfRangeException("起始位置超出数组范围");
            }
            if (length1 < 0 || start1 + length1 > array1.Length || length2 < 0 || start2 + length2 > array2.Length)
            {
                throw new ArgumentOutOfRangeException("长度超出数组范围");
            }
            // 创建一个新的数组，用于存放合并后的结果
            byte[] merged = new byte[length1 + length2];
            // 将数组1的指定部分复制到合并后的数组中
            Array.Copy(array1, start1, merged, 0, length1);
            // 将数组2的指定部分复制到合并后的数组中
            Array.Copy(array2, start2, merged, length1, length2);
            // 返回合并后的数组
            return merged;
        }

        /// <summary>
        /// Returns FOUND_CARD whenever tags were seen, even if every tag failed; each tag's own
        /// status is in its Data_of_read_card.
        /// </summary>
        public (read_card_status, List<Data_of_read_card>) read_all_card()
        {
            List<Data_of_read_card> result = new List<Data_of_read_card>();
            // Cleared first so cards from an earlier read are not exported and Add does not meet
            // an existing UID.
            list_xml_data.Clear();
            var (tags, status) = get_tag();
            if (status == read_card_status.READER_NO_CONNECTED)
            {
                return (read_card_status.READER_NO_CONNECTED, result);
            }
            else if (tags != null && tags.Count > 0)
            {
                foreach (TH_Base t in tags.Values)
                {
                    Data_of_read_card tmp = new Data_of_read_card();
                    tmp.uid = t.GetIDD();
                    // (264 + 8) / 4 = 68 blocks from block 0, which covers the 8 version bytes
                    // plus both records, 272 bytes in all.
                    byte[] real_all_data = read_card((TH_ISO15693_STM)t, 0, (nfc_user_and_factory_size + 0x08) / 4);
                    if (real_all_data == null)
                    {
                        tmp.status = read_card_status.READ_ERROR;
                    }
                    else
                    {
                        // Drops the 8 version bytes, leaving the factory record at 0-131 and the
                        // user record at 132-263.
                        byte[] data = SubArray(real_all_data, addr_nfc_factory, nfc_user_and_factory_size);
                        Console.WriteLine("data: " + BitConverter.ToString(data) + "\n");
                        Console.WriteLine($"UID: {tmp.uid}\n tmp: {BitConverter.ToString(real_all_data)}\n tmp[0]-tmp[7]: " +
                            $"{real_all_data[0]}  {real_all_data[1]}  {real_all_data[2]}  {real_all_data[3]}  {real_all_data[4]}  {real_all_data[5]}  {real_all_data[6]}  {real_all_data[7]}");
                        // Same version rule as nfc_data_version_check: bytes 0-7 all zero, or bit
                        // 0 of byte 3 set, counts as a match. Anything else gives
                        // DATA_VERSION_NO_MATCH and skips the CRC test.
                        if ((real_all_data[3] & 1) <= 0 &&//数据中无版本记录
                            (real_all_data[0] != 0 || real_all_data[1] != 0 || real_all_data[2] != 0 || real_all_data[3] != 0 ||
                             real_all_data[4] != 0 || real_all_data[5] != 0 || real_all_data[6] != 0 || real_all_data[7] != 0))
                        {
                            tmp.status = read_card_status.DATA_VERSION_NO_MATCH;
                        }
                        else if (CalculateCrc16Modbus(data, 0, 130) != 0 || CalculateCrc16Modbus(data, 132, 130) != 0)
                        {
                            // Each record's 128 data bytes plus its 2 CRC bytes must give a
                            // residue of 0.
                            Console.WriteLine($"CalculateCrc16Modbus(data, 0, 130): {CalculateCrc16Modbus(data, 0, 130)},\nCalculateCrc16Modbus(data, 132, 130): {CalculateCrc16Modbus(data, 132, 130)}");
                            tmp.status = read_card_status.CRC_ERROR;
                        }
                        else
                        {
                            // Keeps the 128 factory and 128 user data bytes and drops the CRC and
                            // spare bytes, matching the layout export_xml expects.
                            byte[] data_user_rf = bytes_merge(data, 0, 128, data, 132, 128);
                            tmp.status = read_card_status.OK;
                            tmp.data = data_user_rf;
                            // Dictionary.Add throws if the UID is already present.
                            list_xml_data.Add(t.GetIDD(), data_user_rf);
                        }

                    }
                    result.Add(tmp);
                } return (read_card_status.FOUND_CARD, result);
            }
            else
            {
                return (read_card_status.NO_CARD_FOUND, result);
            }
        }

        #endregion  //解析card
        #endregion

        #region 写卡

        public bool write_user(TH_ISO15693_STM tag)
        {

            if (xml_data == null)
            {
                return false;
            }
            // 创建结果数组，长度为128+4 = 132
            byte[] combineData = new byte[128 + 4];
            // rf_user data copy to combineData
            Buffer.BlockCopy(xml_data, 128, combineData, 0, 128);
            //caculate crc
            AppendCrc16Modbus(combineData, 0, 130);
            // Writes the 33-block, 132-byte user record at block 35: 128 data bytes, the CRC at
            // 128-129 and two zero bytes. It makes up to 3 attempts and succeeds when the
            // read-back equals the buffer exactly, spare bytes included.
            for (int i = 0; i < 3; i++)
            {
                write_card(tag, addr_nfc_user / 4, 33, combineData);
                byte[] userFlashData = read_card(tag, addr_nfc_user / 4, 33);
                if (userFlashData != null && userFlashData.SequenceEqual(combineData))
                {
                    return true;
                }
            }
            return false;
        }

        public bool write_factory_and_user(TH_ISO15693_STM tag)
        {

            if (xml_data == null)
            {
                return false;
            }
            // 264-byte image: factory data at 0-127 with its CRC at 128-129, user data at 132-259
            // with its CRC at 260-261, and the spare bytes left zero.
            byte[] combineData = new byte[nfc_user_and_factory_size];
            // rf_factory data copy to combineData[0:127]
            Buffer.BlockCopy(xml_data, 0, combineData, 0, 128);
            //caculate crc
            AppendCrc16Modbus(combineData, 0, 130);

            // rf_user data copy to combineData[132:259]
            Buffer.BlockCopy(xml_data, 128, combineData, 132, 128);
            //caculate crc
            AppendCrc16Modbus(combineData, 132, 130);
            // Writes 66 blocks from block 2 and compares a full read-back, making up to 3
            // attempts.
            for (int i = 0; i < 3; i++)
            {
                write_card(tag, addr_nfc_factory / 4, nfc_user_and_factory_size / 4, combineData);
                byte[] userFlashData = read_card(tag, addr_nfc_factory / 4, nfc_user_and_factory_size / 4);
                if (userFlashData != null && userFlashData.SequenceEqual(combineData))
                {
                    return true;
                }
            }
            return false;
        }

        public bool write_card(TH_ISO15693_STM tag, Int32 start_addr, Int32 number_block, byte[] beWrite)
        {
            // Only checks that beWrite holds enough bytes. Each frame's TransparentCommand result
            // is not checked here; the callers compare a read-back instead.
            if (number_block * 4 > beWrite.Length)
            {
                return false;
            }
            byte[] uid_byte = HexConvert.HexStringToByteArray(tag.GetIDD());
            byte options = 1;
            UInt32 mask = 0x18;
            UInt32 af = 0x00;  // No AFI
            UInt32 pf = 0x00;  // No DSFID
            UInt32 tf = 0x00;  // No IC Referenz = Empty

            Int32 addr = start_addr; Int32 num = number_block;
            int step_size = 0, index = 0;
            byte[] command;
            for (; num > 0; num -= step_size)
            {
                // Write Multiple Blocks (command 0x24) carries at most 4 blocks, 16 bytes, per
                // frame. Example: 33 blocks are sent as eight 4-block frames and then one 1-block
                // frame.
                if (num > 4)
                {
                    step_size = 0x04;
                }
                else
                {
                    step_size = num;
                }
                // 12 header bytes followed by the chunk's data.
                command = new byte[12 + step_size * 4];
                command[0] = 0x22;
                command[1] = 0x24;
                command[2] = uid_byte[7];
                command[3] = uid_byte[6];
                command[4] = uid_byte[5];
                command[5] = uid_byte[4];
                command[6] = uid_byte[3];
                command[7] = uid_byte[2];
                command[8] = uid_byte[1];
                command[9] = uid_byte[0];
                command[10] = (byte)(addr);
                command[11] = (byte)(step_size - 1);

                Buffer.BlockCopy(beWrite, index, command, 12, step_size * 4);


                byte[] response;

                ((TH_ISO15693)tag).TransparentCommand(options, mask, af, pf, tf, command, out response);

                addr = addr + step_size;
                index = index + (step_size * 4);
                // Waits after every chunk before the next frame is sent.
                Thread.Sleep(nfc_erite_time);
            }
            return true;
        }


        #endregion

        #region 数据版本验证
        public enum data_version_status
        {
            DATA_ERROR,
            NO_MATCH,
            MATCH,
        }
        public data_version_status nfc_data_version_check(TH_ISO15693_STM tag)
        {
            // Reads the 8 version bytes in blocks 0 and 1; a failed read gives DATA_ERROR.
            byte[] nfc_version_info = read_card(tag, 0, 2);
            if (nfc_version_info == null)
            {
                return data_version_status.DATA_ERROR;
            }

            if ((nfc_version_info[0] == 0 && nfc_version_info[1] == 0 && nfc_version_info[2] == 0
                && nfc_version_info[3] == 0 && nfc_version_info[4] == 0 && nfc_version_info[5] == 0
                && nfc_version_info[6] == 0 && nfc_version_info[7] == 0) || (nfc_version_info[3] & 1) > 0)
            //数据中无版本记录或版本位已置位时返回匹配
            {
                return data_version_status.MATCH;
            }
            else
            {
                return data_version_status.NO_MATCH;
            }
        }
        #endregion


        #region list_data 暂存连接的rfid标签的数据
        /// <summary>
        /// Maps each UID to the 256 data bytes of every card that passed read_all_card's checks;
        /// export_xml writes the first entry.
        /// </summary>
        public Dictionary<string, byte[]> list_xml_data = new Dictionary<string, byte[]>();
        #endregion
    }
}
