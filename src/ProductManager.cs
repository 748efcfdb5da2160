/*
 * Keeps the model table read from the first sheet of an .xls workbook and two product stores, one
 * per interface layout, each an XML-serialized list of ProductPar. LoadingTemplateTableToMemory
 * and GetProductData fill these lists at start. Lookups and edits then use the store chosen by
 * FrmStartInterface.productModeUiInterfaceSelect at the moment of each call, so switching layout
 * switches both the list and the file in use. DeserializeProductPar and getProductPar_with_index
 * return XML round-trip copies, and DeleteProduct and UpdateProduct rewrite the whole current
 * store to its file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Common;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using ProgramTool.Models;

namespace ProgramTool
{
    /// <summary>
    /// 一个型号：系列、系列代码 SID、类型、类型代码 MID（ProductData.xls 的一行）
    /// </summary>
    public class ProductData
    {
        public string Series;
        public byte SID;
        public string Type;
        public byte MID;
    }

    /// <summary>
    /// 型号表 ProductData.xls 与产品库（ImportantFile\ProductStore_Single.xml / _Three.xml，
    /// XmlSerializer 格式的 ProductPar 列表，按界面布局各一个）
    /// </summary>
    public class ProductManager
    {
        public static bool isSaving;
        public static List<ProductData> ProductDatas = new List<ProductData>();
        /// <summary>
        /// Index 0 holds the single layout and index 1 the three layout; any selection other than 1
        /// maps to index 0, both here and in Store, StoreFile and Save.
        /// </summary>
        static readonly List<ProductPar>[] stores = { new List<ProductPar>(), new List<ProductPar>() };

        static string Folder => Path.Combine(Application.StartupPath, "ImportantFile");
        public static string ProductDataFile => Path.Combine(Application.StartupPath, "ProductData.xls");
        static string StoreFile(int layout) => Path.Combine(Folder, layout == 1 ? "ProductStore_Three.xml" : "ProductStore_Single.xml");
        static List<ProductPar> Store => stores[FrmStartInterface.productModeUiInterfaceSelect == 1 ? 1 : 0];

        /// <summary>读取两个布局的产品库</summary>
        public static void LoadingTemplateTableToMemory()
        {
            for (int layout = 0; layout < 2; layout++)
            {
                // Clearing first makes a reload replace the list rather than append to it; a
                // missing file leaves that layout empty.
                stores[layout].Clear();
                if (File.Exists(StoreFile(layout)))
                {
                    stores[layout].AddRange(XmlHelper.DESerializer<List<ProductPar>>(File.ReadAllText(StoreFile(layout))));
                }
            }
        }

        /// <summary>读取型号表（默认 ProductData.xls）第一张表：Series | SID | Type | MID</summary>
        public static void GetProductData(string file = null)
        {
            var list = new List<ProductData>();
            using (var stream = new FileStream(file ?? ProductDataFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                IRow header = sheet.GetRow(0);
                // Maps each header text to its column index, so the columns may come in any order.
                // A header that is missing from the sheet makes the column lookups below throw,
                // and a repeated header makes ToDictionary throw.
                var column = Enumerable.Range(0, header.LastCellNum).ToDictionary(i => header.GetCell(i).ToString().Trim(), i => i);
                for (int r = 1; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    // Rows whose Series cell is empty are skipped, so blank rows between data rows
                    // do not end the read.
                    if (row == null || string.IsNullOrWhiteSpace(Cell(row, column["Series"]))) continue;
                    // SID and MID are parsed as double and then cast to byte, so a cell that
                    // renders as 12 or as 12.0 both give 12.
                    list.Add(new ProductData
                    {
                        Series = Cell(row, column["Series"]),
                        SID = (byte)double.Parse(Cell(row, column["SID"])),
                        Type = Cell(row, column["Type"]),
                        MID = (byte)double.Parse(Cell(row, column["MID"])),
                    });
                }
            }
            // The list is swapped in only after the whole sheet has been read, so a read that
            // throws leaves the previous ProductDatas in place.
            ProductDatas = list;
        }

        /// <summary>
        /// A missing cell reads as an empty string.
        /// </summary>
        static string Cell(IRow row, int i) => row.GetCell(i)?.ToString().Trim() ?? "";

        /// <summary>用型号表某一列的不重复值填充下拉框</summary>
        public static void PopulateComboBox_SID(ComboBox comboBox, string column)
        {
            // column must be the exact name of a public ProductData field: Series, SID, Type or
            // MID. Any other name leaves field null, and the Select throws as soon as there is a
            // row.
            var field = typeof(ProductData).GetField(column);
            comboBox.Items.Clear();
            foreach (object value in ProductDatas.Select(o => field.GetValue(o)).Distinct())
            {
                comboBox.Items.Add(value);
            }
        }

        /// <summary>系列下的类型：型号表中的，以及产品库中另外建立的</summary>
        public static List<string> GetTypes(string series)
            => ProductDatas.Where(o => o.Series == series).Select(o => o.Type)
                .Concat(Store.Where(o => o.Series == series).Select(o => o.Type)).Distinct().ToList();

        /// <summary>
        /// Takes the first row for that series, so a series with several rows gives the SID of the
        /// earliest one; an unknown series gives an empty string.
        /// </summary>
        public static string GetSIDFromExcel(string series)
            => ProductDatas.FirstOrDefault(o => o.Series == series)?.SID.ToString() ?? "";

        public static string GetMIDFromExcel(string type)
            => ProductDatas.FirstOrDefault(o => o.Type == type)?.MID.ToString() ?? "";

        /// <summary>产品库中的记录；没有时为 null</summary>
        public static ProductPar GetProductpar(string series, string type)
            => Store.FirstOrDefault(o => o.Series == series && o.Type == type);

        /// <summary>记录的副本</summary>
        public static ProductPar DeserializeProductPar(ProductPar productPar)
            => productPar == null ? null : XmlHelper.DESerializer<ProductPar>(XmlHelper.XmlSerialize(productPar));

        /// <summary>
        /// 按 FacBlock0 字节 4/5（系列代码/类型代码）找记录的副本；产品库没有时，按型号表给出系列和类型的空记录
        /// </summary>
        public static ProductPar getProductPar_with_index(byte sid, byte mid)
        {
            // FacBlock0 is split on commas and its tokens 4 and 5 are read as hex, e.g.
            // "00,00,00,00,0A,03" matches sid 10 and mid 3. A stored record with fewer than six
            // tokens makes this lookup throw.
            ProductPar stored = Store.FirstOrDefault(o =>
            {
                string[] tokens = o.FacBlock0.Split(',');
                return Convert.ToByte(tokens[4], 16) == sid && Convert.ToByte(tokens[5], 16) == mid;
            });
            // A copy is returned, so the caller's edits reach the store only through
            // UpdateProduct.
            if (stored != null) return DeserializeProductPar(stored);
            ProductData data = ProductDatas.FirstOrDefault(o => o.SID == sid && o.MID == mid);
            // When the model table has no such row either, Series and Type are both null.
            return new ProductPar { Series = data?.Series, Type = data?.Type };
        }

        /// <summary>当前布局的产品库记录</summary>
        public static IReadOnlyList<ProductPar> Products => Store;

        /// <summary>删除系列与类型的记录，并保存产品库</summary>
        public void DeleteProduct(string series, string type)
        {
            Store.RemoveAll(o => o.Series == series && o.Type == type);
            Save();
        }

        void Save()
        {
            // isSaving stays true for the span of the write and is reset in finally, even when the
            // write throws.
            isSaving = true;
            try
            {
                Directory.CreateDirectory(Folder);
                File.WriteAllText(StoreFile(FrmStartInterface.productModeUiInterfaceSelect == 1 ? 1 : 0), XmlHelper.XmlSerialize(Store));
            }
            finally
            {
                isSaving = false;
            }
        }

        /// <summary>写入（或替换）系列与类型的记录，并保存产品库</summary>
        public void UpdateProduct(string series, string type, ProductPar productPar)
        {
            // A copy is stored so later changes to the caller's object do not reach the store; a
            // null productPar gives a null copy, and the next line then throws.
            ProductPar copy = DeserializeProductPar(productPar);
            copy.Series = series;
            copy.Type = type;
            int index = Store.FindIndex(o => o.Series == series && o.Type == type);
            // The first match is replaced in place, otherwise the copy is appended, so this method
            // never adds a second record for the same series and type.
            if (index >= 0) Store[index] = copy; else Store.Add(copy);
            Save();
        }
    }

}
