/*
 * Drives the main window end to end against a simulated programmer on a serial port (Programmer),
 * checking what reads show in the pages and which bytes writes leave in the device's memory areas.
 * Each test clears stored data with Ui.ResetData, creates the device, and runs its body through
 * Ui.Run. Connect sets the port in the interface settings dialog, optionally switches to offline
 * mode, connects, and waits for the status label to show the connected message. Controls and
 * handlers are reached by their private names through Ui.Field and Ui.Call, so renaming them in
 * the forms breaks these tests.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ProgramTool.BLL;
using ProgramTool.BLL.Device;
using ProgramTool.Forms;
using Xunit;

namespace ProgramTool.Tests
{
    public class DeviceTests
    {
        internal static FrmMain Connect(int port, bool offline = false)
        {
            FrmMain main = Ui.Start();
            // 高级 → 接口设置: the port, and no automatic search (it asks WMI, which only Windows answers).
            var config = new FrmInterfaceConfig();
            config.Show();
            Ui.Field<ComboBox>(config, "cmbSerialPort").Text = port.ToString();
            Ui.Field<CheckBox>(config, "chbAutoSelectCom").Checked = false;
            // Selecting the button moves focus off the port box, so that box's Leave and
            // Validating handlers run before the click.
            config.Controls.Find("btnOK", false)[0].Select();
            ((Button)config.Controls.Find("btnOK", false)[0]).PerformClick();
            Assert.Contains("SerialPort=" + port, System.IO.File.ReadAllText(Global.SettingsFile));
            // Offline mode is chosen before connecting, so the connection is made in that mode.
            if (offline) Ui.Call(main, "tspmenuOffLineMode_Click", null, EventArgs.Empty);
            main.commontspbtnConnect_Click();
            // The encoder's status label reports an offline connection, and the driver's label
            // reports an online one.
            var state = Ui.Field<ToolStripStatusLabel>(main, offline ? "tspstulabEncoderState" : "tspstulabDriverState");
            // Ui.Until polls the label; on timeout the assert fails and shows the label's current
            // text.
            Assert.True(Ui.Until(() => state.Text.Contains((string)Global.GlobalLanguageHashtable["msgconnected"])), state.Text);
            return main;
        }

        /// <summary>
        /// ProgramDeviceManager is a non-public instance property of FrmMain read by reflection; if
        /// it is renamed, GetProperty gives null and the test throws.
        /// </summary>
        static ProgramDeviceManager Manager(FrmMain main)
            => (ProgramDeviceManager)typeof(FrmMain).GetProperty("ProgramDeviceManager", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(main);

        internal static void Close(FrmMain main)
        {
            main.commontspbtnDisconnect_Click();
            main.Close();
        }

        [Fact]
        public void ReadOnlineShowsTheDriversProduct()
        {
            Ui.ResetData();
            // The using block disposes the simulated programmer after the UI body ends, even when
            // an assert inside it fails.
            using (var device = new Programmer(7))
            {
                Ui.Run(() =>
                {
                    FrmMain main = Connect(7);
                    main.commontspbtnRead_Click();
                    // The simulated driver holds series DL-A and type 40W-700mA with a default
                    // current of 0.7 A, and the read must show all three.
                    Assert.Equal("DL-A", Ui.Field<ComboBox>(main, "chbNSeries").Text);
                    Assert.Equal("40W-700mA", Ui.Field<ComboBox>(main, "chbNType").Text);
                    Assert.Equal("0.7", StartupTests.Text(Ui.Field<FrmOutputCurrent>(main, "FrmOutputCurrent"), "txtDefaultOutputCurrent"));
                    // Factory bytes above 255 are asked for with both offset bytes.
                    Assert.Equal(device.Memory("fac").Skip(256).Take(64), Manager(main).Read_DriverFac_ROM(256, 64).Data);
                    Close(main);
                });
            }
        }

        [Fact]
        public void ReadOfflineListsTheProgrammersConfigurations()
        {
            Ui.ResetData();
            using (new Programmer(7))
            {
                Ui.Run(() =>
                {
                    FrmMain main = Connect(7, offline: true);
                    main.commontspbtnRead_Click();
                    var list = Ui.Field<ListBox>(main, "listBox1");
                    // The programmer starts with two stored configurations; selecting the second
                    // must load its type and current into the pages.
                    Assert.Equal(2, list.Items.Count);
                    Assert.StartsWith("DL-40W-700mA-A", list.Items[0].ToString());
                    list.SelectedIndex = 1;
                    Assert.Equal("60W-1050mA", Ui.Field<ComboBox>(main, "chbNType").Text);
                    Assert.Equal("1.05", StartupTests.Text(Ui.Field<FrmOutputCurrent>(main, "FrmOutputCurrent"), "txtDefaultOutputCurrent"));
                    Close(main);
                });
            }
        }

        [Fact]
        public void TheMcuTypeIsReadAndWritten()
        {
            Ui.ResetData();
            using (var device = new Programmer(7))
            {
                Ui.Run(() =>
                {
                    FrmMain main = Connect(7, offline: true);
                    var mcu = Ui.Field<ComboBox>(main, "NskMcuType");
                    Ui.Call(main, "buttonReadMcuType_Click", null, EventArgs.Empty);
                    // The simulated programmer reports MCU index 1; writing index 3 must land in
                    // byte 7 of its pfac area.
                    Assert.Equal(1, mcu.SelectedIndex);
                    mcu.SelectedIndex = 3;
                    Ui.Call(main, "buttonWriteMcuType_Click", null, EventArgs.Empty);
                    Assert.Equal(3, device.Memory("pfac")[7]);
                    Close(main);
                });
            }
        }

        [Fact]
        public void LiveReadsFillTheirBoxesAndTheDimmingTestWritesRam()
        {
            Ui.ResetData();
            using (var device = new Programmer(7))
            {
                Ui.Run(() =>
                {
                    FrmMain main = Connect(7);
                    StartupTests.Choose(main, "DL-A", "40W-700mA");
                    // Each name given to ReadParameterInRealTime fills only its own boxes: run
                    // time 4 h 10 min, then supply and output voltages of 12 and 48.
                    main.ReadParameterInRealTime("TotalRunTime");
                    Assert.Equal("4", StartupTests.Text(Ui.Field<FrmLifeWarning>(main, "FrmLifeWarning"), "txtRunTimeH"));
                    Assert.Equal("10", StartupTests.Text(Ui.Field<FrmLifeWarning>(main, "FrmLifeWarning"), "txtRunTimeM"));
                    main.ReadParameterInRealTime("parametersVoltageTurnsRatio");
                    Assert.Equal("12", StartupTests.Text(Ui.Field<FrmOutputCurrent>(main, "FrmOutputCurrent"), "txtVccVol"));
                    Assert.Equal("48", StartupTests.Text(Ui.Field<FrmOutputCurrent>(main, "FrmOutputCurrent"), "txtOutVol"));
                    main.ReadParameterInRealTime("InternalTemperature");
                    // AD 1500 of 4095 with the NTC (10 kΩ, B 3380) on the upper side of a 10 kΩ divider:
                    // 10 × 2595 / 1500 = 17.3 kΩ, which is 11.3 °C.
                    Assert.Equal("11", StartupTests.Text(Ui.Field<FrmOTPSetup>(main, "FrmOTPSetup"), "InSideTempValue"));

                    // The dimming-test group is shown in the factory edition only; its button's handler is called.
                    Ui.Call(Ui.Field<FrmDimmingModeSettings>(main, "FrmDimmingModeSettings"), "buttonMidPerc_Click", null, EventArgs.Empty);
                    // The write has not finished when the handler returns, so the test waits for
                    // ram byte 2 to change before checking both bytes.
                    Assert.True(Ui.Until(() => device.Memory("ram")[2] != 0));
                    // The button reads 10 %: 10 × 40 = 0x190, sent with 0x40 in the first byte.
                    Assert.Equal(new byte[] { 0x41, 0x90 }, device.Memory("ram").Skip(2).Take(2).ToArray());
                    Close(main);
                });
            }
        }

        [Fact]
        public void APortWithNothingBehindItGivesTheMessage()
        {
            Ui.ResetData();
            Ui.Run(() =>
            {
                FrmMain main = Ui.Start();
                // Automatic search is off and nothing listens on port 9, so the connection attempt
                // fails and the message text is recorded in Ui.Messages.
                common.AutoSelectCom = false;
                Global.ProgramInterface.SerialPort = 9;
                main.commontspbtnConnect_Click();
                Assert.Contains(Ui.Messages, m => m.Contains("请检查串口连接"));
                main.Close();
            });
        }

        [Fact]
        public void WritingOnlineChangesTheDriverAndReadsBack()
        {
            Ui.ResetData();
            using (var device = new Programmer(7))
            {
                Ui.Run(() =>
                {
                    FrmMain main = Connect(7);
                    main.commontspbtnRead_Click();
                    Ui.Field<Control>(Ui.Field<FrmOutputCurrent>(main, "FrmOutputCurrent"), "txtDefaultOutputCurrent").Text = "0.6";
                    main.commontspbtnWrite_Click();
                    // 0.6 A is stored as 600 mA, which is 0x0258, in the first two bytes of the
                    // user area.
                    Assert.Equal(new byte[] { 0x02, 0x58 }, device.Memory("user").Take(2).ToArray());
                    // Choosing another product before the read shows that the 0.6 comes back from
                    // the driver rather than from the form's last entry.
                    StartupTests.Choose(main, "DL-B", "25W-500mA");
                    main.commontspbtnRead_Click();
                    Assert.Equal("0.6", StartupTests.Text(Ui.Field<FrmOutputCurrent>(main, "FrmOutputCurrent"), "txtDefaultOutputCurrent"));
                    Close(main);
                });
            }
        }

        [Fact]
        public void OfflineConfigurationsAreEditedWrittenAndReadBack()
        {
            Ui.ResetData();
            using (var device = new Programmer(7))
            {
                Ui.Run(() =>
                {
                    FrmMain main = Connect(7);
                    var list = Ui.Field<ListBox>(main, "listBox1");
                    // 离线模式 through its menu with the link up.
                    Ui.Call(main, "tspmenuOffLineMode_Click", null, EventArgs.Empty);
                    Assert.True(list.Enabled);
                    Assert.True(Ui.Field<ToolStripItem>(main, "tspbtnAddConfigs").Enabled);
                    Assert.True(Ui.Field<ToolStripItem>(main, "tspbtnDelConfigs").Enabled);
                    main.commontspbtnRead_Click();
                    list.SelectedIndex = 0;
                    Ui.Call(main, "tspbtnDelConfigs_Click", null, EventArgs.Empty);
                    StartupTests.Choose(main, "DL-B", "25W-500mA");
                    Ui.Call(main, "tspbtnAddConfigs_Click", null, EventArgs.Empty);
                    // Adding the same choice a second time adds no entry: deleting one of the two
                    // entries and adding DL-B 25W-500mA brings the count back to 2, and it stays
                    // 2.
                    Ui.Call(main, "tspbtnAddConfigs_Click", null, EventArgs.Empty);
                    Assert.Equal(2, list.Items.Count);
                    StartupTests.Choose(main, "DL-B", "75W-1400mA");
                    Ui.Call(main, "tspbtnAddConfigs_Click", null, EventArgs.Empty);
                    Assert.Equal(3, list.Items.Count);
                    main.commontspbtnWrite_Click();
                    Assert.Equal(0x07, device.Memory("pfac")[129]);
                    // ProgramPar is reset, so the following read must rebuild the list from the
                    // programmer rather than from memory.
                    ProgramTool.FrmMain.ProgramPar = new Models.ProgramPar();
                    main.commontspbtnRead_Click();
                    Assert.Equal(3, list.Items.Count);
                    // After the read the list runs from the remaining 60W-1050mA A entry to the
                    // two B entries, in the order they were added.
                    Assert.StartsWith("DL-60W-1050mA-A", list.Items[0].ToString());
                    Assert.StartsWith("DL-25W-500mA-B", list.Items[1].ToString());
                    Assert.StartsWith("DL-75W-1400mA-B", list.Items[2].ToString());
                    Close(main);
                });
            }
        }

        [Fact]
        public void AutomaticWritingWritesANewlyConnectedDriverOnce()
        {
            Ui.ResetData();
            using (var device = new Programmer(7))
            {
                Ui.Run(() =>
                {
                    FrmMain main = Connect(7);
                    StartupTests.Choose(main, "DL-B", "25W-500mA");
                    Ui.Field<CheckBox>(main, "chbAutomaticWriting").Checked = true;
                    // label3_Click applies the automatic-writing choice; the assert checks that it
                    // set common.Onling_Write_Auto.
                    Ui.Call(main, "label3_Click", null, EventArgs.Empty);
                    Assert.True(common.Onling_Write_Auto);
                    // The link is dropped and remade between the two ToggleDriver calls, and the
                    // automatic write is awaited only after the second toggle, for up to 15 s.
                    device.ToggleDriver();
                    main.commontspbtnDisconnect_Click();
                    Ui.Pump(500);
                    main.commontspbtnConnect_Click();
                    Ui.Pump(1500);
                    device.ToggleDriver();
                    // 0xF4 is the low byte of 500 (0x01F4), the 500 mA of the 25W-500mA type.
                    Assert.True(Ui.Until(() => device.Memory("user")[1] == 0xF4, 15000));
                    Assert.Equal(new byte[] { 0x01, 0xF4 }, device.Memory("user").Take(2).ToArray());
                    // The static flag is cleared so it does not carry into later tests in the same
                    // process.
                    common.Onling_Write_Auto = false;
                    Close(main);
                });
            }
        }

        [Fact]
        public void WritingWithTheLinkDownGivesTheMessage()
        {
            Ui.ResetData();
            Ui.Run(() =>
            {
                FrmMain main = Ui.Start();
                // No Connect was made, so the write must report the driver-offline message.
                main.commontspbtnWrite_Click();
                Assert.Contains(Ui.Messages, m => m.Contains((string)Global.GlobalLanguageHashtable["msgdriveroffline"]));
                // The channel flags' read fails rather than throws.
                Assert.Equal(RetCode.fail, Manager(main).readThreeChannelDataFlag().Code);
                main.Close();
            });
        }
    }
}
