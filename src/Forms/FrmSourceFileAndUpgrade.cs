/*
 * Lets the user pick a firmware file, set a write baud rate, a target ID and a one-to-one or
 * one-to-many mode, then runs the download on a separate thread. The write baud rate is turned
 * into writeTE, and that value, the file path, isOneByOne and dargetID are passed to
 * FrmMain.Aok.WriteBinFileWork from the worker thread. Progress comes back through
 * BinFileDownloadStatusShow, which moves onto the UI thread and fills the progress bar and two log
 * list boxes. The static UpdataExit flag is cleared at each start and set by the stop button.
 */
using CCWin.SkinClass;
using ProgramTool.BLL;
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace ProgramTool.Forms
{
    public partial class FrmSourceFileAndUpgrade : Form
    {
        /// <summary>
        /// Static and public, so it is shared by every instance of the form and readable outside
        /// it; only the start and stop buttons here write it.
        /// </summary>
        public static bool UpdataExit;

        private ProgramDeviceManager ProgramDeviceManager { get; set; } = new ProgramDeviceManager();
        /// <summary>
        /// 串口下载产品ID目标ID
        /// </summary>
        public byte dargetID = 0x7F;
        /// <summary>
        /// 一对一下载
        /// </summary>
        public bool isOneByOne = true;
        /// <summary>
        /// 下载文件的绝对路径
        /// </summary>
        public string file = string.Empty;


        /// <summary>
        /// 升级界面初始化
        /// </summary>
        public FrmSourceFileAndUpgrade()
        {
            InitializeComponent();

            // Designer code sets the text to "3000" before it attaches the TextChanged handler, so
            // that handler never saw the first value and its work is repeated here.
            if (txtWriteBaud.Text == "") return;
            // Parse throws on text that is not a number; the designer text is "3000", so this only
            // runs on that value.
            var bound = (int)float.Parse(txtWriteBaud.Text);
            if (bound > 9600)
                txtWriteBaud.ForeColor = Color.Red;
            else if (bound < 1200)
                txtWriteBaud.ForeColor = Color.Red;
            else
                txtWriteBaud.ForeColor = Color.Green;
            // Half the bit period in microseconds: 3000 baud gives 1000000 / 3000 = 333.3, halved
            // to 166.7 and truncated to 166.
            writeTE = (int)(1 * 1000000f / bound / 2);
            txtTE.Text = writeTE.ToString();
            // Shows 127 (0x7F); the target ID handler is already attached, so it parses the text
            // back into dargetID.
            txtDarget_id.Text = dargetID.ToString();
            // The file path starts as the placeholder text, which the download button treats as no
            // file chosen.
            file = txtBinFileNewPath.Text;
        }
        public int writeTE;
        private System.Threading.Thread downloadThread;
        /// <summary>
        /// 更新波特率
        /// </summary>
        /// <param name="baud"></param>
        public void UpdateBaudRate(string baud)
        {
            txtSerPortBaud.Text = baud;
        }


        /// <summary>
        /// 窗口加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSourceFileAndUpgrade_Load(object sender, EventArgs e)
        {
            txtSerPortBaud.Text = Global.ProgramInterface.BaudRate.ToString();
            float widthScale = FrmMain.Aok.GetWinScaling();
            // Each check box width is scaled by the window scaling factor, e.g. 16 at 1.25 becomes
            // 20.
            FromSource.DefaultCheckButtonWidth = (int)(FromSource.DefaultCheckButtonWidth * widthScale);
            skinIsOneByOne.DefaultCheckButtonWidth = (int)(skinIsOneByOne.DefaultCheckButtonWidth * widthScale);
            skinOneToMore.DefaultCheckButtonWidth = (int)(skinOneToMore.DefaultCheckButtonWidth * widthScale);
        }



        /// <summary>
        /// 导入窗口打开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FromSource_CheckedChanged(object sender, EventArgs e)
        {
            if (this.FromSource.CheckState == CheckState.Checked)
                common.importCheck = true;
            else
                common.importCheck = false;
        }

        /// <summary>
        /// 文件路径选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonIapOpenFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // Several files can be selected, but FileName gives only the first one.
            openFileDialog.Multiselect = true;
            openFileDialog.Title = "请选择文件";
            openFileDialog.Filter = @"bin/hex/mcu文件|*.bin;*.hex;*.mcu";
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var filePath = openFileDialog.FileName;
                this.txtBinFileNewPath.Text = filePath;
                txtBinFileNewPath.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// 固件升级线程
        /// </summary>
        private void buttonComDownload_Click(object sender, EventArgs e)
        {
            // A second click while a download is still running is ignored.
            if (downloadThread != null && downloadThread.IsAlive)
                return;
            UpdataExit = false;

            // The path is copied into the field on the UI thread because the worker thread reads
            // the field, not the text box.
            file = txtBinFileNewPath.Text;
            if (file == "选择bin/hex/mcu文件路径")
            {
                this.buttonComDownload.Text = "请选择文件路径";
                return;
            }
            if (file == "")
            {
                this.buttonComDownload.Text = "请选择文件路径";
                return;
            }
            listBoxDownShow.Items.Clear();
            listBoxDownShow2.Items.Clear();

            // A new Thread is a foreground thread by default, so the process keeps running until
            // the download returns.
            System.Threading.Thread thread = new System.Threading.Thread(writeen);
            downloadThread = thread;
            thread.Start();
        }



        private void buttonStop_Click(object sender, EventArgs e)
        {
            // 升级过程中退出升级
            UpdataExit = true;
            buttonComDownload.Text = "串口下载";
            // This sleep runs on the UI thread and blocks the form for 150 ms.
            System.Threading.Thread.Sleep(150);
        }



        private void writeen()
        {
            // If the first call, with false as its last argument, returns false, the same call is
            // made again with true and the method returns without restoring the button text.
            if (!FrmMain.Aok.WriteBinFileWork(file, writeTE, isOneByOne, dargetID, false))
            {
                FrmMain.Aok.WriteBinFileWork(file, writeTE, isOneByOne, dargetID, true);
                return;
            }
            // The button belongs to the UI thread, so its text is set through BeginInvoke from
            // this worker thread.
            buttonComDownload.BeginInvoke(new Action(() => buttonComDownload.Text = "串口下载"));
            System.Threading.Thread.Sleep(150);
        }

        public void BinFileDownloadStatusShow(int progressBarMax, int progressBarValue, string buttonText, string listBoxDownShowTxt)
        {
            // Invoke is synchronous, so a worker thread calling this waits until the UI has been
            // updated.
            if (InvokeRequired)
            {
                Invoke(new Action(() => BinFileDownloadStatusShow(progressBarMax, progressBarValue, buttonText, listBoxDownShowTxt)));
                return;
            }
            // Maximum is set first so the clamping below uses the new range: with a maximum of
            // 100, a value of 120 becomes 100 and -5 becomes the minimum.
            progressBar1.Maximum = progressBarMax;
            if (progressBarValue < progressBar1.Minimum)
                progressBarValue = progressBar1.Minimum;
            else if (progressBarValue > progressBar1.Maximum)
                progressBarValue = progressBar1.Maximum;
            progressBar1.Value = progressBarValue;
            buttonComDownload.Text = buttonText;

            // The first 11 messages fill the left list; every later message goes to the right list
            // and clears the left selection.
            if (listBoxDownShow.Items.Count < 11)
            {
                listBoxDownShow.Items.Add(listBoxDownShowTxt);
                // After a clear the index is -1, so each increment selects the line just added.
                listBoxDownShow.SelectedIndex++;
            }
            else
            {
                listBoxDownShow.SelectedIndex = -1;
                listBoxDownShow2.Items.Add(listBoxDownShowTxt);
                listBoxDownShow2.SelectedIndex++;
            }
        }
        #region UI
        private void txtBinFilePath(object sender, EventArgs e)
        {

        }
        private void progressBar1_Click(object sender, EventArgs e)
        {

        }

        private void progressBarWrite_Click(object sender, EventArgs e)
        {

        }

        private void uiTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtBaudRate_Click(object sender, EventArgs e)
        {

        }

        private void uiTextBox4_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtWriteBaud_Click(object sender, EventArgs e)
        {

        }

        private void txtWriteBaud_TextChanged(object sender, EventArgs e)
        {
            if (txtWriteBaud.Text == "") return;
            // Text that is not a number is ignored, and a fractional rate is
            // truncated by the cast.
            float baudValue;
            // Text that is not a number is ignored, and a fractional rate is truncated by the
            // cast.
            if (!float.TryParse(txtWriteBaud.Text, out baudValue)) return;
            var bound = (int)baudValue;
            if (bound > 9600)
                txtWriteBaud.ForeColor = Color.Red;
            else if (bound < 1200)
                txtWriteBaud.ForeColor = Color.Red;
            else
                txtWriteBaud.ForeColor = Color.Green;
            // Rates outside 1200 to 9600 are shown red but still used; zero or negative values
            // stop here so the division below never uses them.
            if (bound <= 0) return;
            writeTE = (int)(1 * 1000000f / bound / 2);
            txtTE.Text = writeTE.ToString();
        }

        private void txtDarget_id_TextChanged(object sender, EventArgs e)
        {
            if (txtDarget_id.Text == "") return;
            float idValue;
            if (!float.TryParse(txtDarget_id.Text, out idValue)) return;
            // The float is cast straight to a byte, so "127" gives 127.
            dargetID =  (byte)idValue;
        }

        private void txtSerPortBaud_TextChanged(object sender, EventArgs e)
        {

        }

        private void skinIsOneByOne_CheckedChanged(object sender, EventArgs e)
        {
            // The two mode boxes exclude each other, and isOneByOne follows whichever one changed
            // last.
            if (skinIsOneByOne.Checked)
                skinOneToMore.Checked = false;
            isOneByOne = skinIsOneByOne.Checked;
        }

        private void skinOneToMore_CheckedChanged(object sender, EventArgs e)
        {
            if (skinOneToMore.Checked)
                skinIsOneByOne.Checked = false;
            isOneByOne = !skinOneToMore.Checked;
        }

        private void skinOneToMore_Click(object sender, EventArgs e)
        {
            // If a click left this box unchecked, it is checked again, so one of the two modes
            // always stays selected.
            if (skinOneToMore.Checked==false)
            {
                skinOneToMore.Checked = true;
            }
        }

        private void skinIsOneByOne_Click(object sender, EventArgs e)
        {
            if (skinIsOneByOne.Checked == false)
            {
                skinIsOneByOne.Checked = true;
            }
        }
        #endregion

        private void uiTextBox3_TextChanged(object sender, EventArgs e)
        {

        }

        private void listBoxDownShow2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
