/*
 * Lists the saved transfer contacts of one of the user's savings accounts and hands a chosen
 * contact back to the owning form. InitForm builds the grid columns from the three comma-separated
 * column strings, fills the account combo, and then calls bindDate, which sends request T8200211
 * for the selected account and loads the returned rows. OK, or a double-click on a row, passes the
 * current row's contact name and account to the owner. Delete sends T8200315 for one contact or
 * for every contact of the account, then reloads the list.
 */
#region 命名空间引用

using System;
using System.Windows.Forms;
using veldadex.trans.form;
using veldadex.trans.msg;
using veldadex.dbcache;
using veldadex.comm;
using veldadex.transAIPGS.msg.req;
using veldadex.transAIPGS.msg.rsp;

#endregion

namespace veldadex.transAIPGS.form.query
{
    public partial class FrmQueryTransLinkman : PopupForm
    {
        /// <summary>
        /// The three strings are parallel: the nth entry of each describes the same column (for
        /// example contact_account_no, 联系人储蓄账户, 150). Adding a column means appending to all three
        /// at the same position, and also copying one more field in bindDate.
        /// </summary>
        private string sColumnName = "customer_id,account_no,contact_customer_id,contact_customer_name,contact_account_no";
        private string sColumnText = "客户号,储蓄账户,联系人客户号,联系人名称,联系人储蓄账户";
        private string sColumnWidth = "150,150,150,150,150";
        private Control c = null;

        /// <summary>
        /// InitForm replaces this list, and bindDate reuses it to map each row's values to columns,
        /// so InitForm has to run before any load.
        /// </summary>
        private ArrayListMsg almFieldName = new ArrayListMsg();

        public FrmQueryTransLinkman()
        {
            InitializeComponent();
            InitForm();
        }

        public FrmQueryTransLinkman(Control control)
        {
            InitializeComponent();
            c = control;
            InitForm();
        }
        /// <summary>
        /// 初始化
        /// </summary>
        private void InitForm()
        {
            almFieldName = new ArrayListMsg(ConvertStringToMsg(sColumnName));
            ArrayListMsg almColumnText = new ArrayListMsg(ConvertStringToMsg(sColumnText));
            ArrayListMsg almColumnWidth = new ArrayListMsg(ConvertStringToMsg(sColumnWidth));

            lstResult.Columns.Clear();
            lstResult.Rows.Clear();

            lstResult.AddColumn(almFieldName, almColumnText);
            lstResult.SetColumnAlign(almFieldName, "3");
            lstResult.SetColumnWidth(almFieldName, almColumnWidth);
            // These two ids are still loaded into every row but stay hidden, leaving the account,
            // contact name and contact account visible.
            lstResult.SetColumnsDisplay(new ArrayListMsg(ConvertStringToMsg("customer_id,contact_customer_id")), false);
            DBCache.SetAipCmbAccountNo(cmbAccountNo, Global.GReqHead.user_id);
            // Index 0 is selected only when the account list is not empty.
            if (cmbAccountNo.Items.Count > 0)
            {
                cmbAccountNo.SelectedIndex = 0;
            }

            bindDate();
        }
        private void bindDate()
        {
            veldadex.transAIPGS.msg.req.ReqT8200211 req = new ReqT8200211();
            veldadex.transAIPGS.msg.rsp.RspT8200211 rsp = new RspT8200211();
            req.account_no = cmbAccountNo.SelectedItemValue;// 账户列表
            MsgUtil.TransForNormal(req, rsp);
            if (MsgUtil.CheckRspCode(rsp))
            {
                ArrayListMsg almv = new ArrayListMsg();
                ArrayListMsg sub;
                // Each response row is read by index 0 to 4 in the order of sColumnName, so a row
                // with fewer than five fields makes the indexer fail.
                foreach (ArrayListMsg alm in rsp.alm_trans_contact)
                {
                    sub = new ArrayListMsg();
                    sub.Add(Convert.ToString(alm[0]));
                    sub.Add(Convert.ToString(alm[1]));
                    sub.Add(Convert.ToString(alm[2]));
                    sub.Add(Convert.ToString(alm[3]));
                    sub.Add(Convert.ToString(alm[4]));

                    almv.Add(sub);

                }
                lstResult.AddData(almFieldName, almv);
                // After loading, row 0 is deselected, so the list starts with no selection and
                // btnDel treats that state as delete-all until the user picks a row.
                if (lstResult.Rows.Count > 0 && lstResult.SelectedRows.Count > 0)
                {
                    lstResult.Rows[0].Selected = false;
                }
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.DataGridViewRow dr = lstResult.CurrentRow;
            // With no current row, the form closes without setting DialogResult or passing
            // anything back.
            if (dr != null)
            {
                // The owner must be an FrmZzhj, since any other owner type makes this cast throw.
                FrmZzhj f = (FrmZzhj)Owner;
                string name = Convert.ToString(dr.Cells["contact_customer_name"].Value);
                string account_no = Convert.ToString(dr.Cells["contact_account_no"].Value);
                f.setTransLinkMan(name, account_no);
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            Close();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            bindDate();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // A savings account is required because both delete cases send it as account_no.
            if (cmbAccountNo.SelectedIndex < 0)
            {
                CommUtil.ShowInfoMsg("请选择储蓄账户");
                return;
            }
            ReqT8200315 req = new ReqT8200315();
            RspT8200315 rsp = new RspT8200315();
            req.account_no = cmbAccountNo.SelectedItemValue;// 账户列表
            if (lstResult.SelectedRows.Count <= 0)
            {
                //未选中时删除全部
                if (CommUtil.ShowYesNoMsg("您将删除储蓄账户：" + cmbAccountNo.SelectedItemValue + "下的所有联系人信息\n\n请确认继续？" ) == DialogResult.Yes)
                    req.contact_account_no = string.Empty;
                else
                    return;
            }
            else
            {
                // The confirmation text and the contact account sent for deletion both come from
                // the current row.
                DataGridViewRow row = lstResult.CurrentRow;
                string confimMsg = "您将删除联系人信息: \n\n"
                                + "名称：" + row.Cells["contact_customer_name"].Value.ToString() + "\n\n"
                                + "账号：" + row.Cells["contact_account_no"].Value.ToString() + "\n\n"
                                + "请确认继续？\n\n";

                if (CommUtil.ShowYesNoMsg(confimMsg) == DialogResult.Yes)
                    req.contact_account_no = row.Cells["contact_account_no"].Value.ToString();
                else
                    return;
            }
            
            
            // By this point contact_account_no is either empty (the confirmed delete-all case) or
            // one contact's account.
            MsgUtil.TransForNormal(req, rsp);
            if (MsgUtil.CheckRspCode(rsp))
            {
                CommUtil.ShowInfoMsg("删除成功");
                // Reloading keeps the grid in step with the server after the delete.
                btnQuery_Click(null, null);
            }
        }

        private void lstResult_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            btnOk_Click(null, null);
        }
    }
}
