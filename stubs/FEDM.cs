// Stand-in for the FEIG reader SDK (FEDM.Core), which no registry serves. It simulates one USB
// reader with one ISO 15693 tag of 128 blocks of 4 bytes, and carries out the tag's Read and Write
// Multiple Blocks commands. The tag starts blank; the environment variable NFC_TAG_IMAGE names a
// file that holds its memory (read at start when it exists, written after every write), and the
// value "none" leaves the reader's field empty.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace FEDM.Core
{
    public class FeException : Exception
    {
        public FeException(string message) : base(message) { }
    }

    public class ReaderInfo
    {
        public string GetReport() => "FEIG stand-in reader (USB 0)";
    }

    public class ReaderModule
    {
        public HmTableGroup IHmTable { get; } = new HmTableGroup();
        public PortGroup IPort { get; } = new PortGroup();
        public CmdGroup ICmd { get; } = new CmdGroup();
        public InfoGroup IInfo { get; } = new InfoGroup();
        public TagGroup ITag { get; }

        public ReaderModule() { ITag = new TagGroup(IPort); }

        public class HmTableGroup
        {
            public int SetSize(uint size) => 0;
        }

        public class PortGroup
        {
            bool connected;
            public bool IsConnected() => connected;
            public int ConnectUSB(int deviceId)
            {
                if (deviceId != 0) throw new FeException("no USB reader " + deviceId);
                connected = true;
                return 0;
            }
        }

        public class CmdGroup
        {
            public int SendProtocol(byte command) => 0;
        }

        public class InfoGroup
        {
            public ReaderInfo GetReaderInfo() => new ReaderInfo();
        }

        public class TagGroup
        {
            readonly PortGroup port;
            TagHandler.TH_ISO15693_STM tag;
            internal TagGroup(PortGroup port) { this.port = port; }

            public Dictionary<string, TagHandler.TH_Base> Inventory(bool all, byte mode, byte antennas)
            {
                if (!port.IsConnected()) throw new FeException("reader not connected");
                var tags = new Dictionary<string, TagHandler.TH_Base>();
                string image = Environment.GetEnvironmentVariable("NFC_TAG_IMAGE");
                if (image == "none") return tags;
                if (tag == null) tag = new TagHandler.TH_ISO15693_STM("E0022A0012345678", image);
                tags.Add(tag.GetIDD(), tag);
                return tags;
            }
        }
    }
}

namespace FEDM.Core.TagHandler
{
    public class TH_Base
    {
        readonly string idd;
        public TH_Base(string idd) { this.idd = idd; }
        public string GetIDD() => idd;
    }

    public class TH_ISO15693 : TH_Base
    {
        const int BlockSize = 4, Blocks = 128;
        readonly byte[] memory = new byte[BlockSize * Blocks];
        readonly string imageFile;

        public TH_ISO15693(string idd, string imageFile) : base(idd)
        {
            this.imageFile = imageFile;
            if (imageFile != null && File.Exists(imageFile))
            {
                byte[] stored = File.ReadAllBytes(imageFile);
                Array.Copy(stored, memory, Math.Min(stored.Length, memory.Length));
            }
        }

        /// <summary>
        /// Sends an ISO 15693 request to the tag: flags, command, UID (LSB first), first block,
        /// block count - 1 [, data]. Returns 0 with the tag's response, or a non-zero error.
        /// </summary>
        public int TransparentCommand(byte mode, uint rspBitLen, uint cmdRspDelay, uint eofPulseDelay, uint multiGrids, byte[] req, out byte[] rsp)
        {
            rsp = null;
            byte[] uid = Utility.HexConvert.HexStringToByteArray(GetIDD()).Reverse().ToArray();
            if (req.Length < 12 || !req.Skip(2).Take(8).SequenceEqual(uid)) return 0x01;
            int first = req[10], count = req[11] + 1;
            if ((first + count) > Blocks) return 0x10;
            switch (req[1])
            {
                case 0x23: // Read Multiple Blocks
                    rsp = new byte[1 + count * BlockSize];
                    Array.Copy(memory, first * BlockSize, rsp, 1, count * BlockSize);
                    return 0;
                case 0x24: // Write Multiple Blocks
                    if (req.Length < 12 + count * BlockSize) return 0x0F;
                    Array.Copy(req, 12, memory, first * BlockSize, count * BlockSize);
                    if (imageFile != null) File.WriteAllBytes(imageFile, memory);
                    rsp = new byte[] { 0x00 };
                    return 0;
                default:
                    return 0x02;
            }
        }
    }

    public class TH_ISO15693_STM : TH_ISO15693
    {
        public TH_ISO15693_STM(string idd, string imageFile) : base(idd, imageFile) { }
    }
}

namespace FEDM.Core.Utility
{
    public static class HexConvert
    {
        public static byte[] HexStringToByteArray(string hex)
        {
            string digits = new string(hex.Where(Uri.IsHexDigit).ToArray());
            return Enumerable.Range(0, digits.Length / 2).Select(i => Convert.ToByte(digits.Substring(i * 2, 2), 16)).ToArray();
        }

        public static string ByteArrayToHexStringWithSpaces(byte[] data)
            => string.Join(" ", data.Select(b => b.ToString("X2")));
    }
}
