/*
 * Lists a fund account's orders and cancels the checked ones. ShowForm fills the cancellable
 * filter, asks request 4588 for the fund account bound to the logged-in user and builds the list
 * columns. btnOrder_Click, which both the query and refresh buttons use, sends request 4587 with
 * the account, password and filter and turns each returned detail into one row. btnWithdraw_Click
 * reads the contract number and market from each checked row, sends request 4583 and reruns the
 * query. The password box is shared by both requests.
 */
using System;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.prinoro.msg.req;
using veldadex.prinoro.msg.rsp;


using veldadex.trans.msg;

namespace veldadex.prinoro.form.rootnet
{
    public partial class FrmOrderResult : veldadex.trans.form.NormalBaseForm
    {
        /// <summary>
        /// The three lists hold 16 entries each, and the row built per order in btnOrder_Click adds
        /// 16 values in the same order. btnWithdraw_Click reads cells by the names contract_num and
        /// exch_id, so those two names must stay in this list.
        /// </summary>
        private const string sColumnText = "证券代码,证券名称,买卖方向,委托金额,委托价格,委托数量,申报数量,成交数量,撤单数量,报送状态,委托时间,合同序号,交易市场,股东代码,可撤单标志,撤单标志";
        private const string sColumnName = "stk_id,stk_name,order_amt,order_type,order_price,order_qty,order_putting_qty,knock_qty,with_draw_qty,send_flag,order_time,contract_num,exch_id,reg_id,isCancel,withdraw_Flag_Desc";
        private const string sColumnWidth = "80,80,80,80,80,80,80,80,80,80,150,80,80,100,100,100";

        public FrmOrderResult()
        {
            InitializeComponent();
        }


        public void ShowForm(string s)
        {
            this.Show(); 
            // The empty first entry means no filter: its value "" is sent as is_cancellable.
            cmbIsCancel.AddItem("","");
            cmbIsCancel.AddItem("Y", "是");

            cmbIsCancel.AddItem("N", "否");
           
            req4588 = new veldadex.prinoro.msg.req.ReqT4588();
            rsp4588 = new veldadex.prinoro.msg.rsp.RspT4588();
            // The lookup uses the logged-in user's id. tbcFundId is disabled, so if fund_id comes
            // back blank the box stays empty and btnOrder_Click refuses to query.
            req4588.acct_no=Global.GReqHead.user_id;
            MsgUtil.TransForNormal(req4588, rsp4588);
            if (MsgUtil.CheckRspCode(rsp4588))
            {
                if (rsp4588.fund_id.Trim().ToString().Equals(""))
                {
                    CommUtil.ShowInfoMsg("该交易员未绑定根网系统的资金账号！");
                }
                else
                {
                    tbcFundId.Text = rsp4588.fund_id.Trim().ToString();
                }

            }
            // Clearing before AddColumns keeps columns from being added twice if the form is shown
            // again.
            lsOtcMatchFlow.Clear();
            ArrayListMsg alColName = new ArrayListMsg(ConvertStringToMsg(sColumnName));
            ArrayListMsg alColText = new ArrayListMsg(ConvertStringToMsg(sColumnText));
            ArrayListMsg alColWidth = new ArrayListMsg(ConvertStringToMsg(sColumnWidth));

            lsOtcMatchFlow.AddColumns(alColName, alColText, alColWidth);
        }

        private void btnOrder_Click(object sender, EventArgs e)
        {
            // The account is checked before the password, so only one message appears per click.
            if (tbcFundId.Text.ToString().Equals(""))
            {
                CommUtil.ShowInfoMsg("请输入根网资金账号！");
            }
            else if (tbkbPassword.Text.ToString().Equals(""))
            {
                CommUtil.ShowInfoMsg("请输入根网资金密码！");
            }
            else 
            {
                req4587 = new veldadex.prinoro.msg.req.ReqT4587();
                rsp4587 = new veldadex.prinoro.msg.rsp.RspT4587();
                req4587.acct_id = tbcFundId.Text.Trim().ToString();
                req4587.password = tbkbPassword.Text.Trim().ToString();
                req4587.is_cancellable = cmbIsCancel.SelectedItemValue.Trim().ToString();

                MsgUtil.TransForNormal(req4587, rsp4587);

                // Rows are cleared before the response code is checked, so a failed query leaves
                // an empty list rather than stale orders.
                lsOtcMatchFlow.Items.Clear();
                if (MsgUtil.CheckRspCode(rsp4587))
                {
                    // Each detail entry comes back as an RspT4587 object, which the loop casts
                    // element by element.
                    Object[] objects = rsp4587.htm_order_detail.ToObjects(rsp4587.GetType());

                    ArrayListMsg arrayList = new ArrayListMsg();
                    foreach (RspT4587 rt4587 in objects)
                    {
                        ArrayListMsg tempAL = new ArrayListMsg();
                        tempAL.Add(rt4587.stk_id.ToString());
                        tempAL.Add(rt4587.stk_name);
                        // An order_type containing "B" anywhere counts as a buy. Any other value,
                        // including an empty one, shows as a sell.
                        if (rt4587.order_type.Contains("B")) 
                        {
                            tempAL.Add("买/申购");
                        }
                        else 
                        {
                            tempAL.Add("卖/赎回");
                        }
                        tempAL.Add(CommUtil.FormatFund(rt4587.order_amt.ToString()));
                        tempAL.Add(rt4587.order_price.ToString());
                        tempAL.Add(rt4587.order_qty.ToString());
                        tempAL.Add(rt4587.order_putting_qty.ToString());
                        tempAL.Add(rt4587.knock_qty.ToString());
                        tempAL.Add(rt4587.withdraw_qty.ToString());
                        tempAL.Add(rt4587.send_flag_desc.ToString());
                        tempAL.Add(rt4587.order_time.ToString());
                        tempAL.Add(rt4587.contract_num);
                        // Only "0" shows as 上海 and every other code shows as 深圳. The cancel
                        // handler maps 上海 back to "0" and anything else to "1", so a code of "2"
                        // would go back as "1".
                        tempAL.Add(rt4587.exch_id.Equals("0")?"上海":"深圳");
                        tempAL.Add(rt4587.reg_id);
                        // Only "N" shows 否. Any other flag, including an empty one, shows 是.
                        tempAL.Add(rt4587.is_cancel_label.Equals("N") ? "否" : "是");
                        tempAL.Add(rt4587.withdraw_flag_desc.ToString());
                        arrayList.Add(tempAL);
                    }
                    lsOtcMatchFlow.AddData(arrayList); 
                }



               
            }
        }

