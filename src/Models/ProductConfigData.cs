/*
 * Groups the product's identity strings with one object per parameter area. In the shown parameter
 * classes, each setting appears three times: a primary value and two secondary-channel variants
 * marked _sf (fixed) and _sc (convertible).
 */
using ProgramTool.Models.Pars;

namespace ProgramTool.Models
{
    /// <summary>
    /// 产品参数的界面视图（由 ModeConvertManager 从 ProductPar 解码）。
    /// </summary>
    public class ProductConfigData
    {
        public string Series { get; set; }
        public string Type { get; set; }
        public string custom { get; set; }
        public string VERSION { get; set; }
        public string Systemversion { get; set; }
        public string ProductVersion { get; set; }
        public string GTIN_productNumber { get; set; }
        public string writeRecodeTime { get; set; }
        /// <summary>
        /// Every parameter group is created along with the instance, so a new object can be filled
        /// field by field without null checks, while the identity strings above start as null.
        /// </summary>
        public OutputCurrentPar OutputCurrentPar { get; set; } = new OutputCurrentPar();
        public DimmingModePar DimmingModePar { get; set; } = new DimmingModePar();
        public TimingDimmingPar TimingDimmingPar { get; set; } = new TimingDimmingPar();
        public OTPPar OTPPar { get; set; } = new OTPPar();
        public OLCPar OLCPar { get; set; } = new OLCPar();
        public LifeWarningPar LifeWarningPar { get; set; } = new LifeWarningPar();
        public SoftStartPar SoftStartPar { get; set; } = new SoftStartPar();
        public CalibrationPar CalibrationPar { get; set; } = new CalibrationPar();
    }
}
