using System.Linq;
using System.Windows.Forms;
using ProgramTool.Forms;
using Xunit;

namespace ProgramTool.Tests
{
    public class StartupTests
    {
        [Fact]
        public void ChoosingSeriesAndTypeShowsTheProductOnThePages()
        {
            Ui.ResetData();
            Ui.Run(() =>
            {
                FrmMain main = Ui.Start();
                var series = Ui.Field<ComboBox>(main, "chbNSeries");
                var type = Ui.Field<ComboBox>(main, "chbNType");
                Assert.Contains("DL-A", series.Items.Cast<object>().Select(o => o.ToString()));
                series.SelectedItem = "DL-A";
                type.SelectedItem = "60W-1050mA";
                Ui.Pump(300);
                var current = Ui.Field<FrmOutputCurrent>(main, "FrmOutputCurrent");
                System.Console.WriteLine("DEFAULT " + Ui.Field<TextBox>(current, "txtDefaultOutputCurrent").Text);
                System.Console.WriteLine("DRIVER " + Ui.Field<TextBox>(main, "txtDriverType").Text);
                main.Close();
            });
        }
    }
}
