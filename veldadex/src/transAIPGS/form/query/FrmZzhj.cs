/*
 * Builds a fixed-size popup with two labelled text boxes for a contact's name and savings account,
 * and offers one method that fills both at once. The boxes start empty, and nothing here reads
 * them back or checks them.
 */
using System.Windows.Forms;

namespace veldadex.transAIPGS.form.query
{
    /// <summary>
    /// 转赠黄金：the owner window of FrmQueryTransLinkman. A contact picked there is written into
    /// the receiver's name and savings account boxes through setTransLinkMan.
    /// </summary>
    public class FrmZzhj : veldadex.trans.form.PopupForm
    {
        private Label lbName;
        private Label lbAccountNo;
        private TextBox txtName;
        private TextBox txtAccountNo;

        public FrmZzhj()
        {
            lbName = new Label();
            lbAccountNo = new Label();
            txtName = new TextBox();
            txtAccountNo = new TextBox();
            // Layout is suspended while positions and sizes are set, so the form does not
            // re-layout after each change. ResumeLayout(false) and PerformLayout then apply it
            // once at the end.
            SuspendLayout();
            lbName.AutoSize = true;
            lbName.Location = new System.Drawing.Point(20, 23);
            lbName.Text = "联系人名称：";
            // Each label sits 3 pixels below its text box (23 vs 20, 53 vs 50) so the text lines
            // up, and both boxes start at x=130.
            txtName.Location = new System.Drawing.Point(130, 20);
            txtName.Size = new System.Drawing.Size(180, 21);
            lbAccountNo.AutoSize = true;
            lbAccountNo.Location = new System.Drawing.Point(20, 53);
            lbAccountNo.Text = "联系人储蓄账户：";
            txtAccountNo.Location = new System.Drawing.Point(130, 50);
            txtAccountNo.Size = new System.Drawing.Size(180, 21);
            ClientSize = new System.Drawing.Size(340, 90);
            Controls.Add(lbName);
            Controls.Add(txtName);
            Controls.Add(lbAccountNo);
            Controls.Add(txtAccountNo);
            Text = "转赠黄金";
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// 设置转赠联系人
        /// </summary>
        public void setTransLinkMan(string name, string account_no)
        {
            // Both boxes are overwritten every time, replacing anything typed earlier.
            txtName.Text = name;
            txtAccountNo.Text = account_no;
        }
    }
}
