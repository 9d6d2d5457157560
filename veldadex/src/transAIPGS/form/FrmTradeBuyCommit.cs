/*
 * Shows a prefilled commit dialog for one product on one account and sends a single order request.
 * The constructor copies the account, protocol, product code, name and price into labels. Those
 * labels then act as the form's state: the refresh, fee and commit requests all read their values
 * back from the label Text. Leaving the amount or weight box updates the match total and asks the
 * server for the fee. Commit runs CheckInputItems, shows two confirmations and sends request
 * 8200042. A DT2086 reply can restart the whole commit with a new price.
 */
using System;
using veldadex.control;
using veldadex.comm;
using veldadex.transAIPGS.msg.req;
using veldadex.transAIPGS.msg.rsp;
using System.Windows.Forms;
using veldadex.trans.msg;
using veldadex.dbcache;

namespace veldadex.transAIPGS.form
{
    public partial class FrmTradeBuyCommit : Form
    {
        /// <summary>
        /// 主动积存提交
        /// </summary>
        /// <param name="account_no"></param>
        public FrmTradeBuyCommit(string price, string account_no, string aip_prod_code, string aip_prod_name, string protocol_id)
        {
            // The labels are created in InitializeComponent, so it must run before the assignments
            // below.
            InitializeComponent();

            this.account_no.Text = account_no;
            this.protocol_id.Text = protocol_id;
            this.aip_prod_code.Text = aip_prod_code;
            this.prod_name.Text = aip_prod_name;
            this.match_price.Text = price;
          
            // ShowForm only calls init, which fills the mode list and sets which input box is
            // enabled.
            ShowForm();
        }

        private void ShowForm()
        {
            init();
        }


