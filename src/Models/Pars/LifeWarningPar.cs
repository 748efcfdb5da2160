namespace ProgramTool.Models.Pars
{
    /// <summary>
    /// 寿命预警参数
    /// </summary>
    public class LifeWarningPar
    {
        /// <summary>
        /// 寿命预警
        /// </summary>
        public bool isEnabled { get; set; }
        /// <summary>
        /// 寿命预警 - 次通道（固定）
        /// </summary>
        public bool isEnabled_sf { get; set; }
        /// <summary>
        /// 寿命预警 - 次通道(可转换)
        /// </summary>
        public bool isEnabled_sc { get; set; }
        /// <summary>
        /// 预警时间 (h)
        /// </summary>
        public int WarningTime { get; set; }
        /// <summary>
        /// 预警时间 (h) - 次通道（固定）
        /// </summary>
        public int WarningTime_sf { get; set; }
        /// <summary>
        /// 预警时间 (h) - 次通道(可转换)
        /// </summary>
        public int WarningTime_sc { get; set; }
        /// <summary>
        /// 报警周期
        /// </summary>
        public int LifeAlarmPeriod { get; set; }
        /// <summary>
        /// 报警周期 - 次通道（固定）
        /// </summary>
        public int LifeAlarmPeriod_sf { get; set; }
        /// <summary>
        /// 报警周期 - 次通道(可转换)
        /// </summary>
        public int LifeAlarmPeriod_sc { get; set; }
        /// <summary>
        /// 报警次数
        /// </summary>
        public int LifeAlarmTimes { get; set; }
        /// <summary>
        /// 报警次数 - 次通道（固定）
        /// </summary>
        public int LifeAlarmTimes_sf { get; set; }
        /// <summary>
        /// 报警次数 - 次通道(可转换)
        /// </summary>
        public int LifeAlarmTimes_sc { get; set; }
    }
}
