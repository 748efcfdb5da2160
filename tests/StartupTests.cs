/*
 * Checks what the main window shows after start and after choosing a product, and holds the Choose
 * and Text helpers that SaveTests also uses. Choose sets the series and type boxes by item, then
 * pumps the message loop so the pages update. Text reads any named control's text from a form
 * through Ui.Field.
 */
using System.Linq;
using System.Windows.Forms;
using ProgramTool.Forms;
using Xunit;

namespace ProgramTool.Tests
{
    public class StartupTests
    {
        internal static void Choose(FrmMain main, string series, string type)
        {
            Ui.Field<ComboBox>(main, "chbNSeries").SelectedItem = series;
            Ui.Field<ComboBox>(main, "chbNType").SelectedItem = type;
            // The pump lets the selection handlers fill every page before the caller reads them.
            Ui.Pump(200);
        }

        internal static string Text(object form, string control) => Ui.Field<Control>(form, control).Text;

        [Fact]
        public void ChoosingSeriesAndTypeShowsTheProductOnEveryPage()
        {
            Ui.ResetData();
            Ui.Run(() =>
            {
                FrmMain main = Ui.Start();
                // Exactly one layout dialog was answered while the window started.
                Assert.Single(Ui.LayoutDialogs);
                // The series list comes from the data files ResetData put back, in this order.
                Assert.Equal(new[] { "DL-A", "DL-B", "DL-C3", "DL-D3" }, Ui.Field<ComboBox>(main, "chbNSeries").Items.Cast<object>().Select(o => o.ToString()));
                Choose(main, "DL-A", "60W-1050mA");
                Assert.Equal("DL-60W-1050mA-A", Text(main, "txtDriverType"));
                Assert.Equal("2.3", Text(main, "txtSystemversion"));
                Assert.Equal("1.05", Text(Ui.Field<FrmOutputCurrent>(main, "FrmOutputCurrent"), "txtDefaultOutputCurrent"));
                Assert.Equal("5", Text(Ui.Field<FrmDimmingModeSettings>(main, "FrmDimmingModeSettings"), "txtDimOffPercTh"));
                // The hour box shows two digits.
                Assert.Equal("08", Text(Ui.Field<FrmDimmingSettings>(main, "FrmDimmingSettings"), "chbTotalTimeH"));
                Assert.Equal("0.5", Text(Ui.Field<FrmSoftStart>(main, "FrmSoftStart"), "txtSoftStartTime"));
                Assert.Equal("50000", Text(Ui.Field<FrmLifeWarning>(main, "FrmLifeWarning"), "txtWarningTime"));
                var otp = Ui.Field<FrmOTPSetup>(main, "FrmOTPSetup");
                Assert.Equal("NCP18XH103J03RB", Text(otp, "comExeNtcType"));
                main.Close();
            });
        }

        [Fact]
        public void ATypeTheStoreLacksGivesTheMessage()
        {
            Ui.ResetData();
            Ui.Run(() =>
            {
                FrmMain main = Ui.Start();
                // This series and type pair is missing from the product store, so the prompt label
                // must contain the language table's text for msgnoupdateinlist.
                Choose(main, "DL-C3", "40W-700mA(3CH)");
                Assert.Contains((string)Global.GlobalLanguageHashtable["msgnoupdateinlist"], Text(main, "label1_promptWindow"));
                main.Close();
            });
        }
    }
}