        /// <summary>
        /// The quotation query always sends market "0" and, on success, shows the response's string
        /// form in a message box.
        /// </summary>
        private void GetETFQuotation(string sAcctNo, string sStkId)
        {
            req4585 = new veldadex.prinoro.msg.req.ReqT4585();
            rsp4585 = new veldadex.prinoro.msg.rsp.RspT4585();

            req4585.stk_id = sStkId;
            req4585.acct_no = sAcctNo;
            req4585.exch_id = "0";


            MsgUtil.TransForNormal(req4585, rsp4585);
            if (MsgUtil.CheckRspCode(rsp4585))
            {
                CommUtil.ShowInfoMsg(rsp4585.ToString());
            }
        }
        /// <summary>
        /// 撤单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWithdraw_Click(object sender, EventArgs e)
        {
            // Only checked items count here. A row that is merely selected is not cancelled.
            if (lsOtcMatchFlow.CheckedItems.Count <= 0)
            {

                CommUtil.ShowInfoMsg("请至少选择一条委托记录");
            }
            else 
            {
                if (tbkbPassword.Text.ToString().Equals(""))
                {
                    CommUtil.ShowInfoMsg("请输入根网资金密码！");
                }
                else
                {   
                    req4583=new  veldadex.prinoro.msg.req.ReqT4583();
                    rsp4583=new  veldadex.prinoro.msg.rsp.RspT4583();
                    // The cancel request uses the logged-in user's id as acct_no, not the fund
                    // account shown in tbcFundId.
                    req4583.acct_no = Global.GReqHead.user_id;
                    req4583.password = tbkbPassword.Text.Trim().ToString();
                    // The request objects are built before the prompt. Answering No sends nothing
                    // and leaves the list as it is.
                    DialogResult drs = CommUtil.ShowYesNoMsg("确实对以下委托进行撤单吗？\n");
                    int num = 0;
                    if (drs == DialogResult.Yes)
                    {
                        ArrayListMsg arrayList = new ArrayListMsg();
                        // Each checked row adds one pair to the request: its contract number and
                        // its market code.
                        for (num = 0; num < lsOtcMatchFlow.CheckedItems.Count; num++)
                        {
                            ArrayListMsg tempAL = new ArrayListMsg();
                            tempAL.Add(lsOtcMatchFlow.GetCellValue("contract_num", lsOtcMatchFlow.CheckedItems[num].Index));
                            tempAL.Add(lsOtcMatchFlow.GetCellValue("exch_id", lsOtcMatchFlow.CheckedItems[num].Index).Equals("上海")?"0":"1");//上海:0;深圳:1
                            arrayList.Add(tempAL);

                        }

                        req4583.alm_cancel_info= arrayList;
                        MsgUtil.TransForNormal(req4583, rsp4583);

                        if (MsgUtil.CheckRspCode(rsp4583))
                        {
                            CommUtil.ShowInfoMsg("撤单成功" + "\n委托总笔数：" + rsp4583.order_sum + "\n 成功笔数：" + rsp4583.complete_num + "\n 委托时间：" + rsp4583.order_time + "\n ");
                            // Passing null arguments reruns the query with the current account and
                            // password, so the list shows the orders after cancellation.
                            btnOrder_Click(null, null);
                        }
                    }

                }
               
            }
        }

        private void dgvResult_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void lsOtcMatchFlow_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void rbAllChose_Click(object sender, EventArgs e)
        {
            CommUtil.ShowInfoMsg("1");
            SelectAllin();
        }


        private void rbAllClear_Click(object sender, EventArgs e)
        {
            CommUtil.ShowInfoMsg("2"); 
            SelectAllout();
        }
        /// <summary>
        /// 全选
        /// </summary>
        public void SelectAllin()
        {

            for (int i = 0; i < lsOtcMatchFlow.Items.Count; ++i)
            {
                lsOtcMatchFlow.Items[i].Checked = true;
            }
        }

        /// <summary>
        /// 全不选
        /// </summary>
        public void SelectAllout()
        {
            for (int i = 0; i < lsOtcMatchFlow.Items.Count; ++i)
            {
                lsOtcMatchFlow.Items[i].Checked = false;
            }
        }

        /// <summary>
        /// This handles CheckedChanged on the 全选 box and copies its state to every row, so
        /// unchecking it clears all rows. Rows loaded later are not changed until the box is
        /// toggled again.
        /// </summary>
        private void checkOrNo(object sender, EventArgs e)
        {
           
            for (int i = 0; i < lsOtcMatchFlow.Items.Count; ++i)
            {
                lsOtcMatchFlow.Items[i].Checked = checkBox1.Checked;
            }
        }
        }
}
