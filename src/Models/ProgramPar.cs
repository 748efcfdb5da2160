/*
 * Models the offline programmer's settings: ProgramPar holds DriverPar entries, each wrapping a
 * ProductPar with its write settings, plus byte masks marking which configurations are valid or
 * writable and per-configuration success and failure counters.
 */
using System.Collections.Generic;

namespace ProgramTool.Models
{
    /// <summary>
    /// 离线编程器中保存的一个驱动配置
    /// </summary>
    public class DriverPar
    {
        /// <summary>
        /// Unlike ProgramPar's members, this has no initializer and stays null until assigned.
        /// </summary>
        public ProductPar ProductPar { get; set; }
        /// <summary>列表显示名</summary>
        public string Name { get; set; }
        /// <summary>bit0: 同时写工厂区</summary>
        public byte CFG1 { get; set; }
        public ushort WriteNumber { get; set; }
        public bool isAutomaticWriting { get; set; }
        public bool isWriteMaxCurrent { get; set; }
    }

    /// <summary>
    /// 离线编程器的全部配置（最多 8 个驱动配置）
    /// </summary>
    public class ProgramPar
    {
        public List<DriverPar> DriverPars { get; set; } = new List<DriverPar>();
        /// <summary>bit0: 写入产品型号</summary>
        public byte CONFIG1 { get; set; }
        /// <summary>bit i: 第 i 个配置有效</summary>
        public byte DriverDataValid { get; set; }
        /// <summary>bit i: 第 i 个配置允许写入</summary>
        public byte DriverDataWriteEnable { get; set; }
        public byte Ver4Mcu { get; set; }
        /// <summary>
        /// Both counter arrays have eight zeroed entries, one per configuration, matching the eight
        /// bits of each mask byte; for example, DriverDataValid = 0x05 marks configurations 0 and
        /// 2.
        /// </summary>
        public ushort[] WriteSuccessNunbers { get; set; } = new ushort[8];
        public ushort[] WriteFailNunbers { get; set; } = new ushort[8];
    }

    /// <summary>
    /// 一个配置的写入选项
    /// </summary>
    public class OffLineProgramOption
    {
        public bool isAutomaticWriting { get; set; }
        public ushort WriteNumber { get; set; }
        public bool isWriteDriverType { get; set; }
        public bool isWriteFacPar { get; set; }
        public bool isWriteMaxCurrent { get; set; }
    }
}
