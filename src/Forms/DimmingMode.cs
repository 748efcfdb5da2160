namespace ProgramTool.Forms
{
    /// <summary>
    /// 调光模式
    /// </summary>
    public enum DimmingMode
    {
        /// <summary>
        /// 传统固定时间
        /// </summary>
        TraditionalTimer = 0,

        /// <summary>
        /// 自适应午夜调光
        /// </summary>
        SelfAdaptMidNight =1,

        /// <summary>
        /// 自适应百分比调光
        /// </summary>
        SelfAdaptPercentage=2
    }
}
