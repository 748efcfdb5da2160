/*
 * Converts between the 10240-byte programmer image and a ProgramPar. ArrayToProgramPar reads the
 * factory header, the counters and up to eight driver configurations, and ProgramParToArray
 * rebuilds the same layout for writing. Each configuration's driver image goes through
 * ArrayToProductPar or ProductParToArray_Offline. ToDriverPar and ToProgramOption map an
 * OffLineProgramOption to and from one DriverPar entry.
 */
using System;
using System.Text;
using ProgramTool.Models;

namespace ProgramTool.BLL
{
    /// <summary>
    /// 编程器镜像（10240 字节）与 ProgramPar 的转换。
    /// 工厂区 0..1023：[7] Ver4Mcu，[128] CONFIG1，[129] DriverDataValid，[130] DriverDataWriteEnable，
    /// [192..207] 8 个成功次数、[208..223] 8 个失败次数（高字节在前）。
    /// 用户区（镜像 1024 起）第 i 个配置：i*64 为选项（[0..1] WriteNumber，[2] CFG1，[3] bit0 自动烧写、bit1 写最大电流），
    /// 512+i*64 为名称（UTF-8，以 0 补齐），1024+i*1024 为 ProductParToArray_Offline 的驱动镜像。
    /// </summary>
    public static partial class ModeConvertManager
    {
        const int ProgrammerImageSize = 10240, UserBase = 1024;

        public static ProgramPar ArrayToProgramPar(byte[] image)
        {
            ProgramPar programPar = new ProgramPar
            {
                Ver4Mcu = image[7],
                CONFIG1 = image[128],
                DriverDataValid = image[129],
                DriverDataWriteEnable = image[130],
            };
            for (int i = 0; i < 8; i++)
            {
                // Counters are big-endian, so bytes 0x01, 0x2C at 192..193 give 300 for counter 0.
                programPar.WriteSuccessNunbers[i] = (ushort)((image[192 + i * 2] << 8) | image[193 + i * 2]);
                programPar.WriteFailNunbers[i] = (ushort)((image[208 + i * 2] << 8) | image[209 + i * 2]);
            }
            // The three-channel UI (select value 1) reads 768 bytes per driver image, and any
            // other value reads 256; either size fits in the 1024-byte slot.
            int driverImageSize = FrmStartInterface.productModeUiInterfaceSelect == 1 ? 768 : 256;
            // Configurations load only while successive bits of DriverDataValid are set from bit
            // 0, so 0x05 loads config 0 only and 0x00 loads none.
            for (int i = 0; i < 8 && ((image[129] >> i) & 1) == 1; i++)
            {
                int options = UserBase + i * 64;
                byte[] driverImage = new byte[driverImageSize];
                // Driver image i starts at 2048 + i*1024; for i = 7 that is 9216, and 768 bytes
                // end at 9984, inside the image.
                Array.Copy(image, UserBase + 1024 + i * 1024, driverImage, 0, driverImageSize);
                // The name is read as 64 bytes of UTF-8 at 1536 + i*64, with trailing zero bytes
                // removed.
                programPar.DriverPars.Add(new DriverPar
                {
                    WriteNumber = (ushort)((image[options] << 8) | image[options + 1]),
                    CFG1 = image[options + 2],
                    isAutomaticWriting = (image[options + 3] & 0x01) != 0,
                    isWriteMaxCurrent = (image[options + 3] & 0x02) != 0,
                    Name = Encoding.UTF8.GetString(image, UserBase + 512 + i * 64, 64).TrimEnd('\0'),
                    ProductPar = ArrayToProductPar(driverImage),
                });
            }
            return programPar;
        }

