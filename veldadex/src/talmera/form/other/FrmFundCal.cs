/*
 * Collects a contract, trade direction, price and quantity, sends them as a ReqT9540 request and
 * shows the returned contract amount, fee, margin and calculated price. ShowForm fills the account
 * label and contract list before showing the form. Choosing a contract fills the direction list
 * and the limit-price labels, and choosing a direction pre-fills the price from the quote table.
 * btnSure_Click validates the input, replaces the shared reqT9540/rspT9540 fields, sends the
 * request and writes the results.
 */
using System;
using System.Windows.Forms;

using veldadex.comm;
using veldadex.trans;
using veldadex.trans.form;
using veldadex.broadcast;
using veldadex.broadcast.bcmsg;
using veldadex.dbcache;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.talmera.msg.req;
using veldadex.talmera.msg.rsp;
using veldadex.control;

namespace veldadex.talmera.form.other
{
    public partial class FrmFundCal : NormalBaseForm
    {
        public FrmFundCal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the account label from the global request header and loads the contract list
        /// before the form is shown.
        /// </summary>
        public void ShowForm(string s)
        {
            this.labAcctNo.Text = Global.GReqHead.user_id;


            DBCache.GetProdCode(cmbProdCode, false, false);

            base.Show();
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            // Checks contract, then direction, then quantity; the first missing field gets a
            // message and focus, and nothing is sent.
            if (cmbProdCode.SelectedIndex == -1)
            {
                CommUtil.ShowInfoMsg("请选择合约代码！");
                cmbProdCode.Focus();
            }
            else if (cmbExchCode.SelectedIndex == -1)
            {
                CommUtil.ShowInfoMsg("请选择交易方向！");
                cmbExchCode.Focus();
            }
            else if (txtAmount.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入委托数量！");
                txtAmount.Focus();
            }
            else
            {
                // New request and response objects on each click, so values from an earlier
                // response cannot carry into this one.
                reqT9540 = new ReqT9540();
                rspT9540 = new RspT9540();


                // A blank price box is sent as 0; text that does not parse as a double returns
                // before any request is built.
                double price = 0;
                if (txtPrice.Text.Trim().Length > 0)
                {
                    if (!double.TryParse(txtPrice.Text.Trim(), out price))
                    {
                        CommUtil.ShowInfoMsg("请输入正确的委托价格！");
                        txtPrice.Focus();
                        return;
                    }
                }

                reqT9540.acct_no = (this.labAcctNo.Text.Trim());
                reqT9540.prod_code = cmbProdCode.SelectedItemValue.ToString();
                reqT9540.exch_type = cmbExchCode.SelectedItemValue.ToString();
                reqT9540.price = price;
                reqT9540.volume = txtAmount.Text.Trim();

                MsgUtil.TransForNormal(reqT9540, rspT9540);

                // On a failed response all four result labels go back to "0.00", so results from
                // an earlier calculation are not left on screen.
                if (MsgUtil.CheckRspCode(rspT9540))
                {
                    labexchbal.Text = CommUtil.FormatFund(rspT9540.exch_bal.ToString());
                    labexchfare.Text = CommUtil.FormatFund(rspT9540.exch_fare.ToString());
                    labmargin.Text = CommUtil.FormatFund(rspT9540.margin.ToString());
                    lbPrice.Text = CommUtil.FormatFund(rspT9540.cal_price.ToString());
                }
                else
                {
                    labexchbal.Text = "0.00";
                    labexchfare.Text = "0.00";
                    labmargin.Text = "0.00";
                    lbPrice.Text = "0.00";
                }
            }

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmbProdCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProdCode pc = DBCache.GetProdCodeInfo(cmbProdCode.SelectedItemValue);

            // With no cached info for the selection, the direction list and limit prices keep
            // their previous contents.
            if (pc == null) return;


            // Reset to the per-gram caption first, so moving away from Ag(T+D) drops its
            // per-kilogram caption.
            labelQryImp11.Text = "计算价格(元/克)：";
            if (pc.prod_code.ToString().Equals("Ag(T+D)"))
            {
                labelQryImp11.Text = "计算价格(元/千克)：";
            }


            TransUtil.SetExchCodeByMarketID(cmbExchCode,  pc.market_id );


            // If the quote table has no entry for this contract, the limit-price labels keep
            // whatever they showed before.
            BcMsgInstQuotation instQuotation = Global.GHtInstQuotation[cmbProdCode.SelectedItemValue] as BcMsgInstQuotation;
            if (instQuotation != null)
            {
                labUpPrice.Text = instQuotation.highLimit.ToString("0.00");
                labDownPrice.Text = instQuotation.lowLimit.ToString("0.00");
            }
            
        }

        private void cmbExchCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            veldadex.broadcast.bcmsg.BcMsgInstQuotation quote = (veldadex.broadcast.bcmsg.BcMsgInstQuotation)Global.GHtInstQuotation[cmbProdCode.Text];

            if (quote != null)
            {
                veldadex.dbcache.ProdCode[] ieProdCode = veldadex.dbcache.DBCache.GetProdCode(false);
                for (int i = 0; i < ieProdCode.Length; i++)
                {
                    if (ieProdCode[i].prod_code.Equals(cmbProdCode.Text))
                    {

                        // Market "00" always takes the last price. Other markets take ask1 for a
                        // buy and bid1 for a sell. For example, a buy with ask1 = 0 clears the
                        // box, and btnSure_Click then sends price 0.
                        if (ieProdCode[i].market_id.Equals("00"))
                            txtPrice.Text = quote.last.ToString("0.00");
                        else
                        {
                            if (TransUtil.GetProdBS(cmbExchCode.SelectedItemValue).Equals("b"))
                            {
                                if (quote.ask1 > 0)
                                    txtPrice.Text = quote.ask1.ToString("0.00");
                                else
                                    txtPrice.Text = "";
                            }
                            else if (TransUtil.GetProdBS(cmbExchCode.SelectedItemValue).Equals("s"))
                            {
                                if (quote.bid1 > 0)
                                    txtPrice.Text = quote.bid1.ToString("0.00");
                                else
                                    txtPrice.Text = "";
                            }
                            else
                                txtPrice.Text = "";
                        }
                    }
                }
            }

        }





    }
}
