/*
 * Lets the user pick a savings account, list its pre-purchase trades, choose one row and cancel it
 * with the trading password. btnQuery_Click sends a T8100023 request for the account's trade
 * records. For each returned seq_no, getPreSellProductInfo sends T8100096 and appends one grid row
 * per product. Clicking a row copies its hidden seq_no into serialNo, while accountNum is filled
 * by the query. btnSellCancel_Click checks those two fields and the password through CheckInput,
 * asks for confirmation, then sends T8100012 with the encrypted password. ShowForm calls init,
 * which must run before querying so the grid columns and account list exist.
 */
#region
using System;
using System.Drawing;
using System.Windows.Forms;
using veldadex.trans.form;
using veldadex.trans.msg;
using veldadex.talmera.msg.rsp;
using veldadex.comm;
using veldadex.ixnoVio.msg.req;
using veldadex.ixnoVio.msg.rsp;
using veldadex.dbcache;
using veldadex.talmera.msg.req;
using veldadex.security;
#endregion

namespace veldadex.ixnoVio.form
{
    public partial class FrmRGSPreSellProductCancel : NormalBaseForm
    {
        const int INIT_FLAG = 1;
        const int ADD_FLAG = 2;

        /// <summary>
        /// The three comma-separated strings are parallel: the Nth name, header and width describe
        /// the same column, so a column change must be made at the same position in all three. The
        /// names are also the keys used by Columns[...] and fix the value order of each row built
        /// in getPreSellProductInfo.
        /// </summary>
        private string sColumnName2 = "seq_no,account_no,product_id,product_name,trade_num,trade_weight,price,all_money,trade_date,channel,branch_id";
        private string sColumnText2 = "流水号,储蓄账号,产品代码,产品名称,预购数量,预购重量(克),产品价格(元),总金额(元),预购日期,交易渠道,交易机构";
        private string sColumnWidth2 = "100,100,100,100,150,150,150,120,100,100,100";
        /// <summary>
        /// Replaced in init with the parsed column names, then passed to AddDataAfter so row values
        /// map to columns by position.
        /// </summary>
        private ArrayListMsg almFieldName2 = new ArrayListMsg();
        private ArrayListMsg almFormat2 = new ArrayListMsg();

        public FrmRGSPreSellProductCancel()
        {
            InitializeComponent();
        }

        public void ShowForm(string s)
        {
            // Show runs before init, so the grid and account list are filled while the form is
            // already visible.
            Show();
            init();

        }

        private void init()
        {
            faverFrmControl1.menueItemInfo = menuItemInfo;
            faverFrmControl1.BackColor = faverFrmBackColor;
            faverFrmControl1.pic_name = pic_name;
            // Any pic_name other than "redheart" gets the gray icon.
            if (pic_name == "redheart")
            {
                faverFrmControl1.Image = global::veldadex.Properties.Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = global::veldadex.Properties.Resources.grayheart;
            }
            almFieldName2 = new ArrayListMsg(ConvertStringToMsg(sColumnName2));
            ArrayListMsg a = new ArrayListMsg(ConvertStringToMsg(sColumnText2));
            ArrayListMsg b = new ArrayListMsg(ConvertStringToMsg(sColumnWidth2));

            // Clearing columns and rows first keeps a repeated init from duplicating columns.
            dgvSellServial.Columns.Clear();
            dgvSellServial.Rows.Clear();
            dgvSellServial.AddColumn(almFieldName2, a);
            dgvSellServial.SetColumnWidth(almFieldName2, b);
            dgvSellServial.SetColumnAlign(almFieldName2, "3");
            // seq_no stays in the grid, only hidden, because dgvSellServial_CellMouseClick reads
            // it from the current row.
            dgvSellServial.Columns["seq_no"].Visible = false;
            dgvSellServial.Columns["product_id"].Visible = false;
            dgvSellServial.Columns["branch_id"].Visible = false;

            setCodeEnable(INIT_FLAG);
            // Index 0 is selected only when the cache filled at least one account.
            DBCache.SetAipCmbAccountNo(accountNumQry, Global.GReqHead.user_id);
            if (accountNumQry.Items.Count > 0)
                accountNumQry.SelectedIndex = 0;
        }


        /// <summary>
        /// Only INIT_FLAG has a case; any other value leaves the Enabled state of both fields as it
        /// is.
        /// </summary>
        private void setCodeEnable(int nStatue)
        {
            switch (nStatue)
            {
                case INIT_FLAG:
                    accountNum.Enabled = false;
                    serialNo.Enabled = false;
                    break;
            }
           
        }

