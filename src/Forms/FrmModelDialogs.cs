/*
 * Three model dialogs share a base form that lists every product library record as "Series |
 * Type", with series and type boxes and an OK button. Choosing a row copies that record's series
 * and type into the boxes. OK calls the virtual Apply, and the dialog closes with OK only when
 * Apply returns true; otherwise it stays open and nothing changes. The add dialog preselects the
 * current product and saves the selected record under the typed names. The delete dialog removes
 * the selected record. The update dialog deletes the selected record and then saves it under the
 * typed names.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ProgramTool.Models;

namespace ProgramTool
{
    /// <summary>
    /// 型号对话框的共同部分：产品库记录列表、系列与类型输入框、确定按钮
    /// </summary>
    public class FrmModelBase : Form
    {
        protected readonly ListBox lstProducts = new ListBox { Name = "lstProducts", Location = new Point(10, 10), Size = new Size(360, 160) };
        protected readonly Label labSeries = new Label { Name = "labSeries", Text = "系列", Location = new Point(10, 182), AutoSize = true };
        protected readonly TextBox txtSeries = new TextBox { Name = "txtSeries", Location = new Point(70, 178), Width = 300 };
        protected readonly Label labType = new Label { Name = "labType", Text = "类型", Location = new Point(10, 212), AutoSize = true };
        protected readonly TextBox txtType = new TextBox { Name = "txtType", Location = new Point(70, 208), Width = 300 };
        protected readonly Button btnOK = new Button { Name = "btnOK", Text = "确定", Location = new Point(295, 240) };

        public FrmModelBase()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(380, 275);
            Controls.AddRange(new Control[] { lstProducts, labSeries, txtSeries, labType, txtType, btnOK });
            // Rows are added in ProductManager.Products order, and Selected relies on this: row n
            // maps to Products[n].
            foreach (ProductPar p in ProductManager.Products)
            {
                lstProducts.Items.Add(p.Series + " | " + p.Type);
            }
            lstProducts.SelectedIndexChanged += (s, e) =>
            {
                if (Selected == null) return;
                txtSeries.Text = Selected.Series;
                txtType.Text = Selected.Type;
            };
            btnOK.Click += (s, e) =>
            {
                if (Apply())
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            };
            Shown += (s, e) => Languages.Language.SetLanguage(this, Global.Language);
        }

        /// <summary>
        /// Returns null when no row is selected (SelectedIndex -1), and every Apply checks for that
        /// first.
        /// </summary>
        protected ProductPar Selected => lstProducts.SelectedIndex < 0 ? null : ProductManager.Products[lstProducts.SelectedIndex];

        /// <summary>
        /// The base returns true, so a plain FrmModelBase closes with OK without changing anything.
        /// </summary>
        protected virtual bool Apply() => true;
    }

    /// <summary>
    /// 增加型号：以所选记录（默认为当前产品）为模板，存为新的系列与类型
    /// </summary>
    public class FrmAddModel : FrmModelBase
    {
        public FrmAddModel()
        {
            Name = "FrmAddModel";
            Text = "增加型号";
            ProductConfigData current = FrmMain.ProductConfigData;
            // FindIndex returns -1 when no record matches, which leaves nothing selected and both
            // boxes empty. A match raises SelectedIndexChanged, which fills both boxes from that
            // record.
            lstProducts.SelectedIndex = ProductManager.Products.ToList().FindIndex(o => o.Series == current?.Series && o.Type == current?.Type);
        }

        protected override bool Apply()
        {
            // Whitespace-only names count as empty and keep the dialog open. Names are trimmed
            // before saving, so " A " is stored as "A".
            if (Selected == null || txtSeries.Text.Trim() == "" || txtType.Text.Trim() == "") return false;
            new ProductManager().UpdateProduct(txtSeries.Text.Trim(), txtType.Text.Trim(), Selected);
            return true;
        }
    }

    /// <summary>
    /// 删除型号：从产品库删除所选记录
    /// </summary>
    public class FrmDelModel : FrmModelBase
    {
        public FrmDelModel()
        {
            Name = "FrmDelModel";
            Text = "删除型号";
            // Read-only because only the list selection decides which record is deleted.
            txtSeries.ReadOnly = true;
            txtType.ReadOnly = true;
        }

        protected override bool Apply()
        {
            if (Selected == null) return false;
            new ProductManager().DeleteProduct(Selected.Series, Selected.Type);
            return true;
        }
    }

    /// <summary>
    /// 修改型号：把所选记录改为新的系列与类型
    /// </summary>
    public class FrmUpdateModel : FrmModelBase
    {
        public FrmUpdateModel()
        {
            Name = "FrmUpdateModel";
            Text = "修改型号";
        }

        protected override bool Apply()
        {
            // Selected is read once into a local, so the delete and the save below both use the
            // same record.
            ProductPar selected = Selected;
            if (selected == null || txtSeries.Text.Trim() == "" || txtType.Text.Trim() == "") return false;
            ProductManager manager = new ProductManager();
            // The delete runs first, so the old series and type are removed before the record is
            // saved under the new names. If the names are unchanged, the record is deleted and
            // then stored again.
            manager.DeleteProduct(selected.Series, selected.Type);
            manager.UpdateProduct(txtSeries.Text.Trim(), txtType.Text.Trim(), selected);
            return true;
        }
    }
}