        private void init()
        {
            setAipMode();
            // Called directly with null arguments, because the handler ignores them. It sets the
            // enabled state of the amount and weight boxes for whatever the combo holds after
            // setAipMode.
            cmbAipMode_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// 设置积存方式
        /// </summary>
        private void setAipMode()
        {
            string aipMode = AipTransUtil.GetAipModeByPordCode(account_no.Text.Trim(), aip_prod_code.Text.Trim());
            // Only mode "1" is added here, so on this form as shown the amount box is the one
            // enabled and used.
            cmbAipMode.AddItem("1", DBCache.GetCodeDesc("aip_mode", "1"));
        }

        /// <summary>
        /// 判断输入项是否为空
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItems()
        {
            // Checks run in order. The first one that fails shows its message, focuses the field
            // if it has one, and returns false.
            if (cmbAipMode.SelectedIndex < 0)
            {
                CommUtil.ShowInfoMsg("请选择积存方式！");
                return false;
            }

            // Any value other than "2", including "1", falls through to the amount checks.
            if (cmbAipMode.SelectedItemValue.Equals("2"))
            {
                if (!(txtAipWeight.Text.Length > 0))
                {
                    CommUtil.ShowInfoMsg("请输入主动积存重量");
                    txtAipWeight.Focus();
                    return false;
                }

                // Zero and negative values are both rejected; for example, "0" and "-3" fail here.
                if (Convert.ToDouble(txtAipWeight.Text.Trim()) <= 0)
                {
                    CommUtil.ShowInfoMsg("主动积存重量不能小于0克");
                    txtAipWeight.Focus();
                    return false;
                }
            }
            else
            {
                if (!(txtAipMoney.Text.Length > 0))
                {
                    CommUtil.ShowInfoMsg("请输入主动积存金额");
                    txtAipMoney.Focus();
                    return false;
                }

                if (Convert.ToDouble(txtAipMoney.Text.Trim()) <= 0)
                {
                    CommUtil.ShowInfoMsg("主动积存金额不能小于0元");
                    txtAipMoney.Focus();
                    return false;
                }
            }
            
            // The password checks apply only while the box is visible. When it is hidden,
            // buyCommit sends customer_type "2" with no password.
            if (keyExchPwd.Visible)
            {
                if (keyExchPwd.Text.Trim() == "")
                {
                    CommUtil.ShowInfoMsg("请输入贵金属交易密码！");
                    keyExchPwd.Focus();
                    return false;
                }

                // A CHECK_PWD_LENGTH of 0 turns the length check off. If it is 6, exactly six
                // characters are required. This check measures the untrimmed text, while the empty
                // check above trims.
                if (Global.CHECK_PWD_LENGTH != 0)
                {
                    if (!(keyExchPwd.Text.Length == Global.CHECK_PWD_LENGTH))
                    {
                        CommUtil.ShowInfoMsg("密码只能是" + Global.CHECK_PWD_LENGTH + "位！");
                        keyExchPwd.Focus();
                        return false;
                    }
                }
            }
   
            return true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnCommit_Click(object sender, EventArgs e)
        {
            // buyCommit relies on these checks having passed, and it parses the amount or weight
            // text again.
            if (!CheckInputItems()) return;

            buyCommit();
        }

        /// <summary>
        /// 提交主动积存
        /// </summary>
        private void buyCommit()
        {
            String confirmMsg;


            // The confirmation summary is built from the labels and inputs that will go into the
            // request.
            confirmMsg = "您将主动积存产品：[" + aip_prod_code.Text.Trim() + "]" + prod_name.Text.Trim() + "\n\n储蓄账户：" + account_no.Text.Trim() + "\n\n";
            confirmMsg += "产品价格：" + match_price.Text.Trim() + " 元\n\n";
            confirmMsg += "积存方式：" + cmbAipMode.SelectedItemText + "\n\n";
            
            //现在最多就两种方式，不是金额就重量
            if (cmbAipMode.SelectedItemValue.Equals("1"))
            {
                confirmMsg += "积存金额：" + txtAipMoney.Text.Trim() + " 元\n\n";
            }
            else
            {
                confirmMsg += "积存重量：" + txtAipWeight.Text.Trim() + " 克\n\n";
            }

            // The manager number line is shown only when the box is not empty.
            if (txtBrokeId.Text != "")
            {
                confirmMsg += "理财经理号：" + txtBrokeId.Text.Trim() + "\n\n";
            }

            //如果点否则返回，否则继续操作
              if (CommUtil.ShowYesNoMsg(confirmMsg) == DialogResult.Yes)
              {
                  // This is a second prompt; answering No leaves before any request is built.
                  if (CommUtil.ShowYesNoMsg("此项交易不可撤销，确认是否继续？\n\n") == DialogResult.No) return;

                  // Each attempt, including a retry through DT2086, gets new request and response
                  // objects, so no field carries over from an earlier attempt.
                  req8200042 = new ReqT8200042();
                  rsp8200042 = new RspT8200042();

                  if (keyExchPwd.Visible)
                  {

                      //贵金属交易时
                      req8200042.customer_type = Global.AccountType;
                      req8200042.is_ver_pwd = 1;
                      // The password is encrypted before it goes into the request; the plain text
                      // is never stored in req8200042.
                      req8200042.exch_pwd = veldadex.security.CSecurity.CreateSecurityInstance().Encrypt(keyExchPwd.Text.Trim(), "0");
                  }
                  else
                      req8200042.customer_type = "2";

                  req8200042.account_no = account_no.Text;
                  req8200042.protocol_id = protocol_id.Text;
                  req8200042.aip_prod_code =  aip_prod_code.Text;

                  if (cmbAipMode.SelectedItemValue.Equals("1"))
                  {
                      req8200042.aip_mode = "1";
                      req8200042.aip_amount = Convert.ToDouble(txtAipMoney.Text.Trim());
                  }
                  else
                  {
                      req8200042.aip_mode = "2";
                      req8200042.aip_amount = Convert.ToDouble(txtAipWeight.Text.Trim());
                  }

                  req8200042.broker_id = txtBrokeId.Text;

                  // "-" placeholders are skipped, so those fields keep their defaults. match_bal
                  // stays "-" until a Leave handler has filled it.
                  if (match_price.Text.Length > 0 && !match_price.Text.Equals("-"))
                      req8200042.match_price = Convert.ToDouble(match_price.Text);

                  if (match_bal.Text.Length > 0 && !match_bal.Text.Equals("-"))
                      req8200042.match_bal = Convert.ToDouble(match_bal.Text);

                  MsgUtil.TransForNormal(req8200042, rsp8200042);

                  // On success the owner is cast to FrmTradeRequest and refreshed, so this form
                  // has to be shown with such an owner.
                  if (MsgUtil.CheckRspCode(rsp8200042))
                  {
                      CommUtil.ShowInfoMsg("尊敬的" + Global.UserName + "客户：您于" + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString() +
                                                " 通过示例机构贵金属业务交易端进行主动积存操作，积存金额" + txtAipMoney.Text + "元，积存已成功！");

                      FrmTradeRequest parentFrm = (FrmTradeRequest)this.Owner;
                      parentFrm.btnRefresh_Click(null, null);
                      Close();
                  }
                  else
                  {
                      // A DT2086 reply carries a new price. Yes stores it and calls buyCommit
                      // again, which repeats both prompts and sends a new request at that price.
                      // No stores the price and clears the password so it must be typed again.
                      if (rsp8200042.rsp_code.Trim() == "DT2086")
                      {
                          if (CommUtil.ShowYesNoMsg("主动积存最新产品价格是：" + rsp8200042.new_price_margin + ",你是否以最新产品价格继续主动积存？") == DialogResult.Yes)
                          {
                              match_price.Text = CommUtil.FormatFund(rsp8200042.new_price_margin.ToString());
                              buyCommit();
                          }
                          else
                          {
                              match_price.Text = CommUtil.FormatFund(rsp8200042.new_price_margin.ToString());
                              keyExchPwd.Text = string.Empty;
                          }
                          
                      }
                      else
                      {
                          // Any other failure clears only the password; the amount, weight and
                          // mode stay as they are.
                          keyExchPwd.Text = string.Empty;
                      }
                      return;
                  }
              }
        }

       

        private void cmbAipMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mode "1" enables the amount box and clears the weight box, and "2" does the reverse.
            // Any other value, including an empty one when nothing is selected, disables both
            // boxes without clearing them.
            if (cmbAipMode.SelectedItemValue.Equals("1"))
            {
                txtAipMoney.Enabled = true;
                txtAipWeight.Enabled = false;
                txtAipWeight.Text = "";
            }
            else if(cmbAipMode.SelectedItemValue.Equals("2"))
            {
                txtAipMoney.Enabled = false;
                txtAipWeight.Enabled = true;
                txtAipMoney.Text = "";
            }
            else
            {
                txtAipMoney.Enabled = false;
                txtAipWeight.Enabled = false;
            }            
        }

        private void btnFreshPrice_Click(object sender, EventArgs e)
        {
            req8200161 = new ReqT8200161();
            rsp8200161 = new RspT8200161();

            // The current price is the starting value, so a failed query leaves the label
            // unchanged.
            String buyPrice = match_price.Text;

            string account_no = this.account_no.Text;

            string aip_prod_code = this.aip_prod_code.Text.Trim();
            string protocol_id = this.protocol_id.Text.Trim();

            req8200161.account_no = account_no;
            req8200161.aip_prod_code = this.aip_prod_code.Text;

            MsgUtil.TransForNormal(req8200161, rsp8200161);

            if (MsgUtil.CheckRspCode(rsp8200161))
            {
                // The server's sell_price becomes this form's price, which later feeds the commit
                // request and the match total.
                buyPrice = CommUtil.FormatFund(rsp8200161.sell_price.ToString());
            }
            // On a failed price query the shown price keeps its previous value.
            match_price.Text = buyPrice;
        }

        private void txtAipMoney_Leave(object sender, EventArgs e)
        {
            // Both boxes share one handler, so leaving either one recomputes the total and the
            // fee.
            txtAipWeight_Leave(null, null);
        }

        private void txtAipWeight_Leave(object sender, EventArgs e)
        {
            // With no mode selected, nothing is computed or sent.
            if (cmbAipMode.SelectedIndex < 0)
            {
                return;
            }

            // In mode "1" the amount is copied to the total. In mode "2" price times weight is
            // used; for example, price 400 and weight 2.5 give 1000, formatted by FormatFund.
            if (txtAipWeight.Text.Length > 0 || txtAipMoney.Text.Length > 0)
            {
                   if (cmbAipMode.SelectedItemValue.Equals("1"))
                   {
                       match_bal.Text = CommUtil.FormatFund(txtAipMoney.Text.Trim());
                   }
                   else
                       match_bal.Text = CommUtil.FormatFund((Convert.ToDouble(match_price.Text.Trim()) * Convert.ToDouble(txtAipWeight.Text.Trim())).ToString());
            }


            req8200171 = new ReqT8200171();
            rsp8200171 = new RspT8200171();
            req8200171.account_no = account_no.Text.Trim();
            // The fee query is sent with trade type "2".
            req8200171.aip_trade_type = "2";//主动积存
            req8200171.aip_prod_code = aip_prod_code.Text;


            if (cmbAipMode.SelectedItemValue.Equals("1"))
            {
                req8200171.aip_mode = "1";
                // An empty amount returns before the query, so the fee labels keep their earlier
                // values. In other modes the request goes out without aip_mode or aip_amount set
                // here.
                if (txtAipMoney.TextLength > 0)
                    req8200171.aip_amount = Convert.ToDouble(txtAipMoney.Text.Trim());
                else
                    return;

            }
            //增加价格
            if (relateType.Equals("代理金"))
            {
                // The price is added only when relateType, set by the owner through RelateType,
                // equals that literal.
                req8200171.price = Convert.ToDouble(match_price.Text.Trim());
            }
            MsgUtil.TransForNormal(req8200171, rsp8200171);
            if (MsgUtil.CheckRspCode(rsp8200171))
            {
                lbexch_fare.Text = CommUtil.FormatFund(rsp8200171.exch_fare.ToString());
                // fare_percent is multiplied by 100 before formatting; for example, 0.0035 becomes
                // 0.35 and is shown with "%".
                lbfare_percent.Text = CommUtil.FormatFund(Convert.ToString(rsp8200171.fare_percent * 100)) + "%";
            }            
        }       
    }
}
