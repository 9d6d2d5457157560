/*
 * Handles a popup that places up to two orders, one per set of controls (names with and without
 * the 1 suffix), for the account in the global request header. Choosing a product refills that
 * order's exchange-code list, and choosing a code decides whether its price box is editable.
 * TraderOrder builds a ReqP4001 subtype picked by exchange code, stamps it with a time-based
 * client serial, sends it through acp and appends the outcome to sMsgInfo.
 */
using System;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg.req;
using veldadex.dbcache;
using veldadex.control.query;

namespace veldadex.trans.form.trader
{
    public partial class FrmCustBatchTrade : PopupForm
    {
        /// <summary>
        /// The serial is the account text followed by tenths of a second plus number; at 10:00:00
        /// with number 1, 36000 seconds become 360001.
        /// </summary>
        private static string GetClientSerialNo(object v_sAcctNo, int number)
        {
            DateTime v_dtToday = DateTime.Now;

            TimeSpan v_spTs = v_dtToday.TimeOfDay;

            // The cast applies before the multiply, so fractional seconds are dropped and the last
            // digit is just number; the largest value, 863992, fits an int.
            int v_iHaoMiao = (int)v_spTs.TotalSeconds * 10 + number;

            String v_sClientSerialNo = v_sAcctNo + v_iHaoMiao.ToString();

            return v_sClientSerialNo;
        }

        /// <summary>
        /// 委托下单
        /// </summary>
        private void TraderOrder(string num, string prod_code, string exch_code, string price, string amount)
        {
            // The request class is looked up by name with exch_code appended; an unknown name
            // makes Type.GetType return null and CreateInstance throw, and the cast needs a
            // ReqP4001 subtype.
            String strClassName = HNBMsDcag7Paudm5a0.m6DG6UFFJUcWhwoE1P.lELFS242Y(88442) + exch_code;
            System.Type type = Type.GetType(strClassName);

            m_reqP4001 = (ReqP4001)Activator.CreateInstance(type);
            m_rspP4001 = new RspP4001();

            ProdCode v_prodCode = (ProdCode)CacheFactory.Instance().getCache("ProdCode", prod_code);

            int number = 1;
            // number is 2 only when num equals this lookup string, so two orders sent within the
            // same second get different serials.
            if (num == HNBMsDcag7Paudm5a0.m6DG6UFFJUcWhwoE1P.lELFS242Y(88494))
            {
                number = 2;
            }

            m_reqP4001.client_serial_no = GetClientSerialNo(lblAcctNoInfo.Text, number);

            m_reqP4001.acct_no = Global.GReqHead.user_id;
            m_reqP4001.cust_id = Global.CUST_ID;

            m_reqP4001.prod_code = v_prodCode.prod_code;

            // Turning price entry off clears that order's price box (cmbExchCode_SelectedIndexChanged,
            // cmbExchCode1_SelectedIndexChanged), so an empty price sends 0 for either order.
            if (price.Length == 0)
            {
                m_reqP4001.entr_price = 0;
            }
            else
            {
                m_reqP4001.entr_price = Convert.ToDouble(price);
            }

            m_reqP4001.entr_amount = Utils.Int(amount);
            acp(m_reqP4001, m_rspP4001);

            // Only rsp_code "0" counts as success; otherwise rsp_msg is appended.
            if (m_rspP4001.rsp_code == "0")
            {
                sMsgInfo += "ϵļ, ˵Ϊ" + num + ", ɹ, а˺ ";
            }
            else
            {
                sMsgInfo += "ϵļ, ˵Ϊ" + num + ", ʧ, ԭ "+ m_rspP4001.rsp_msg+" \n";
            }
        }

        #region 事件

        /// <summary>
        /// Enter runs the same search as the button, passing null sender and arguments.
        /// </summary>
        private void tbAcctNo_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                button_search_Click(null,null);
            }
        }

        private void FrmCustBatchTrade_Shown(object sender, EventArgs e)
        {
            tbAcctNo.Focus();
            this.BackColor = Global.GBackColor;

            //设置资金账号显示
            tbAcctNo.Text = Global.GReqHead.user_id;

            // An empty header user id leaves the box editable and skips the search.
            if (tbAcctNo.Text.Length > 0)
            {
                button_search_Click(null, null);
                tbAcctNo.Enabled = false;
                //成交合约
                cmbProdCode.Focus();
                //让一个窗体获得焦点 这个一定要做的，不然谁知道你往哪里下单
            }
        }
     
        private void button_cancle_Click(object sender, EventArgs e)
        {
            jFMDoxVTu4CffkkRGfSP(this);
        }
     
        private void Entry_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                 oBQIEPVTDSNnLhCIZltu(HNBMsDcag7Paudm5a0.m6DG6UFFJUcWhwoE1P.lELFS242Y(88572));
            }
          
        }
     
        private void FrmCustBatchTrade_Load(object sender, EventArgs e)
        {
            xqc6eMVTTQh1NuQg2ZL5(cmbProdCode, false);
            xqc6eMVTTQh1NuQg2ZL5(cmbProdCode1, false);
            acr(gbOperator, false);
            btnOperator.Enabled = false;
        }

        private void cmbProdCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProdCode prodCode = null;
            // Clearing first keeps the previous product's codes out of the list.
            cmbExchCode.Items.Clear();
            prodCode = (ProdCode)CacheFactory.Instance().getCache("ProdCode", cmbProdCode.SelectedItemValue);
            rjXlXyVTHTOc9ZyMufck(cmbExchCode, prodCode.market_id);

            // Selecting index 0 needs the refilled list to hold at least one code.
            cmbExchCode.SelectedIndex = 0;
        }

        private void cmbProdCode1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProdCode prodCode = null;

            cmbExchCode1.Items.Clear();
            prodCode = (ProdCode)CacheFactory.Instance().getCache("ProdCode", cmbProdCode1.SelectedItemValue);

            rjXlXyVTHTOc9ZyMufck(cmbExchCode1, prodCode.market_id);

            cmbExchCode1.SelectedIndex = 0;
        }

        private void cmbExchCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            string exchCode = HNBMsDcag7Paudm5a0.m6DG6UFFJUcWhwoE1P.lELFS242Y(88586);
            // bIsValid is true when the selected code occurs nowhere in the lookup string, which
            // keeps price entry open; an empty code counts as found, since IndexOf returns 0.
            bool bIsValid = exchCode.IndexOf(cmbExchCode.SelectedItemValue) <= -1;
            
            if (bIsValid)
            {
                txtPrice.Enabled = true;
            }
            else
            {
                // Locking price entry also clears the amount.
                txtPrice.Enabled = false;

                txtAmount.Text = "";
                txtPrice.Text = "";
            }
        }

        private void cmbExchCode1_SelectedIndexChanged(object sender, EventArgs e)
        {
            string exchCode = HNBMsDcag7Paudm5a0.m6DG6UFFJUcWhwoE1P.lELFS242Y(88628);
            // The same check as for the first order, applied to the second order's price box.
            bool bIsValid = exchCode.IndexOf(cmbExchCode1.SelectedItemValue) <= -1;

            if (bIsValid)
            {
                txtPrice1.Enabled = true;
            }
            else
            {
                txtPrice1.Enabled = false;

                txtAmount1.Text = "";
                txtPrice1.Text = "";
            }
        }
        #endregion
    }
}