        /// <summary>
        /// ArrayToProgramPar 的逆运算：Write_ROM 写入编程器的镜像
        /// </summary>
        public static byte[] ProgramParToArray(ProgramPar programPar)
        {
            // A new array starts all zero, so unused slots and the padding after each name stay
            // zero, which the reader's TrimEnd relies on.
            byte[] image = new byte[ProgrammerImageSize];
            image[7] = programPar.Ver4Mcu;
            image[128] = programPar.CONFIG1;
            // DriverDataValid is copied as given rather than derived from DriverPars, so its low
            // bits must be set for each configuration written, or ArrayToProgramPar will not read
            // them back.
            image[129] = programPar.DriverDataValid;
            image[130] = programPar.DriverDataWriteEnable;
            for (int i = 0; i < 8; i++)
            {
                image[192 + i * 2] = (byte)(programPar.WriteSuccessNunbers[i] >> 8);
                image[193 + i * 2] = (byte)programPar.WriteSuccessNunbers[i];
                image[208 + i * 2] = (byte)(programPar.WriteFailNunbers[i] >> 8);
                image[209 + i * 2] = (byte)programPar.WriteFailNunbers[i];
            }
            // Only the first eight configurations are stored, and any further entries are ignored.
            for (int i = 0; i < programPar.DriverPars.Count && i < 8; i++)
            {
                DriverPar driverPar = programPar.DriverPars[i];
                int options = UserBase + i * 64;
                image[options] = (byte)(driverPar.WriteNumber >> 8);
                image[options + 1] = (byte)driverPar.WriteNumber;
                image[options + 2] = driverPar.CFG1;
                image[options + 3] = (byte)((driverPar.isAutomaticWriting ? 0x01 : 0) | (driverPar.isWriteMaxCurrent ? 0x02 : 0));
                byte[] name = Encoding.UTF8.GetBytes(driverPar.Name ?? "");
                // Names longer than 64 UTF-8 bytes are cut at 64 bytes.
                Array.Copy(name, 0, image, UserBase + 512 + i * 64, Math.Min(name.Length, 64));
                byte[] driverImage = ProductParToArray_Offline(driverPar.ProductPar);
                Array.Copy(driverImage, 0, image, UserBase + 1024 + i * 1024, driverImage.Length);
            }
            return image;
        }

        /// <summary>
        /// 一个编程器配置：产品与写入选项；名称为 驱动型号(客户名-类型-系列)
        /// </summary>
        public static DriverPar ToDriverPar(OffLineProgramOption option, ProductPar productPar)
        {
            // Keeps the segment after the first hyphen, so "A-B-C" gives "B", and a series without
            // a hyphen is used whole; in the name, the type is cut at its first '('.
            string series = productPar.Series.Contains("-") ? productPar.Series.Split('-')[1] : productPar.Series;
            return new DriverPar
            {
                ProductPar = productPar,
                Name = FrmMain.custom_name + "-" + productPar.Type.Split('(')[0] + "-" + series,
                CFG1 = (byte)(option.isWriteFacPar ? 0x01 : 0x00),
                WriteNumber = option.WriteNumber,
                isAutomaticWriting = option.isAutomaticWriting,
                isWriteMaxCurrent = option.isWriteMaxCurrent,
            };
        }

        /// <summary>
        /// 第 index 个配置的写入选项（ToDriverPar 的逆运算）
        /// </summary>
        public static OffLineProgramOption ToProgramOption(ProgramPar programPar, int index)
        {
            // isWriteDriverType comes from bit 0 of the shared CONFIG1, not from the entry. An
            // index outside DriverPars returns an option where only that flag is set.
            OffLineProgramOption option = new OffLineProgramOption { isWriteDriverType = (programPar.CONFIG1 & 0x01) != 0 };
            if (index >= 0 && index < programPar.DriverPars.Count)
            {
                DriverPar driverPar = programPar.DriverPars[index];
                option.isWriteFacPar = (driverPar.CFG1 & 0x01) != 0;
                option.WriteNumber = driverPar.WriteNumber;
                option.isAutomaticWriting = driverPar.isAutomaticWriting;
                option.isWriteMaxCurrent = driverPar.isWriteMaxCurrent;
            }
            return option;
        }
    }
}
