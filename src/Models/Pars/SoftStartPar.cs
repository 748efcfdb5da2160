namespace ProgramTool.Models.Pars
{
    /// <summary>
    /// 软启动参数
    /// </summary>
    public class SoftStartPar
    {
        /// <summary>
        /// 软启动
        /// </summary>
        public bool isEnabled { get; set; }
        /// <summary>
        /// 软启动 - 次通道（固定）
        /// </summary>
        public bool isEnabled_Sf { get; set; }
        /// <summary>
        /// 软启动 - 次通道(可转换)
        /// </summary>
        public bool isEnabled_Sc { get; set; }
        /// <summary>
        /// 软启动时间 (s)
        /// </summary>
        public float SoftStartTime { get; set; }
        /// <summary>
        /// 软启动时间 (s) - 次通道（固定）
        /// </summary>
        public float SoftStartTime_Sf { get; set; }
        /// <summary>
        /// 软启动时间 (s) - 次通道(可转换)
        /// </summary>
        public float SoftStartTime_Sc { get; set; }
        /// <summary>
        /// 软启动时间下限 (s)
        /// </summary>
        public float Soft_start_time_L { get; set; }
        /// <summary>
        /// 软启动时间下限 (s) - 次通道（固定）
        /// </summary>
        public float Soft_start_time_L_sf { get; set; }
        /// <summary>
        /// 软启动时间下限 (s) - 次通道(可转换)
        /// </summary>
        public float Soft_start_time_L_sc { get; set; }
    }
}
