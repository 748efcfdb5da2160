/*
 * Drives the DMX512 window against a StandIn process on a fixed serial port path. It checks that
 * settings, the address and the dimming level reach the device state and read back into the
 * controls, and that the language button toggles captions. Run owns the StandIn's lifetime, opens
 * the window on the UI thread, waits for the connection and then runs each test body. Click
 * presses a named button and waits for the reply. Controls are reached by their field names
 * through Ui.Field, so renaming a designer field breaks these tests.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace ProgramTool.Tests
{
    public class Dmx512Tests
    {
        /// <summary>
        /// Every test uses this same path: the StandIn is created on it, and the window's port
        /// combo must have it selected.
        /// </summary>
        const string Port = "/dev/ttyUSB7";

        /// <summary>
        /// The window's port is closed inside the UI run, before the using block disposes the
        /// StandIn, so the device outlives every call the window makes to it.
        /// </summary>
        static void Run(Action<DMX512, StandIn> body)
        {
            using (var device = new StandIn("dmx512.py", Port))
            {
                Ui.Run(() =>
                {
                    // The newest port comes first in the list, so the window opens the stand-in itself.
                    var window = new DMX512();
                    window.Show();
                    Assert.Equal(Port, Ui.Field<ComboBox>(window, "cboPort").SelectedItem);
                    // Gives the window 300 ms of message pumping to finish opening the port before
                    // the body sends anything.
                    Ui.Pump(300);
                    body(window, device);
                    // Closing the window ends the process; its port is closed instead.
                    Ui.Field<object>(window, "sp").GetType().GetMethod("ClosePort").Invoke(Ui.Field<object>(window, "sp"), null);
                });
            }
        }

        /// <summary>
        /// Each press is followed by a full second of pumping, which is the time the tests allow
        /// for the device reply to arrive and be applied to the controls.
        /// </summary>
        static void Click(DMX512 window, string button)
        {
            Ui.Field<Button>(window, button).PerformClick();
            Ui.Pump(1000);
        }

        static NumericUpDown Number(DMX512 window, string name) => Ui.Field<NumericUpDown>(window, name);

        [Fact]
        public void SettingsAreReadWrittenAndReadBackInBothProtocols()
        {
            Run((window, device) =>
            {
                // The first read fills the controls from the StandIn's starting settings: a
                // logarithmic curve and a power-on level of 10.
                Click(window, "btnReadSettings");
                Assert.True(Ui.Field<RadioButton>(window, "rdoLogarithmicDimmingCurve").Checked);
                Assert.Equal(10, Number(window, "PowerOnLevelValue").Value);

                Ui.Field<RadioButton>(window, "rdoLinearDimmingCurve").Checked = true;
                Number(window, "Min_OutputValue").Value = 7;
                Click(window, "btnWriteSettings");
                // The written settings array must end with the new minimum of 7.
                Assert.Contains("\"settings\": [2, 10, 20, 7]", device.State);

                // btnPS is pressed between the write and the read, and the minimum is cleared to
                // 0, so only a read from the device can bring the 7 back.
                Click(window, "btnPS");
                Number(window, "Min_OutputValue").Value = 0;
                Click(window, "btnReadSettings");
                Assert.True(Ui.Field<RadioButton>(window, "rdoLinearDimmingCurve").Checked);
                Assert.Equal(7, Number(window, "Min_OutputValue").Value);
            });
        }

        [Fact]
        public void TheAddressIsWrittenAndRead()
        {
            Run((window, device) =>
            {
                var address = Number(window, "DMX512AddressValue");
                address.Value = 100;
                Click(window, "btnWriteAddress");
                Assert.Contains("\"address\": 100", device.State);
                // Resetting the field to 1 before the read makes the final assertion prove that
                // the 100 came from the device.
                address.Value = 1;
                Click(window, "btnReadAddress");
                Assert.Equal(100, address.Value);
            });
        }

        [Fact]
        public void TheLevelIsSentByTheButtonAndByTheTrackBar()
        {
            Run((window, device) =>
            {
                Number(window, "DimmingValue").Value = 128;
                Click(window, "btnDimming");
                Assert.Contains("\"level\": 128", device.State);
                Ui.Field<TrackBar>(window, "trbDimmingValue").Value = 200;
                // No real mouse release happens in the test, so the mouse-up handler is invoked
                // directly, and 300 ms of pumping lets it reach the device.
                Ui.Call(window, "trbDimmingValueMouseUp", null, EventArgs.Empty);
                Ui.Pump(300);
                Assert.Contains("\"level\": 200", device.State);
            });
        }

        [Fact]
        public void TheLanguageButtonSwitchesTheCaptions()
        {
            Run((window, device) =>
            {
                // The button toggles, so the first click must give the English caption and the
                // second must restore the caption the window started with.
                Click(window, "btnLanguage");
                Assert.Equal("Port", Ui.Field<Label>(window, "labPort").Text);
                Click(window, "btnLanguage");
                Assert.Equal("端口", Ui.Field<Label>(window, "labPort").Text);
            });
        }
    }
}
