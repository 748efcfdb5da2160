namespace ProgramTool.Models.Pars
{
    /// <summary>
    /// 电流校准参数
    /// </summary>
    public class CalibrationPar
    {
        /// <summary>
        /// 电流校准
        /// </summary>
        public bool isEnabled { get; set; }
        /// <summary>
        /// 电流校准 - 次通道（固定）
        /// </summary>
        public bool isEnabled_sf { get; set; }
        /// <summary>
        /// 电流校准 - 次通道(可转换)
        /// </summary>
        public bool isEnabled_sc { get; set; }
        /// <summary>
        /// 电流补偿模式
        /// </summary>
        public bool CurrentCompensationMode { get; set; }
        /// <summary>
        /// 电流补偿模式 - 次通道（固定）
        /// </summary>
        public bool CurrentCompensationMode_sf { get; set; }
        /// <summary>
        /// 电流补偿模式 - 次通道(可转换)
        /// </summary>
        public bool CurrentCompensationMode_sc { get; set; }
        /// <summary>
        /// 21 个校准点, 以 ';' 结尾
        /// </summary>
        public string CUVRE { get; set; } = "";
        /// <summary>
        /// 21 个校准点, 以 ';' 结尾 - 次通道（固定）
        /// </summary>
        public string CUVRE_sf { get; set; } = "";
        /// <summary>
        /// 21 个校准点, 以 ';' 结尾 - 次通道(可转换)
        /// </summary>
        public string CUVRE_sc { get; set; } = "";
        /// <summary>
        /// 21 个输出电流, 以 ';' 结尾
        /// </summary>
        public string Iout { get; set; } = "";
        /// <summary>
        /// 21 个输出电流, 以 ';' 结尾 - 次通道（固定）
        /// </summary>
        public string Iout_sf { get; set; } = "";
        /// <summary>
        /// 21 个输出电流, 以 ';' 结尾 - 次通道(可转换)
        /// </summary>
        public string Iout_sc { get; set; } = "";
        /// <summary>
        /// 硬件最大电流 (A)
        /// </summary>
        public float OUT_CUR_HW_MAX { get; set; }
        /// <summary>
        /// 硬件最大电流 (A) - 次通道（固定）
        /// </summary>
        public float OUT_CUR_HW_MAX_sf { get; set; }
        /// <summary>
        /// 硬件最大电流 (A) - 次通道(可转换)
        /// </summary>
        public float OUT_CUR_HW_MAX_sc { get; set; }
        /// <summary>
        /// 公式计算
        /// </summary>
        public bool FormulaCalculateEn { get; set; }
        /// <summary>
        /// 公式计算 - 次通道（固定）
        /// </summary>
        public bool FormulaCalculateEn_sf { get; set; }
        /// <summary>
        /// 公式计算 - 次通道(可转换)
        /// </summary>
        public bool FormulaCalculateEn_sc { get; set; }
        /// <summary>
        /// 公式 k
        /// </summary>
        public float Formula_k { get; set; }
        /// <summary>
        /// 公式 k - 次通道（固定）
        /// </summary>
        public float Formula_k_sf { get; set; }
        /// <summary>
        /// 公式 k - 次通道(可转换)
        /// </summary>
        public float Formula_k_sc { get; set; }
        /// <summary>
        /// 公式 b
        /// </summary>
        public float Formula_b { get; set; }
        /// <summary>
        /// 公式 b - 次通道（固定）
        /// </summary>
        public float Formula_b_sf { get; set; }
        /// <summary>
        /// 公式 b - 次通道(可转换)
        /// </summary>
        public float Formula_b_sc { get; set; }
    }
}
