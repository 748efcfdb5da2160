/*
 * Rebuilds a ProductPar from an edited ProductConfigData by patching the stored record's byte
 * blocks in place rather than regenerating them. ProductConfigDataToProductPar decodes the stored
 * record again to get the "old" configuration. For each channel (one, or three in the
 * three-channel layout) it reads four comma-separated hex blocks by reflection, lets a
 * ChannelEncoder rewrite only the bytes and bits whose values differ between old and new, and
 * writes the blocks back as hex strings. ChannelEncoder finds each member by reflection under the
 * channel's suffix spelling, so bits and bytes no field maps to keep their stored values.
 */
using System;
using System.Globalization;
using System.Linq;
using ProgramTool.Models;
using ProgramTool.Models.Pars;

namespace ProgramTool.BLL
{
    public static partial class ModeConvertManager
    {
        /// <summary>
        /// 产品配置数据转换回产品参数（ProductParToProductConfigData 的逆运算）。
        /// 从 stored 的各块出发，只改写与 stored 解码结果不同的字段所在的字节和位；其余字节和位保持不变。
        /// 解码时推算出的值（工作电压范围、恒功率上限等）不写回。
        /// </summary>
        public static ProductPar ProductConfigDataToProductPar(ProductPar stored, ProductConfigData cfg)
        {
            // result is the record that gets patched and returned; stored is only read, both here
            // and by the decode below.
            ProductPar result = ProductManager.DeserializeProductPar(stored);
            // Decoding the stored record also sets common.StartingPower*; keep the page's values.
            float startingPower = common.StartingPower, startingPowerSf = common.StartingPower_sf, startingPowerSc = common.StartingPower_sc;
            // old is the baseline for every Changed check, so a field is written only when the
            // page value differs from what the stored bytes decode to.
            ProductConfigData old = ProductParToProductConfigData(stored);
            common.StartingPower = startingPower;
            common.StartingPower_sf = startingPowerSf;
            common.StartingPower_sc = startingPowerSc;

            // The three-channel layout encodes channels 0, 1 and 2 with block suffixes "", "_sf"
            // and "_sc"; otherwise only channel 0 is encoded.
            bool three = FrmStartInterface.productModeUiInterfaceSelect == 1;
            string[] blockSuffix = { "", "_sf", "_sc" };
            for (int channel = 0; channel < (three ? 3 : 1); channel++)
            {
                // Each channel gets its own four blocks, read fresh from result, so one channel's
                // writes never touch another channel's bytes.
                var encoder = new ChannelEncoder(old, cfg, channel, three)
                {
                    F0 = Block(result, "FacBlock0" + blockSuffix[channel]),
                    F1 = Block(result, "FacBlock1" + blockSuffix[channel]),
                    U0 = Block(result, "UseBlock0" + blockSuffix[channel]),
                    U1 = Block(result, "UseBlock1" + blockSuffix[channel]),
                };
                // Encode mutates F0, F1, U0 and U1 in place; the SetBlock calls then turn those
                // arrays back into the hex strings stored on result.
                encoder.Encode();
                SetBlock(result, "FacBlock0" + blockSuffix[channel], encoder.F0);
                SetBlock(result, "FacBlock1" + blockSuffix[channel], encoder.F1);
                SetBlock(result, "UseBlock0" + blockSuffix[channel], encoder.U0);
                SetBlock(result, "UseBlock1" + blockSuffix[channel], encoder.U1);
            }
            // These header fields are copied as-is, without the old/new comparison used for the
            // block contents.
            result.Series = cfg.Series;
            result.Type = cfg.Type;
            result.custom = cfg.custom;
            result.Version = cfg.VERSION;
            return result;
        }

        /// <summary>
        /// Encode writes indexes up to 63 (for example PutTwo at 62 and U0[58 + 5]), so every
        /// parsed block must reach at least that length.
        /// </summary>
        static byte[] Block(ProductPar p, string name)
            => Common.Hex.strToHexByte(((string)typeof(ProductPar).GetProperty(name).GetValue(p)).Split(','), 64);

