using System.Windows.Forms;
using ProgramTool.Forms;
using Xunit;

namespace ProgramTool.Tests
{
    public class DeviceTests
    {
        static FrmMain Connect(int port)
        {
            FrmMain main = Ui.Start();
            common.AutoSelectCom = false;
            Global.ProgramInterface.SerialPort = port;
            main.commontspbtnConnect_Click();
            var driver = Ui.Field<ToolStripStatusLabel>(main, "tspstulabDriverState");
            Assert.True(Ui.Until(() => driver.Text.Contains((string)Global.GlobalLanguageHashtable["msgconnected"])), driver.Text);
            return main;
        }

        [Fact]
        public void ReadOnlineShowsTheDriversProduct()
        {
            Ui.ResetData();
            using (new Programmer(7))
            {
                Ui.Run(() =>
                {
                    FrmMain main = Connect(7);
                    main.commontspbtnRead_Click();
                    Assert.Equal("DL-A", Ui.Field<ComboBox>(main, "chbNSeries").Text);
                    Assert.Equal("40W-700mA", Ui.Field<ComboBox>(main, "chbNType").Text);
                    var current = Ui.Field<FrmOutputCurrent>(main, "FrmOutputCurrent");
                    Assert.Equal("0.7", Ui.Field<TextBox>(current, "txtDefaultOutputCurrent").Text);
                    main.commontspbtnDisconnect_Click();
                    main.Close();
                });
            }
        }
    }
}
