/*
 * Lists a customer's pickup appointments that are awaiting pickup and cancels a ticked one.
 * ShowForm shows the form and then calls Init, which builds both grids' columns from the comma
 * lists in the designer half, fills the account list and sets the hidden date range. The query
 * button sends ReqT8100062 and turns each returned record into a row of the upper grid. Clicking a
 * row fetches that record's products into the lower grid. The cancel button takes the ticked row,
 * checks the pickup password and the user's confirmation, sends ReqT8100011 with the encrypted
 * password, and re-runs the query on success.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using veldadex.ixnoVio;
using veldadex.trans;
using veldadex.trans.form;
using veldadex.trans.msg;
using veldadex.ixnoVio.msg.req;
using veldadex.ixnoVio.msg.rsp;


namespace veldadex.ixnoVio.form
{
    public partial class FrmRGSPickupCancel : NormalBaseForm
    {
        public FrmRGSPickupCancel()
        {
            // Only the controls are built here; the grids have no columns until Init runs, so the
            // form must be opened through ShowForm or have Init called before any query.
            InitializeComponent();
        }

        #region show evening function

        /// <summary>
        /// show evening function
        /// <param name="v_sParam">menueKindInfo_id#menueItem_id</param> 
        /// </summary>
        public void ShowForm(string v_sParam)
        {
            this.Show();
            Init();
        }

        /// <summary>
        /// 画面初始化
        /// </summary>
        public void Init()
        {
            faverFrmControl1.menueItemInfo = menuItemInfo;
            faverFrmControl1.BackColor = faverFrmBackColor;
            faverFrmControl1.pic_name = pic_name;
            // Only the exact value "redheart" gets the red icon; any other value, including an
            // empty one, gets the gray icon.
            if (pic_name == "redheart")
            {
                faverFrmControl1.Image = global::veldadex.Properties.Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = global::veldadex.Properties.Resources.grayheart;
            }

            // Columns are cleared before they are added, so calling Init a second time does not
            // duplicate them. AddColumn pairs names with header texts by position, so sColumnName,
            // sColumnText and sColumnWidth must keep the same count (17 entries) and order.
            dgvgProductSerialNo.Columns.Clear();
            dgvgProductSerialNo.Rows.Clear();
            dgvgProductSerialNo.AddColumn(this.almColumnName, this.almColumnText);
            dgvgProductSerialNo.SetColumnWidth(this.almColumnName, this.almColumnWidth);
            dgvgProductSerialNo.SetColumnAlign(this.almColumnName, "3");
            dgvgProductSerialNo.MultiSelect = false;
            dgvgProductSerialNo.ReadOnly = true;
            // Hidden columns still hold their values. The click and cancel handlers read seq_no
            // and account_no back by column name, so renaming a column here breaks those lookups.
            dgvgProductSerialNo.Columns["seq_no"].Visible = false;
            dgvgProductSerialNo.Columns["customer_name"].Visible = false;
            dgvgProductSerialNo.Columns["type"].Visible = false;
            dgvgProductSerialNo.Columns["trade_branch_id"].Visible = false;
            dgvgProductSerialNo.Columns["assistant_id"].Visible = false;
            dgvgProductSerialNo.Columns["state"].Visible = false;

            dgvgProductInfo.Columns.Clear();
            dgvgProductInfo.Rows.Clear();
            dgvgProductInfo.AddColumn(this.almColumnName1, this.almColumnText1);
            dgvgProductInfo.SetColumnWidth(this.almColumnName1, this.almColumnWidth1);
            dgvgProductInfo.SetColumnAlign(this.almColumnName1, "3");
            dgvgProductInfo.MultiSelect = false;
            dgvgProductInfo.ReadOnly = true;
            // product_id stays in the row but is not shown, in the same way as the hidden columns
            // of the upper grid.
            dgvgProductInfo.Columns["product_id"].Visible = false;

            veldadex.dbcache.DBCache.SetAipCmbAccountNo(accountNumQry, Global.GReqHead.user_id);
            // Index 0 is selected only when the user has accounts in the list.
            if (accountNumQry.Items.Count > 0)
            {
                accountNumQry.SelectedIndex = 0;
            }
            // Global.RGSExchDate must be yyyyMMdd text, or ParseExact throws a FormatException.
            // Both pickers get the same day, and the designer hides them. As a result, each query
            // covers only that one exchange date, which matches the red note that only same-day
            // appointments can be cancelled.
            startDateQry.Value = DateTime.ParseExact(Global.RGSExchDate, "yyyyMMdd", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            endDateQry.Value = DateTime.ParseExact(Global.RGSExchDate, "yyyyMMdd", System.Globalization.DateTimeFormatInfo.InvariantInfo);
        }
        #endregion 

        #region "  IMP   Event  "
        /// <summary>
        /// 查询预约提金流水
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQry_Click(object sender, EventArgs e)
        {
            ArrayListMsg almRspMhm = new ArrayListMsg();
            ArrayListMsg almTemp = new ArrayListMsg();
            ReqT8100062 appReq = new ReqT8100062();
            RspT8100062 appRsp = new RspT8100062();
            appReq.cust_id = Global.GReqHead.user_id;
            appReq.account_no = accountNumQry.SelectedItemValue;
            appReq.customer_type = Global.AccountType;//客户类型
            appReq.state = "1";//待提金
            appReq.start_date = startDateQry.Value.ToString("yyyy-MM-dd");//开始日期
            appReq.end_date = endDateQry.Value.ToString("yyyy-MM-dd");//结束日期

            veldadex.trans.msg.MsgUtil.TransForNormal(appReq, appRsp);
            // Rows are built only when the response code passes; a failed call leaves the grid as
            // it was.
            if (veldadex.trans.msg.MsgUtil.CheckRspCode(appRsp))
            {
                object[] rspMhm = appRsp.htm_pick_product.ToObjects(appRsp.GetType());
                foreach (RspT8100062 i in rspMhm)
                {
                    // Values are added in exactly the order of sColumnName, so adding or removing
                    // a field means changing all three column lists together. The type code "1"
                    // shows as 预约 and "2" as 提金; any other code is shown as it came.
                    almTemp = new ArrayListMsg();
                    almTemp.Add(i.seq_no);
                    almTemp.Add(i.account_no);
                    almTemp.Add(i.customer_name);
                    if (i.type.Equals("1"))
                    {
                        almTemp.Add("预约");
                    }
                    else if (i.type.Equals("2"))
                    {
                        almTemp.Add("提金");
                    }
                    else
                    {
                        almTemp.Add(i.type);
                    }
                    // pickup_date fills the order_branch_date column, because the fill goes by
                    // position and not by name.
                    almTemp.Add(i.pickup_date);
                    almTemp.Add(i.all_num + "");
                    almTemp.Add(i.all_weight + "");
                    almTemp.Add(i.order_breach_cost+"");
                    almTemp.Add(i.safekeepcost + "");
                    almTemp.Add(i.rmotecost + "");
                    // The state code is shown through the order_agency_state code table, not as
                    // the raw code.
                    almTemp.Add(veldadex.dbcache.DBCache.GetCodeDesc("order_agency_state", i.state));
                    almTemp.Add(i.branch_name);
                    almTemp.Add(i.branch_phone);
                    almTemp.Add(i.branch_address);
                    almTemp.Add(i.trade_branch_id);
                    almTemp.Add(i.assistant_id);
                    almTemp.Add(i.order_date);
                    almRspMhm.Add(almTemp);
                }
                dgvgProductSerialNo.AddData(this.almColumnName, almRspMhm);
            }
        }

        #region 输入判断
        private Boolean CheckInput()
        {
            Boolean rs = true;
            // The value is trimmed before both checks, so a password made only of spaces counts as
            // empty. Only the first failing rule shows a message.
            if (!(txtAppPwd.Text.Trim().Length > 0))
            {
                veldadex.comm.CommUtil.ShowInfoMsg("请输入提货密码！");
                txtAppPwd.Focus();
                rs = false;
            }
            else if (!IsNum(txtAppPwd.Text.Trim()))
            {
                veldadex.comm.CommUtil.ShowInfoMsg("提货密码只能使用数字！");
                txtAppPwd.Focus();
                rs = false;
            }

            return rs;
        }

        private bool IsNum(String value)
        {
            // Char.IsNumber takes any Unicode numeric character, not only 0–9; for example "12a4"
            // fails at 'a'. An empty string would return true, but CheckInput rejects empty input
            // before it calls this method.
            char[] chars = value.ToCharArray();
            foreach (char c in chars)
            {
                if (!Char.IsNumber(c))
                {
                    return false;
                }
            }
            return true;
        }
        #endregion

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Entry_KeyDown_Query(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the query button instead of running the query.
            if (e.KeyCode == Keys.Enter)
            {
                btnQry.Focus();
            }
        }

        private void Entry_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter is turned into a Tab keystroke so that focus moves to the next control in
                // tab order.
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// 客户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvgProductSerialNo_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex is -1 for a header click, which is ignored. Each row click sends a fresh
            // request and overwrites seqNo and account_no with the clicked row's values.
            if (e.RowIndex != -1)
            {
                DataGridViewRow dr = dgvgProductSerialNo.Rows[e.RowIndex];
                seqNo = Convert.ToString(dr.Cells["seq_no"].Value);
                account_no = Convert.ToString(dr.Cells["account_no"].Value);
                ReqT8100095 req95 = new ReqT8100095();
                RspT8100095 rsp95 = new RspT8100095();
                ArrayListMsg almRspMhm = new ArrayListMsg();
                ArrayListMsg almTemp = new ArrayListMsg();
                req95.seq_no = seqNo;
                req95.account_no = account_no;
                veldadex.trans.msg.MsgUtil.TransForNormal(req95, rsp95);
                if (veldadex.trans.msg.MsgUtil.CheckRspCode(rsp95))
                {
                    // Each element of product_list is read as an RspT8100095 and mapped in the
                    // order of sColumnName1.
                    object[] ParList95 = rsp95.product_list.ToObjects(rsp95.GetType());
                    foreach (RspT8100095 mm1 in ParList95)
                    {
                        almTemp = new ArrayListMsg();
                        almTemp.Add(mm1.product_id);
                        almTemp.Add(mm1.product_name);
                        almTemp.Add(Convert.ToString(mm1.trade_num));
                        almTemp.Add(Convert.ToString(mm1.trade_weight));
                        almTemp.Add(mm1.order_breach_cost + "");
                        almTemp.Add(mm1.remote_cost + "");
                        almTemp.Add(mm1.safekeep_cost + "");
                        almRspMhm.Add(almTemp);
                    }
                    dgvgProductInfo.AddData(this.almColumnName1, almRspMhm);
                }
            }
        }
        #endregion
        /// <summary>
        /// 提金预约撤销
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            // These are the indexes of the rows whose checkboxes are ticked (CheckBoxes is on for
            // this grid). The checks run in order: a ticked row, then a valid password, then the
            // user's confirmation. Only after all three pass is anything sent.
            ArrayListMsg ml = dgvgProductSerialNo.CheckedRowIndexs;
            if (ml.Count == 0)
            {
                MessageBox.Show("请勾选要撤销的流水！");
            }
            else
            {
                if (CheckInput())
                {
                    if (DialogResult.Yes == veldadex.comm.CommUtil.ShowYesNoMsg("确实要撤销该条记录吗?"))
                    {
                        ReqT8100011 req11 = new ReqT8100011();
                        RspT8100011 rsp11 = new RspT8100011();
                        req11.customer_type = Global.AccountType;
                        // The record is the ticked row in ml (MultiSelect is off, so there is one),
                        // not the row last clicked to show its products.
                        DataGridViewRow dr = dgvgProductSerialNo.Rows[System.Convert.ToInt32(ml[0])];
                        req11.account_no = Convert.ToString(dr.Cells["account_no"].Value);
                        req11.seq_no = Convert.ToString(dr.Cells["seq_no"].Value);
                        req11.is_checkpwd = "0";
                        //提货密码
                        req11.pickup_pd = veldadex.security.CSecurity.CreateSecurityInstance().Encrypt(txtAppPwd.Text.Trim(), "0");
                        veldadex.trans.msg.MsgUtil.TransForNormal(req11, rsp11);
                        if (veldadex.trans.msg.MsgUtil.CheckRspCode(rsp11))
                        {
                            veldadex.comm.CommUtil.ShowInfoMsg("撤销成功！");
                            dgvgProductInfo.Rows.Clear();
                            dgvgProductInfo.Rows.Clear();
                            // On success the product grid is emptied and the query is re-run, so
                            // the list is reloaded from the server. The password box is cleared
                            // whatever the outcome: after success, after failure, and after an
                            // invalid input.
                            btnQry_Click(null, null);
                            txtAppPwd.Text = "";
                        }
                        else
                        {
                            txtAppPwd.Text = "";
                        }
                    }
                }
                else
                {
                    txtAppPwd.Text = "";
                }
            }
        }

    }
}
