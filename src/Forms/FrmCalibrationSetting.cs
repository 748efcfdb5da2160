/*
 * Edits the current calibration settings for one channel of a CalibrationPar. SetPar fills the
 * controls and GetPar writes them back. Both find the channel through Channel(), which reads
 * selection flags on FrmStartInterface and FrmMain. Each property is reached by reflection as a
 * base name plus a channel suffix. The panel starts disabled until EnabledEdit is called.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using ProgramTool.Languages;
using ProgramTool.Models.Pars;

namespace ProgramTool.Forms
{
    /// <summary>
    /// 电流校准设置页
    /// </summary>
    public partial class FrmCalibrationSetting : Form
    {
        CalibrationPar CalibrationPar = new CalibrationPar();

        public FrmCalibrationSetting()
        {
            InitializeComponent();
            // Editing stays off until EnabledEdit is called.
            DisableEdit();
        }

        /// <summary>
        /// 启用编辑
        /// </summary>
        public void EnabledEdit()
        {
            panel1.Enabled = true;
        }

        /// <summary>
        /// 禁用编辑
        /// </summary>
        public void DisableEdit()
        {
            panel1.Enabled = false;
        }

        public void SetLanguage()
        {
            Language.SetLanguage(this, Global.Language);
        }

        /// <summary>
        /// 设置参数（三通道界面按所选通道）
        /// </summary>
        public void SetPar(CalibrationPar CalibrationPar)
        {
            // A null parameter or no selected channel returns without touching the controls.
            if (CalibrationPar == null) { return; }
            string channel = Channel();
            if (channel == null) { return; }
            // Each value is fetched as base name plus suffix, so "Formula_k" with "_sf" reads
            // Formula_k_sf; the casts require the properties to be bool, float and string.
            chbEnabled.Checked = (bool)Get(CalibrationPar, "isEnabled", channel);
            chbCurrentCompensationMode.Checked = (bool)Get(CalibrationPar, "CurrentCompensationMode", channel);
            chbFormulaCalculateEn.Checked = (bool)Get(CalibrationPar, "FormulaCalculateEn", channel);
            // Numbers are formatted with the current culture, which matches float.Parse in GetPar,
            // since that also uses the current culture.
            txtOUT_CUR_HW_MAX.Text = ((float)Get(CalibrationPar, "OUT_CUR_HW_MAX", channel)).ToString(CultureInfo.CurrentCulture);
            txtFormula_k.Text = ((float)Get(CalibrationPar, "Formula_k", channel)).ToString(CultureInfo.CurrentCulture);
            txtFormula_b.Text = ((float)Get(CalibrationPar, "Formula_b", channel)).ToString(CultureInfo.CurrentCulture);
            txtCUVRE.Text = (string)Get(CalibrationPar, "CUVRE", channel);
            txtIout.Text = (string)Get(CalibrationPar, "Iout", channel);
        }

        /// <summary>
        /// 获取设置参数
        /// </summary>
        public CalibrationPar GetPar(CalibrationPar SS)
        {
            CalibrationPar = SS;
            string channel = Channel();
            // With no channel selected, the object is returned unchanged.
            if (channel == null) { return SS; }
            Set(SS, "isEnabled", channel, chbEnabled.Checked);
            Set(SS, "CurrentCompensationMode", channel, chbCurrentCompensationMode.Checked);
            Set(SS, "FormulaCalculateEn", channel, chbFormulaCalculateEn.Checked);
            // float.Parse throws on empty or non-numeric text, and the check box values already
            // set on SS stay written.
            Set(SS, "OUT_CUR_HW_MAX", channel, float.Parse(txtOUT_CUR_HW_MAX.Text));
            Set(SS, "Formula_k", channel, float.Parse(txtFormula_k.Text));
            Set(SS, "Formula_b", channel, float.Parse(txtFormula_b.Text));
            Set(SS, "CUVRE", channel, txtCUVRE.Text);
            Set(SS, "Iout", channel, txtIout.Text);
            return SS;
        }

        /// <summary>
        /// 成员后缀: 主通道 "", 次通道（固定）"_sf", 次通道(可转换) "_sc"; 三通道界面未选通道时为 null
        /// </summary>
        static string Channel()
        {
            // Outside the three-channel UI, or with the main channel chosen, properties are used
            // without a suffix; main is checked before _sf and _sc.
            if (FrmStartInterface.productModeUiInterfaceSelect != 1u || FrmMain.mainWaySelected) return "";
            if (FrmMain.sfWaySelected) return "_sf";
            if (FrmMain.scWaySelected) return "_sc";
            return null;
        }

        /// <summary>
        /// GetProperty returns null for a missing name, so a misspelled name or suffix fails here
        /// with a NullReferenceException.
        /// </summary>
        static object Get(CalibrationPar par, string name, string channel)
            => typeof(CalibrationPar).GetProperty(name + channel).GetValue(par);

        static void Set(CalibrationPar par, string name, string channel, object value)
            => typeof(CalibrationPar).GetProperty(name + channel).SetValue(par, value);
    }
}