        /// <summary>
        /// Each byte becomes two uppercase hex digits joined by commas, so { 0x0A, 0xFF } is stored
        /// as "0A,FF".
        /// </summary>
        static void SetBlock(ProductPar p, string name, byte[] block)
            => typeof(ProductPar).GetProperty(name).SetValue(p, string.Join(",", block.Select(b => b.ToString("X2"))));

        /// <summary>
        /// 一个通道（主通道、次通道固定 Sf、次通道可转换 Sc）的四个块的编码
        /// </summary>
        class ChannelEncoder
        {
            /// <summary>
            /// The channel's four blocks, assigned by the caller's object initializer before Encode
            /// runs and read back afterwards.
            /// </summary>
            public byte[] F0, F1, U0, U1;
            /// <summary>
            /// old is the decode of the stored record and cfg holds the edited values; every write
            /// depends on comparing the two.
            /// </summary>
            readonly ProductConfigData old, cfg;
            readonly int channel;
            readonly bool three;

            public ChannelEncoder(ProductConfigData old, ProductConfigData cfg, int channel, bool three)
            {
                this.old = old;
                this.cfg = cfg;
                this.channel = channel;
                this.three = three;
            }

            /// <summary>成员在该通道的名字：Sf/_Sf/_sf（Sc 同理）按类中实际存在的拼写</summary>
            static object Get(ProductConfigData data, string par, string member, int channel)
            {
                // par names a section property, such as "OTPPar", whose object holds the member.
                // Channel 0 uses the bare member name. Channel 1 tries, for example,
                // CurrentValueSf, CurrentValue_Sf and CurrentValue_sf in that order.
                object obj = typeof(ProductConfigData).GetProperty(par).GetValue(data);
                string[] suffixes = channel == 0 ? new[] { "" } : channel == 1 ? new[] { "Sf", "_Sf", "_sf" } : new[] { "Sc", "_Sc", "_sc" };
                foreach (string suffix in suffixes)
                {
                    var property = obj.GetType().GetProperty(member + suffix);
                    if (property != null) return property.GetValue(obj);
                }
                // Reached when no spelling exists, so every member Encode names must exist for
                // each channel that is encoded.
                throw new MissingMemberException(par, member);
            }

            object New(string par, string member) => Get(cfg, par, member, channel);

            bool Changed(string par, string member)
            {
                // Boxed values compare by value through Equals; DimmingConfig arrays compare
                // element by element, so an edit to one level marks the whole array as changed.
                object a = Get(old, par, member, channel), b = New(par, member);
                if (a is DimmingConfig[] x && b is DimmingConfig[] y) return !x.SequenceEqual(y);
                return !Equals(a, b);
            }

            /// <summary>
            /// Math.Round uses round-half-to-even here, so 2.5 becomes 2 and 3.5 becomes 4 before
            /// the int cast.
            /// </summary>
            static int Round(object v) => (int)Math.Round(Convert.ToDouble(v));

            void Bit(byte[] block, int index, int mask, string par, string member)
            {
                if (!Changed(par, member)) return;
                // Only the masked bit moves: with block[10] = 0x03, mask 0x02 and a false value,
                // the byte becomes 0x01.
                block[index] = (bool)New(par, member) ? (byte)(block[index] | mask) : (byte)(block[index] & ~mask);
            }

            void One(byte[] block, int index, string par, string member, double scale = 1)
            {
                // The scaled, rounded value is cast straight to a byte, so results above 255 keep
                // only their low eight bits. For example, WarningTime 10000 with scale 1/500 gives
                // 20.
                if (Changed(par, member)) block[index] = (byte)Round(Convert.ToDouble(New(par, member)) * scale);
            }

            void Two(byte[] block, int index, string par, string member, double scale = 1)
            {
                if (Changed(par, member)) PutTwo(block, index, Round(Convert.ToDouble(New(par, member)) * scale));
            }

