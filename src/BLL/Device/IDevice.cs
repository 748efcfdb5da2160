namespace ProgramTool.BLL.Device
{
    /// <summary>
    /// 设备方法
    /// </summary>
    public interface IDevice
    {
        #region 初始化

        /// <summary>
        /// 连接设备
        /// </summary>
        ResponseResult Connect(DeviceDir Dir);

        #endregion 初始化

        #region Driver段

        #region 驱动User区操作方法

        /// <summary>
        /// 写入User区数据
        /// </summary>
        /// <param name="Data">数据</param>
        ResponseResult Write_Driver_User_ROM(byte[] Data);

        /// <summary>
        /// 写入User区数据
        /// </summary>
        /// <param name="RegOffset">地址偏移</param>
        /// <param name="Data">数据</param>
        /// <param name="Len">长度</param>
        ResponseResult Write_Driver_User_ROM(int RegOffset, byte[] Data, int Len);

        /// <summary>
        /// 从Driver中读取User区数据
        /// </summary>
        /// <param name="RegOffset">地址偏移</param>
        /// <param name="Len">长度</param>
        ResponseResult Read_Driver_User_ROM(int RegOffset, int Len);

        #endregion 驱动User区操作方法

        #region 驱动厂商区操作方法

        /// <summary>
        /// 写入厂商数据
        /// </summary>
        /// <param name="Data">数据</param>
        ResponseResult Write_Driver_Factory_ROM(byte[] Data);

        /// <summary>
        /// 写入厂商数据
        /// </summary>
        /// <param name="RegOffset">地址偏移</param>
        /// <param name="Data">数据</param>
        /// <param name="Len">长度</param>
        ResponseResult Write_Driver_Factory_ROM(int RegOffset, byte[] Data, int Len);

        /// <summary>
        /// 从Driver中读取厂商区数据
        /// </summary>
        /// <param name="RegOffset">地址偏移</param>
        /// <param name="Len">长度</param>
        ResponseResult Read_Driver_Factory_ROM(int RegOffset, int Len);

        #endregion 驱动厂商区操作方法

        #region Driver配置操作方法

        /// <summary>
        /// 写入Driver配置数据
        /// </summary>
        /// <param name="Data">数据</param>
        ResponseResult Write_Driver_ROM(byte[] Data);

        /// <summary>
        /// 读取Driver配置数据
        /// </summary>
        ResponseResult Read_Driver_ROM();

        #endregion Driver配置操作方法

        #endregion Driver段
    }

    /// <summary>
    /// 设备目录
    /// </summary>
    public enum DeviceDir
    {
        /// <summary>
        /// 编程器设备
        /// </summary>
        ProgramDevice,

        /// <summary>
        /// 电源设备
        /// </summary>
        Power,

        /// <summary>
        /// 固件升级
        /// </summary>
        PowwerFireUpdate
    }
}
