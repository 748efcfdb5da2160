namespace ProgramTool.Models.Pars
{
    /// <summary>
    /// DALI2参数类
    /// </summary>
    public class DALI2Par
    {
        /// <summary>
        /// GTIN码
        /// </summary>
        public string GTINCode { get; set; }
        /// <summary>
        /// 出厂序列号
        /// </summary>
        public string SerialNumber { get; set; }
        /// <summary>
        /// 图像电压
        /// </summary>
        public int NEU { get; set; }
        /// <summary>
        /// 图像功率
        /// </summary>
        public int NMW { get; set; }
        /// <summary>
        /// 输入功率
        /// </summary>
        public int Inputpower { get; set; }
        /// <summary>
        /// 最低输入功率
        /// </summary>
        public int Powerlowest { get; set; }
        /// <summary>
        /// 最低AC功率
        /// </summary>
        public int MinACpower { get; set; }
        /// <summary>
        /// 最高AC功率
        /// </summary>
        public int MaxACpower { get; set; }
        /// <summary>
        /// 最小光输出
        /// </summary>
        public int Opticalinput { get; set; }
        /// <summary>
        /// 显色性
        /// </summary>
        public int CRI { get; set; }
        /// <summary>
        /// 色温
        /// </summary>
        public int CCT { get; set; }
        /// <summary>
        /// 最大允许的降额温度值
        /// </summary>
        public int TEMP { get; set; }
        /// <summary>
        /// 光源类型
        /// </summary>
        public int Lighttype { get; set; }
        /// <summary>
        /// 光源颜色
        /// </summary>
        public string LightColor { get; set; }
        /// <summary>
        /// 存储器标识
        /// </summary>
        public string LightIdentification { get; set; }
        /// <summary>
        /// 是否选择自动关灯
        /// </summary>
        public bool IsOn { get; set; }

    }
}
