/*
 * Sets texts across a control tree from a table whose keys are the lowercase "<form type
 * name>.<control name>". SetLanguage reuses the loaded global table when the requested language is
 * the current one, and otherwise loads that language's file. Apply then recurses through child
 * controls, ToolStrip items and drop-down items, leaving any text with no matching key unchanged.
 */
using System.Collections;
using System.Windows.Forms;

namespace ProgramTool.Languages
{
    /// <summary>
    /// 按控件名从语言表设置窗体上各控件与菜单/工具栏项的文字
    /// </summary>
    public static class Language
    {
        public static void SetLanguage(Control form, string language)
        {
            Hashtable table = language == Global.Language ? Global.GlobalLanguageHashtable : Global.LoadLanguage(language);
            // Uses the runtime type name. For example, FrmStartInterface's button btnSingle is
            // looked up as "frmstartinterface.btnsingle".
            string prefix = form.GetType().Name.ToLower() + ".";
            Apply(form, prefix, table);
        }

        static void Apply(Control control, string prefix, Hashtable table)
        {
            if (table[prefix + control.Name.ToLower()] is string text) control.Text = text;
            if (control is ToolStrip strip)
            {
                foreach (ToolStripItem item in strip.Items) Apply(item, prefix, table);
            }
            foreach (Control child in control.Controls)
            {
                // Forms embedded as child controls have their own type-name prefix. They are
                // skipped here and get texts only from a SetLanguage call on that form itself.
                if (child is Form) continue;
                Apply(child, prefix, table);
            }
        }

        static void Apply(ToolStripItem item, string prefix, Hashtable table)
        {
            // Unnamed items are skipped so they cannot match a key made of the prefix alone.
            if (!string.IsNullOrEmpty(item.Name) && table[prefix + item.Name.ToLower()] is string text) item.Text = text;
            if (item is ToolStripDropDownItem dropDown)
            {
                foreach (ToolStripItem child in dropDown.DropDownItems) Apply(child, prefix, table);
            }
        }
    }
}
