using System;

namespace ProgramTool.BLL
{
    public static partial class ModeConvertManager
    {
        /// <summary>
        /// 温度采样 ADC 满量程。驱动固件的 ADC 位数不在源码中，这里按 12 位 ADC 取 4095。
        /// </summary>
        public const float AdFullScale = 4095f;

        /// <summary>
        /// 外部 NTC（分压下侧，偏置电阻上拉）：AD 值 → 温度 (°C)
        /// </summary>
        public static float GetTemperatureByAdValue(float ad, byte ntcType, float biasKOhm)
        {
            return GetTemperatureByAdValue_pullUp(ad, ntcType, biasKOhm, false);
        }

        /// <summary>
        /// 内部 NTC：pullUp 为 true 时 NTC 在分压上侧，否则在下侧。AD 值 → 温度 (°C)
        /// </summary>
        public static float GetTemperatureByAdValue_pullUp(float ad, byte ntcType, float biasKOhm, bool pullUp)
        {
            double r = pullUp ? biasKOhm * (AdFullScale - ad) / ad : biasKOhm * ad / (AdFullScale - ad);
            return (float)Math.Round(NTCTableManager.ByCode(ntcType).Temperature(r), 1);
        }

        /// <summary>
        /// 温度 (°C) → AD 值，GetTemperatureByAdValue_pullUp 的逆运算
        /// </summary>
        public static int GetAdValueByTemperature(float celsius, byte ntcType, float biasKOhm, bool pullUp)
        {
            double r = NTCTableManager.ByCode(ntcType).Resistance(celsius);
            double ad = pullUp ? AdFullScale * biasKOhm / (r + biasKOhm) : AdFullScale * r / (r + biasKOhm);
            return (int)Math.Round(ad);
        }
    }
}
