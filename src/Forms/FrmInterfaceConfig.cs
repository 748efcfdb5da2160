/*
 * Dialog that edits the global programming interface settings: serial port number, baud rate and
 * the automatic port search flag. The constructor fills both combo boxes and loads their current
 * values from Global.ProgramInterface and common. It then wires the OK button, which writes the
 * three values back, calls Global.Update and closes the dialog with OK. The language text is
 * applied when the form is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ProgramTool
{
    /// <summary>
    /// 接口设置：串口号、波特率与自动查找串口
    /// </summary>
    public class FrmInterfaceConfig : Form
    {
        readonly ComboBox cmbSerialPort = new ComboBox { Name = "cmbSerialPort", Location = new Point(120, 15), Width = 180 };
        readonly ComboBox cmbBaudRate = new ComboBox { Name = "cmbBaudRate", Location = new Point(120, 50), Width = 180 };
        readonly CheckBox chbAutoSelectCom = new CheckBox { Name = "chbAutoSelectCom", Text = "自动查找串口", Location = new Point(120, 85), AutoSize = true };

        public FrmInterfaceConfig()
        {
            Name = "FrmInterfaceConfig";
            Text = "接口设置";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(320, 160);
            Button btnOK = new Button { Name = "btnOK", Text = "确定", Location = new Point(225, 120) };
            Controls.AddRange(new Control[]
            {
                new Label { Name = "labSerialPort", Text = "串口 (COMn)", Location = new Point(15, 18), AutoSize = true }, cmbSerialPort,
                new Label { Name = "labBaudRate", Text = "波特率", Location = new Point(15, 53), AutoSize = true }, cmbBaudRate,
                chbAutoSelectCom, btnOK,
            });
            // Ports are offered as numbers 1 to 32. The combo box stays editable, so a typed
            // number outside this list is still accepted if it parses.
            for (int i = 1; i <= 32; i++) cmbSerialPort.Items.Add(i.ToString());
            cmbBaudRate.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200" });
            cmbSerialPort.Text = Global.ProgramInterface.SerialPort.ToString();
            cmbBaudRate.Text = Global.ProgramInterface.BaudRate.ToString();
            chbAutoSelectCom.Checked = common.AutoSelectCom;
            AcceptButton = btnOK;
            btnOK.Click += (s, e) =>
            {
                // Both texts must parse as int. For example, "COM3" or an empty baud box shows the
                // message and changes no setting. No range check is made beyond parsing.
                if (!int.TryParse(cmbSerialPort.Text, out int port) || !int.TryParse(cmbBaudRate.Text, out int baud))
                {
                    MessageBox.Show((string)Global.GlobalLanguageHashtable["valueoutofrange"]);
                    return;
                }
                Global.ProgramInterface.SerialPort = port;
                Global.ProgramInterface.BaudRate = baud;
                common.AutoSelectCom = chbAutoSelectCom.Checked;
                // Called only after all three values are assigned, so it sees the new settings.
                Global.Update();
                DialogResult = DialogResult.OK;
                Close();
            };
            Shown += (s, e) => Languages.Language.SetLanguage(this, Global.Language);
        }
    }
}
