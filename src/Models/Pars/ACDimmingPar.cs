namespace ProgramTool.Models.Pars
{
    /// <summary>
    /// AC调光驱动参数类
    /// </summary>
    public class ACDimmingPar
    {
        /// <summary>
        /// 是否选择AC调光
        /// </summary>
        public bool AC_Dimming { get; set; } = false;
        /// <summary>
        /// 是否选择锯齿AC调光
        /// </summary>
        public bool AC_Dimming_Sf { get; set; } = false;
        /// <summary>
        /// 是否选择正弦AC调光
        /// </summary>
        public bool AC_Dimming_Sc { get; set; } = false;
        /// <summary>
        /// 输入电压开始值（V）
        /// </summary>
        public int StartInputVoltage { get; set; }
        /// <summary>
        /// 输入电压开始值（V）-锯齿
        /// </summary>
        public int StartInputVoltageSf { get; set; }
        /// <summary>
        /// 输入电压开始值（V）-正弦
        /// </summary>
        public int StartInputVoltageSc { get; set; }
        /// <summary>
        /// 输入电压结束值（V）
        /// </summary>
        public int EndInputVoltage { get; set; }
        /// <summary>
        /// 输入电压结束值（V）-锯齿
        /// </summary>
        public int EndInputVoltageSf { get; set; }
        /// <summary>
        /// 输入电压结束值（V）-正弦
        /// </summary>
        public int EndInputVoltageSc { get; set; }
        /// <summary>
        /// 输入电压开始值所对应的输出功率上限的百分比 
        /// </summary>
        public int StartVoltagePCT { get; set; }
        /// <summary>
        /// 输入电压开始值所对应的输出功率上限的百分比-锯齿
        /// </summary>
        public int StartVoltagePCTSf { get; set; }
        /// <summary>
        /// 输入电压开始值所对应的输出功率上限的百分比-正弦
        /// </summary>
        public int StartVoltagePCTSc { get; set; }
        /// <summary>
        /// 输入电压结束值所对应的输出功率上限的百分比
        /// </summary>
        public int EndVoltagePCT { get; set; }
        /// <summary>
        /// 输入电压结束值所对应的输出功率上限的百分比-锯齿
        /// </summary>
        public int EndVoltagePCTSf { get; set; }
        /// <summary>
        /// 输入电压结束值所对应的输出功率上限的百分比-正弦
        /// </summary>
        public int EndVoltagePCTSc { get; set; }
    }
}
