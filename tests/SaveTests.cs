/*
 * Checks that edited product values survive saving, reopening and restarting, driving the main
 * window through Ui on its own UI thread. Most tests first call Ui.ResetData so files saved by an
 * earlier test cannot leak in. They then start FrmMain, pick a product with StartupTests.Choose,
 * and read the pages' fields by name. Edit and AssertEdited are a pair: the five values Edit types
 * are exactly the ones AssertEdited expects back. The last test builds the timing chart form
 * alone, without the main window.
 */
using System.IO;
using System.Windows.Forms;
using ProgramTool.Forms;
using Xunit;

namespace ProgramTool.Tests
{
    public class SaveTests
    {
        /// <summary>
        /// Types new values into five boxes across four pages; the pump at the end lets their
        /// change handlers run before the caller saves or switches product.
        /// </summary>
        static void Edit(FrmMain main)
        {
            Ui.Field<Control>(Ui.Field<FrmOutputCurrent>(main, "FrmOutputCurrent"), "txtDefaultOutputCurrent").Text = "0.65";
            Ui.Field<Control>(Ui.Field<FrmDimmingModeSettings>(main, "FrmDimmingModeSettings"), "txtDimOffPercTh").Text = "6";
            Ui.Field<Control>(Ui.Field<FrmSoftStart>(main, "FrmSoftStart"), "txtSoftStartTime").Text = "1";
            Ui.Field<Control>(Ui.Field<FrmLifeWarning>(main, "FrmLifeWarning"), "txtWarningTime").Text = "40000";
            // Retyped: the box is empty for a moment.
            Ui.Field<Control>(Ui.Field<FrmLifeWarning>(main, "FrmLifeWarning"), "txtWarningIntervalTime").Text = "";
            Ui.Field<Control>(Ui.Field<FrmLifeWarning>(main, "FrmLifeWarning"), "txtWarningIntervalTime").Text = "7";
            Ui.Pump(200);
        }

        /// <summary>
        /// Must match Edit value for value; each box is read back through StartupTests.Text.
        /// </summary>
        static void AssertEdited(FrmMain main)
        {
            Assert.Equal("0.65", StartupTests.Text(Ui.Field<FrmOutputCurrent>(main, "FrmOutputCurrent"), "txtDefaultOutputCurrent"));
            Assert.Equal("6", StartupTests.Text(Ui.Field<FrmDimmingModeSettings>(main, "FrmDimmingModeSettings"), "txtDimOffPercTh"));
            Assert.Equal("1", StartupTests.Text(Ui.Field<FrmSoftStart>(main, "FrmSoftStart"), "txtSoftStartTime"));
            Assert.Equal("40000", StartupTests.Text(Ui.Field<FrmLifeWarning>(main, "FrmLifeWarning"), "txtWarningTime"));
            Assert.Equal("7", StartupTests.Text(Ui.Field<FrmLifeWarning>(main, "FrmLifeWarning"), "txtWarningIntervalTime"));
        }

        [Fact]
        public void SavedChangesComeBackWhenTheTypeIsChosenAgain()
        {
            Ui.ResetData();
            Ui.Run(() =>
            {
                FrmMain main = Ui.Start();
                StartupTests.Choose(main, "DL-A", "40W-700mA");
                Edit(main);
                // Saves in place with the toolbar button, then moves to another type of the same
                // series.
                main.commontspbtnSave_Click();
                StartupTests.Choose(main, "DL-A", "60W-1050mA");
                // Seeing 1.05 here shows the page reloaded for the other type, so the check after
                // choosing 40W-700mA again sees stored values and not leftover text.
                Assert.Equal("1.05", StartupTests.Text(Ui.Field<FrmOutputCurrent>(main, "FrmOutputCurrent"), "txtDefaultOutputCurrent"));
                StartupTests.Choose(main, "DL-A", "40W-700mA");
                AssertEdited(main);
                main.Close();
            });
        }

        [Fact]
        public void SaveAsThenOpenBringsTheSavedValuesBack()
        {
            Ui.ResetData();
            // FileName is what Ui's dialog answerer types into the save and open dialogs; deleting
            // it first means the Exists check below proves this save wrote the file.
            Ui.FileName = Path.Combine(Path.GetTempPath(), "saved-product.xml");
            File.Delete(Ui.FileName);
            Ui.Run(() =>
            {
                FrmMain main = Ui.Start();
                StartupTests.Choose(main, "DL-A", "40W-700mA");
                Edit(main);
                main.commontspmenuSave_Click();
                Assert.True(File.Exists(Ui.FileName));
                // Moving to another series and type makes Open restore both, which the type box
                // check below confirms.
                StartupTests.Choose(main, "DL-B", "25W-500mA");
                main.commontspmenuOpen_Click();
                Assert.Equal("40W-700mA", Ui.Field<ComboBox>(main, "chbNType").Text);
                AssertEdited(main);
                main.Close();
            });
        }

