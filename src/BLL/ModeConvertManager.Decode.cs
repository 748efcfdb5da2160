/*
 * Decodes a product's stored parameter blocks into a new ProductConfigData object.
 * ProductParToProductConfigData splits the comma-separated hex strings FacBlock0/1 and UseBlock0/1
 * into byte tokens and reads them at fixed positions. It combines byte pairs big-endian, tests
 * single bits for flags, and scales raw counts into times, powers, voltages and temperatures. The
 * static FrmStartInterface.productModeUiInterfaceSelect chooses between decoding three parallel
 * channel sets (the plain, _sf and _sc strings) and decoding only the plain set. Besides filling
 * the returned object, the method writes starting-power values into static fields of common.
 * Temperature points come from GetTemperatureByAdValue and GetTemperatureByAdValue_pullUp, so the
 * NTC type, bias resistor and pull-up flag must be decoded before those calls.
 */
using ProgramTool.Models;
using System;
using System.Linq;
using System.Windows.Forms;

namespace ProgramTool.BLL
{
    public static partial class ModeConvertManager
    {
        /// <summary>
        /// 产品参数转换至产品配置数据
        /// </summary>
        /// <param name="ProductPar">产品参数对象</param>
        /// <returns>产品配置数据对象</returns>
        public static ProductConfigData ProductParToProductConfigData(ProductPar ProductPar)
        {
            // A null product returns null instead of an empty configuration, so callers must check
            // the result.
            if (ProductPar == null)
            {
                return null;
            }

            // Properties that a branch does not assign keep the values ProductConfigData starts
            // with. For example, the GTIN and the AC input limits are set only in the
            // single-channel path.
            ProductConfigData TempProductConfigData = new ProductConfigData();

            // The static selector on FrmStartInterface chooses the layout. A value of 1 decodes
            // three channel sets (plain, _Sf and _Sc); any other value decodes one set.
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)// 智能双色温
            {
                // Each block is a comma-separated list of hex bytes. A block shorter than the
                // highest index used throws IndexOutOfRangeException. A token that is not hex
                // throws FormatException, and a token above FF read through ToByte throws
                // OverflowException.
                string[] FacBlock0Strs = ProductPar.FacBlock0.Split(',');
                // Tokens are read only by position, so each string must keep its bytes in block
                // order. The _Sf and _Sc strings use the same positions for the same fields, each
                // for its own channel.
                string[] FacBlock1Strs = ProductPar.FacBlock1.Split(',');
                string[] UseBlock0Strs = ProductPar.UseBlock0.Split(',');
                string[] UseBlock1Strs = ProductPar.UseBlock1.Split(',');

                // This mode needs the _sf and _sc strings as well. If any of them is null, Split
                // throws NullReferenceException before a single property of the result has been
                // set.
                string[] FacBlock0Strs_Sf = ProductPar.FacBlock0_sf.Split(',');
                string[] FacBlock1Strs_Sf = ProductPar.FacBlock1_sf.Split(',');
                string[] UseBlock0Strs_Sf = ProductPar.UseBlock0_sf.Split(',');
                string[] UseBlock1Strs_Sf = ProductPar.UseBlock1_sf.Split(',');

                string[] FacBlock0Strs_Sc = ProductPar.FacBlock0_sc.Split(',');
                string[] FacBlock1Strs_Sc = ProductPar.FacBlock1_sc.Split(',');
                string[] UseBlock0Strs_Sc = ProductPar.UseBlock0_sc.Split(',');
                string[] UseBlock1Strs_Sc = ProductPar.UseBlock1_sc.Split(',');

                // Only the minute is zero-padded, so minute 5 prints as ":05". The month, day and
                // hour print without padding. The year byte is added to 2000.
                if (Convert.ToByte(UseBlock0Strs[57], 16) > 9)
                {
                    // The time is built from UseBlock0 bytes 53 to 57 of the plain channel only;
                    // the _Sf and _Sc blocks are not read for it. Each byte is converted from hex
                    // before printing, so a minute byte of 0x3B prints as 59.
                    TempProductConfigData.writeRecodeTime = (Convert.ToByte(UseBlock0Strs[53], 16) + 2000).ToString()
                    + "." + Convert.ToByte(UseBlock0Strs[54], 16).ToString()
                    + "." + Convert.ToByte(UseBlock0Strs[55], 16).ToString()
                    + " " + Convert.ToByte(UseBlock0Strs[56], 16).ToString()
                    + ":" + Convert.ToByte(UseBlock0Strs[57], 16).ToString();
                }
                else
                {
                    // A minute byte from 0 to 9 takes this branch and gets the leading zero. A
                    // value of 0x0A (10) or more takes the branch above and prints unpadded.
                    TempProductConfigData.writeRecodeTime = (Convert.ToByte(UseBlock0Strs[53], 16) + 2000).ToString()
                    + "." + Convert.ToByte(UseBlock0Strs[54], 16).ToString()
                    + "." + Convert.ToByte(UseBlock0Strs[55], 16).ToString()
                    + " " + Convert.ToByte(UseBlock0Strs[56], 16).ToString()
                    + ":0" + Convert.ToByte(UseBlock0Strs[57], 16).ToString();
                }

                // These locals cache whole status bytes, so the flag tests below can mask single
                // bits without parsing the token again. A local ending in _Sf or _Sc reads the
                // same index from that channel's own block. FacBlock0 bytes 11, 13 and 42,
                // UseBlock0 bytes 10, 11 and 12, and the block 1 bytes 37 and 47 each pack several
                // independent fields.
                byte BK0_INDEX_OOB0 = Convert.ToByte(FacBlock0Strs[13], 16);
                byte BK0_INDEX_OOB0_Sf = Convert.ToByte(FacBlock0Strs_Sf[13], 16);
                byte BK0_INDEX_OOB0_Sc = Convert.ToByte(FacBlock0Strs_Sc[13], 16);
                byte BK1_INDEX_SYS47 = Convert.ToByte(FacBlock1Strs[47], 16);
                byte BK1_INDEX_SYS47_Sf = Convert.ToByte(FacBlock1Strs_Sf[47], 16);
                byte BK1_INDEX_SYS47_Sc = Convert.ToByte(FacBlock1Strs_Sc[47], 16);
                byte BK0_INDEX_OOB1 = Convert.ToByte(FacBlock0Strs[11], 16);
                byte BK0_INDEX_OOB1_Sf = Convert.ToByte(FacBlock0Strs_Sf[11], 16);
                byte BK0_INDEX_OOB1_Sc = Convert.ToByte(FacBlock0Strs_Sc[11], 16);
                // UseBlock0 byte 10 is the dimming-mode byte decoded in the mode section. Byte 11
                // supplies the Logic, dim-off, OLC, soft-start and OTP enable bits. Byte 12
                // supplies the fade, life-warning and human-induction bits and three further
                // dimming flags.
                byte BK0_INDEX_TEST_MODE = Convert.ToByte(UseBlock0Strs[10], 16);
                byte BK0_INDEX_TEST_MODE_Sf = Convert.ToByte(UseBlock0Strs_Sf[10], 16);
                byte BK0_INDEX_TEST_MODE_Sc = Convert.ToByte(UseBlock0Strs_Sc[10], 16);
                byte BK0_INDEX_Dim_INFO = Convert.ToByte(UseBlock0Strs[11], 16);
                byte BK0_INDEX_Dim_INFO_Sf = Convert.ToByte(UseBlock0Strs_Sf[11], 16);
                byte BK0_INDEX_Dim_INFO_Sc = Convert.ToByte(UseBlock0Strs_Sc[11], 16);
                byte BK0_INDEX_CFG_INFO = Convert.ToByte(FacBlock0Strs[42], 16);
                byte BK0_INDEX_CFG_INFO_Sf = Convert.ToByte(FacBlock0Strs_Sf[42], 16);
                byte BK0_INDEX_CFG_INFO_Sc = Convert.ToByte(FacBlock0Strs_Sc[42], 16);
                byte BK0_INDEX_TEST_SET = Convert.ToByte(UseBlock0Strs[12], 16);
                byte BK0_INDEX_TEST_SET_Sf = Convert.ToByte(UseBlock0Strs_Sf[12], 16);
                byte BK0_INDEX_TEST_SET_Sc = Convert.ToByte(UseBlock0Strs_Sc[12], 16);
                // UseBlock1 byte 37 mixes unrelated fields. Bit 0 is the sleep enable and bit 1 is
                // PowerTransfer. Bits 2–3 and bits 4–5 are the high bits of the off and on
                // thresholds, and bit 6 is the OUT_VOL_MOD flag.
                byte BK1_INDEX_e_OUT_VOL_MOD = Convert.ToByte(UseBlock1Strs[37], 16);
                byte BK1_INDEX_e_OUT_VOL_MOD_Sf = Convert.ToByte(UseBlock1Strs_Sf[37], 16);
                byte BK1_INDEX_e_OUT_VOL_MOD_Sc = Convert.ToByte(UseBlock1Strs_Sc[37], 16);

                //自定义DALI、DT8功能
                byte BK0_INDEX_DALI_IC_MFRS = Convert.ToByte(FacBlock0Strs[4], 16);
                byte BK0_INDEX_DT8_IC_MFRS = Convert.ToByte(FacBlock0Strs[5], 16);

                // FacBlock0 bytes 60–63 hold the calibration formula: a 16-bit k whose top bit is
                // an enable flag, followed by a signed 16-bit b. They are decoded at the end of
                // the calibration section, after the compensation tables.
                byte BK0_INDEX_FORM_K_H = Convert.ToByte(FacBlock0Strs[60], 16);
                byte BK0_INDEX_FORM_K_H_Sf = Convert.ToByte(FacBlock0Strs_Sf[60], 16);
                byte BK0_INDEX_FORM_K_H_Sc = Convert.ToByte(FacBlock0Strs_Sc[60], 16);
                byte BK0_INDEX_FORM_K_L = Convert.ToByte(FacBlock0Strs[61], 16);
                byte BK0_INDEX_FORM_K_L_Sf = Convert.ToByte(FacBlock0Strs_Sf[61], 16);
                byte BK0_INDEX_FORM_K_L_Sc = Convert.ToByte(FacBlock0Strs_Sc[61], 16);
                byte BK0_INDEX_FORM_B_H = Convert.ToByte(FacBlock0Strs[62], 16);
                byte BK0_INDEX_FORM_B_H_Sf = Convert.ToByte(FacBlock0Strs_Sf[62], 16);
                byte BK0_INDEX_FORM_B_H_Sc = Convert.ToByte(FacBlock0Strs_Sc[62], 16);
                byte BK0_INDEX_FORM_B_L = Convert.ToByte(FacBlock0Strs[63], 16);
                byte BK0_INDEX_FORM_B_L_Sf = Convert.ToByte(FacBlock0Strs_Sf[63], 16);
                byte BK0_INDEX_FORM_B_L_Sc = Convert.ToByte(FacBlock0Strs_Sc[63], 16);

                //**********************************************************
                TempProductConfigData.Series = ProductPar.Series;
                // Type, custom and VERSION are copied from ProductPar unchanged. In this branch
                // Type is not parsed at all, while the single-channel branch extracts a power
                // number from its digits.
                TempProductConfigData.Type = ProductPar.Type;
                TempProductConfigData.custom = ProductPar.custom;
                TempProductConfigData.VERSION = ProductPar.Version;  // 模式

                // The version byte holds tens and units in decimal. For example, 0x17 = 23 shows
                // as "2.3".
                TempProductConfigData.Systemversion = (Convert.ToInt32(FacBlock0Strs[0], 16) / 10).ToString()
                    + "."
                    + (Convert.ToInt32(FacBlock0Strs[0], 16) % 10).ToString();  // 固件版本

                // The product version at FacBlock0 byte 6 uses the same tens-and-units split as
                // the firmware version. Only the plain channel's block supplies both versions. A
                // byte of 100 or more gives a two-digit left part, so 0x7B (123) shows as "12.3".
                TempProductConfigData.ProductVersion = (Convert.ToInt32(FacBlock0Strs[6], 16) / 10).ToString()
                    + "."
                    + (Convert.ToInt32(FacBlock0Strs[6], 16) % 10).ToString();  // 产品版本


                //*****************************
                // 输出电流配置表

                TempProductConfigData.OutputCurrentPar.DefaultOutputCurrent = (Convert.ToInt32(UseBlock0Strs[0], 16) << 8) + Convert.ToInt32(UseBlock0Strs[1], 16);
                // Each 16-bit value is the high byte shifted left by 8 plus the low byte, so 0x01
                // and 0xF4 give 500. The default current comes from UseBlock0 bytes 0–1 of each
                // channel's own block, and it later serves as the divisor for the maximum
                // operating voltage.
                TempProductConfigData.OutputCurrentPar.DefaultOutputCurrentSf = (Convert.ToInt32(UseBlock0Strs_Sf[0], 16) << 8) + Convert.ToInt32(UseBlock0Strs_Sf[1], 16);
                TempProductConfigData.OutputCurrentPar.DefaultOutputCurrentSc = (Convert.ToInt32(UseBlock0Strs_Sc[0], 16) << 8) + Convert.ToInt32(UseBlock0Strs_Sc[1], 16);

                // In FacBlock0 the minimum current is at bytes 20–21 and the maximum is at bytes
                // 18–19. The maximum comes first in the block, and the same reversed order holds
                // for the voltage limits.
                TempProductConfigData.OutputCurrentPar.MinOutputCurrent = (Convert.ToInt32(FacBlock0Strs[20], 16) << 8) + Convert.ToInt32(FacBlock0Strs[21], 16);
                TempProductConfigData.OutputCurrentPar.MinOutputCurrentSf = (Convert.ToInt32(FacBlock0Strs_Sf[20], 16) << 8) + Convert.ToInt32(FacBlock0Strs_Sf[21], 16);
                TempProductConfigData.OutputCurrentPar.MinOutputCurrentSc = (Convert.ToInt32(FacBlock0Strs_Sc[20], 16) << 8) + Convert.ToInt32(FacBlock0Strs_Sc[21], 16);

                TempProductConfigData.OutputCurrentPar.MaxOutputCurrent = (Convert.ToInt32(FacBlock0Strs[18], 16) << 8) + Convert.ToInt32(FacBlock0Strs[19], 16);
                TempProductConfigData.OutputCurrentPar.MaxOutputCurrentSf = (Convert.ToInt32(FacBlock0Strs_Sf[18], 16) << 8) + Convert.ToInt32(FacBlock0Strs_Sf[19], 16);
                TempProductConfigData.OutputCurrentPar.MaxOutputCurrentSc = (Convert.ToInt32(FacBlock0Strs_Sc[18], 16) << 8) + Convert.ToInt32(FacBlock0Strs_Sc[19], 16);

                // The output voltage is a user-side value from UseBlock1 bytes 38–39, while its
                // limits below come from the factory block FacBlock0.
                TempProductConfigData.OutputCurrentPar.OutputVoltage = (Convert.ToInt32(UseBlock1Strs[38], 16) << 8) + Convert.ToInt32(UseBlock1Strs[39], 16);
                TempProductConfigData.OutputCurrentPar.OutputVoltageSf = (Convert.ToInt32(UseBlock1Strs_Sf[38], 16) << 8) + Convert.ToInt32(UseBlock1Strs_Sf[39], 16);
                TempProductConfigData.OutputCurrentPar.OutputVoltageSc = (Convert.ToInt32(UseBlock1Strs_Sc[38], 16) << 8) + Convert.ToInt32(UseBlock1Strs_Sc[39], 16);

                // 最大输出电压
                TempProductConfigData.OutputCurrentPar.MinOutputVoltage = (Convert.ToInt32(FacBlock0Strs[24], 16) << 8) + Convert.ToInt32(FacBlock0Strs[25], 16);
                // The voltage limits pair up as bytes 24–25 for the minimum and 22–23 for the
                // maximum. Each channel reads its own block, and the pair order matches the
                // current limits above.
                TempProductConfigData.OutputCurrentPar.MaxOutputVoltage = (Convert.ToInt32(FacBlock0Strs[22], 16) << 8) + Convert.ToInt32(FacBlock0Strs[23], 16);
                TempProductConfigData.OutputCurrentPar.MinOutputVoltageSf = (Convert.ToInt32(FacBlock0Strs_Sf[24], 16) << 8) + Convert.ToInt32(FacBlock0Strs_Sf[25], 16);
                TempProductConfigData.OutputCurrentPar.MaxOutputVoltageSf = (Convert.ToInt32(FacBlock0Strs_Sf[22], 16) << 8) + Convert.ToInt32(FacBlock0Strs_Sf[23], 16);
                TempProductConfigData.OutputCurrentPar.MinOutputVoltageSc = (Convert.ToInt32(FacBlock0Strs_Sc[24], 16) << 8) + Convert.ToInt32(FacBlock0Strs_Sc[25], 16);
                TempProductConfigData.OutputCurrentPar.MaxOutputVoltageSc = (Convert.ToInt32(FacBlock0Strs_Sc[22], 16) << 8) + Convert.ToInt32(FacBlock0Strs_Sc[23], 16);

                // MinConstantPower is stored here as read, with no range check. The single-channel
                // branch instead replaces values outside 11–499 with one derived from the type
                // string. This value is also a factor of the total power computed below.
                TempProductConfigData.OutputCurrentPar.MinConstantPower = (Convert.ToInt32(FacBlock0Strs[43], 16) << 8) + Convert.ToInt32(FacBlock0Strs[44], 16);
                TempProductConfigData.OutputCurrentPar.MinConstantPowerSf = (Convert.ToInt32(FacBlock0Strs_Sf[43], 16) << 8) + Convert.ToInt32(FacBlock0Strs_Sf[44], 16);
                TempProductConfigData.OutputCurrentPar.MinConstantPowerSc = (Convert.ToInt32(FacBlock0Strs_Sc[43], 16) << 8) + Convert.ToInt32(FacBlock0Strs_Sc[44], 16);

                // This reads the same bytes 22–23 as MaxOutputVoltage, so the two values always
                // match.
                TempProductConfigData.OutputCurrentPar.MaxConstantPower = (Convert.ToInt32(FacBlock0Strs[22], 16) << 8) + Convert.ToInt32(FacBlock0Strs[23], 16);
                TempProductConfigData.OutputCurrentPar.MaxConstantPowerSf = (Convert.ToInt32(FacBlock0Strs_Sf[22], 16) << 8) + Convert.ToInt32(FacBlock0Strs_Sf[23], 16);
                TempProductConfigData.OutputCurrentPar.MaxConstantPowerSc = (Convert.ToInt32(FacBlock0Strs_Sc[22], 16) << 8) + Convert.ToInt32(FacBlock0Strs_Sc[23], 16);

                // The minimum operating voltage has no field of its own and is taken from the
                // minimum output voltage.
                TempProductConfigData.OutputCurrentPar.MinOperatingVoltag = TempProductConfigData.OutputCurrentPar.MinOutputVoltage; //V
                // MinOperatingVoltag must be assigned after MinOutputVoltage for each channel,
                // because it copies the property that was already decoded instead of reading the
                // bytes again.
                TempProductConfigData.OutputCurrentPar.MinOperatingVoltagSf = TempProductConfigData.OutputCurrentPar.MinOutputVoltageSf; //V
                TempProductConfigData.OutputCurrentPar.MinOperatingVoltagSc = TempProductConfigData.OutputCurrentPar.MinOutputVoltageSc; //V

                // The total power is the maximum current in mA × 0.001 × MinConstantPower. For
                // example, 1000 mA and 40 give 40. It is the numerator of the maximum operating
                // voltage below.
                System.Single OUTPUT_ALLPOW = (System.Single)(TempProductConfigData.OutputCurrentPar.MaxOutputCurrent * 0.001f * TempProductConfigData.OutputCurrentPar.MinConstantPower);
                // The _sf and _sc totals use their own channel's maximum current and minimum
                // constant power. A zero in either makes that channel's total 0, so its maximum
                // operating voltage becomes 0 whenever its default current is non-zero.
                System.Single OUTPUT_ALLPOW_sf = (System.Single)(TempProductConfigData.OutputCurrentPar.MaxOutputCurrentSf * 0.001f * TempProductConfigData.OutputCurrentPar.MinConstantPowerSf);
                System.Single OUTPUT_ALLPOW_sc = (System.Single)(TempProductConfigData.OutputCurrentPar.MaxOutputCurrentSc * 0.001f * TempProductConfigData.OutputCurrentPar.MinConstantPowerSc);

                // The zero check skips the division when the default current is 0, leaving
                // MaxOperatingVoltag at its prior value instead of Infinity. For example, 40 /
                // (500 × 0.001) = 80.00 after rounding to two decimals.
                if (TempProductConfigData.OutputCurrentPar.DefaultOutputCurrent * 0.001 != 0)
                {
                    TempProductConfigData.OutputCurrentPar.MaxOperatingVoltag = (float)Math.Round(OUTPUT_ALLPOW / (TempProductConfigData.OutputCurrentPar.DefaultOutputCurrent * 0.001), 2);
                }

                // The _Sf and _Sc channels follow the same zero check and two-decimal rounding.
                // For example, a total of 40 with a default current of 300 mA gives 40 / 0.3 =
                // 133.33.
                if (TempProductConfigData.OutputCurrentPar.DefaultOutputCurrentSf * 0.001 != 0)
                {
                    TempProductConfigData.OutputCurrentPar.MaxOperatingVoltagSf = (float)Math.Round(OUTPUT_ALLPOW_sf / (TempProductConfigData.OutputCurrentPar.DefaultOutputCurrentSf * 0.001), 2);
                }

                if (TempProductConfigData.OutputCurrentPar.DefaultOutputCurrentSc * 0.001 != 0)
                {
                    TempProductConfigData.OutputCurrentPar.MaxOperatingVoltagSc = (float)Math.Round(OUTPUT_ALLPOW_sc / (TempProductConfigData.OutputCurrentPar.DefaultOutputCurrentSc * 0.001), 2);
                }

                // The short-circuit and open-circuit voltages are single raw tokens at FacBlock0
                // indices 55 and 50 with no scaling, so a two-digit token gives 0–255.
                TempProductConfigData.OutputCurrentPar.ShortCircuitVoltage = Convert.ToInt32(FacBlock0Strs[55], 16);
                TempProductConfigData.OutputCurrentPar.ShortCircuitVoltageSf = Convert.ToInt32(FacBlock0Strs_Sf[55], 16);
                TempProductConfigData.OutputCurrentPar.ShortCircuitVoltageSc = Convert.ToInt32(FacBlock0Strs_Sc[55], 16);

                TempProductConfigData.OutputCurrentPar.OpenCircuitVoltage = Convert.ToInt32(FacBlock0Strs[50], 16);
                TempProductConfigData.OutputCurrentPar.OpenCircuitVoltageSf = Convert.ToInt32(FacBlock0Strs_Sf[50], 16);
                TempProductConfigData.OutputCurrentPar.OpenCircuitVoltageSc = Convert.ToInt32(FacBlock0Strs_Sc[50], 16);

                //最大输出功率
                TempProductConfigData.OutputCurrentPar.OUT_POW_MAX = (Convert.ToInt32(FacBlock0Strs[16], 16) << 8) + Convert.ToInt32(FacBlock0Strs[17], 16);
                // OUT_POW_MAX is a big-endian pair at FacBlock0 bytes 16–17 for each channel.
                // Unlike the minimum below, it has no scale bit.
                TempProductConfigData.OutputCurrentPar.OUT_POW_MAX_Sf = (Convert.ToInt32(FacBlock0Strs_Sf[16], 16) << 8) + Convert.ToInt32(FacBlock0Strs_Sf[17], 16);
                TempProductConfigData.OutputCurrentPar.OUT_POW_MAX_Sc = (Convert.ToInt32(FacBlock0Strs_Sc[16], 16) << 8) + Convert.ToInt32(FacBlock0Strs_Sc[17], 16);

                //最小输出功率
                Byte BK0_INDEX_MIN_OUTPOW = (Byte)Convert.ToInt32(FacBlock0Strs[38], 16);
                uint OUT_POW_MIN = 0;
                // Bit 7 selects the scale of the minimum power. When it is set, the low 7 bits
                // count in steps of 10; for example, 0x85 gives 5 × 10 = 50. When it is clear, the
                // byte is the value itself; for example, 0x32 gives 50.
                if ((BK0_INDEX_MIN_OUTPOW & 0x80) == 0x80)
                {
                    OUT_POW_MIN = (uint)(BK0_INDEX_MIN_OUTPOW & 0x7f) * 10;
                }
                else
                {
                    OUT_POW_MIN = BK0_INDEX_MIN_OUTPOW;
                }
                // The float holds whole numbers only. The largest result is 127 × 10 = 1270 when
                // bit 7 is set, and 127 when it is clear.
                TempProductConfigData.OutputCurrentPar.OUT_POW_MIN = (float)OUT_POW_MIN;

                // The token goes through ToInt32 and a byte cast. In the default unchecked
                // context, a token such as 1A5 keeps only its low byte 0xA5 instead of throwing as
                // Convert.ToByte would. 0xA5 then decodes as 0x25 × 10 = 370.
                Byte BK0_INDEX_MIN_OUTPOW_Sf = (Byte)Convert.ToInt32(FacBlock0Strs_Sf[38], 16);
                uint OUT_POW_MIN_Sf = 0;
                if ((BK0_INDEX_MIN_OUTPOW_Sf & 0x80) == 0x80)
                {
                    OUT_POW_MIN_Sf = (uint)(BK0_INDEX_MIN_OUTPOW_Sf & 0x7f) * 10;
                }
                else
                {
                    OUT_POW_MIN_Sf = BK0_INDEX_MIN_OUTPOW_Sf;
                }
                TempProductConfigData.OutputCurrentPar.OUT_POW_MIN_Sf = (float)OUT_POW_MIN_Sf;

                // The _Sc minimum power uses the same bit-7 rule on its own FacBlock0 byte 38. For
                // example, 0x81 gives 10 and 0x0A also gives 10.
                Byte BK0_INDEX_MIN_OUTPOW_Sc = (Byte)Convert.ToInt32(FacBlock0Strs_Sc[38], 16);
                uint OUT_POW_MIN_Sc = 0;
                if ((BK0_INDEX_MIN_OUTPOW_Sc & 0x80) == 0x80)
                {
                    OUT_POW_MIN_Sc = (uint)(BK0_INDEX_MIN_OUTPOW_Sc & 0x7f) * 10;
                }
                else
                {
                    OUT_POW_MIN_Sc = BK0_INDEX_MIN_OUTPOW_Sc;
                }
                TempProductConfigData.OutputCurrentPar.OUT_POW_MIN_Sc = (float)OUT_POW_MIN_Sc;

                //降额输出功率
                TempProductConfigData.OutputCurrentPar.SETPOW = (Convert.ToInt32(UseBlock0Strs[2], 16) << 8)
                                                              + Convert.ToInt32(UseBlock0Strs[3], 16);
                // SETPOW is a big-endian pair at UseBlock0 bytes 2–3. It is decoded whether or not
                // the power limit is enabled, so a disabled limit still keeps its stored value.
                TempProductConfigData.OutputCurrentPar.SETPOW_Sf = (Convert.ToInt32(UseBlock0Strs_Sf[2], 16) << 8)
                                                                 + Convert.ToInt32(UseBlock0Strs_Sf[3], 16);
                TempProductConfigData.OutputCurrentPar.SETPOW_Sc = (Convert.ToInt32(UseBlock0Strs_Sc[2], 16) << 8)
                                                                 + Convert.ToInt32(UseBlock0Strs_Sc[3], 16);

                //新增使能位--功率降额开关
                if ((Convert.ToInt32(UseBlock0Strs[12], 16) & 0x04) != 0)
                {
                    // Bit 2 (0x04) of UseBlock0 byte 12 is the power-limit switch. The other bits
                    // of that byte are read through BK0_INDEX_TEST_SET further down, but this test
                    // parses the token again.
                    TempProductConfigData.OutputCurrentPar.IsPowerLimitEnable = true;
                }
                else
                {
                    TempProductConfigData.OutputCurrentPar.IsPowerLimitEnable = false;
                }

                if ((Convert.ToInt32(UseBlock0Strs_Sf[12], 16) & 0x04) != 0)
                {
                    TempProductConfigData.OutputCurrentPar.IsPowerLimitEnableSf = true;
                }
                else
                {
                    TempProductConfigData.OutputCurrentPar.IsPowerLimitEnableSf = false;
                }

                // For the _Sc channel, a byte of 0x04 or 0x0C enables the limit and 0x08 leaves it
                // off, because only bit 2 is tested.
                if ((Convert.ToInt32(UseBlock0Strs_Sc[12], 16) & 0x04) != 0)
                {
                    TempProductConfigData.OutputCurrentPar.IsPowerLimitEnableSc = true;
                }
                else
                {
                    TempProductConfigData.OutputCurrentPar.IsPowerLimitEnableSc = false;
                }

                // OUT_VOL_VCC_MUL is a 16-bit value at FacBlock0 bytes 29–30. Byte 31, just after
                // it, holds the L soft-start divisor decoded in the soft-start section.
                TempProductConfigData.OutputCurrentPar.OUT_VOL_VCC_MUL = (Convert.ToInt32(FacBlock0Strs[29], 16) << 8)
                                                            + Convert.ToInt32(FacBlock0Strs[30], 16);
                TempProductConfigData.OutputCurrentPar.OUT_VOL_VCC_MUL_Sf = (Convert.ToInt32(FacBlock0Strs_Sf[29], 16) << 8)
                                                            + Convert.ToInt32(FacBlock0Strs_Sf[30], 16);
                TempProductConfigData.OutputCurrentPar.OUT_VOL_VCC_MUL_Sc = (Convert.ToInt32(FacBlock0Strs_Sc[29], 16) << 8)
                                                            + Convert.ToInt32(FacBlock0Strs_Sc[30], 16);

                // FacBlock0 byte 12 is a flag byte shared by several properties. Bit 0 is
                // InternalNegativeLogicEn, bit 1 VccFlyBackCtrl, bit 2 VCO_CTRL_POW, bit 3
                // DIM_CURSCR, bit 4 PWM_STATE_4_DIMOFF, bit 5 OUT_STATE_4_DIMOFF and bit 6
                // ACinUvloEnable. Each test parses the token again.
                if ((Convert.ToInt32(FacBlock0Strs[12], 16) & 0x04) != 0)
                {
                    TempProductConfigData.OutputCurrentPar.VCO_CTRL_POW = true;
                }
                else
                {
                    TempProductConfigData.OutputCurrentPar.VCO_CTRL_POW = false;
                }

                if ((Convert.ToInt32(FacBlock0Strs_Sf[12], 16) & 0x04) != 0)
                {
                    TempProductConfigData.OutputCurrentPar.VCO_CTRL_POW_Sf = true;
                }
                else
                {
                    TempProductConfigData.OutputCurrentPar.VCO_CTRL_POW_Sf = false;
                }

                if ((Convert.ToInt32(FacBlock0Strs_Sc[12], 16) & 0x04) != 0)
                {
                    TempProductConfigData.OutputCurrentPar.VCO_CTRL_POW_Sc = true;
                }
                else
                {
                    TempProductConfigData.OutputCurrentPar.VCO_CTRL_POW_Sc = false;
                }

                // VccFlyBackCtrl is bit 1 (0x02) of that same byte, so for example 0x06 turns on
                // both VccFlyBackCtrl and VCO_CTRL_POW.
                if ((Convert.ToInt32(FacBlock0Strs[12], 16) & 0x02) != 0)
                {
                    TempProductConfigData.OutputCurrentPar.VccFlyBackCtrl = true;
                }
                else
                {
                    TempProductConfigData.OutputCurrentPar.VccFlyBackCtrl = false;
                }

                if ((Convert.ToInt32(FacBlock0Strs_Sf[12], 16) & 0x02) != 0)
                {
                    TempProductConfigData.OutputCurrentPar.VccFlyBackCtrlSf = true;
                }
                else
                {
                    TempProductConfigData.OutputCurrentPar.VccFlyBackCtrlSf = false;
                }

                if ((Convert.ToInt32(FacBlock0Strs_Sc[12], 16) & 0x02) != 0)
                {
                    TempProductConfigData.OutputCurrentPar.VccFlyBackCtrlSc = true;
                }
                else
                {
                    TempProductConfigData.OutputCurrentPar.VccFlyBackCtrlSc = false;
                }

                // PowerTransfer is bit 1 of UseBlock1 byte 37, and each channel reads its own
                // block. Bit 0 of the same byte is the sleep enable.
                if ((Convert.ToInt32(UseBlock1Strs[37], 16) & 0x02) != 0)
                {
                    TempProductConfigData.OutputCurrentPar.PowerTransfer = true;
                }
                else
                {
                    TempProductConfigData.OutputCurrentPar.PowerTransfer = false;
                }

                // For example, a _Sf byte 37 of 0x43 sets PowerTransferSf, and its bit 6 and bit 0
                // also set the OUT_VOL_MOD and sleep flags further down.
                if ((Convert.ToInt32(UseBlock1Strs_Sf[37], 16) & 0x02) != 0)
                {
                    TempProductConfigData.OutputCurrentPar.PowerTransferSf = true;
                }
                else
                {
                    TempProductConfigData.OutputCurrentPar.PowerTransferSf = false;
                }

                if ((Convert.ToInt32(UseBlock1Strs_Sc[37], 16) & 0x02) != 0)
                {
                    TempProductConfigData.OutputCurrentPar.PowerTransferSc = true;
                }
                else
                {
                    TempProductConfigData.OutputCurrentPar.PowerTransferSc = false;
                }

                // This first OUT_VOL_MOD assignment is repeated twice further down from the cached
                // BK1_INDEX_e_OUT_VOL_MOD byte, which is the same token, so all three give the
                // same value.
                if ((Convert.ToInt32(UseBlock1Strs[37], 16) & 0x40) != 0)
                {
                    TempProductConfigData.OutputCurrentPar.OUT_VOL_MOD = true;
                }
                else
                {
                    TempProductConfigData.OutputCurrentPar.OUT_VOL_MOD = false;
                }

                // These _Sf and _Sc assignments test the plain channel's UseBlock1 byte 37. The
                // values they leave are replaced later in the method, where each channel's flag is
                // set from its own BK1_INDEX_e_OUT_VOL_MOD byte.
                if ((Convert.ToInt32(UseBlock1Strs[37], 16) & 0x40) != 0)
                {
                    TempProductConfigData.OutputCurrentPar.OUT_VOL_MOD_Sf = true;
                }
                else
                {
                    TempProductConfigData.OutputCurrentPar.OUT_VOL_MOD_Sf = false;
                }

                if ((Convert.ToInt32(UseBlock1Strs[37], 16) & 0x40) != 0)
                {
                    TempProductConfigData.OutputCurrentPar.OUT_VOL_MOD_Sc = true;
                }
                else
                {
                    TempProductConfigData.OutputCurrentPar.OUT_VOL_MOD_Sc = false;
                }

                if ((Convert.ToInt32(FacBlock0Strs[12], 16) & 0x40) != 0)
                {
                    TempProductConfigData.OutputCurrentPar.ACinUvloEnable = true;
                }
                else
                {
                    TempProductConfigData.OutputCurrentPar.ACinUvloEnable = false;
                }

                // ACinUvloEnable is bit 6 of each channel's FacBlock0 byte 12. Its threshold and
                // scale factors are decoded just below, whether or not the flag is set.
                if ((Convert.ToInt32(FacBlock0Strs_Sf[12], 16) & 0x40) != 0)
                {
                    TempProductConfigData.OutputCurrentPar.ACinUvloEnableSf = true;
                }
                else
                {
                    TempProductConfigData.OutputCurrentPar.ACinUvloEnableSf = false;
                }

                if ((Convert.ToInt32(FacBlock0Strs_Sc[12], 16) & 0x40) != 0)
                {
                    TempProductConfigData.OutputCurrentPar.ACinUvloEnableSc = true;
                }
                else
                {
                    TempProductConfigData.OutputCurrentPar.ACinUvloEnableSc = false;
                }

                // ACinUVLO_value is a big-endian pair at FacBlock0 bytes 34–35. AC_VOL_VCC_MUL
                // follows from bytes 32–33, and AC_UVP1_PERC is the single byte 36.
                TempProductConfigData.OutputCurrentPar.ACinUVLO_value = (Convert.ToInt32(FacBlock0Strs[34], 16) << 8)
                                                            + Convert.ToInt32(FacBlock0Strs[35], 16);
                TempProductConfigData.OutputCurrentPar.ACinUVLO_value_Sf = (Convert.ToInt32(FacBlock0Strs_Sf[34], 16) << 8)
                                                            + Convert.ToInt32(FacBlock0Strs_Sf[35], 16);
                TempProductConfigData.OutputCurrentPar.ACinUVLO_value_Sc = (Convert.ToInt32(FacBlock0Strs_Sc[34], 16) << 8)
                                                            + Convert.ToInt32(FacBlock0Strs_Sc[35], 16);

                TempProductConfigData.OutputCurrentPar.AC_VOL_VCC_MUL = (Convert.ToInt32(FacBlock0Strs[32], 16) << 8)
                                                        + Convert.ToInt32(FacBlock0Strs[33], 16);
                TempProductConfigData.OutputCurrentPar.AC_VOL_VCC_MUL_Sf = (Convert.ToInt32(FacBlock0Strs_Sf[32], 16) << 8)
                                                        + Convert.ToInt32(FacBlock0Strs_Sf[33], 16);
                TempProductConfigData.OutputCurrentPar.AC_VOL_VCC_MUL_Sc = (Convert.ToInt32(FacBlock0Strs_Sc[32], 16) << 8)
                                                        + Convert.ToInt32(FacBlock0Strs_Sc[33], 16);

                // AC_UVP1_PERC is a raw byte with no scaling for each channel.
                TempProductConfigData.OutputCurrentPar.AC_UVP1_PERC = Convert.ToInt32(FacBlock0Strs[36], 16);
                TempProductConfigData.OutputCurrentPar.AC_UVP1_PERC_Sf = Convert.ToInt32(FacBlock0Strs_Sf[36], 16);
                TempProductConfigData.OutputCurrentPar.AC_UVP1_PERC_Sc = Convert.ToInt32(FacBlock0Strs_Sc[36], 16);

                //新增
                if ((BK0_INDEX_OOB0 & 0x10) != 0)
                {
                    TempProductConfigData.OutputCurrentPar.VCC_POD1 = true;
                }
                else
                {
                    TempProductConfigData.OutputCurrentPar.VCC_POD1 = false;
                }

                // FacBlock0 byte 13, cached as BK0_INDEX_OOB0, supplies bit 0 for calibration
                // enable, bits 4 and 5 for VCC_POD1 and VCC_POD2, and bit 7 for InductionValid.
                // Each channel tests its own copy.
                if ((BK0_INDEX_OOB0_Sf & 0x10) != 0)
                {
                    TempProductConfigData.OutputCurrentPar.VCC_POD1_Sf = true;
                }
                else
                {
                    TempProductConfigData.OutputCurrentPar.VCC_POD1_Sf = false;
                }

                if ((BK0_INDEX_OOB0_Sc & 0x10) != 0)
                {
                    TempProductConfigData.OutputCurrentPar.VCC_POD1_Sc = true;
                }
                else
                {
                    TempProductConfigData.OutputCurrentPar.VCC_POD1_Sc = false;
                }

                if ((BK0_INDEX_OOB0 & 0x20) != 0)
                {
                    TempProductConfigData.OutputCurrentPar.VCC_POD2 = true;
                }
                else
                {
                    TempProductConfigData.OutputCurrentPar.VCC_POD2 = false;
                }

                // VCC_POD2 is bit 5 (0x20), so a byte of 0x30 sets both POD flags and 0x10 sets
                // only VCC_POD1.
                if ((BK0_INDEX_OOB0_Sf & 0x20) != 0)
                {
                    TempProductConfigData.OutputCurrentPar.VCC_POD2_Sf = true;
                }
                else
                {
                    TempProductConfigData.OutputCurrentPar.VCC_POD2_Sf = false;
                }

                if ((BK0_INDEX_OOB0_Sc & 0x20) != 0)
                {
                    TempProductConfigData.OutputCurrentPar.VCC_POD2_Sc = true;
                }
                else
                {
                    TempProductConfigData.OutputCurrentPar.VCC_POD2_Sc = false;
                }

                // TintingTemperatureValid comes from bit 7 of FacBlock0 byte 14. The tinting input
                // options come from UseBlock0 byte 14: bit 0 Tinting3in1, bit 3 Tinting0_10V, bit
                // 4 Tinting0_5V and bit 5 TintingLogiNegative.
                if ((Convert.ToInt32(FacBlock0Strs[14], 16) & 0x80) != 0)
                {
                    TempProductConfigData.DimmingModePar.TintingTemperatureValid = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.TintingTemperatureValid = false;
                }

                if ((Convert.ToInt32(FacBlock0Strs_Sf[14], 16) & 0x80) != 0)
                {
                    TempProductConfigData.DimmingModePar.TintingTemperatureValidSf = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.TintingTemperatureValidSf = false;
                }

                if ((Convert.ToInt32(FacBlock0Strs_Sc[14], 16) & 0x80) != 0)
                {
                    TempProductConfigData.DimmingModePar.TintingTemperatureValidSc = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.TintingTemperatureValidSc = false;
                }

                if ((Convert.ToInt32(UseBlock0Strs[14], 16) & 0x01) != 0)
                {
                    TempProductConfigData.DimmingModePar.Tinting3in1 = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.Tinting3in1 = false;
                }

                if ((Convert.ToInt32(UseBlock0Strs_Sf[14], 16) & 0x01) != 0)
                {
                    TempProductConfigData.DimmingModePar.Tinting3in1Sf = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.Tinting3in1Sf = false;
                }

                if ((Convert.ToInt32(UseBlock0Strs_Sc[14], 16) & 0x01) != 0)
                {
                    TempProductConfigData.DimmingModePar.Tinting3in1Sc = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.Tinting3in1Sc = false;
                }

                // For example, a UseBlock0 byte 14 of 0x29 sets Tinting3in1, Tinting0_10V and
                // TintingLogiNegative and leaves Tinting0_5V false.
                if ((Convert.ToInt32(UseBlock0Strs[14], 16) & 0x08) != 0)
                {
                    TempProductConfigData.DimmingModePar.Tinting0_10V = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.Tinting0_10V = false;
                }

                if ((Convert.ToInt32(UseBlock0Strs_Sf[14], 16) & 0x08) != 0)
                {
                    TempProductConfigData.DimmingModePar.Tinting0_10V_Sf = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.Tinting0_10V_Sf = false;
                }

                if ((Convert.ToInt32(UseBlock0Strs_Sc[14], 16) & 0x08) != 0)
                {
                    TempProductConfigData.DimmingModePar.Tinting0_10V_Sc = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.Tinting0_10V_Sc = false;
                }

                if ((Convert.ToInt32(UseBlock0Strs[14], 16) & 0x10) != 0)
                {
                    TempProductConfigData.DimmingModePar.Tinting0_5V = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.Tinting0_5V = false;
                }

                if ((Convert.ToInt32(UseBlock0Strs_Sf[14], 16) & 0x10) != 0)
                {
                    TempProductConfigData.DimmingModePar.Tinting0_5V_Sf = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.Tinting0_5V_Sf = false;
                }

                if ((Convert.ToInt32(UseBlock0Strs_Sc[14], 16) & 0x10) != 0)
                {
                    TempProductConfigData.DimmingModePar.Tinting0_5V_Sc = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.Tinting0_5V_Sc = false;
                }

                // TintingLogiNegative is bit 5 of the same user byte and is separate from the
                // Logic value, which comes from bit 6 of UseBlock0 byte 11.
                if ((Convert.ToInt32(UseBlock0Strs[14], 16) & 0x20) != 0)
                {
                    TempProductConfigData.DimmingModePar.TintingLogiNegative = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.TintingLogiNegative = false;
                }

                if ((Convert.ToInt32(UseBlock0Strs_Sf[14], 16) & 0x20) != 0)
                {
                    TempProductConfigData.DimmingModePar.TintingLogiNegativeSf = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.TintingLogiNegativeSf = false;
                }

                if ((Convert.ToInt32(UseBlock0Strs_Sc[14], 16) & 0x20) != 0)
                {
                    TempProductConfigData.DimmingModePar.TintingLogiNegativeSc = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.TintingLogiNegativeSc = false;
                }

                // OUT_VOL_MOD
                if ((BK1_INDEX_e_OUT_VOL_MOD & 0x40) == 0x00)
                {
                    TempProductConfigData.OutputCurrentPar.OUT_VOL_MOD = false;
                }
                // OUT_VOL_MOD
                if ((BK1_INDEX_e_OUT_VOL_MOD & 0x40) == 0x40)
                {
                    TempProductConfigData.OutputCurrentPar.OUT_VOL_MOD = true;
                }

                // OUT_VOL_MOD_Sf
                if ((BK1_INDEX_e_OUT_VOL_MOD & 0x40) == 0x00)
                {
                    TempProductConfigData.OutputCurrentPar.OUT_VOL_MOD_Sf = false;
                }
                // OUT_VOL_MOD_Sf
                if ((BK1_INDEX_e_OUT_VOL_MOD & 0x40) == 0x40)
                {
                    TempProductConfigData.OutputCurrentPar.OUT_VOL_MOD_Sf = true;
                }

                // OUT_VOL_MOD_Sc
                if ((BK1_INDEX_e_OUT_VOL_MOD & 0x40) == 0x00)
                {
                    TempProductConfigData.OutputCurrentPar.OUT_VOL_MOD_Sc = false;
                }
                // OUT_VOL_MOD_Sc
                if ((BK1_INDEX_e_OUT_VOL_MOD & 0x40) == 0x40)
                {
                    TempProductConfigData.OutputCurrentPar.OUT_VOL_MOD_Sc = true;
                }

                //**********************
                // 调光模式配置表

                if ((BK0_INDEX_OOB1 & 0x01) == 0x01)
                {
                    TempProductConfigData.DimmingModePar.DIM_OFF_VALID = true;
                }

                // DIM_OFF_VALID follows bit 0 of FacBlock0 byte 11. The two complementary tests
                // always assign it one way or the other.
                if ((BK0_INDEX_OOB1 & 0x01) == 0x00)
                {
                    TempProductConfigData.DimmingModePar.DIM_OFF_VALID = false;
                }

                if ((BK0_INDEX_OOB1_Sf & 0x01) == 0x01)
                {
                    TempProductConfigData.DimmingModePar.DIM_OFF_VALID_Sf = true;
                }

                if ((BK0_INDEX_OOB1_Sf & 0x01) == 0x00)
                {
                    TempProductConfigData.DimmingModePar.DIM_OFF_VALID_Sf = false;
                }

                // The _Sc copy applies the same rule to its own FacBlock0 byte 11, so 0x09 sets
                // DIM_OFF_VALID_Sc and also the external NTC flag decoded in the OTP section.
                if ((BK0_INDEX_OOB1_Sc & 0x01) == 0x01)
                {
                    TempProductConfigData.DimmingModePar.DIM_OFF_VALID_Sc = true;
                }

                if ((BK0_INDEX_OOB1_Sc & 0x01) == 0x00)
                {
                    TempProductConfigData.DimmingModePar.DIM_OFF_VALID_Sc = false;
                }


                //*********************
                // mode
                if (BK0_INDEX_TEST_MODE == 0x09)
                {
                    // An exact 0x09 or 0x11 is checked before any single bit, so these two
                    // combinations map to modes 2 and 3 even though their bits would otherwise
                    // select other modes.
                    TempProductConfigData.DimmingModePar.Mode = 2;
                }
                else if (BK0_INDEX_TEST_MODE == 0x11)
                {
                    TempProductConfigData.DimmingModePar.Mode = 3;
                }
                else
                {
                    // The bit tests here are separate ifs, so each match overwrites the one before
                    // and the last matching test wins. From strongest down, the order is bit 1
                    // (10), bits 5 and 7 (7–9), bit 2 (6), bit 6 (5), bit 0 (4), bit 4 (1) and bit
                    // 3 (0). For example, 0x48 first gives 0 and then 5. A byte with none of these
                    // bits leaves Mode at its initial value.
                    if ((BK0_INDEX_TEST_MODE & 0x08) != 0)
                    {
                        TempProductConfigData.DimmingModePar.Mode = 0;
                    }

                    if ((BK0_INDEX_TEST_MODE & 0x10) != 0)
                    {
                        TempProductConfigData.DimmingModePar.Mode = 1;
                    }

                    if ((BK0_INDEX_TEST_MODE & 0x01) != 0)
                    {
                        TempProductConfigData.DimmingModePar.Mode = 4;
                    }

                    // Bit 6 selects mode 5 and also controls TimingDimmingPar.isEnabled in one
                    // direction only: a clear bit sets isEnabled to false, and a set bit leaves it
                    // at its prior value. Because this test sits inside the else branch, 0x09 and
                    // 0x11 leave isEnabled untouched.
                    if ((BK0_INDEX_TEST_MODE & 0x40) != 0)
                    {
                        TempProductConfigData.DimmingModePar.Mode = 5;
                    }
                    else if ((BK0_INDEX_TEST_MODE & 0x40) == 0)
                    {
                        TempProductConfigData.TimingDimmingPar.isEnabled = false;
                    }

                    if ((BK0_INDEX_TEST_MODE & 0x04) != 0)
                    {
                        TempProductConfigData.DimmingModePar.Mode = 6;
                    }

                    // Bits 5 and 7 are decoded together. Mode 7 needs bit 7 alone, mode 8 needs
                    // bit 5 alone and mode 9 needs both, so 0xA0 gives 9, 0x20 gives 8 and 0x80
                    // gives 7.
                    if ((BK0_INDEX_TEST_MODE & 0x20) == 0x00 && (BK0_INDEX_TEST_MODE & 0x80) != 0x00)
                    {
                        TempProductConfigData.DimmingModePar.Mode = 7;
                    }

                    if ((BK0_INDEX_TEST_MODE & 0x20) != 0x00 && (BK0_INDEX_TEST_MODE & 0x80) == 0x00)
                    {
                        TempProductConfigData.DimmingModePar.Mode = 8;
                    }

                    if ((BK0_INDEX_TEST_MODE & 0x20) != 0x00 && (BK0_INDEX_TEST_MODE & 0x80) != 0x00)
                    {
                        TempProductConfigData.DimmingModePar.Mode = 9;
                    }

                    // Bit 1 is tested last, so it overrides every other bit. For example, 0x03
                    // ends at 10 even though bit 0 set mode 4 first.
                    if ((BK0_INDEX_TEST_MODE & 0x02) != 0)
                    {
                        TempProductConfigData.DimmingModePar.Mode = 10;//0-10,此为DALI off间接控制3.3V高压模式
                    }
                }

                // mode
                if (BK0_INDEX_TEST_MODE_Sf == 0x09)
                {
                    TempProductConfigData.DimmingModePar.ModeSf = 2;
                }
                else if (BK0_INDEX_TEST_MODE_Sf == 0x11)
                {
                    TempProductConfigData.DimmingModePar.ModeSf = 3;
                }
                else
                {
                    // The _Sf mode comes from its own UseBlock0 byte 10 with the same exact-value
                    // checks, the same last-match-wins order and the same one-way clearing of
                    // isEnabled_Sf.
                    if ((BK0_INDEX_TEST_MODE_Sf & 0x08) != 0)
                    {
                        TempProductConfigData.DimmingModePar.ModeSf = 0;
                    }

                    if ((BK0_INDEX_TEST_MODE_Sf & 0x10) != 0)
                    {
                        TempProductConfigData.DimmingModePar.ModeSf = 1;
                    }

                    if ((BK0_INDEX_TEST_MODE_Sf & 0x01) != 0)
                    {
                        TempProductConfigData.DimmingModePar.ModeSf = 4;
                    }

                    if ((BK0_INDEX_TEST_MODE_Sf & 0x40) != 0)
                    {
                        TempProductConfigData.DimmingModePar.ModeSf = 5;
                    }
                    else if ((BK0_INDEX_TEST_MODE_Sf & 0x40) == 0)
                    {
                        TempProductConfigData.TimingDimmingPar.isEnabled_Sf = false;
                    }

                    if ((BK0_INDEX_TEST_MODE_Sf & 0x04) != 0)
                    {
                        TempProductConfigData.DimmingModePar.ModeSf = 6;
                    }

                    if ((BK0_INDEX_TEST_MODE_Sf & 0x20) == 0x00 && (BK0_INDEX_TEST_MODE_Sf & 0x80) != 0x00)
                    {
                        TempProductConfigData.DimmingModePar.ModeSf = 7;
                    }

                    if ((BK0_INDEX_TEST_MODE_Sf & 0x20) != 0x00 && (BK0_INDEX_TEST_MODE_Sf & 0x80) == 0x00)
                    {
                        TempProductConfigData.DimmingModePar.ModeSf = 8;
                    }

                    if ((BK0_INDEX_TEST_MODE_Sf & 0x20) != 0x00 && (BK0_INDEX_TEST_MODE_Sf & 0x80) != 0x00)
                    {
                        TempProductConfigData.DimmingModePar.ModeSf = 9;
                    }

                    if ((BK0_INDEX_TEST_MODE_Sf & 0x02) != 0)
                    {
                        TempProductConfigData.DimmingModePar.ModeSf = 10;//0-10,此为DALI off间接控制3.3V高压模式
                    }
                }

                // mode
                if (BK0_INDEX_TEST_MODE_Sc == 0x09)
                {
                    TempProductConfigData.DimmingModePar.ModeSc = 2;
                }
                else if (BK0_INDEX_TEST_MODE_Sc == 0x11)
                {
                    TempProductConfigData.DimmingModePar.ModeSc = 3;
                }
                else
                {
                    // The _Sc mode repeats the same rules on its own byte. For example, 0x84 gives
                    // 6 after bit 2 and then 7 after bit 7, so the final value is 7.
                    if ((BK0_INDEX_TEST_MODE_Sc & 0x08) != 0)
                    {
                        TempProductConfigData.DimmingModePar.ModeSc = 0;
                    }

                    if ((BK0_INDEX_TEST_MODE_Sc & 0x10) != 0)
                    {
                        TempProductConfigData.DimmingModePar.ModeSc = 1;
                    }

                    if ((BK0_INDEX_TEST_MODE_Sc & 0x01) != 0)
                    {
                        TempProductConfigData.DimmingModePar.ModeSc = 4;
                    }

                    if ((BK0_INDEX_TEST_MODE_Sc & 0x40) != 0)
                    {
                        TempProductConfigData.DimmingModePar.ModeSc = 5;
                    }
                    else if ((BK0_INDEX_TEST_MODE_Sc & 0x40) == 0)
                    {
                        TempProductConfigData.TimingDimmingPar.isEnabled_Sc = false;
                    }

                    if ((BK0_INDEX_TEST_MODE_Sc & 0x04) != 0)
                    {
                        TempProductConfigData.DimmingModePar.ModeSc = 6;
                    }

                    if ((BK0_INDEX_TEST_MODE_Sc & 0x20) == 0x00 && (BK0_INDEX_TEST_MODE_Sc & 0x80) != 0x00)
                    {
                        TempProductConfigData.DimmingModePar.ModeSc = 7;
                    }

                    if ((BK0_INDEX_TEST_MODE_Sc & 0x20) != 0x00 && (BK0_INDEX_TEST_MODE_Sc & 0x80) == 0x00)
                    {
                        TempProductConfigData.DimmingModePar.ModeSc = 8;
                    }

                    if ((BK0_INDEX_TEST_MODE_Sc & 0x20) != 0x00 && (BK0_INDEX_TEST_MODE_Sc & 0x80) != 0x00)
                    {
                        TempProductConfigData.DimmingModePar.ModeSc = 9;
                    }

                    if ((BK0_INDEX_TEST_MODE_Sc & 0x02) != 0)
                    {
                        TempProductConfigData.DimmingModePar.ModeSc = 10;//0-10,此为DALI off间接控制3.3V高压模式
                    }
                }
                //*********Logic***********
                //Logic
                if ((BK0_INDEX_Dim_INFO & 0x40) == 0x00)
                {
                    TempProductConfigData.DimmingModePar.Logic = 0;//0-负逻辑，1-正逻辑
                }

                // Each Logic value comes from a pair of complementary tests on bit 6 of that
                // channel's UseBlock0 byte 11, so 0x40 gives 1 and 0x00 gives 0 whatever the other
                // bits are.
                if ((BK0_INDEX_Dim_INFO_Sf & 0x40) == 0x00)
                {
                    TempProductConfigData.DimmingModePar.LogicSf = 0;//0-负逻辑，1-正逻辑
                }

                if ((BK0_INDEX_Dim_INFO_Sc & 0x40) == 0x00)
                {
                    TempProductConfigData.DimmingModePar.LogicSc = 0;//0-负逻辑，1-正逻辑
                }

                if ((BK0_INDEX_Dim_INFO & 0x40) == 0x40)
                {
                    TempProductConfigData.DimmingModePar.Logic = 1;//0-负逻辑，1-正逻辑
                }

                if ((BK0_INDEX_Dim_INFO_Sf & 0x40) == 0x40)
                {
                    TempProductConfigData.DimmingModePar.LogicSf = 1;//0-负逻辑，1-正逻辑
                }

                if ((BK0_INDEX_Dim_INFO_Sc & 0x40) == 0x40)
                {
                    TempProductConfigData.DimmingModePar.LogicSc = 1;//0-负逻辑，1-正逻辑
                }

                //*********************

                if ((BK0_INDEX_Dim_INFO & 0x01) == 0x00)
                {
                    TempProductConfigData.DimmingModePar.IsDimOffEnable = false; //DIM_OFF_EN;
                }

                // IsDimOffEnable follows bit 0 of UseBlock0 byte 11, the same byte whose bit 6
                // gives Logic and whose bits 3, 5 and 7 give the OTP, OLC and soft-start enables.
                if ((BK0_INDEX_Dim_INFO & 0x01) == 0x01)
                {
                    TempProductConfigData.DimmingModePar.IsDimOffEnable = true; //DIM_OFF_EN;
                }

                if ((BK0_INDEX_Dim_INFO_Sf & 0x01) == 0x00)
                {
                    TempProductConfigData.DimmingModePar.IsDimOffEnableSf = false; //DIM_OFF_EN;
                }

                if ((BK0_INDEX_Dim_INFO_Sf & 0x01) == 0x01)
                {
                    TempProductConfigData.DimmingModePar.IsDimOffEnableSf = true; //DIM_OFF_EN;
                }

                // For the _Sc channel, a byte 11 of 0xA1 turns on IsDimOffEnableSc and also the
                // OLC and soft-start enables decoded further down.
                if ((BK0_INDEX_Dim_INFO_Sc & 0x01) == 0x00)
                {
                    TempProductConfigData.DimmingModePar.IsDimOffEnableSc = false; //DIM_OFF_EN;
                }

                if ((BK0_INDEX_Dim_INFO_Sc & 0x01) == 0x01)
                {
                    TempProductConfigData.DimmingModePar.IsDimOffEnableSc = true; //DIM_OFF_EN;
                }

                //全亮解除休眠
                if ((BK1_INDEX_e_OUT_VOL_MOD & 0x01) == 0x00)
                {
                    TempProductConfigData.DimmingModePar.IsDimSleepEnable = false;
                }

                // IsDimSleepEnable follows bit 0 of the cached UseBlock1 byte 37. Bits 2–5 of that
                // same byte extend the off and on thresholds below.
                if ((BK1_INDEX_e_OUT_VOL_MOD & 0x01) == 0x01)
                {
                    TempProductConfigData.DimmingModePar.IsDimSleepEnable = true;
                }

                if ((BK1_INDEX_e_OUT_VOL_MOD_Sf & 0x01) == 0x00)
                {
                    TempProductConfigData.DimmingModePar.IsDimSleepEnableSf = false;
                }

                if ((BK1_INDEX_e_OUT_VOL_MOD_Sf & 0x01) == 0x01)
                {
                    TempProductConfigData.DimmingModePar.IsDimSleepEnableSf = true;
                }

                if ((BK1_INDEX_e_OUT_VOL_MOD_Sc & 0x01) == 0x00)
                {
                    TempProductConfigData.DimmingModePar.IsDimSleepEnableSc = false;
                }

                if ((BK1_INDEX_e_OUT_VOL_MOD_Sc & 0x01) == 0x01)
                {
                    TempProductConfigData.DimmingModePar.IsDimSleepEnableSc = true;
                }

                // 自动识别输出电压闭环
                if ((BK1_INDEX_e_OUT_VOL_MOD & 0x40) == 0x00)
                {
                    TempProductConfigData.OutputCurrentPar.OUT_VOL_MOD = false;
                }

                if ((BK1_INDEX_e_OUT_VOL_MOD & 0x40) == 0x40)
                {
                    TempProductConfigData.OutputCurrentPar.OUT_VOL_MOD = true;
                }

                // 自动识别输出电压闭环
                if ((BK1_INDEX_e_OUT_VOL_MOD_Sf & 0x40) == 0x00)
                {
                    TempProductConfigData.OutputCurrentPar.OUT_VOL_MOD_Sf = false;
                }

                // This block is the last write to OUT_VOL_MOD_Sf, and the _Sc block after it is
                // the last write to OUT_VOL_MOD_Sc. Each reads its channel's own cached byte, so
                // these are the values returned.
                if ((BK1_INDEX_e_OUT_VOL_MOD_Sf & 0x40) == 0x40)
                {
                    TempProductConfigData.OutputCurrentPar.OUT_VOL_MOD_Sf = true;
                }

                // 自动识别输出电压闭环
                if ((BK1_INDEX_e_OUT_VOL_MOD_Sc & 0x40) == 0x00)
                {
                    TempProductConfigData.OutputCurrentPar.OUT_VOL_MOD_Sc = false;
                }

                if ((BK1_INDEX_e_OUT_VOL_MOD_Sc & 0x40) == 0x40)
                {
                    TempProductConfigData.OutputCurrentPar.OUT_VOL_MOD_Sc = true;
                }

                //DIM_OFF_PERC_TH & DIM_ON_PERC_TH
                int DIM_OFF_PERC_TH = ((Convert.ToInt32(UseBlock1Strs[37], 16) & 0x0C) << 6) + Convert.ToInt32(UseBlock0Strs[5], 16);
                // Bits 2–3 of UseBlock1 byte 37 are masked with 0x0C and shifted left by 6 to
                // become bits 8–9 above UseBlock0 byte 5. For example, 0x04 and 0x14 give 256 + 20
                // = 276. The largest possible value is 768 + 255 = 1023.
                int DIM_OFF_PERC_TH_Sf = ((Convert.ToInt32(UseBlock1Strs_Sf[37], 16) & 0x0C) << 6) + Convert.ToInt32(UseBlock0Strs_Sf[5], 16);
                int DIM_OFF_PERC_TH_Sc = ((Convert.ToInt32(UseBlock1Strs_Sc[37], 16) & 0x0C) << 6) + Convert.ToInt32(UseBlock0Strs_Sc[5], 16);

                // The on threshold is built the same way. Bits 4–5 of UseBlock1[37] are shifted
                // left by 4 to become bits 8–9 above UseBlock0[6]. For example, 0x10 and 0x32 give
                // 256 + 50 = 306.
                int DIM_ON_PERC_TH = ((Convert.ToInt32(UseBlock1Strs[37], 16) & 0x30) << 4) + Convert.ToInt32(UseBlock0Strs[6], 16);
                int DIM_ON_PERC_TH_Sf = ((Convert.ToInt32(UseBlock1Strs_Sf[37], 16) & 0x30) << 4) + Convert.ToInt32(UseBlock0Strs_Sf[6], 16);
                int DIM_ON_PERC_TH_Sc = ((Convert.ToInt32(UseBlock1Strs_Sc[37], 16) & 0x30) << 4) + Convert.ToInt32(UseBlock0Strs_Sc[6], 16);

                // The thresholds keep the raw tenths unit in DimmingModePar. Only the
                // StartingPower copies below are multiplied by 0.1.
                TempProductConfigData.DimmingModePar.DimOffPercTh = DIM_OFF_PERC_TH;
                TempProductConfigData.DimmingModePar.DimOffPercThSf = DIM_OFF_PERC_TH_Sf;
                TempProductConfigData.DimmingModePar.DimOffPercThSc = DIM_OFF_PERC_TH_Sc;

                TempProductConfigData.DimmingModePar.DimOnPercTh = DIM_ON_PERC_TH;//上层/10  /0.1
                TempProductConfigData.DimmingModePar.DimOnPercThSf = DIM_ON_PERC_TH_Sf;//上层/10  /0.1
                TempProductConfigData.DimmingModePar.DimOnPercThSc = DIM_ON_PERC_TH_Sc;//上层/10  /0.1

                // The thresholds are stored in tenths, so a value of 306 yields a StartingPower of
                // 30.6. These values go into the shared static common fields, so the last product
                // converted overwrites them.
                common.StartingPower = TempProductConfigData.DimmingModePar.DimOnPercTh * 0.1f;
                common.StartingPower_sf = TempProductConfigData.DimmingModePar.DimOnPercThSf * 0.1f;
                common.StartingPower_sc = TempProductConfigData.DimmingModePar.DimOnPercThSc * 0.1f;

                //渐变时间 20/N,N为该值
                //FadeInOutTime
                if (Convert.ToInt64(UseBlock0Strs[8], 16) != 0x00)
                {
                    // A zero byte leaves FadeInOutTime at its prior value. Values from 1 to 249
                    // give 20/N rounded to two decimals, so 8 gives 2.5 and 3 gives 6.67. Values
                    // of 250 and above give 0.08, which equals 20/250. The token is read as Int64,
                    // so a wider token such as 1FF (511) gives 0.08 instead of throwing.
                    if (Convert.ToInt64(UseBlock0Strs[8], 16) > 0x00 && Convert.ToInt64(UseBlock0Strs[8], 16) < 250)
                    {
                        TempProductConfigData.DimmingModePar.FadeInOutTime = (float)Math.Round(20d / Convert.ToInt64(UseBlock0Strs[8], 16), 2);
                    }
                    else
                    {
                        TempProductConfigData.DimmingModePar.FadeInOutTime = (float)0.08;
                    }
                }

                // The _Sf and _Sc fade times follow the same zero, range and 0.08 rules, each from
                // UseBlock0 byte 8 of its own channel.
                if (Convert.ToInt64(UseBlock0Strs_Sf[8], 16) != 0x00)
                {
                    if (Convert.ToInt64(UseBlock0Strs_Sf[8], 16) > 0x00 && Convert.ToInt64(UseBlock0Strs_Sf[8], 16) < 250)
                    {
                        TempProductConfigData.DimmingModePar.FadeInOutTimeSf = (float)Math.Round(20d / Convert.ToInt64(UseBlock0Strs_Sf[8], 16), 2);
                    }
                    else
                    {
                        TempProductConfigData.DimmingModePar.FadeInOutTimeSf = (float)0.08;
                    }
                }

                if (Convert.ToInt64(UseBlock0Strs_Sc[8], 16) != 0x00)
                {
                    if (Convert.ToInt64(UseBlock0Strs_Sc[8], 16) > 0x00 && Convert.ToInt64(UseBlock0Strs_Sc[8], 16) < 250)
                    {
                        TempProductConfigData.DimmingModePar.FadeInOutTimeSc = (float)Math.Round(20d / Convert.ToInt64(UseBlock0Strs_Sc[8], 16), 2);
                    }
                    else
                    {
                        TempProductConfigData.DimmingModePar.FadeInOutTimeSc = (float)0.08;
                    }
                }

                // DIM_PERC_MIN is the factory value at FacBlock0 byte 28 and USER_DIM_PERC_MIN the
                // user value at UseBlock0 byte 15. Both are raw bytes with no scaling or range
                // check.
                TempProductConfigData.DimmingModePar.DIM_PERC_MIN = Convert.ToInt32(FacBlock0Strs[28], 16);
                TempProductConfigData.DimmingModePar.DIM_PERC_MIN_Sf = Convert.ToInt32(FacBlock0Strs_Sf[28], 16);
                TempProductConfigData.DimmingModePar.DIM_PERC_MIN_Sc = Convert.ToInt32(FacBlock0Strs_Sc[28], 16);

                TempProductConfigData.DimmingModePar.USER_DIM_PERC_MIN = Convert.ToInt32(UseBlock0Strs[15], 16);
                TempProductConfigData.DimmingModePar.USER_DIM_PERC_MIN_Sf = Convert.ToInt32(UseBlock0Strs_Sf[15], 16);
                TempProductConfigData.DimmingModePar.USER_DIM_PERC_MIN_Sc = Convert.ToInt32(UseBlock0Strs_Sc[15], 16);

                //DT8参考经纬度值
                TempProductConfigData.DimmingModePar.ReferenceThreshold = Convert.ToByte(FacBlock0Strs[45], 16);
                TempProductConfigData.DimmingModePar.ReferenceThresholdSf = Convert.ToByte(FacBlock0Strs_Sf[45], 16);
                TempProductConfigData.DimmingModePar.ReferenceThresholdSc = Convert.ToByte(FacBlock0Strs_Sc[45], 16);

                // 调光最小值
                TempProductConfigData.DimmingModePar.OUT_CUR_PWM_MIN = Convert.ToInt32(FacBlock0Strs[26], 16);
                // OUT_CUR_PWM_MIN is the raw FacBlock0 byte 26, between the voltage limits at
                // bytes 22–25 and DIM_PERC_MIN at byte 28.
                TempProductConfigData.DimmingModePar.OUT_CUR_PWM_MIN_Sf = Convert.ToInt32(FacBlock0Strs_Sf[26], 16);
                TempProductConfigData.DimmingModePar.OUT_CUR_PWM_MIN_Sc = Convert.ToInt32(FacBlock0Strs_Sc[26], 16);

                // The next four flag groups all read FacBlock0 byte 12, the same byte that gave
                // VCO_CTRL_POW, VccFlyBackCtrl and ACinUvloEnable above. Each group parses the
                // token again.
                if ((Convert.ToByte(FacBlock0Strs[12], 16) & 0x01) != 0)
                {
                    TempProductConfigData.DimmingModePar.InternalNegativeLogicEn = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.InternalNegativeLogicEn = false;
                }

                if ((Convert.ToByte(FacBlock0Strs_Sf[12], 16) & 0x01) != 0)
                {
                    TempProductConfigData.DimmingModePar.InternalNegativeLogicEnSf = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.InternalNegativeLogicEnSf = false;
                }

                if ((Convert.ToByte(FacBlock0Strs_Sc[12], 16) & 0x01) != 0)
                {
                    TempProductConfigData.DimmingModePar.InternalNegativeLogicEnSc = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.InternalNegativeLogicEnSc = false;
                }

                if ((Convert.ToByte(FacBlock0Strs[12], 16) & 0x08) != 0)
                {
                    TempProductConfigData.DimmingModePar.DIM_CURSCR = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.DIM_CURSCR = false;
                }

                if ((Convert.ToByte(FacBlock0Strs_Sf[12], 16) & 0x08) != 0)
                {
                    TempProductConfigData.DimmingModePar.DIM_CURSCR_Sf = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.DIM_CURSCR_Sf = false;
                }

                if ((Convert.ToByte(FacBlock0Strs_Sc[12], 16) & 0x08) != 0)
                {
                    TempProductConfigData.DimmingModePar.DIM_CURSCR_Sc = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.DIM_CURSCR_Sc = false;
                }

                if ((Convert.ToByte(FacBlock0Strs[12], 16) & 0x10) != 0)
                {
                    TempProductConfigData.DimmingModePar.PWM_STATE_4_DIMOFF = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.PWM_STATE_4_DIMOFF = false;
                }

                // PWM_STATE_4_DIMOFF is bit 4 and OUT_STATE_4_DIMOFF is bit 5, so a byte 12 of
                // 0x30 sets both and 0x10 sets only the PWM flag.
                if ((Convert.ToByte(FacBlock0Strs_Sf[12], 16) & 0x10) != 0)
                {
                    TempProductConfigData.DimmingModePar.PWM_STATE_4_DIMOFF_Sf = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.PWM_STATE_4_DIMOFF_Sf = false;
                }

                if ((Convert.ToByte(FacBlock0Strs_Sc[12], 16) & 0x10) != 0)
                {
                    TempProductConfigData.DimmingModePar.PWM_STATE_4_DIMOFF_Sc = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.PWM_STATE_4_DIMOFF_Sc = false;
                }

                if ((Convert.ToByte(FacBlock0Strs[12], 16) & 0x20) != 0)
                {
                    TempProductConfigData.DimmingModePar.OUT_STATE_4_DIMOFF = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.OUT_STATE_4_DIMOFF = false;
                }

                if ((Convert.ToByte(FacBlock0Strs_Sf[12], 16) & 0x20) != 0)
                {
                    TempProductConfigData.DimmingModePar.OUT_STATE_4_DIMOFF_Sf = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.OUT_STATE_4_DIMOFF_Sf = false;
                }

                if ((Convert.ToByte(FacBlock0Strs_Sc[12], 16) & 0x20) != 0)
                {
                    TempProductConfigData.DimmingModePar.OUT_STATE_4_DIMOFF_Sc = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.OUT_STATE_4_DIMOFF_Sc = false;
                }

                // AC_STATE_4_POWERDOWN is bit 7 of FacBlock1 byte 47. Bit 6 of the same byte
                // selects the calibration compensation mode further down.
                if ((Convert.ToByte(FacBlock1Strs[47], 16) & 0x80) != 0)
                {
                    TempProductConfigData.DimmingModePar.AC_STATE_4_POWERDOWN = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.AC_STATE_4_POWERDOWN = false;
                }

                if ((Convert.ToByte(FacBlock1Strs_Sf[47], 16) & 0x80) != 0)
                {
                    TempProductConfigData.DimmingModePar.AC_STATE_4_POWERDOWN_sf = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.AC_STATE_4_POWERDOWN_sf = false;
                }

                if ((Convert.ToByte(FacBlock1Strs_Sc[47], 16) & 0x80) != 0)
                {
                    TempProductConfigData.DimmingModePar.AC_STATE_4_POWERDOWN_sc = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.AC_STATE_4_POWERDOWN_sc = false;
                }

                // FacBlock0 byte 10 carries the input availability flags: bit 0 gives
                // F3in1inPutValid and bit 1 gives DaliInPutValid. A byte of 0x03 sets both.
                if ((Convert.ToByte(FacBlock0Strs[10], 16) & 0x01) != 0)
                {
                    TempProductConfigData.DimmingModePar.F3in1inPutValid = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.F3in1inPutValid = false;
                }
                if ((Convert.ToByte(FacBlock0Strs_Sf[10], 16) & 0x01) != 0)
                {
                    TempProductConfigData.DimmingModePar.F3in1inPutValidSf = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.F3in1inPutValidSf = false;
                }

                if ((Convert.ToByte(FacBlock0Strs_Sc[10], 16) & 0x01) != 0)
                {
                    TempProductConfigData.DimmingModePar.F3in1inPutValidSc = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.F3in1inPutValidSc = false;
                }

                if ((Convert.ToByte(FacBlock0Strs[10], 16) & 0x02) != 0)
                {
                    TempProductConfigData.DimmingModePar.DaliInPutValid = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.DaliInPutValid = false;
                }
                if ((Convert.ToByte(FacBlock0Strs_Sf[10], 16) & 0x02) != 0)
                {
                    TempProductConfigData.DimmingModePar.DaliInPutValidSf = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.DaliInPutValidSf = false;
                }

                if ((Convert.ToByte(FacBlock0Strs_Sc[10], 16) & 0x02) != 0)
                {
                    TempProductConfigData.DimmingModePar.DaliInPutValidSc = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.DaliInPutValidSc = false;
                }

                // BK0_INDEX_TEST_SET is UseBlock0 byte 12. Its bits 0, 6 and 7 give IsFadeInOut,
                // DimOpenPowerOff and Dim100PercCorrFullPower, bit 1 gives the life warning, bit 2
                // gives the power limit and bits 3–5 give the human-induction settings.
                if ((BK0_INDEX_TEST_SET & 0x01) != 0)
                {
                    TempProductConfigData.DimmingModePar.IsFadeInOut = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.IsFadeInOut = false;
                }

                if ((BK0_INDEX_TEST_SET_Sf & 0x01) != 0)
                {
                    TempProductConfigData.DimmingModePar.IsFadeInOutSf = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.IsFadeInOutSf = false;
                }

                if ((BK0_INDEX_TEST_SET_Sc & 0x01) != 0)
                {
                    TempProductConfigData.DimmingModePar.IsFadeInOutSc = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.IsFadeInOutSc = false;
                }

                if ((BK0_INDEX_TEST_SET & 0x40) != 0)
                {
                    TempProductConfigData.DimmingModePar.DimOpenPowerOff = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.DimOpenPowerOff = false;
                }

                if ((BK0_INDEX_TEST_SET_Sf & 0x40) != 0)
                {
                    TempProductConfigData.DimmingModePar.DimOpenPowerOffSf = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.DimOpenPowerOffSf = false;
                }

                if ((BK0_INDEX_TEST_SET_Sc & 0x40) != 0)
                {
                    TempProductConfigData.DimmingModePar.DimOpenPowerOffSc = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.DimOpenPowerOffSc = false;
                }

                // For example, a byte 12 of 0xC1 turns on IsFadeInOut, DimOpenPowerOff and
                // Dim100PercCorrFullPower for that channel.
                if ((BK0_INDEX_TEST_SET & 0x80) != 0)
                {
                    TempProductConfigData.DimmingModePar.Dim100PercCorrFullPower = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.Dim100PercCorrFullPower = false;
                }

                if ((BK0_INDEX_TEST_SET_Sf & 0x80) != 0)
                {
                    TempProductConfigData.DimmingModePar.Dim100PercCorrFullPowerSf = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.Dim100PercCorrFullPowerSf = false;
                }

                if ((BK0_INDEX_TEST_SET_Sc & 0x80) != 0)
                {
                    TempProductConfigData.DimmingModePar.Dim100PercCorrFullPowerSc = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.Dim100PercCorrFullPowerSc = false;
                }

                //*********调光模式启用OLC***********
                if ((BK0_INDEX_Dim_INFO & 0x20) == 0x20)
                {
                    TempProductConfigData.OLCPar.isEnabled = true;
                }
                else
                {
                    TempProductConfigData.OLCPar.isEnabled = false;
                }

                // OLC enable is bit 5 (0x20) of each channel's UseBlock0 byte 11. The OLC table
                // below is decoded whether or not the flag is set.
                if ((BK0_INDEX_Dim_INFO_Sf & 0x20) == 0x20)
                {
                    TempProductConfigData.OLCPar.isEnabled_Sf = true;
                }
                else
                {
                    TempProductConfigData.OLCPar.isEnabled_Sf = false;
                }

                if ((BK0_INDEX_Dim_INFO_Sc & 0x20) == 0x20)
                {
                    TempProductConfigData.OLCPar.isEnabled_Sc = true;
                }
                else
                {
                    TempProductConfigData.OLCPar.isEnabled_Sc = false;
                }

                // The strings are reset to empty before the loop appends. Without this reset, +=
                // would extend whatever text the object started with.
                TempProductConfigData.OLCPar.OutputPower = "";
                TempProductConfigData.OLCPar.OutputPower_Sf = "";
                TempProductConfigData.OLCPar.OutputPower_Sc = "";

                TempProductConfigData.OLCPar.RunTime = "";
                TempProductConfigData.OLCPar.RunTime_Sf = "";
                TempProductConfigData.OLCPar.RunTime_Sc = "";
                // The OLC table has 16 entries. Power comes from UseBlock1 bytes 16–31 and run
                // time from bytes 0–15, each halved with integer division, so 201 and 200 both
                // give 100. Each entry in the strings ends with ';'.
                for (int i = 0; i < 16; i++)
                {
                    TempProductConfigData.OLCPar.OutputPower += (Convert.ToInt32(UseBlock1Strs[16 + i], 16) / 2).ToString() + ";";
                    TempProductConfigData.OLCPar.RunTime += (Convert.ToInt32(UseBlock1Strs[i], 16) / 2).ToString() + ";";

                    TempProductConfigData.OLCPar.OutputPower_Sf += (Convert.ToInt32(UseBlock1Strs_Sf[16 + i], 16) / 2).ToString() + ";";
                    TempProductConfigData.OLCPar.RunTime_Sf += (Convert.ToInt32(UseBlock1Strs_Sf[i], 16) / 2).ToString() + ";";

                    TempProductConfigData.OLCPar.OutputPower_Sc += (Convert.ToInt32(UseBlock1Strs_Sc[16 + i], 16) / 2).ToString() + ";";
                    TempProductConfigData.OLCPar.RunTime_Sc += (Convert.ToInt32(UseBlock1Strs_Sc[i], 16) / 2).ToString() + ";";
                }

                //光衰预警
                if ((BK0_INDEX_TEST_SET & 0x02) == 0x02)
                {
                    TempProductConfigData.LifeWarningPar.isEnabled = true;
                }
                else if ((BK0_INDEX_TEST_SET & 0x02) == 0x00)
                {
                    TempProductConfigData.LifeWarningPar.isEnabled = false;
                }

                // Life warning follows bit 1 of each channel's UseBlock0 byte 12. The else-if
                // covers every remaining case, so the flag is always assigned.
                if ((BK0_INDEX_TEST_SET_Sf & 0x02) == 0x02)
                {
                    TempProductConfigData.LifeWarningPar.isEnabled_sf = true;
                }
                else if ((BK0_INDEX_TEST_SET_Sf & 0x02) == 0x00)
                {
                    TempProductConfigData.LifeWarningPar.isEnabled_sf = false;
                }

                if ((BK0_INDEX_TEST_SET_Sc & 0x02) == 0x02)
                {
                    TempProductConfigData.LifeWarningPar.isEnabled_sc = true;
                }
                else if ((BK0_INDEX_TEST_SET_Sc & 0x02) == 0x00)
                {
                    TempProductConfigData.LifeWarningPar.isEnabled_sc = false;
                }

                // The warning time is stored in units of 500. For example, 4 gives 2000.
                TempProductConfigData.LifeWarningPar.WarningTime = Convert.ToByte(UseBlock1Strs[48], 16) * 500;
                TempProductConfigData.LifeWarningPar.WarningTime_sf = Convert.ToByte(UseBlock1Strs_Sf[48], 16) * 500;
                TempProductConfigData.LifeWarningPar.WarningTime_sc = Convert.ToByte(UseBlock1Strs_Sc[48], 16) * 500;
                // The alarm period and alarm count are raw bytes at UseBlock1 49 and 50. Only
                // WarningTime is scaled.
                TempProductConfigData.LifeWarningPar.LifeAlarmPeriod = Convert.ToByte(UseBlock1Strs[49], 16);
                TempProductConfigData.LifeWarningPar.LifeAlarmPeriod_sf = Convert.ToByte(UseBlock1Strs_Sf[49], 16);
                TempProductConfigData.LifeWarningPar.LifeAlarmPeriod_sc = Convert.ToByte(UseBlock1Strs_Sc[49], 16);
                TempProductConfigData.LifeWarningPar.LifeAlarmTimes = Convert.ToByte(UseBlock1Strs[50], 16);
                TempProductConfigData.LifeWarningPar.LifeAlarmTimes_sf = Convert.ToByte(UseBlock1Strs_Sf[50], 16);
                TempProductConfigData.LifeWarningPar.LifeAlarmTimes_sc = Convert.ToByte(UseBlock1Strs_Sc[50], 16);


                //*********软启动配置***********
                // Soft_start_EN
                if ((BK0_INDEX_Dim_INFO & 0x80) != 0)
                {
                    TempProductConfigData.SoftStartPar.isEnabled = true;
                }
                else
                {
                    TempProductConfigData.SoftStartPar.isEnabled = false;
                }

                // Soft-start enable is bit 7 (0x80) of UseBlock0 byte 11 for each channel. The
                // times below are decoded whatever the flag is.
                if ((BK0_INDEX_Dim_INFO_Sf & 0x80) != 0)
                {
                    TempProductConfigData.SoftStartPar.isEnabled_Sf = true;
                }
                else
                {
                    TempProductConfigData.SoftStartPar.isEnabled_Sf = false;
                }

                if ((BK0_INDEX_Dim_INFO_Sc & 0x80) != 0)
                {
                    TempProductConfigData.SoftStartPar.isEnabled_Sc = true;
                }
                else
                {
                    TempProductConfigData.SoftStartPar.isEnabled_Sc = false;
                }

                // Soft_start_time
                int Soft_start_time = Convert.ToInt32(UseBlock0Strs[7], 16);
                // UseBlock0 byte 7 holds the soft-start divisor, and the _Sf and _Sc channels read
                // their own blocks.
                int Soft_start_time_Sf = Convert.ToInt32(UseBlock0Strs_Sf[7], 16);
                int Soft_start_time_Sc = Convert.ToInt32(UseBlock0Strs_Sc[7], 16);

                // The byte is clamped to 200 before dividing, so the shortest time is 20/200 =
                // 0.1. For example, 40 gives 0.5. A zero leaves SoftStartTime unchanged and avoids
                // a division by zero.
                if (Soft_start_time > 200)
                {
                    Soft_start_time = 200;
                }
                else if (Soft_start_time < 0)
                {
                    Soft_start_time = 0;
                }
                if (Soft_start_time != 0)
                {
                    TempProductConfigData.SoftStartPar.SoftStartTime = (float)Math.Round(((double)20 / (double)Soft_start_time), 2);
                }

                // The clamp runs before the zero check, so 255 becomes 200 and gives 0.1. A value
                // below 0 is set to 0 and then skips the division, keeping the prior value.
                if (Soft_start_time_Sf > 200)
                {
                    Soft_start_time_Sf = 200;
                }
                else if (Soft_start_time_Sf < 0)
                {
                    Soft_start_time_Sf = 0;
                }
                if (Soft_start_time_Sf != 0)
                {
                    TempProductConfigData.SoftStartPar.SoftStartTime_Sf = (float)Math.Round(((double)20 / (double)Soft_start_time_Sf), 2);
                }

                if (Soft_start_time_Sc > 200)
                {
                    Soft_start_time_Sc = 200;
                }
                else if (Soft_start_time_Sc < 0)
                {
                    Soft_start_time_Sc = 0;
                }
                if (Soft_start_time_Sc != 0)
                {
                    TempProductConfigData.SoftStartPar.SoftStartTime_Sc = (float)Math.Round(((double)20 / (double)Soft_start_time_Sc), 2);
                }

                // The divisor is capped at 25, so the smallest result is 2.5/25 = 0.1. For
                // example, 5 gives 0.5. A zero skips the division.
                int BK0_INDEX_L_Soft_Start = Convert.ToInt32(FacBlock0Strs[31], 16);
                if (BK0_INDEX_L_Soft_Start > 25)
                {
                    BK0_INDEX_L_Soft_Start = 25;
                }
                if (BK0_INDEX_L_Soft_Start != 0)
                {
                    TempProductConfigData.SoftStartPar.Soft_start_time_L = (float)Math.Round(((double)2.5 / (double)BK0_INDEX_L_Soft_Start), 2);
                }

                // Each channel's L soft-start time comes from its own FacBlock0 byte 31 with the
                // same cap of 25 and the same zero skip. For example, 10 gives 0.25.
                int BK0_INDEX_L_Soft_Start_Sf = Convert.ToInt32(FacBlock0Strs_Sf[31], 16);
                if (BK0_INDEX_L_Soft_Start_Sf > 25)
                {
                    BK0_INDEX_L_Soft_Start_Sf = 25;
                }
                if (BK0_INDEX_L_Soft_Start_Sf != 0)
                {
                    TempProductConfigData.SoftStartPar.Soft_start_time_L_sf = (float)Math.Round(((double)2.5 / (double)BK0_INDEX_L_Soft_Start_Sf), 2);
                }

                int BK0_INDEX_L_Soft_Start_Sc = Convert.ToInt32(FacBlock0Strs_Sc[31], 16);
                if (BK0_INDEX_L_Soft_Start_Sc > 25)
                {
                    BK0_INDEX_L_Soft_Start_Sc = 25;
                }
                if (BK0_INDEX_L_Soft_Start_Sc != 0)
                {
                    TempProductConfigData.SoftStartPar.Soft_start_time_L_sc = (float)Math.Round(((double)2.5 / (double)BK0_INDEX_L_Soft_Start_Sc), 2);
                }


                //*********定时调光配置***********
                // TimedDimming_mode
                if ((Convert.ToByte(UseBlock0Strs[13], 16) & 0x01) != 0)
                {
                    TempProductConfigData.TimingDimmingPar.Mode = 0;
                }
                else if ((Convert.ToByte(UseBlock0Strs[13], 16) & 0x02) != 0)
                {
                    TempProductConfigData.TimingDimmingPar.Mode = 1;
                }
                else if ((Convert.ToByte(UseBlock0Strs[13], 16) & 0x04) != 0)
                {
                    TempProductConfigData.TimingDimmingPar.Mode = 2;
                }

                // The timing mode uses an else-if chain on bits 0, 1 and 2 of UseBlock0 byte 13,
                // so the lowest set bit wins: 0x06 gives 1 and 0x05 gives 0. A byte with none of
                // these bits leaves the mode unchanged, and the second dimming loop below depends
                // on this value.
                if ((Convert.ToByte(UseBlock0Strs_Sf[13], 16) & 0x01) != 0)
                {
                    TempProductConfigData.TimingDimmingPar.Mode_Sf = 0;
                }
                else if ((Convert.ToByte(UseBlock0Strs_Sf[13], 16) & 0x02) != 0)
                {
                    TempProductConfigData.TimingDimmingPar.Mode_Sf = 1;
                }
                else if ((Convert.ToByte(UseBlock0Strs_Sf[13], 16) & 0x04) != 0)
                {
                    TempProductConfigData.TimingDimmingPar.Mode_Sf = 2;
                }

                if ((Convert.ToByte(UseBlock0Strs_Sc[13], 16) & 0x01) != 0)
                {
                    TempProductConfigData.TimingDimmingPar.Mode_Sc = 0;
                }
                else if ((Convert.ToByte(UseBlock0Strs_Sc[13], 16) & 0x02) != 0)
                {
                    TempProductConfigData.TimingDimmingPar.Mode_Sc = 1;
                }
                else if ((Convert.ToByte(UseBlock0Strs_Sc[13], 16) & 0x04) != 0)
                {
                    TempProductConfigData.TimingDimmingPar.Mode_Sc = 2;
                }

                // Times are stored as one byte of hours and one byte of minutes and combined into
                // a single minute count. For example, 0x0A and 0x1E give 630.
                TempProductConfigData.TimingDimmingPar.TotalTime = Convert.ToByte(UseBlock0Strs[32], 16) * 60;
                TempProductConfigData.TimingDimmingPar.TotalTime += Convert.ToByte(UseBlock0Strs[33], 16);

                // The _Sf and _Sc totals combine their own bytes 32–33 the same way. The minutes
                // byte is added unscaled, so a value above 59 just adds more minutes: 1 and 90
                // give 150.
                TempProductConfigData.TimingDimmingPar.TotalTime_Sf = Convert.ToByte(UseBlock0Strs_Sf[32], 16) * 60;
                TempProductConfigData.TimingDimmingPar.TotalTime_Sf += Convert.ToByte(UseBlock0Strs_Sf[33], 16);

                TempProductConfigData.TimingDimmingPar.TotalTime_Sc = Convert.ToByte(UseBlock0Strs_Sc[32], 16) * 60;
                TempProductConfigData.TimingDimmingPar.TotalTime_Sc += Convert.ToByte(UseBlock0Strs_Sc[33], 16);

                // MidNight uses the same hours-and-minutes pair at UseBlock0 bytes 34–35. For
                // example, 0x02 and 0x00 give 120.
                TempProductConfigData.TimingDimmingPar.MidNight = Convert.ToByte(UseBlock0Strs[34], 16) * 60;
                TempProductConfigData.TimingDimmingPar.MidNight += Convert.ToByte(UseBlock0Strs[35], 16);

                TempProductConfigData.TimingDimmingPar.MidNight_Sf = Convert.ToByte(UseBlock0Strs_Sf[34], 16) * 60;
                TempProductConfigData.TimingDimmingPar.MidNight_Sf += Convert.ToByte(UseBlock0Strs_Sf[35], 16);

                TempProductConfigData.TimingDimmingPar.MidNight_Sc = Convert.ToByte(UseBlock0Strs_Sc[34], 16) * 60;
                TempProductConfigData.TimingDimmingPar.MidNight_Sc += Convert.ToByte(UseBlock0Strs_Sc[35], 16);

                //调光设置

                for (int icount = 0; icount < 6; icount++)
                {
                    // The six steps take brightness from UseBlock0 bytes 22–27, halved with
                    // integer division, so both 0xC8 (200) and 0xC9 give 100. Holding times come
                    // from bytes 16–21. With bit 7 set, the low 7 bits are multiplied by 5, so
                    // 0x83 gives 15, the same as a plain 0x0F.
                    TempProductConfigData.TimingDimmingPar.DimmingConfig1[icount].Dimming = Convert.ToByte(UseBlock0Strs[22 + icount], 16) / 2;

                    if ((Convert.ToByte(UseBlock0Strs[16 + icount], 16) & 0x80) != 0)
                    {
                        TempProductConfigData.TimingDimmingPar.DimmingConfig1[icount].HoldingTime = (Convert.ToByte(UseBlock0Strs[16 + icount], 16) & 0x7F) * 5;
                    }
                    else
                    {
                        TempProductConfigData.TimingDimmingPar.DimmingConfig1[icount].HoldingTime = Convert.ToByte(UseBlock0Strs[16 + icount], 16);
                    }

                    // Step 0 has no switch time. Steps 1–5 read bytes 48–52, which is one byte per
                    // gap, and multiply by 6. When bit 7 is set, the low 7 bits are first
                    // multiplied by 5, so 0x82 gives 2 × 5 × 6 = 60, the same as a raw 0x0A.
                    if (icount > 0)
                    {
                        if ((Convert.ToByte(UseBlock0Strs[48 + icount - 1], 16) & 0x80) == 0x80)
                        {
                            TempProductConfigData.TimingDimmingPar.DimmingConfig1[icount].SwitchTime = (Convert.ToByte(UseBlock0Strs[48 + icount - 1], 16) & 0x7F) * 5 * 6;
                        }
                        else
                        {
                            TempProductConfigData.TimingDimmingPar.DimmingConfig1[icount].SwitchTime = Convert.ToByte(UseBlock0Strs[48 + icount - 1], 16) * 6;
                        }
                    }

                    // The _Sf and _Sc steps repeat the same decoding in the same iteration from
                    // each channel's own bytes, so one pass fills all three arrays. Each array
                    // needs at least six entries, or the indexing throws IndexOutOfRangeException.
                    TempProductConfigData.TimingDimmingPar.DimmingConfig1_Sf[icount].Dimming = Convert.ToByte(UseBlock0Strs_Sf[22 + icount], 16) / 2;

                    if ((Convert.ToByte(UseBlock0Strs_Sf[16 + icount], 16) & 0x80) != 0)
                    {
                        TempProductConfigData.TimingDimmingPar.DimmingConfig1_Sf[icount].HoldingTime = (Convert.ToByte(UseBlock0Strs_Sf[16 + icount], 16) & 0x7F) * 5;
                    }
                    else
                    {
                        TempProductConfigData.TimingDimmingPar.DimmingConfig1_Sf[icount].HoldingTime = Convert.ToByte(UseBlock0Strs_Sf[16 + icount], 16);
                    }

                    if (icount > 0)
                    {
                        if ((Convert.ToByte(UseBlock0Strs_Sf[48 + icount - 1], 16) & 0x80) == 0x80)
                        {
                            TempProductConfigData.TimingDimmingPar.DimmingConfig1_Sf[icount].SwitchTime = (Convert.ToByte(UseBlock0Strs_Sf[48 + icount - 1], 16) & 0x7F) * 5 * 6;
                        }
                        else
                        {
                            TempProductConfigData.TimingDimmingPar.DimmingConfig1_Sf[icount].SwitchTime = Convert.ToByte(UseBlock0Strs_Sf[48 + icount - 1], 16) * 6;
                        }
                    }

                    TempProductConfigData.TimingDimmingPar.DimmingConfig1_Sc[icount].Dimming = Convert.ToByte(UseBlock0Strs_Sc[22 + icount], 16) / 2;

                    if ((Convert.ToByte(UseBlock0Strs_Sc[16 + icount], 16) & 0x80) != 0)
                    {
                        TempProductConfigData.TimingDimmingPar.DimmingConfig1_Sc[icount].HoldingTime = (Convert.ToByte(UseBlock0Strs_Sc[16 + icount], 16) & 0x7F) * 5;
                    }
                    else
                    {
                        TempProductConfigData.TimingDimmingPar.DimmingConfig1_Sc[icount].HoldingTime = Convert.ToByte(UseBlock0Strs_Sc[16 + icount], 16);
                    }

                    if (icount > 0)
                    {
                        if ((Convert.ToByte(UseBlock0Strs_Sc[48 + icount - 1], 16) & 0x80) == 0x80)
                        {
                            TempProductConfigData.TimingDimmingPar.DimmingConfig1_Sc[icount].SwitchTime = (Convert.ToByte(UseBlock0Strs_Sc[48 + icount - 1], 16) & 0x7F) * 5 * 6;
                        }
                        else
                        {
                            TempProductConfigData.TimingDimmingPar.DimmingConfig1_Sc[icount].SwitchTime = Convert.ToByte(UseBlock0Strs_Sc[48 + icount - 1], 16) * 6;
                        }
                    }
                }



                // The second pass recomputes the same brightness values. Only in timing mode 2
                // does it fill DimmingConfig2 holding times from bytes 58–63 and write the step
                // switch times again. That is why TimingDimmingPar.Mode has to be decoded before
                // this loop.
                for (int icount = 0; icount < 6; icount++)
                {
                    TempProductConfigData.TimingDimmingPar.DimmingConfig1[icount].Dimming = Convert.ToByte(UseBlock0Strs[22 + icount], 16) / 2;

                    if (TempProductConfigData.TimingDimmingPar.Mode == 2)
                    {
                        // DimmingConfig2 holding times are raw bytes from UseBlock0 58–63. They do
                        // not get the bit-7 ×5 scaling used for DimmingConfig1 and are written
                        // only in timing mode 2, so in other modes DimmingConfig2 keeps its
                        // initial contents. Mode 2 therefore needs UseBlock0 to have at least 64
                        // tokens.
                        TempProductConfigData.TimingDimmingPar.DimmingConfig2[icount].HoldingTime = Convert.ToByte(UseBlock0Strs[58 + icount], 16);
                        if (icount > 0)
                        {
                            // The switch times written here use the same bytes and formula as the
                            // first loop, so for the same input they give the same values.
                            if ((Convert.ToByte(UseBlock0Strs[48 + icount - 1], 16) & 0x80) == 0x80)
                            {
                                TempProductConfigData.TimingDimmingPar.DimmingConfig1[icount].SwitchTime = (Convert.ToByte(UseBlock0Strs[48 + icount - 1], 16) & 0x7F) * 5 * 6;
                            }
                            else
                            {
                                TempProductConfigData.TimingDimmingPar.DimmingConfig1[icount].SwitchTime = Convert.ToByte(UseBlock0Strs[48 + icount - 1], 16) * 6;
                            }
                        }
                    }

                    TempProductConfigData.TimingDimmingPar.DimmingConfig1_Sf[icount].Dimming = Convert.ToByte(UseBlock0Strs_Sf[22 + icount], 16) / 2;

                    // Each channel checks its own timing mode. If only _Sf is in mode 2, only
                    // DimmingConfig2_Sf is filled and the plain and _Sc arrays stay untouched.
                    if (TempProductConfigData.TimingDimmingPar.Mode_Sf == 2)
                    {
                        TempProductConfigData.TimingDimmingPar.DimmingConfig2_Sf[icount].HoldingTime = Convert.ToByte(UseBlock0Strs_Sf[58 + icount], 16);
                        if (icount > 0)
                        {
                            if ((Convert.ToByte(UseBlock0Strs_Sf[48 + icount - 1], 16) & 0x80) == 0x80)
                            {
                                TempProductConfigData.TimingDimmingPar.DimmingConfig1_Sf[icount].SwitchTime = (Convert.ToByte(UseBlock0Strs_Sf[48 + icount - 1], 16) & 0x7F) * 5 * 6;
                            }
                            else
                            {
                                TempProductConfigData.TimingDimmingPar.DimmingConfig1_Sf[icount].SwitchTime = Convert.ToByte(UseBlock0Strs_Sf[48 + icount - 1], 16) * 6;
                            }
                        }
                    }

                    TempProductConfigData.TimingDimmingPar.DimmingConfig1_Sc[icount].Dimming = Convert.ToByte(UseBlock0Strs_Sc[22 + icount], 16) / 2;

                    if (TempProductConfigData.TimingDimmingPar.Mode_Sc == 2)
                    {
                        TempProductConfigData.TimingDimmingPar.DimmingConfig2_Sc[icount].HoldingTime = Convert.ToByte(UseBlock0Strs_Sc[58 + icount], 16);
                        if (icount > 0)
                        {
                            if ((Convert.ToByte(UseBlock0Strs_Sc[48 + icount - 1], 16) & 0x80) == 0x80)
                            {
                                TempProductConfigData.TimingDimmingPar.DimmingConfig1_Sc[icount].SwitchTime = (Convert.ToByte(UseBlock0Strs_Sc[48 + icount - 1], 16) & 0x7F) * 5 * 6;
                            }
                            else
                            {
                                TempProductConfigData.TimingDimmingPar.DimmingConfig1_Sc[icount].SwitchTime = Convert.ToByte(UseBlock0Strs_Sc[48 + icount - 1], 16) * 6;
                            }
                        }
                    }
                }


                // 人感调光方案启用
                if ((BK0_INDEX_OOB0 & 0x80) != 0)
                {
                    TempProductConfigData.TimingDimmingPar.InductionValid = true;
                }
                else
                {
                    TempProductConfigData.TimingDimmingPar.InductionValid = false;
                }

                // InductionValid is bit 7 of each channel's FacBlock0 byte 13, the same byte that
                // gives the VCC_POD and calibration-enable bits.
                if ((BK0_INDEX_OOB0_Sf & 0x80) != 0)
                {
                    TempProductConfigData.TimingDimmingPar.InductionValid_sf = true;
                }
                else
                {
                    TempProductConfigData.TimingDimmingPar.InductionValid_sf = false;
                }

                if ((BK0_INDEX_OOB0_Sc & 0x80) != 0)
                {
                    TempProductConfigData.TimingDimmingPar.InductionValid_sc = true;
                }
                else
                {
                    TempProductConfigData.TimingDimmingPar.InductionValid_sc = false;
                }

                // RefreshListFlag
                if (BK0_INDEX_CFG_INFO == 0)
                {
                    TempProductConfigData.TimingDimmingPar.TimingDimDisplayModeEnable = false;
                }
                else
                {
                    TempProductConfigData.TimingDimmingPar.TimingDimDisplayModeEnable = true;
                }

                // The _sf and _sc channels apply the same rule to their own FacBlock0 byte 42. Any
                // non-zero byte enables display mode, even 0x01, which also gives an exit display
                // time of 0.
                if (BK0_INDEX_CFG_INFO_Sf == 0)
                {
                    TempProductConfigData.TimingDimmingPar.TimingDimDisplayModeEnable_sf = false;
                }
                else
                {
                    TempProductConfigData.TimingDimmingPar.TimingDimDisplayModeEnable_sf = true;
                }

                if (BK0_INDEX_CFG_INFO_Sc == 0)
                {
                    TempProductConfigData.TimingDimmingPar.TimingDimDisplayModeEnable_sc = false;
                }
                else
                {
                    TempProductConfigData.TimingDimmingPar.TimingDimDisplayModeEnable_sc = true;
                }

                // CFG_INFO packs two fields into one byte. The high nibble is the exit display
                // time and the low nibble is the activate threshold, so 0x35 gives 3 and 5.
                // Display mode is enabled whenever any bit is set.
                TempProductConfigData.TimingDimmingPar.ExitDisplayTime = BK0_INDEX_CFG_INFO >> 4;
                TempProductConfigData.TimingDimmingPar.ExitDisplayTime_sf = BK0_INDEX_CFG_INFO_Sf >> 4;
                TempProductConfigData.TimingDimmingPar.ExitDisplayTime_sc = BK0_INDEX_CFG_INFO_Sc >> 4;
                TempProductConfigData.TimingDimmingPar.ActivateThreshold = BK0_INDEX_CFG_INFO & 0x0F;
                TempProductConfigData.TimingDimmingPar.ActivateThreshold_sf = BK0_INDEX_CFG_INFO_Sf & 0x0F;
                TempProductConfigData.TimingDimmingPar.ActivateThreshold_sc = BK0_INDEX_CFG_INFO_Sc & 0x0F;

                // HIM_Module_Enable
                if ((BK0_INDEX_TEST_SET & 0x08) != 0)
                {
                    TempProductConfigData.TimingDimmingPar.HumanInductionModule = true;
                }
                else
                {
                    TempProductConfigData.TimingDimmingPar.HumanInductionModule = false;
                }

                // HumanInductionModule follows bit 3 of each channel's UseBlock0 byte 12.
                // HIM_HiLevel_ef uses bit 4 and HIM_Independent uses bit 5.
                if ((BK0_INDEX_TEST_SET_Sf & 0x08) != 0)
                {
                    TempProductConfigData.TimingDimmingPar.HumanInductionModule_sf = true;
                }
                else
                {
                    TempProductConfigData.TimingDimmingPar.HumanInductionModule_sf = false;
                }

                if ((BK0_INDEX_TEST_SET_Sc & 0x08) != 0)
                {
                    TempProductConfigData.TimingDimmingPar.HumanInductionModule_sc = true;
                }
                else
                {
                    TempProductConfigData.TimingDimmingPar.HumanInductionModule_sc = false;
                }


                // HIM_HiLevel_ef
                if ((BK0_INDEX_TEST_SET & 0x10) != 0)
                {
                    TempProductConfigData.TimingDimmingPar.HIM_HiLevel_ef = true;
                }
                else
                {
                    TempProductConfigData.TimingDimmingPar.HIM_HiLevel_ef = false;
                }

                if ((BK0_INDEX_TEST_SET_Sf & 0x10) != 0)
                {
                    TempProductConfigData.TimingDimmingPar.HIM_HiLevel_ef_sf = true;
                }
                else
                {
                    TempProductConfigData.TimingDimmingPar.HIM_HiLevel_ef_sf = false;
                }

                // For example, a byte 12 of 0x38 sets HumanInductionModule, HIM_HiLevel_ef and
                // HIM_Independent together for that channel.
                if ((BK0_INDEX_TEST_SET_Sc & 0x10) != 0)
                {
                    TempProductConfigData.TimingDimmingPar.HIM_HiLevel_ef_sc = true;
                }
                else
                {
                    TempProductConfigData.TimingDimmingPar.HIM_HiLevel_ef_sc = false;
                }


                // HIM_Independent
                if ((BK0_INDEX_TEST_SET & 0x20) != 0)
                {
                    TempProductConfigData.TimingDimmingPar.HIM_Independent = true;
                }
                else
                {
                    TempProductConfigData.TimingDimmingPar.HIM_Independent = false;
                }

                if ((BK0_INDEX_TEST_SET_Sf & 0x20) != 0)
                {
                    TempProductConfigData.TimingDimmingPar.HIM_Independent_sf = true;
                }
                else
                {
                    TempProductConfigData.TimingDimmingPar.HIM_Independent_sf = false;
                }

                if ((BK0_INDEX_TEST_SET_Sc & 0x20) != 0)
                {
                    TempProductConfigData.TimingDimmingPar.HIM_Independent_sc = true;
                }
                else
                {
                    TempProductConfigData.TimingDimmingPar.HIM_Independent_sc = false;
                }

                // HIM_SW_time
                TempProductConfigData.TimingDimmingPar.HIM_SW_time = Convert.ToByte(UseBlock1Strs[32], 16) * (float)0.1;
                // HIM_SW_time multiplies UseBlock1 byte 32 by 0.1, so 25 gives 2.5. Each channel
                // reads its own block.
                TempProductConfigData.TimingDimmingPar.HIM_SW_time_sf = Convert.ToByte(UseBlock1Strs_Sf[32], 16) * (float)0.1;
                TempProductConfigData.TimingDimmingPar.HIM_SW_time_sc = Convert.ToByte(UseBlock1Strs_Sc[32], 16) * (float)0.1;

                // HimDelayTime
                TempProductConfigData.TimingDimmingPar.HimDelayTime = Convert.ToByte(UseBlock1Strs[33], 16) * 60;
                // HimDelayTime is UseBlock1 byte 33 times 60 plus byte 34, so 2 and 30 give 150.
                // The += lines must run after these multiplications, since they add to the value
                // just written.
                TempProductConfigData.TimingDimmingPar.HimDelayTime_sf = Convert.ToByte(UseBlock1Strs_Sf[33], 16) * 60;
                TempProductConfigData.TimingDimmingPar.HimDelayTime_sc = Convert.ToByte(UseBlock1Strs_Sc[33], 16) * 60;

                TempProductConfigData.TimingDimmingPar.HimDelayTime += Convert.ToByte(UseBlock1Strs[34], 16);
                TempProductConfigData.TimingDimmingPar.HimDelayTime_sf += Convert.ToByte(UseBlock1Strs_Sf[34], 16);
                TempProductConfigData.TimingDimmingPar.HimDelayTime_sc += Convert.ToByte(UseBlock1Strs_Sc[34], 16);

                // HIM_on_power、HIM_off_power
                TempProductConfigData.TimingDimmingPar.HIM_on_power = Convert.ToByte(UseBlock1Strs[35], 16);
                // HIM_on_power and HIM_off_power are raw bytes at UseBlock1 35 and 36, just before
                // byte 37, which holds the sleep and threshold bits.
                TempProductConfigData.TimingDimmingPar.HIM_on_power_sf = Convert.ToByte(UseBlock1Strs_Sf[35], 16);
                TempProductConfigData.TimingDimmingPar.HIM_on_power_sc = Convert.ToByte(UseBlock1Strs_Sc[35], 16);

                TempProductConfigData.TimingDimmingPar.HIM_off_power = Convert.ToByte(UseBlock1Strs[36], 16);
                TempProductConfigData.TimingDimmingPar.HIM_off_power_sf = Convert.ToByte(UseBlock1Strs_Sf[36], 16);
                TempProductConfigData.TimingDimmingPar.HIM_off_power_sc = Convert.ToByte(UseBlock1Strs_Sc[36], 16);



                //*********OTP保护的配置***********

                //ExternalNTC-EN
                if ((BK0_INDEX_OOB1 & 0x08) != 0)
                {
                    TempProductConfigData.OTPPar.ExternalNTCTenableValid = true;
                }
                else
                {
                    TempProductConfigData.OTPPar.ExternalNTCTenableValid = false;
                }

                // FacBlock0 byte 11, cached as BK0_INDEX_OOB1, supplies bit 3 for
                // ExternalNTCTenableValid, bit 5 for DropDown, bit 6 for PullUp and bit 7 for
                // LowTempProtectEnable, besides bit 0 for DIM_OFF_VALID.
                if ((BK0_INDEX_OOB1_Sf & 0x08) != 0)
                {
                    TempProductConfigData.OTPPar.ExternalNTCTenableValid_sf = true;
                }
                else
                {
                    TempProductConfigData.OTPPar.ExternalNTCTenableValid_sf = false;
                }

                if ((BK0_INDEX_OOB1_Sc & 0x08) != 0)
                {
                    TempProductConfigData.OTPPar.ExternalNTCTenableValid_sc = true;
                }
                else
                {
                    TempProductConfigData.OTPPar.ExternalNTCTenableValid_sc = false;
                }

                //OTP_EN
                if ((BK0_INDEX_Dim_INFO & 0x08) != 0)
                {
                    TempProductConfigData.OTPPar.isEnabled = true;
                }
                else
                {
                    TempProductConfigData.OTPPar.isEnabled = false;
                }

                // OTP enable is bit 3 of UseBlock0 byte 11, a different byte from the NTC and
                // pull-up flags, which come from FacBlock0 byte 11.
                if ((BK0_INDEX_Dim_INFO_Sf & 0x08) != 0)
                {
                    TempProductConfigData.OTPPar.isEnabled_sf = true;
                }
                else
                {
                    TempProductConfigData.OTPPar.isEnabled_sf = false;
                }

                if ((BK0_INDEX_Dim_INFO_Sc & 0x08) != 0)
                {
                    TempProductConfigData.OTPPar.isEnabled_sc = true;
                }
                else
                {
                    TempProductConfigData.OTPPar.isEnabled_sc = false;
                }

                //Low_temp_protect-EN
                if ((BK0_INDEX_OOB1 & 0x80) != 0)
                {
                    TempProductConfigData.OTPPar.LowTempProtectEnable = true;
                }
                else
                {
                    TempProductConfigData.OTPPar.LowTempProtectEnable = false;
                }

                if ((BK0_INDEX_OOB1_Sf & 0x80) != 0)
                {
                    TempProductConfigData.OTPPar.LowTempProtectEnable_sf = true;
                }
                else
                {
                    TempProductConfigData.OTPPar.LowTempProtectEnable_sf = false;
                }

                // For example, a _Sc byte 11 of 0xC8 turns on LowTempProtectEnable_sc, PullUp_sc
                // and ExternalNTCTenableValid_sc.
                if ((BK0_INDEX_OOB1_Sc & 0x80) != 0)
                {
                    TempProductConfigData.OTPPar.LowTempProtectEnable_sc = true;
                }
                else
                {
                    TempProductConfigData.OTPPar.LowTempProtectEnable_sc = false;
                }


                //Pull_up
                if ((BK0_INDEX_OOB1 & 0x40) != 0)
                {
                    TempProductConfigData.OTPPar.PullUp = true;
                }
                else
                {
                    TempProductConfigData.OTPPar.PullUp = false;
                }

                if ((BK0_INDEX_OOB1_Sf & 0x40) != 0)
                {
                    TempProductConfigData.OTPPar.PullUp_sf = true;
                }
                else
                {
                    TempProductConfigData.OTPPar.PullUp_sf = false;
                }

                if ((BK0_INDEX_OOB1_Sc & 0x40) != 0)
                {
                    TempProductConfigData.OTPPar.PullUp_sc = true;
                }
                else
                {
                    TempProductConfigData.OTPPar.PullUp_sc = false;
                }

                //Drop_down
                if ((BK0_INDEX_OOB1 & 0x20) != 0)
                {
                    TempProductConfigData.OTPPar.DropDown = true;
                }
                else
                {
                    TempProductConfigData.OTPPar.DropDown = false;
                }

                if ((BK0_INDEX_OOB1_Sf & 0x20) != 0)
                {
                    TempProductConfigData.OTPPar.DropDown_sf = true;
                }
                else
                {
                    TempProductConfigData.OTPPar.DropDown_sf = false;
                }

                if ((BK0_INDEX_OOB1_Sc & 0x20) != 0)
                {
                    TempProductConfigData.OTPPar.DropDown_sc = true;
                }
                else
                {
                    TempProductConfigData.OTPPar.DropDown_sc = false;
                }


                //0：10k B3435 

                //1：47k B3950

                //2：100k B3750

                //3：50k  B3435

                //4：10k  B3380

                TempProductConfigData.OTPPar.NTCType = (byte)(Convert.ToInt32(UseBlock0Strs[30], 16) & 0x1f);
                // UseBlock0 byte 30 packs two fields. The low 5 bits are NTCType, and the top 3
                // bits extend the pull-bias resistor value decoded below. For example, 0x21 gives
                // type 1 and leaves 0x20 for the resistor.
                TempProductConfigData.OTPPar.NTCType_sf = (byte)(Convert.ToInt32(UseBlock0Strs_Sf[30], 16) & 0x1f);
                TempProductConfigData.OTPPar.NTCType_sc = (byte)(Convert.ToInt32(UseBlock0Strs_Sc[30], 16) & 0x1f);

                TempProductConfigData.OTPPar.IntNtcType = (byte)(Convert.ToInt32(FacBlock1Strs[46], 16) & 0x1f);
                // The internal NTC uses the same split on FacBlock1 byte 46: the low 5 bits give
                // IntNtcType and the top 3 bits go to the internal bias resistor.
                TempProductConfigData.OTPPar.IntNtcType_sf = (byte)(Convert.ToInt32(FacBlock1Strs_Sf[46], 16) & 0x1f);
                TempProductConfigData.OTPPar.IntNtcType_sc = (byte)(Convert.ToInt32(FacBlock1Strs_Sc[46], 16) & 0x1f);

                // CurrentValue, CurrentValueInternal and CurrentValueLowTemp are raw bytes from
                // UseBlock0 37, FacBlock1 53 and FacBlock1 51.
                TempProductConfigData.OTPPar.CurrentValue = Convert.ToByte(UseBlock0Strs[37], 16);
                TempProductConfigData.OTPPar.CurrentValue_sf = Convert.ToByte(UseBlock0Strs_Sf[37], 16);
                TempProductConfigData.OTPPar.CurrentValue_sc = Convert.ToByte(UseBlock0Strs_Sc[37], 16);

                TempProductConfigData.OTPPar.CurrentValueInternal = Convert.ToByte(FacBlock1Strs[53], 16);
                TempProductConfigData.OTPPar.CurrentValueInternal_sf = Convert.ToByte(FacBlock1Strs_Sf[53], 16);
                TempProductConfigData.OTPPar.CurrentValueInternal_sc = Convert.ToByte(FacBlock1Strs_Sc[53], 16);

                TempProductConfigData.OTPPar.CurrentValueLowTemp = Convert.ToByte(FacBlock1Strs[51], 16);
                TempProductConfigData.OTPPar.CurrentValueLowTemp_sf = Convert.ToByte(FacBlock1Strs_Sf[51], 16);
                TempProductConfigData.OTPPar.CurrentValueLowTemp_sc = Convert.ToByte(FacBlock1Strs_Sc[51], 16);

                //外部NTC上拉电阻
                int Pull_bias_Hvalue = (Convert.ToByte(UseBlock0Strs[30], 16) & 0xe0) << 3;
                // The top 3 bits of byte 30 (mask 0xE0), shifted left by 3, become bits 8–10 above
                // byte 29, forming an 11-bit count scaled by 0.025. For example, 0x21 and 0x90
                // give 256 + 144 = 400, and 400 × 0.025 = 10.0. The largest count is 0x700 + 255 =
                // 2047, which gives about 51.18.
                byte Pull_bias_Lvalue = Convert.ToByte(UseBlock0Strs[29], 16);
                TempProductConfigData.OTPPar.PullBiasResistorValue = (Pull_bias_Hvalue + Pull_bias_Lvalue) * (float)0.025;

                int Pull_bias_Hvalue_Sf = (Convert.ToByte(UseBlock0Strs_Sf[30], 16) & 0xe0) << 3;
                byte Pull_bias_Lvalue_Sf = Convert.ToByte(UseBlock0Strs_Sf[29], 16);
                TempProductConfigData.OTPPar.PullBiasResistorValue_sf = (Pull_bias_Hvalue_Sf + Pull_bias_Lvalue_Sf) * (float)0.025;

                int Pull_bias_Hvalue_Sc = (Convert.ToByte(UseBlock0Strs_Sc[30], 16) & 0xe0) << 3;
                byte Pull_bias_Lvalue_Sc = Convert.ToByte(UseBlock0Strs_Sc[29], 16);
                TempProductConfigData.OTPPar.PullBiasResistorValue_sc = (Pull_bias_Hvalue_Sc + Pull_bias_Lvalue_Sc) * (float)0.025;

                //内部NTC上拉电阻
                int Int_Pull_bias_Hvalue = (Convert.ToByte(FacBlock1Strs[46], 16) & 0xe0) << 3;
                // The internal bias resistor combines the top 3 bits of FacBlock1 byte 46 with
                // byte 45 in the same way and with the same 0.025 scale.
                int Int_Pull_bias_Hvalue_Sf = (Convert.ToByte(FacBlock1Strs_Sf[46], 16) & 0xe0) << 3;
                int Int_Pull_bias_Hvalue_Sc = (Convert.ToByte(FacBlock1Strs_Sc[46], 16) & 0xe0) << 3;

                byte Int_Pull_bias_Lvalue = Convert.ToByte(FacBlock1Strs[45], 16);
                byte Int_Pull_bias_Lvalue_Sf = Convert.ToByte(FacBlock1Strs_Sf[45], 16);
                byte Int_Pull_bias_Lvalue_Sc = Convert.ToByte(FacBlock1Strs_Sc[45], 16);

                TempProductConfigData.OTPPar.IntBiasResistor = (Int_Pull_bias_Hvalue + Int_Pull_bias_Lvalue) * (float)0.025;
                TempProductConfigData.OTPPar.IntBiasResistor_sf = (Int_Pull_bias_Hvalue_Sf + Int_Pull_bias_Lvalue_Sf) * (float)0.025;
                TempProductConfigData.OTPPar.IntBiasResistor_sc = (Int_Pull_bias_Hvalue_Sc + Int_Pull_bias_Lvalue_Sc) * (float)0.025;

                //烧录结果:OTP-RECOVER，OTP-ACTION
                //External_NTC-RECOVERY    //外部NTC恢复点
                float Ntc_ad_recover = Convert.ToInt32(UseBlock0Strs[40], 16) * 256 + Convert.ToInt32(UseBlock0Strs[41], 16);

                //External_NTC-PROTECT    //外部NTC保护点
                float Ntc_ad_protect = Convert.ToInt32(UseBlock0Strs[42], 16) * 256 + Convert.ToInt32(UseBlock0Strs[43], 16);
                // Each AD value is a big-endian pair, high × 256 + low, held in a float. UseBlock0
                // 40–41 is the recovery reading and 42–43 is the protection reading for each
                // channel.
                float Ntc_ad_recover_Sf = Convert.ToInt32(UseBlock0Strs_Sf[40], 16) * 256 + Convert.ToInt32(UseBlock0Strs_Sf[41], 16);
                float Ntc_ad_protect_Sf = Convert.ToInt32(UseBlock0Strs_Sf[42], 16) * 256 + Convert.ToInt32(UseBlock0Strs_Sf[43], 16);
                float Ntc_ad_recover_Sc = Convert.ToInt32(UseBlock0Strs_Sc[40], 16) * 256 + Convert.ToInt32(UseBlock0Strs_Sc[41], 16);
                float Ntc_ad_protect_Sc = Convert.ToInt32(UseBlock0Strs_Sc[42], 16) * 256 + Convert.ToInt32(UseBlock0Strs_Sc[43], 16);

                // NTCType and PullBiasResistorValue must already be decoded when these calls run.
                // Moving them after this line would pass their prior values instead.
                TempProductConfigData.OTPPar.RecoveryPoint = GetTemperatureByAdValue(Ntc_ad_recover, TempProductConfigData.OTPPar.NTCType, TempProductConfigData.OTPPar.PullBiasResistorValue);
                TempProductConfigData.OTPPar.RecoveryPoint_sf = GetTemperatureByAdValue(Ntc_ad_recover_Sf, TempProductConfigData.OTPPar.NTCType_sf, TempProductConfigData.OTPPar.PullBiasResistorValue_sf);
                TempProductConfigData.OTPPar.RecoveryPoint_sc = GetTemperatureByAdValue(Ntc_ad_recover_Sc, TempProductConfigData.OTPPar.NTCType_sc, TempProductConfigData.OTPPar.PullBiasResistorValue_sc);

                TempProductConfigData.OTPPar.ProtectionPoint = GetTemperatureByAdValue(Ntc_ad_protect, TempProductConfigData.OTPPar.NTCType, TempProductConfigData.OTPPar.PullBiasResistorValue);
                TempProductConfigData.OTPPar.ProtectionPoint_sf = GetTemperatureByAdValue(Ntc_ad_protect_Sf, TempProductConfigData.OTPPar.NTCType_sf, TempProductConfigData.OTPPar.PullBiasResistorValue_sf);
                TempProductConfigData.OTPPar.ProtectionPoint_sc = GetTemperatureByAdValue(Ntc_ad_protect_Sc, TempProductConfigData.OTPPar.NTCType_sc, TempProductConfigData.OTPPar.PullBiasResistorValue_sc);

                //Internal_NTC-RECOVERY
                float Int_Ntc_ad_recover = Convert.ToInt32(FacBlock1Strs[56], 16) * 256 + Convert.ToInt32(FacBlock1Strs[57], 16);

                //Internal_NTC-PROTECT
                float Int_Ntc_ad_protect = Convert.ToInt32(FacBlock1Strs[58], 16) * 256 + Convert.ToInt32(FacBlock1Strs[59], 16);
                // The internal readings come from FacBlock1: bytes 56–57 for recovery, 58–59 for
                // protection and, below, 48–49 for the action point. All three use IntNtcType,
                // IntBiasResistor and PullUp.
                float Int_Ntc_ad_recover_Sf = Convert.ToInt32(FacBlock1Strs_Sf[56], 16) * 256 + Convert.ToInt32(FacBlock1Strs_Sf[57], 16);
                float Int_Ntc_ad_protect_Sf = Convert.ToInt32(FacBlock1Strs_Sf[58], 16) * 256 + Convert.ToInt32(FacBlock1Strs_Sf[59], 16);
                float Int_Ntc_ad_recover_Sc = Convert.ToInt32(FacBlock1Strs_Sc[56], 16) * 256 + Convert.ToInt32(FacBlock1Strs_Sc[57], 16);
                float Int_Ntc_ad_protect_Sc = Convert.ToInt32(FacBlock1Strs_Sc[58], 16) * 256 + Convert.ToInt32(FacBlock1Strs_Sc[59], 16);

                // The internal conversion also takes the PullUp flag, so PullUp has to be decoded
                // earlier in the method, as it is in the OTP section.
                TempProductConfigData.OTPPar.RecoveryPointInternal = GetTemperatureByAdValue_pullUp(Int_Ntc_ad_recover, TempProductConfigData.OTPPar.IntNtcType, TempProductConfigData.OTPPar.IntBiasResistor, TempProductConfigData.OTPPar.PullUp);
                TempProductConfigData.OTPPar.RecoveryPointInternal_sf = GetTemperatureByAdValue_pullUp(Int_Ntc_ad_recover_Sf, TempProductConfigData.OTPPar.IntNtcType_sf, TempProductConfigData.OTPPar.IntBiasResistor_sf, TempProductConfigData.OTPPar.PullUp_sf);
                TempProductConfigData.OTPPar.RecoveryPointInternal_sc = GetTemperatureByAdValue_pullUp(Int_Ntc_ad_recover_Sc, TempProductConfigData.OTPPar.IntNtcType_sc, TempProductConfigData.OTPPar.IntBiasResistor_sc, TempProductConfigData.OTPPar.PullUp_sc);

                TempProductConfigData.OTPPar.ProtectionPointInternal = GetTemperatureByAdValue_pullUp(Int_Ntc_ad_protect, TempProductConfigData.OTPPar.IntNtcType, TempProductConfigData.OTPPar.IntBiasResistor, TempProductConfigData.OTPPar.PullUp);
                TempProductConfigData.OTPPar.ProtectionPointInternal_sf = GetTemperatureByAdValue_pullUp(Int_Ntc_ad_protect_Sf, TempProductConfigData.OTPPar.IntNtcType_sf, TempProductConfigData.OTPPar.IntBiasResistor_sf, TempProductConfigData.OTPPar.PullUp_sf);
                TempProductConfigData.OTPPar.ProtectionPointInternal_sc = GetTemperatureByAdValue_pullUp(Int_Ntc_ad_protect_Sc, TempProductConfigData.OTPPar.IntNtcType_sc, TempProductConfigData.OTPPar.IntBiasResistor_sc, TempProductConfigData.OTPPar.PullUp_sc);

                //Internal_NTC-ACTION
                float Int_Ntc_ad_action = Convert.ToInt32(FacBlock1Strs[48], 16) * 256 + Convert.ToInt32(FacBlock1Strs[49], 16);
                // Each channel's action point is converted with that channel's own internal type,
                // resistor and PullUp flag, so the _Sf and _Sc calls must pass the _sf and _sc
                // properties.
                float Int_Ntc_action_Sf = Convert.ToInt32(FacBlock1Strs_Sf[48], 16) * 256 + Convert.ToInt32(FacBlock1Strs_Sf[49], 16);
                float Int_Ntc_action_Sc = Convert.ToInt32(FacBlock1Strs_Sc[48], 16) * 256 + Convert.ToInt32(FacBlock1Strs_Sc[49], 16);

                TempProductConfigData.OTPPar.ActionPointInternal = GetTemperatureByAdValue_pullUp(Int_Ntc_ad_action, TempProductConfigData.OTPPar.IntNtcType, TempProductConfigData.OTPPar.IntBiasResistor, TempProductConfigData.OTPPar.PullUp);
                TempProductConfigData.OTPPar.ActionPointInternal_sf = GetTemperatureByAdValue_pullUp(Int_Ntc_action_Sf, TempProductConfigData.OTPPar.IntNtcType_sf, TempProductConfigData.OTPPar.IntBiasResistor_sf, TempProductConfigData.OTPPar.PullUp_sf);
                TempProductConfigData.OTPPar.ActionPointInternal_sc = GetTemperatureByAdValue_pullUp(Int_Ntc_action_Sc, TempProductConfigData.OTPPar.IntNtcType_sc, TempProductConfigData.OTPPar.IntBiasResistor_sc, TempProductConfigData.OTPPar.PullUp_sc);



                //内部图像矫正配置	 
                if ((BK0_INDEX_OOB0 & 0x01) == 0x01)
                {
                    TempProductConfigData.CalibrationPar.isEnabled = true;
                }
                else
                {
                    TempProductConfigData.CalibrationPar.isEnabled = false;
                }

                // Calibration enable is bit 0 of each channel's FacBlock0 byte 13.
                if ((BK0_INDEX_OOB0_Sf & 0x01) == 0x01)
                {
                    TempProductConfigData.CalibrationPar.isEnabled_sf = true;
                }
                else
                {
                    TempProductConfigData.CalibrationPar.isEnabled_sf = false;
                }

                if ((BK0_INDEX_OOB0_Sc & 0x01) == 0x01)
                {
                    TempProductConfigData.CalibrationPar.isEnabled_sc = true;
                }
                else
                {
                    TempProductConfigData.CalibrationPar.isEnabled_sc = false;
                }

                //CUV_RE Bit[6]
                if ((BK1_INDEX_SYS47 & 0x40) == 0x00)
                {
                    TempProductConfigData.CalibrationPar.CurrentCompensationMode = true;
                }
                else if ((BK1_INDEX_SYS47 & 0x40) == 0x40)
                {
                    TempProductConfigData.CalibrationPar.CurrentCompensationMode = false;
                }

                // Only one of the two strings is rebuilt for each channel: CUVRE when bit 6 of
                // FacBlock1 byte 47 is clear, and Iout when it is set. The other string keeps the
                // value the object started with.
                if (TempProductConfigData.CalibrationPar.CurrentCompensationMode)
                {
                    TempProductConfigData.CalibrationPar.CUVRE = "";
                    // The table has 21 big-endian pairs taken from FacBlock1 bytes 0–41. In
                    // compensation mode each value is divided by 10; otherwise it is divided by
                    // 1000. For example, 0x04 and 0xD2 (1234) give 123.4 or 1.234. Each entry is
                    // followed by ';', including the last one.
                    for (int icount = 0; icount < 21; icount++)
                    {
                        TempProductConfigData.CalibrationPar.CUVRE += ((float)(((Convert.ToInt32(FacBlock1Strs[icount * 2], 16) * 256) + Convert.ToInt32(FacBlock1Strs[icount * 2 + 1], 16)) / 10d)).ToString() + ";";
                    }
                }
                else
                {
                    TempProductConfigData.CalibrationPar.Iout = "";
                    for (int icount = 0; icount < 21; icount++)
                    {
                        // The int is cast to float before dividing by 1000, so the division keeps
                        // the fraction: 0x05 and 0xDC (1500) give 1.5.
                        TempProductConfigData.CalibrationPar.Iout += ((float)((Convert.ToInt32(FacBlock1Strs[icount * 2], 16) * 256) + Convert.ToInt32(FacBlock1Strs[icount * 2 + 1], 16)) / 1000).ToString() + ";";
                    }
                }

                // The _sf and _sc channels choose their table from bit 6 of their own FacBlock1
                // byte 47 and read the pairs from the same block, so a channel's mode and table
                // always come from one source.
                if ((BK1_INDEX_SYS47_Sf & 0x40) == 0x00)
                {
                    TempProductConfigData.CalibrationPar.CurrentCompensationMode_sf = true;
                }
                else if ((BK1_INDEX_SYS47_Sf & 0x40) == 0x40)
                {
                    TempProductConfigData.CalibrationPar.CurrentCompensationMode_sf = false;
                }

                if (TempProductConfigData.CalibrationPar.CurrentCompensationMode_sf)
                {
                    TempProductConfigData.CalibrationPar.CUVRE_sf = "";
                    for (int icount = 0; icount < 21; icount++)
                    {
                        TempProductConfigData.CalibrationPar.CUVRE_sf += ((float)(((Convert.ToInt32(FacBlock1Strs_Sf[icount * 2], 16) * 256) + Convert.ToInt32(FacBlock1Strs_Sf[icount * 2 + 1], 16)) / 10d)).ToString() + ";";
                    }
                }
                else
                {
                    TempProductConfigData.CalibrationPar.Iout_sf = "";
                    for (int icount = 0; icount < 21; icount++)
                    {
                        TempProductConfigData.CalibrationPar.Iout_sf += ((float)((Convert.ToInt32(FacBlock1Strs_Sf[icount * 2], 16) * 256) + Convert.ToInt32(FacBlock1Strs_Sf[icount * 2 + 1], 16)) / 1000).ToString() + ";";
                    }
                }

                if ((BK1_INDEX_SYS47_Sc & 0x40) == 0x00)
                {
                    TempProductConfigData.CalibrationPar.CurrentCompensationMode_sc = true;
                }
                else if ((BK1_INDEX_SYS47_Sc & 0x40) == 0x40)
                {
                    TempProductConfigData.CalibrationPar.CurrentCompensationMode_sc = false;
                }

                if (TempProductConfigData.CalibrationPar.CurrentCompensationMode_sc)
                {
                    TempProductConfigData.CalibrationPar.CUVRE_sc = "";
                    for (int icount = 0; icount < 21; icount++)
                    {
                        TempProductConfigData.CalibrationPar.CUVRE_sc += ((float)(((Convert.ToInt32(FacBlock1Strs_Sc[icount * 2], 16) * 256) + Convert.ToInt32(FacBlock1Strs_Sc[icount * 2 + 1], 16)) / 10d)).ToString() + ";";
                    }
                }
                else
                {
                    TempProductConfigData.CalibrationPar.Iout_sc = "";
                    for (int icount = 0; icount < 21; icount++)
                    {
                        TempProductConfigData.CalibrationPar.Iout_sc += ((float)((Convert.ToInt32(FacBlock1Strs_Sc[icount * 2], 16) * 256) + Convert.ToInt32(FacBlock1Strs_Sc[icount * 2 + 1], 16)) / 1000).ToString() + ";";
                    }
                }

                // OUT_CUR_HW_MAX is a big-endian pair at FacBlock0 56–57 divided by 1000 in float,
                // so 1500 gives 1.5. These bytes follow the short-circuit voltage at byte 55.
                TempProductConfigData.CalibrationPar.OUT_CUR_HW_MAX = ((Convert.ToInt32(FacBlock0Strs[56], 16) * 256)
                    + Convert.ToInt32(FacBlock0Strs[57], 16)) / (float)1000;//A
                TempProductConfigData.CalibrationPar.OUT_CUR_HW_MAX_sf = ((Convert.ToInt32(FacBlock0Strs_Sf[56], 16) * 256)
                    + Convert.ToInt32(FacBlock0Strs_Sf[57], 16)) / (float)1000;//A
                TempProductConfigData.CalibrationPar.OUT_CUR_HW_MAX_sc = ((Convert.ToInt32(FacBlock0Strs_Sc[56], 16) * 256)
                    + Convert.ToInt32(FacBlock0Strs_Sc[57], 16)) / (float)1000;

                // Bit 7 of the k high byte is the enable flag, so it is masked off before k is
                // computed below.
                if ((BK0_INDEX_FORM_K_H & 0x80) != 0)//Bit[7]
                {
                    TempProductConfigData.CalibrationPar.FormulaCalculateEn = true;
                }
                else
                {
                    TempProductConfigData.CalibrationPar.FormulaCalculateEn = false;
                }

                if ((BK0_INDEX_FORM_K_H_Sf & 0x80) != 0)//Bit[7]
                {
                    TempProductConfigData.CalibrationPar.FormulaCalculateEn_sf = true;
                }
                else
                {
                    TempProductConfigData.CalibrationPar.FormulaCalculateEn_sf = false;
                }

                if ((BK0_INDEX_FORM_K_H_Sc & 0x80) != 0)//Bit[7]
                {
                    TempProductConfigData.CalibrationPar.FormulaCalculateEn_sc = true;
                }
                else
                {
                    TempProductConfigData.CalibrationPar.FormulaCalculateEn_sc = false;
                }

                // k uses the remaining 15 bits scaled by 0.0001. For example, 0x27 and 0x10 give
                // 10000, which is 1.0.
                TempProductConfigData.CalibrationPar.Formula_k = (((BK0_INDEX_FORM_K_H & 0x7f) * 256)
                    + BK0_INDEX_FORM_K_L) * (float)0.0001;
                TempProductConfigData.CalibrationPar.Formula_k_sf = (((BK0_INDEX_FORM_K_H_Sf & 0x7f) * 256)
                    + BK0_INDEX_FORM_K_L_Sf) * (float)0.0001;
                TempProductConfigData.CalibrationPar.Formula_k_sc = (((BK0_INDEX_FORM_K_H_Sc & 0x7f) * 256)
                    + BK0_INDEX_FORM_K_L_Sc) * (float)0.0001;

                // The cast to short makes b a signed 16-bit value scaled by 0.01. For example,
                // 0xFF and 0x9C give -100, which is -1.00. Without the cast, negative offsets
                // would read as large positive numbers.
                TempProductConfigData.CalibrationPar.Formula_b = ((short)(BK0_INDEX_FORM_B_H * 256
                                                             | BK0_INDEX_FORM_B_L)) * (float)0.01;
                // The | joins the bytes exactly as + would, because the low byte never exceeds
                // 255.
                TempProductConfigData.CalibrationPar.Formula_b_sf = ((short)(BK0_INDEX_FORM_B_H_Sf * 256
                                                             | BK0_INDEX_FORM_B_L_Sf)) * (float)0.01;
                TempProductConfigData.CalibrationPar.Formula_b_sc = ((short)(BK0_INDEX_FORM_B_H_Sc * 256
                                                             | BK0_INDEX_FORM_B_L_Sc)) * (float)0.01;

            }
            else // 智能单色温
            {
                // The single-channel path reads the same comma-separated hex blocks as the
                // three-channel path. The same IndexOutOfRangeException, FormatException and
                // OverflowException cases apply to missing or malformed bytes.
                string[] FacBlock0Strs = ProductPar.FacBlock0.Split(',');
                // Only the four plain strings are read here. The _sf and _sc strings of ProductPar
                // are not touched, so they can be null in this mode.
                string[] FacBlock1Strs = ProductPar.FacBlock1.Split(',');
                string[] UseBlock0Strs = ProductPar.UseBlock0.Split(',');
                string[] UseBlock1Strs = ProductPar.UseBlock1.Split(',');

                // The record time is formatted the same way as in the three-channel path: the
                // minute is zero-padded to two digits and the year byte is offset by 2000.
                if (Convert.ToByte(UseBlock0Strs[57], 16) > 9)
                {
                    TempProductConfigData.writeRecodeTime = (Convert.ToByte(UseBlock0Strs[53], 16) + 2000).ToString()
                    + "." + Convert.ToByte(UseBlock0Strs[54], 16).ToString()
                    + "." + Convert.ToByte(UseBlock0Strs[55], 16).ToString()
                    + " " + Convert.ToByte(UseBlock0Strs[56], 16).ToString()
                    + ":" + Convert.ToByte(UseBlock0Strs[57], 16).ToString();
                }
                else
                {
                    TempProductConfigData.writeRecodeTime = (Convert.ToByte(UseBlock0Strs[53], 16) + 2000).ToString()
                    + "." + Convert.ToByte(UseBlock0Strs[54], 16).ToString()
                    + "." + Convert.ToByte(UseBlock0Strs[55], 16).ToString()
                    + " " + Convert.ToByte(UseBlock0Strs[56], 16).ToString()
                    + ":0" + Convert.ToByte(UseBlock0Strs[57], 16).ToString();
                }

                // Only the plain copies of the cached status bytes exist in this branch.
                // BK1_INDEX_e_OUT_VOL_MOD is read here, before the null-version masking below, so
                // it keeps the unmasked byte.
                byte BK0_INDEX_OOB0 = Convert.ToByte(FacBlock0Strs[13], 16);
                byte BK1_INDEX_SYS47 = Convert.ToByte(FacBlock1Strs[47], 16);
                byte BK0_INDEX_OOB1 = Convert.ToByte(FacBlock0Strs[11], 16);
                byte BK0_INDEX_TEST_MODE = Convert.ToByte(UseBlock0Strs[10], 16);
                byte BK0_INDEX_Dim_INFO = Convert.ToByte(UseBlock0Strs[11], 16);
                byte BK1_INDEX_e_OUT_VOL_MOD = Convert.ToByte(UseBlock1Strs[37], 16);
                byte BK0_INDEX_CFG_INFO = Convert.ToByte(FacBlock0Strs[42], 16);
                byte BK0_INDEX_TEST_SET = Convert.ToByte(UseBlock0Strs[12], 16);

                //自定义DALI、DT8功能
                byte BK0_INDEX_DALI_IC_MFRS = Convert.ToByte(FacBlock0Strs[4], 16);
                byte BK0_INDEX_DT8_IC_MFRS = Convert.ToByte(FacBlock0Strs[5], 16);

                byte BK0_INDEX_FORM_K_H = Convert.ToByte(FacBlock0Strs[60], 16);
                byte BK0_INDEX_FORM_K_L = Convert.ToByte(FacBlock0Strs[61], 16);
                byte BK0_INDEX_FORM_B_H = Convert.ToByte(FacBlock0Strs[62], 16);
                byte BK0_INDEX_FORM_B_L = Convert.ToByte(FacBlock0Strs[63], 16);

                TempProductConfigData.Series = ProductPar.Series;
                TempProductConfigData.Type = ProductPar.Type;
                TempProductConfigData.custom = ProductPar.custom;
                TempProductConfigData.VERSION = ProductPar.Version;  // 模式

                //新配方，产品信息398
                if (TempProductConfigData.VERSION == null)
                {
                    // When ProductPar.Version is null, UseBlock1 byte 37 is masked with 0xC3,
                    // which clears bits 2–5. A byte of 0x3F becomes 0x03, so the high parts of the
                    // on and off thresholds read later are 0. Bit 6 of FacBlock1 byte 47 is
                    // cleared too, which makes CurrentCompensationMode true. Only the split arrays
                    // change; the ProductPar strings stay as they were.
                    int a = Convert.ToInt32(UseBlock1Strs[37], 16);
                    a = (a & 0xC3);
                    UseBlock1Strs[37] = a.ToString("X2");

                    int b = Convert.ToByte(FacBlock1Strs[47], 16);
                    b = (b & ~0x40);
                    FacBlock1Strs[47] = b.ToString("X2");
                    // BK1_INDEX_SYS47 was cached before this block, so it is overwritten here to
                    // match the masked token. BK1_INDEX_e_OUT_VOL_MOD is not updated, but bits 0
                    // and 6, the only bits read from it, survive the 0xC3 mask.
                    BK1_INDEX_SYS47 = (byte)b;
                }

                // P 功率数值
                int P = int.Parse(System.Text.RegularExpressions.Regex.Replace(TempProductConfigData.Type.Split('-')[0], "[^0-9]+", ""));

                // This uses the same tens/units split as the three-channel path: 0x17 shows as
                // "2.3".
                TempProductConfigData.Systemversion = (Convert.ToInt32(FacBlock0Strs[0], 16) / 10).ToString()
                    + "."
                    + (Convert.ToInt32(FacBlock0Strs[0], 16) % 10).ToString();  // 固件版本

                TempProductConfigData.ProductVersion = (Convert.ToInt32(FacBlock0Strs[6], 16) / 10).ToString()
                    + "."
                    + (Convert.ToInt32(FacBlock0Strs[6], 16) % 10).ToString();  // 产品版本

                //对于GTIN
                int GTIN_Number = (Convert.ToInt32(FacBlock0Strs[48], 16) << 8) + Convert.ToInt32(FacBlock0Strs[49], 16);
                // The GTIN product number is a big-endian pair at FacBlock0 48–49, padded with
                // leading zeros to four digits: 7 gives "0007", 42 gives "0042", 123 gives "0123"
                // and 0 gives "0000". Values of 1000 and above print unpadded, up to 65535.
                if (GTIN_Number / 1000 == 0)
                {
                    if (GTIN_Number % 1000 / 100 == 0)
                    {
                        if (GTIN_Number % 100 / 10 == 0)
                        {
                            TempProductConfigData.GTIN_productNumber = "000" + GTIN_Number.ToString();
                        }
                        else
                        {
                            TempProductConfigData.GTIN_productNumber = "00" + GTIN_Number.ToString();
                        }
                    }
                    else
                    {
                        TempProductConfigData.GTIN_productNumber = "0" + GTIN_Number.ToString();
                    }
                }
                else
                {
                    TempProductConfigData.GTIN_productNumber = GTIN_Number.ToString();
                }

                //*****************************

                // 输出电流配置表

                TempProductConfigData.OutputCurrentPar.DefaultOutputCurrent = (Convert.ToInt32(UseBlock0Strs[0], 16) << 8) + Convert.ToInt32(UseBlock0Strs[1], 16);
                // These current and voltage values come from the same byte positions as the plain
                // channel of the three-channel branch, and no _Sf or _Sc properties are set here.
                TempProductConfigData.OutputCurrentPar.OutputVoltage = (Convert.ToInt32(UseBlock1Strs[38], 16) << 8) + Convert.ToInt32(UseBlock1Strs[39], 16);

                TempProductConfigData.OutputCurrentPar.MinOutputCurrent = (Convert.ToInt32(FacBlock0Strs[20], 16) << 8) + Convert.ToInt32(FacBlock0Strs[21], 16);
                TempProductConfigData.OutputCurrentPar.MaxOutputCurrent = (Convert.ToInt32(FacBlock0Strs[18], 16) << 8) + Convert.ToInt32(FacBlock0Strs[19], 16);
                TempProductConfigData.OutputCurrentPar.MinOutputVoltage = (Convert.ToInt32(FacBlock0Strs[24], 16) << 8) + Convert.ToInt32(FacBlock0Strs[25], 16);
                TempProductConfigData.OutputCurrentPar.MaxOutputVoltage = (Convert.ToInt32(FacBlock0Strs[22], 16) << 8) + Convert.ToInt32(FacBlock0Strs[23], 16);
                // A stored minimum constant power is used only when it is strictly between 10 and
                // 500. Otherwise it is derived as P divided by the maximum current in amps. For
                // example, P = 75 and 1500 mA give 50.00. A zero maximum current leaves the
                // property at its prior value.
                int obj = (Convert.ToInt32(FacBlock0Strs[43], 16) * 256) + Convert.ToInt32(FacBlock0Strs[44], 16);
                if (obj > 10 && obj < 500)
                {
                    TempProductConfigData.OutputCurrentPar.MinConstantPower = obj;
                }
                else
                {
                    //小于10W,异常
                    if (TempProductConfigData.OutputCurrentPar.MaxOutputCurrent * 0.001 != 0)
                    {
                        // P was parsed from Type by taking the text before the first '-' and
                        // removing every non-digit, so "X75W" gives 75 and "A1B2" gives 12. A part
                        // with no digits makes int.Parse throw FormatException, and a null Type
                        // throws NullReferenceException, both before any current is decoded.
                        TempProductConfigData.OutputCurrentPar.MinConstantPower = (float)Math.Round(P / (TempProductConfigData.OutputCurrentPar.MaxOutputCurrent * 0.001), 2); //恒功率最小功率
                    }
                }

                // This is the same byte pair as MaxOutputVoltage, so the two values always match.
                TempProductConfigData.OutputCurrentPar.MaxConstantPower = (Convert.ToInt32(FacBlock0Strs[22], 16) << 8) + Convert.ToInt32(FacBlock0Strs[23], 16);
                // MinOperatingVoltag copies the decoded minimum output voltage, so it must stay
                // after that assignment.
                TempProductConfigData.OutputCurrentPar.MinOperatingVoltag = TempProductConfigData.OutputCurrentPar.MinOutputVoltage; //V
                if (TempProductConfigData.OutputCurrentPar.DefaultOutputCurrent * 0.001 != 0)
                {
                    // The maximum operating voltage is P divided by the default current in amps.
                    // For example, 75 and 500 mA give 150.00. The division is skipped when the
                    // current is 0.
                    TempProductConfigData.OutputCurrentPar.MaxOperatingVoltag = (float)Math.Round(P / (TempProductConfigData.OutputCurrentPar.DefaultOutputCurrent * 0.001), 2);
                }

                TempProductConfigData.OutputCurrentPar.ShortCircuitVoltage = Convert.ToInt32(FacBlock0Strs[55], 16);
                TempProductConfigData.OutputCurrentPar.OpenCircuitVoltage = Convert.ToInt32(FacBlock0Strs[50], 16);
                TempProductConfigData.OutputCurrentPar.OUT_POW_MAX = (Convert.ToInt32(FacBlock0Strs[16], 16) << 8) + Convert.ToInt32(FacBlock0Strs[17], 16);
                // The token goes through ToInt32 and a byte cast, so in the default unchecked
                // context only its low 8 bits reach the bit-7 scale test.
                Byte OUT_POW_MIN_sel = (Byte)Convert.ToInt32(FacBlock0Strs[38], 16);
                uint Bk0_len_OUT_POW_MIN = 0;
                // This uses the same bit-7 scaling as the three-channel path. 0x85 and 0x32 both
                // decode to 50.
                if ((OUT_POW_MIN_sel & 0x80) == 0x80)
                {
                    Bk0_len_OUT_POW_MIN = (uint)(OUT_POW_MIN_sel & 0x7f) * 10;
                }
                else
                {
                    Bk0_len_OUT_POW_MIN = OUT_POW_MIN_sel;
                }
                TempProductConfigData.OutputCurrentPar.OUT_POW_MIN = (float)Bk0_len_OUT_POW_MIN;
                // SETPOW is the UseBlock0 2–3 pair. The next test, on bit 2 of byte 12, decides
                // IsPowerLimitEnable on its own.
                TempProductConfigData.OutputCurrentPar.SETPOW = (Convert.ToInt32(UseBlock0Strs[2], 16) << 8) + Convert.ToInt32(UseBlock0Strs[3], 16);
                //新增使能位--功率降额开关
                if ((Convert.ToInt32(UseBlock0Strs[12], 16) & 0x04) != 0)
                {
                    TempProductConfigData.OutputCurrentPar.IsPowerLimitEnable = true;
                }
                else
                {
                    TempProductConfigData.OutputCurrentPar.IsPowerLimitEnable = false;
                }

                // This reads UseBlock1 byte 37 after the null-version masking. Bit 6 survives the
                // 0xC3 mask, so the result matches the later test on the cached byte.
                if ((Convert.ToInt32(UseBlock1Strs[37], 16) & 0x40) != 0)  //驱动比较器输出判断
                {
                    TempProductConfigData.OutputCurrentPar.OUT_VOL_MOD = true;
                }
                else
                {
                    TempProductConfigData.OutputCurrentPar.OUT_VOL_MOD = false;
                }

                TempProductConfigData.OutputCurrentPar.OUT_VOL_VCC_MUL = (Convert.ToInt32(FacBlock0Strs[29], 16) << 8) + Convert.ToInt32(FacBlock0Strs[30], 16);

                // FacBlock0 byte 12 has the same flag layout as in the three-channel branch: bit 2
                // VCO_CTRL_POW, bit 1 VccFlyBackCtrl, bit 6 ACinUvloEnable, and bits 0, 3, 4 and 5
                // in the dimming section below.
                if ((Convert.ToInt32(FacBlock0Strs[12], 16) & 0x04) != 0)
                {
                    TempProductConfigData.OutputCurrentPar.VCO_CTRL_POW = true;
                }
                else
                {
                    TempProductConfigData.OutputCurrentPar.VCO_CTRL_POW = false;
                }

                //新增如下
                if ((Convert.ToInt32(FacBlock0Strs[12], 16) & 0x02) != 0)
                {
                    TempProductConfigData.OutputCurrentPar.VccFlyBackCtrl = true;
                }
                else
                {
                    TempProductConfigData.OutputCurrentPar.VccFlyBackCtrl = false;
                }

                if ((Convert.ToInt32(FacBlock0Strs[12], 16) & 0x40) != 0)
                {
                    TempProductConfigData.OutputCurrentPar.ACinUvloEnable = true;
                }
                else
                {
                    TempProductConfigData.OutputCurrentPar.ACinUvloEnable = false;
                }

                TempProductConfigData.OutputCurrentPar.ACinUVLO_value = (Convert.ToInt32(FacBlock0Strs[34], 16) << 8) + Convert.ToInt32(FacBlock0Strs[35], 16);
                TempProductConfigData.OutputCurrentPar.AC_VOL_VCC_MUL = (Convert.ToInt32(FacBlock0Strs[32], 16) << 8) + Convert.ToInt32(FacBlock0Strs[33], 16);
                TempProductConfigData.OutputCurrentPar.AC_UVP1_PERC = Convert.ToInt32(FacBlock0Strs[36], 16);

                // VCC_POD1 and VCC_POD2 are bits 4 and 5 of FacBlock0 byte 13, so 0x30 sets both.
                if ((BK0_INDEX_OOB0 & 0x10) != 0)
                {
                    TempProductConfigData.OutputCurrentPar.VCC_POD1 = true;
                }
                else
                {
                    TempProductConfigData.OutputCurrentPar.VCC_POD1 = false;
                }

                if ((BK0_INDEX_OOB0 & 0x20) != 0)
                {
                    TempProductConfigData.OutputCurrentPar.VCC_POD2 = true;
                }
                else
                {
                    TempProductConfigData.OutputCurrentPar.VCC_POD2 = false;
                }

                //新输入添加的485采样电阻
                TempProductConfigData.OutputCurrentPar.SamplingResistor_485 = (Convert.ToInt32(FacBlock1Strs[42], 16) << 8) + Convert.ToInt32(FacBlock1Strs[43], 16);


                // SamplingResistor_485, set just above from FacBlock1 42–43, is decoded only in
                // this branch. The tinting flags here use the same bits of FacBlock0 byte 14 and
                // UseBlock0 byte 14 as the three-channel branch.
                if ((Convert.ToInt32(FacBlock0Strs[14], 16) & 0x80) != 0)
                {
                    TempProductConfigData.DimmingModePar.TintingTemperatureValid = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.TintingTemperatureValid = false;
                }

                if ((Convert.ToInt32(UseBlock0Strs[14], 16) & 0x01) != 0)
                {
                    TempProductConfigData.DimmingModePar.Tinting3in1 = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.Tinting3in1 = false;
                }

                if ((Convert.ToInt32(UseBlock0Strs[14], 16) & 0x08) != 0)
                {
                    TempProductConfigData.DimmingModePar.Tinting0_10V = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.Tinting0_10V = false;
                }

                if ((Convert.ToInt32(UseBlock0Strs[14], 16) & 0x10) != 0)
                {
                    TempProductConfigData.DimmingModePar.Tinting0_5V = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.Tinting0_5V = false;
                }

                if ((Convert.ToInt32(UseBlock0Strs[14], 16) & 0x20) != 0)
                {
                    TempProductConfigData.DimmingModePar.TintingLogiNegative = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.TintingLogiNegative = false;
                }
                //*********************
                if ((BK0_INDEX_OOB1 & 0x01) == 0x01)
                {
                    TempProductConfigData.DimmingModePar.DIM_OFF_VALID = true;
                }
                // DIM_OFF_VALID follows bit 0 of FacBlock0 byte 11, with two complementary tests,
                // so it is always assigned.
                if ((BK0_INDEX_OOB1 & 0x01) == 0x00)
                {
                    TempProductConfigData.DimmingModePar.DIM_OFF_VALID = false;
                }

                //*********************
                // mode
                if (BK0_INDEX_TEST_MODE == 0x09)
                {
                    TempProductConfigData.DimmingModePar.Mode = 2;

                }
                else if (BK0_INDEX_TEST_MODE == 0x11)
                {
                    TempProductConfigData.DimmingModePar.Mode = 3;
                }
                else
                {
                    // Unlike the three-channel branch, these tests form an else-if chain, so the
                    // first matching bit wins. The order is bit 1, bit 3, bit 4, bit 0, bit 6, bit
                    // 2, and then bits 5 and 7. For example, 0x48 gives 0 here because bit 3 is
                    // tested before bit 6, and 0x0A gives 10. When nothing matches, Mode becomes
                    // -1 instead of keeping its prior value.
                    if ((BK0_INDEX_TEST_MODE & 0x02) != 0)
                    {
                        TempProductConfigData.DimmingModePar.Mode = 10;//0-10,此为DALI off间接控制3.3V高压模式
                    }
                    else if ((BK0_INDEX_TEST_MODE & 0x08) != 0)
                    {
                        TempProductConfigData.DimmingModePar.Mode = 0;
                    }
                    else if ((BK0_INDEX_TEST_MODE & 0x10) != 0)
                    {
                        TempProductConfigData.DimmingModePar.Mode = 1;
                    }
                    else if ((BK0_INDEX_TEST_MODE & 0x01) != 0)
                    {
                        TempProductConfigData.DimmingModePar.Mode = 4;
                    }
                    else if ((BK0_INDEX_TEST_MODE & 0x40) != 0)
                    {
                        TempProductConfigData.DimmingModePar.Mode = 5;
                    }
                    else if ((BK0_INDEX_TEST_MODE & 0x04) != 0)
                    {
                        TempProductConfigData.DimmingModePar.Mode = 6;
                    }
                    else if ((BK0_INDEX_TEST_MODE & 0x20) == 0x00 && (BK0_INDEX_TEST_MODE & 0x80) != 0x00)
                    {
                        TempProductConfigData.DimmingModePar.Mode = 7;
                    }
                    else if ((BK0_INDEX_TEST_MODE & 0x20) != 0x00 && (BK0_INDEX_TEST_MODE & 0x80) == 0x00)
                    {
                        TempProductConfigData.DimmingModePar.Mode = 8;
                    }
                    else if ((BK0_INDEX_TEST_MODE & 0x20) != 0x00 && (BK0_INDEX_TEST_MODE & 0x80) != 0x00)
                    {
                        TempProductConfigData.DimmingModePar.Mode = 9;
                    }
                    else
                    {
                        // The -1 result covers a byte with none of the tested bits, for example
                        // 0x00. The exact values 0x09 and 0x11 never reach this chain.
                        TempProductConfigData.DimmingModePar.Mode = -1;
                    }

                    // Here bit 6 both sets and clears isEnabled. Because the line sits inside the
                    // else branch, the values 0x09 and 0x11 leave isEnabled untouched.
                    TempProductConfigData.TimingDimmingPar.isEnabled = (BK0_INDEX_TEST_MODE & 0x40) != 0;
                }

                //*********Logic***********
                //Logic
                if ((BK0_INDEX_Dim_INFO & 0x40) == 0x00)
                {
                    TempProductConfigData.DimmingModePar.Logic = 0;//0-负逻辑，1-正逻辑
                }
                // Logic is 1 when bit 6 of UseBlock0 byte 11 is set and 0 otherwise.
                if ((BK0_INDEX_Dim_INFO & 0x40) == 0x40)
                {
                    TempProductConfigData.DimmingModePar.Logic = 1;//0-负逻辑，1-正逻辑
                }

                //*********************

                if ((BK0_INDEX_Dim_INFO & 0x01) == 0x00)
                {
                    TempProductConfigData.DimmingModePar.IsDimOffEnable = false; //DIM_OFF_EN;
                }
                if ((BK0_INDEX_Dim_INFO & 0x01) == 0x01)
                {
                    TempProductConfigData.DimmingModePar.IsDimOffEnable = true; //DIM_OFF_EN;
                }

                // 自动识别输出电压闭环
                if ((BK1_INDEX_e_OUT_VOL_MOD & 0x40) == 0x00)
                {
                    TempProductConfigData.OutputCurrentPar.OUT_VOL_MOD = false;
                }
                // These tests repeat the earlier OUT_VOL_MOD assignment using the cached, unmasked
                // byte. Bit 6 survives the mask, so both give the same value.
                if ((BK1_INDEX_e_OUT_VOL_MOD & 0x40) == 0x40)
                {
                    TempProductConfigData.OutputCurrentPar.OUT_VOL_MOD = true;
                }
                // Writes the decoded flag to standard output as True or False; it does not change
                // the returned object.
                Console.WriteLine(TempProductConfigData.OutputCurrentPar.OUT_VOL_MOD);

                //全亮解除休眠 --休眠时间  //*********休眠使能***********
                if ((BK1_INDEX_e_OUT_VOL_MOD & 0x01) == 0x00)
                {
                    TempProductConfigData.DimmingModePar.IsDimSleepEnable = false;
                }
                // IsDimSleepEnable follows bit 0 of the cached UseBlock1 byte 37, which the
                // null-version mask leaves in place.
                if ((BK1_INDEX_e_OUT_VOL_MOD & 0x01) == 0x01)
                {
                    TempProductConfigData.DimmingModePar.IsDimSleepEnable = true;
                }


                //*********调光模式开关和配置***********
                //DIM_OFF_PERC_TH & DIM_ON_PERC_TH
                int DIM_OFF_PERC_TH = ((Convert.ToInt32(UseBlock1Strs[37], 16) & 0x0C) << 6) + Convert.ToInt32(UseBlock0Strs[5], 16);

                // This reads the masked token. When Version is null, the high bits are 0 and the
                // threshold is just UseBlock0 byte 6, so 0x32 gives 50, where a byte 37 of 0x10
                // would otherwise give 306.
                int DIM_ON_PERC_TH = ((Convert.ToInt32(UseBlock1Strs[37], 16) & 0x30) << 4) + Convert.ToInt32(UseBlock0Strs[6], 16);

                // The raw thresholds are stored in tenths, as in the three-channel branch, and
                // only StartingPower is scaled.
                TempProductConfigData.DimmingModePar.DimOffPercTh = DIM_OFF_PERC_TH;
                TempProductConfigData.DimmingModePar.DimOnPercTh = DIM_ON_PERC_TH;//上层/10  /0.1

                // The single-channel result is written into the same shared static field as the
                // plain channel of the three-channel path.
                common.StartingPower = TempProductConfigData.DimmingModePar.DimOnPercTh * (float)0.1;

                //渐变时间 20/N,N为该值
                //FadeInOutTime
                if (Convert.ToByte(UseBlock0Strs[8], 16) != 0x00)
                {
                    // A non-zero byte gives 20/N rounded to two decimals, with no 250 cut-off: 4
                    // gives 5.0 and 255 gives 0.08. Zero leaves FadeInOutTime unchanged.
                    // Convert.ToByte throws OverflowException for a token above FF.
                    TempProductConfigData.DimmingModePar.FadeInOutTime = (float)Math.Round(((double)20 / (double)Convert.ToByte(UseBlock0Strs[8], 16)), 2);
                }

                // DIM_PERC_MIN, USER_DIM_PERC_MIN, ReferenceThreshold and OUT_CUR_PWM_MIN are raw
                // bytes at the same indices as in the three-channel branch.
                TempProductConfigData.DimmingModePar.DIM_PERC_MIN = Convert.ToInt32(FacBlock0Strs[28], 16);

                TempProductConfigData.DimmingModePar.USER_DIM_PERC_MIN = Convert.ToInt32(UseBlock0Strs[15], 16);

                //DT8参考经纬度值
                TempProductConfigData.DimmingModePar.ReferenceThreshold = Convert.ToByte(FacBlock0Strs[45], 16);

                TempProductConfigData.DimmingModePar.OUT_CUR_PWM_MIN = Convert.ToInt32(FacBlock0Strs[26], 16);

                // Bits 0, 3, 4 and 5 of FacBlock0 byte 12 give the four dimming flags that follow,
                // and each test parses the token again.
                if ((Convert.ToByte(FacBlock0Strs[12], 16) & 0x01) != 0)
                {
                    TempProductConfigData.DimmingModePar.InternalNegativeLogicEn = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.InternalNegativeLogicEn = false;
                }

                if ((Convert.ToByte(FacBlock0Strs[12], 16) & 0x08) != 0)
                {
                    TempProductConfigData.DimmingModePar.DIM_CURSCR = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.DIM_CURSCR = false;
                }

                if ((Convert.ToByte(FacBlock0Strs[12], 16) & 0x10) != 0)
                {
                    TempProductConfigData.DimmingModePar.PWM_STATE_4_DIMOFF = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.PWM_STATE_4_DIMOFF = false;
                }

                if ((Convert.ToByte(FacBlock0Strs[12], 16) & 0x20) != 0)
                {
                    TempProductConfigData.DimmingModePar.OUT_STATE_4_DIMOFF = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.OUT_STATE_4_DIMOFF = false;
                }

                // This reads FacBlock1 byte 47 again after the null-version masking. That mask
                // clears only bit 6, so bit 7 and AC_STATE_4_POWERDOWN keep the stored value.
                if ((Convert.ToByte(FacBlock1Strs[47], 16) & 0x80) != 0)
                {
                    TempProductConfigData.DimmingModePar.AC_STATE_4_POWERDOWN = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.AC_STATE_4_POWERDOWN = false;
                }

                // F3in1inPutValid is bit 0 and DaliInPutValid is bit 1 of FacBlock0 byte 10.
                if ((Convert.ToByte(FacBlock0Strs[10], 16) & 0x01) != 0)
                {
                    TempProductConfigData.DimmingModePar.F3in1inPutValid = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.F3in1inPutValid = false;
                }

                if ((Convert.ToByte(FacBlock0Strs[10], 16) & 0x02) != 0)
                {
                    TempProductConfigData.DimmingModePar.DaliInPutValid = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.DaliInPutValid = false;
                }

                // Bits 0, 6 and 7 of UseBlock0 byte 12 give IsFadeInOut, DimOpenPowerOff and
                // Dim100PercCorrFullPower. Bit 1 of the same byte gives the life warning further
                // down.
                if ((BK0_INDEX_TEST_SET & 0x01) != 0)
                {
                    TempProductConfigData.DimmingModePar.IsFadeInOut = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.IsFadeInOut = false;
                }

                if ((BK0_INDEX_TEST_SET & 0x40) != 0)
                {
                    TempProductConfigData.DimmingModePar.DimOpenPowerOff = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.DimOpenPowerOff = false;
                }

                if ((BK0_INDEX_TEST_SET & 0x80) != 0)
                {
                    TempProductConfigData.DimmingModePar.Dim100PercCorrFullPower = true;
                }
                else
                {
                    TempProductConfigData.DimmingModePar.Dim100PercCorrFullPower = false;
                }
                // These brightness and timing values are raw byte counts with no scaling.
                TempProductConfigData.DimmingModePar.Min_BrightnessTime = Convert.ToInt32(FacBlock0Strs[51], 16);
                TempProductConfigData.DimmingModePar.Mid_BrightnessTime = Convert.ToInt32(FacBlock0Strs[52], 16);
                TempProductConfigData.DimmingModePar.Max_BrightnessTime = Convert.ToInt32(FacBlock0Strs[53], 16);
                TempProductConfigData.DimmingModePar.TheEarlyEndTimeOfGradual = Convert.ToInt32(FacBlock0Strs[54], 16);
                //*********输入过压和欠压的配置***********
                TempProductConfigData.DimmingModePar.Min_AC_input_voltage = Convert.ToInt32(FacBlock0Strs[46], 16);//Vacvt低压点
                // The high input voltage point and the input power limits are 16-bit big-endian
                // values taken from FacBlock1.
                TempProductConfigData.DimmingModePar.Max_AC_input_voltage = (Convert.ToInt32(FacBlock1Strs[54], 16) << 8) + Convert.ToInt32(FacBlock1Strs[55], 16);//Vacin高压点
                //*********输入输出功率保护配置***********
                TempProductConfigData.DimmingModePar.Min_AC_input_power = (Convert.ToInt32(FacBlock1Strs[60], 16) << 8) + Convert.ToInt32(FacBlock1Strs[61], 16);
                TempProductConfigData.DimmingModePar.Max_AC_input_power = (Convert.ToInt32(FacBlock1Strs[62], 16) << 8) + Convert.ToInt32(FacBlock1Strs[63], 16);
                //*********调光模式启用OLC***********
                if ((BK0_INDEX_Dim_INFO & 0x20) == 0x20)
                {
                    TempProductConfigData.OLCPar.isEnabled = true;
                }
                else
                {
                    TempProductConfigData.OLCPar.isEnabled = false;
                }

                // Both strings are reset before the loop appends, as in the three-channel branch,
                // so the result never includes text the object started with.
                TempProductConfigData.OLCPar.OutputPower = "";
                TempProductConfigData.OLCPar.RunTime = "";
                // This builds the same 16-entry OLC table as the three-channel path, with halved
                // bytes and ';'-terminated entries.
                for (int i = 0; i < 16; i++)
                {
                    TempProductConfigData.OLCPar.OutputPower += (Convert.ToInt32(UseBlock1Strs[16 + i], 16) / 2).ToString() + ";";
                    TempProductConfigData.OLCPar.RunTime += (Convert.ToInt32(UseBlock1Strs[i], 16) / 2).ToString() + ";";
                }

                //光衰预警
                if ((BK0_INDEX_TEST_SET & 0x02) == 0x02)
                {
                    TempProductConfigData.LifeWarningPar.isEnabled = true;
                }
                else if ((BK0_INDEX_TEST_SET & 0x02) == 0x00)
                {
                    TempProductConfigData.LifeWarningPar.isEnabled = false;
                }

                // WarningTime is byte 48 times 500. The period and count are raw bytes 49 and 50.
                TempProductConfigData.LifeWarningPar.WarningTime = Convert.ToByte(UseBlock1Strs[48], 16) * 500;
                TempProductConfigData.LifeWarningPar.LifeAlarmPeriod = Convert.ToByte(UseBlock1Strs[49], 16);
                TempProductConfigData.LifeWarningPar.LifeAlarmTimes = Convert.ToByte(UseBlock1Strs[50], 16);

                //*********软启动配置***********
                // Soft_start_EN
                if ((BK0_INDEX_Dim_INFO & 0x80) != 0)
                {
                    TempProductConfigData.SoftStartPar.isEnabled = true;
                }
                else
                {
                    TempProductConfigData.SoftStartPar.isEnabled = false;
                }

                // Soft_start_time
                int Soft_start_time = Convert.ToInt32(UseBlock0Strs[7], 16);
                // The cap of 200 and the zero skip are the same as in the three-channel branch: 8
                // gives 2.5, 255 gives 0.1, and 0 leaves SoftStartTime unchanged.
                if (Soft_start_time > 200)
                {
                    Soft_start_time = 200;
                }
                else if (Soft_start_time < 0)
                {
                    Soft_start_time = 0;
                }
                if (Soft_start_time != 0)
                {
                    TempProductConfigData.SoftStartPar.SoftStartTime = (float)Math.Round(((double)20 / (double)Soft_start_time), 2);
                }

                int BK0_INDEX_L_Soft_Start = Convert.ToInt32(FacBlock0Strs[31], 16);
                // The L time is 2.5 divided by FacBlock0 byte 31 capped at 25, so 5 gives 0.5 and
                // 50 gives 0.1.
                if (BK0_INDEX_L_Soft_Start > 25)
                {
                    BK0_INDEX_L_Soft_Start = 25;
                }
                if (BK0_INDEX_L_Soft_Start != 0)
                {
                    TempProductConfigData.SoftStartPar.Soft_start_time_L = (float)Math.Round(((double)2.5 / (double)BK0_INDEX_L_Soft_Start), 2);
                }
                //*********定时调光配置***********
                // TimedDimming_mode
                if ((Convert.ToByte(UseBlock0Strs[13], 16) & 0x01) != 0)
                {
                    TempProductConfigData.TimingDimmingPar.Mode = 0;
                }
                else if ((Convert.ToByte(UseBlock0Strs[13], 16) & 0x02) != 0)
                {
                    TempProductConfigData.TimingDimmingPar.Mode = 1;
                }
                else if ((Convert.ToByte(UseBlock0Strs[13], 16) & 0x04) != 0)
                {
                    TempProductConfigData.TimingDimmingPar.Mode = 2;
                }

                // TotalTime (bytes 32–33) and MidNight (bytes 34–35) are each written by
                // multiplying the first byte by 60 before the += adds the second, so the two lines
                // must stay in this order.
                TempProductConfigData.TimingDimmingPar.TotalTime = Convert.ToByte(UseBlock0Strs[32], 16) * 60;
                TempProductConfigData.TimingDimmingPar.TotalTime += Convert.ToByte(UseBlock0Strs[33], 16);
                TempProductConfigData.TimingDimmingPar.MidNight = Convert.ToByte(UseBlock0Strs[34], 16) * 60;
                TempProductConfigData.TimingDimmingPar.MidNight += Convert.ToByte(UseBlock0Strs[35], 16);
                //调光设置
                for (int icount = 0; icount < 6; icount++)
                {
                    // The six steps decode brightness, holding time and switch time exactly as the
                    // plain channel does in the three-channel branch, using UseBlock0 22–27, 16–21
                    // and 48–52.
                    TempProductConfigData.TimingDimmingPar.DimmingConfig1[icount].Dimming = Convert.ToByte(UseBlock0Strs[22 + icount], 16) / 2;

                    if ((Convert.ToByte(UseBlock0Strs[16 + icount], 16) & 0x80) != 0)
                    {
                        TempProductConfigData.TimingDimmingPar.DimmingConfig1[icount].HoldingTime = (Convert.ToByte(UseBlock0Strs[16 + icount], 16) & 0x7F) * 5;
                    }
                    else
                    {
                        TempProductConfigData.TimingDimmingPar.DimmingConfig1[icount].HoldingTime = Convert.ToByte(UseBlock0Strs[16 + icount], 16);
                    }

                    if (icount > 0)
                    {
                        if ((Convert.ToByte(UseBlock0Strs[48 + icount - 1], 16) & 0x80) == 0x80)
                        {
                            TempProductConfigData.TimingDimmingPar.DimmingConfig1[icount].SwitchTime = (Convert.ToByte(UseBlock0Strs[48 + icount - 1], 16) & 0x7F) * 5 * 6;
                        }
                        else
                        {
                            TempProductConfigData.TimingDimmingPar.DimmingConfig1[icount].SwitchTime = Convert.ToByte(UseBlock0Strs[48 + icount - 1], 16) * 6;
                        }
                    }
                }
                // The second pass depends on TimingDimmingPar.Mode decoded above. Only in mode 2
                // does it fill DimmingConfig2 from UseBlock0 58–63 and write the switch times
                // again.
                for (int icount = 0; icount < 6; icount++)
                {
                    TempProductConfigData.TimingDimmingPar.DimmingConfig1[icount].Dimming = Convert.ToByte(UseBlock0Strs[22 + icount], 16) / 2;

                    if (TempProductConfigData.TimingDimmingPar.Mode == 2)
                    {
                        TempProductConfigData.TimingDimmingPar.DimmingConfig2[icount].HoldingTime = Convert.ToByte(UseBlock0Strs[58 + icount], 16);
                        if (icount > 0)
                        {
                            if ((Convert.ToByte(UseBlock0Strs[48 + icount - 1], 16) & 0x80) == 0x80)
                            {
                                TempProductConfigData.TimingDimmingPar.DimmingConfig1[icount].SwitchTime = (Convert.ToByte(UseBlock0Strs[48 + icount - 1], 16) & 0x7F) * 5 * 6;
                            }
                            else
                            {
                                TempProductConfigData.TimingDimmingPar.DimmingConfig1[icount].SwitchTime = Convert.ToByte(UseBlock0Strs[48 + icount - 1], 16) * 6;
                            }
                        }
                    }
                }
                //*********人感调光方案配置***********
                // 人感调光方案启用
                if ((BK0_INDEX_OOB0 & 0x80) != 0)
                {
                    TempProductConfigData.TimingDimmingPar.InductionValid = true;
                }
                else
                {
                    TempProductConfigData.TimingDimmingPar.InductionValid = false;
                }
                // RefreshListFlag
                if (BK0_INDEX_CFG_INFO == 0)
                {
                    TempProductConfigData.TimingDimmingPar.TimingDimDisplayModeEnable = false;
                }
                else
                {
                    TempProductConfigData.TimingDimmingPar.TimingDimDisplayModeEnable = true;
                }

                // FacBlock0 byte 42 is split as in the three-channel branch, so 0x35 gives an exit
                // display time of 3 and a threshold of 5.
                TempProductConfigData.TimingDimmingPar.ExitDisplayTime = BK0_INDEX_CFG_INFO >> 4;
                TempProductConfigData.TimingDimmingPar.ActivateThreshold = BK0_INDEX_CFG_INFO & 0x0F;

                // HIM_Module_Enable
                if ((BK0_INDEX_TEST_SET & 0x08) != 0)
                {
                    TempProductConfigData.TimingDimmingPar.HumanInductionModule = true;
                }
                else
                {
                    TempProductConfigData.TimingDimmingPar.HumanInductionModule = false;
                }

                // HIM_HiLevel_ef
                if ((BK0_INDEX_TEST_SET & 0x10) != 0)
                {
                    TempProductConfigData.TimingDimmingPar.HIM_HiLevel_ef = true;
                }
                else
                {
                    TempProductConfigData.TimingDimmingPar.HIM_HiLevel_ef = false;
                }

                // HIM_Independent
                if ((BK0_INDEX_TEST_SET & 0x20) != 0)
                {
                    TempProductConfigData.TimingDimmingPar.HIM_Independent = true;
                }
                else
                {
                    TempProductConfigData.TimingDimmingPar.HIM_Independent = false;
                }
                // HIM_SW_time
                TempProductConfigData.TimingDimmingPar.HIM_SW_time = Convert.ToByte(UseBlock1Strs[32], 16) * (float)0.1;
                // HimDelayTime
                TempProductConfigData.TimingDimmingPar.HimDelayTime = Convert.ToByte(UseBlock1Strs[33], 16) * 60;
                // HimDelayTime adds byte 34 to byte 33 times 60, so 1 and 15 give 75.
                TempProductConfigData.TimingDimmingPar.HimDelayTime += Convert.ToByte(UseBlock1Strs[34], 16);
                // HIM_on_power、HIM_off_power
                TempProductConfigData.TimingDimmingPar.HIM_on_power = Convert.ToByte(UseBlock1Strs[35], 16);
                TempProductConfigData.TimingDimmingPar.HIM_off_power = Convert.ToByte(UseBlock1Strs[36], 16);

                //*********OTP保护的配置***********
                //ExternalNTC-EN
                if ((BK0_INDEX_OOB1 & 0x08) != 0)
                {
                    TempProductConfigData.OTPPar.ExternalNTCTenableValid = true;
                }
                else
                {
                    TempProductConfigData.OTPPar.ExternalNTCTenableValid = false;
                }

                //OTP_EN
                if ((BK0_INDEX_Dim_INFO & 0x08) != 0)
                {
                    TempProductConfigData.OTPPar.isEnabled = true;
                }
                else
                {
                    TempProductConfigData.OTPPar.isEnabled = false;
                }

                //Low_temp_protect-EN
                if ((BK0_INDEX_OOB1 & 0x80) != 0)
                {
                    TempProductConfigData.OTPPar.LowTempProtectEnable = true;
                }
                else
                {
                    TempProductConfigData.OTPPar.LowTempProtectEnable = false;
                }

                //Pull_up
                if ((BK0_INDEX_OOB1 & 0x40) != 0)
                {
                    TempProductConfigData.OTPPar.PullUp = true;
                }
                else
                {
                    TempProductConfigData.OTPPar.PullUp = false;
                }

                //Drop_down
                if ((BK0_INDEX_OOB1 & 0x20) != 0)
                {
                    TempProductConfigData.OTPPar.DropDown = true;
                }
                else
                {
                    TempProductConfigData.OTPPar.DropDown = false;
                }


                //0：10k B3435 

                //1：47k B3950

                //2：100k B3750

                //3：50k  B3435

                //4：10k  B3380

                TempProductConfigData.OTPPar.NTCType = (byte)(Convert.ToInt32(UseBlock0Strs[30], 16) & 0x1f);
                // IntNtcType keeps the low 5 bits of FacBlock1 byte 46, and the top 3 bits of that
                // byte feed IntBiasResistor below.
                TempProductConfigData.OTPPar.IntNtcType = (byte)(Convert.ToInt32(FacBlock1Strs[46], 16) & 0x1f);
                TempProductConfigData.OTPPar.CurrentValue = Convert.ToByte(UseBlock0Strs[37], 16);
                TempProductConfigData.OTPPar.CurrentValueInternal = Convert.ToByte(FacBlock1Strs[53], 16);
                TempProductConfigData.OTPPar.CurrentValueLowTemp = Convert.ToByte(FacBlock1Strs[51], 16);

                // The external bias resistor uses the 11-bit count from UseBlock0 bytes 30 and 29
                // scaled by 0.025, so 0x21 and 0x90 give 10.0.
                int Pull_bias_Hvalue = (Convert.ToByte(UseBlock0Strs[30], 16) & 0xe0) << 3;
                byte Pull_bias_Lvalue = Convert.ToByte(UseBlock0Strs[29], 16);
                TempProductConfigData.OTPPar.PullBiasResistorValue = (Pull_bias_Hvalue + Pull_bias_Lvalue) * (float)0.025;

                int Int_Pull_bias_Hvalue = (Convert.ToByte(FacBlock1Strs[46], 16) & 0xe0) << 3;
                byte Int_Pull_bias_Lvalue = Convert.ToByte(FacBlock1Strs[45], 16);
                TempProductConfigData.OTPPar.IntBiasResistor = (Int_Pull_bias_Hvalue + Int_Pull_bias_Lvalue) * (float)0.025;

                //烧录结果:OTP-RECOVER，OTP-ACTION
                //External_NTC-RECOVERY    //外部NTC恢复点
                float Ntc_ad_recover = Convert.ToInt32(UseBlock0Strs[40], 16) * 256 + Convert.ToInt32(UseBlock0Strs[41], 16);

                //External_NTC-PROTECT    //外部NTC保护点
                float Ntc_ad_protect = Convert.ToInt32(UseBlock0Strs[42], 16) * 256 + Convert.ToInt32(UseBlock0Strs[43], 16);

                // These calls use NTCType and PullBiasResistorValue decoded just above, so the
                // order in this section must be kept.
                TempProductConfigData.OTPPar.RecoveryPoint = GetTemperatureByAdValue(Ntc_ad_recover, TempProductConfigData.OTPPar.NTCType, TempProductConfigData.OTPPar.PullBiasResistorValue);
                TempProductConfigData.OTPPar.ProtectionPoint = GetTemperatureByAdValue(Ntc_ad_protect, TempProductConfigData.OTPPar.NTCType, TempProductConfigData.OTPPar.PullBiasResistorValue);

                //Internal_NTC-RECOVERY
                float Int_Ntc_ad_recover = Convert.ToInt32(FacBlock1Strs[56], 16) * 256 + Convert.ToInt32(FacBlock1Strs[57], 16);

                //Internal_NTC-PROTECT
                float Int_Ntc_ad_protect = Convert.ToInt32(FacBlock1Strs[58], 16) * 256 + Convert.ToInt32(FacBlock1Strs[59], 16);

                // The internal conversions pass PullUp, decoded earlier in this section from bit 6
                // of FacBlock0 byte 11.
                TempProductConfigData.OTPPar.RecoveryPointInternal = GetTemperatureByAdValue_pullUp(Int_Ntc_ad_recover, TempProductConfigData.OTPPar.IntNtcType, TempProductConfigData.OTPPar.IntBiasResistor, TempProductConfigData.OTPPar.PullUp);
                TempProductConfigData.OTPPar.ProtectionPointInternal = GetTemperatureByAdValue_pullUp(Int_Ntc_ad_protect, TempProductConfigData.OTPPar.IntNtcType, TempProductConfigData.OTPPar.IntBiasResistor, TempProductConfigData.OTPPar.PullUp);

                //Internal_NTC-ACTION
                float Int_Ntc_ad_action = Convert.ToInt32(FacBlock1Strs[48], 16) * 256 + Convert.ToInt32(FacBlock1Strs[49], 16);
                TempProductConfigData.OTPPar.ActionPointInternal = GetTemperatureByAdValue_pullUp(Int_Ntc_ad_action, TempProductConfigData.OTPPar.IntNtcType, TempProductConfigData.OTPPar.IntBiasResistor, TempProductConfigData.OTPPar.PullUp);

                //内部图像矫正配置	 
                if ((BK0_INDEX_OOB0 & 0x01) == 0x01)
                {
                    TempProductConfigData.CalibrationPar.isEnabled = true;
                }
                else
                {
                    TempProductConfigData.CalibrationPar.isEnabled = false;
                }

                // When Version is null, bit 6 of BK1_INDEX_SYS47 was cleared above, so this test
                // selects compensation mode and the CUVRE table.
                if ((BK1_INDEX_SYS47 & 0x40) == 0x00)
                {
                    TempProductConfigData.CalibrationPar.CurrentCompensationMode = true;
                }
                else if ((BK1_INDEX_SYS47 & 0x40) == 0x40)
                {
                    TempProductConfigData.CalibrationPar.CurrentCompensationMode = false;
                }

                // Only the chosen table string is rebuilt; the other keeps its initial value.
                if (TempProductConfigData.CalibrationPar.CurrentCompensationMode)
                {
                    TempProductConfigData.CalibrationPar.CUVRE = "";
                    for (int icount = 0; icount < 21; icount++)
                    {
                        // Each of the 21 entries divides a big-endian pair by 10, so 0x00 and 0x64
                        // (100) give 10.
                        TempProductConfigData.CalibrationPar.CUVRE += ((float)(((Convert.ToInt32(FacBlock1Strs[icount * 2], 16) * 256) + Convert.ToInt32(FacBlock1Strs[icount * 2 + 1], 16)) / 10d)).ToString() + ";";
                    }
                }
                else
                {
                    TempProductConfigData.CalibrationPar.Iout = "";
                    for (int icount = 0; icount < 21; icount++)
                    {
                        // Iout entries are divided by 1000 in float, so 0x03 and 0xE8 (1000) give
                        // 1.
                        TempProductConfigData.CalibrationPar.Iout += ((float)((Convert.ToInt32(FacBlock1Strs[icount * 2], 16) * 256) + Convert.ToInt32(FacBlock1Strs[icount * 2 + 1], 16)) / 1000).ToString() + ";";
                    }
                }

                // OUT_CUR_HW_MAX is FacBlock0 56–57 divided by 1000, so 0x07 and 0xD0 (2000) give
                // 2.
                TempProductConfigData.CalibrationPar.OUT_CUR_HW_MAX = ((Convert.ToInt32(FacBlock0Strs[56], 16) * 256) + Convert.ToInt32(FacBlock0Strs[57], 16)) / (float)1000;//A

                // FormulaCalculateEn is bit 7 of FacBlock0 byte 60, and that bit is masked out of
                // k on the next line.
                if ((BK0_INDEX_FORM_K_H & 0x80) != 0)//Bit[7]
                {
                    TempProductConfigData.CalibrationPar.FormulaCalculateEn = true;
                }
                else
                {
                    TempProductConfigData.CalibrationPar.FormulaCalculateEn = false;
                }

                // k is the low 15 bits of bytes 60–61 times 0.0001, so 0x80 and 0x00 give an
                // enabled k of 0.
                TempProductConfigData.CalibrationPar.Formula_k = (((BK0_INDEX_FORM_K_H & 0x7f) * 256) + BK0_INDEX_FORM_K_L) * (float)0.0001;
                // b is decoded the same way as in the three-channel path: the short cast gives a
                // signed 16-bit offset in steps of 0.01.
                TempProductConfigData.CalibrationPar.Formula_b = ((short)(BK0_INDEX_FORM_B_H * 256 | BK0_INDEX_FORM_B_L)) * (float)0.01;
            }

            // Both branches fill the same object. Fields that only the other branch writes keep
            // their initial values.
            return TempProductConfigData;
        }
    }
}