            static void PutTwo(byte[] block, int index, int value)
            {
                // The high byte goes first: 1234 (0x04D2) is stored as 0x04, 0xD2. A negative
                // value keeps its two's-complement low 16 bits, so -5 becomes 0xFF, 0xFB.
                block[index] = (byte)(value >> 8);
                block[index + 1] = (byte)value;
            }

            /// <summary>时:分 或 分:秒 两个字节</summary>
            void Sexagesimal(byte[] block, int index, string par, string member)
            {
                if (!Changed(par, member)) return;
                // Splits a minute or second count into two base-60 digits, so 90 is stored as 1
                // and 30.
                int v = Convert.ToInt32(New(par, member));
                block[index] = (byte)(v / 60);
                block[index + 1] = (byte)(v % 60);
            }

            /// <summary>20/t 一类的倒数时间，限定在 1..max</summary>
            void Reciprocal(byte[] block, int index, double numerator, int max, string par, string member)
            {
                if (!Changed(par, member)) return;
                double t = Convert.ToDouble(New(par, member));
                // The byte holds numerator / t, rounded and clamped to 1..max. With numerator 20,
                // t = 0.5 gives 40. With numerator 2.5 and max 25, t = 0.05 gives 50, which is
                // clamped to 25. A t of 0 or less leaves the byte unchanged.
                if (t > 0) block[index] = (byte)Math.Max(1, Math.Min(max, Round(numerator / t)));
            }

            static byte Version(string text)
            {
                // "1.2" becomes 12, "3" becomes 30 and null becomes 0; a part that is not an
                // integer makes int.Parse throw.
                string[] parts = (text ?? "0.0").Split('.');
                return (byte)(int.Parse(parts[0]) * 10 + (parts.Length > 1 && parts[1] != "" ? int.Parse(parts[1]) : 0));
            }

