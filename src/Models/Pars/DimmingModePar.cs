namespace ProgramTool.Models.Pars
{
    /// <summary>
    /// 调光模式参数
    /// </summary>
    public class DimmingModePar
    {
        /// <summary>
        /// 调光模式代码
        /// </summary>
        public int Mode { get; set; }
        /// <summary>
        /// 调光模式代码 - 次通道（固定）
        /// </summary>
        public int ModeSf { get; set; }
        /// <summary>
        /// 调光模式代码 - 次通道(可转换)
        /// </summary>
        public int ModeSc { get; set; }
        /// <summary>
        /// 调光信号逻辑: 0 正, 1 负
        /// </summary>
        public int Logic { get; set; }
        /// <summary>
        /// 调光信号逻辑: 0 正, 1 负 - 次通道（固定）
        /// </summary>
        public int LogicSf { get; set; }
        /// <summary>
        /// 调光信号逻辑: 0 正, 1 负 - 次通道(可转换)
        /// </summary>
        public int LogicSc { get; set; }
        /// <summary>
        /// 调灭功能有效
        /// </summary>
        public bool DIM_OFF_VALID { get; set; }
        /// <summary>
        /// 调灭功能有效 - 次通道（固定）
        /// </summary>
        public bool DIM_OFF_VALID_Sf { get; set; }
        /// <summary>
        /// 调灭功能有效 - 次通道(可转换)
        /// </summary>
        public bool DIM_OFF_VALID_Sc { get; set; }
        /// <summary>
        /// 调灭
        /// </summary>
        public bool IsDimOffEnable { get; set; }
        /// <summary>
        /// 调灭 - 次通道（固定）
        /// </summary>
        public bool IsDimOffEnableSf { get; set; }
        /// <summary>
        /// 调灭 - 次通道(可转换)
        /// </summary>
        public bool IsDimOffEnableSc { get; set; }
        /// <summary>
        /// 调灭休眠
        /// </summary>
        public bool IsDimSleepEnable { get; set; }
        /// <summary>
        /// 调灭休眠 - 次通道（固定）
        /// </summary>
        public bool IsDimSleepEnableSf { get; set; }
        /// <summary>
        /// 调灭休眠 - 次通道(可转换)
        /// </summary>
        public bool IsDimSleepEnableSc { get; set; }
        /// <summary>
        /// 关机比例 (%×10)
        /// </summary>
        public float DimOffPercTh { get; set; }
        /// <summary>
        /// 关机比例 (%×10) - 次通道（固定）
        /// </summary>
        public float DimOffPercThSf { get; set; }
        /// <summary>
        /// 关机比例 (%×10) - 次通道(可转换)
        /// </summary>
        public float DimOffPercThSc { get; set; }
        /// <summary>
        /// 开机比例 (%×10)
        /// </summary>
        public float DimOnPercTh { get; set; }
        /// <summary>
        /// 开机比例 (%×10) - 次通道（固定）
        /// </summary>
        public float DimOnPercThSf { get; set; }
        /// <summary>
        /// 开机比例 (%×10) - 次通道(可转换)
        /// </summary>
        public float DimOnPercThSc { get; set; }
        /// <summary>
        /// 渐变
        /// </summary>
        public bool IsFadeInOut { get; set; }
        /// <summary>
        /// 渐变 - 次通道（固定）
        /// </summary>
        public bool IsFadeInOutSf { get; set; }
        /// <summary>
        /// 渐变 - 次通道(可转换)
        /// </summary>
        public bool IsFadeInOutSc { get; set; }
        /// <summary>
        /// 渐变时间 (s)
        /// </summary>
        public float FadeInOutTime { get; set; }
        /// <summary>
        /// 渐变时间 (s) - 次通道（固定）
        /// </summary>
        public float FadeInOutTimeSf { get; set; }
        /// <summary>
        /// 渐变时间 (s) - 次通道(可转换)
        /// </summary>
        public float FadeInOutTimeSc { get; set; }
        /// <summary>
        /// 调光最小比例 (%×5)
        /// </summary>
        public float USER_DIM_PERC_MIN { get; set; }
        /// <summary>
        /// 调光最小比例 (%×5) - 次通道（固定）
        /// </summary>
        public float USER_DIM_PERC_MIN_Sf { get; set; }
        /// <summary>
        /// 调光最小比例 (%×5) - 次通道(可转换)
        /// </summary>
        public float USER_DIM_PERC_MIN_Sc { get; set; }
        /// <summary>
        /// 硬件最小比例 (%×5)
        /// </summary>
        public float DIM_PERC_MIN { get; set; }
        /// <summary>
        /// 硬件最小比例 (%×5) - 次通道（固定）
        /// </summary>
        public float DIM_PERC_MIN_Sf { get; set; }
        /// <summary>
        /// 硬件最小比例 (%×5) - 次通道(可转换)
        /// </summary>
        public float DIM_PERC_MIN_Sc { get; set; }
        /// <summary>
        /// 阈值 (V×10)
        /// </summary>
        public byte ReferenceThreshold { get; set; }
        /// <summary>
        /// 阈值 (V×10) - 次通道（固定）
        /// </summary>
        public byte ReferenceThresholdSf { get; set; }
        /// <summary>
        /// 阈值 (V×10) - 次通道(可转换)
        /// </summary>
        public byte ReferenceThresholdSc { get; set; }
        /// <summary>
        /// 调光线开路时最小功率
        /// </summary>
        public bool DimOpenPowerOff { get; set; }
        /// <summary>
        /// 调光线开路时最小功率 - 次通道（固定）
        /// </summary>
        public bool DimOpenPowerOffSf { get; set; }
        /// <summary>
        /// 调光线开路时最小功率 - 次通道(可转换)
        /// </summary>
        public bool DimOpenPowerOffSc { get; set; }
        /// <summary>
        /// 100% 对应满功率
        /// </summary>
        public bool Dim100PercCorrFullPower { get; set; }
        /// <summary>
        /// 100% 对应满功率 - 次通道（固定）
        /// </summary>
        public bool Dim100PercCorrFullPowerSf { get; set; }
        /// <summary>
        /// 100% 对应满功率 - 次通道(可转换)
        /// </summary>
        public bool Dim100PercCorrFullPowerSc { get; set; }
        /// <summary>
        /// 最小电流 PWM (%×5)
        /// </summary>
        public float OUT_CUR_PWM_MIN { get; set; }
        /// <summary>
        /// 最小电流 PWM (%×5) - 次通道（固定）
        /// </summary>
        public float OUT_CUR_PWM_MIN_Sf { get; set; }
        /// <summary>
        /// 最小电流 PWM (%×5) - 次通道(可转换)
        /// </summary>
        public float OUT_CUR_PWM_MIN_Sc { get; set; }
        /// <summary>
        /// PWM 负逻辑
        /// </summary>
        public bool InternalNegativeLogicEn { get; set; }
        /// <summary>
        /// PWM 负逻辑 - 次通道（固定）
        /// </summary>
        public bool InternalNegativeLogicEnSf { get; set; }
        /// <summary>
        /// PWM 负逻辑 - 次通道(可转换)
        /// </summary>
        public bool InternalNegativeLogicEnSc { get; set; }
        /// <summary>
        /// 调灭时 CCO/VCO 电平
        /// </summary>
        public bool PWM_STATE_4_DIMOFF { get; set; }
        /// <summary>
        /// 调灭时 CCO/VCO 电平 - 次通道（固定）
        /// </summary>
        public bool PWM_STATE_4_DIMOFF_Sf { get; set; }
        /// <summary>
        /// 调灭时 CCO/VCO 电平 - 次通道(可转换)
        /// </summary>
        public bool PWM_STATE_4_DIMOFF_Sc { get; set; }
        /// <summary>
        /// 调灭时 OCO 电平
        /// </summary>
        public bool OUT_STATE_4_DIMOFF { get; set; }
        /// <summary>
        /// 调灭时 OCO 电平 - 次通道（固定）
        /// </summary>
        public bool OUT_STATE_4_DIMOFF_Sf { get; set; }
        /// <summary>
        /// 调灭时 OCO 电平 - 次通道(可转换)
        /// </summary>
        public bool OUT_STATE_4_DIMOFF_Sc { get; set; }
        /// <summary>
        /// 内部 100µA 电流源
        /// </summary>
        public bool DIM_CURSCR { get; set; }
        /// <summary>
        /// 内部 100µA 电流源 - 次通道（固定）
        /// </summary>
        public bool DIM_CURSCR_Sf { get; set; }
        /// <summary>
        /// 内部 100µA 电流源 - 次通道(可转换)
        /// </summary>
        public bool DIM_CURSCR_Sc { get; set; }
        /// <summary>
        /// AC 掉电信号电平
        /// </summary>
        public bool AC_STATE_4_POWERDOWN { get; set; }
        /// <summary>
        /// AC 掉电信号电平 - 次通道（固定）
        /// </summary>
        public bool AC_STATE_4_POWERDOWN_sf { get; set; }
        /// <summary>
        /// AC 掉电信号电平 - 次通道(可转换)
        /// </summary>
        public bool AC_STATE_4_POWERDOWN_sc { get; set; }
        /// <summary>
        /// DALI 输入
        /// </summary>
        public bool DaliInPutValid { get; set; }
        /// <summary>
        /// DALI 输入 - 次通道（固定）
        /// </summary>
        public bool DaliInPutValidSf { get; set; }
        /// <summary>
        /// DALI 输入 - 次通道(可转换)
        /// </summary>
        public bool DaliInPutValidSc { get; set; }
        /// <summary>
        /// 3合1 输入
        /// </summary>
        public bool F3in1inPutValid { get; set; }
        /// <summary>
        /// 3合1 输入 - 次通道（固定）
        /// </summary>
        public bool F3in1inPutValidSf { get; set; }
        /// <summary>
        /// 3合1 输入 - 次通道(可转换)
        /// </summary>
        public bool F3in1inPutValidSc { get; set; }
        /// <summary>
        /// 调色
        /// </summary>
        public bool TintingTemperatureValid { get; set; }
        /// <summary>
        /// 调色 - 次通道（固定）
        /// </summary>
        public bool TintingTemperatureValidSf { get; set; }
        /// <summary>
        /// 调色 - 次通道(可转换)
        /// </summary>
        public bool TintingTemperatureValidSc { get; set; }
        /// <summary>
        /// 调色 0-10V
        /// </summary>
        public bool Tinting0_10V { get; set; }
        /// <summary>
        /// 调色 0-10V - 次通道（固定）
        /// </summary>
        public bool Tinting0_10V_Sf { get; set; }
        /// <summary>
        /// 调色 0-10V - 次通道(可转换)
        /// </summary>
        public bool Tinting0_10V_Sc { get; set; }
        /// <summary>
        /// 调色 0-5V
        /// </summary>
        public bool Tinting0_5V { get; set; }
        /// <summary>
        /// 调色 0-5V - 次通道（固定）
        /// </summary>
        public bool Tinting0_5V_Sf { get; set; }
        /// <summary>
        /// 调色 0-5V - 次通道(可转换)
        /// </summary>
        public bool Tinting0_5V_Sc { get; set; }
        /// <summary>
        /// 调色 3合1
        /// </summary>
        public bool Tinting3in1 { get; set; }
        /// <summary>
        /// 调色 3合1 - 次通道（固定）
        /// </summary>
        public bool Tinting3in1Sf { get; set; }
        /// <summary>
        /// 调色 3合1 - 次通道(可转换)
        /// </summary>
        public bool Tinting3in1Sc { get; set; }
        /// <summary>
        /// 调色负逻辑
        /// </summary>
        public bool TintingLogiNegative { get; set; }
        /// <summary>
        /// 调色负逻辑 - 次通道（固定）
        /// </summary>
        public bool TintingLogiNegativeSf { get; set; }
        /// <summary>
        /// 调色负逻辑 - 次通道(可转换)
        /// </summary>
        public bool TintingLogiNegativeSc { get; set; }
        /// <summary>
        /// 最低亮度补偿时间 (s×100)
        /// </summary>
        public float Min_BrightnessTime { get; set; }
        /// <summary>
        /// 中间亮度补偿时间 (s×100)
        /// </summary>
        public float Mid_BrightnessTime { get; set; }
        /// <summary>
        /// 最高亮度补偿时间 (s×100)
        /// </summary>
        public float Max_BrightnessTime { get; set; }
        /// <summary>
        /// 渐变提前结束时间 (s×100)
        /// </summary>
        public float TheEarlyEndTimeOfGradual { get; set; }
        /// <summary>
        /// 额定 AC 电压下限 (V)
        /// </summary>
        public float Min_AC_input_voltage { get; set; }
        /// <summary>
        /// 额定 AC 电压上限 (V)
        /// </summary>
        public float Max_AC_input_voltage { get; set; }
        /// <summary>
        /// 最暗 AC 输入功率 (W)
        /// </summary>
        public float Min_AC_input_power { get; set; }
        /// <summary>
        /// 最亮 AC 输入功率 (W)
        /// </summary>
        public float Max_AC_input_power { get; set; }
    }
}
