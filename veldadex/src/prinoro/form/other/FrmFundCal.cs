/*
 * Computes costs for a prospective order. ShowForm fills the account label and product list, and
 * the form is then shown. Picking a product loads that market's exchange types and shows its high
 * and low limits from the cached quotation table. Picking an exchange type prefills the price from
 * the same quotation. The calculate button checks the inputs, sends a ReqT9540 and shows the
 * response's exch_bal, exch_fare, margin and cal_price, or zeros if the response code check fails.
 */
using System;
using System.Windows.Forms;
using veldadex.trans.form;
using veldadex.prinoro.msg.req;
using veldadex.prinoro.msg.rsp;
using ReqT9540 = veldadex.talmera.msg.req.ReqT9540;
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.comm;
using veldadex.dbcache;
using veldadex.broadcast.bcmsg;
namespace veldadex.prinoro.form.other
{
    public partial class FrmFundCal : NormalBaseForm
    {
        /// <summary>
        /// Request and response holders; btnSure_Click replaces both on every calculation, so no
        /// values carry over between clicks.
        /// </summary>
        ReqT9540 reqT9540 = new ReqT9540();
        
        RspT9540 rspT9540 = new RspT9540();

        public FrmFundCal()
        {
            InitializeComponent();            
        }

        /// <summary>
        /// 刷新界面数据
        /// </summary>
        public void ShowForm(string s)
        {
            //刷新界面显示
            labAcctNo.Text = Global.GReqHead.user_id;
            // The product list is filled before Show. The limit labels are then reset to 0.00 and
            // stay there until a product with a cached quotation is selected.
            DBCache.GetProdCode(cmbProdCode, false, false);
            this.Show();
            labUpPrice.Text = "0.00";
            labDownPrice.Text = "0.00";
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            // Checks run in order (product, exchange type, volume). The first missing input gets a
            // message and focus, and returns before any request is built.
            if (cmbProdCode.SelectedIndex == -1)
            {
                CommUtil.ShowInfoMsg("请选择合约代码！");
                cmbProdCode.Focus();
                return;
            }
            else if (cmbExchCode.SelectedIndex == -1)
            {
                CommUtil.ShowInfoMsg("请选择交易方向！");
                cmbExchCode.Focus();
                return;
            }
            else if (txtAmount.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入委托数量！");
                txtAmount.Focus();
                return;
            }
            else
            {
                reqT9540 = new ReqT9540();            
                rspT9540 = new RspT9540();
                
                // A blank price box leaves tmpPrice at 0, so price 0 is sent. Non-numeric text
                // such as "12a" fails TryParse and stops the calculation.
                double tmpPrice = 0;
                if (txtPrice.Text.Trim().Length > 0)
                {
                    if (!double.TryParse(txtPrice.Text.Trim(), out tmpPrice))
                    {
                        CommUtil.ShowInfoMsg("请输入正确的委托价格！");
                        txtPrice.Focus();
                        return;
                    }
                }
                reqT9540.acct_no = labAcctNo.Text.Trim();
                reqT9540.prod_code = cmbProdCode.SelectedItemValue.ToString();
                reqT9540.exch_type = cmbExchCode.SelectedItemValue.ToString();
                reqT9540.price = tmpPrice;
                // Volume is sent as trimmed text. Only its length is checked above; it is never
                // parsed here.
                reqT9540.volume = txtAmount.Text.Trim();                
                MsgUtil.TransForNormal(reqT9540, rspT9540);
                if (MsgUtil.CheckRspCode(rspT9540))
                {
                    //设置字段显示
                    labexchbal.Text = CommUtil.FormatFund(rspT9540.exch_bal.ToString());
                    labexchfare.Text = CommUtil.FormatFund(rspT9540.exch_fare.ToString());
                    labmargin.Text = CommUtil.FormatFund(rspT9540.margin.ToString());
                    lbPrice.Text = CommUtil.FormatFund(rspT9540.cal_price.ToString());

                }
                else
                {
                    // Resetting all four result labels means a failed request never leaves figures
                    // from an earlier calculation on screen.
                    labexchbal.Text = "0.00";
                    labexchfare.Text = "0.00";
                    labmargin.Text = "0.00";
                    lbPrice.Text = "0.00";
                }
               
            }
            
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmbProdCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null result (nothing selected or an unknown code) returns early, so the exchange
            // types and limit labels stay as they were.
            ProdCode prod = DBCache.GetProdCodeInfo(cmbProdCode.SelectedItemValue);
            if (prod == null)
            {   
                return;
            }
            //先加载交易类型
            TransUtil.SetExchCodeByMarketID(cmbExchCode, prod.market_id);

            // The quotation table is keyed here by the selected item value, while
            // cmbExchCode_SelectedIndexChanged looks it up by the combo's display text.
            BcMsgInstQuotation Quotation = Global.GHtInstQuotation[cmbProdCode.SelectedItemValue] as BcMsgInstQuotation;
            if (Quotation != null)
            {
                labUpPrice.Text = Quotation.highLimit.ToString("0.00");
                labDownPrice.Text = Quotation.lowLimit.ToString("0.00");
            }
        }

        private void cmbExchCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no cached quotation for the product, the price box is left untouched.
            BcMsgInstQuotation Quotation = (BcMsgInstQuotation)Global.GHtInstQuotation[cmbProdCode.Text];
            if (Quotation == null)
            {
                return;
            }
            ProdCode[] prods = DBCache.GetProdCode(false);
            for (int i = 0; i < prods.Length; i++)
            {
                if (prods[i].prod_code.Equals(cmbProdCode.Text))
                {
                    // Market "00" always uses the last price, whatever the direction. Other
                    // markets use ask1 for "b" and bid1 for "s". For example, a buy with ask1
                    // 215.5 fills "215.50". ask1 0 clears the box, so the calculation then sends
                    // price 0.
                    if (prods[i].market_id.Equals("00"))
                        txtPrice.Text = Quotation.last.ToString("0.00");
                    else
                    {
                        if (TransUtil.GetProdBS(cmbExchCode.SelectedItemValue).Equals("b")) //买
                        {
                            if (Quotation.ask1 > 0)
                                txtPrice.Text = Quotation.ask1.ToString("0.00");
                            else
                                txtPrice.Text = "";
                        }
                        else if (TransUtil.GetProdBS(cmbExchCode.SelectedItemValue).Equals("s"))//卖
                        {
                            if (Quotation.bid1 > 0)
                                txtPrice.Text = Quotation.bid1.ToString("0.00");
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
