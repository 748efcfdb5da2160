namespace ProgramTool.BLL.Device
{
    /// <summary>
    /// 返回码
    /// </summary>
    public enum RetCode
    {
        /// <summary>
        /// success is zero, so an unset Code reads as success.
        /// </summary>
        success,
        fail
    }
}
