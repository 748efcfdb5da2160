/*
 * Holds process-wide flags and values as plain static fields that the main window, its pages and
 * the device threads read and write directly. The fields have no synchronization or change
 * notification of their own. Each field starts at its type's default (false or zero) until some
 * code sets it. Tests set AutoSelectCom and Onling_Write_Auto directly and reset Onling_Write_Auto
 * afterwards, because these values persist across tests in one process.
 */
namespace ProgramTool
{
    /// <summary>
    /// 主窗体、各页面与设备线程共用的标志和数值
    /// </summary>
    public static class common
    {
        /// <summary>连接时自动查找串口</summary>
        public static bool AutoSelectCom;
        public static bool AutoWriteReady;
        /// <summary>为 true 时跳过一次保存</summary>
        public static bool DoNotSave;
        public static bool DriverDataWriteEnableChangeDisable;
        /// <summary>配置文件列表的当前项</summary>
        public static int ListBoxIndex;
        public static bool OffLineMode_conect;
        public static bool OnLineMode_conect;
        /// <summary>对驱动电源自动烧写</summary>
        public static bool Onling_Write_Auto;
        public static bool ReShow;
        public static bool unEditListBox;
        /// <summary>引导程序帧序号</summary>
        public static ushort SerNum;
        /// <summary>提示信息闪烁计数</summary>
        public static int ShowFlicker;
        /// <summary>提示信息显示时间</summary>
        public static int Tsec;
        /// <summary>总运行时间 (min)</summary>
        public static int TotalRunTime;
        /// <summary>为 true 时类型改变不加载产品</summary>
        public static bool TypeChangeDisable;
        public static bool isWriteDriverTypeStatic;
        public static int ActivateThreshold;
        public static int ExitDisplayTime;
        public static bool NTC_pull;
        public static float StartingPower;
        public static float StartingPower_sf;
        public static float StartingPower_sc;
        public static bool importCheck;
        public static bool timeDimEnable;
    }
}
