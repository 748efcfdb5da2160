/*
 * Switches the main window to English and back through the shared language menu handler. It checks
 * a menu caption, a group caption on the output current page, an entry in the global message
 * table, and the language saved to the settings file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ProgramTool.Forms;
using Xunit;

namespace ProgramTool.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void TheLanguageMenuSwitchesCaptionsAndMessagesAndIsKept()
        {
            Ui.ResetData();
            Ui.Run(() =>
            {
                FrmMain main = Ui.Start();
                var page = Ui.Field<FrmOutputCurrent>(main, "FrmOutputCurrent");
                main.commonLanguageSwitchClick(Ui.Field<ToolStripMenuItem>(main, "tspmenuEnglish"), EventArgs.Empty);
                Assert.Equal("File", Ui.Field<ToolStripMenuItem>(main, "tspmenuFile").Text);
                Assert.Equal("Current settings", StartupTests.Text(page, "grbSetting"));
                Assert.Equal("Connected", Global.GlobalLanguageHashtable["msgconnected"]);
                // The choice must be written to the settings file, not only applied to the open
                // window.
                Assert.Contains("Language=English", File.ReadAllText(Global.SettingsFile));
                // Global.Language is read after Global.Refresh, so the English choice must still
                // hold after a refresh, not only the value set by the click.
                Global.Refresh();
                Assert.Equal("English", Global.Language);

                // Switching back must update the same three places, with the menu caption, page
                // caption and message table all checked again.
                main.commonLanguageSwitchClick(Ui.Field<ToolStripMenuItem>(main, "tspmenuSimplifiedChinese"), EventArgs.Empty);
                Assert.Equal("文件", Ui.Field<ToolStripMenuItem>(main, "tspmenuFile").Text);
                Assert.Equal("电流设置", StartupTests.Text(page, "grbSetting"));
                Assert.Equal("连接已断开", Global.GlobalLanguageHashtable["msgdisconnected"]);
                main.Close();
            });
        }
    }
}
