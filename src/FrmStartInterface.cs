/*
 * A fixed-size dialog with two buttons that records the chosen layout, 0 or 1, in the static
 * productModeUiInterfaceSelect, sets DialogResult to OK and closes. changeControl applies the
 * current language's texts to the dialog. It also makes the button for the stored layout the
 * default, so calling it before showing the dialog lets Enter repeat the previous choice.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ProgramTool
{
    /// <summary>
    /// 启动时选择界面布局：单通道 (0) 或三通道 (1)
    /// </summary>
    public class FrmStartInterface : Form
    {
        /// <summary>0 单通道界面，1 三通道界面</summary>
        public static uint productModeUiInterfaceSelect;
        /// <summary>主窗体加载完成后为 true</summary>
        public static bool interMain;

        readonly Button btnSingle = new Button { Name = "btnSingle", Text = "单通道", Size = new Size(140, 40), Location = new Point(20, 20) };
        readonly Button btnThree = new Button { Name = "btnThree", Text = "三通道", Size = new Size(140, 40), Location = new Point(180, 20) };

        public FrmStartInterface()
        {
            Name = "FrmStartInterface";
            Text = "选择界面";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(340, 80);
            Controls.Add(btnSingle);
            Controls.Add(btnThree);
            btnSingle.Click += (s, e) => Choose(0);
            btnThree.Click += (s, e) => Choose(1);
        }

        /// <summary>按当前语言设置文字，并把当前布局的按钮设为默认</summary>
        public void changeControl()
        {
            Languages.Language.SetLanguage(this, Global.Language);
            // Any value other than 1 falls back to the single-channel button. For example, a
            // stored 0 or an unexpected 2 both make Enter pick btnSingle.
            AcceptButton = productModeUiInterfaceSelect == 1 ? btnThree : btnSingle;
        }

        void Choose(uint layout)
        {
            productModeUiInterfaceSelect = layout;
            // Setting DialogResult before Close lets a ShowDialog caller see OK. Closing the
            // window any other way leaves the result Cancel and the stored layout unchanged.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
