namespace ProgramTool.Models.Pars
{
    /// <summary>
    /// 过温保护参数
    /// </summary>
    public class OTPPar
    {
        /// <summary>
        /// 过温保护
        /// </summary>
        public bool isEnabled { get; set; }
        /// <summary>
        /// 过温保护 - 次通道（固定）
        /// </summary>
        public bool isEnabled_sf { get; set; }
        /// <summary>
        /// 过温保护 - 次通道(可转换)
        /// </summary>
        public bool isEnabled_sc { get; set; }
        /// <summary>
        /// 外部 NTC 有效
        /// </summary>
        public bool ExternalNTCTenableValid { get; set; }
        /// <summary>
        /// 外部 NTC 有效 - 次通道（固定）
        /// </summary>
        public bool ExternalNTCTenableValid_sf { get; set; }
        /// <summary>
        /// 外部 NTC 有效 - 次通道(可转换)
        /// </summary>
        public bool ExternalNTCTenableValid_sc { get; set; }
        /// <summary>
        /// 低温保护
        /// </summary>
        public bool LowTempProtectEnable { get; set; }
        /// <summary>
        /// 低温保护 - 次通道（固定）
        /// </summary>
        public bool LowTempProtectEnable_sf { get; set; }
        /// <summary>
        /// 低温保护 - 次通道(可转换)
        /// </summary>
        public bool LowTempProtectEnable_sc { get; set; }
        /// <summary>
        /// 内部 NTC 上拉
        /// </summary>
        public bool PullUp { get; set; }
        /// <summary>
        /// 内部 NTC 上拉 - 次通道（固定）
        /// </summary>
        public bool PullUp_sf { get; set; }
        /// <summary>
        /// 内部 NTC 上拉 - 次通道(可转换)
        /// </summary>
        public bool PullUp_sc { get; set; }
        /// <summary>
        /// 内部 NTC 下拉
        /// </summary>
        public bool DropDown { get; set; }
        /// <summary>
        /// 内部 NTC 下拉 - 次通道（固定）
        /// </summary>
        public bool DropDown_sf { get; set; }
        /// <summary>
        /// 内部 NTC 下拉 - 次通道(可转换)
        /// </summary>
        public bool DropDown_sc { get; set; }
        /// <summary>
        /// 内部温度保护
        /// </summary>
        public bool InternalTempProtectEnable { get; set; }
        /// <summary>
        /// 内部温度保护 - 次通道（固定）
        /// </summary>
        public bool InternalTempProtectEnable_sf { get; set; }
        /// <summary>
        /// 内部温度保护 - 次通道(可转换)
        /// </summary>
        public bool InternalTempProtectEnable_sc { get; set; }
        /// <summary>
        /// 外部 NTC 类型代码
        /// </summary>
        public byte NTCType { get; set; }
        /// <summary>
        /// 外部 NTC 类型代码 - 次通道（固定）
        /// </summary>
        public byte NTCType_sf { get; set; }
        /// <summary>
        /// 外部 NTC 类型代码 - 次通道(可转换)
        /// </summary>
        public byte NTCType_sc { get; set; }
        /// <summary>
        /// 内部 NTC 类型代码
        /// </summary>
        public byte IntNtcType { get; set; }
        /// <summary>
        /// 内部 NTC 类型代码 - 次通道（固定）
        /// </summary>
        public byte IntNtcType_sf { get; set; }
        /// <summary>
        /// 内部 NTC 类型代码 - 次通道(可转换)
        /// </summary>
        public byte IntNtcType_sc { get; set; }
        /// <summary>
        /// 外部过温电流 (%)
        /// </summary>
        public float CurrentValue { get; set; }
        /// <summary>
        /// 外部过温电流 (%) - 次通道（固定）
        /// </summary>
        public float CurrentValue_sf { get; set; }
        /// <summary>
        /// 外部过温电流 (%) - 次通道(可转换)
        /// </summary>
        public float CurrentValue_sc { get; set; }
        /// <summary>
        /// 内部过温电流 (%)
        /// </summary>
        public float CurrentValueInternal { get; set; }
        /// <summary>
        /// 内部过温电流 (%) - 次通道（固定）
        /// </summary>
        public float CurrentValueInternal_sf { get; set; }
        /// <summary>
        /// 内部过温电流 (%) - 次通道(可转换)
        /// </summary>
        public float CurrentValueInternal_sc { get; set; }
        /// <summary>
        /// 低温电流 (%)
        /// </summary>
        public float CurrentValueLowTemp { get; set; }
        /// <summary>
        /// 低温电流 (%) - 次通道（固定）
        /// </summary>
        public float CurrentValueLowTemp_sf { get; set; }
        /// <summary>
        /// 低温电流 (%) - 次通道(可转换)
        /// </summary>
        public float CurrentValueLowTemp_sc { get; set; }
        /// <summary>
        /// 外部偏置电阻 (kΩ)
        /// </summary>
        public float PullBiasResistorValue { get; set; }
        /// <summary>
        /// 外部偏置电阻 (kΩ) - 次通道（固定）
        /// </summary>
        public float PullBiasResistorValue_sf { get; set; }
        /// <summary>
        /// 外部偏置电阻 (kΩ) - 次通道(可转换)
        /// </summary>
        public float PullBiasResistorValue_sc { get; set; }
        /// <summary>
        /// 内部偏置电阻 (kΩ)
        /// </summary>
        public float IntBiasResistor { get; set; }
        /// <summary>
        /// 内部偏置电阻 (kΩ) - 次通道（固定）
        /// </summary>
        public float IntBiasResistor_sf { get; set; }
        /// <summary>
        /// 内部偏置电阻 (kΩ) - 次通道(可转换)
        /// </summary>
        public float IntBiasResistor_sc { get; set; }
        /// <summary>
        /// 外部恢复点 (°C)
        /// </summary>
        public float RecoveryPoint { get; set; }
        /// <summary>
        /// 外部恢复点 (°C) - 次通道（固定）
        /// </summary>
        public float RecoveryPoint_sf { get; set; }
        /// <summary>
        /// 外部恢复点 (°C) - 次通道(可转换)
        /// </summary>
        public float RecoveryPoint_sc { get; set; }
        /// <summary>
        /// 外部保护点 (°C)
        /// </summary>
        public float ProtectionPoint { get; set; }
        /// <summary>
        /// 外部保护点 (°C) - 次通道（固定）
        /// </summary>
        public float ProtectionPoint_sf { get; set; }
        /// <summary>
        /// 外部保护点 (°C) - 次通道(可转换)
        /// </summary>
        public float ProtectionPoint_sc { get; set; }
        /// <summary>
        /// 内部恢复点 (°C)
        /// </summary>
        public float RecoveryPointInternal { get; set; }
        /// <summary>
        /// 内部恢复点 (°C) - 次通道（固定）
        /// </summary>
        public float RecoveryPointInternal_sf { get; set; }
        /// <summary>
        /// 内部恢复点 (°C) - 次通道(可转换)
        /// </summary>
        public float RecoveryPointInternal_sc { get; set; }
        /// <summary>
        /// 内部保护点 (°C)
        /// </summary>
        public float ProtectionPointInternal { get; set; }
        /// <summary>
        /// 内部保护点 (°C) - 次通道（固定）
        /// </summary>
        public float ProtectionPointInternal_sf { get; set; }
        /// <summary>
        /// 内部保护点 (°C) - 次通道(可转换)
        /// </summary>
        public float ProtectionPointInternal_sc { get; set; }
        /// <summary>
        /// 内部动作点 (°C)
        /// </summary>
        public float ActionPointInternal { get; set; }
        /// <summary>
        /// 内部动作点 (°C) - 次通道（固定）
        /// </summary>
        public float ActionPointInternal_sf { get; set; }
        /// <summary>
        /// 内部动作点 (°C) - 次通道(可转换)
        /// </summary>
        public float ActionPointInternal_sc { get; set; }
    }
}
