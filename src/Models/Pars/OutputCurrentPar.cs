namespace ProgramTool.Models.Pars
{
    /// <summary>
    /// 输出电流参数
    /// </summary>
    public class OutputCurrentPar
    {
        /// <summary>
        /// 默认输出电流 (mA)
        /// </summary>
        public int DefaultOutputCurrent { get; set; }
        /// <summary>
        /// 默认输出电流 (mA) - 次通道（固定）
        /// </summary>
        public int DefaultOutputCurrentSf { get; set; }
        /// <summary>
        /// 默认输出电流 (mA) - 次通道(可转换)
        /// </summary>
        public int DefaultOutputCurrentSc { get; set; }
        /// <summary>
        /// 额定电流下限 (mA)
        /// </summary>
        public int MinOutputCurrent { get; set; }
        /// <summary>
        /// 额定电流下限 (mA) - 次通道（固定）
        /// </summary>
        public int MinOutputCurrentSf { get; set; }
        /// <summary>
        /// 额定电流下限 (mA) - 次通道(可转换)
        /// </summary>
        public int MinOutputCurrentSc { get; set; }
        /// <summary>
        /// 额定电流上限 (mA)
        /// </summary>
        public int MaxOutputCurrent { get; set; }
        /// <summary>
        /// 额定电流上限 (mA) - 次通道（固定）
        /// </summary>
        public int MaxOutputCurrentSf { get; set; }
        /// <summary>
        /// 额定电流上限 (mA) - 次通道(可转换)
        /// </summary>
        public int MaxOutputCurrentSc { get; set; }
        /// <summary>
        /// 输出电压 (V)
        /// </summary>
        public int OutputVoltage { get; set; }
        /// <summary>
        /// 输出电压 (V) - 次通道（固定）
        /// </summary>
        public int OutputVoltageSf { get; set; }
        /// <summary>
        /// 输出电压 (V) - 次通道(可转换)
        /// </summary>
        public int OutputVoltageSc { get; set; }
        /// <summary>
        /// 输出电压下限 (V)
        /// </summary>
        public float MinOutputVoltage { get; set; }
        /// <summary>
        /// 输出电压下限 (V) - 次通道（固定）
        /// </summary>
        public float MinOutputVoltageSf { get; set; }
        /// <summary>
        /// 输出电压下限 (V) - 次通道(可转换)
        /// </summary>
        public float MinOutputVoltageSc { get; set; }
        /// <summary>
        /// 输出电压上限 (V)
        /// </summary>
        public float MaxOutputVoltage { get; set; }
        /// <summary>
        /// 输出电压上限 (V) - 次通道（固定）
        /// </summary>
        public float MaxOutputVoltageSf { get; set; }
        /// <summary>
        /// 输出电压上限 (V) - 次通道(可转换)
        /// </summary>
        public float MaxOutputVoltageSc { get; set; }
        /// <summary>
        /// 恒功率电压下限 (V)
        /// </summary>
        public float MinConstantPower { get; set; }
        /// <summary>
        /// 恒功率电压下限 (V) - 次通道（固定）
        /// </summary>
        public float MinConstantPowerSf { get; set; }
        /// <summary>
        /// 恒功率电压下限 (V) - 次通道(可转换)
        /// </summary>
        public float MinConstantPowerSc { get; set; }
        /// <summary>
        /// 恒功率电压上限 (V)
        /// </summary>
        public float MaxConstantPower { get; set; }
        /// <summary>
        /// 恒功率电压上限 (V) - 次通道（固定）
        /// </summary>
        public float MaxConstantPowerSf { get; set; }
        /// <summary>
        /// 恒功率电压上限 (V) - 次通道(可转换)
        /// </summary>
        public float MaxConstantPowerSc { get; set; }
        /// <summary>
        /// 工作电压下限 (V)
        /// </summary>
        public float MinOperatingVoltag { get; set; }
        /// <summary>
        /// 工作电压下限 (V) - 次通道（固定）
        /// </summary>
        public float MinOperatingVoltagSf { get; set; }
        /// <summary>
        /// 工作电压下限 (V) - 次通道(可转换)
        /// </summary>
        public float MinOperatingVoltagSc { get; set; }
        /// <summary>
        /// 工作电压上限 (V)
        /// </summary>
        public float MaxOperatingVoltag { get; set; }
        /// <summary>
        /// 工作电压上限 (V) - 次通道（固定）
        /// </summary>
        public float MaxOperatingVoltagSf { get; set; }
        /// <summary>
        /// 工作电压上限 (V) - 次通道(可转换)
        /// </summary>
        public float MaxOperatingVoltagSc { get; set; }
        /// <summary>
        /// 开路判定电压 (V×50)
        /// </summary>
        public int OpenCircuitVoltage { get; set; }
        /// <summary>
        /// 开路判定电压 (V×50) - 次通道（固定）
        /// </summary>
        public int OpenCircuitVoltageSf { get; set; }
        /// <summary>
        /// 开路判定电压 (V×50) - 次通道(可转换)
        /// </summary>
        public int OpenCircuitVoltageSc { get; set; }
        /// <summary>
        /// 短路判定电压 (V×50)
        /// </summary>
        public int ShortCircuitVoltage { get; set; }
        /// <summary>
        /// 短路判定电压 (V×50) - 次通道（固定）
        /// </summary>
        public int ShortCircuitVoltageSf { get; set; }
        /// <summary>
        /// 短路判定电压 (V×50) - 次通道(可转换)
        /// </summary>
        public int ShortCircuitVoltageSc { get; set; }
        /// <summary>
        /// 功率上限 (W)
        /// </summary>
        public float OUT_POW_MAX { get; set; }
        /// <summary>
        /// 功率上限 (W) - 次通道（固定）
        /// </summary>
        public float OUT_POW_MAX_Sf { get; set; }
        /// <summary>
        /// 功率上限 (W) - 次通道(可转换)
        /// </summary>
        public float OUT_POW_MAX_Sc { get; set; }
        /// <summary>
        /// 功率下限 (W)
        /// </summary>
        public float OUT_POW_MIN { get; set; }
        /// <summary>
        /// 功率下限 (W) - 次通道（固定）
        /// </summary>
        public float OUT_POW_MIN_Sf { get; set; }
        /// <summary>
        /// 功率下限 (W) - 次通道(可转换)
        /// </summary>
        public float OUT_POW_MIN_Sc { get; set; }
        /// <summary>
        /// 设定功率 (W)
        /// </summary>
        public float SETPOW { get; set; }
        /// <summary>
        /// 设定功率 (W) - 次通道（固定）
        /// </summary>
        public float SETPOW_Sf { get; set; }
        /// <summary>
        /// 设定功率 (W) - 次通道(可转换)
        /// </summary>
        public float SETPOW_Sc { get; set; }
        /// <summary>
        /// 限功率控制
        /// </summary>
        public bool IsPowerLimitEnable { get; set; }
        /// <summary>
        /// 限功率控制 - 次通道（固定）
        /// </summary>
        public bool IsPowerLimitEnableSf { get; set; }
        /// <summary>
        /// 限功率控制 - 次通道(可转换)
        /// </summary>
        public bool IsPowerLimitEnableSc { get; set; }
        /// <summary>
        /// VO:VCC 比例 (×100)
        /// </summary>
        public int OUT_VOL_VCC_MUL { get; set; }
        /// <summary>
        /// VO:VCC 比例 (×100) - 次通道（固定）
        /// </summary>
        public int OUT_VOL_VCC_MUL_Sf { get; set; }
        /// <summary>
        /// VO:VCC 比例 (×100) - 次通道(可转换)
        /// </summary>
        public int OUT_VOL_VCC_MUL_Sc { get; set; }
        /// <summary>
        /// VCO 限功率
        /// </summary>
        public bool VCO_CTRL_POW { get; set; }
        /// <summary>
        /// VCO 限功率 - 次通道（固定）
        /// </summary>
        public bool VCO_CTRL_POW_Sf { get; set; }
        /// <summary>
        /// VCO 限功率 - 次通道(可转换)
        /// </summary>
        public bool VCO_CTRL_POW_Sc { get; set; }
        /// <summary>
        /// VCC 限功率
        /// </summary>
        public bool VccFlyBackCtrl { get; set; }
        /// <summary>
        /// VCC 限功率 - 次通道（固定）
        /// </summary>
        public bool VccFlyBackCtrlSf { get; set; }
        /// <summary>
        /// VCC 限功率 - 次通道(可转换)
        /// </summary>
        public bool VccFlyBackCtrlSc { get; set; }
        /// <summary>
        /// 三级功率计算
        /// </summary>
        public bool PowerTransfer { get; set; }
        /// <summary>
        /// 三级功率计算 - 次通道（固定）
        /// </summary>
        public bool PowerTransferSf { get; set; }
        /// <summary>
        /// 三级功率计算 - 次通道(可转换)
        /// </summary>
        public bool PowerTransferSc { get; set; }
        /// <summary>
        /// 修改电压
        /// </summary>
        public bool OUT_VOL_MOD { get; set; }
        /// <summary>
        /// 修改电压 - 次通道（固定）
        /// </summary>
        public bool OUT_VOL_MOD_Sf { get; set; }
        /// <summary>
        /// 修改电压 - 次通道(可转换)
        /// </summary>
        public bool OUT_VOL_MOD_Sc { get; set; }
        /// <summary>
        /// AC 欠压保护
        /// </summary>
        public bool ACinUvloEnable { get; set; }
        /// <summary>
        /// AC 欠压保护 - 次通道（固定）
        /// </summary>
        public bool ACinUvloEnableSf { get; set; }
        /// <summary>
        /// AC 欠压保护 - 次通道(可转换)
        /// </summary>
        public bool ACinUvloEnableSc { get; set; }
        /// <summary>
        /// AC 欠压值 (V)
        /// </summary>
        public int ACinUVLO_value { get; set; }
        /// <summary>
        /// AC 欠压值 (V) - 次通道（固定）
        /// </summary>
        public int ACinUVLO_value_Sf { get; set; }
        /// <summary>
        /// AC 欠压值 (V) - 次通道(可转换)
        /// </summary>
        public int ACinUVLO_value_Sc { get; set; }
        /// <summary>
        /// AC:VCC 比例 (×100)
        /// </summary>
        public int AC_VOL_VCC_MUL { get; set; }
        /// <summary>
        /// AC:VCC 比例 (×100) - 次通道（固定）
        /// </summary>
        public int AC_VOL_VCC_MUL_Sf { get; set; }
        /// <summary>
        /// AC:VCC 比例 (×100) - 次通道(可转换)
        /// </summary>
        public int AC_VOL_VCC_MUL_Sc { get; set; }
        /// <summary>
        /// AC 欠压比例 (%)
        /// </summary>
        public int AC_UVP1_PERC { get; set; }
        /// <summary>
        /// AC 欠压比例 (%) - 次通道（固定）
        /// </summary>
        public int AC_UVP1_PERC_Sf { get; set; }
        /// <summary>
        /// AC 欠压比例 (%) - 次通道(可转换)
        /// </summary>
        public int AC_UVP1_PERC_Sc { get; set; }
        /// <summary>
        /// 掉电测试 1
        /// </summary>
        public bool VCC_POD1 { get; set; }
        /// <summary>
        /// 掉电测试 1 - 次通道（固定）
        /// </summary>
        public bool VCC_POD1_Sf { get; set; }
        /// <summary>
        /// 掉电测试 1 - 次通道(可转换)
        /// </summary>
        public bool VCC_POD1_Sc { get; set; }
        /// <summary>
        /// 掉电测试 2
        /// </summary>
        public bool VCC_POD2 { get; set; }
        /// <summary>
        /// 掉电测试 2 - 次通道（固定）
        /// </summary>
        public bool VCC_POD2_Sf { get; set; }
        /// <summary>
        /// 掉电测试 2 - 次通道(可转换)
        /// </summary>
        public bool VCC_POD2_Sc { get; set; }
        /// <summary>
        /// 485 采样电阻 (mΩ)
        /// </summary>
        public int SamplingResistor_485 { get; set; }
    }
}
