/*
 * Describes one dimming-curve step with the same three integer fields as Forms.DimmingLevel.
 */
namespace ProgramTool.Models.Pars
{
    /// <summary>
    /// 调光曲线配置
    /// </summary>
    public struct DimmingConfig
    {
        public int Dimming;
        public int HoldingTime;
        public int SwitchTime;
    }
}
