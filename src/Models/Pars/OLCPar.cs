namespace ProgramTool.Models.Pars
{
    /// <summary>
    /// 光衰补偿参数
    /// </summary>
    public class OLCPar
    {
        /// <summary>
        /// 光衰补偿
        /// </summary>
        public bool isEnabled { get; set; }
        /// <summary>
        /// 光衰补偿 - 次通道（固定）
        /// </summary>
        public bool isEnabled_Sf { get; set; }
        /// <summary>
        /// 光衰补偿 - 次通道(可转换)
        /// </summary>
        public bool isEnabled_Sc { get; set; }
        /// <summary>
        /// 16 段输出功率, 以 ';' 结尾
        /// </summary>
        public string OutputPower { get; set; } = "";
        /// <summary>
        /// 16 段输出功率, 以 ';' 结尾 - 次通道（固定）
        /// </summary>
        public string OutputPower_Sf { get; set; } = "";
        /// <summary>
        /// 16 段输出功率, 以 ';' 结尾 - 次通道(可转换)
        /// </summary>
        public string OutputPower_Sc { get; set; } = "";
        /// <summary>
        /// 16 段运行时间 (kh), 以 ';' 结尾
        /// </summary>
        public string RunTime { get; set; } = "";
        /// <summary>
        /// 16 段运行时间 (kh), 以 ';' 结尾 - 次通道（固定）
        /// </summary>
        public string RunTime_Sf { get; set; } = "";
        /// <summary>
        /// 16 段运行时间 (kh), 以 ';' 结尾 - 次通道(可转换)
        /// </summary>
        public string RunTime_Sc { get; set; } = "";
    }
}
