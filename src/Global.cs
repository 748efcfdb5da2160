/*
 * Keeps process-wide settings in static fields and saves them as key=value lines in Settings.ini
 * next to the executable. Refresh reads the file and overwrites only the keys it finds, then loads
 * the language table for the resulting Language. Update writes every setting back and reloads that
 * table. Both files are parsed by ReadKeyValues. Language keys are lowercased, and
 * Language.SetLanguage lowercases its lookups too, so matching ignores case.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace ProgramTool
{
    /// <summary>
    /// 串口接口设置
    /// </summary>
    public class ProgramInterface
    {
        /// <summary>串口号 n（COMn）</summary>
        public int SerialPort { get; set; } = 1;
        public int BaudRate { get; set; } = 9600;
    }

    /// <summary>
    /// 全局设置与语言表。设置保存在程序目录下的 Settings.ini（每行 键=值）。
    /// </summary>
    public static class Global
    {
        public static string Language = "ChineseSimplified";
        /// <summary>小写的消息键 → 当前语言的文字</summary>
        public static Hashtable GlobalLanguageHashtable = new Hashtable();
        /// <summary>图表背景色 0xRRGGBB</summary>
        public static int ChartAreasBackColor = 0xFFFFFF;
        /// <summary>图表线条色 0xRRGGBB</summary>
        public static int ChartAreasLineColor = 0x1E90FF;
        public static ProgramInterface ProgramInterface = new ProgramInterface();
        /// <summary>型号数据 ProductData.xls 的下载地址</summary>
        public static string ProductDataUrl;

        public static string SettingsFile => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Settings.ini");

        /// <summary>读取设置文件与语言表</summary>
        public static void Refresh()
        {
            var settings = ReadKeyValues(SettingsFile, false);
            if (settings.TryGetValue("Language", out string language)) Language = language;
            // Colors are stored as bare hex, e.g. "1E90FF" parses to 0x1E90FF. A malformed value
            // throws and stops Refresh, leaving later keys unread and the language table
            // unchanged.
            if (settings.TryGetValue("ChartAreasBackColor", out string back)) ChartAreasBackColor = Convert.ToInt32(back, 16);
            if (settings.TryGetValue("ChartAreasLineColor", out string line)) ChartAreasLineColor = Convert.ToInt32(line, 16);
            if (settings.TryGetValue("SerialPort", out string port)) ProgramInterface.SerialPort = int.Parse(port);
            if (settings.TryGetValue("BaudRate", out string baud)) ProgramInterface.BaudRate = int.Parse(baud);
            if (settings.TryGetValue("ProductDataUrl", out string url)) ProductDataUrl = url;
            // Loaded after Language may have been replaced, so the table matches the configured
            // language.
            GlobalLanguageHashtable = LoadLanguage(Language);
        }

        /// <summary>保存设置，并按当前语言重新读取语言表</summary>
        public static void Update()
        {
            var lines = new List<string>
            {
                "Language=" + Language,
                "ChartAreasBackColor=" + ChartAreasBackColor.ToString("X6"),
                "ChartAreasLineColor=" + ChartAreasLineColor.ToString("X6"),
                "SerialPort=" + ProgramInterface.SerialPort,
                "BaudRate=" + ProgramInterface.BaudRate,
            };
            // A null URL is left out of the file, so a later Refresh does not set ProductDataUrl.
            if (ProductDataUrl != null) lines.Add("ProductDataUrl=" + ProductDataUrl);
            // Replaces the whole file each time, written as UTF-8 without a byte-order mark.
            File.WriteAllLines(SettingsFile, lines, new UTF8Encoding(false));
            GlobalLanguageHashtable = LoadLanguage(Language);
        }

        /// <summary>语言文件 Languages\&lt;language&gt;.txt：消息键与“窗体名.控件名”，键不分大小写</summary>
        public static Hashtable LoadLanguage(string language)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Languages", language + ".txt");
            // Wrapping in a Hashtable makes lookups of missing keys return null instead of
            // throwing, which the `is string` checks in Language.Apply rely on.
            return new Hashtable(ReadKeyValues(file, true));
        }

        static Dictionary<string, string> ReadKeyValues(string file, bool lowerKeys)
        {
            var result = new Dictionary<string, string>();
            // A missing file yields an empty result, so Refresh keeps all defaults and
            // LoadLanguage returns an empty table.
            if (!File.Exists(file)) return result;
            foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
            {
                int eq = line.IndexOf('=');
                // Lines with no '=', with '=' as the first character, or starting with '#' are
                // skipped. Only the first '=' splits, so "a=b=c" gives key "a" and value "b=c".
                // Keys are trimmed but values are not.
                if (eq <= 0 || line.StartsWith("#")) continue;
                string key = line.Substring(0, eq).Trim();
                // Literal \r and \n sequences become real line breaks, so a multi-line message
                // fits on one line. A repeated key overwrites the earlier one.
                result[lowerKeys ? key.ToLower() : key] = line.Substring(eq + 1).Replace("\\r", "\r").Replace("\\n", "\n");
            }
            return result;
        }
    }
}
