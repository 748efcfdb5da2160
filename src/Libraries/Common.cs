/*
 * Small helpers that parse hex byte tokens into a byte array and convert objects to and from XML
 * text with XmlSerializer.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Common
{
    /// <summary>
    /// 十六进制字符串与字节之间的转换
    /// </summary>
    public static class Hex
    {
        /// <summary>
        /// 把前 count 个十六进制字节（如 "1A"）转成字节数组；块字符串末尾 ',' 产生的空项不计。
        /// </summary>
        public static byte[] strToHexByte(string[] tokens, int count)
        {
            byte[] result = new byte[count];
            for (int i = 0; i < count; i++)
            {
                // Each token is trimmed and read as base 16, e.g. " 1A" becomes 26. count must not
                // exceed tokens.Length, and an empty or non-hex token within the first count
                // throws. Tokens after count are never read.
                result[i] = Convert.ToByte(tokens[i].Trim(), 16);
            }
            return result;
        }
    }

    /// <summary>
    /// XmlSerializer 的简单封装
    /// </summary>
    public static class XmlHelper
    {
        public static string XmlSerialize(object o)
        {
            var serializer = new XmlSerializer(o.GetType());
            // Without a byte-order mark the decoded string does not start with U+FEFF. Indent puts
            // each element on its own line.
            var settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
            using (var stream = new MemoryStream())
            {
                using (var writer = XmlWriter.Create(stream, settings))
                {
                    serializer.Serialize(writer, o);
                }
                // The inner using disposes the writer first, flushing its buffered output into the
                // stream before the bytes are read.
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        public static T DESerializer<T>(string xml)
        {
            var serializer = new XmlSerializer(typeof(T));
            using (var reader = new StringReader(xml))
            {
                // XmlSerializer throws InvalidOperationException if the root element does not
                // match T.
                return (T)serializer.Deserialize(reader);
            }
        }
    }
}