        [Fact]
        public void OpeningAFileWhoseTypeDoesNotDecodeGivesTheMessageAndKeepsTheProduct()
        {
            Ui.ResetData();
            Ui.FileName = Path.Combine(Path.GetTempPath(), "unknown-type.xml");
            // The product file is built before the UI thread starts: the first template product is
            // reused with its Type replaced by one the store cannot decode.
            FrmStartInterface.productModeUiInterfaceSelect = 0;
            ProductManager.LoadingTemplateTableToMemory();
            var product = ProductManager.DeserializeProductPar(ProductManager.Products[0]);
            product.Type = "XYZ";
            File.WriteAllText(Ui.FileName, Common.XmlHelper.XmlSerialize(product));
            Ui.Run(() =>
            {
                FrmMain main = Ui.Start();
                StartupTests.Choose(main, "DL-B", "25W-500mA");
                main.commontspmenuOpen_Click();
                // Ui closes each message box and keeps its text, so a non-empty list means the
                // failure was reported; the next two checks show the chosen product and its 0.5
                // current stayed.
                Assert.NotEmpty(Ui.Messages);
                Assert.Equal("25W-500mA", Ui.Field<ComboBox>(main, "chbNType").Text);
                Assert.Equal("0.5", StartupTests.Text(Ui.Field<FrmOutputCurrent>(main, "FrmOutputCurrent"), "txtDefaultOutputCurrent"));
                main.Close();
            });
        }

        [Fact]
        public void TheLastProductIsShownAtTheNextStart()
        {
            Ui.ResetData();
            Ui.Run(() =>
            {
                FrmMain main = Ui.Start();
                StartupTests.Choose(main, "DL-B", "75W-1400mA");
                // ResetData deleted any LastOpenedProduct_ files, so what the second start shows
                // can only come from closing this window.
                main.Close();
                main = Ui.Start();
                Assert.Equal("75W-1400mA", Ui.Field<ComboBox>(main, "chbNType").Text);
                Assert.Equal("1.4", StartupTests.Text(Ui.Field<FrmOutputCurrent>(main, "FrmOutputCurrent"), "txtDefaultOutputCurrent"));
                main.Close();
            });
        }

        [Fact]
        public void EachChannelKeepsItsOwnEditedValues()
        {
            Ui.ResetData();
            Ui.Run(() =>
            {
                FrmMain main = Ui.Start();
                // This run answers the layout dialog with its second button, because layout is 1
                // below.
                StartupTests.Choose(main, "DL-C3", "60W-1050mA(3CH)");
                var current = Ui.Field<FrmOutputCurrent>(main, "FrmOutputCurrent");
                Ui.Field<Control>(current, "txtDefaultOutputCurrent").Text = "0.9";
                Ui.Field<Button>(main, "btnSecondaryWayFixed").PerformClick();
                // 0.525 is the secondary channel's own value, untouched by the 0.9 typed on the
                // main channel; the later checks show each switch keeps what was typed on the
                // channel it leaves.
                Assert.Equal("0.525", StartupTests.Text(current, "txtDefaultOutputCurrent"));
                Ui.Field<Control>(current, "txtDefaultOutputCurrent").Text = "0.5";
                Ui.Field<Button>(main, "btnMainWay").PerformClick();
                Assert.Equal("0.9", StartupTests.Text(current, "txtDefaultOutputCurrent"));
                Ui.Field<Button>(main, "btnSecondaryWayFixed").PerformClick();
                Assert.Equal("0.5", StartupTests.Text(current, "txtDefaultOutputCurrent"));
                main.Close();
            }, layout: 1);
        }

        [Fact]
        public void TheTimingChartGivesLevelSixWhatTheOtherLevelsLeaveOfAHundred()
        {
            // No ResetData and no main window here: the chart form is created and given its
            // settings directly.
            Ui.Run(() =>
            {
                FrmStartInterface.productModeUiInterfaceSelect = 0;
                var par = new Models.Pars.TimingDimmingPar { Mode = 2 };
                // The six holding times add up to 100.
                int[] holding = { 20, 20, 20, 20, 10, 10 };
                for (int i = 0; i < 6; i++) par.DimmingConfig2[i].HoldingTime = holding[i];
                var chart = new FrmConfigTimingDimmingChart();
                chart.SetPar(par);
                chart.Show();
                Ui.Field<Control>(chart, "txtLevel1HoldingTimeH").Text = "30";
                // Raising level one from 20 to 30 makes levels one to five 30+20+20+20+10 = 100,
                // leaving 0 for level six.
                Assert.Equal("0", Ui.Field<Control>(chart, "txtLevel6HoldingTimeH").Text);
                chart.Close();
            });
        }
    }
}
