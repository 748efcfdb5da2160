/*
 * Converts a product parameter record between its comma-separated hex text fields and a flat byte
 * image, in both directions. The layout depends on the static
 * FrmStartInterface.productModeUiInterfaceSelect. When it is 1, the image is 768 bytes in three
 * 256-byte groups for the base, _sf and _sc fields. Otherwise it is 256 bytes holding only the
 * base group. Within each group, four 64-byte slots hold FacBlock0, FacBlock1, UseBlock0 and
 * UseBlock1 in that order, which is the order ArrayToProductPar reads back. The mode flag is read
 * on every call, so an image must be decoded under the same mode it was encoded with.
 */
using System;
using Common;
using ProgramTool.Models;

namespace ProgramTool.BLL
{
    public static partial class ModeConvertManager
    { 
 
        /// <summary>
        /// y用于ProductNumBlock类型的数据转化
        /// </summary>
        public static Byte[] ProductParToArray(ProductPar ProductPar)
        {
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                Byte[] Bytes = new Byte[768];
                // The local names are crossed with the property names: _FacBlock* hold the split
                // UseBlock* text and _UseBlock* hold the split FacBlock* text. As a result, the
                // copies below put FacBlock0 at offset 0 and UseBlock0 at offset 128. String.Split
                // returns new arrays, so the clamps below never alter the ProductPar strings.
                String[] _FacBlock0 = ProductPar.UseBlock0.Split(',');
                String[] _FacBlock1 = ProductPar.UseBlock1.Split(',');
                String[] _UseBlock0 = ProductPar.FacBlock0.Split(',');
                String[] _UseBlock1 = ProductPar.FacBlock1.Split(',');

                String[] _FacBlock0_sf = ProductPar.UseBlock0_sf.Split(',');
                String[] _FacBlock1_sf = ProductPar.UseBlock1_sf.Split(',');
                String[] _UseBlock0_sf = ProductPar.FacBlock0_sf.Split(',');
                String[] _UseBlock1_sf = ProductPar.FacBlock1_sf.Split(',');

                String[] _FacBlock0_sc = ProductPar.UseBlock0_sc.Split(',');
                String[] _FacBlock1_sc = ProductPar.UseBlock1_sc.Split(',');
                String[] _UseBlock0_sc = ProductPar.FacBlock0_sc.Split(',');
                String[] _UseBlock1_sc = ProductPar.FacBlock1_sc.Split(',');

                // Each full-slot Array.Copy needs strToHexByte to return at least 64 bytes; a
                // shorter result makes Array.Copy throw ArgumentException.
                Array.Copy(Hex.strToHexByte(_UseBlock0, 64), 0, Bytes, 0, 64);
                Array.Copy(Hex.strToHexByte(_UseBlock1, 64), 0, Bytes, 64, 64);
                // Element 7 of the UseBlock0 list is parsed as hex and capped to FF, e.g. "1F4"
                // (500) becomes "FF" before conversion. The list needs at least eight entries, and
                // a non-hex entry makes Convert.ToUInt32 throw FormatException.
                if (Convert.ToUInt32(_FacBlock0[7], 16) > 0xFF)
                {
                    _FacBlock0[7] = "FF";
                }
                Array.Copy(Hex.strToHexByte(_FacBlock0, 64), 0, Bytes, 128, 64);
                Array.Copy(Hex.strToHexByte(_FacBlock1, 64), 0, Bytes, 192, 64);

                // Unlike ProductParToArray_Offline, this copy starts at source index 1 and moves
                // 63 bytes. Converted byte 1 lands at 256 and byte 63 at 318, the first converted
                // byte is dropped, and 319 keeps the zero of the new array.
                Array.Copy(Hex.strToHexByte(_UseBlock0_sf, 64), 1, Bytes, 256 + 0, 63);
                Array.Copy(Hex.strToHexByte(_UseBlock1_sf, 64), 0, Bytes, 256 + 64, 64);
                // Same cap as the base group, applied to element 7 of the UseBlock0_sf list.
                if (Convert.ToUInt32(_FacBlock0_sf[7], 16) > 0xFF)
                {
                    _FacBlock0_sf[7] = "FF";
                }
                Array.Copy(Hex.strToHexByte(_FacBlock0_sf, 64), 0, Bytes, 256 + 128, 64);
                Array.Copy(Hex.strToHexByte(_FacBlock1_sf, 64), 0, Bytes, 256 + 192, 64);

                // Same one-byte shift as the _sf group: 63 bytes fill 512..574 and 575 stays zero.
                Array.Copy(Hex.strToHexByte(_UseBlock0_sc, 64), 1, Bytes, 512 + 0, 63);
                Array.Copy(Hex.strToHexByte(_UseBlock1_sc, 64), 0, Bytes, 512 + 64, 64);
                if (Convert.ToUInt32(_FacBlock0_sc[7], 16) > 0xFF)
                {
                    _FacBlock0_sc[7] = "FF";
                }
                Array.Copy(Hex.strToHexByte(_FacBlock0_sc, 64), 0, Bytes, 512 + 128, 64);
                Array.Copy(Hex.strToHexByte(_FacBlock1_sc, 64), 0, Bytes, 512 + 192, 64);
                // Final layout: 0..255 base group, 256..511 _sf group, 512..767 _sc group.
                return Bytes;
            }
            else
            {
                // Only the base group is encoded; the _sf and _sc properties are not read in this
                // mode.
                Byte[] Bytes = new Byte[256];
                String[] _FacBlock0 = ProductPar.UseBlock0.Split(',');
                String[] _FacBlock1 = ProductPar.UseBlock1.Split(',');
                String[] _UseBlock0 = ProductPar.FacBlock0.Split(',');
                String[] _UseBlock1 = ProductPar.FacBlock1.Split(',');
                Array.Copy(Hex.strToHexByte(_UseBlock0, 64), 0, Bytes, 0, 64);
                Array.Copy(Hex.strToHexByte(_UseBlock1, 64), 0, Bytes, 64, 64);
                if(Convert.ToUInt32(_FacBlock0[7],16) > 0xFF)
                {
                    _FacBlock0[7] = "FF";
                }
                Array.Copy(Hex.strToHexByte(_FacBlock0, 64), 0, Bytes, 128, 64);
                Array.Copy(Hex.strToHexByte(_FacBlock1, 64), 0, Bytes, 192, 64);
                return Bytes;
            }
        }

