/*
 * Converts a weight held under one accumulation product into another product for a selected
 * savings account, using request/response message pairs sent through MsgUtil.TransForNormal.
 * Choosing an account loads its holdings into lvResult. Selecting a holding row loads the products
 * it can convert into, along with their prices. Choosing one of those products shows its price and
 * unlocks the weight box. Leaving the weight box prices the difference and the fee, and OK
 * validates, confirms, submits and reloads the holdings. State is shared through the controls:
 * lbOutProName.Tag holds the outgoing product code, priceHash maps transfer-in codes to prices,
 * and a label text of "-" means no value yet.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.control;
using veldadex.control.query;
using veldadex.trans.form;
using veldadex.trans.msg;
using veldadex.transAIPGS.msg.rsp;
using veldadex.transAIPGS.msg.req;
using veldadex.dbcache;
using veldadex.security;


namespace veldadex.transAIPGS.form
{
    public class FrmAipProChange : NormalBaseForm
    {
        private GroupBoxGold groupBoxGold3;
        private ListViewGold lvResult;
        private TextBoxNumber textbOutWeight;
        private LabelQryImp labelQryImp4;
        private GroupBoxGold groupBoxGold2;
        private ComboBoxChar cmbQryAccountNo;
        private GroupBoxGold aipProConvert;
        private LabelQryImp labelQryImp1;
        private GroupBoxGold WorkGroupBox;
        private LabelQryImp labelQryImp9;
        private ComboBoxChar cmbInProName;
        private LabelQryImp labelQryImp6;
        private LabelQryImp labelQryImp5;
        private LabelQryImp labelQryImp3;
        private LabelQryImp labelQryImp8;
        private LabelQryImp labelQryImp13;
        private LabelQryImp labelQryImp14;
        private TextBoxChar tbcProtocolId;
        private LabelQryImp lbOutProPrice;
        private LabelQryImp lbExcFare;
        private LabelQryImp lbAddBal;
        private LabelQryImp lbInProPrice;
        private LabelQryImp lbOutProName;
        private GroupBox groupBox1;
        private LabelQryImp labelQryImp7;
        private Button btnExit;
        private ButtonGold btnCancle;
        private ButtonGold btnOK;
        private TextBoxKeyBoard keyExchPwd;

        //查询提货积存产品信息接口
        private ReqT8200071 req8200071 = new ReqT8200071();
        /// <summary>
        /// Holdings query pair, recreated on every account change before being sent.
        /// </summary>
        private RspT8200071 rsp8200071 = new RspT8200071();

        //可选择的积存转换产品列表接口
        private ReqT8200141 req8200141 = new ReqT8200141();
        /// <summary>
        /// Transfer-in product list pair, recreated each time a row with a different product code
        /// is selected.
        /// </summary>
        private RspT8200141 rsp8200141 = new RspT8200141();

        //积存产品转换接口
        private ReqT8200023 req8200023 = new ReqT8200023();
        /// <summary>
        /// Conversion submit pair, recreated inside btnOK_Click after the user confirms.
        /// </summary>
        private RspT8200023 rsp8200023 = new RspT8200023();

        //积存转换计费接口
        private ReqT8200151 req8200151 = new ReqT8200151();
        /// <summary>
        /// Price difference pair, recreated at the start of every setFare call.
        /// </summary>
        private RspT8200151 rsp8200151 = new RspT8200151();

        //查看转换手续费
        private ReqT8200161 req8200161 = new ReqT8200161();
        private RspT8200161 rsp8200161 = new RspT8200161();

        /// <summary>
        /// Column keys that GetCellValue and SetColumnTextAlign look up by name. Each position must
        /// match the cell order built in cmbQryAccountNo_SelectedIndexChanged.
        /// </summary>
        private string sColumnName = "no,protocol_id,aip_prod_code,aip_prod_name,relate_type,curr_amt,curr_can_use,sell_froz_amt,impawn_froz_amt,accu_buy_amt,accu_sell_amt,refer_price,price_lowest,price_highest,prod_source";
        /// <summary>
        /// Header text for each key above, in the same order. The leading comma gives the serial
        /// number column an empty header.
        /// </summary>
        private string sColumnText = ",积存协议号,产品代码,产品名称,关联类型,库存重量(克),可用库存(克),赎回冻结库存(克),质押冻结库存(克),累计主动积存重量(克),累计库存卖出重量(克),当前参考价格(元),价格区间最低价(元),价格区间最高价(元),产品来源";
        /// <summary>
        /// Pixel widths, one per column in the same order as the keys.
        /// </summary>
        private string sColumnWidth = "50,150,100,100,100,110,110,150,150,150,150,130,120,120,100";
        private ArrayListMsg priceList = new ArrayListMsg();
        /// <summary>
        /// Maps each transfer-in product code to its price string. It is filled only in
        /// lvResult_ItemSelectionChanged and read only in cmbInProName_SelectedIndexChanged.
        /// </summary>
        Hashtable priceHash = new Hashtable();

        /// <summary>
        /// Designer container, created in InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        public FrmAipProChange()
        {
            // This builds the controls and wires the event handlers. Columns and data are not set
            // up until ShowForm runs.
            InitializeComponent();
        }

        public void ShowForm(String s)
        {
            // The columns are added before the account combo is filled. Filling the combo loads
            // rows through AddData, which needs the columns to exist.
            this.Show();
            // The three comma lists are split on the first character of SEPARATOR_RECORD and must
            // stay in step. All three have 15 entries, and the first column "no" has an empty
            // header.
            lvResult.AddColumns(new ArrayListMsg(sColumnName.Replace(',', Constant.SEPARATOR_RECORD[0])),
                            new ArrayListMsg(sColumnText.Replace(',', Constant.SEPARATOR_RECORD[0])),
                            new ArrayListMsg(sColumnWidth.Replace(',', Constant.SEPARATOR_RECORD[0])));
            lvResult.CheckBoxes = true;
            // The seven weight and price columns get the same alignment argument, which lines up
            // their numbers.
            lvResult.SetColumnTextAlign("curr_amt,curr_can_use,sell_froz_amt,impawn_froz_amt,accu_buy_amt,accu_sell_amt,refer_price", "3");
            // This fills the account combo, which triggers cmbQryAccountNo_SelectedIndexChanged to
            // load the holdings.
            DBCache.SetAipCmbAccountNo(cmbQryAccountNo, Global.GReqHead.user_id);
            // Inputs and buttons stay disabled until a holding row is selected.
            setInputEnaled(false);
            // With inputs and buttons disabled, OK cannot be pressed before a row and a
            // transfer-in product exist.
            setButtonEnabled(false);
        }


        /// <summary>
        /// 清空控件信息
        /// </summary>
        private void ClearInputItems()
        {
            // Restores every label the later checks test against "-". checkInputItem then rejects
            // a submit until new prices are loaded.
            lbInProPrice.Text = "-";
            lbOutProPrice.Text = "-";
            // The Tag is cleared along with the text. The next row selection then sees a changed
            // product and reloads the transfer-in list.
            lbOutProName.Text = "-";
            lbOutProName.Tag = null;
            lbExcFare.Text = "-";
            lbAddBal.Text = "-";
            tbcProtocolId.Text = "";
            // Setting the index to -1 raises cmbInProName_SelectedIndexChanged, which also empties
            // and locks the weight box.
            cmbInProName.SelectedIndex = -1;
            keyExchPwd.Text = "";
        }

        /// <summary>
        /// 设置按钮可用性
        /// </summary>
        /// <param name="b"></param>
        private void setButtonEnabled(Boolean b)
        {
            // OK and Cancel are switched together. They are enabled on row selection and disabled
            // after a successful conversion.
            btnCancle.Enabled = b;
            btnOK.Enabled = b;
        }

        /// <summary>
        /// 设置输入项可用性
        /// </summary>
        /// <param name="b"></param>
        private void setInputEnaled(Boolean b)
        {
            // Used only to lock the inputs. Row selection and the product combo re-enable them
            // piece by piece.
            textbOutWeight.Enabled = b;
            cmbInProName.Enabled = b;
            keyExchPwd.Enabled = b;
        }

        /// <summary>
        /// 转换时页面的检测
        /// </summary>
        /// <returns></returns>
        private Boolean checkInputItem()
        {
            // The checks run in a fixed order and stop at the first failure with a message. Only
            // the first and fourth checks move focus.
            if (cmbInProName.SelectedIndex < 0)
            {
                CommUtil.ShowInfoMsg("请选择要转入的产品");
                cmbInProName.Focus();
                return false;
            }

            if (lbOutProPrice.Text.Trim().Equals("-") || Convert.ToDouble(lbOutProPrice.Text.Trim()) == 0)
            {
                CommUtil.ShowInfoMsg("转出产品没有报价，暂不允许交易");
                return false;
            }

            // The transfer-in price needs the same guard, because it stays "-" until a product is
            // chosen in the combo.
            if (lbInProPrice.Text.Trim().Equals("-") || Convert.ToDouble(lbInProPrice.Text.Trim()) == 0)
            {
                CommUtil.ShowInfoMsg("转入产品没有报价，暂不允许交易");
                return false;
            }

            // Only emptiness is checked here. Range checks against stock follow, but a zero or
            // negative value is caught only in textbOutWeight_Leave.
            if (!(textbOutWeight.Text.Length > 0))
            {
                CommUtil.ShowInfoMsg("请输入要转换产品的重量，但不能大于可用库存");
                textbOutWeight.Focus();
                return false;
            }
            //转出产品价格是否高于转入产品价格
            if (Convert.ToDouble(lbOutProPrice.Text) > Convert.ToDouble(lbInProPrice.Text))
            {
                // Equal prices pass. For example, out 400.00 and in 400.00 continues, while out
                // 420.00 and in 410.00 stops here.
                CommUtil.ShowInfoMsg("转出产品的价格不能高于转入产品的价格");
                return false;
            }
            //要转换的值是否大于库存值
            if (Convert.ToDouble(textbOutWeight.Text) > Convert.ToDouble(lvResult.GetCellValue("curr_can_use", lvResult.SelectedIndex)))
            {
                // This compares against the selected row's curr_can_use cell. For example, 10.5
                // against 10.0000 is rejected, and 10.0000 exactly is allowed.
                CommUtil.ShowInfoMsg("产品转换重量不能大于可用库存");
                return false;
            }

            //交易密码检测
            if (keyExchPwd.Visible)
            {
                // The password is checked only while the box is visible. A hidden box skips every
                // password rule, and btnOK_Click then sends no password.
                if (!(keyExchPwd.Text.Length > 0))
                {
                    CommUtil.ShowInfoMsg("密码不得为空");
                    keyExchPwd.Focus();
                    return false;
                }
                // A CHECK_PWD_LENGTH of 0 means any non-empty length is accepted.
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
            // Reached only when every check above has passed, so btnOK_Click can convert the price
            // labels without guarding against "-".
            return true;
        }

        /// <summary>
        /// 积存产品转换时计算转换重量转换手续费和补差价
        /// </summary>
        private void setFare()
        {

            // New request and response objects are created on every call so no field from the
            // previous quote is carried over.
            req8200151 = new ReqT8200151();
            rsp8200151 = new RspT8200151();
            // This runs only from textbOutWeight_Leave after the text was found numeric and above
            // zero, so the conversion here has valid input.
            req8200151.convert_amount = Convert.ToDouble(textbOutWeight.Text.Trim());
            // lbOutProName.Tag is set by row selection. Without a selected row this call would
            // have no outgoing code.
            req8200151.out_aip_prod_code = lbOutProName.Tag.ToString();
            req8200151.in_aip_prod_code = cmbInProName.SelectedItemValue;
            req8200151.account_no = cmbQryAccountNo.SelectedItemValue;
            // TransForNormal fills rsp8200151 in place, and CheckRspCode then decides whether its
            // fields are used.
            MsgUtil.TransForNormal(req8200151, rsp8200151);
            // If the call fails, the label keeps its earlier text. That is "-" after selection, or
            // the result of the last successful calculation.
            if (MsgUtil.CheckRspCode(rsp8200151))
            {
                lbAddBal.Text = CommUtil.FormatFund(rsp8200151.add_bal.ToString());
            }

            // This pair is local rather than a field because nothing outside setFare reads it
            // afterwards.
            ReqT8200171 req8200171 = new ReqT8200171();
            RspT8200171 rsp8200171 = new RspT8200171();
            req8200171.account_no = cmbQryAccountNo.SelectedItemValue;
            // Trade type "4" is sent as is to the fee query. The fee is priced at the outgoing
            // product's price and the entered weight.
            req8200171.aip_trade_type = "4";
            req8200171.aip_prod_code = lbOutProName.Tag.ToString();
            req8200171.aip_amount = Convert.ToDouble(textbOutWeight.Text.Trim());
            req8200171.price = Convert.ToDouble(lbOutProPrice.Text.Trim());
            MsgUtil.TransForNormal(req8200171, rsp8200171);
            if (MsgUtil.CheckRspCode(rsp8200171))
            {
                lbExcFare.Text = rsp8200171.exch_fare.ToString();
            }
        }


        /// <summary>
        /// 选择条目，出现可以选择新产品的列表.转换重量可用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvResult_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // The event argument is never read, so this reset runs on every selection change
            // event. Any exception is written to the log and not shown to the user.
            try
            {
                //初始化界面
                setButtonEnabled(true);
                // Transfer weight stays disabled here. It is enabled only once a transfer-in
                // product is chosen, in cmbInProName_SelectedIndexChanged.
                cmbInProName.Enabled = true;
                keyExchPwd.Enabled = true;
                keyExchPwd.Text = string.Empty;
                lbInProPrice.Text = "-";
                lbExcFare.Text = "-";
                lbAddBal.Text = "-";
                // Resetting the index raises cmbInProName_SelectedIndexChanged, which disables and
                // clears the weight box.
                cmbInProName.SelectedIndex = -1;
                // The protocol id is always taken from the current row, even when the product is
                // unchanged and the lookup below is skipped.
                tbcProtocolId.Text = lvResult.GetCellValue("protocol_id", lvResult.SelectedIndex);

                // The product list and the outgoing price are fetched again only when the selected
                // row holds a different product code. Picking another row of the same product
                // keeps the current transfer-in list and price.
                if (lbOutProName.Tag == null || !lbOutProName.Tag.ToString().Equals(lvResult.GetCellValue("aip_prod_code", lvResult.SelectedIndex)))
                {
                    // The code goes into Tag and the display text gets a bracketed prefix. For
                    // example, code X1 with name Y shows as "[X1]Y".
                    String sOutProName = lvResult.GetCellValue("aip_prod_code", lvResult.SelectedIndex);
                    lbOutProName.Tag = sOutProName;
                    lbOutProName.Text = "[" + sOutProName + "]" + lvResult.GetCellValue("aip_prod_name", lvResult.SelectedIndex);
                    //重新赋值可转入产品
                    req8200141 = new ReqT8200141();
                    rsp8200141 = new RspT8200141();
                    req8200141.account_no = cmbQryAccountNo.SelectedItemValue;
                    if (lbOutProName.Tag != null) req8200141.aip_prod_code = lbOutProName.Tag.ToString();
                    MsgUtil.TransForNormal(req8200141, rsp8200141);
                    if (MsgUtil.CheckRspCode(rsp8200141))
                    {
                        // If the list call fails, the combo, priceHash and lbOutProPrice keep
                        // whatever they held before, while Tag already names the new product.
                        cmbInProName.Items.Clear();
                        priceHash.Clear();
                        if (rsp8200141.alm_convert_prod.Count > 0)
                        {
                            // The outgoing product's price is read from column 2 of the first
                            // returned row only. Every row then adds its code (column 3), name
                            // (column 4) and transfer-in price (column 5).
                            ArrayListMsg alm1 = (ArrayListMsg)rsp8200141.alm_convert_prod[0];
                            // When the list is empty, the outgoing price label is left as it was
                            // and the combo stays empty.
                            lbOutProPrice.Text = CommUtil.FormatFund(alm1[2].ToString());
                            foreach (ArrayListMsg alm in rsp8200141.alm_convert_prod)
                            {
                                cmbInProName.AddItem(alm[3].ToString(), "[" + alm[3].ToString() + "]" + alm[4].ToString());
                                // priceHash is keyed by the transfer-in product code. A repeated
                                // code makes Hashtable.Add throw, and the catch below only logs
                                // it, so the combo is left partly filled.
                                priceHash.Add(Convert.ToString(alm[3]), Convert.ToString(alm[5]));
                            }
                        }
                    }

                }
            }
            catch (Exception exp)
            {
                // Only the exception message is written. The user sees no dialog, and the form
                // keeps whatever state was reached.
                CommUtil.WriteLog(exp.Message);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closing the form ends all work. Nothing is saved or cleared first.
            this.Close();
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Cancel clears the entries but leaves the row selection and the buttons enabled.
            ClearInputItems();
        }

        /// <summary>
        /// 显示转入产品价格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbInProName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 is reached both by the user and by the resets in ClearInputItems and
            // lvResult_ItemSelectionChanged.
            if (cmbInProName.SelectedIndex > -1)
            {
                // This looks up the price stored under the same code in
                // lvResult_ItemSelectionChanged. The hash and the combo items are always rebuilt
                // together.
                lbInProPrice.Text = CommUtil.FormatFund((String)priceHash[cmbInProName.SelectedItemValue.ToString()]);
                // The weight box is enabled only here, after a transfer-in price has been shown.
                textbOutWeight.Enabled = true;
            }
            else
            {
                // Without a transfer-in product there is no price to compare against, so the
                // weight is cleared and locked.
                textbOutWeight.Enabled = false;
                textbOutWeight.Text = "";
            }
        }

        private void cmbQryAccountNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The pair is recreated before the early return, so even an empty selection discards
            // the previous request.
            req8200071 = new ReqT8200071();
            rsp8200071 = new RspT8200071();
            // With no account selected the handler returns early, and the holdings list keeps its
            // previous rows.
            if (cmbQryAccountNo.SelectedIndex > -1) req8200071.account_no = cmbQryAccountNo.SelectedItemValue; else return;
            //初始化库存明细
            MsgUtil.TransForNormal(req8200071, rsp8200071);
            if (MsgUtil.CheckRspCode(rsp8200071))
            {
                // Rows are cleared only after a successful reply. A failed query leaves the
                // previous account's holdings on screen.
                lvResult.Items.Clear();
                ArrayListMsg alm = new ArrayListMsg();
                int i = 0;
                // Each reply row is mapped by position. Index 3 is the protocol, 4 the code, 5 the
                // name, 6 the relation type, 7 to 12 the weights, and 13 the reference price.
                foreach (ArrayListMsg almtmp in rsp8200071.alm_aip_storage)
                {
                    ArrayListMsg alm1 = new ArrayListMsg();
                    // The serial number starts at 1 and fills the "no" column.
                    // ReCreateSerialNumber rewrites it after sorting.
                    alm1.Add(Convert.ToString(i = i + 1));
                    alm1.Add(Convert.ToString(almtmp[3]));
                    alm1.Add(Convert.ToString(almtmp[4]));
                    alm1.Add(Convert.ToString(almtmp[5]));
                    // A relation type of "1" shows as 代理金. Any other value shows as 实物金.
                    if (Convert.ToString(almtmp[6]).Equals("1")) alm1.Add("代理金"); else alm1.Add("实物金");  //关联类型
                    // All six weight cells use FormatWeight with the same precision argument, so
                    // they display the same number of decimals.
                    alm1.Add(CommUtil.FormatWeight(almtmp[7].ToString(), 4));     //当前库存
                    alm1.Add(CommUtil.FormatWeight(almtmp[8].ToString(), 4));     //可用库存
                    alm1.Add(CommUtil.FormatWeight(almtmp[9].ToString(), 4));     //赎回冻结库存
                    alm1.Add(CommUtil.FormatWeight(almtmp[10].ToString(), 4));     //质押冻结库存
                    alm1.Add(CommUtil.FormatWeight(almtmp[11].ToString(), 4));     //累计主动积存重量
                    alm1.Add(CommUtil.FormatWeight(almtmp[12].ToString(), 4));    //累计库存卖出重量
                    alm1.Add(CommUtil.FormatFund(almtmp[13].ToString()));   //当前参考价格
                    // Indices 16 and 17 are added before 14 so that the values follow the order in
                    // sColumnName. The cells must stay in that order because GetCellValue reads
                    // them by column name.
                    alm1.Add(CommUtil.FormatFund(almtmp[16].ToString()));   //价格区间最低价
                    alm1.Add(CommUtil.FormatFund(almtmp[17].ToString()));   //价格区间最高价
                    alm1.Add(almtmp[14].ToString());    //产品来源
                    alm.Add(alm1);
                }
                // AddData receives one list per row, with cells in sColumnName order.
                lvResult.AddData(alm);
            }
        }

        /// <summary>
        /// Resets only the two calculated amounts. The chosen product and prices stay.
        /// </summary>
        private void ClearFare()
        {
            lbAddBal.Text = "-";
            lbExcFare.Text = "-";
        }


        /// <summary>
        /// 转换时，移出转换重量时的计算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textbOutWeight_Leave(object sender, EventArgs e)
        {
            // Leaving the box is where the fee and price difference are calculated. Invalid or
            // empty input resets both labels to "-" instead of calling the fee services.
            if (textbOutWeight.Text.Length > 0 && CommUtil.IsNumeric(textbOutWeight.Text.Trim()))
            {
                // The fee cannot be priced without a transfer-in code, so focus moves to the combo
                // and the labels are left unchanged.
                if (cmbInProName.SelectedIndex < 0)
                {
                    CommUtil.ShowInfoMsg("请选择转入产品");
                    cmbInProName.Focus();
                }
                else if (Convert.ToDouble(lbOutProPrice.Text.Trim()) > Convert.ToDouble(lbInProPrice.Text))
                {
                    // Same price rule as checkInputItem. The weight and labels are kept so the
                    // user can pick another product.
                    CommUtil.ShowInfoMsg("转出产品的价格不能高于转入产品的价格");
                }
                else if (Convert.ToDouble(textbOutWeight.Text.Trim()) > Convert.ToDouble(lvResult.GetCellValue("curr_can_use", lvResult.SelectedIndex)))
                {
                    // Too much weight is erased together with the fee values, so a stale fee
                    // cannot stay next to an empty weight.
                    CommUtil.ShowInfoMsg("产品转换重量不能大于可用库存");
                    textbOutWeight.Text = string.Empty;
                    ClearFare();
                    textbOutWeight.Focus();
                }
                else if (Convert.ToDouble(textbOutWeight.Text.Trim()) <= 0)
                {
                    // A zero or negative weight is rejected here. This is the only place that rule
                    // is checked.
                    CommUtil.ShowInfoMsg("转换重量必须大于0克");
                    textbOutWeight.Text = string.Empty;
                    ClearFare();
                    textbOutWeight.Focus();
                }
                else
                    setFare();
            }
            else
            {
                // Empty or non-numeric text clears both amounts. A later OK then fails on the
                // weight check or sends no fee.
                lbAddBal.Text = "-";
                lbExcFare.Text = "-";
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {

            // Nothing is sent unless validation passes and the user answers Yes in the
            // confirmation dialog.
            if (checkInputItem())
            {
                // The dialog shows the label texts as displayed. A fee or price difference still
                // at "-" appears as "-" here.
                String sMsg = "请确认您的产品转换信息\n\n"
                              + "储蓄账户：" + cmbQryAccountNo.SelectedItemValue
                              + "\n\n积存协议号：" + tbcProtocolId.Text.Trim()
                              + "\n\n转出产品：" + lbOutProName.Text.Trim()
                              + "\n\n转出产品价格：" + lbOutProPrice.Text.Trim() + " 元"

                              + "\n\n转入产品：[" + cmbInProName.SelectedItemValue + "]" + cmbInProName.SelectedItemText
                              + "\n\n转入产品价格：" + lbInProPrice.Text.Trim() + " 元"
                              + "\n\n转换重量：" + textbOutWeight.Text.Trim() + " 克"
                              + "\n\n应补差价：" + lbAddBal.Text.Trim() + " 元"
                              + "\n\n转换手续费：" + lbExcFare.Text.Trim() + " 元\n\n";
                if (CommUtil.ShowYesNoMsg(sMsg) == DialogResult.Yes)
                {
                    req8200023 = new ReqT8200023();
                    rsp8200023 = new RspT8200023();
                    // With the password box shown, the password is encrypted and marked for
                    // verification. Otherwise customer type "2" is sent without a password.
                    if (keyExchPwd.Visible)
                    {
                        // The account type comes from Global. The password is encrypted through
                        // CSecurity before it is placed in the request.
                        req8200023.customer_type = Global.AccountType;
                        req8200023.is_ver_pwd = 1;
                        req8200023.exch_pwd = CSecurity.CreateSecurityInstance().Encrypt(keyExchPwd.Text.Trim(), "0");
                    }
                    else req8200023.customer_type = "2";
                    // The account is read from the combo at submit time, not from the moment the
                    // row was selected.
                    req8200023.account_no = cmbQryAccountNo.SelectedItemValue;
                    req8200023.protocol_id = tbcProtocolId.Text.Trim();
                    req8200023.out_aip_prod_code = lbOutProName.Tag.ToString();
                    // Values still showing "-" are not set, so those request fields keep their
                    // defaults.
                    if (!lbOutProPrice.Text.Equals("-")) req8200023.out_prod_price = Convert.ToDouble(lbOutProPrice.Text.Trim());
                    if (cmbInProName.SelectedIndex > -1) req8200023.in_aip_prod_code = cmbInProName.SelectedItemValue;
                    // This is converted without a "-" check, because checkInputItem has already
                    // rejected "-" and 0 for this label.
                    req8200023.in_prod_price = Convert.ToDouble(lbInProPrice.Text.Trim());
                    if (!lbExcFare.Text.Equals("-")) req8200023.exch_fare = Convert.ToDouble(lbExcFare.Text.Trim());
                    if (!lbAddBal.Text.Equals("-")) req8200023.add_bal = Convert.ToDouble(lbAddBal.Text.Trim());

                    // The weight is taken from the box at submit time. It is the same text that
                    // setFare priced, unless it was edited without leaving the box.
                    req8200023.convert_amount = Convert.ToDouble(textbOutWeight.Text.Trim());

                    // The reply is checked with CheckRspCode. Only success clears the form and
                    // reloads the holdings.
                    MsgUtil.TransForNormal(req8200023, rsp8200023);
                    if (MsgUtil.CheckRspCode(rsp8200023))
                    {
                        // After success the inputs and buttons are locked again, so the next
                        // conversion needs a fresh row selection.
                        CommUtil.ShowInfoMsg("产品转换成功");
                        ClearInputItems();
                        setInputEnaled(false);
                        setButtonEnabled(false);
                        // Passing null arguments works because the handler reads only
                        // cmbQryAccountNo. The holdings are reloaded to show the stock after
                        // conversion.
                        cmbQryAccountNo_SelectedIndexChanged(null, null);
                    }
                    else
                    {
                        // After a failed submission only the password is cleared, so the teller
                        // re-enters it and keeps the other inputs.
                        keyExchPwd.Text = string.Empty;
                    }
                }
            }
        }

        private void lvResult_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            //所以这里记录显示列的上一次排序状态.
            if (lvResult.Columns[e.Column].Tag == null)
                lvResult.Columns[e.Column].Tag = true;
            // Tag holds the last direction for this column. The first click on a column therefore
            // starts from true and is flipped to false.
            bool order = (bool)lvResult.Columns[e.Column].Tag;
            if (order)
                lvResult.Columns[e.Column].Tag = false;
            else
                lvResult.Columns[e.Column].Tag = true;

            // The sorter receives the flipped Tag, so each click on the same column reverses the
            // order.
            lvResult.ListViewItemSorter = new ListViewSort(e.Column, lvResult.Columns[e.Column].Tag);
            // Sorting moves rows but not their serial numbers, so the numbers are rebuilt right
            // after.
            lvResult.Sort();

            //重新生成流水号
            ReCreateSerialNumber(lvResult);
        }

        /// <summary>
        /// This numbers rows 1 to Count in their current display order. For example, after a sort,
        /// the row now on top gets "1".
        /// </summary>
        private void ReCreateSerialNumber(ListViewGold lv)
        {
            for (Int32 i = 0; i < lv.Items.Count; i++)
            {
                // Rows with more than two sub-items have their first cell overwritten. Shorter
                // rows get the number appended instead.
                if (lv.Items[i].SubItems.Count > 2) lv.Items[i].SubItems[0].Text = (i + 1).ToString();
                else lv.Items[i].SubItems.Add((i + 1).ToString());
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on explicit disposal and only if the designer created
            // it.
            if (disposing && (components != null))
            {
                // components may be null if the designer created no components that need disposal.
                components.Dispose();
            }
            // The base class disposes the child controls whether or not components was set.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. It nests the groups, sets the password box to a maximum of 6
        /// characters, disables the protocol box so its value comes only from the selected row, and
        /// wires the handlers that drive the flow, including the weight box Leave event and both
        /// combo SelectedIndexChanged events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxGold3 = new veldadex.control.GroupBoxGold();
            this.lvResult = new veldadex.control.ListViewGold();
            this.textbOutWeight = new veldadex.control.TextBoxNumber();
            this.labelQryImp4 = new veldadex.control.query.LabelQryImp();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.cmbQryAccountNo = new veldadex.control.ComboBoxChar();
            this.aipProConvert = new veldadex.control.GroupBoxGold();
            this.tbcProtocolId = new veldadex.control.TextBoxChar();
            this.lbOutProPrice = new veldadex.control.query.LabelQryImp();
            this.lbAddBal = new veldadex.control.query.LabelQryImp();
            this.lbOutProName = new veldadex.control.query.LabelQryImp();
            this.lbInProPrice = new veldadex.control.query.LabelQryImp();
            this.lbExcFare = new veldadex.control.query.LabelQryImp();
            this.labelQryImp8 = new veldadex.control.query.LabelQryImp();
            this.cmbInProName = new veldadex.control.ComboBoxChar();
            this.labelQryImp6 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp5 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp3 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp14 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp13 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp9 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelQryImp7 = new veldadex.control.query.LabelQryImp();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnCancle = new veldadex.control.ButtonGold();
            this.btnOK = new veldadex.control.ButtonGold();
            this.keyExchPwd = new veldadex.control.TextBoxKeyBoard();
            this.groupBoxGold3.SuspendLayout();
            this.groupBoxGold2.SuspendLayout();
            this.aipProConvert.SuspendLayout();
            this.WorkGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxGold3
            // 
            this.groupBoxGold3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold3.Controls.Add(this.lvResult);
            this.groupBoxGold3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold3.Location = new System.Drawing.Point(6, 67);
            this.groupBoxGold3.Name = "groupBoxGold3";
            this.groupBoxGold3.Size = new System.Drawing.Size(729, 140);
            this.groupBoxGold3.TabIndex = 8;
            this.groupBoxGold3.TabStop = false;
            this.groupBoxGold3.Text = "库存明细";
            // 
            // lvResult
            // 
            this.lvResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvResult.CheckBoxes = true;
            this.lvResult.CheckedIndex = -1;
            this.lvResult.ExcelTableName = "数据列表";
            this.lvResult.FullRowSelect = true;
            this.lvResult.GridLines = true;
            this.lvResult.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lvResult.Location = new System.Drawing.Point(6, 20);
            this.lvResult.MultiSelect = false;
            this.lvResult.Name = "lvResult";
            this.lvResult.SelectedIndex = -1;
            this.lvResult.ShowItemToolTips = true;
            this.lvResult.Size = new System.Drawing.Size(715, 114);
            this.lvResult.TabIndex = 0;
            this.lvResult.UseCompatibleStateImageBehavior = false;
            this.lvResult.View = System.Windows.Forms.View.Details;
            this.lvResult.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvResult_ColumnClick);
            this.lvResult.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvResult_ItemSelectionChanged);
            // 
            // textbOutWeight
            // 
            this.textbOutWeight.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.textbOutWeight.IntDigit = 14;
            this.textbOutWeight.IsFloat = true;
            this.textbOutWeight.IsNotInNegative = false;
            this.textbOutWeight.IsNotNull = false;
            this.textbOutWeight.IsNull = false;
            this.textbOutWeight.IsPostCode = false;
            this.textbOutWeight.IsTelephone = false;
            this.textbOutWeight.Location = new System.Drawing.Point(111, 67);
            this.textbOutWeight.MaxLength = 19;
            this.textbOutWeight.Name = "textbOutWeight";
            this.textbOutWeight.Size = new System.Drawing.Size(193, 21);
            this.textbOutWeight.TabIndex = 2;
            this.textbOutWeight.TagLabel = "";
            this.textbOutWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textbOutWeight.Leave += new System.EventHandler(this.textbOutWeight_Leave);
            // 
            // labelQryImp4
            // 
            this.labelQryImp4.AutoSize = true;
            this.labelQryImp4.ControlValue = "*储蓄账户";
            this.labelQryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp4.Location = new System.Drawing.Point(16, 25);
            this.labelQryImp4.Name = "labelQryImp4";
            this.labelQryImp4.Size = new System.Drawing.Size(59, 12);
            this.labelQryImp4.TabIndex = 0;
            this.labelQryImp4.Text = "*储蓄账户";
            this.labelQryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold2.Controls.Add(this.cmbQryAccountNo);
            this.groupBoxGold2.Controls.Add(this.labelQryImp4);
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(6, 11);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(729, 50);
            this.groupBoxGold2.TabIndex = 7;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "储蓄账户选择";
            // 
            // cmbQryAccountNo
            // 
            this.cmbQryAccountNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbQryAccountNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbQryAccountNo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbQryAccountNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQryAccountNo.FormattingEnabled = true;
            this.cmbQryAccountNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbQryAccountNo.IsNotNull = false;
            this.cmbQryAccountNo.IsNull = false;
            this.cmbQryAccountNo.Location = new System.Drawing.Point(81, 20);
            this.cmbQryAccountNo.Name = "cmbQryAccountNo";
            this.cmbQryAccountNo.SelectedItemValue = "";
            this.cmbQryAccountNo.Size = new System.Drawing.Size(193, 22);
            this.cmbQryAccountNo.TabIndex = 0;
            this.cmbQryAccountNo.TagLabel = "";
            this.cmbQryAccountNo.SelectedIndexChanged += new System.EventHandler(this.cmbQryAccountNo_SelectedIndexChanged);
            // 
            // aipProConvert
            // 
            this.aipProConvert.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.aipProConvert.Controls.Add(this.tbcProtocolId);
            this.aipProConvert.Controls.Add(this.lbOutProPrice);
            this.aipProConvert.Controls.Add(this.lbAddBal);
            this.aipProConvert.Controls.Add(this.lbOutProName);
            this.aipProConvert.Controls.Add(this.lbInProPrice);
            this.aipProConvert.Controls.Add(this.lbExcFare);
            this.aipProConvert.Controls.Add(this.labelQryImp8);
            this.aipProConvert.Controls.Add(this.cmbInProName);
            this.aipProConvert.Controls.Add(this.labelQryImp6);
            this.aipProConvert.Controls.Add(this.labelQryImp5);
            this.aipProConvert.Controls.Add(this.labelQryImp3);
            this.aipProConvert.Controls.Add(this.labelQryImp14);
            this.aipProConvert.Controls.Add(this.labelQryImp13);
            this.aipProConvert.Controls.Add(this.labelQryImp9);
            this.aipProConvert.Controls.Add(this.textbOutWeight);
            this.aipProConvert.Controls.Add(this.labelQryImp1);
            this.aipProConvert.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.aipProConvert.Location = new System.Drawing.Point(6, 213);
            this.aipProConvert.Name = "aipProConvert";
            this.aipProConvert.Size = new System.Drawing.Size(729, 119);
            this.aipProConvert.TabIndex = 9;
            this.aipProConvert.TabStop = false;
            this.aipProConvert.Text = "积存产品转换";
            // 
            // tbcProtocolId
            // 
            this.tbcProtocolId.Enabled = false;
            this.tbcProtocolId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tbcProtocolId.IsNotNull = false;
            this.tbcProtocolId.IsNull = false;
            this.tbcProtocolId.IsPostCode = false;
            this.tbcProtocolId.IsTelephone = false;
            this.tbcProtocolId.Location = new System.Drawing.Point(111, 15);
            this.tbcProtocolId.MaxLength = 0;
            this.tbcProtocolId.Name = "tbcProtocolId";
            this.tbcProtocolId.Size = new System.Drawing.Size(193, 21);
            this.tbcProtocolId.TabIndex = 0;
            this.tbcProtocolId.TagLabel = "";
            this.tbcProtocolId.TextToLower = false;
            // 
            // lbOutProPrice
            // 
            this.lbOutProPrice.AutoSize = true;
            this.lbOutProPrice.ControlValue = "-";
            this.lbOutProPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbOutProPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbOutProPrice.Location = new System.Drawing.Point(658, 24);
            this.lbOutProPrice.Name = "lbOutProPrice";
            this.lbOutProPrice.Size = new System.Drawing.Size(11, 12);
            this.lbOutProPrice.TabIndex = 106;
            this.lbOutProPrice.Text = "-";
            this.lbOutProPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbAddBal
            // 
            this.lbAddBal.AutoSize = true;
            this.lbAddBal.ControlValue = "-";
            this.lbAddBal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbAddBal.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbAddBal.Location = new System.Drawing.Point(420, 75);
            this.lbAddBal.Name = "lbAddBal";
            this.lbAddBal.Size = new System.Drawing.Size(11, 12);
            this.lbAddBal.TabIndex = 106;
            this.lbAddBal.Text = "-";
            this.lbAddBal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbOutProName
            // 
            this.lbOutProName.AutoSize = true;
            this.lbOutProName.ControlValue = "-";
            this.lbOutProName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbOutProName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbOutProName.Location = new System.Drawing.Point(420, 23);
            this.lbOutProName.Name = "lbOutProName";
            this.lbOutProName.Size = new System.Drawing.Size(11, 12);
            this.lbOutProName.TabIndex = 106;
            this.lbOutProName.Text = "-";
            this.lbOutProName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbInProPrice
            // 
            this.lbInProPrice.AutoSize = true;
            this.lbInProPrice.ControlValue = "-";
            this.lbInProPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbInProPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbInProPrice.Location = new System.Drawing.Point(420, 50);
            this.lbInProPrice.Name = "lbInProPrice";
            this.lbInProPrice.Size = new System.Drawing.Size(11, 12);
            this.lbInProPrice.TabIndex = 106;
            this.lbInProPrice.Text = "-";
            this.lbInProPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbExcFare
            // 
            this.lbExcFare.AutoSize = true;
            this.lbExcFare.ControlValue = "-";
            this.lbExcFare.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbExcFare.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbExcFare.Location = new System.Drawing.Point(658, 73);
            this.lbExcFare.Name = "lbExcFare";
            this.lbExcFare.Size = new System.Drawing.Size(11, 12);
            this.lbExcFare.TabIndex = 106;
            this.lbExcFare.Text = "-";
            this.lbExcFare.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp8
            // 
            this.labelQryImp8.AutoSize = true;
            this.labelQryImp8.ControlValue = "手续费(元)：";
            this.labelQryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp8.Location = new System.Drawing.Point(585, 73);
            this.labelQryImp8.Name = "labelQryImp8";
            this.labelQryImp8.Size = new System.Drawing.Size(77, 12);
            this.labelQryImp8.TabIndex = 106;
            this.labelQryImp8.Text = "手续费(元)：";
            this.labelQryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbInProName
            // 
            this.cmbInProName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbInProName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbInProName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbInProName.FormattingEnabled = true;
            this.cmbInProName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbInProName.IsNotNull = false;
            this.cmbInProName.IsNull = false;
            this.cmbInProName.Location = new System.Drawing.Point(111, 40);
            this.cmbInProName.Name = "cmbInProName";
            this.cmbInProName.SelectedItemValue = "";
            this.cmbInProName.Size = new System.Drawing.Size(193, 22);
            this.cmbInProName.TabIndex = 1;
            this.cmbInProName.TagLabel = "";
            this.cmbInProName.SelectedIndexChanged += new System.EventHandler(this.cmbInProName_SelectedIndexChanged);
            // 
            // labelQryImp6
            // 
            this.labelQryImp6.AutoSize = true;
            this.labelQryImp6.ControlValue = "*转入产品名称：";
            this.labelQryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp6.ForeColor = System.Drawing.Color.Black;
            this.labelQryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp6.Location = new System.Drawing.Point(12, 45);
            this.labelQryImp6.Name = "labelQryImp6";
            this.labelQryImp6.Size = new System.Drawing.Size(95, 12);
            this.labelQryImp6.TabIndex = 14;
            this.labelQryImp6.Text = "*转入产品名称：";
            this.labelQryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp5
            // 
            this.labelQryImp5.AutoSize = true;
            this.labelQryImp5.ControlValue = "应补差价(元)：";
            this.labelQryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp5.Location = new System.Drawing.Point(333, 73);
            this.labelQryImp5.Name = "labelQryImp5";
            this.labelQryImp5.Size = new System.Drawing.Size(89, 12);
            this.labelQryImp5.TabIndex = 13;
            this.labelQryImp5.Text = "应补差价(元)：";
            this.labelQryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "*转换重量(克)：";
            this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp3.ForeColor = System.Drawing.Color.Black;
            this.labelQryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp3.Location = new System.Drawing.Point(12, 71);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new System.Drawing.Size(95, 12);
            this.labelQryImp3.TabIndex = 12;
            this.labelQryImp3.Text = "*转换重量(克)：";
            this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp14
            // 
            this.labelQryImp14.AutoSize = true;
            this.labelQryImp14.ControlValue = "转入产品价格(元)：";
            this.labelQryImp14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp14.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp14.Location = new System.Drawing.Point(309, 48);
            this.labelQryImp14.Name = "labelQryImp14";
            this.labelQryImp14.Size = new System.Drawing.Size(113, 12);
            this.labelQryImp14.TabIndex = 11;
            this.labelQryImp14.Text = "转入产品价格(元)：";
            this.labelQryImp14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp13
            // 
            this.labelQryImp13.AutoSize = true;
            this.labelQryImp13.ControlValue = "转出产品价格(元)：";
            this.labelQryImp13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp13.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp13.Location = new System.Drawing.Point(549, 24);
            this.labelQryImp13.Name = "labelQryImp13";
            this.labelQryImp13.Size = new System.Drawing.Size(113, 12);
            this.labelQryImp13.TabIndex = 11;
            this.labelQryImp13.Text = "转出产品价格(元)：";
            this.labelQryImp13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp9
            // 
            this.labelQryImp9.AutoSize = true;
            this.labelQryImp9.ControlValue = "积存协议号：";
            this.labelQryImp9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp9.Location = new System.Drawing.Point(30, 19);
            this.labelQryImp9.Name = "labelQryImp9";
            this.labelQryImp9.Size = new System.Drawing.Size(77, 12);
            this.labelQryImp9.TabIndex = 11;
            this.labelQryImp9.Text = "积存协议号：";
            this.labelQryImp9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "转出产品名称：";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp1.Location = new System.Drawing.Point(333, 23);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(89, 12);
            this.labelQryImp1.TabIndex = 5;
            this.labelQryImp1.Text = "转出产品名称：";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkGroupBox.Controls.Add(this.groupBox1);
            this.WorkGroupBox.Controls.Add(this.aipProConvert);
            this.WorkGroupBox.Controls.Add(this.groupBoxGold3);
            this.WorkGroupBox.Controls.Add(this.groupBoxGold2);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(12, 12);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(748, 402);
            this.WorkGroupBox.TabIndex = 1;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.labelQryImp7);
            this.groupBox1.Controls.Add(this.btnExit);
            this.groupBox1.Controls.Add(this.btnCancle);
            this.groupBox1.Controls.Add(this.btnOK);
            this.groupBox1.Controls.Add(this.keyExchPwd);
            this.groupBox1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox1.Location = new System.Drawing.Point(6, 338);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(729, 58);
            this.groupBox1.TabIndex = 122;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "操作区域";
            // 
            // labelQryImp7
            // 
            this.labelQryImp7.AutoSize = true;
            this.labelQryImp7.ControlValue = "*贵金属交易密码：";
            this.labelQryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp7.ForeColor = System.Drawing.Color.Black;
            this.labelQryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp7.Location = new System.Drawing.Point(22, 23);
            this.labelQryImp7.Name = "labelQryImp7";
            this.labelQryImp7.Size = new System.Drawing.Size(107, 12);
            this.labelQryImp7.TabIndex = 106;
            this.labelQryImp7.Text = "*贵金属交易密码：";
            this.labelQryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnExit.Location = new System.Drawing.Point(622, 18);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(96, 23);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "关闭(&C)";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancle.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancle.Location = new System.Drawing.Point(523, 19);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(96, 23);
            this.btnCancle.TabIndex = 2;
            this.btnCancle.Text = "取消(&U)";
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnOK.Location = new System.Drawing.Point(424, 19);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(96, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "转换(&O)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // keyExchPwd
            // 
            this.keyExchPwd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.keyExchPwd.IsNull = true;
            this.keyExchPwd.Location = new System.Drawing.Point(130, 19);
            this.keyExchPwd.MaxLength = 6;
            this.keyExchPwd.Name = "keyExchPwd";
            this.keyExchPwd.Size = new System.Drawing.Size(192, 21);
            this.keyExchPwd.TabIndex = 0;
            this.keyExchPwd.TabStop = true;
            this.keyExchPwd.TagLabel = "密码";
            // 
            // FrmAipProChange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(769, 426);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmAipProChange";
            this.Text = "FrmGradeSet";
            this.groupBoxGold3.ResumeLayout(false);
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold2.PerformLayout();
            this.aipProConvert.ResumeLayout(false);
            this.aipProConvert.PerformLayout();
            this.WorkGroupBox.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
