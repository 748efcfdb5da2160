/*
 * Lets the user edit over-temperature protection settings: an external NTC sensor, an internal NTC
 * sensor and low-temperature derating, each drawn as a power-versus-temperature curve. A caller
 * loads values with SetPar. Edits to the threshold boxes run UITextChanged, which checks the
 * recovery and protection values and redraws the charts through UpdateChart. GetPar copies the
 * controls back into a parameter object. The mode flags productModeUiInterfaceSelect and
 * mainWaySelected, sfWaySelected and scWaySelected choose which of three field sets is used:
 * plain, _sf or _sc. GetPar stores the passed object in the field OTPPar, which the checkbox and
 * radio handlers and the real-time temperature display then read and change; the static
 * common.NTC_pull remembers the pull direction while internal protection is off.
 */
using ProgramTool.BLL;
using ProgramTool.Languages;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ProgramTool.Forms
{
    public partial class FrmOTPSetup : Form
    {
        public static bool checkC_NoAction;

        /// <summary>
        /// Working parameter object for the checkbox, radio and real-time temperature handlers. It
        /// starts as a default instance and is replaced by the object passed to GetPar. SetPar
        /// never assigns it, because SetPar's parameter has the same name and hides this field.
        /// </summary>
        private Models.Pars.OTPPar OTPPar = new Models.Pars.OTPPar();

        public FrmOTPSetup()
        {
            InitializeComponent();
            // Switching AutoScaleMode to None after the designer's Dpi setup stops further
            // automatic scaling of this form. Load then scales a few chosen sizes by hand with the
            // Windows scaling factor.
            this.AutoScaleMode = AutoScaleMode.None;
            // The settings panel starts disabled, so nothing can be edited until a caller runs
            // EnabledEdit. The charts sit outside the panel and stay live.
            DisableEdit();
        }

        private void FrmOTPSetup_Load(object sender, EventArgs e)
        {
            // DropDownList blocks free typing, so SelectedIndex is always -1 or a real list
            // position. GetPar turns that position into a stored NTC type code.
            comExeNtcType.DropDownStyle = ComboBoxStyle.DropDownList;
            // With OwnerDrawVariable the items are painted by ComboBox_DrawItem, hooked on the
            // next line, instead of by the default renderer.
            comExeNtcType.DrawMode = DrawMode.OwnerDrawVariable;
            comExeNtcType.DrawItem += new DrawItemEventHandler(ComboBox_DrawItem);
            comIntNtcType.DropDownStyle = ComboBoxStyle.DropDownList;
            comIntNtcType.DrawMode = DrawMode.OwnerDrawVariable;
            comIntNtcType.DrawItem += new DrawItemEventHandler(ComboBox_DrawItem);
            // The check-button widths are multiplied by the scaling factor and truncated; for
            // example, 13 px at factor 1.5 becomes 19.
            float winScaling = FrmMain.Aok.GetWinScaling();
            cabExternalNTCTenableValid.DefaultCheckButtonWidth = (int)(cabExternalNTCTenableValid.DefaultCheckButtonWidth * winScaling);
            chbEnabled.DefaultCheckButtonWidth = (int)(chbEnabled.DefaultCheckButtonWidth * winScaling); ;
            chbInternalTempProtectEnable.DefaultCheckButtonWidth = (int)(chbInternalTempProtectEnable.DefaultCheckButtonWidth * winScaling);
            chbInternalLowTempProtectEnable.DefaultCheckButtonWidth = (int)(chbInternalLowTempProtectEnable.DefaultCheckButtonWidth * winScaling); ;
            // Outside factory mode only the external section and chart1 stay visible. The external
            // group is moved to the top, and chart1 grows into the space freed by the hidden
            // charts. Both values are scaled; at factor 1.25 chart1 becomes 785 by 625.
            if (!FrmMain.FacModeEnable)
            {
                cabExternalNTCTenableValid.Visible = false;
                grInternalTemperatureProtectionSet.Visible = false;
                chart2.Visible = false;
                chart3.Visible = false;
                rbSetting.Location = new Point((int)(16 * winScaling), (int)(10 * winScaling));
                chart1.Size = new Size((int)(628 * winScaling), (int)(500 * winScaling));
            }
        }

        /// <summary>
        /// Shared handler for the threshold text boxes, and also for chbEnabled's Enter and
        /// Validated events. It recolours the recovery and protection boxes, posts one status line
        /// through FrmMain.Aok and redraws every chart. The four boxes are parsed directly, so an
        /// empty or non-numeric box throws inside the try. The exception is swallowed, and neither
        /// the message nor the charts change until all four hold numbers.
        /// </summary>
        private void UITextChanged(object sender, EventArgs e)
        {

            try
            {

                bool errorRecoveryPoint = false;
                bool errorProtectionPoint = false;
                bool errorInRecoveryPoint = false;

                // The external recovery point must be at least 30 and no higher than the
                // protection point. Recovery 25, or recovery 90 with protection 80, turns the box
                // red; recovery 80 with protection 90 turns it green. Equal values pass.
                if ((float.Parse(txtRecoveryPoint.Text) < 30) || (float.Parse(txtRecoveryPoint.Text) > float.Parse(txtProtectionPoint.Text)))
                {
                    txtRecoveryPoint.ForeColor = Color.Red;
                    errorRecoveryPoint = true;
                }
                else
                {
                    txtRecoveryPoint.ForeColor = Color.Green;
                    errorRecoveryPoint = false;
                }

                // The protection point is only compared with the recovery point and has no lower
                // limit of its own. Whenever the recovery box is red for being above it, this box
                // is red as well.
                if ((float.Parse(txtProtectionPoint.Text) < float.Parse(txtRecoveryPoint.Text)))
                {
                    txtProtectionPoint.ForeColor = Color.Red;
                    errorProtectionPoint = true;
                }
                else
                {
                    txtProtectionPoint.ForeColor = Color.Green;
                    errorProtectionPoint = false;
                }

                // Same two-part rule for the internal pair. Only the internal recovery box is
                // recoloured; the internal protection box keeps its colour whatever its value.
                if ((float.Parse(txtRecoveryPointInternal.Text) < 30) || (float.Parse(txtRecoveryPointInternal.Text) > float.Parse(txtProtectionPointInternal.Text)))
                {
                    txtRecoveryPointInternal.ForeColor = Color.Red;
                    errorInRecoveryPoint = true;
                }
                else
                {
                    txtRecoveryPointInternal.ForeColor = Color.Green;
                    errorInRecoveryPoint = false;
                }


                // One combined result for the three checks: a red ValueOutOfRange message if any
                // flag is set, otherwise a green OK. The flags are local, so they reflect only
                // this call.
                if (errorRecoveryPoint || errorProtectionPoint || errorInRecoveryPoint)
                {
                    // Both message parts come from the global language table, looked up with
                    // lower-cased keys, and are joined with a colon.
                    FrmMain.Aok.ShowMassage(((string)Global.GlobalLanguageHashtable["msgAttention".ToLower()]) + ": " + ((string)Global.GlobalLanguageHashtable["ValueOutOfRange".ToLower()]), "red");
                }
                else
                {
                    FrmMain.Aok.ShowMassage(((string)Global.GlobalLanguageHashtable["msgAttention".ToLower()]) + ": OK", "green");
                }
                
                // Reached only if every parse above succeeded. UpdateChart reads the text boxes
                // again itself and also redraws the internal and low-temperature charts.
                UpdateChart();

            }
            catch
            {

            }

        }

        public void EnabledEdit()
        {
            // Turns on every setting control at once, because they all sit inside panel1.
            panel1.Enabled = true;
        }

        public void DisableEdit()
        {
            // Also run by the constructor, so a newly created form is read-only until EnabledEdit
            // is called.
            panel1.Enabled = false;
        }


        /// <summary>
        /// Loads a parameter object into the controls. The NTC lists are refilled first, so they
        /// are filled even when the argument is null; in that case nothing is selected and the
        /// charts are not redrawn. Only the passed object is read, and the step that derives
        /// InternalTempProtectEnable also writes into it.
        /// </summary>
        public void SetPar(Models.Pars.OTPPar OTPPar)
        {
            // Clearing before adding stops repeated calls from duplicating entries. Both lists are
            // filled in the same table order, so a given position means the same sensor type in
            // either list.
            comExeNtcType.Items.Clear();

            for (int i = 0; i < NTCTableManager.NTCTables.Count; i++)
            {
                comExeNtcType.Items.Add(NTCTableManager.NTCTables[i].Type);
            }

            comIntNtcType.Items.Clear();

            for (int i = 0; i < NTCTableManager.NTCTables.Count; i++)
            {
                comIntNtcType.Items.Add(NTCTableManager.NTCTables[i].Type);
            }

            // The early return comes after the lists are filled, so a later SetPar with real
            // values finds them ready.
            if (OTPPar == null)
            {
                return;
            }

            // In mode 1 the first true flag among mainWaySelected, sfWaySelected and scWaySelected
            // picks the plain, _sf or _sc fields. If none is true, no control is loaded, but the
            // charts are still redrawn from whatever the boxes hold. Any other mode value uses the
            // plain fields.
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                if (FrmMain.mainWaySelected)
                {

                    // Type code 0 selects list position 0, code 1 selects position 1, and every
                    // other code selects position 2. Position 2 throws ArgumentOutOfRangeException
                    // if the table has fewer than three entries. GetPar stores position 2 as 20,
                    // so a stored 20 survives a load and save, while a stored 5 comes back as 20.
                    if (OTPPar.NTCType == 0)
                    {
                        NTCTableManager.NTCTables.Where(o => o.Type == "NCP18XH103J03RB").LastOrDefault();
                        comExeNtcType.SelectedIndex = 0;
                    }
                    else if (OTPPar.NTCType == 1)
                    {
                        NTCTableManager.NTCTables.Where(o => o.Type == "TSM2A103F3951RZ").LastOrDefault();
                        comExeNtcType.SelectedIndex = 1;
                    }
                    else
                    {
                        NTCTableManager.NTCTables.Where(o => o.Type == "CN0805X104F3950FB").LastOrDefault();
                        comExeNtcType.SelectedIndex = 2;
                    }

                    // The internal sensor list follows the same code-to-position mapping, using
                    // IntNtcType.
                    if (OTPPar.IntNtcType == 0)
                    {
                        NTCTableManager.NTCTables.Where(o => o.Type == "NCP18XH103J03RB").LastOrDefault();
                        comIntNtcType.SelectedIndex = 0;
                    }
                    else if (OTPPar.IntNtcType == 1)
                    {
                        NTCTableManager.NTCTables.Where(o => o.Type == "TSM2A103F3951RZ").LastOrDefault();
                        comIntNtcType.SelectedIndex = 1;
                    }
                    else
                    {
                        NTCTableManager.NTCTables.Where(o => o.Type == "CN0805X104F3950FB").LastOrDefault();
                        comIntNtcType.SelectedIndex = 2;
                    }

                    // Setting the radios runs their CheckedChanged handlers when the value
                    // changes. Those handlers write the pull flag into the field OTPPar, not into
                    // this argument, and check chbInternalTempProtectEnable when either radio is
                    // on.
                    chbEnabled.Checked = OTPPar.isEnabled;
                    radioPullUp.Checked = OTPPar.PullUp;
                    radioDropDown.Checked = OTPPar.DropDown;
                    // Internal protection is worked out rather than read: it is on exactly when a
                    // pull direction is stored. For example, PullUp false and DropDown true turns
                    // it on. The result is written back into the passed object before the checkbox
                    // shows it.
                    if (OTPPar.PullUp || OTPPar.DropDown)
                    {
                        OTPPar.InternalTempProtectEnable = true;
                    }
                    else
                    {
                        OTPPar.InternalTempProtectEnable = false;
                    }
                    chbInternalTempProtectEnable.Checked = OTPPar.InternalTempProtectEnable;
                    chbInternalLowTempProtectEnable.Checked = OTPPar.LowTempProtectEnable;
                    // This box is set after chbEnabled. If that changes it to false, its
                    // CheckedChanged handler clears and disables chbEnabled, so the shown enable
                    // state can end up different from the stored isEnabled.
                    cabExternalNTCTenableValid.Checked = OTPPar.ExternalNTCTenableValid;
                    // Values are turned into text with the current culture, the same culture
                    // float.Parse uses when GetPar and the chart code read them back.
                    txtRecoveryPoint.Text = OTPPar.RecoveryPoint.ToString();
                    txtProtectionPoint.Text = OTPPar.ProtectionPoint.ToString();
                    txtCurrentValue.Text = OTPPar.CurrentValue.ToString();
                    txtPullBiasResistor.Text = OTPPar.PullBiasResistorValue.ToString();
                    txtIntBiasResistor.Text = OTPPar.IntBiasResistor.ToString();
                    txtRecoveryPointInternal.Text = OTPPar.RecoveryPointInternal.ToString();
                    txtProtectionPointInternal.Text = OTPPar.ProtectionPointInternal.ToString();
                    txtCurrentValueInternal.Text = OTPPar.CurrentValueInternal.ToString();
                    txtActionPointInternal.Text = OTPPar.ActionPointInternal.ToString();
                    txtCurrentValueLowTemp.Text = OTPPar.CurrentValueLowTemp.ToString();

                }
                else if (FrmMain.sfWaySelected)
                {

                    // Same loading steps as the main branch, reading the _sf field set.
                    if (OTPPar.NTCType_sf == 0)
                    {
                        NTCTableManager.NTCTables.Where(o => o.Type == "NCP18XH103J03RB").LastOrDefault();
                        comExeNtcType.SelectedIndex = 0;
                    }
                    else if (OTPPar.NTCType_sf == 1)
                    {
                        NTCTableManager.NTCTables.Where(o => o.Type == "TSM2A103F3951RZ").LastOrDefault();
                        comExeNtcType.SelectedIndex = 1;
                    }
                    else
                    {
                        NTCTableManager.NTCTables.Where(o => o.Type == "CN0805X104F3950FB").LastOrDefault();
                        comExeNtcType.SelectedIndex = 2;
                    }

                    if (OTPPar.IntNtcType_sf == 0)
                    {
                        NTCTableManager.NTCTables.Where(o => o.Type == "NCP18XH103J03RB").LastOrDefault();
                        comIntNtcType.SelectedIndex = 0;
                    }
                    else if (OTPPar.IntNtcType_sf == 1)
                    {
                        NTCTableManager.NTCTables.Where(o => o.Type == "TSM2A103F3951RZ").LastOrDefault();
                        comIntNtcType.SelectedIndex = 1;
                    }
                    else
                    {
                        NTCTableManager.NTCTables.Where(o => o.Type == "CN0805X104F3950FB").LastOrDefault();
                        comIntNtcType.SelectedIndex = 2;
                    }

                    // As in the main branch, the radios are set before the internal checkbox, and
                    // the internal flag is worked out from the two pull flags.
                    chbEnabled.Checked = OTPPar.isEnabled_sf;
                    radioPullUp.Checked = OTPPar.PullUp_sf;
                    radioDropDown.Checked = OTPPar.DropDown_sf;
                    if (OTPPar.PullUp_sf || OTPPar.DropDown_sf)
                    {
                        OTPPar.InternalTempProtectEnable_sf = true;
                    }
                    else
                    {
                        OTPPar.InternalTempProtectEnable_sf = false;
                    }
                    chbInternalTempProtectEnable.Checked = OTPPar.InternalTempProtectEnable_sf;
                    chbInternalLowTempProtectEnable.Checked = OTPPar.LowTempProtectEnable_sf;
                    cabExternalNTCTenableValid.Checked = OTPPar.ExternalNTCTenableValid_sf;
                    txtRecoveryPoint.Text = OTPPar.RecoveryPoint_sf.ToString();
                    txtProtectionPoint.Text = OTPPar.ProtectionPoint_sf.ToString();
                    txtCurrentValue.Text = OTPPar.CurrentValue_sf.ToString();
                    txtPullBiasResistor.Text = OTPPar.PullBiasResistorValue_sf.ToString();
                    txtIntBiasResistor.Text = OTPPar.IntBiasResistor_sf.ToString();
                    txtRecoveryPointInternal.Text = OTPPar.RecoveryPointInternal_sf.ToString();
                    txtProtectionPointInternal.Text = OTPPar.ProtectionPointInternal_sf.ToString();
                    txtCurrentValueInternal.Text = OTPPar.CurrentValueInternal_sf.ToString();
                    txtActionPointInternal.Text = OTPPar.ActionPointInternal_sf.ToString();
                    txtCurrentValueLowTemp.Text = OTPPar.CurrentValueLowTemp_sf.ToString();



                }
                else if (FrmMain.scWaySelected)
                {

                    // Same loading steps again, for the _sc field set.
                    if (OTPPar.NTCType_sc == 0)
                    {
                        NTCTableManager.NTCTables.Where(o => o.Type == "NCP18XH103J03RB").LastOrDefault();
                        comExeNtcType.SelectedIndex = 0;
                    }
                    else if (OTPPar.NTCType_sc == 1)
                    {
                        NTCTableManager.NTCTables.Where(o => o.Type == "TSM2A103F3951RZ").LastOrDefault();
                        comExeNtcType.SelectedIndex = 1;
                    }
                    else
                    {
                        NTCTableManager.NTCTables.Where(o => o.Type == "CN0805X104F3950FB").LastOrDefault();
                        comExeNtcType.SelectedIndex = 2;
                    }

                    if (OTPPar.IntNtcType_sc == 0)
                    {
                        NTCTableManager.NTCTables.Where(o => o.Type == "NCP18XH103J03RB").LastOrDefault();
                        comIntNtcType.SelectedIndex = 0;
                    }
                    else if (OTPPar.IntNtcType_sc == 1)
                    {
                        NTCTableManager.NTCTables.Where(o => o.Type == "TSM2A103F3951RZ").LastOrDefault();
                        comIntNtcType.SelectedIndex = 1;
                    }
                    else
                    {
                        NTCTableManager.NTCTables.Where(o => o.Type == "CN0805X104F3950FB").LastOrDefault();
                        comIntNtcType.SelectedIndex = 2;
                    }

                    // The derived InternalTempProtectEnable_sc is written into the passed object,
                    // as in the other two branches.
                    chbEnabled.Checked = OTPPar.isEnabled_sc;
                    radioPullUp.Checked = OTPPar.PullUp_sc;
                    radioDropDown.Checked = OTPPar.DropDown_sc;
                    if (OTPPar.PullUp_sc || OTPPar.DropDown_sc)
                    {
                        OTPPar.InternalTempProtectEnable_sc = true;
                    }
                    else
                    {
                        OTPPar.InternalTempProtectEnable_sc = false;
                    }
                    chbInternalTempProtectEnable.Checked = OTPPar.InternalTempProtectEnable_sc;
                    chbInternalLowTempProtectEnable.Checked = OTPPar.LowTempProtectEnable_sc;
                    cabExternalNTCTenableValid.Checked = OTPPar.ExternalNTCTenableValid_sc;
                    txtRecoveryPoint.Text = OTPPar.RecoveryPoint_sc.ToString();
                    txtProtectionPoint.Text = OTPPar.ProtectionPoint_sc.ToString();
                    txtCurrentValue.Text = OTPPar.CurrentValue_sc.ToString();
                    txtPullBiasResistor.Text = OTPPar.PullBiasResistorValue_sc.ToString();
                    txtIntBiasResistor.Text = OTPPar.IntBiasResistor_sc.ToString();
                    txtRecoveryPointInternal.Text = OTPPar.RecoveryPointInternal_sc.ToString();
                    txtProtectionPointInternal.Text = OTPPar.ProtectionPointInternal_sc.ToString();
                    txtCurrentValueInternal.Text = OTPPar.CurrentValueInternal_sc.ToString();
                    txtActionPointInternal.Text = OTPPar.ActionPointInternal_sc.ToString();
                    txtCurrentValueLowTemp.Text = OTPPar.CurrentValueLowTemp_sc.ToString();
                }

            }
            else
            {          
                // Used for every mode other than 1. It reads the plain fields exactly as the main
                // branch of mode 1 does.
                if (OTPPar.NTCType == 0)
                {
                    NTCTableManager.NTCTables.Where(o => o.Type == "NCP18XH103J03RB").LastOrDefault();
                    comExeNtcType.SelectedIndex = 0;
                }
                else if (OTPPar.NTCType == 1)
                {
                    NTCTableManager.NTCTables.Where(o => o.Type == "TSM2A103F3951RZ").LastOrDefault();
                    comExeNtcType.SelectedIndex = 1;
                }
                else
                {
                    NTCTableManager.NTCTables.Where(o => o.Type == "CN0805X104F3950FB").LastOrDefault();
                    comExeNtcType.SelectedIndex = 2;
                }

                if (OTPPar.IntNtcType == 0)
                {
                    NTCTableManager.NTCTables.Where(o => o.Type == "NCP18XH103J03RB").LastOrDefault();
                    comIntNtcType.SelectedIndex = 0;
                }
                else if (OTPPar.IntNtcType == 1)
                {
                    NTCTableManager.NTCTables.Where(o => o.Type == "TSM2A103F3951RZ").LastOrDefault();
                    comIntNtcType.SelectedIndex = 1;
                }
                else
                {
                    NTCTableManager.NTCTables.Where(o => o.Type == "CN0805X104F3950FB").LastOrDefault();
                    comIntNtcType.SelectedIndex = 2;
                }

                chbEnabled.Checked = OTPPar.isEnabled;
                radioPullUp.Checked = OTPPar.PullUp;
                radioDropDown.Checked = OTPPar.DropDown;
                if (OTPPar.PullUp || OTPPar.DropDown)
                {
                    OTPPar.InternalTempProtectEnable = true;
                }
                else
                {
                    OTPPar.InternalTempProtectEnable = false;
                }
                chbInternalTempProtectEnable.Checked = OTPPar.InternalTempProtectEnable;
                chbInternalLowTempProtectEnable.Checked = OTPPar.LowTempProtectEnable;
                cabExternalNTCTenableValid.Checked = OTPPar.ExternalNTCTenableValid;
                txtRecoveryPoint.Text = OTPPar.RecoveryPoint.ToString();
                txtProtectionPoint.Text = OTPPar.ProtectionPoint.ToString();
                txtCurrentValue.Text = OTPPar.CurrentValue.ToString();
                txtPullBiasResistor.Text = OTPPar.PullBiasResistorValue.ToString();
                txtIntBiasResistor.Text = OTPPar.IntBiasResistor.ToString();
                txtRecoveryPointInternal.Text = OTPPar.RecoveryPointInternal.ToString();
                txtProtectionPointInternal.Text = OTPPar.ProtectionPointInternal.ToString();
                txtCurrentValueInternal.Text = OTPPar.CurrentValueInternal.ToString();
                txtActionPointInternal.Text = OTPPar.ActionPointInternal.ToString();
                txtCurrentValueLowTemp.Text = OTPPar.CurrentValueLowTemp.ToString();

            }
            // Runs on every non-null call and redraws all three charts from the boxes. UpdateChart
            // has no catch, so text that does not parse would throw to the caller here.
            UpdateChart();
        }

        /// <summary>
        /// Copies the control values into SS and returns that same object, after also storing it in
        /// the field OTPPar. The mode flags choose the field set as in SetPar; if mode 1 has no
        /// flag set, SS comes back unchanged. An empty box leaves its stored value as it was.
        /// Non-numeric text throws FormatException from float.Parse straight to the caller, and
        /// fields already written stay changed.
        /// </summary>
        public Models.Pars.OTPPar GetPar(Models.Pars.OTPPar SS)
        {

            // From here on the handlers write straight into the caller's object, and the real-time
            // temperature methods read their sensor settings from it.
            OTPPar = SS;

            if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                if (FrmMain.mainWaySelected)
                {

                    // External permission is read first because it controls chbEnabled. When
                    // permission is off, the enable box is cleared and disabled before isEnabled
                    // is read, so isEnabled can only be true when ExternalNTCTenableValid is true.
                    OTPPar.ExternalNTCTenableValid = cabExternalNTCTenableValid.Checked;
                    OTPPar.LowTempProtectEnable = chbInternalLowTempProtectEnable.Checked;
                    if (!OTPPar.ExternalNTCTenableValid)
                    {
                        chbEnabled.Checked = false;
                        chbEnabled.Enabled = false;
                    }
                    else
                    {
                        chbEnabled.Enabled = true;
                    }
                    OTPPar.isEnabled = chbEnabled.Checked;
                    OTPPar.InternalTempProtectEnable = chbInternalTempProtectEnable.Checked;
                    OTPPar.PullUp = radioPullUp.Checked;
                    OTPPar.DropDown = radioDropDown.Checked;

                    // List positions 0 and 1 are stored as 0 and 1. Position 2 or beyond, and -1
                    // when nothing is selected, are stored as 20.
                    if (comExeNtcType.SelectedIndex == 0)
                    {
                        OTPPar.NTCType = 0;
                    }
                    else if (comExeNtcType.SelectedIndex == 1)
                    {
                        OTPPar.NTCType = 1;
                    }
                    else
                    {
                        OTPPar.NTCType = 20;
                    }

                    if (comIntNtcType.SelectedIndex == 0)
                    {
                        OTPPar.IntNtcType = 0;
                    }
                    else if (comIntNtcType.SelectedIndex == 1)
                    {
                        OTPPar.IntNtcType = 1;
                    }
                    else
                    {
                        OTPPar.IntNtcType = 20;
                    }

                    // A recovery point below 30 is stored as 100; text 25 saves 100 while the box
                    // still shows 25. Only the external recovery point gets this floor.
                    if (txtRecoveryPoint.Text != "")
                    {
                        OTPPar.RecoveryPoint = float.Parse(txtRecoveryPoint.Text);

                        if (OTPPar.RecoveryPoint < 30)
                        {
                            OTPPar.RecoveryPoint = 100;
                        }
                    }

                    // The protection point is stored as typed, with no check against the recovery
                    // point. The red and green check in UITextChanged only colours the boxes and
                    // never stops a save.
                    if (txtProtectionPoint.Text != "")
                    {
                        OTPPar.ProtectionPoint = float.Parse(txtProtectionPoint.Text);
                    }

                    if (txtCurrentValue.Text != "")
                    {
                        OTPPar.CurrentValue = float.Parse(txtCurrentValue.Text);
                    }

                    // The bias resistor box is reset to "0" when it loses focus empty, so it is
                    // normally saved rather than skipped.
                    if (txtPullBiasResistor.Text != "")
                    {
                        OTPPar.PullBiasResistorValue = float.Parse(txtPullBiasResistor.Text);
                    }

                    if (txtIntBiasResistor.Text != "")
                    {
                        OTPPar.IntBiasResistor = float.Parse(txtIntBiasResistor.Text);
                    }

                    // The internal recovery point is stored as typed. Values below 30 are kept,
                    // even though UITextChanged marks them red.
                    if (txtRecoveryPointInternal.Text != "")
                    {
                        OTPPar.RecoveryPointInternal = float.Parse(txtRecoveryPointInternal.Text);
                    }

                    if (txtProtectionPointInternal.Text != "")
                    {
                        OTPPar.ProtectionPointInternal = float.Parse(txtProtectionPointInternal.Text);
                    }

                    if (txtCurrentValueInternal.Text != "")
                    {
                        OTPPar.CurrentValueInternal = float.Parse(txtCurrentValueInternal.Text);
                    }

                    if (txtActionPointInternal.Text != "")
                    {
                        OTPPar.ActionPointInternal = float.Parse(txtActionPointInternal.Text);
                    }

                    if (txtCurrentValueLowTemp.Text != "")
                    {
                        OTPPar.CurrentValueLowTemp = float.Parse(txtCurrentValueLowTemp.Text);
                    }

                }
                else if (FrmMain.sfWaySelected)
                {

                    // Same copy for the _sf field set. The enable rule is applied to the shared
                    // chbEnabled control, so it affects whichever set is shown.
                    OTPPar.ExternalNTCTenableValid_sf = cabExternalNTCTenableValid.Checked;
                    OTPPar.LowTempProtectEnable_sf = chbInternalLowTempProtectEnable.Checked;
                    if (!OTPPar.ExternalNTCTenableValid_sf)
                    {
                        chbEnabled.Checked = false;
                        chbEnabled.Enabled = false;
                    }
                    else
                    {
                        chbEnabled.Enabled = true;
                    }
                    OTPPar.isEnabled_sf = chbEnabled.Checked;
                    OTPPar.InternalTempProtectEnable_sf = chbInternalTempProtectEnable.Checked;
                    OTPPar.PullUp_sf = radioPullUp.Checked;
                    OTPPar.DropDown_sf = radioDropDown.Checked;
                    if (comExeNtcType.SelectedIndex == 0)
                    {
                        OTPPar.NTCType_sf = 0;
                    }
                    else if (comExeNtcType.SelectedIndex == 1)
                    {
                        OTPPar.NTCType_sf = 1;
                    }
                    else
                    {
                        OTPPar.NTCType_sf = 20;
                    }

                    if (comIntNtcType.SelectedIndex == 0)
                    {
                        OTPPar.IntNtcType_sf = 0;
                    }
                    else if (comIntNtcType.SelectedIndex == 1)
                    {
                        OTPPar.IntNtcType_sf = 1;
                    }
                    else
                    {
                        OTPPar.IntNtcType_sf = 20;
                    }

                    // The same floor applies: an _sf recovery point below 30 is stored as 100.
                    if (txtRecoveryPoint.Text != "")
                    {
                        OTPPar.RecoveryPoint_sf = float.Parse(txtRecoveryPoint.Text);

                        if (OTPPar.RecoveryPoint_sf < 30)
                        {
                            OTPPar.RecoveryPoint_sf = 100;
                        }
                    }

                    if (txtProtectionPoint.Text != "")
                    {
                        OTPPar.ProtectionPoint_sf = float.Parse(txtProtectionPoint.Text);
                    }

                    if (txtCurrentValue.Text != "")
                    {
                        OTPPar.CurrentValue_sf = float.Parse(txtCurrentValue.Text);
                    }

                    if (txtPullBiasResistor.Text != "")
                    {
                        OTPPar.PullBiasResistorValue_sf = float.Parse(txtPullBiasResistor.Text);
                    }

                    if (txtIntBiasResistor.Text != "")
                    {
                        OTPPar.IntBiasResistor_sf = float.Parse(txtIntBiasResistor.Text);
                    }

                    if (txtRecoveryPointInternal.Text != "")
                    {
                        OTPPar.RecoveryPointInternal_sf = float.Parse(txtRecoveryPointInternal.Text);
                    }

                    if (txtProtectionPointInternal.Text != "")
                    {
                        OTPPar.ProtectionPointInternal_sf = float.Parse(txtProtectionPointInternal.Text);
                    }

                    if (txtCurrentValueInternal.Text != "")
                    {
                        OTPPar.CurrentValueInternal_sf = float.Parse(txtCurrentValueInternal.Text);
                    }

                    if (txtActionPointInternal.Text != "")
                    {
                        OTPPar.ActionPointInternal_sf = float.Parse(txtActionPointInternal.Text);
                    }

                    if (txtCurrentValueLowTemp.Text != "")
                    {
                        OTPPar.CurrentValueLowTemp_sf = float.Parse(txtCurrentValueLowTemp.Text);
                    }


                }
                else if (FrmMain.scWaySelected)
                {

                    // Same copy for the _sc field set, with the same external-permission rule and
                    // type-code mapping.
                    OTPPar.ExternalNTCTenableValid_sc = cabExternalNTCTenableValid.Checked;
                    OTPPar.LowTempProtectEnable_sc = chbInternalLowTempProtectEnable.Checked;
                    if (!OTPPar.ExternalNTCTenableValid_sc)
                    {
                        chbEnabled.Checked = false;
                        chbEnabled.Enabled = false;
                    }
                    else
                    {
                        chbEnabled.Enabled = true;
                    }
                    OTPPar.isEnabled_sc = chbEnabled.Checked;
                    OTPPar.InternalTempProtectEnable_sc = chbInternalTempProtectEnable.Checked;
                    OTPPar.PullUp_sc = radioPullUp.Checked;
                    OTPPar.DropDown_sc = radioDropDown.Checked;

                    if (comExeNtcType.SelectedIndex == 0)
                    {
                        OTPPar.NTCType_sc = 0;
                    }
                    else if (comExeNtcType.SelectedIndex == 1)
                    {
                        OTPPar.NTCType_sc = 1;
                    }
                    else
                    {
                        OTPPar.NTCType_sc = 20;
                    }

                    if (comIntNtcType.SelectedIndex == 0)
                    {
                        OTPPar.IntNtcType_sc = 0;
                    }
                    else if (comIntNtcType.SelectedIndex == 1)
                    {
                        OTPPar.IntNtcType_sc = 1;
                    }
                    else
                    {
                        OTPPar.IntNtcType_sc = 20;
                    }

                    // The same floor applies to the _sc recovery point.
                    if (txtRecoveryPoint.Text != "")
                    {
                        OTPPar.RecoveryPoint_sc = float.Parse(txtRecoveryPoint.Text);

                        if (OTPPar.RecoveryPoint_sc < 30)
                        {
                            OTPPar.RecoveryPoint_sc = 100;
                        }
                    }

                    if (txtProtectionPoint.Text != "")
                    {
                        OTPPar.ProtectionPoint_sc = float.Parse(txtProtectionPoint.Text);
                    }

                    if (txtCurrentValue.Text != "")
                    {
                        OTPPar.CurrentValue_sc = float.Parse(txtCurrentValue.Text);
                    }

                    if (txtPullBiasResistor.Text != "")
                    {
                        OTPPar.PullBiasResistorValue_sc = float.Parse(txtPullBiasResistor.Text);
                    }

                    if (txtIntBiasResistor.Text != "")
                    {
                        OTPPar.IntBiasResistor_sc = float.Parse(txtIntBiasResistor.Text);
                    }

                    if (txtRecoveryPointInternal.Text != "")
                    {
                        OTPPar.RecoveryPointInternal_sc = float.Parse(txtRecoveryPointInternal.Text);
                    }

                    if (txtProtectionPointInternal.Text != "")
                    {
                        OTPPar.ProtectionPointInternal_sc = float.Parse(txtProtectionPointInternal.Text);
                    }

                    if (txtCurrentValueInternal.Text != "")
                    {
                        OTPPar.CurrentValueInternal_sc = float.Parse(txtCurrentValueInternal.Text);
                    }

                    if (txtActionPointInternal.Text != "")
                    {
                        OTPPar.ActionPointInternal_sc = float.Parse(txtActionPointInternal.Text);
                    }

                    if (txtCurrentValueLowTemp.Text != "")
                    {
                        OTPPar.CurrentValueLowTemp_sc = float.Parse(txtCurrentValueLowTemp.Text);
                    }

                }
            }
            else
            {
                // Used for every mode other than 1. It writes the plain fields with the same rules
                // as the main branch of mode 1.
                OTPPar.ExternalNTCTenableValid = cabExternalNTCTenableValid.Checked;
                OTPPar.LowTempProtectEnable = chbInternalLowTempProtectEnable.Checked;
                if (!OTPPar.ExternalNTCTenableValid)
                {
                    chbEnabled.Checked = false;
                    chbEnabled.Enabled = false;
                }
                else
                {
                    chbEnabled.Enabled = true;
                }
                OTPPar.isEnabled = chbEnabled.Checked;
                OTPPar.InternalTempProtectEnable = chbInternalTempProtectEnable.Checked;
                OTPPar.PullUp = radioPullUp.Checked;
                OTPPar.DropDown = radioDropDown.Checked;

                if (comExeNtcType.SelectedIndex == 0)
                {
                    OTPPar.NTCType = 0;
                }
                else if (comExeNtcType.SelectedIndex == 1)
                {
                    OTPPar.NTCType = 1;
                }
                else
                {
                    OTPPar.NTCType = 20;
                }

                if (comIntNtcType.SelectedIndex == 0)
                {
                    OTPPar.IntNtcType = 0;
                }
                else if (comIntNtcType.SelectedIndex == 1)
                {
                    OTPPar.IntNtcType = 1;
                }
                else
                {
                    OTPPar.IntNtcType = 20;
                }

                if (txtRecoveryPoint.Text != "")
                {
                    OTPPar.RecoveryPoint = float.Parse(txtRecoveryPoint.Text);

                    if (OTPPar.RecoveryPoint < 30)
                    {
                        OTPPar.RecoveryPoint = 100;
                    }
                }

                if (txtProtectionPoint.Text != "")
                {
                    OTPPar.ProtectionPoint = float.Parse(txtProtectionPoint.Text);
                }

                if (txtCurrentValue.Text != "")
                {
                    OTPPar.CurrentValue = float.Parse(txtCurrentValue.Text);
                }

                if (txtPullBiasResistor.Text != "")
                {
                    OTPPar.PullBiasResistorValue = float.Parse(txtPullBiasResistor.Text);
                }

                if (txtIntBiasResistor.Text != "")
                {
                    OTPPar.IntBiasResistor = float.Parse(txtIntBiasResistor.Text);
                }

                if (txtRecoveryPointInternal.Text != "")
                {
                    OTPPar.RecoveryPointInternal = float.Parse(txtRecoveryPointInternal.Text);
                }

                if (txtProtectionPointInternal.Text != "")
                {
                    OTPPar.ProtectionPointInternal = float.Parse(txtProtectionPointInternal.Text);
                }

                if (txtCurrentValueInternal.Text != "")
                {
                    OTPPar.CurrentValueInternal = float.Parse(txtCurrentValueInternal.Text);
                }

                if (txtActionPointInternal.Text != "")
                {
                    OTPPar.ActionPointInternal = float.Parse(txtActionPointInternal.Text);
                }

                if (txtCurrentValueLowTemp.Text != "")
                {
                    OTPPar.CurrentValueLowTemp = float.Parse(txtCurrentValueLowTemp.Text);
                }


            }
            // The returned object is the one passed in, so the caller's reference already holds
            // every change.
            return OTPPar;
        }

        /// <summary>
        /// Keeps the pull-direction radios in step with the internal-protection checkbox, using
        /// common.NTC_pull to remember the direction while protection is off. For example, with UP
        /// selected, unchecking stores true in NTC_pull and clears both radios and the derating
        /// box. Checking again with no radio on restores PullUp true and DropDown false, which
        /// re-checks UP.
        /// </summary>
        private void chbInternalTempProtectEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                if (FrmMain.mainWaySelected)
                {
                    if (chbInternalTempProtectEnable.Checked)
                    {
                        // If a radio is already on, PullUp keeps the value
                        // radioPullUp_CheckedChanged last wrote into the field. DropDown is always
                        // set to its opposite, so exactly one radio ends up checked.
                        if (!radioPullUp.Checked && !radioDropDown.Checked)
                        {
                            OTPPar.PullUp = common.NTC_pull;
                        }
                        OTPPar.DropDown = !OTPPar.PullUp;
                    }
                    else
                    {
                        // Derating is cleared as well, because
                        // chbInternalLowTempProtectEnable_CheckedChanged turns this box back on
                        // whenever derating is checked.
                        common.NTC_pull = OTPPar.PullUp;
                        OTPPar.PullUp = false;
                        OTPPar.DropDown = false;
                        chbInternalLowTempProtectEnable.Checked = false;
                    }
                    // Pushing the flags into the radios runs radioPullUp_CheckedChanged again.
                    // When checking, that handler sets this box to true, which it already is, so
                    // the chain stops there.
                    radioPullUp.Checked = OTPPar.PullUp;
                    radioDropDown.Checked = OTPPar.DropDown;

                }
                else if (FrmMain.sfWaySelected)
                {
                    // Same logic for the _sf pull flags. NTC_pull is a single shared value, so the
                    // direction remembered here is also the one the other sets would restore.
                    if (chbInternalTempProtectEnable.Checked)
                    {
                        if (!radioPullUp.Checked && !radioDropDown.Checked)
                        {
                            OTPPar.PullUp_sf = common.NTC_pull;
                        }
                        OTPPar.DropDown_sf = !OTPPar.PullUp_sf;
                    }
                    else
                    {
                        common.NTC_pull = OTPPar.PullUp_sf;
                        OTPPar.PullUp_sf = false;
                        OTPPar.DropDown_sf = false;
                        chbInternalLowTempProtectEnable.Checked = false;
                    }
                    radioPullUp.Checked = OTPPar.PullUp_sf;
                    radioDropDown.Checked = OTPPar.DropDown_sf;

                }
                else if (FrmMain.scWaySelected)
                {
                    // Same logic for the _sc pull flags, sharing the same remembered direction.
                    if (chbInternalTempProtectEnable.Checked)
                    {
                        if (!radioPullUp.Checked && !radioDropDown.Checked)
                        {
                            OTPPar.PullUp_sc = common.NTC_pull;
                        }
                        OTPPar.DropDown_sc = !OTPPar.PullUp_sc;
                    }
                    else
                    {
                        common.NTC_pull = OTPPar.PullUp_sc;
                        OTPPar.PullUp_sc = false;
                        OTPPar.DropDown_sc = false;
                        chbInternalLowTempProtectEnable.Checked = false;
                    }
                    radioPullUp.Checked = OTPPar.PullUp_sc;
                    radioDropDown.Checked = OTPPar.DropDown_sc;

                }
            }
            else
            {
                // Every mode other than 1 uses the plain pull flags, as the main branch does.
                if (chbInternalTempProtectEnable.Checked)
                {
                    if (!radioPullUp.Checked && !radioDropDown.Checked)
                    {
                        OTPPar.PullUp = common.NTC_pull;
                    }
                    OTPPar.DropDown = !OTPPar.PullUp;
                }
                else
                {
                    common.NTC_pull = OTPPar.PullUp;
                    OTPPar.PullUp = false;
                    OTPPar.DropDown = false;
                    chbInternalLowTempProtectEnable.Checked = false;
                }
                radioPullUp.Checked = OTPPar.PullUp;
                radioDropDown.Checked = OTPPar.DropDown;
            }
        }

        /// <summary>
        /// Turns a raw internal-sensor reading into whole degrees for InSideTempValue. It uses the
        /// NTC type code, bias resistor and pull direction held in the field OTPPar, so it reflects
        /// the last GetPar or handler edit, not unsaved text in the boxes. The int cast truncates
        /// toward zero: 45.8 shows as 45 and -3.7 as -3.
        /// </summary>
        public void ShowRealTimeInternalTemperature(float value)
        {
            int temp = 0;
            // In mode 1 with no flag set, temp stays 0. A mode other than 0 or 1 shows 999.
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                if (FrmMain.mainWaySelected)
                {
                    temp = (int)ModeConvertManager.GetTemperatureByAdValue_pullUp(value, OTPPar.IntNtcType, OTPPar.IntBiasResistor, OTPPar.PullUp);
                }
                else if (FrmMain.sfWaySelected)
                {
                    temp = (int)ModeConvertManager.GetTemperatureByAdValue_pullUp(value, OTPPar.IntNtcType_sf, OTPPar.IntBiasResistor_sf, OTPPar.PullUp_sf);
                }
                else if (FrmMain.scWaySelected)
                {
                    temp = (int)ModeConvertManager.GetTemperatureByAdValue_pullUp(value, OTPPar.IntNtcType_sc, OTPPar.IntBiasResistor_sc, OTPPar.PullUp_sc);
                }
                
            }
            else if(FrmStartInterface.productModeUiInterfaceSelect == 0)
            {
                temp = (int)ModeConvertManager.GetTemperatureByAdValue_pullUp(value, OTPPar.IntNtcType, OTPPar.IntBiasResistor, OTPPar.PullUp);
            }
            else
            {
                temp = 999;
            }
            
            InSideTempValue.Text = temp.ToString();
        }

        /// <summary>
        /// External counterpart of the method above. It passes only the type code and the pull bias
        /// resistor, with no pull direction, and truncates the same way.
        /// </summary>
        public void ShowRealTimeExternallTemperature(float value)
        {
            int temp = 0;

            // Branch choice matches the internal method: 0 when mode 1 has no flag set, and 999
            // for a mode other than 0 or 1.
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                if (FrmMain.mainWaySelected)
                {
                    temp = (int)ModeConvertManager.GetTemperatureByAdValue(value, OTPPar.NTCType, OTPPar.PullBiasResistorValue);
                }
                else if (FrmMain.sfWaySelected)
                {
                    temp = (int)ModeConvertManager.GetTemperatureByAdValue(value, OTPPar.NTCType_sf, OTPPar.PullBiasResistorValue_sf);
                }
                else if (FrmMain.scWaySelected)
                {
                    temp = (int)ModeConvertManager.GetTemperatureByAdValue(value, OTPPar.NTCType_sc, OTPPar.PullBiasResistorValue_sc);
                }
            }
            else if (FrmStartInterface.productModeUiInterfaceSelect == 0)
            {
                temp = (int)ModeConvertManager.GetTemperatureByAdValue(value, OTPPar.NTCType, OTPPar.PullBiasResistorValue);
            }
            else
            {
                temp = 999;
            }
            OutSideTempValue.Text = temp.ToString();
        }

        /// <summary>
        /// The global colours are packed as 0xRRGGBB integers. Shifting and casting to byte takes
        /// one 8-bit channel at a time; for example, 0x336699 gives red 0x33, green 0x66 and blue
        /// 0x99, with full alpha. Only the plot areas and lines are coloured; the outer chart
        /// backgrounds belong to the CheckStateChanged handlers.
        /// </summary>
        public void UpdateChartColor()
        {
            int backColor = Global.ChartAreasBackColor;
            chart1.ChartAreas[0].BackColor = Color.FromArgb((byte)(backColor >> 16), (byte)(backColor >> 8), (byte)backColor);
            chart1.Series[0].Color = Color.FromArgb((byte)(Global.ChartAreasLineColor >> 16), (byte)(Global.ChartAreasLineColor >> 8), (byte)Global.ChartAreasLineColor); ;
            chart2.ChartAreas[0].BackColor = Color.FromArgb((byte)(backColor >> 16), (byte)(backColor >> 8), (byte)backColor);
            chart2.Series[0].Color = Color.FromArgb((byte)(Global.ChartAreasLineColor >> 16), (byte)(Global.ChartAreasLineColor >> 8), (byte)Global.ChartAreasLineColor);

            chart3.ChartAreas[0].BackColor = Color.FromArgb((byte)(backColor >> 16), (byte)(backColor >> 8), (byte)backColor);
            chart3.Series[0].Color = Color.FromArgb((byte)(Global.ChartAreasLineColor >> 16), (byte)(Global.ChartAreasLineColor >> 8), (byte)Global.ChartAreasLineColor);
        }

        /// <summary>
        /// Redraws the external curve in chart1 from the text boxes, then the internal and
        /// low-temperature charts, then applies the colours again. Empty boxes count as 0.
        /// Non-numeric text throws; UITextChanged swallows that, but SetPar and SetLanguage pass it
        /// on.
        /// </summary>
        public void UpdateChart()
        {
            float RecoveryPoint = 0;
            float ProtectionPoint = 0;
            float CurrentValue = 0;
            if (txtRecoveryPoint.Text != "")
            {
                RecoveryPoint = float.Parse(txtRecoveryPoint.Text);
            }
            if (txtProtectionPoint.Text != "")
            {
                ProtectionPoint = float.Parse(txtProtectionPoint.Text);
            }
            if (txtCurrentValue.Text != "")
            {
                CurrentValue = float.Parse(txtCurrentValue.Text);
            }

            // The axis setup is repeated on every redraw: a temperature axis from 30 to 130 °C in
            // steps of 10, and a power axis from 0 to 100 % in steps of 20.
            chart1.Legends[0].Enabled = false;
            chart1.ChartAreas[0].AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chart1.ChartAreas[0].Axes[0].MajorGrid.LineColor = Color.FromArgb(238, 229, 222);
            chart1.ChartAreas[0].Axes[1].MajorGrid.LineColor = Color.FromArgb(238, 229, 222);
            chart1.ChartAreas[0].AxisX.Minimum = 30;
            chart1.ChartAreas[0].AxisX.Maximum = 130;
            chart1.ChartAreas[0].AxisX.Interval = 10;
            string labtemp;
            // The axis title is chosen here from Global.Language rather than by
            // Language.SetLanguage, which is why SetLanguage redraws the charts.
            if (Global.Language == "English")
            {
                labtemp = "External temperature protection : External temperature(°C)";
            }
            else
            {
                labtemp = "外部温度保护 : 外部温度值(°C)";
            }
            chart1.ChartAreas[0].AxisX.Title = labtemp ;
            chart1.ChartAreas[0].AxisY.Minimum = 0;
            chart1.ChartAreas[0].AxisY.Maximum = 100;
            chart1.ChartAreas[0].AxisY.Interval = 20;
            chart1.ChartAreas[0].AxisY.LabelStyle.Format = "{0}%";
            // The points are cleared first so each redraw replaces the curve rather than adding to
            // it.
            chart1.Series[0].Points.Clear();
            chart1.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            chart1.Series[0].BorderWidth = 3;

            // Four-point curve: full power from 30 °C up to the recovery point, a straight drop to
            // the current value at the protection point, then flat to 130 °C. Recovery 80,
            // protection 100 and current 50 give (30,100), (80,100), (100,50), (130,50). If
            // recovery is above protection, the line doubles back.
            float x11 = 30;
            float y11 = 100;
            float x21 = RecoveryPoint;
            float y21 = 100;
            float x31 = ProtectionPoint;
            float y31 = CurrentValue;
            float x41 = 130;
            float y41 = CurrentValue;

            chart1.Series[0].Points.AddXY(x11, y11);
            chart1.Series[0].Points.AddXY(x21, y21);
            chart1.Series[0].Points.AddXY(x31, y31);
            chart1.Series[0].Points.AddXY(x41, y41);
            // Run on every redraw so the other two charts always match their boxes, even when only
            // an external value changed.
            ShowInSideTEMP();
            ShowLowTemperatureProtection();
            UpdateChartColor();
        }

        /// <summary>
        /// Draws the internal curve on chart2 with the same shape and axes as chart1, from the
        /// internal recovery, protection and current boxes. Empty boxes count as 0.
        /// </summary>
        private void ShowInSideTEMP()
        {
            float RecoveryPoint = 0;
            float ProtectionPoint = 0;
            float CurrentValue = 0;
            if (txtRecoveryPointInternal.Text != "")
            {
                RecoveryPoint = float.Parse(txtRecoveryPointInternal.Text);
            }
            if (txtProtectionPointInternal.Text != "")
            {
                ProtectionPoint = float.Parse(txtProtectionPointInternal.Text);
            }
            if (txtCurrentValueInternal.Text != "")
            {
                CurrentValue = float.Parse(txtCurrentValueInternal.Text);
            }
            chart2.Legends[0].Enabled = false;
            chart2.ChartAreas[0].AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chart2.ChartAreas[0].Axes[0].MajorGrid.LineColor = Color.FromArgb(238, 229, 222);
            chart2.ChartAreas[0].Axes[1].MajorGrid.LineColor = Color.FromArgb(238, 229, 222);
            chart2.ChartAreas[0].AxisX.Minimum = 30;
            chart2.ChartAreas[0].AxisX.Maximum = 130;
            chart2.ChartAreas[0].AxisX.Interval = 10;
            string labtemp;
            if (Global.Language == "English")
            {
                labtemp = "Internal temperature protection : internal temperature(°C)";
            }
            else
            {
                labtemp = "内部温度保护 : 内部温度值(°C)";
            }
            chart2.ChartAreas[0].AxisX.Title = labtemp;

            chart2.ChartAreas[0].AxisY.Minimum = 0;
            chart2.ChartAreas[0].AxisY.Maximum = 100;
            chart2.ChartAreas[0].AxisY.Interval = 20;
            chart2.ChartAreas[0].AxisY.LabelStyle.Format = "{0}%";
            chart2.Series[0].Points.Clear();
            chart2.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            chart2.Series[0].BorderWidth = 3;

            // Internal recovery 70, protection 90 and current 40 give (30,100), (70,100), (90,40),
            // (130,40).
            float x11 = 30;
            float y11 = 100;
            float x21 = RecoveryPoint;
            float y21 = 100;
            float x31 = ProtectionPoint;
            float y31 = CurrentValue;
            float x41 = 130;
            float y41 = CurrentValue;

            chart2.Series[0].Points.AddXY(x11, y11);
            chart2.Series[0].Points.AddXY(x21, y21);
            chart2.Series[0].Points.AddXY(x31, y31);
            chart2.Series[0].Points.AddXY(x41, y41);

        }

        /// <summary>
        /// Draws the low-temperature derating step on chart3. Here RecoveryPoint holds the action
        /// temperature from txtActionPointInternal, and ProtectionPoint holds the reduced power
        /// percentage from txtCurrentValueLowTemp.
        /// </summary>
        private void ShowLowTemperatureProtection()
        {
            float RecoveryPoint = 0;
            float ProtectionPoint = 0;
            if (txtActionPointInternal.Text != "")
            {
                float.Parse(txtActionPointInternal.Text);
            }
            if (txtActionPointInternal.Text != "")
            {
                RecoveryPoint = float.Parse(txtActionPointInternal.Text);
            }
            if (txtCurrentValueLowTemp.Text != "")
            {
                ProtectionPoint = float.Parse(txtCurrentValueLowTemp.Text);
            }
            chart3.Legends[0].Enabled = false;
            chart3.ChartAreas[0].AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chart3.ChartAreas[0].Axes[0].MajorGrid.LineColor = Color.FromArgb(238, 229, 222);
            chart3.ChartAreas[0].Axes[1].MajorGrid.LineColor = Color.FromArgb(238, 229, 222);
            // This axis covers -40 to 10 °C in steps of 5, unlike the 30 to 130 range of the other
            // two charts.
            chart3.ChartAreas[0].AxisX.Minimum = -40;
            chart3.ChartAreas[0].AxisX.Maximum = 10;
            chart3.ChartAreas[0].AxisX.Interval = 5;
            string labtemp;
            if (Global.Language == "English" )
            {
                labtemp = "Start the derating protection at low temperature : internal temperature(°C)";
            }
            else
            {
                labtemp = "低温启动降额保护 : 内部温度值(°C)";
            }
            chart3.ChartAreas[0].AxisX.Title = labtemp;

            chart3.ChartAreas[0].AxisY.Minimum = 0;
            chart3.ChartAreas[0].AxisY.Maximum = 100;
            chart3.ChartAreas[0].AxisY.Interval = 20;
            chart3.ChartAreas[0].AxisY.LabelStyle.Format = "{0}%";
            chart3.Series[0].Points.Clear();
            chart3.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            chart3.Series[0].BorderWidth = 3;

            // Reduced power from -40 °C up to the action point, a vertical jump to 100 % at that
            // same temperature, then full power. The last point is at 130, past the axis maximum,
            // so the line runs off the right edge. Action -10 and power 60 give (-40,60),
            // (-10,60), (-10,100), (130,100).
            float x11 = -40;
            float y11 = ProtectionPoint;
            float x21 = RecoveryPoint;
            float y21 = ProtectionPoint;
            float x31 = RecoveryPoint;
            float y31 = 100;
            float x41 = 130;
            float y41 = 100;

            chart3.Series[0].Points.AddXY(x11, y11);
            chart3.Series[0].Points.AddXY(x21, y21);
            chart3.Series[0].Points.AddXY(x31, y31);
            chart3.Series[0].Points.AddXY(x41, y41);

        }

        public void SetLanguage()
        {
            // Control texts are switched first. The chart titles are then rebuilt by UpdateChart,
            // because they are set in code and not by the language table.
            Language.SetLanguage(this, Global.Language);
            UpdateChart();
        }

        /// <summary>
        /// Paints one item of either owner-drawn NTC list. Index -1, which comes up when nothing is
        /// selected, is skipped. The text is drawn at the item's top-left corner in the item's
        /// foreground colour, so selected rows use the highlight colours drawn by DrawBackground.
        /// </summary>
        private void ComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            if (e.Index < 0)
            {
                return;
            }
            e.DrawBackground();
            e.DrawFocusRectangle();
            e.Graphics.DrawString(comboBox.GetItemText(comboBox.Items[e.Index]) + "", e.Font, new SolidBrush(e.ForeColor), e.Bounds.X, e.Bounds.Y);
        }

        private void chbEnabled_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void grbSetting_Enter(object sender, EventArgs e)
        {

        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void chart2_Click(object sender, EventArgs e)
        {

        }

        private void txtRecoveryPointInside_Click(object sender, EventArgs e)
        {

        }

        private void chbEnabled_CheckStateChanged(object sender, EventArgs e)
        {
            // Chart background shows whether external protection is enabled: SkyBlue when checked,
            // and Silver, the designer default, otherwise.
            if (chbEnabled.CheckState == CheckState.Checked)
            {
                chart1.BackColor = Color.SkyBlue;
            }
            else
            {
                chart1.BackColor = Color.Silver;
            }
        }

        private void chbInsideTempProtectEnable_CheckStateChanged(object sender, EventArgs e)
        {
            // Same indicator for internal protection on chart2.
            if (chbInternalTempProtectEnable.CheckState == CheckState.Checked)
            {
                chart2.BackColor = Color.SkyBlue;
            }
            else
            {
                chart2.BackColor = Color.Silver;
            }
        }

        private void chbInsideLowTempProtectEnable_CheckStateChanged(object sender, EventArgs e)
        {
            // Same indicator for low-temperature derating on chart3.
            if (chbInternalLowTempProtectEnable.CheckState == CheckState.Checked)
            {
                chart3.BackColor = Color.SkyBlue;
            }
            else
            {
                chart3.BackColor = Color.Silver;
            }
        }

        /// <summary>
        /// Applies the external-permission rule at once, as GetPar does. Unchecking clears and
        /// disables chbEnabled; checking only re-enables it and leaves it unchecked. The result
        /// goes into the field OTPPar for the active field set.
        /// </summary>
        private void cabExternalNTCTenableValid_CheckedChanged(object sender, EventArgs e)
        {
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                if (FrmMain.mainWaySelected)
                {
                    OTPPar.ExternalNTCTenableValid = cabExternalNTCTenableValid.Checked;
                    if (!OTPPar.ExternalNTCTenableValid)
                    {
                        chbEnabled.Checked = false;
                        chbEnabled.Enabled = false;
                    }
                    else
                    {
                        chbEnabled.Enabled = true;
                    }
                    // isEnabled is read after the rule runs, so it is false whenever permission is
                    // off.
                    OTPPar.isEnabled = chbEnabled.Checked;
                }
                else if (FrmMain.sfWaySelected)
                {
                    OTPPar.ExternalNTCTenableValid_sf = cabExternalNTCTenableValid.Checked;
                    if (!OTPPar.ExternalNTCTenableValid_sf)
                    {
                        chbEnabled.Checked = false;
                        chbEnabled.Enabled = false;
                    }
                    else
                    {
                        chbEnabled.Enabled = true;
                    }
                    OTPPar.isEnabled_sf = chbEnabled.Checked;
                }
                else if (FrmMain.scWaySelected)
                {
                    OTPPar.ExternalNTCTenableValid_sc = cabExternalNTCTenableValid.Checked;
                    if (!OTPPar.ExternalNTCTenableValid_sc)
                    {
                        chbEnabled.Checked = false;
                        chbEnabled.Enabled = false;
                    }
                    else
                    {
                        chbEnabled.Enabled = true;
                    }
                    OTPPar.isEnabled_sc = chbEnabled.Checked;
                }
            }
            else
            {
                // Every mode other than 1 uses the plain fields, as the main branch does.
                OTPPar.ExternalNTCTenableValid = cabExternalNTCTenableValid.Checked;
                if (!OTPPar.ExternalNTCTenableValid)
                {
                    chbEnabled.Checked = false;
                    chbEnabled.Enabled = false;
                }
                else
                {
                    chbEnabled.Enabled = true;
                }
                OTPPar.isEnabled = chbEnabled.Checked;
            }
        }

        private void uiTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void OutSideTempValue_TextChanged(object sender, EventArgs e)
        {

        }

        private void ButtReadInternalTemp_Click(object sender, EventArgs e)
        {
            // Asks FrmMain.Aok for a real-time read keyed "InternalTemperature". This handler does
            // not itself write InSideTempValue.
            FrmMain.Aok.ReadParameterInRealTime("InternalTemperature");
        }

        private void buttReadExpTemp_Click(object sender, EventArgs e)
        {
            // Same request, keyed "ExternalTemperature", for the external sensor.
            FrmMain.Aok.ReadParameterInRealTime("ExternalTemperature");
        }

        /// <summary>
        /// Writes the UP state into the field OTPPar for the active field set and, when either
        /// radio is on, turns internal protection on. That runs
        /// chbInternalTempProtectEnable_CheckedChanged. The two radios share grbWarningTime, so
        /// choosing DOWN also runs this handler as UP turns off.
        /// </summary>
        private void radioPullUp_CheckedChanged(object sender, EventArgs e)
        {
            if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                if (FrmMain.mainWaySelected)
                {
                    OTPPar.PullUp = radioPullUp.Checked;
                }
                else if (FrmMain.sfWaySelected)
                {
                    OTPPar.PullUp_sf = radioPullUp.Checked;
                }
                else if (FrmMain.scWaySelected)
                {
                    OTPPar.PullUp_sc = radioPullUp.Checked;
                }
            }
            else
            {
                OTPPar.PullUp = radioPullUp.Checked;
            }

            // Clearing both radios does not turn protection off; only unchecking the checkbox does
            // that.
            if (radioPullUp.Checked || radioDropDown.Checked)
            {
                chbInternalTempProtectEnable.Checked = true;
            }
        }

        private void chbInternalLowTempProtectEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Derating depends on internal protection, so checking it forces internal protection
            // on. Unchecking derating leaves internal protection as it is.
            if (chbInternalLowTempProtectEnable.Checked)
            {
                chbInternalTempProtectEnable.Checked = true;
            }
        }

        private void radioDropDown_CheckedChanged(object sender, EventArgs e)
        {
            // Only makes sure internal protection is on. OTPPar.DropDown is set by
            // chbInternalTempProtectEnable_CheckedChanged and GetPar, and
            // radioPullUp_CheckedChanged also runs when this radio takes the selection.
            if (radioPullUp.Checked || radioDropDown.Checked)
            {
                chbInternalTempProtectEnable.Checked = true;
            }
        }

        private void comIntNtcType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        //----------------------------文本框输入限制
        private void txtInputLimit_FrmOTPSetup_KeyPress(object sender, KeyPressEventArgs e)
        {
            //允许删除、数字、小数点和逗号
            if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == ',' || e.KeyChar==(char)8/*退格*/))
                e.Handled = true;

        }
        /// <summary>
        /// When the bias-resistor box loses focus, blank or whitespace-only text becomes "0".
        /// GetPar then saves 0 instead of keeping the old value.
        /// </summary>
        private void txtInputLimit_FrmOTPSetup_Leave(object sender, EventArgs e)
        {
            Sunny.UI.UITextBox tB =(Sunny.UI.UITextBox)sender;
            if (string.IsNullOrWhiteSpace(tB.Text.Trim()))
            {
                tB.Text = "0";
            }
        }
        

    }
}