        /// <summary>
        /// Produces the same layout as ProductParToArray, except that the FacBlock0_sf and
        /// FacBlock0_sc slots are copied whole, 64 bytes each from offsets 256 and 512, with no
        /// one-byte shift.
        /// </summary>
        public static Byte[] ProductParToArray_Offline(ProductPar ProductPar)
        {
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                Byte[] Bytes = new Byte[768];
                String[] _FacBlock0 = ProductPar.UseBlock0.Split(',');
                String[] _FacBlock1 = ProductPar.UseBlock1.Split(',');
                String[] _UseBlock0 = ProductPar.FacBlock0.Split(',');
                String[] _UseBlock1 = ProductPar.FacBlock1.Split(',');

                String[] _FacBlock0_sf = ProductPar.UseBlock0_sf.Split(',');
                String[] _FacBlock1_sf = ProductPar.UseBlock1_sf.Split(',');
                String[] _UseBlock0_sf = ProductPar.FacBlock0_sf.Split(',');
                String[] _UseBlock1_sf = ProductPar.FacBlock1_sf.Split(',');

                String[] _FacBlock0_sc = ProductPar.UseBlock0_sc.Split(',');
                String[] _FacBlock1_sc = ProductPar.UseBlock1_sc.Split(',');
                String[] _UseBlock0_sc = ProductPar.FacBlock0_sc.Split(',');
                String[] _UseBlock1_sc = ProductPar.FacBlock1_sc.Split(',');

                Array.Copy(Hex.strToHexByte(_UseBlock0, 64), 0, Bytes, 0, 64);
                Array.Copy(Hex.strToHexByte(_UseBlock1, 64), 0, Bytes, 64, 64);
                if (Convert.ToUInt32(_FacBlock0[7], 16) > 0xFF)
                {
                    _FacBlock0[7] = "FF";
                }
                Array.Copy(Hex.strToHexByte(_FacBlock0, 64), 0, Bytes, 128, 64);
                Array.Copy(Hex.strToHexByte(_FacBlock1, 64), 0, Bytes, 192, 64);

                // Full 64-byte copy from source index 0, so all of 256..319 comes from the
                // converted FacBlock0_sf text.
                Array.Copy(Hex.strToHexByte(_UseBlock0_sf, 64), 0, Bytes, 256 + 0, 64);
                Array.Copy(Hex.strToHexByte(_UseBlock1_sf, 64), 0, Bytes, 256 + 64, 64);
                if (Convert.ToUInt32(_FacBlock0_sf[7], 16) > 0xFF)
                {
                    _FacBlock0_sf[7] = "FF";
                }
                Array.Copy(Hex.strToHexByte(_FacBlock0_sf, 64), 0, Bytes, 256 + 128, 64);
                Array.Copy(Hex.strToHexByte(_FacBlock1_sf, 64), 0, Bytes, 256 + 192, 64);

                // Full 64-byte copy into 512..575, mirroring the _sf group above.
                Array.Copy(Hex.strToHexByte(_UseBlock0_sc, 64), 0, Bytes, 512 + 0, 64);
                Array.Copy(Hex.strToHexByte(_UseBlock1_sc, 64), 0, Bytes, 512 + 64, 64);
                if (Convert.ToUInt32(_FacBlock0_sc[7], 16) > 0xFF)
                {
                    _FacBlock0_sc[7] = "FF";
                }
                Array.Copy(Hex.strToHexByte(_FacBlock0_sc, 64), 0, Bytes, 512 + 128, 64);
                Array.Copy(Hex.strToHexByte(_FacBlock1_sc, 64), 0, Bytes, 512 + 192, 64);
                return Bytes;
            }
            else
            {
                // The 256-byte branch is identical to the one in ProductParToArray.
                Byte[] Bytes = new Byte[256];
                String[] _FacBlock0 = ProductPar.UseBlock0.Split(',');
                String[] _FacBlock1 = ProductPar.UseBlock1.Split(',');
                String[] _UseBlock0 = ProductPar.FacBlock0.Split(',');
                String[] _UseBlock1 = ProductPar.FacBlock1.Split(',');
                Array.Copy(Hex.strToHexByte(_UseBlock0, 64), 0, Bytes, 0, 64);
                Array.Copy(Hex.strToHexByte(_UseBlock1, 64), 0, Bytes, 64, 64);
                if (Convert.ToUInt32(_FacBlock0[7], 16) > 0xFF)
                {
                    _FacBlock0[7] = "FF";
                }
                Array.Copy(Hex.strToHexByte(_FacBlock0, 64), 0, Bytes, 128, 64);
                Array.Copy(Hex.strToHexByte(_FacBlock1, 64), 0, Bytes, 192, 64);
                return Bytes;
            }
        }


        /// <summary>
        /// 获得ProductNumBlock类型的数据
        /// </summary>
        public static ProductPar ArrayToProductPar(Byte[] Bytes)
        {
            // A null array is rejected before any indexing. A non-null array must still be at
            // least 768 bytes when the mode is 1 and 256 otherwise, or indexing throws
            // IndexOutOfRangeException.
            if (Bytes == null)
            {
                throw new ArgumentNullException("Bytes", "传入的参数不能为null");
            }
            ProductPar ProductPar = new ProductPar();
            // Bytes 4 and 5 sit inside the FacBlock0 slot and select the stored parameter record.
            // The ProductPar constructed above is discarded and replaced by the looked-up one,
            // whose block fields are then overwritten.
            Byte _ProductFacCode = Bytes[4];
            Byte _ProductModelCode = Bytes[5];
            ProductPar = ProductManager.getProductPar_with_index(_ProductFacCode, _ProductModelCode);
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                // Fields are reset before appending, since the loops concatenate onto the current
                // value and would otherwise extend the looked-up record's text.
                ProductPar.FacBlock0 = "";
                ProductPar.FacBlock1 = "";
                ProductPar.UseBlock0 = "";
                ProductPar.UseBlock1 = "";

                ProductPar.FacBlock0_sf = "";
                ProductPar.FacBlock1_sf = "";
                ProductPar.UseBlock0_sf = "";
                ProductPar.UseBlock1_sf = "";

                ProductPar.FacBlock0_sc = "";
                ProductPar.FacBlock1_sc = "";
                ProductPar.UseBlock0_sc = "";
                ProductPar.UseBlock1_sc = "";

                for (int i = 0; i < 64; i++)
                {
                    // Each byte becomes two uppercase hex digits plus a comma, e.g. 0x0A gives
                    // "0A,". A 64-byte slot therefore yields 192 characters ending in a comma, and
                    // splitting that on ',' gives 65 entries, the last one empty.
                    ProductPar.FacBlock0 = ProductPar.FacBlock0 + Bytes[0 + i].ToString("X2") + ",";
                }
                for (int i = 0; i < 64; i++)
                {
                    ProductPar.FacBlock1 = ProductPar.FacBlock1 + Bytes[64 + i].ToString("X2") + ",";
                }
                for (int i = 0; i < 64; i++)
                {
                    // Offset 128 is read back into UseBlock0, matching where ProductParToArray
                    // wrote the UseBlock0 text.
                    ProductPar.UseBlock0 = ProductPar.UseBlock0 + Bytes[64 + 64 + i].ToString("X2") + ",";
                }
                for (int i = 0; i < 64; i++)
                {
                    ProductPar.UseBlock1 = ProductPar.UseBlock1 + Bytes[64 + 64 + 64 + i].ToString("X2") + ",";
                }

                //上划
                for (int i = 0; i < 64; i++)
                {
                    // The _sf group starts at 256 and uses the same slot order as the base group.
                    ProductPar.FacBlock0_sf = ProductPar.FacBlock0_sf + Bytes[256 + 0 + i].ToString("X2") + ",";
                }
                for (int i = 0; i < 64; i++)
                {
                    ProductPar.FacBlock1_sf = ProductPar.FacBlock1_sf + Bytes[256 + 64 + i].ToString("X2") + ",";
                }
                for (int i = 0; i < 64; i++)
                {
                    ProductPar.UseBlock0_sf = ProductPar.UseBlock0_sf + Bytes[256 + 64 + 64 + i].ToString("X2") + ",";
                }
                for (int i = 0; i < 64; i++)
                {
                    ProductPar.UseBlock1_sf = ProductPar.UseBlock1_sf + Bytes[256 + 64 + 64 + 64 + i].ToString("X2") + ",";
                }

                //翻盖
                for (int i = 0; i < 64; i++)
                {
                    // The _sc group occupies 512..767, so this branch reads the full 768-byte
                    // image.
                    ProductPar.FacBlock0_sc = ProductPar.FacBlock0_sc + Bytes[512 + 0 + i].ToString("X2") + ",";
                }
                for (int i = 0; i < 64; i++)
                {
                    ProductPar.FacBlock1_sc = ProductPar.FacBlock1_sc + Bytes[512 + 64 + i].ToString("X2") + ",";
                }
                for (int i = 0; i < 64; i++)
                {
                    ProductPar.UseBlock0_sc = ProductPar.UseBlock0_sc + Bytes[512 + 64 + 64 + i].ToString("X2") + ",";
                }
                for (int i = 0; i < 64; i++)
                {
                    ProductPar.UseBlock1_sc = ProductPar.UseBlock1_sc + Bytes[512 + 64 + 64 + 64 + i].ToString("X2") + ",";
                }
            }
            else
            {
                // In the 256-byte layout only the base fields are rebuilt; the _sf and _sc fields
                // keep whatever the looked-up record held.
                ProductPar.FacBlock0 = "";
                ProductPar.FacBlock1 = "";
                ProductPar.UseBlock0 = "";
                ProductPar.UseBlock1 = "";
                for (int i = 0; i < 64; i++)
                {
                    ProductPar.FacBlock0 = ProductPar.FacBlock0 + Bytes[0 + i].ToString("X2") + ",";
                }
                for (int i = 0; i < 64; i++)
                {
                    ProductPar.FacBlock1 = ProductPar.FacBlock1 + Bytes[64 + i].ToString("X2") + ",";
                }
                for (int i = 0; i < 64; i++)
                {
                    ProductPar.UseBlock0 = ProductPar.UseBlock0 + Bytes[64 + 64 + i].ToString("X2") + ",";
                }
                for (int i = 0; i < 64; i++)
                {
                    ProductPar.UseBlock1 = ProductPar.UseBlock1 + Bytes[64 + 64 + 64 + i].ToString("X2") + ",";
                }
            }
            // The returned object is the one from getProductPar_with_index, with its block fields
            // set on it directly.
            return ProductPar;
        }
 
    }
}
