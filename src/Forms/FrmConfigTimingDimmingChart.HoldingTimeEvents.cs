/*
 * Handles text edits in the level 4 and level 5 holding-time hour and minute boxes, and releases
 * the form's component container on disposal. Each handler passes both boxes of its level to
 * WarningHoldingTimeText, so a change in either box re-checks the whole hours-and-minutes pair.
 */
using System;
using System.Windows;
using System.Windows.Forms;

using Sunny.UI;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;

using ProgramTool.Forms;

namespace ProgramTool.Forms
{
    public partial class FrmConfigTimingDimmingChart : Form
    {
		/*===== 声明命名空间内成员变量  =====*/
        private System.ComponentModel.IContainer components;        



		private void txtLevel4HoldingTimeH_TextChanged(object sender, EventArgs e)
		{
			WarningHoldingTimeText(txtLevel4HoldingTimeH.Text, txtLevel4HoldingTimeM.Text); //提示 保持时间 输入的时间不规范
		}

		private void txtLevel4HoldingTimeM_TextChanged(object sender, EventArgs e)
		{
			WarningHoldingTimeText(txtLevel4HoldingTimeH.Text, txtLevel4HoldingTimeM.Text); //提示 保持时间 输入的时间不规范
		}

		private void txtLevel5HoldingTimeH_TextChanged(object sender, EventArgs e)
		{
			WarningHoldingTimeText(txtLevel5HoldingTimeH.Text, txtLevel5HoldingTimeM.Text); //提示 保持时间 输入的时间不规范
		}

		private void txtLevel5HoldingTimeM_TextChanged(object sender, EventArgs e)
		{
			WarningHoldingTimeText(txtLevel5HoldingTimeH.Text, txtLevel5HoldingTimeM.Text); //提示 保持时间 输入的时间不规范
		}

		private void txtLevel6HoldingTimeM_TextChanged(object sender, EventArgs e)
		{

		}
		#region Dispose
		/// <summary>
		/// Releases the container only on an explicit dispose; on the finalizer path it is skipped,
		/// and the base cleanup always runs.
		/// </summary>
		protected override void Dispose(bool disposing)
        {
            // The null check skips disposal when nothing was assigned to components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		private void txtLevel1Dimming_TextChanged(object sender, EventArgs e)
		{

		}

		#endregion
	}
}
