namespace ProgramTool.Forms
{
    partial class FrmCalibrationSetting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chbEnabled = new System.Windows.Forms.CheckBox();
            this.chbCurrentCompensationMode = new System.Windows.Forms.CheckBox();
            this.chbFormulaCalculateEn = new System.Windows.Forms.CheckBox();
            this.labOUT_CUR_HW_MAX = new System.Windows.Forms.Label();
            this.txtOUT_CUR_HW_MAX = new System.Windows.Forms.TextBox();
            this.labFormula_k = new System.Windows.Forms.Label();
            this.txtFormula_k = new System.Windows.Forms.TextBox();
            this.labFormula_b = new System.Windows.Forms.Label();
            this.txtFormula_b = new System.Windows.Forms.TextBox();
            this.labCUVRE = new System.Windows.Forms.Label();
            this.txtCUVRE = new System.Windows.Forms.TextBox();
            this.labIout = new System.Windows.Forms.Label();
            this.txtIout = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            //
            // panel1
            //
            this.panel1.ColumnCount = 2;
            this.panel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.panel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panel1.Controls.Add(this.chbEnabled, 0, 0);
            this.panel1.Controls.Add(this.chbCurrentCompensationMode, 0, 1);
            this.panel1.Controls.Add(this.chbFormulaCalculateEn, 0, 2);
            this.panel1.Controls.Add(this.labOUT_CUR_HW_MAX, 0, 3);
            this.panel1.Controls.Add(this.txtOUT_CUR_HW_MAX, 1, 3);
            this.panel1.Controls.Add(this.labFormula_k, 0, 4);
            this.panel1.Controls.Add(this.txtFormula_k, 1, 4);
            this.panel1.Controls.Add(this.labFormula_b, 0, 5);
            this.panel1.Controls.Add(this.txtFormula_b, 1, 5);
            this.panel1.Controls.Add(this.labCUVRE, 0, 6);
            this.panel1.Controls.Add(this.txtCUVRE, 1, 6);
            this.panel1.Controls.Add(this.labIout, 0, 7);
            this.panel1.Controls.Add(this.txtIout, 1, 7);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.RowCount = 8;
            //
            // controls
            //
            this.chbEnabled.AutoSize = true;
            this.chbEnabled.Name = "chbEnabled";
            this.chbEnabled.Text = "电流校准";
            this.chbCurrentCompensationMode.AutoSize = true;
            this.chbCurrentCompensationMode.Name = "chbCurrentCompensationMode";
            this.chbCurrentCompensationMode.Text = "电流补偿模式";
            this.chbFormulaCalculateEn.AutoSize = true;
            this.chbFormulaCalculateEn.Name = "chbFormulaCalculateEn";
            this.chbFormulaCalculateEn.Text = "公式计算";
            this.labOUT_CUR_HW_MAX.AutoSize = true;
            this.labOUT_CUR_HW_MAX.Name = "labOUT_CUR_HW_MAX";
            this.labOUT_CUR_HW_MAX.Text = "硬件最大电流(A)";
            this.txtOUT_CUR_HW_MAX.Name = "txtOUT_CUR_HW_MAX";
            this.labFormula_k.AutoSize = true;
            this.labFormula_k.Name = "labFormula_k";
            this.labFormula_k.Text = "公式 k";
            this.txtFormula_k.Name = "txtFormula_k";
            this.labFormula_b.AutoSize = true;
            this.labFormula_b.Name = "labFormula_b";
            this.labFormula_b.Text = "公式 b";
            this.txtFormula_b.Name = "txtFormula_b";
            this.labCUVRE.AutoSize = true;
            this.labCUVRE.Name = "labCUVRE";
            this.labCUVRE.Text = "校准点";
            this.txtCUVRE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCUVRE.Name = "txtCUVRE";
            this.labIout.AutoSize = true;
            this.labIout.Name = "labIout";
            this.labIout.Text = "输出电流";
            this.txtIout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIout.Name = "txtIout";
            //
            // FrmCalibrationSetting
            //
            this.ClientSize = new System.Drawing.Size(800, 400);
            this.Controls.Add(this.panel1);
            this.Name = "FrmCalibrationSetting";
            this.Text = "电流校准设置";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel panel1;
        private System.Windows.Forms.CheckBox chbEnabled;
        private System.Windows.Forms.CheckBox chbCurrentCompensationMode;
        private System.Windows.Forms.CheckBox chbFormulaCalculateEn;
        private System.Windows.Forms.Label labOUT_CUR_HW_MAX;
        private System.Windows.Forms.TextBox txtOUT_CUR_HW_MAX;
        private System.Windows.Forms.Label labFormula_k;
        private System.Windows.Forms.TextBox txtFormula_k;
        private System.Windows.Forms.Label labFormula_b;
        private System.Windows.Forms.TextBox txtFormula_b;
        private System.Windows.Forms.Label labCUVRE;
        private System.Windows.Forms.TextBox txtCUVRE;
        private System.Windows.Forms.Label labIout;
        private System.Windows.Forms.TextBox txtIout;
    }
}