            public void Encode()
            {
                // Section property names passed as par to Get.
                const string OC = "OutputCurrentPar", DM = "DimmingModePar", TD = "TimingDimmingPar", OTP = "OTPPar",
                    OLC = "OLCPar", LW = "LifeWarningPar", SS = "SoftStartPar", CAL = "CalibrationPar";

                // Only channel 0 carries the version bytes, and the GTIN product number
                // (big-endian at F0[48..49]) only in the single-channel layout.
                if (channel == 0)
                {
                    if (cfg.Systemversion != old.Systemversion) F0[0] = Version(cfg.Systemversion);
                    if (cfg.ProductVersion != old.ProductVersion) F0[6] = Version(cfg.ProductVersion);
                    if (!three && cfg.GTIN_productNumber != old.GTIN_productNumber) PutTwo(F0, 48, int.Parse(cfg.GTIN_productNumber));
                }

                // FacBlock0
                Bit(F0, 10, 0x01, DM, "F3in1inPutValid");
                Bit(F0, 10, 0x02, DM, "DaliInPutValid");
                Bit(F0, 11, 0x01, DM, "DIM_OFF_VALID");
                Bit(F0, 11, 0x08, OTP, "ExternalNTCTenableValid");
                Bit(F0, 11, 0x20, OTP, "DropDown");
                Bit(F0, 11, 0x40, OTP, "PullUp");
                Bit(F0, 11, 0x80, OTP, "LowTempProtectEnable");
                Bit(F0, 12, 0x01, DM, "InternalNegativeLogicEn");
                Bit(F0, 12, 0x02, OC, "VccFlyBackCtrl");
                Bit(F0, 12, 0x04, OC, "VCO_CTRL_POW");
                Bit(F0, 12, 0x08, DM, "DIM_CURSCR");
                Bit(F0, 12, 0x10, DM, "PWM_STATE_4_DIMOFF");
                Bit(F0, 12, 0x20, DM, "OUT_STATE_4_DIMOFF");
                Bit(F0, 12, 0x40, OC, "ACinUvloEnable");
                Bit(F0, 13, 0x01, CAL, "isEnabled");
                Bit(F0, 13, 0x10, OC, "VCC_POD1");
                Bit(F0, 13, 0x20, OC, "VCC_POD2");
                Bit(F0, 13, 0x80, TD, "InductionValid");
                Bit(F0, 14, 0x80, DM, "TintingTemperatureValid");
                Two(F0, 16, OC, "OUT_POW_MAX");
                Two(F0, 18, OC, "MaxOutputCurrent");
                Two(F0, 20, OC, "MinOutputCurrent");
                Two(F0, 22, OC, "MaxOutputVoltage");
                Two(F0, 24, OC, "MinOutputVoltage");
                One(F0, 26, DM, "OUT_CUR_PWM_MIN");
                One(F0, 28, DM, "DIM_PERC_MIN");
                Two(F0, 29, OC, "OUT_VOL_VCC_MUL");
                Reciprocal(F0, 31, 2.5, 25, SS, "Soft_start_time_L");
                Two(F0, 32, OC, "AC_VOL_VCC_MUL");
                Two(F0, 34, OC, "ACinUVLO_value");
                One(F0, 36, OC, "AC_UVP1_PERC");
                if (Changed(OC, "OUT_POW_MIN"))
                {
                    int v = Round(New(OC, "OUT_POW_MIN"));
                    // Up to 127 is stored directly. Larger values are stored in tens with the 0x80
                    // flag, so 450 becomes 0x80 | 45 = 0xAD, with the tens count capped at 127.
                    F0[38] = v <= 127 ? (byte)v : (byte)(0x80 | Math.Min(127, v / 10));
                }
                if (Changed(TD, "ExitDisplayTime") || Changed(TD, "ActivateThreshold"))
                {
                    // Both values share one byte, so a change to either rewrites it:
                    // ExitDisplayTime fills the high nibble and ActivateThreshold the low nibble,
                    // so 3 and 5 give 0x35.
                    F0[42] = (byte)(((int)New(TD, "ExitDisplayTime") << 4) | ((int)New(TD, "ActivateThreshold") & 0x0F));
                }
                Two(F0, 43, OC, "MinConstantPower");
                One(F0, 45, DM, "ReferenceThreshold");
                One(F0, 50, OC, "OpenCircuitVoltage");
                One(F0, 55, OC, "ShortCircuitVoltage");
                Two(F0, 56, CAL, "OUT_CUR_HW_MAX", 1000);
                Bit(F0, 60, 0x80, CAL, "FormulaCalculateEn");
                if (Changed(CAL, "Formula_k"))
                {
                    // k is Formula_k × 10000, capped at 0x7FFF. Its high seven bits go under bit
                    // 0x80 of F0[60], which the FormulaCalculateEn Bit call just above owns and
                    // which is kept. So 1.2345 gives 12345 (0x3039), stored as 0x30 and 0x39.
                    int k = Math.Min(0x7FFF, Round(Convert.ToDouble(New(CAL, "Formula_k")) * 10000));
                    F0[60] = (byte)((F0[60] & 0x80) | (k >> 8));
                    F0[61] = (byte)k;
                }
                // Formula_b × 100 as a signed 16-bit value, so -1.5 is stored as 0xFF, 0x6A.
                if (Changed(CAL, "Formula_b")) PutTwo(F0, 62, (short)Round(Convert.ToDouble(New(CAL, "Formula_b")) * 100));

                // FacBlock1
                bool compensation = (bool)New(CAL, "CurrentCompensationMode");
                // The mode is stored inverted: bit 0x40 is cleared when compensation is on.
                if (Changed(CAL, "CurrentCompensationMode")) F1[47] = compensation ? (byte)(F1[47] & ~0x40) : (byte)(F1[47] | 0x40);
                // The mode picks both the list (CUVRE scaled by 10, or Iout scaled by 1000) and
                // whether it is rewritten: switching the mode rewrites the list even if its text
                // is unchanged.
                string points = compensation ? "CUVRE" : "Iout";
                if (Changed(CAL, "CurrentCompensationMode") || Changed(CAL, points))
                {
                    string[] values = ((string)New(CAL, points) ?? "").Split(';');
                    // At most 21 semicolon-separated values, two bytes each at F1[0..41]. Writing
                    // stops at the first empty entry, and later pairs keep their old bytes.
                    // Parsing follows the current culture's decimal separator.
                    for (int i = 0; i < 21 && i < values.Length && values[i] != ""; i++)
                    {
                        PutTwo(F1, i * 2, Round(double.Parse(values[i], CultureInfo.CurrentCulture) * (compensation ? 10 : 1000)));
                    }
                }
                Bit(F1, 47, 0x80, DM, "AC_STATE_4_POWERDOWN");
                // A change to the internal NTC type, bias or PullUp also forces the three internal
                // temperature points below to be recomputed, because their AD values depend on
                // these settings.
                bool internalNtc = Changed(OTP, "IntNtcType") || Changed(OTP, "IntBiasResistor") || Changed(OTP, "PullUp");
                if (internalNtc)
                {
                    // The bias is counted in units of 0.025. For example, 10 gives 400 (0x190):
                    // F1[45] gets 0x90, and bits 8–10 move to the top three bits of F1[46] as
                    // 0x20, beside the five-bit NTC type.
                    int bias = Round(Convert.ToDouble(New(OTP, "IntBiasResistor")) / 0.025);
                    F1[45] = (byte)bias;
                    F1[46] = (byte)(((bias >> 3) & 0xE0) | ((byte)New(OTP, "IntNtcType") & 0x1F));
                }
                InternalPoint(48, "ActionPointInternal", internalNtc);
                One(F1, 51, OTP, "CurrentValueLowTemp");
                One(F1, 53, OTP, "CurrentValueInternal");
                InternalPoint(56, "RecoveryPointInternal", internalNtc);
                InternalPoint(58, "ProtectionPointInternal", internalNtc);

                // UseBlock0
                Two(U0, 0, OC, "DefaultOutputCurrent");
                Two(U0, 2, OC, "SETPOW");
                if (Changed(DM, "DimOffPercTh"))
                {
                    int v = Round(New(DM, "DimOffPercTh"));
                    U0[5] = (byte)v;
                    // DimOffPercTh spans ten bits: the low eight go to U0[5] and bits 8–9 to bits
                    // 2–3 of U1[37]. So 600 stores 0x58 here and sets 0x08 there.
                    U1[37] = (byte)((U1[37] & ~0x0C) | ((v >> 6) & 0x0C));
                }
                if (Changed(DM, "DimOnPercTh"))
                {
                    int v = Round(New(DM, "DimOnPercTh"));
                    U0[6] = (byte)v;
                    // Bits 8–9 of DimOnPercTh go to bits 4–5 of U1[37], beside the DimOff bits.
                    U1[37] = (byte)((U1[37] & ~0x30) | ((v >> 4) & 0x30));
                }
                // Reciprocal encoding with numerator 20: the fade time is limited to 255 and the
                // soft-start time to 200.
                Reciprocal(U0, 7, 20, 200, SS, "SoftStartTime");
                Reciprocal(U0, 8, 20, 255, DM, "FadeInOutTime");
                if (Changed(DM, "Mode"))
                {
                    int[] modeBits = { 0x08, 0x10, 0x09, 0x11, 0x01, 0x40, 0x04, 0x80, 0x20, 0xA0, 0x02 };
                    int mode = (int)New(DM, "Mode");
                    // The mode index selects a bit pattern, keeping only bit 0x40, which the
                    // TimingDimmingPar enable Bit call below owns. An index outside the table
                    // leaves the byte unchanged.
                    if (mode >= 0 && mode < modeBits.Length) U0[10] = (byte)((U0[10] & 0x40) | modeBits[mode]);
                }
                Bit(U0, 10, 0x40, TD, "isEnabled");
                Bit(U0, 11, 0x01, DM, "IsDimOffEnable");
                Bit(U0, 11, 0x08, OTP, "isEnabled");
                Bit(U0, 11, 0x20, OLC, "isEnabled");
                // Only a Logic value of 1 sets bit 0x40; every other value clears it.
                if (Changed(DM, "Logic")) U0[11] = (int)New(DM, "Logic") == 1 ? (byte)(U0[11] | 0x40) : (byte)(U0[11] & ~0x40);
                Bit(U0, 11, 0x80, SS, "isEnabled");
                Bit(U0, 12, 0x01, DM, "IsFadeInOut");
                Bit(U0, 12, 0x02, LW, "isEnabled");
                Bit(U0, 12, 0x04, OC, "IsPowerLimitEnable");
                Bit(U0, 12, 0x08, TD, "HumanInductionModule");
                Bit(U0, 12, 0x10, TD, "HIM_HiLevel_ef");
                Bit(U0, 12, 0x20, TD, "HIM_Independent");
                Bit(U0, 12, 0x40, DM, "DimOpenPowerOff");
                Bit(U0, 12, 0x80, DM, "Dim100PercCorrFullPower");
                if (Changed(TD, "Mode"))
                {
                    int mode = (int)New(TD, "Mode");
                    // Modes 0–2 map one-hot to bits 0–2 (mode 2 gives 0x04) while the upper bits
                    // are kept.
                    if (mode >= 0 && mode <= 2) U0[13] = (byte)((U0[13] & ~0x07) | (1 << mode));
                }
                Bit(U0, 14, 0x01, DM, "Tinting3in1");
                Bit(U0, 14, 0x08, DM, "Tinting0_10V");
                Bit(U0, 14, 0x10, DM, "Tinting0_5V");
                Bit(U0, 14, 0x20, DM, "TintingLogiNegative");
                One(U0, 15, DM, "USER_DIM_PERC_MIN");
                if (Changed(TD, "DimmingConfig1"))
                {
                    DimmingConfig[] levels = (DimmingConfig[])New(TD, "DimmingConfig1");
                    for (int i = 0; i < 6; i++)
                    {
                        int hold = levels[i].HoldingTime;
                        // Exactly six levels are written, so the array needs at least six entries.
                        // A hold time over 127 is stored as 0x80 | hold / 5, capped at 127.
                        U0[16 + i] = hold <= 127 ? (byte)hold : (byte)(0x80 | Math.Min(127, hold / 5));
                        U0[22 + i] = (byte)(levels[i].Dimming * 2);
                        if (i > 0)
                        {
                            int step = levels[i].SwitchTime / 6;
                            // Levels 1–5 store their switch time in units of 6 at U0[48..52]. Past
                            // 127 units it is stored in units of 30 with the 0x80 flag, so 900
                            // gives 150 units, which is too many, and is stored as 0x80 | 30 =
                            // 0x9E.
                            U0[48 + i - 1] = step <= 127 ? (byte)step : (byte)(0x80 | Math.Min(127, levels[i].SwitchTime / 30));
                        }
                    }
                }
                // The second table's hold times are written as raw bytes at U0[58..63], and only
                // while the timing mode is 2.
                if ((int)New(TD, "Mode") == 2 && Changed(TD, "DimmingConfig2"))
                {
                    DimmingConfig[] levels = (DimmingConfig[])New(TD, "DimmingConfig2");
                    for (int i = 0; i < 6; i++) U0[58 + i] = (byte)levels[i].HoldingTime;
                }
                // The external NTC uses the same bias and type packing as the internal one, at
                // U0[29..30]. Any change to either setting also forces the recovery and protection
                // AD values below to be recomputed.
                bool externalNtc = Changed(OTP, "NTCType") || Changed(OTP, "PullBiasResistorValue");
                if (externalNtc)
                {
                    int bias = Round(Convert.ToDouble(New(OTP, "PullBiasResistorValue")) / 0.025);
                    U0[29] = (byte)bias;
                    U0[30] = (byte)(((bias >> 3) & 0xE0) | ((byte)New(OTP, "NTCType") & 0x1F));
                }
                Sexagesimal(U0, 32, TD, "TotalTime");
                Sexagesimal(U0, 34, TD, "MidNight");
                One(U0, 37, OTP, "CurrentValue");
                foreach (var (index, member) in new[] { (40, "RecoveryPoint"), (42, "ProtectionPoint") })
                {
                    if (externalNtc || Changed(OTP, member))
                    {
                        // The AD value is derived from the temperature, NTC type and bias, with
                        // PullUp false for the external sensor, and stored big-endian.
                        PutTwo(U0, index, GetAdValueByTemperature(Convert.ToSingle(New(OTP, member)), (byte)New(OTP, "NTCType"), Convert.ToSingle(New(OTP, "PullBiasResistorValue")), false));
                    }
                }

                // UseBlock1
                OlcList(0, "RunTime");
                OlcList(16, "OutputPower");
                // Stored in tenths, so 1.5 becomes 15.
                One(U1, 32, TD, "HIM_SW_time", 10);
                Sexagesimal(U1, 33, TD, "HimDelayTime");
                One(U1, 35, TD, "HIM_on_power");
                One(U1, 36, TD, "HIM_off_power");
                Bit(U1, 37, 0x01, DM, "IsDimSleepEnable");
                // PowerTransfer exists only in the three-channel layout.
                if (three) Bit(U1, 37, 0x02, OC, "PowerTransfer");
                Bit(U1, 37, 0x40, OC, "OUT_VOL_MOD");
                Two(U1, 38, OC, "OutputVoltage");
                // WarningTime is stored in units of 500.
                One(U1, 48, LW, "WarningTime", 1.0 / 500);
                One(U1, 49, LW, "LifeAlarmPeriod");
                One(U1, 50, LW, "LifeAlarmTimes");

                // Fields of the single-channel layout only
                if (!three)
                {
                    Two(F1, 42, OC, "SamplingResistor_485");
                    One(F0, 46, DM, "Min_AC_input_voltage");
                    One(F0, 51, DM, "Min_BrightnessTime");
                    One(F0, 52, DM, "Mid_BrightnessTime");
                    One(F0, 53, DM, "Max_BrightnessTime");
                    One(F0, 54, DM, "TheEarlyEndTimeOfGradual");
                    Two(F1, 54, DM, "Max_AC_input_voltage");
                    Two(F1, 60, DM, "Min_AC_input_power");
                    Two(F1, 62, DM, "Max_AC_input_power");
                }
            }

            void InternalPoint(int index, string member, bool ntcChanged)
            {
                // Recomputes the point's AD value when either the point or any internal NTC
                // setting changed, and stores it big-endian in F1.
                if (!ntcChanged && !Changed("OTPPar", member)) return;
                PutTwo(F1, index, GetAdValueByTemperature(Convert.ToSingle(New("OTPPar", member)), (byte)New("OTPPar", "IntNtcType"),
                    Convert.ToSingle(New("OTPPar", "IntBiasResistor")), (bool)New("OTPPar", "PullUp")));
            }

            void OlcList(int index, string member)
            {
                // Up to 16 semicolon-separated values, one byte each at U1[index..index+15]. Each
                // value is doubled and capped at 255, so "12.5" becomes 25. Writing stops at the
                // first empty entry.
                if (!Changed("OLCPar", member)) return;
                string[] values = ((string)New("OLCPar", member) ?? "").Split(';');
                for (int i = 0; i < 16 && i < values.Length && values[i] != ""; i++)
                {
                    U1[index + i] = (byte)Math.Min(255, Round(double.Parse(values[i], CultureInfo.CurrentCulture) * 2));
                }
            }
        }
    }
}
