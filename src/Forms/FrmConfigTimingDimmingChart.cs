/*
 * A dialog for editing timed dimming levels: each edit to any of the 23 level text boxes rebuilds
 * the timing-dimming parameters and raises DimmingInfoChanged with one dimming-config array.
 * Handlers are attached in Load, so text changes made before the form loads raise no event. The
 * array sent depends on the static UI and way flags of FrmStartInterface and FrmMain and on the
 * selected mode value.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ProgramTool.Properties;

namespace ProgramTool.Forms
{
    public partial class FrmConfigTimingDimmingChart : Form
    {

        /// <summary>
        /// Replaced on every text edit by the result of GetPar, so it always reflects the latest
        /// box contents.
        /// </summary>
        private Models.Pars.TimingDimmingPar TimingDimmingPar = new Models.Pars.TimingDimmingPar();

        /// <summary>
        /// Receives the chosen config array; with no subscribers, raising it does nothing.
        /// </summary>
        public event Action<Models.Pars.DimmingConfig[]> DimmingInfoChanged;

        public static bool TimeDimmingTriDisable { get; set; }

        public FrmConfigTimingDimmingChart()
        {
            InitializeComponent();
            // Applies when the dialog is shown with an owner; minimize and maximize are disabled
            // so it keeps its designed size.
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
        }

        private void FrmConfigTimingDimmingChart_Load(object sender, EventArgs e)
        {
            // Level 1 has dimming and holding-time boxes but no switch-time box, so 23 boxes share
            // this one handler.
            txtLevel1Dimming.TextChanged += UITextBoxChanged;
            txtLevel1HoldingTimeH.TextChanged += UITextBoxChanged;
            txtLevel1HoldingTimeM.TextChanged += UITextBoxChanged;
            txtLevel2Dimming.TextChanged += UITextBoxChanged;
            txtLevel2HoldingTimeH.TextChanged += UITextBoxChanged;
            txtLevel2HoldingTimeM.TextChanged += UITextBoxChanged;
            txtLevel2SwitchTime.TextChanged += UITextBoxChanged;
            txtLevel3Dimming.TextChanged += UITextBoxChanged;
            txtLevel3HoldingTimeH.TextChanged += UITextBoxChanged;
            txtLevel3HoldingTimeM.TextChanged += UITextBoxChanged;
            txtLevel3SwitchTime.TextChanged += UITextBoxChanged;
            txtLevel4Dimming.TextChanged += UITextBoxChanged;
            txtLevel4HoldingTimeH.TextChanged += UITextBoxChanged;
            txtLevel4HoldingTimeM.TextChanged += UITextBoxChanged;
            txtLevel4SwitchTime.TextChanged += UITextBoxChanged;
            txtLevel5Dimming.TextChanged += UITextBoxChanged;
            txtLevel5HoldingTimeH.TextChanged += UITextBoxChanged;
            txtLevel5HoldingTimeM.TextChanged += UITextBoxChanged;
            txtLevel5SwitchTime.TextChanged += UITextBoxChanged;
            txtLevel6Dimming.TextChanged += UITextBoxChanged;
            txtLevel6HoldingTimeH.TextChanged += UITextBoxChanged;
            txtLevel6HoldingTimeM.TextChanged += UITextBoxChanged;
            txtLevel6SwitchTime.TextChanged += UITextBoxChanged;
            SetLanguage();
        }

        private void ChbSoftStart_CheckedChanged(object sender, EventArgs e)
        {
        }

        #region 公用方法

        /// <summary>
        /// Shared by all level boxes: any single edit rebuilds the whole parameter set and raises
        /// the event once.
        /// </summary>
        private void UITextBoxChanged(object sender, EventArgs e)
        {
            TimingDimmingPar = GetPar();
            SetPar(TimingDimmingPar);
            // In this UI mode the way flags are tested in order main, Sf, Sc, and the first true
            // one wins; if none is set, no event is raised.
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                if (FrmMain.mainWaySelected)
                {
                    if (TimingDimmingPar.Mode == 2)
                        DimmingInfoChanged?.Invoke(TimingDimmingPar.DimmingConfig2);
                    else
                        DimmingInfoChanged?.Invoke(TimingDimmingPar.DimmingConfig1);
                }
                else if (FrmMain.sfWaySelected)
                {
                    // For example, with sfWaySelected true and Mode_Sf equal to 2, subscribers get
                    // DimmingConfig2_Sf; any other Mode_Sf value sends DimmingConfig1_Sf.
                    if (TimingDimmingPar.Mode_Sf == 2)
                        DimmingInfoChanged?.Invoke(TimingDimmingPar.DimmingConfig2_Sf);
                    else
                        DimmingInfoChanged?.Invoke(TimingDimmingPar.DimmingConfig1_Sf);
                }
                else if (FrmMain.scWaySelected)
                {
                    if (TimingDimmingPar.Mode_Sc == 2)
                        DimmingInfoChanged?.Invoke(TimingDimmingPar.DimmingConfig2_Sc);
                    else
                        DimmingInfoChanged?.Invoke(TimingDimmingPar.DimmingConfig1_Sc);
                }
            }
            else
            {
                // Outside that UI mode only the main Mode is used, whatever the way flags hold.
                if (TimingDimmingPar.Mode == 2)
                    DimmingInfoChanged?.Invoke(TimingDimmingPar.DimmingConfig2);
                else
                    DimmingInfoChanged?.Invoke(TimingDimmingPar.DimmingConfig1);
            }
        }
        #endregion
    }
}
