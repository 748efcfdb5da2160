/*
 * Builds a fixed-size About dialog in code that shows the program name, the version and an OK
 * button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ProgramTool
{
    /// <summary>
    /// 关于编程工具：程序名称与版本
    /// </summary>
    public class FrmAboutProgrammingTool : Form
    {
        public FrmAboutProgrammingTool()
        {
            Name = "FrmAboutProgrammingTool";
            Text = "关于编程工具";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(320, 120);
            // The name comes from the text of FrmMain.Aok when that is set, and otherwise from
            // Application.ProductName.
            Label labName = new Label { Name = "labName", Text = FrmMain.Aok?.Text ?? Application.ProductName, Location = new Point(20, 20), AutoSize = true };
            Label labVersion = new Label { Name = "labVersion", Text = "Version " + Application.ProductVersion, Location = new Point(20, 50), AutoSize = true };
            // DialogResult.OK closes the dialog when it is shown modally, and AcceptButton lets
            // Enter press it.
            Button btnOK = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(230, 80) };
            Controls.AddRange(new Control[] { labName, labVersion, btnOK });
            AcceptButton = btnOK;
        }
    }
}
