namespace ProgramTool.Models
{
    /// <summary>
    /// 产品参数记录（产品库、产品 XML 文件与设备镜像之间的保存格式）。
    /// 每个 Block 为 64 个以 ',' 分隔的十六进制字节；_sf/_sc 为三通道界面的次通道。
    /// </summary>
    public class ProductPar
    {
        public string Series { get; set; }
        public string Type { get; set; }
        public string custom { get; set; }
        public string Version { get; set; }
        /// <summary>驱动工厂区 EEPROM 前 64 字节</summary>
        public string FacBlock0 { get; set; }
        /// <summary>驱动工厂区 EEPROM 后 64 字节</summary>
        public string FacBlock1 { get; set; }
        /// <summary>驱动用户区 EEPROM 前 64 字节</summary>
        public string UseBlock0 { get; set; }
        /// <summary>驱动用户区 EEPROM 后 64 字节</summary>
        public string UseBlock1 { get; set; }
        public string FacBlock0_sf { get; set; }
        public string FacBlock1_sf { get; set; }
        public string UseBlock0_sf { get; set; }
        public string UseBlock1_sf { get; set; }
        public string FacBlock0_sc { get; set; }
        public string FacBlock1_sc { get; set; }
        public string UseBlock0_sc { get; set; }
        public string UseBlock1_sc { get; set; }
    }
}
