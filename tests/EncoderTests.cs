/*
 * Checks that converting a stored ProductPar to ProductConfigData and back keeps each page value,
 * changing one value at a time. RoundTrip picks a layout through the static
 * productModeUiInterfaceSelect and loads the NTC and template tables. It then plants marker bytes
 * in FacBlock0 positions that no field writes. For each case and channel it sets one property on a
 * freshly decoded config, encodes it against the stored product, decodes the result again and
 * compares. Failures are collected into a list, so one run reports every broken field instead of
 * stopping at the first. A separate test covers timing levels, calibration points and the rule for
 * unversioned products.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProgramTool.BLL;
using ProgramTool.Models;
using ProgramTool.Models.Pars;
using Xunit;

namespace ProgramTool.Tests
{
    public class EncoderTests
    {
        /// <summary>
        /// Each entry holds a parent property name on ProductConfigData, a member name without a
        /// channel suffix, and the value to write. The value's runtime type must match the property
        /// type exactly, because PropertyInfo.SetValue does no numeric conversion. That is why
        /// floats carry an f suffix and bytes a cast.
        /// </summary>
        static readonly object[][] Cases =
        {
            new object[] { "OutputCurrentPar", "DefaultOutputCurrent", 800 }, new object[] { "OutputCurrentPar", "MinOutputCurrent", 300 },
            new object[] { "OutputCurrentPar", "MaxOutputCurrent", 1200 }, new object[] { "OutputCurrentPar", "OutputVoltage", 40 },
            new object[] { "OutputCurrentPar", "MinOutputVoltage", 20f }, new object[] { "OutputCurrentPar", "MaxOutputVoltage", 60f },
            new object[] { "OutputCurrentPar", "MinConstantPower", 45f }, new object[] { "OutputCurrentPar", "OpenCircuitVoltage", 120 },
            new object[] { "OutputCurrentPar", "ShortCircuitVoltage", 30 }, new object[] { "OutputCurrentPar", "OUT_POW_MAX", 70f },
            new object[] { "OutputCurrentPar", "OUT_POW_MIN", 300f }, new object[] { "OutputCurrentPar", "SETPOW", 55f },
            new object[] { "OutputCurrentPar", "IsPowerLimitEnable", false }, new object[] { "OutputCurrentPar", "OUT_VOL_VCC_MUL", 260 },
            new object[] { "OutputCurrentPar", "VCO_CTRL_POW", true }, new object[] { "OutputCurrentPar", "VccFlyBackCtrl", false },
            new object[] { "OutputCurrentPar", "OUT_VOL_MOD", true }, new object[] { "OutputCurrentPar", "ACinUvloEnable", false },
            new object[] { "OutputCurrentPar", "ACinUVLO_value", 85 }, new object[] { "OutputCurrentPar", "AC_VOL_VCC_MUL", 310 },
            new object[] { "OutputCurrentPar", "AC_UVP1_PERC", 70 }, new object[] { "OutputCurrentPar", "VCC_POD1", false },
            new object[] { "OutputCurrentPar", "VCC_POD2", true },
            new object[] { "DimmingModePar", "Mode", 6 }, new object[] { "DimmingModePar", "Logic", 0 },
            new object[] { "DimmingModePar", "DIM_OFF_VALID", false }, new object[] { "DimmingModePar", "IsDimOffEnable", false },
            new object[] { "DimmingModePar", "IsDimSleepEnable", true }, new object[] { "DimmingModePar", "DimOffPercTh", 300f },
            new object[] { "DimmingModePar", "DimOnPercTh", 500f }, new object[] { "DimmingModePar", "IsFadeInOut", false },
            new object[] { "DimmingModePar", "FadeInOutTime", 2f }, new object[] { "DimmingModePar", "USER_DIM_PERC_MIN", 40f },
            new object[] { "DimmingModePar", "DIM_PERC_MIN", 10f }, new object[] { "DimmingModePar", "ReferenceThreshold", (byte)20 },
            new object[] { "DimmingModePar", "DimOpenPowerOff", true }, new object[] { "DimmingModePar", "Dim100PercCorrFullPower", false },
            new object[] { "DimmingModePar", "OUT_CUR_PWM_MIN", 8f }, new object[] { "DimmingModePar", "InternalNegativeLogicEn", true },
            new object[] { "DimmingModePar", "PWM_STATE_4_DIMOFF", true }, new object[] { "DimmingModePar", "OUT_STATE_4_DIMOFF", true },
            new object[] { "DimmingModePar", "DIM_CURSCR", true }, new object[] { "DimmingModePar", "AC_STATE_4_POWERDOWN", true },
            new object[] { "DimmingModePar", "DaliInPutValid", false }, new object[] { "DimmingModePar", "F3in1inPutValid", true },
            new object[] { "DimmingModePar", "TintingTemperatureValid", true }, new object[] { "DimmingModePar", "Tinting0_10V", true },
            new object[] { "DimmingModePar", "Tinting0_5V", true }, new object[] { "DimmingModePar", "Tinting3in1", true },
            new object[] { "DimmingModePar", "TintingLogiNegative", true },
            new object[] { "TimingDimmingPar", "Mode", 1 }, new object[] { "TimingDimmingPar", "TotalTime", 600 },
            new object[] { "TimingDimmingPar", "MidNight", 300 }, new object[] { "TimingDimmingPar", "InductionValid", true },
            new object[] { "TimingDimmingPar", "ExitDisplayTime", 5 }, new object[] { "TimingDimmingPar", "ActivateThreshold", 3 },
            new object[] { "TimingDimmingPar", "HumanInductionModule", true }, new object[] { "TimingDimmingPar", "HIM_HiLevel_ef", true },
            new object[] { "TimingDimmingPar", "HIM_Independent", true }, new object[] { "TimingDimmingPar", "HIM_SW_time", 2.5f },
            new object[] { "TimingDimmingPar", "HimDelayTime", 90 }, new object[] { "TimingDimmingPar", "HIM_on_power", 90 },
            new object[] { "TimingDimmingPar", "HIM_off_power", 20 },
            new object[] { "LifeWarningPar", "isEnabled", false }, new object[] { "LifeWarningPar", "WarningTime", 40000 },
            new object[] { "LifeWarningPar", "LifeAlarmPeriod", 5 }, new object[] { "LifeWarningPar", "LifeAlarmTimes", 2 },
            new object[] { "OLCPar", "isEnabled", true }, new object[] { "OLCPar", "RunTime", "0;6;12;18;24;30;36;42;48;54;60;66;72;78;84;90;" },
            new object[] { "OLCPar", "OutputPower", "100;100;101;101;102;102;103;103;104;104;105;105;106;106;107;107;" },
            new object[] { "OTPPar", "isEnabled", false }, new object[] { "OTPPar", "ExternalNTCTenableValid", false },
            new object[] { "OTPPar", "LowTempProtectEnable", true }, new object[] { "OTPPar", "DropDown", true },
            new object[] { "OTPPar", "NTCType", (byte)1 }, new object[] { "OTPPar", "IntNtcType", (byte)20 },
            new object[] { "OTPPar", "CurrentValue", 40f }, new object[] { "OTPPar", "CurrentValueInternal", 45f },
            new object[] { "OTPPar", "CurrentValueLowTemp", 55f }, new object[] { "OTPPar", "PullBiasResistorValue", 22f },
            new object[] { "OTPPar", "IntBiasResistor", 47f }, new object[] { "OTPPar", "RecoveryPoint", 80f },
            new object[] { "OTPPar", "ProtectionPoint", 100f }, new object[] { "OTPPar", "RecoveryPointInternal", 75f },
            new object[] { "OTPPar", "ProtectionPointInternal", 95f }, new object[] { "OTPPar", "ActionPointInternal", 110f },
            new object[] { "SoftStartPar", "isEnabled", false }, new object[] { "SoftStartPar", "SoftStartTime", 1f },
            new object[] { "SoftStartPar", "Soft_start_time_L", 0.25f },
            new object[] { "CalibrationPar", "isEnabled", true }, new object[] { "CalibrationPar", "OUT_CUR_HW_MAX", 1.5f },
            new object[] { "CalibrationPar", "FormulaCalculateEn", true }, new object[] { "CalibrationPar", "Formula_k", 1.2345f },
            new object[] { "CalibrationPar", "Formula_b", -3.5f },
        };

        /// <summary>Single-channel only fields.</summary>
        static readonly object[][] SingleCases =
        {
            new object[] { "OutputCurrentPar", "SamplingResistor_485", 150 }, new object[] { "DimmingModePar", "Min_BrightnessTime", 25f },
            new object[] { "DimmingModePar", "Max_AC_input_voltage", 260f }, new object[] { "DimmingModePar", "Max_AC_input_power", 80f },
        };

        /// <summary>
        /// Reads a parameter group from the config by property name. A misspelt name makes
        /// GetProperty return null, and the call then throws.
        /// </summary>
        static object Par(ProductConfigData data, string par) => typeof(ProductConfigData).GetProperty(par).GetValue(data);

        /// <summary>
        /// Channel 0 uses the bare name, and channels 1 and 2 try three suffix spellings in turn.
        /// For example, DefaultOutputCurrent on channel 1 resolves to DefaultOutputCurrentSf if
        /// that exists, else DefaultOutputCurrent_Sf, else DefaultOutputCurrent_sf. First throws
        /// when none exists, so every member in Cases needs a variant for each channel in the
        /// three-channel layout.
        /// </summary>
        static System.Reflection.PropertyInfo Member(object par, string member, int channel)
        {
            string[] suffixes = channel == 0 ? new[] { "" } : channel == 1 ? new[] { "Sf", "_Sf", "_sf" } : new[] { "Sc", "_Sc", "_sc" };
            return suffixes.Select(s => par.GetType().GetProperty(member + s)).First(p => p != null);
        }

        static void RoundTrip(uint layout)
        {
            // The layout is a static global, so it is set before the tables load and the
            // conversions run, and it is shared with every other test that sets it.
            FrmStartInterface.productModeUiInterfaceSelect = layout;
            NTCTableManager.LoadingToMemory();
            ProductManager.LoadingTemplateTableToMemory();
            // Product 1 is the base that every case is encoded against.
            ProductPar stored = ProductManager.DeserializeProductPar(ProductManager.Products[1]);
            // Bytes no field owns.
            string[] f0 = stored.FacBlock0.Split(',');
            // Twelve FacBlock0 positions get the marker A5. After each encode they must still hold
            // it, which shows the encoder leaves these bytes alone.
            foreach (int i in new[] { 1, 2, 3, 7, 8, 9, 15, 27, 37, 39, 40, 41 }) f0[i] = "A5";
            stored.FacBlock0 = string.Join(",", f0);

            var failures = new List<string>();
            // Layout 1 is checked on three channels with the shared cases only. Any other layout
            // uses one channel and adds SingleCases.
            int channels = layout == 1 ? 3 : 1;
            foreach (object[] c in layout == 1 ? Cases : Cases.Concat(SingleCases))
            {
                for (int channel = 0; channel < channels; channel++)
                {
                    // A fresh config is decoded on every pass, so each change is tested alone and
                    // never carries over into the next case.
                    ProductConfigData cfg = ModeConvertManager.ProductParToProductConfigData(stored);
                    var property = Member(Par(cfg, (string)c[0]), (string)c[1], channel);
                    property.SetValue(Par(cfg, (string)c[0]), c[2]);
                    ProductPar encoded = ModeConvertManager.ProductConfigDataToProductPar(stored, cfg);
                    object back = property.GetValue(Par(ModeConvertManager.ProductParToProductConfigData(encoded), (string)c[0]));
                    // Floats are compared within a tolerance: 0.6 for members whose name contains
                    // Point, otherwise 0.01. For example, RecoveryPoint 80 read back as 80.4
                    // passes, while FadeInOutTime 2 read back as 2.02 fails. Other values use
                    // Equals on the boxed objects, so the decoded type must match as well as the
                    // value.
                    bool same = c[2] is float f ? Math.Abs(f - (float)back) < (((string)c[1]).Contains("Point") ? 0.6 : 0.01) : Equals(c[2], back);
                    if (!same) failures.Add($"{c[0]}.{c[1]} channel {channel}: {c[2]} -> {back}");
                    // The markers are checked after every single encode, so a failure message
                    // names the exact case and channel that disturbed a byte.
                    foreach (int i in new[] { 1, 2, 3, 7, 8, 9, 15, 27, 37, 39, 40, 41 })
                        if (encoded.FacBlock0.Split(',')[i] != "A5") failures.Add($"{c[0]}.{c[1]} changed FacBlock0[{i}]");
                }
            }
            // All collected failures appear in the assertion message at once.
            Assert.Empty(failures);
        }

        [Fact]
        public void EveryPageValueSurvivesEncodeAndDecodeInTheSingleLayout() => RoundTrip(0);

        [Fact]
        public void EveryChannelsValueSurvivesEncodeAndDecodeInTheThreeChannelLayout() => RoundTrip(1);

        [Fact]
        public void TimingLevelsAndCalibrationPointsAreWrittenBack()
        {
            // This test uses the single layout and product 0.
            FrmStartInterface.productModeUiInterfaceSelect = 0;
            NTCTableManager.LoadingToMemory();
            ProductManager.LoadingTemplateTableToMemory();
            ProductPar stored = ProductManager.Products[0];
            ProductConfigData cfg = ModeConvertManager.ProductParToProductConfigData(stored);
            cfg.TimingDimmingPar.DimmingConfig1[2] = new DimmingConfig { Dimming = 40, HoldingTime = 300, SwitchTime = 1200 };
            cfg.CalibrationPar.CurrentCompensationMode = true;
            // The calibration string is 21 points of i times 1.5, each followed by a semicolon,
            // running from 0 up to 30.
            cfg.CalibrationPar.CUVRE = string.Concat(Enumerable.Range(0, 21).Select(i => (i * 1.5).ToString() + ";"));
            ProductConfigData back = ModeConvertManager.ProductParToProductConfigData(ModeConvertManager.ProductConfigDataToProductPar(stored, cfg));
            Assert.Equal(cfg.TimingDimmingPar.DimmingConfig1[2], back.TimingDimmingPar.DimmingConfig1[2]);
            Assert.Equal(cfg.CalibrationPar.CUVRE, back.CalibrationPar.CUVRE);

            // A product without a version is read as compensation mode whatever byte 47 holds.
            ProductPar unversioned = ProductManager.DeserializeProductPar(stored);
            unversioned.Version = null;
            string[] f1 = unversioned.FacBlock1.Split(',');
            // Byte 47 is stored as hex text. It is parsed, ORed with 0x40 and written back as two
            // uppercase hex digits, so 05 becomes 45, and the assertion must still hold with that
            // bit set.
            f1[47] = (Convert.ToByte(f1[47], 16) | 0x40).ToString("X2");
            unversioned.FacBlock1 = string.Join(",", f1);
            Assert.True(ModeConvertManager.ProductParToProductConfigData(unversioned).CalibrationPar.CurrentCompensationMode);
        }
    }
}
