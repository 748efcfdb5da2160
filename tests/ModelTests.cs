/*
 * Covers the model list. A download from a local HTTP server must replace ProductData.xls, and a
 * bad download must leave both the file and the series combo as they were. The add and delete
 * dialogs must change the stored records and the combo. The download test builds the served
 * workbook from the local one plus an extra row, points the settings file at it, and runs
 * python3's http.server until the finally block kills it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using Xunit;

namespace ProgramTool.Tests
{
    public class ModelTests
    {
        /// <summary>
        /// Takes the series combo items as strings so the lists can be compared before and after
        /// each step.
        /// </summary>
        static string[] Series(FrmMain main) => Ui.Field<ComboBox>(main, "chbNSeries").Items.Cast<object>().Select(o => o.ToString()).ToArray();

        [Fact]
        public void UpdateDownloadsTheModelListAndAFailedDownloadKeepsIt()
        {
            Ui.ResetData();
            string served = Path.Combine(Path.GetTempPath(), "served");
            Directory.CreateDirectory(served);
            var book = new HSSFWorkbook(File.OpenRead("ProductData.xls"));
            var row = book.GetSheetAt(0).CreateRow(book.GetSheetAt(0).LastRowNum + 1);
            // ToList forces the lazy Select to run, which writes the four values into columns 0 to
            // 3 of the new row.
            new[] { "DL-E", "5", "30W-600mA", "9" }.Select((v, i) => { row.CreateCell(i).SetCellValue(v); return 0; }).ToList();
            using (var file = File.Create(Path.Combine(served, "ProductData.xls"))) book.Write(file);
            File.AppendAllText(Global.SettingsFile, "ProductDataUrl=http://127.0.0.1:18089/ProductData.xls\n");
            var server = Process.Start(new ProcessStartInfo("python3", "-m http.server 18089 --bind 127.0.0.1") { WorkingDirectory = served, UseShellExecute = false });
            // The one-second wait gives the server time to bind before the first request.
            Thread.Sleep(1000);
            try
            {
                Ui.Run(() =>
                {
                    FrmMain main = Ui.Start();
                    Ui.Call(main, "tspmenuUpdateModel_Click", null, EventArgs.Empty);
                    string[] series = Series(main);
                    Assert.Contains("DL-E", series);
                    // The good list is kept as bytes so the failed download can be shown to leave
                    // the file unchanged, byte for byte.
                    byte[] list = File.ReadAllBytes("ProductData.xls");
                    // An HTML page served in place of the workbook is the failing download. The
                    // handler must show a message and keep both the combo and the file.
                    File.WriteAllText(Path.Combine(served, "ProductData.xls"), "<html><body>Not Found</body></html>");
                    Ui.Call(main, "tspmenuUpdateModel_Click", null, EventArgs.Empty);
                    Assert.NotEmpty(Ui.Messages);
                    Assert.Equal(series, Series(main));
                    Assert.Equal(list, File.ReadAllBytes("ProductData.xls"));
                    main.Close();
                    // Reopening the window checks that the kept list is also what loads from disk.
                    main = Ui.Start();
                    Assert.Equal(series, Series(main));
                    main.Close();
                });
            }
            finally
            {
                // Killing the server in finally frees port 18089 even when an assertion fails.
                server.Kill();
            }
        }

        [Fact]
        public void TheModelDialogsAddAndDeleteStoreRecords()
        {
            Ui.ResetData();
            Ui.Run(() =>
            {
                FrmMain main = Ui.Start();
                StartupTests.Choose(main, "DL-A", "40W-700mA");
                // The hook fills in the add form and presses OK when the menu handler opens the
                // dialog.
                Ui.ModelDialog = add =>
                {
                    Ui.Field<TextBox>(add, "txtSeries").Text = "DL-F";
                    Ui.Field<TextBox>(add, "txtType").Text = "20W-700mA";
                    Ui.Field<Button>(add, "btnOK").PerformClick();
                };
                Ui.Call(main, "tspmenuAddType_Click", null, EventArgs.Empty);
                Assert.Contains("DL-F", Series(main));
                StartupTests.Choose(main, "DL-F", "20W-700mA");
                Assert.Equal("20W-700mA", Ui.Field<ComboBox>(main, "chbNType").Text);
                // The new type must show 0.7 on the output current page once it is chosen.
                Assert.Equal("0.7", StartupTests.Text(Ui.Field<ProgramTool.Forms.FrmOutputCurrent>(main, "FrmOutputCurrent"), "txtDefaultOutputCurrent"));

                Ui.ModelDialog = delete =>
                {
                    // Items in the delete list join series and type with a space, a bar and a
                    // space.
                    Ui.Field<ListBox>(delete, "lstProducts").SelectedItem = "DL-F | 20W-700mA";
                    Ui.Field<Button>(delete, "btnOK").PerformClick();
                };
                Ui.Call(main, "tspmenuDelType_Click", null, EventArgs.Empty);
                Assert.Null(ProductManager.GetProductpar("DL-F", "20W-700mA"));
                Assert.DoesNotContain("DL-F", Series(main));
                main.Close();
            });
        }
    }
}
