using System;
using System.ComponentModel;
using System.Windows.Forms;
using ProgramTool.Properties;

namespace ProgramTool.Forms
{
    public partial class FrmConfigTimingDimmingChart : Form
    {
        private IContainer components;
        private FlowLayoutPanel flowLayoutPanel1;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private GroupBox groupBox6;
        private FlowLayoutPanel flowLayoutPanel9;
        private Label labLevel1Dimming;
        private Sunny.UI.UITextBox txtLevel1Dimming;
        private Label label2;
        private Label labLevel1HoldingTime;
        private Sunny.UI.UITextBox txtLevel1HoldingTimeH;
        private Label labLevel1HoldingTimeH;
        private Sunny.UI.UITextBox txtLevel1HoldingTimeM;
        private Label labLevel1HoldingTimeM;
        private FlowLayoutPanel flowLayoutPanel2;
        private Label labLevel2Dimming;
        private Sunny.UI.UITextBox txtLevel2Dimming;
        private Label label4;
        private Label labLevel2HoldingTime;
        private Sunny.UI.UITextBox txtLevel2HoldingTimeH;
        private Label labLevel2HoldingTimeH;
        private Sunny.UI.UITextBox txtLevel2HoldingTimeM;
        private Label labLevel2HoldingTimeM;
        private Label labLevel2SwitchTime;
        private Sunny.UI.UITextBox txtLevel2SwitchTime;
        private Label labLevel2SwitchTimeH;
        private FlowLayoutPanel flowLayoutPanel3;
        private Label labLevel3Dimming;
        private Sunny.UI.UITextBox txtLevel3Dimming;
        private Label label12;
        private Label labLevel3HoldingTime;
        private Sunny.UI.UITextBox txtLevel3HoldingTimeH;
        private Label labLevel3HoldingTimeH;
        private Sunny.UI.UITextBox txtLevel3HoldingTimeM;
        private Label labLevel3HoldingTimeM;
        private Label labLevel3SwitchTime;
        private Sunny.UI.UITextBox txtLevel3SwitchTime;
        private Label labLevel3SwitchTimeH;
        private FlowLayoutPanel flowLayoutPanel4;
        private Label labLevel4Dimming;
        private Sunny.UI.UITextBox txtLevel4Dimming;
        private Label label20;
        private Label labLevel4HoldingTime;
        private Sunny.UI.UITextBox txtLevel4HoldingTimeH;
        private Label labLevel4HoldingTimeH;
        private Sunny.UI.UITextBox txtLevel4HoldingTimeM;
        private Label labLevel4HoldingTimeM;
        private Label labLevel4SwitchTime;
        private Sunny.UI.UITextBox txtLevel4SwitchTime;
        private Label labLevel4SwitchTimeH;
        private FlowLayoutPanel flowLayoutPanel5;
        private Label labLevel5Dimming;
        private Sunny.UI.UITextBox txtLevel5Dimming;
        private Label label28;
        private Label labLevel5HoldingTime;
        private Sunny.UI.UITextBox txtLevel5HoldingTimeH;
        private Label labLevel5HoldingTimeH;
        private Sunny.UI.UITextBox txtLevel5HoldingTimeM;
        private Label labLevel5HoldingTimeM;
        private Label labLevel5SwitchTime;
        private Sunny.UI.UITextBox txtLevel5SwitchTime;
        private Label labLevel5SwitchTimeH;
        private FlowLayoutPanel flowLayoutPanel6;
        private Label labLevel6Dimming;
        private Sunny.UI.UITextBox txtLevel6Dimming;
        private Label label36;
        private Label labLevel6HoldingTime;
        private Sunny.UI.UITextBox txtLevel6HoldingTimeH;
        private Label labLevel6HoldingTimeH;
        private Sunny.UI.UITextBox txtLevel6HoldingTimeM;
        private Label labLevel6HoldingTimeM;
        private Label labLevel6SwitchTime;
        private Sunny.UI.UITextBox txtLevel6SwitchTime;
        private Label labLevel6SwitchTimeH;
        private Label labLevel1;
        private Label labLevel2;
        private Label labLevel3;
        private Label labLevel4;
        private Label labLevel5;
        private Label labLevel6;
        private GroupBox groupBox7;
        private FlowLayoutPanel flowLayoutPanel7;
        private Label label3;
        private Sunny.UI.UITextBox txtWarning;

        /// <summary>
        /// Holds the last parameters read back from the text boxes. It is replaced on every edit,
        /// so it always reflects the current field contents rather than what the form was opened
        /// with.
        /// </summary>
        private Models.Pars.TimingDimmingPar TimingDimmingPar = new Models.Pars.TimingDimmingPar();

        /// <summary>
        /// Raised with the active level table for the selected channel after each edit. It is not
        /// raised when no channel flag is set in interface mode 1.
        /// </summary>
        public event Action<Models.Pars.DimmingConfig[]> DimmingInfoChanged;

        public static bool TimeDimmingTriDisable { get; set; }

        public FrmConfigTimingDimmingChart()
        {
            InitializeComponent();
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
        }

        /// <summary>
        /// Handlers are attached on Load rather than in the constructor. Text set on the boxes
        /// before then does not trigger a read-back or an event.
        /// </summary>
        private void FrmConfigTimingDimmingChart_Load(object sender, EventArgs e)
        {
            // Level 1 has no switch-time box, unlike levels 2 to 6. Adding one requires wiring it
            // here as well, or its edits will not be applied or reported.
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
        /// Shared handler for every level text box. Each keystroke rebuilds the parameters from all
        /// fields and pushes them back. Listeners therefore always receive a complete level table,
        /// never a single changed value.
        /// </summary>
        private void UITextBoxChanged(object sender, EventArgs e)
        {
            // GetPar must run before SetPar. SetPar writes into the text boxes, so calling it
            // first would overwrite the edit the user just made.
            TimingDimmingPar = GetPar();
            // SetPar writes into boxes that raise TextChanged. Any box whose text it actually
            // changes re-enters this handler, and the handler only settles once the written text
            // matches what was read.
            SetPar(TimingDimmingPar);
            // In interface mode 1 there are three output channels, each with its own mode and pair
            // of level tables, so the table sent depends on which channel is selected. Every other
            // interface mode has a single channel and always uses the main tables.
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                // The flags are checked in order main, then sf, then sc, so main wins if more than
                // one is set. If none is set, no event is raised and the chart is not updated.
                if (FrmMain.mainWaySelected)
                {
                    // A mode of exactly 2 selects the second table. Any other mode value,
                    // including 0 or an unexpected number, falls back to the first table.
                    if (TimingDimmingPar.Mode == 2)
                        DimmingInfoChanged?.Invoke(TimingDimmingPar.DimmingConfig2);
                    else
                        DimmingInfoChanged?.Invoke(TimingDimmingPar.DimmingConfig1);
                }
                else if (FrmMain.sfWaySelected)
                {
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
                if (TimingDimmingPar.Mode == 2)
                    DimmingInfoChanged?.Invoke(TimingDimmingPar.DimmingConfig2);
                else
                    DimmingInfoChanged?.Invoke(TimingDimmingPar.DimmingConfig1);
            }
        }
        #endregion
    }
}
