/*
 * Sets up a WinForms form for output-current settings whose layout depends on factory mode and on
 * a mode value passed in from outside. The constructor builds the controls and turns off automatic
 * scaling, so the load handler and ifVisibleControl_OC size controls themselves by the factor from
 * FrmMain.Aok.GetWinScaling. Outside factory mode, the load handler hides factory-only groups and
 * fields and locks the range and power text boxes. ifEnabledControl and ifVisibleControl_OC take a
 * selection or mode and only change the visibility and placement of a few controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;


using System.Windows.Forms;
using ProgramTool.Models;
using ProgramTool.Models.Pars;

namespace ProgramTool.Forms
{
    public partial class FrmOutputCurrent : Form
    {
        private System.ComponentModel.IContainer components;

        public FrmOutputCurrent()
        {
            InitializeComponent();
            // Automatic scaling is off, so the pixel sizes set in code below are multiplied by the
            // scaling factor by hand; without that they would keep their unscaled size.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            DisableEdit();
        }
        OutputCurrentPar OutputCurrentPar = new OutputCurrentPar();
        private double ProductPower { get; set; }
        private double ProductPowerSf { get; set; }
        private double ProductPowerSc { get; set; }
        private double ProductOutputVoltage { get; set; }
        private double ProductOutputVoltageSf { get; set; }
        private double ProductOutputVoltageSc { get; set; }
        private void FrmOutputCurrent_Load(object sender, EventArgs e)
        {
            // With a factor of 1.5, a check button width of 20 becomes 30; the int cast truncates,
            // so 15 * 1.25 = 18.75 gives 18.
            float WinScale = FrmMain.Aok.GetWinScaling();
            PowerLimitEnable.DefaultCheckButtonWidth = (int)(PowerLimitEnable.DefaultCheckButtonWidth * WinScale);
            chbVccPowLimit.DefaultCheckButtonWidth = (int)(chbVccPowLimit.DefaultCheckButtonWidth * WinScale);
            chbVcoPowLimit.DefaultCheckButtonWidth = (int)(chbVcoPowLimit.DefaultCheckButtonWidth * WinScale);
            chbPowerTransfer3.DefaultCheckButtonWidth = (int)(chbPowerTransfer3.DefaultCheckButtonWidth * WinScale);
            skinCheckBox_volMod.DefaultCheckButtonWidth = (int)(skinCheckBox_volMod.DefaultCheckButtonWidth * WinScale);
            skVCC_POD1.DefaultCheckButtonWidth = (int)(skVCC_POD1.DefaultCheckButtonWidth * WinScale);
            skVCC_POD2.DefaultCheckButtonWidth = (int)(skVCC_POD2.DefaultCheckButtonWidth * WinScale);
            chbACinUvloEnable.DefaultCheckButtonWidth = (int)(chbACinUvloEnable.DefaultCheckButtonWidth * WinScale);
            // Without factory mode, the factory-only groups, labels and fields are hidden,
            // including the real-value read button.
            if (!FrmMain.FacModeEnable)
            {
                FaultDeterminationVoltage.Visible = false;
                grACinUnderVoltageLockOut.Visible = false;
                grPoweroffdetection.Visible = false;
                gr485driverInput.Visible = false;
                labVO_VCCratio.Visible = false;
                txtOUT_VOL_VCC_MUL.Visible = false;
                chbVccPowLimit.Visible = false;
                chbVcoPowLimit.Visible = false;
                ButtReadReal.Visible = false;
                labVccVoltage.Visible = false;
                txtVccVol.Visible = false;
                label11.Visible = false;
                label10.Visible = false;
                txtOutVol.Visible = false;
                label12.Visible = false;

                // The range and power limit boxes stay visible but cannot be edited.
                txtRatedCurrentRangeL.Enabled = false;
                txtRatedCurrentRangeH.Enabled = false;
                txtRatedVoltageRangeL.Enabled = false;
                txtRatedVoltageRangeH.Enabled = false;
                txtConstantPowerL.Enabled = false;
                txtConstantPowerH.Enabled = false;
                txtOutPow_min.Enabled = false;
                txtOutPow_max.Enabled = false;
                // The group is resized to 76 scaled units, which is 114 pixels at a factor of 1.5.
                PowerCtrlSeting.Height = (int)(76 * WinScale);
            }
        }
        /// <summary>
        /// Only selection 1 shows chbPowerTransfer3, and 2 and 3 hide it. Any other value leaves
        /// its visibility as it was.
        /// </summary>
        public void ifEnabledControl(int selected)
        {
            switch(selected)
            {
                case 1:
                    chbPowerTransfer3.Visible = true;
                    break;                
                case 2:
                    chbPowerTransfer3.Visible = false;
                    break;
                case 3:
                    chbPowerTransfer3.Visible = false;
                    break;
                default:
                    break;                
            }
        }
        /// <summary>
        /// Mode 0 hides chbPowerTransfer3 and mode 1 shows it; in factory mode, gr485driverInput is
        /// also shown for mode 0 and hidden for mode 1. Other mode values change nothing.
        /// </summary>
        public void ifVisibleControl_OC(int mode)
        {
            // The factor is read again on each call rather than taken from the load handler.
            float WinScale = FrmMain.Aok.GetWinScaling();
            if (FrmMain.FacModeEnable)
            {
                switch(mode)
                {
                    case 0:
                        chbPowerTransfer3.Visible = false;
                        gr485driverInput.Visible = true;
                        break;
                    case 1:
                        chbPowerTransfer3.Visible = true;
                        gr485driverInput.Visible = false;
                        // In mode 1, the power-off detection group becomes 316 by 48 scaled units
                        // and its two check boxes are placed at x 16 and 176. Mode 0 does not set
                        // these, so they keep whatever mode 1 last set.
                        grPoweroffdetection.Size = new System.Drawing.Size((int)(316 * WinScale), (int)(48 * WinScale));
                        skVCC_POD1.Location = new System.Drawing.Point((int)(16 * WinScale), (int)(20 * WinScale));
                        skVCC_POD2.Location = new System.Drawing.Point((int)(176 * WinScale), (int)(20 * WinScale));
                        break;
                }
            }
            else
            {
                switch (mode)
                {
                    case 0:
                        chbPowerTransfer3.Visible = false;
                        break;
                    case 1:
                        chbPowerTransfer3.Visible = true;
                        break;
                }
            }
            
        }
    }
}
