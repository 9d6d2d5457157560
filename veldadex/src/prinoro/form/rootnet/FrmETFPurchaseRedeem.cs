/*
 * Lets a trader place a gold ETF purchase or redemption order through the linked account. The
 * constructor fills the ETF and market lists and asks the 4588 query for the trader's fund
 * account. Picking an ETF triggers showRegId, which looks up that ETF's market with 4610 and then
 * the trader's shareholder account for that market with 4588 again. btnOrder_Click checks that
 * direction, market, ETF, quantity and fund account are all set, then sends 4580 for a purchase or
 * 4581 for a redemption. Each call builds fresh request and reply objects, so no fields carry over
 * from an earlier exchange.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

using veldadex.dbcache;
using veldadex.comm;
using veldadex.trans.form;
using veldadex.control;
using veldadex.control.query;

using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.prinoro.msg.req;
using veldadex.prinoro.msg.rsp;

namespace veldadex.prinoro.form.rootnet
{
    public partial class FrmETFPurchaseRedeem : NormalBaseForm
    {

        public FrmETFPurchaseRedeem()
        {
            InitializeComponent();

            //初始绑定黄金etf

            DBCache.GetAllETFProduct(cmbEtfInfo, true, false);
            //绑定交易市场
            cmbExchId.AddItem("0", "上海");
            // Codes 0 and 1 are the values sent as exch_id and matched against the exch_id that
            // showRegId receives from the 4610 query.
            cmbExchId.AddItem("1", "深圳");

            this.req4588 = new ReqT4588();
            this.rsp4588 = new RspT4588();
            // Only acct_no is set here, so this call is read just for fund_id; showRegId repeats
            // the query with exch_id to get reg_id.
            req4588.acct_no = Global.GReqHead.user_id;
            MsgUtil.TransForNormal(this.req4588,this.rsp4588);
            // On a failed reply the fund account box stays empty, and btnOrder_Click then refuses
            // to send an order.
            if (MsgUtil.CheckRspCode(rsp4588))
            {
                if (rsp4588.fund_id.Trim().ToString().Equals(""))
                {
                    CommUtil.ShowInfoMsg("该交易员未绑定根网系统的资金账号！");
                }
                else
                {
                    this.txtFundId.Text = rsp4588.fund_id.Trim().ToString();
                }
            }
        }


        #region 成员方法


        private void btnOrder_Click(object sender, EventArgs e)
        {

            // Neither radio button starts checked, so a direction must be chosen; once this check
            // passes, the else branch below means redemption.
            if (!rbBuy.Checked && !rbSell.Checked)
            {
                CommUtil.ShowInfoMsg("请选择申赎方向！");
                return;
            }
            if (!(cmbExchId.SelectedIndex > -1))
            {
                CommUtil.ShowInfoMsg("请选择交易市场代码！");
                cmbExchId.Focus();
                return;
            }
            if (!(cmbEtfInfo.SelectedIndex > -1))
            {
                CommUtil.ShowInfoMsg("请选择黄金ETF代码！");
                cmbEtfInfo.Focus();
                return;
            }
            // A blank quantity is stopped here before the Convert.ToInt32 calls below; the box is
            // a whole-number TextBoxNumber limited to 10 characters.
            if (this.tbOrderQty.Text.Equals("") || this.tbOrderQty.Text.Length == 0)
            {
                CommUtil.ShowInfoMsg("委托数量不能为空！");
                tbOrderQty.Focus();
                return;
            }
            // txtFundId is disabled, so an empty value means the constructor lookup found no fund
            // account, not that the user skipped it.
            if (this.txtFundId.Text.Equals("") || this.txtFundId.Text.Length == 0)
            {
                CommUtil.ShowInfoMsg("根网资金账号不能为空！");
                txtFundId.Focus();
                return;
            }

            if (rbBuy.Checked)
            {
                this.req4580 = new ReqT4580();
                this.rsp4580 = new RspT4580();
                req4580.acct_no = Global.GReqHead.user_id;
                req4580.order_qty = Convert.ToInt32(this.tbOrderQty.Text.Trim());
                req4580.exch_id = this.cmbExchId.SelectedItemValue.ToString();
                req4580.stk_id = this.cmbEtfInfo.SelectedItemValue.ToString();
                req4580.reg_id = this.txtRegId.Text.Trim().ToString();
                
                MsgUtil.TransForNormal(this.req4580, this.rsp4580);
                if (MsgUtil.CheckRspCode(rsp4580))
                {
                    CommUtil.ShowInfoMsg("委托成功"
                    +"\n股东代码："+rsp4580.reg_id
                    +"\n 黄金ETF代码："+rsp4580.stk_id
                    +"\n 合同号："+rsp4580.contract_num
                    +"\n 委托时间："+rsp4580.order_time
                    +"\n 委托申购数量："+rsp4580.order_qty
                    +"\n 委托金额:"+rsp4580.order_amt
                    +"\n ");
                }

            }
            else
            {
                // Mirrors the purchase branch field for field, sending 4581 instead of 4580.
                this.req4581 = new ReqT4581();
                this.rsp4581 = new RspT4581();
                req4581.acct_no = Global.GReqHead.user_id;
                req4581.order_qty = Convert.ToInt32(this.tbOrderQty.Text.Trim());
                req4581.exch_id = this.cmbExchId.SelectedItemValue.ToString();
                req4581.stk_id = this.cmbEtfInfo.SelectedItemValue.ToString();
                req4581.reg_id = this.txtRegId.Text.Trim().ToString();

                MsgUtil.TransForNormal(this.req4581, this.rsp4581);
                if (MsgUtil.CheckRspCode(rsp4581))
                {
                    CommUtil.ShowInfoMsg("委托成功"
                    + "\n股东代码：" + rsp4581.reg_id
                    + "\n 黄金ETF代码：" + rsp4581.stk_id
                    + "\n 合同号：" + rsp4581.contract_num
                    + "\n 委托赎回时间：" + rsp4581.order_time
                    + "\n 委托赎回数量：" + rsp4581.order_qty
                    + "\n 委托金额:" + rsp4581.order_amt
                    + "\n ");
                }
            }

        }

        #region 通过所选黄金etf绑定根网系统的股东账户
        /// <summary>
        /// Runs on every ETF selection change and is the only code shown that picks a value in the
        /// disabled market box.
        /// </summary>
        private void showRegId(object sender, EventArgs e)
        {
            
            //将股东账户置空
            this.cmbExchId.SelectedIndex = -1;
            // Clearing first means a failed lookup leaves market and shareholder account blank
            // instead of showing values from the previous ETF.
            this.txtRegId.Text = "";
            
            //取交易所市场代码
            this.req4610 = new ReqT4610();
            this.rsp4610 = new RspT4610();
            // This call is read only for its exch_id, keyed by the selected ETF code.
            this.req4610.oper_flag = 5;
            this.req4610.etf_id = this.cmbEtfInfo.SelectedItemValue.Trim().ToString();
            MsgUtil.TransForNormal(this.req4610, this.rsp4610);
            if (MsgUtil.CheckRspCode(rsp4610))
            {
                if (rsp4610.exch_id.Trim().ToString().Equals(""))
                {
                    CommUtil.ShowInfoMsg("该ETF基金未绑定交易市场！");
                    // A blank market in a successful reply ends the handler, skipping the
                    // shareholder lookup.
                    return;
                }
                else
                {
                    cmbExchId.SelectedItemValue = rsp4610.exch_id.Trim().ToString();
                }
            }

            //取根网系统主股东账户

            this.req4588 = new ReqT4588();
            this.rsp4588 = new RspT4588();
            req4588.acct_no = Global.GReqHead.user_id;
            // Passing the market chosen above narrows the 4588 query, so the reg_id it returns
            // belongs to that exchange.
            req4588.exch_id = this.cmbExchId.SelectedItemValue.ToString();
            MsgUtil.TransForNormal(this.req4588, this.rsp4588);
            if (MsgUtil.CheckRspCode(rsp4588))
            {
                if (rsp4588.reg_id.Trim().ToString().Equals(""))
                {
                    CommUtil.ShowInfoMsg("该交易员未配置该市场根网股东账号！");
                }
                else
                {
                    this.txtRegId.Text = rsp4588.reg_id.ToString();
                }
            }
        }
        #endregion
        #endregion
    }
}
