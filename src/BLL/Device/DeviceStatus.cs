/*
 * Device connection and read/write states, each pinned to an explicit numeric value.
 */
namespace ProgramTool.BLL.Device
{
    /// <summary>
    /// 设备状态
    /// </summary>
    public enum DeviceStatus
    {
        已连接 = 0,
        已断开 = 1,
        正在连接 = 2,
        正在读取 = 3,
        正在写入 = 4
    }
}
