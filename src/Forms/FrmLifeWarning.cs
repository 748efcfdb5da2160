/*
 * Edits the life-warning settings: an enable check box, a warning time set with the track bar and
 * mirrored into a read-only text box, and an alarm interval and alarm count each capped at 255.
 * SetPar copies a LifeWarningPar into the controls and GetPar writes them back. In UI mode 1, both
 * pick the base, _sf or _sc field group from the FrmMain way flags. The panel starts disabled, so
 * EnabledEdit must be called before any value can be changed. The Read button asks for
 * TotalRunTime, and ShowTotalRunTimeOnLiveWarningpage displays common.TotalRunTime as hours and
 * minutes.
 */
using ProgramTool.Languages;
using ProgramTool.Models.Pars;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ProgramTool.Forms
{
    public partial class FrmLifeWarning : Form
    {
        /// <summary>
        /// GetPar replaces this with the caller's object, so the instance created here is only used
        /// until the first GetPar call.
        /// </summary>
        LifeWarningPar LifeWarningPar = new LifeWarningPar();
        public FrmLifeWarning()
        {
            InitializeComponent();
            // Turns off the designer's Dpi scaling. The check box width is then scaled by hand in
            // the Load handler.
            this.AutoScaleMode = AutoScaleMode.None;
            DisableEdit();
            // Replaces the designer maximum of 200000. SetPar assigns the warning time to
            // TrackBar.Value, which throws for any value outside 0..127500.
            trbWarningTime.Maximum = 127500;
        }

        private void FrmLifeWarning_Load(object sender, EventArgs e)
        {
            // The warning-time text box is disabled, so dragging the track bar is the only way to
            // edit that value. The handler is attached here, next to the designer's empty Scroll
            // handler.
            this.trbWarningTime.Scroll += new System.EventHandler(this.trbWarningTime_Scroll);
            // Since automatic scaling is off, the check button is widened by the window scaling
            // factor, for example 13 px at scale 1.5 becomes 19.
            float scale = FrmMain.Aok.GetWinScaling();
            chbEnabled.DefaultCheckButtonWidth = (int)(chbEnabled.DefaultCheckButtonWidth * scale);
        }
        private void trbWarningTime_Scroll(object sender, EventArgs e)
        {
            // GetPar parses this text box, not the track bar, so the value must be copied here to
            // be saved.
            this.txtWarningTime.Text = this.trbWarningTime.Value.ToString();
        }
        public void EnabledEdit()
        {
            this.panel1.Enabled = true;
        }
        public void DisableEdit()
        {
            this.panel1.Enabled = false;
        }
        public void SetPar(LifeWarningPar LifeWarningPar)
        {

            // A null argument leaves every control unchanged.
            if (LifeWarningPar == null) return;

            // In mode 1, if none of the three way flags is set, nothing is loaded.
            if(FrmStartInterface.productModeUiInterfaceSelect == 1) 
            {
                if(FrmMain.mainWaySelected)
                {
                    this.chbEnabled.Checked = LifeWarningPar.isEnabled;
                    this.trbWarningTime.Value = (int)LifeWarningPar.WarningTime;
                    this.txtWarningTime.Text = "" + LifeWarningPar.WarningTime;
                    this.txtWarningIntervalTime.Text = "" + LifeWarningPar.LifeAlarmPeriod;
                    this.txtWarningTimes.Text = "" + LifeWarningPar.LifeAlarmTimes;
                }
                else if(FrmMain.sfWaySelected)
                {
                    this.chbEnabled.Checked = LifeWarningPar.isEnabled_sf;
                    this.trbWarningTime.Value = (int)LifeWarningPar.WarningTime_sf;
                    this.txtWarningTime.Text = "" + LifeWarningPar.WarningTime_sf;
                    this.txtWarningIntervalTime.Text = "" + LifeWarningPar.LifeAlarmPeriod_sf;
                    this.txtWarningTimes.Text = "" + LifeWarningPar.LifeAlarmTimes_sf;
                }
                else if(FrmMain.scWaySelected)
                {
                    this.chbEnabled.Checked = LifeWarningPar.isEnabled_sc;
                    this.trbWarningTime.Value = (int)LifeWarningPar.WarningTime_sc;
                    this.txtWarningTime.Text = "" + LifeWarningPar.WarningTime_sc;
                    this.txtWarningIntervalTime.Text = "" + LifeWarningPar.LifeAlarmPeriod_sc;
                    this.txtWarningTimes.Text = "" + LifeWarningPar.LifeAlarmTimes_sc;
                }
            }
            else
            {
                this.chbEnabled.Checked = LifeWarningPar.isEnabled;
                this.trbWarningTime.Value = (int)LifeWarningPar.WarningTime;
                this.txtWarningTime.Text = "" + LifeWarningPar.WarningTime;
                this.txtWarningIntervalTime.Text = "" + LifeWarningPar.LifeAlarmPeriod;
                this.txtWarningTimes.Text = "" + LifeWarningPar.LifeAlarmTimes;
            }
        }
        /// <summary>
        /// Writes into the object passed in, keeps it in the field and returns that same object. In
        /// mode 1 with no way flag set, SS comes back unchanged. int.Parse throws FormatException
        /// if any of the three boxes is empty or not a number.
        /// </summary>
        public LifeWarningPar GetPar(LifeWarningPar SS)
        {
            LifeWarningPar = SS;


            if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                if (FrmMain.mainWaySelected)
                {
                    LifeWarningPar.isEnabled = this.chbEnabled.Checked;
                    LifeWarningPar.WarningTime = int.Parse(this.txtWarningTime.Text);
                    LifeWarningPar.LifeAlarmPeriod = int.Parse(this.txtWarningIntervalTime.Text);
                    LifeWarningPar.LifeAlarmTimes = int.Parse(this.txtWarningTimes.Text);
                }
                else if (FrmMain.sfWaySelected)
                {
                    LifeWarningPar.isEnabled_sf = this.chbEnabled.Checked;
                    LifeWarningPar.WarningTime_sf = int.Parse(this.txtWarningTime.Text);
                    LifeWarningPar.LifeAlarmPeriod_sf = int.Parse(this.txtWarningIntervalTime.Text);
                    LifeWarningPar.LifeAlarmTimes_sf = int.Parse(this.txtWarningTimes.Text);
                }
                else if (FrmMain.scWaySelected)
                {
                    LifeWarningPar.isEnabled_sc = this.chbEnabled.Checked;
                    LifeWarningPar.WarningTime_sc = int.Parse(this.txtWarningTime.Text);
                    LifeWarningPar.LifeAlarmPeriod_sc = int.Parse(this.txtWarningIntervalTime.Text);
                    LifeWarningPar.LifeAlarmTimes_sc = int.Parse(this.txtWarningTimes.Text);
                }
            }
            else
            {
                LifeWarningPar.isEnabled = this.chbEnabled.Checked;
                LifeWarningPar.WarningTime = int.Parse(this.txtWarningTime.Text);
                LifeWarningPar.LifeAlarmPeriod = int.Parse(this.txtWarningIntervalTime.Text);
                LifeWarningPar.LifeAlarmTimes = int.Parse(this.txtWarningTimes.Text);
            }
            return LifeWarningPar;
        }
        public void SetLanguage()
        {
            Language.SetLanguage(this, Global.Language);
        }

        private void labRunTime_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Both CheckedChanged and CheckStateChanged call this, so it runs twice per toggle. Each
        /// run sets the colours from the current state only, so the result is the same.
        /// </summary>
        private void chbEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (chbEnabled.CheckState == CheckState.Checked)
            {
                grbWarningTime.BackColor = Color.SkyBlue;
                trbWarningTime.BackColor = Color.SkyBlue;
            }
            else
            {
                grbWarningTime.BackColor = Color.Silver;
                trbWarningTime.BackColor = Color.Silver;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Only sends the request. The run-time boxes are filled in later by
            // ShowTotalRunTimeOnLiveWarningpage, not here.
            FrmMain.Aok.ReadParameterInRealTime("TotalRunTime");
        }

        public void ShowTotalRunTimeOnLiveWarningpage()
        {
            // TotalRunTime is in minutes. For example, 125 gives 2 h and 5 min.
            int hour = common.TotalRunTime / 60;//总时间多少小时
            int minute = common.TotalRunTime % 60;//总时间剩余的分钟数

            txtRunTimeM.Text = minute.ToString();
            txtRunTimeH.Text = hour.ToString();
        }

        private void txtRunTimeM_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtRunTimeH_TextChanged(object sender, EventArgs e)
        {

        }

        private void trbWarningTime_Scroll_1(object sender, EventArgs e)
        {

        }

        private void txtWarningTime_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtWarningIntervalTime_TextChanged(object sender, EventArgs e)
        {

            // Assigning "255" raises TextChanged again. That inner call sees 255, which is not
            // above the limit, and sets green. Control then returns here and sets red, so red
            // remains until the next edit. Empty, non-numeric or negative text is shown in green.
            if (int.TryParse(txtWarningIntervalTime.Text, out int intervalValue) && intervalValue > 255)
            {
                txtWarningIntervalTime.Text = "255";
                txtWarningIntervalTime.ForeColor = Color.Red;
            }
            else
            {
                txtWarningIntervalTime.ForeColor = Color.Green;
            }

        }

        private void txtWarningTimes_TextChanged(object sender, EventArgs e)
        {

            // Uses the same capping and colour sequence as the interval box: any value above 255
            // becomes "255" and is shown in red.
            if (int.TryParse(txtWarningTimes.Text, out int timesValue) && timesValue > 255)
            {
                txtWarningTimes.Text = "255";
                txtWarningTimes.ForeColor = Color.Red;
            }
            else
            {
                txtWarningTimes.ForeColor = Color.Green;
            }

        }

    }
}
