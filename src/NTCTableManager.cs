using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ProgramTool
{
    /// <summary>
    /// 一种 NTC：型号、25 °C 阻值 (kΩ) 与 B 值 (K)
    /// </summary>
    public class NTCTable
    {
        public string Type { get; set; }
        public double R25 { get; set; }
        public double B { get; set; }

        /// <summary>阻值 (kΩ) → 温度 (°C)，B 值方程</summary>
        public double Temperature(double rKOhm) => 1.0 / (1.0 / 298.15 + Math.Log(rKOhm / R25) / B) - 273.15;

        /// <summary>温度 (°C) → 阻值 (kΩ)</summary>
        public double Resistance(double celsius) => R25 * Math.Exp(B * (1.0 / (celsius + 273.15) - 1.0 / 298.15));
    }

    /// <summary>
    /// NTC 表，读自 ImportantFile\NTCTables.csv（Type,R25_kOhm,B），按文件顺序：
    /// 0 NCP18XH103J03RB, 1 TSM2A103F3951RZ, 2 CN0805X104F3950FB
    /// </summary>
    public static class NTCTableManager
    {
        public static List<NTCTable> NTCTables = new List<NTCTable>();

        public static void LoadingToMemory()
        {
            string file = Path.Combine(Application.StartupPath, "ImportantFile", "NTCTables.csv");
            NTCTables = File.ReadAllLines(file).Skip(1).Where(l => l.Trim() != "").Select(l => l.Split(',')).Select(c => new NTCTable
            {
                Type = c[0].Trim(),
                R25 = double.Parse(c[1], CultureInfo.InvariantCulture),
                B = double.Parse(c[2], CultureInfo.InvariantCulture),
            }).ToList();
        }

        /// <summary>存储的类型代码 0 / 1 / 其它(20) → 表</summary>
        public static NTCTable ByCode(byte code) => NTCTables[code == 0 ? 0 : code == 1 ? 1 : 2];
    }
}
