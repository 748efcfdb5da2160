/*
 * Holds a programmer status snapshot in one value type: a heartbeat flag, separate states for the
 * offline programmer and the power driver, and an ON/OFF run mode.
 */
namespace ProgramTool.BLL
{
    /// <summary>
    /// 编程器信息
    /// </summary>
    public struct ProgramDeviceInfo
    {
        /// <summary>
        /// 心跳包
        /// </summary>
        public bool isHeartbeat;

        public ProgramTool.BLL.Device.DeviceStatus OffLineProgramStatus;
        public ProgramTool.BLL.Device.DeviceStatus PowerDriverStatus;

        public ProgramDeviceRumMode RunMode;
    }

    /// <summary>
    /// 编程器运行模式
    /// </summary>
    public enum ProgramDeviceRumMode
    {
        ON,

        OFF
    }
}