        /// <summary>
        /// Fields are checked in the order account, serial number, password; the first empty one
        /// shows its message and returns false. Length is tested without Trim, so text of only
        /// spaces passes here.
        /// </summary>
        private bool CheckInput()
        {
            if (!(accountNum.Text.Length > 0))
            {
                CommUtil.ShowInfoMsg("请选择交易记录反显储蓄账号!");
                accountNumQry.Focus();
                return false;
            }
            else if (!(serialNo.Text.Length > 0))
            {
                CommUtil.ShowInfoMsg("请选择交易记录反显流水号!");
                accountNumQry.Focus();
                return false;
            }
            else if (!(exchPwd.Text.Length > 0))
            {
                CommUtil.ShowInfoMsg("请输入贵金属交易密码!");
                exchPwd.Focus();
                return false;
            }

            return true;
        }
        /// <summary>
        /// Clears the password and both fields filled by the query and the grid, so another
        /// cancellation needs a new row choice.
        /// </summary>
        private void setControlStat()
        {
            exchPwd.Text = "";
            serialNo.Text = "";
            accountNum.Text = "";            
        }



        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //查询
        private void btnQuery_Click(object sender, EventArgs e)
        {
            //交易记录查询
            ReqT8100023 req = new ReqT8100023();
            RspT8100023 rsp = new RspT8100023();
            req.account_no = accountNumQry.SelectedItemValue;
            req.trade_type = "1";
            req.state = "1";  
            // accountNum is set before the request is sent, so it shows the queried account even
            // when the response fails.
            accountNum.Text = accountNumQry.SelectedItemValue;
            MsgUtil.TransForNormal(req, rsp);
            // On failure the grid is left unchanged; on success it is cleared once and refilled by
            // one extra request per trade record, so N records cost N+1 round trips.
            if (MsgUtil.CheckRspCode(rsp))
            {
                this.dgvSellServial.Rows.Clear();
                object[] oResult = rsp.trade_list.ToObjects(rsp.GetType());
                ArrayListMsg alm = new ArrayListMsg();
                foreach (RspT8100023 rspT8100023 in oResult)
                {
                    getPreSellProductInfo(rspT8100023.seq_no);
                }
            }
        }

        public void getPreSellProductInfo(string seq_no)
        {
            ReqT8100096 req = new ReqT8100096();
            RspT8100096 rsp = new RspT8100096();

            req.trade_type = "1";
            req.seq_no = seq_no;
            req.account_no = accountNumQry.SelectedItemValue;
            MsgUtil.TransForNormal(req, rsp);

            // Each product in product_list becomes one row; all_money, trade_date, channel and
            // branch_id come from the response itself, so they repeat on every product row of the
            // same seq_no.
            object[] oResult = rsp.product_list.ToObjects(rsp.GetType());
            ArrayListMsg alm = new ArrayListMsg();
            foreach (RspT8100096 rspT8100096 in oResult)
            {
                ArrayListMsg arrayListMsg = new ArrayListMsg();
                // Values are added in sColumnName2 order, from seq_no to branch_id.
                arrayListMsg.Add(req.seq_no);
                arrayListMsg.Add(req.account_no);
                arrayListMsg.Add(rspT8100096.product_id);
                arrayListMsg.Add(rspT8100096.product_name);
                arrayListMsg.Add(Convert.ToString(rspT8100096.trade_num));
                arrayListMsg.Add(Convert.ToString(rspT8100096.trade_weight));
                arrayListMsg.Add(Convert.ToString(rspT8100096.price));
                arrayListMsg.Add(Convert.ToString(rsp.all_money));
                arrayListMsg.Add(rsp.trade_date);
                arrayListMsg.Add(rsp.channel);
                arrayListMsg.Add(rsp.branch_id);
                alm.Add(arrayListMsg);
            }
            // AddDataAfter appends, so rows from every seq_no of one query accumulate in the grid.
            dgvSellServial.AddDataAfter(almFieldName2, alm);
        }

        /// <summary>
        /// A CheckInput failure or a failed response clears the password so it must be retyped;
        /// declining the confirmation keeps it.
        /// </summary>
        private void btnSellCancel_Click(object sender, EventArgs e)
        {
            if (CheckInput())
            {
                //二次确认
                if (DialogResult.Yes == CommUtil.ShowYesNoMsg("确实要撤销该产品吗?"))
                {
                    ReqT8100012 reqExchRequest = new ReqT8100012();
                    RspT8100012 rspExchRequest = new RspT8100012();
                    reqExchRequest.customer_type = Global.AccountType;
                    reqExchRequest.account_no = accountNum.Text.Trim();
                    reqExchRequest.seq_no = serialNo.Text.Trim();
                    reqExchRequest.is_checkpwd = "1 ";
                    // The password is trimmed, then encrypted before it goes into the request.
                    reqExchRequest.exch_pwd = CSecurity.CreateSecurityInstance().Encrypt(exchPwd.Text.Trim(), "0");
                    MsgUtil.TransForNormal(reqExchRequest, rspExchRequest);
                    if (MsgUtil.CheckRspCode(rspExchRequest))
                    {
                        // After success the fields are reset and the query is rerun on the account
                        // still selected in accountNumQry.
                        setCodeEnable(INIT_FLAG);
                        CommUtil.ShowInfoMsg("撤销成功！");
                        setControlStat();
                        btnQuery_Click(null, null);
                        dgvSellServial.Rows.Clear();
                    }
                    else
                    {
                        exchPwd.Text = "";
                    }
                }
            }
            else
            {
                exchPwd.Text = "";
            }
        }

        private void dgvSellServial_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // CurrentRow is used rather than e.RowIndex, so a header click keeps whatever row is
            // already current.
            DataGridViewRow row = dgvSellServial.CurrentRow;
            if (row == null)
            {
                return;
            }
            // Convert.ToString turns a null cell value into an empty string, which CheckInput then
            // rejects.
            serialNo.Text = Convert.ToString(row.Cells["seq_no"].Value);
        }
    }
}
