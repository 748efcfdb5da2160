/*
 * Exercises NFC read, write and clear on the main window, with the tag taken from the file named
 * by the NFC_TAG_IMAGE environment variable. UseTag deletes any old image so a test starts with no
 * tag file, except for the literal none, which is only passed through. The first test writes one
 * model, switches to another, reads back and checks that the model and current return. The second
 * checks the error texts for a missing image file and for none.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ProgramTool.Forms;
using Xunit;

namespace ProgramTool.Tests
{
    public class NfcTests
    {
        static void UseTag(string image)
        {
            // Deleting the image means the tag starts empty, and File.Delete does nothing if the
            // file is absent.
            if (image != "none") File.Delete(image);
            Environment.SetEnvironmentVariable("NFC_TAG_IMAGE", image);
        }

        static string Box(FrmMain main) => Ui.Field<TextBox>(main, "txt_aboutNFC").Text;

        [Fact]
        public void AWrittenTagIsReadOntoThePagesAndAUserAreaChangeComesBack()
        {
            Ui.ResetData();
            UseTag(Path.Combine(Path.GetTempPath(), "nfc-tag.bin"));
            Ui.Run(() =>
            {
                FrmMain main = Ui.Start();
                StartupTests.Choose(main, "DL-B", "75W-1400mA");
                // Factory and user areas together (the button of the factory edition).
                Ui.Call(main, "btnNFC_writeUserAndFacPar_Click", null, EventArgs.Empty);
                // Another model is chosen before every read, so the read itself must restore the
                // written model for the test to pass.
                StartupTests.Choose(main, "DL-A", "40W-700mA");
                Ui.Call(main, "btnNFC_read_Click", null, EventArgs.Empty);
                Assert.Contains(": OK", Box(main));
                Assert.Equal("75W-1400mA", Ui.Field<ComboBox>(main, "chbNType").Text);
                var current = Ui.Field<FrmOutputCurrent>(main, "FrmOutputCurrent");
                Assert.Equal("1.4", StartupTests.Text(current, "txtDefaultOutputCurrent"));

                // The change goes out through the user-area write alone and must come back on the
                // next read.
                Ui.Field<Control>(current, "txtDefaultOutputCurrent").Text = "1.2";
                Ui.Call(main, "btnNFC_writeUserPar_Click", null, EventArgs.Empty);
                StartupTests.Choose(main, "DL-A", "40W-700mA");
                Ui.Call(main, "btnNFC_read_Click", null, EventArgs.Empty);
                Assert.Equal("1.2", StartupTests.Text(current, "txtDefaultOutputCurrent"));

                Ui.Call(main, "btnClear_Click", null, EventArgs.Empty);
                // Clearing must leave the result box fully empty, not just free of the last
                // result.
                Assert.Equal("", Box(main));
                main.Close();
            });
        }

        [Fact]
        public void ABlankTagAndAnEmptyFieldGiveTheirTexts()
        {
            Ui.ResetData();
            Ui.Run(() =>
            {
                // The image is set before the window starts. Its file has just been deleted, and
                // that read is expected to report CRC_ERROR.
                UseTag(Path.Combine(Path.GetTempPath(), "nfc-blank.bin"));
                FrmMain main = Ui.Start();
                Ui.Call(main, "btnNFC_read_Click", null, EventArgs.Empty);
                Assert.Contains("CRC_ERROR", Box(main));
                UseTag("none");
                Ui.Call(main, "btnNFC_read_Click", null, EventArgs.Empty);
                Assert.Contains("NO_CARD_FOUND", Box(main));
                main.Close();
            });
            // The variable is cleared after the run so later code does not pick up this image.
            Environment.SetEnvironmentVariable("NFC_TAG_IMAGE", null);
        }
    }
}
