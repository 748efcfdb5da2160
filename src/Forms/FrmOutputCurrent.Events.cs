/*
 * Handles the output-current form's UI events by copying checkbox states into static flags on
 * OutputCurrentPar and showing scaled voltage readings. When
 * FrmStartInterface.productModeUiInterfaceSelect is 1, each handler picks one of three flag sets
 * by testing FrmMain.mainWaySelected, then sfWaySelected, then scWaySelected, in that order. Any
 * other select value writes the unsuffixed flags. The Vcc and Vco power-limit checkboxes are kept
 * mutually exclusive, and each update of their flags is followed by a call to power_limit_ctrl().
 * Text-box handlers filter key presses and refill blank boxes with zero, and many other handlers
 * are empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ProgramTool.Models.Pars;

namespace ProgramTool.Forms
{
    public partial class FrmOutputCurrent : Form
    {   
        /// <summary>
        /// Passes this form and the current Global.Language to the shared Language helper, so the
        /// text follows whatever language is set at the moment of the call.
        /// </summary>
        public void SetLanguage()
        {
            ProgramTool.Languages.Language.SetLanguage(this,Global.Language);
        }
        private void grbSetting_Enter(object sender, EventArgs e)
        {

        }

        private void txtConstantPowerL_TextChanged(object sender, EventArgs e)
        {

        }

        private void labDefaultOutputCurrent_Click(object sender, EventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }
        private void txtRatedVoltageRangeL_TextChanged(object sender, EventArgs e)
        {

        }




        /// <summary>
        /// Colours the chart sky blue when power limiting is checked and silver otherwise, then
        /// stores the same state in the power-limit flag for the active way. With select value 1
        /// and none of the three way flags set, neither the colour nor any flag changes. Any other
        /// select value writes IsPowerLimitEnable directly.
        /// </summary>
        private void PowerLimitEnable_CheckStateChanged(object sender, EventArgs e)
        {
            // Only the value 1 switches to per-way flags; 0, 2 or any other value takes the else
            // branch, which writes the same flag as the main way.
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                if (FrmMain.mainWaySelected)
                {
                    // Only Checked counts as on, so an Indeterminate state gives a silver chart
                    // and a false flag.
                    if (PowerLimitEnable.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        chart1.BackColor = System.Drawing.Color.SkyBlue;
                    }
                    else
                    {
                        chart1.BackColor = System.Drawing.Color.Silver;
                    }
                    if (PowerLimitEnable.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        OutputCurrentPar.IsPowerLimitEnable = true;
                    }
                    else
                    {
                        OutputCurrentPar.IsPowerLimitEnable = false;
                    }
                }
                else if (FrmMain.sfWaySelected)
                {
                    //打开sf方式的功率限制
                    if (PowerLimitEnable.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        chart1.BackColor = System.Drawing.Color.SkyBlue;
                    }
                    else
                    {
                        chart1.BackColor = System.Drawing.Color.Silver;
                    }
                    if (PowerLimitEnable.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        // The sf way keeps its own flag, so toggling here leaves
                        // IsPowerLimitEnable and IsPowerLimitEnableSc untouched.
                        OutputCurrentPar.IsPowerLimitEnableSf = true;
                    }
                    else
                    {
                        OutputCurrentPar.IsPowerLimitEnableSf = false;
                    }
                }
                else if (FrmMain.scWaySelected)
                {
                    if (PowerLimitEnable.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        chart1.BackColor = System.Drawing.Color.SkyBlue;
                    }
                    else
                    {
                        chart1.BackColor = System.Drawing.Color.Silver;
                    }
                    if (PowerLimitEnable.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        OutputCurrentPar.IsPowerLimitEnableSc = true;
                    }
                    else
                    {
                        OutputCurrentPar.IsPowerLimitEnableSc = false;
                    }
                }
            }
            else
            {
                //CP方式正常打开功率限制功能
                if (PowerLimitEnable.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    chart1.BackColor = System.Drawing.Color.SkyBlue;
                }
                else
                {
                    chart1.BackColor = System.Drawing.Color.Silver;
                }
                if (PowerLimitEnable.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    OutputCurrentPar.IsPowerLimitEnable = true;
                }
                else
                {
                    OutputCurrentPar.IsPowerLimitEnable = false;
                }
            }
        }

        private void chart1_Click(object sender, EventArgs e)
        {

        }

        private void txtRatedVoltageRangeH_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The work is done in PowerLimitEnable_CheckStateChanged instead, which also sees changes
        /// to and from Indeterminate.
        /// </summary>
        private void PowerLimitEnable_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Turning Vcc on while Vco is already on clears Vco, so the box ticked last wins. Both
        /// states are then written into the active way's flag pair and power_limit_ctrl() is
        /// called. Setting Vco's CheckState raises that box's CheckedChanged event before the flags
        /// here are written, so one click can run power_limit_ctrl() twice.
        /// </summary>
        private void chbVccPowLimit_CheckedChanged(object sender, EventArgs e)
        {

            if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                if (FrmMain.mainWaySelected)
                {
                    // Example: Vco is on and the user ticks Vcc; Vco is cleared, so the flags
                    // become VCO false and Vcc true.
                    if(chbVcoPowLimit.Checked == true && chbVccPowLimit.Checked == true)
                    {
                        chbVcoPowLimit.CheckState = System.Windows.Forms.CheckState.Unchecked;
                    }
                    // The writes come after the exclusivity step, so the two flags are never both
                    // stored as true from this handler.
                    OutputCurrentPar.VCO_CTRL_POW= chbVcoPowLimit.Checked;
                    OutputCurrentPar.VccFlyBackCtrl = chbVccPowLimit.Checked;
                    power_limit_ctrl();
                }
                else if (FrmMain.sfWaySelected)
                {
                    if (chbVcoPowLimit.Checked == true && chbVccPowLimit.Checked == true)
                    {
                        chbVcoPowLimit.CheckState = System.Windows.Forms.CheckState.Unchecked;
                    }
                    OutputCurrentPar.VCO_CTRL_POW_Sf  = chbVcoPowLimit.Checked;
                    OutputCurrentPar.VccFlyBackCtrlSf = chbVccPowLimit.Checked;
                    power_limit_ctrl();
                }
                else if (FrmMain.scWaySelected)
                {
                    if (chbVcoPowLimit.Checked == true && chbVccPowLimit.Checked == true)
                    {
                        chbVcoPowLimit.CheckState = System.Windows.Forms.CheckState.Unchecked;
                    }
                    OutputCurrentPar.VCO_CTRL_POW_Sc   = chbVcoPowLimit.Checked;
                    OutputCurrentPar.VccFlyBackCtrlSc  = chbVccPowLimit.Checked;
                    power_limit_ctrl();
                }
            }

            else
            {
                if (chbVcoPowLimit.Checked == true && chbVccPowLimit.Checked == true)
                {
                    chbVcoPowLimit.CheckState = System.Windows.Forms.CheckState.Unchecked;
                }
                OutputCurrentPar.VCO_CTRL_POW = chbVcoPowLimit.Checked;
                OutputCurrentPar.VccFlyBackCtrl = chbVccPowLimit.Checked;
                power_limit_ctrl();
            }
        }

        /// <summary>
        /// Mirror of the Vcc handler: turning Vco on while Vcc is on clears Vcc, then the active
        /// way's flag pair is written and power_limit_ctrl() is called.
        /// </summary>
        private void chbVcoPowLimit_CheckedChanged(object sender, EventArgs e)
        {
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                if (FrmMain.mainWaySelected)
                {
                    if (chbVcoPowLimit.Checked == true && chbVccPowLimit.Checked == true)
                    {
                        chbVccPowLimit.CheckState = System.Windows.Forms.CheckState.Unchecked;
                    }
                    // The main way and any select value other than 1 share VCO_CTRL_POW and
                    // VccFlyBackCtrl, so a change in one mode is seen by the other.
                    OutputCurrentPar.VCO_CTRL_POW = chbVcoPowLimit.Checked;
                    OutputCurrentPar.VccFlyBackCtrl = chbVccPowLimit.Checked;
                    power_limit_ctrl();
                }
                else if (FrmMain.sfWaySelected)
                {
                    if (chbVcoPowLimit.Checked == true && chbVccPowLimit.Checked == true)
                    {
                        chbVccPowLimit.CheckState = System.Windows.Forms.CheckState.Unchecked;
                    }
                    OutputCurrentPar.VCO_CTRL_POW_Sf = chbVcoPowLimit.Checked;
                    OutputCurrentPar.VccFlyBackCtrlSf = chbVccPowLimit.Checked;
                    power_limit_ctrl();
                }
                else if (FrmMain.scWaySelected)
                {
                    if (chbVcoPowLimit.Checked == true && chbVccPowLimit.Checked == true)
                    {
                        chbVccPowLimit.CheckState = System.Windows.Forms.CheckState.Unchecked;
                    }
                    OutputCurrentPar.VCO_CTRL_POW_Sc = chbVcoPowLimit.Checked;
                    OutputCurrentPar.VccFlyBackCtrlSc = chbVccPowLimit.Checked;
                    power_limit_ctrl();
                }
            }
            else
            {
                if (chbVcoPowLimit.Checked == true && chbVccPowLimit.Checked == true)
                {
                    chbVccPowLimit.CheckState = System.Windows.Forms.CheckState.Unchecked;
                }
                OutputCurrentPar.VCO_CTRL_POW = chbVcoPowLimit.Checked;
                OutputCurrentPar.VccFlyBackCtrl = chbVccPowLimit.Checked;
                power_limit_ctrl();
            }

        }

        private void skVCC_POD1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chbACinUvloEnable_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Asks FrmMain.Aok to read the named parameter in real time; this handler neither waits
        /// for nor displays a result itself.
        /// </summary>
        private void ButtReadInternalTemp_Click(object sender, EventArgs e)
        {
            FrmMain.Aok.ReadParameterInRealTime("parametersVoltageTurnsRatio");
        }

        /// <summary>
        /// Takes the raw reading in hundredths: 1234 becomes 12.34, within float precision.
        /// ToString uses the current culture, so the decimal separator may be a comma.
        /// </summary>
        public void ShowVccVol(int Vcc)
        {
            float vcc = Vcc * 0.01f;
            txtVccVol.Text = vcc.ToString();
        }

        /// <summary>
        /// Uses the same hundredths scaling as ShowVccVol and writes to the output-voltage box.
        /// </summary>
        public void ShowVoutVol(int Vout)
        {
            float vout = Vout * 0.01f;
            txtOutVol.Text = vout.ToString();
        }

        private void txtAC_VOL_VCC_MUL_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtOperatingVoltageRangeH_TextChanged(object sender, EventArgs e)
        {

        }

        private void label18_Click(object sender, EventArgs e)
        {

        }

        private void txtOpenCircuitVoltage_TextChanged(object sender, EventArgs e)
        {

        }



        private void label20_Click_1(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Setting Handled drops the key. A letter or '-' never reaches the box, while digits, '.',
        /// ',' and Backspace do. Control keys pass the first test, so editing keys keep working.
        /// </summary>
        private void txtInputLimit_FrmoutCurrent(object sender, KeyPressEventArgs e)
        {
            // 仅控制处理非控制键
            if (!char.IsControl(e.KeyChar)
                             //允许数字键盘
                             && !char.IsDigit(e.KeyChar)
                             //小数点可按
                             && e.KeyChar != '.'
                             //逗号
                             && e.KeyChar != ','
                             //退格键
                             && e.KeyChar != 8)
            {
                // Only key presses pass through this filter; text placed in the box by other means
                // is not checked here.
                e.Handled = true;
            }
        }
        /// <summary>
        /// The sender is cast to Sunny.UI.UITextBox, so this handler only suits boxes of that type.
        /// When focus leaves, an empty or whitespace-only box is set to "0" so it is not left
        /// blank. Non-empty text is kept as it is, even if it is not a number.
        /// </summary>
        private void txtInputLimit_FrmoutCurrent_Leave(object sender, EventArgs e)
        {
            Sunny.UI.UITextBox box = (Sunny.UI.UITextBox)sender;
            if (!string.IsNullOrWhiteSpace(box.Text.Trim()))
                return ;
            else 
                box.Text = "0";
        }

        /// <summary>
        /// Writes the flag of the channel shown (three-channel layout) or the single flag.
        /// </summary>
        private void skinCheckBox_volMod_CheckedChanged(object sender, EventArgs e)
        {
            // The main way has no flag of its own here and shares OUT_VOL_MOD with every other
            // layout. With select value 1 and neither sf nor sc set, this handler still writes
            // OUT_VOL_MOD, unlike the power-limit handlers, which write nothing in that case.
            if (FrmStartInterface.productModeUiInterfaceSelect == 1 && FrmMain.sfWaySelected) {
                OutputCurrentPar.OUT_VOL_MOD_Sf = skinCheckBox_volMod.Checked;
            } else if (FrmStartInterface.productModeUiInterfaceSelect == 1 && FrmMain.scWaySelected) {
                OutputCurrentPar.OUT_VOL_MOD_Sc = skinCheckBox_volMod.Checked;
            } else {
                OutputCurrentPar.OUT_VOL_MOD = skinCheckBox_volMod.Checked;
            }
        }

        /// <summary>
        ///Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is released only on the explicit dispose path.
            // When disposing is false, only the base cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

  
}
