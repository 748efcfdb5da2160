namespace ProgramTool.Models.Pars
{
    /// <summary>
    /// 定时调光参数
    /// </summary>
    public class TimingDimmingPar
    {
        /// <summary>
        /// 定时调光
        /// </summary>
        public bool isEnabled { get; set; }
        /// <summary>
        /// 定时调光 - 次通道（固定）
        /// </summary>
        public bool isEnabled_Sf { get; set; }
        /// <summary>
        /// 定时调光 - 次通道(可转换)
        /// </summary>
        public bool isEnabled_Sc { get; set; }
        /// <summary>
        /// 0 定时, 1 午夜, 2 百分比
        /// </summary>
        public int Mode { get; set; }
        /// <summary>
        /// 0 定时, 1 午夜, 2 百分比 - 次通道（固定）
        /// </summary>
        public int Mode_Sf { get; set; }
        /// <summary>
        /// 0 定时, 1 午夜, 2 百分比 - 次通道(可转换)
        /// </summary>
        public int Mode_Sc { get; set; }
        /// <summary>
        /// 总时间 (min)
        /// </summary>
        public int TotalTime { get; set; }
        /// <summary>
        /// 总时间 (min) - 次通道（固定）
        /// </summary>
        public int TotalTime_Sf { get; set; }
        /// <summary>
        /// 总时间 (min) - 次通道(可转换)
        /// </summary>
        public int TotalTime_Sc { get; set; }
        /// <summary>
        /// 午夜时间 (min)
        /// </summary>
        public int MidNight { get; set; }
        /// <summary>
        /// 午夜时间 (min) - 次通道（固定）
        /// </summary>
        public int MidNight_Sf { get; set; }
        /// <summary>
        /// 午夜时间 (min) - 次通道(可转换)
        /// </summary>
        public int MidNight_Sc { get; set; }
        /// <summary>
        /// 各段调光配置
        /// </summary>
        public DimmingConfig[] DimmingConfig1 { get; set; } = new DimmingConfig[6];
        /// <summary>
        /// 各段调光配置 - 次通道（固定）
        /// </summary>
        public DimmingConfig[] DimmingConfig1_Sf { get; set; } = new DimmingConfig[6];
        /// <summary>
        /// 各段调光配置 - 次通道(可转换)
        /// </summary>
        public DimmingConfig[] DimmingConfig1_Sc { get; set; } = new DimmingConfig[6];
        /// <summary>
        /// 百分比模式各段配置
        /// </summary>
        public DimmingConfig[] DimmingConfig2 { get; set; } = new DimmingConfig[6];
        /// <summary>
        /// 百分比模式各段配置 - 次通道（固定）
        /// </summary>
        public DimmingConfig[] DimmingConfig2_Sf { get; set; } = new DimmingConfig[6];
        /// <summary>
        /// 百分比模式各段配置 - 次通道(可转换)
        /// </summary>
        public DimmingConfig[] DimmingConfig2_Sc { get; set; } = new DimmingConfig[6];
        /// <summary>
        /// 感应有效
        /// </summary>
        public bool InductionValid { get; set; }
        /// <summary>
        /// 感应有效 - 次通道（固定）
        /// </summary>
        public bool InductionValid_sf { get; set; }
        /// <summary>
        /// 感应有效 - 次通道(可转换)
        /// </summary>
        public bool InductionValid_sc { get; set; }
        /// <summary>
        /// 显示模式
        /// </summary>
        public bool TimingDimDisplayModeEnable { get; set; }
        /// <summary>
        /// 显示模式 - 次通道（固定）
        /// </summary>
        public bool TimingDimDisplayModeEnable_sf { get; set; }
        /// <summary>
        /// 显示模式 - 次通道(可转换)
        /// </summary>
        public bool TimingDimDisplayModeEnable_sc { get; set; }
        /// <summary>
        /// 退出显示时间
        /// </summary>
        public int ExitDisplayTime { get; set; }
        /// <summary>
        /// 退出显示时间 - 次通道（固定）
        /// </summary>
        public int ExitDisplayTime_sf { get; set; }
        /// <summary>
        /// 退出显示时间 - 次通道(可转换)
        /// </summary>
        public int ExitDisplayTime_sc { get; set; }
        /// <summary>
        /// 激活阈值
        /// </summary>
        public int ActivateThreshold { get; set; }
        /// <summary>
        /// 激活阈值 - 次通道（固定）
        /// </summary>
        public int ActivateThreshold_sf { get; set; }
        /// <summary>
        /// 激活阈值 - 次通道(可转换)
        /// </summary>
        public int ActivateThreshold_sc { get; set; }
        /// <summary>
        /// 人体感应模块
        /// </summary>
        public bool HumanInductionModule { get; set; }
        /// <summary>
        /// 人体感应模块 - 次通道（固定）
        /// </summary>
        public bool HumanInductionModule_sf { get; set; }
        /// <summary>
        /// 人体感应模块 - 次通道(可转换)
        /// </summary>
        public bool HumanInductionModule_sc { get; set; }
        /// <summary>
        /// 感应高电平有效
        /// </summary>
        public bool HIM_HiLevel_ef { get; set; }
        /// <summary>
        /// 感应高电平有效 - 次通道（固定）
        /// </summary>
        public bool HIM_HiLevel_ef_sf { get; set; }
        /// <summary>
        /// 感应高电平有效 - 次通道(可转换)
        /// </summary>
        public bool HIM_HiLevel_ef_sc { get; set; }
        /// <summary>
        /// 感应独立
        /// </summary>
        public bool HIM_Independent { get; set; }
        /// <summary>
        /// 感应独立 - 次通道（固定）
        /// </summary>
        public bool HIM_Independent_sf { get; set; }
        /// <summary>
        /// 感应独立 - 次通道(可转换)
        /// </summary>
        public bool HIM_Independent_sc { get; set; }
        /// <summary>
        /// 感应切换时间 (s)
        /// </summary>
        public float HIM_SW_time { get; set; }
        /// <summary>
        /// 感应切换时间 (s) - 次通道（固定）
        /// </summary>
        public float HIM_SW_time_sf { get; set; }
        /// <summary>
        /// 感应切换时间 (s) - 次通道(可转换)
        /// </summary>
        public float HIM_SW_time_sc { get; set; }
        /// <summary>
        /// 感应延时 (s)
        /// </summary>
        public int HimDelayTime { get; set; }
        /// <summary>
        /// 感应延时 (s) - 次通道（固定）
        /// </summary>
        public int HimDelayTime_sf { get; set; }
        /// <summary>
        /// 感应延时 (s) - 次通道(可转换)
        /// </summary>
        public int HimDelayTime_sc { get; set; }
        /// <summary>
        /// 感应有人功率 (%)
        /// </summary>
        public int HIM_on_power { get; set; }
        /// <summary>
        /// 感应有人功率 (%) - 次通道（固定）
        /// </summary>
        public int HIM_on_power_sf { get; set; }
        /// <summary>
        /// 感应有人功率 (%) - 次通道(可转换)
        /// </summary>
        public int HIM_on_power_sc { get; set; }
        /// <summary>
        /// 感应无人功率 (%)
        /// </summary>
        public int HIM_off_power { get; set; }
        /// <summary>
        /// 感应无人功率 (%) - 次通道（固定）
        /// </summary>
        public int HIM_off_power_sf { get; set; }
        /// <summary>
        /// 感应无人功率 (%) - 次通道(可转换)
        /// </summary>
        public int HIM_off_power_sc { get; set; }
    }
}
