/*
 * Lets the logged-in customer move funds between the linked bank account and the trading account,
 * in the direction chosen in the access-way list. ShowForm shows the form, takes the account
 * number from the global request header, fills the access-way list from the code table, then calls
 * init. init sends a T1020 query and fills the balance labels and bank details from the reply.
 * button_submit_Click checks the inputs, asks for confirmation, sends a T3021 request with the
 * amount and hashed fund password, and on success shows the server message, queries the balances
 * again and clears the inputs.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using veldadex.control;

using veldadex.comm;
using veldadex.dbcache;
using veldadex.control.query;

namespace veldadex.trans.form.other
{
    /// <summary>
    /// 银行账户出入金
    /// </summary>
    public class FrmCashAccessSelf : NormalBaseForm
    {
        //对当前出入金操作进行的操作标志 1 申请 2 审核通过 3 审核拒绝//
        private int m_iOpFlag = 0;

        private const int SAVE_APPLY = 1;
        private const int CHECK_PASS = 2;
        private const int CHECK_UNPASS = 3;

        private const int APPLY_QUERY = 4;
        private const int ACCNO_QUERY = 5;
        private const int CHECK_QUERY = 6;

        private GroupBoxGold WorkGroupBox;
        private GroupBoxGold group_cash_info;
        private LabelQueryImp labelQueryImp3;
        private LabelQueryImp labelQueryImp2;
        private LabelQueryImp balance_now;
        private LabelQueryImp labelQueryImp1;
        private GroupBoxGold group_oper_info;
        private Label lblBalUpper;
        private ButtonGold button_cancel;
        private ButtonGold button_submit;
        private LabelQueryImp labelQueryImp6;
        private LabelQueryImp lblExchBal;
        private LabelQueryImp lblAccessWay;
        private TextBoxChar txtRemark;
        private LabelQueryImp labelQueryImp7;
        private Label lblCanUseCash;
        private Label lblCanGetCash;
        private Label lblCurrBal;
        private ComboBoxChar cmbAccessWay;
        private TextBoxNumber txtExchBal;
        private GroupBoxGold groupBoxGold1;
        private LabelQueryImp labelQueryImp4;
        private TextBoxKeyBoard txtPassWord;
        private LabelQueryImp labelQueryImp9;
        private LabelQueryImp labelQueryImp8;
        private LabelQueryImp labelQueryImp5;
        private TextBoxChar lblAccountNo;
        private TextBoxChar lblOpenBankName;
        private FaverFrmControl faverFrmControl1;
        /// <summary>
        /// Account number used by both the T1020 and T3021 requests. It is empty until ShowForm
        /// copies it from Global.GReqHead.user_id, so init and submit depend on ShowForm running
        /// first.
        /// </summary>
        private string strAccNo = "";
        protected veldadex.trans.msg.req.ReqT3010 m_reqT3010 = new veldadex.trans.msg.req.ReqT3010();
        protected veldadex.trans.msg.rsp.RspT3010 m_rspT3010 = new veldadex.trans.msg.rsp.RspT3010();
        protected veldadex.trans.msg.req.ReqT3021 m_reqT3021 = new veldadex.trans.msg.req.ReqT3021();
        protected veldadex.trans.msg.rsp.RspT3021 m_rspT3021 = new veldadex.trans.msg.rsp.RspT3021();
        private System.ComponentModel.IContainer components = null;

        public FrmCashAccessSelf()
        {
            
            InitializeComponent();
        }


        public void ShowForm(string m_sParam)
        {
            this.Show();            
            strAccNo = Global.GReqHead.user_id;
            DBCache.SetCodeTable(cmbAccessWay, "access_way");

            init();

            cmbAccessWay.Focus();

            this.Size = new Size(0, 0);                                                          
        }

        private void init()
        {


            //收藏PANEL设置
            faverFrmControl1.menueItemInfo = this.menuItemInfo;
            faverFrmControl1.BackColor = this.faverFrmBackColor;
            faverFrmControl1.pic_name = this.pic_name;
            // "redheart" selects the filled heart image; any other pic_name, including an empty
            // one, gets the gray heart.
            if (this.pic_name == "redheart")
            {
                faverFrmControl1.Image = Properties.Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = Properties.Resources.grayheart;
            }

            
            veldadex.trans.msg.req.ReqT1020 m_reqT1020 = new veldadex.trans.msg.req.ReqT1020();
            veldadex.trans.msg.rsp.RspT1020 m_rspT1020 = new veldadex.trans.msg.rsp.RspT1020();
            // The reply's fund balances and bank name and number are read below, so both query
            // fields are set to "1".
            m_reqT1020.oper_flag = 1;           
            m_reqT1020.acct_no = strAccNo;
            m_reqT1020.qry_fund = "1";
            m_reqT1020.qry_cust_info = "1";

            veldadex.trans.msg.MsgUtil.TransForNormal(m_reqT1020, m_rspT1020);


            if (veldadex.trans.msg.MsgUtil.CheckRspCode(m_rspT1020))
            {
                // Each balance is passed through CommUtil.FormatFund before display.
                lblCurrBal.Text = CommUtil.FormatFund(m_rspT1020.f_curr_bal);
                lblCanGetCash.Text = CommUtil.FormatFund(m_rspT1020.f_can_get_bal);
                lblCanUseCash.Text = CommUtil.FormatFund(m_rspT1020.f_can_use_bal);

                lblOpenBankName.Text = m_rspT1020.c_open_bank_name;
                lblAccountNo.Text = m_rspT1020.c_account_no;

                cmbAccessWay.Focus();
            }
            else
            {
                // Only the input fields are cleared here; the balance labels and bank fields keep
                // whatever they last showed, so a failed refresh after a submit leaves the old
                // balances on screen.
                ClearFormDate();
            }            

        }

        private void ClearFormDate()
        {
            cmbAccessWay.SelectedIndex = -1;
            txtExchBal.Text = "";
            txtPassWord.Text = "";
            lblBalUpper.Text = "";
            txtRemark.Text = "";
        }

        private bool CheckInput()
        {
            // A null or empty result from CheckNull means every field in group_oper_info passed;
            // any other text is shown and the check fails.
            string strErrMsg = CommUtil.CheckNull(group_oper_info);
            
            if (strErrMsg != null && strErrMsg != "")
            {
                CommUtil.ShowInfoMsg(strErrMsg);
                return false;
            }

            return true;
        }

        private void Entry_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter is turned into Tab so the user steps through the inputs in tab order and
                // does not trigger a default button.
                SendKeys.Send("{Tab}");
            }
        }

        private void FrmCashAccessSelf_Shown(object sender, EventArgs e)
        {
            labelQueryImp5.Text = "存取标志说明：\n“存入“——银行资金转黄金交易\n“取出”——黄金交易资金转银行\n\n欢迎使用“银行自动转账”！\n银行账户资金不足，请使用“手工出入金申请”功能进行入金申请（需自行进行银行汇款）。";
            
        }

        private void txtExchBal_TextChanged(object sender, EventArgs e)
        {
            // Runs on every change to the amount text, including the clear done by ClearFormDate,
            // so the capitalised amount always follows the typed one.
            lblBalUpper.Text = CommUtil.GetCapitalization(txtExchBal.Text);
        }

        private void button_submit_Click(object sender, EventArgs e)
        {
            //插入出入金请求数据解析//
            string strErrMsg = CommUtil.CheckNull(group_oper_info);
            // Fresh request and response objects on each submit keep no field from an earlier
            // attempt.
            m_reqT3021 = new veldadex.trans.msg.req.ReqT3021();
            m_rspT3021 = new veldadex.trans.msg.rsp.RspT3021();
            // Only a null result counts as valid here; any returned string, even an empty one,
            // goes to the else branch and is shown.
            if (strErrMsg == null)
            {
                // A blank or whitespace-only password stops the submission before the confirmation
                // prompt.
                if (!(txtPassWord.Text.Trim().Length > 0))
                {
                    CommUtil.ShowInfoMsg("资金密码不能为空!");                    
                }
                else if (CommUtil.ShowYesNoMsg("是否执行操作？") == System.Windows.Forms.DialogResult.Yes)
                {
                    //发送申请；
                    m_reqT3021.oper_flag = 2;
                    m_reqT3021.acct_no = strAccNo;
                    m_reqT3021.access_way = cmbAccessWay.SelectedItemValue;
                    // The amount text is converted to double, so for example "1000.50" is sent as
                    // 1000.5.
                    m_reqT3021.exch_bal = Convert.ToDouble(txtExchBal.Text);
                    // The password goes out as CommUtil.ShortMD5 of the entered text rather than
                    // the text itself.
                    m_reqT3021.fund_pwd = CommUtil.ShortMD5(txtPassWord.Text);
                    m_reqT3021.remark = txtRemark.Text;

                    veldadex.trans.msg.MsgUtil.TransForNormal(m_reqT3021, m_rspT3021);

                    if (veldadex.trans.msg.MsgUtil.CheckRspCode(m_rspT3021))
                    {
                        CommUtil.ShowInfoMsg(m_rspT3021.rsp_msg);                        
                        // Balances are refreshed first, then the inputs are cleared; init's
                        // failure path also clears them. If the T3021 reply fails its check,
                        // nothing is cleared and the entries stay for another try.
                        init();
                        ClearFormDate();
                        
                    }                
                }
            }
            else
            {
                CommUtil.ShowInfoMsg(strErrMsg);
            }
        }
                
        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /** 
        * Clean up any resources being used. 
        */
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. cmbAccessWay, txtExchBal, txtPassWord and txtRemark all share
        /// Entry_KeyDown. txtExchBal takes floats of up to 15 characters with IntDigit 12, and its
        /// TextChanged handler updates lblBalUpper.
        /// </summary>
        private void InitializeComponent()
        {
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.button_cancel = new veldadex.control.ButtonGold();
            this.button_submit = new veldadex.control.ButtonGold();
            this.group_oper_info = new veldadex.control.GroupBoxGold();
            this.lblAccountNo = new veldadex.control.TextBoxChar();
            this.lblOpenBankName = new veldadex.control.TextBoxChar();
            this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
            this.lblAccessWay = new veldadex.control.query.LabelQueryImp();
            this.cmbAccessWay = new veldadex.control.ComboBoxChar();
            this.labelQueryImp9 = new veldadex.control.query.LabelQueryImp();
            this.lblExchBal = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp8 = new veldadex.control.query.LabelQueryImp();
            this.txtExchBal = new veldadex.control.TextBoxNumber();
            this.labelQueryImp7 = new veldadex.control.query.LabelQueryImp();
            this.txtPassWord = new veldadex.control.TextBoxKeyBoard();
            this.txtRemark = new veldadex.control.TextBoxChar();
            this.lblBalUpper = new System.Windows.Forms.Label();
            this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
            this.group_cash_info = new veldadex.control.GroupBoxGold();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.lblCanUseCash = new System.Windows.Forms.Label();
            this.lblCanGetCash = new System.Windows.Forms.Label();
            this.lblCurrBal = new System.Windows.Forms.Label();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.balance_now = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.WorkGroupBox.SuspendLayout();
            this.groupBoxGold1.SuspendLayout();
            this.group_oper_info.SuspendLayout();
            this.group_cash_info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkGroupBox.Controls.Add(this.groupBoxGold1);
            this.WorkGroupBox.Controls.Add(this.group_oper_info);
            this.WorkGroupBox.Controls.Add(this.group_cash_info);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(0, -6);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(772, 346);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold1.Controls.Add(this.button_cancel);
            this.groupBoxGold1.Controls.Add(this.button_submit);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(6, 293);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(756, 46);
            this.groupBoxGold1.TabIndex = 12;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "操作";
            // 
            // button_cancel
            // 
            this.button_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_cancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.button_cancel.Location = new System.Drawing.Point(669, 15);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 1;
            this.button_cancel.Text = "关闭(&C)";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // button_submit
            // 
            this.button_submit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_submit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.button_submit.Location = new System.Drawing.Point(586, 15);
            this.button_submit.Name = "button_submit";
            this.button_submit.Size = new System.Drawing.Size(75, 23);
            this.button_submit.TabIndex = 0;
            this.button_submit.Text = "确定(&O)";
            this.button_submit.UseVisualStyleBackColor = true;
            this.button_submit.Click += new System.EventHandler(this.button_submit_Click);
            // 
            // group_oper_info
            // 
            this.group_oper_info.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.group_oper_info.Controls.Add(this.lblAccountNo);
            this.group_oper_info.Controls.Add(this.lblOpenBankName);
            this.group_oper_info.Controls.Add(this.labelQueryImp4);
            this.group_oper_info.Controls.Add(this.lblAccessWay);
            this.group_oper_info.Controls.Add(this.cmbAccessWay);
            this.group_oper_info.Controls.Add(this.labelQueryImp9);
            this.group_oper_info.Controls.Add(this.lblExchBal);
            this.group_oper_info.Controls.Add(this.labelQueryImp8);
            this.group_oper_info.Controls.Add(this.txtExchBal);
            this.group_oper_info.Controls.Add(this.labelQueryImp7);
            this.group_oper_info.Controls.Add(this.txtPassWord);
            this.group_oper_info.Controls.Add(this.txtRemark);
            this.group_oper_info.Controls.Add(this.lblBalUpper);
            this.group_oper_info.Controls.Add(this.labelQueryImp6);
            this.group_oper_info.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.group_oper_info.Location = new System.Drawing.Point(6, 12);
            this.group_oper_info.Name = "group_oper_info";
            this.group_oper_info.Size = new System.Drawing.Size(405, 279);
            this.group_oper_info.TabIndex = 11;
            this.group_oper_info.TabStop = false;
            this.group_oper_info.Text = "存取表单";
            // 
            // lblAccountNo
            // 
            this.lblAccountNo.Enabled = false;
            this.lblAccountNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblAccountNo.IsNotNull = false;
            this.lblAccountNo.IsNull = false;
            this.lblAccountNo.IsPostCode = false;
            this.lblAccountNo.IsTelephone = false;
            this.lblAccountNo.Location = new System.Drawing.Point(105, 139);
            this.lblAccountNo.MaxLength = 0;
            this.lblAccountNo.Name = "lblAccountNo";
            this.lblAccountNo.Size = new System.Drawing.Size(280, 21);
            this.lblAccountNo.TabIndex = 37;
            this.lblAccountNo.TagLabel = "";
            this.lblAccountNo.TextToLower = false;
            // 
            // lblOpenBankName
            // 
            this.lblOpenBankName.Enabled = false;
            this.lblOpenBankName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblOpenBankName.IsNotNull = false;
            this.lblOpenBankName.IsNull = false;
            this.lblOpenBankName.IsPostCode = false;
            this.lblOpenBankName.IsTelephone = false;
            this.lblOpenBankName.Location = new System.Drawing.Point(105, 115);
            this.lblOpenBankName.MaxLength = 0;
            this.lblOpenBankName.Name = "lblOpenBankName";
            this.lblOpenBankName.Size = new System.Drawing.Size(280, 21);
            this.lblOpenBankName.TabIndex = 36;
            this.lblOpenBankName.TagLabel = "";
            this.lblOpenBankName.TextToLower = false;
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "*资金密码：";
            this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp4.Location = new System.Drawing.Point(22, 98);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new System.Drawing.Size(71, 12);
            this.labelQueryImp4.TabIndex = 35;
            this.labelQueryImp4.Text = "*资金密码：";
            this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAccessWay
            // 
            this.lblAccessWay.AutoSize = true;
            this.lblAccessWay.ControlValue = "*存取标志：";
            this.lblAccessWay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblAccessWay.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblAccessWay.Location = new System.Drawing.Point(22, 25);
            this.lblAccessWay.Name = "lblAccessWay";
            this.lblAccessWay.Size = new System.Drawing.Size(71, 12);
            this.lblAccessWay.TabIndex = 20;
            this.lblAccessWay.Text = "*存取标志：";
            this.lblAccessWay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbAccessWay
            // 
            this.cmbAccessWay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAccessWay.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAccessWay.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAccessWay.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAccessWay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccessWay.FormattingEnabled = true;
            this.cmbAccessWay.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbAccessWay.IsNotNull = false;
            this.cmbAccessWay.IsNull = true;
            this.cmbAccessWay.ItemHeight = 12;
            this.cmbAccessWay.Location = new System.Drawing.Point(105, 19);
            this.cmbAccessWay.Name = "cmbAccessWay";
            this.cmbAccessWay.SelectedItemValue = "";
            this.cmbAccessWay.Size = new System.Drawing.Size(290, 18);
            this.cmbAccessWay.TabIndex = 0;
            this.cmbAccessWay.TagLabel = "存取标志";
            this.cmbAccessWay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            // 
            // labelQueryImp9
            // 
            this.labelQueryImp9.AutoSize = true;
            this.labelQueryImp9.ControlValue = "银行账号：";
            this.labelQueryImp9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp9.Location = new System.Drawing.Point(28, 144);
            this.labelQueryImp9.Name = "labelQueryImp9";
            this.labelQueryImp9.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp9.TabIndex = 10;
            this.labelQueryImp9.Text = "银行账号：";
            this.labelQueryImp9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblExchBal
            // 
            this.lblExchBal.AutoSize = true;
            this.lblExchBal.ControlValue = "*发生金额：";
            this.lblExchBal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblExchBal.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblExchBal.Location = new System.Drawing.Point(22, 48);
            this.lblExchBal.Name = "lblExchBal";
            this.lblExchBal.Size = new System.Drawing.Size(71, 12);
            this.lblExchBal.TabIndex = 23;
            this.lblExchBal.Text = "*发生金额：";
            this.lblExchBal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp8
            // 
            this.labelQueryImp8.AutoSize = true;
            this.labelQueryImp8.ControlValue = "开户行名称：";
            this.labelQueryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp8.Location = new System.Drawing.Point(16, 121);
            this.labelQueryImp8.Name = "labelQueryImp8";
            this.labelQueryImp8.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp8.TabIndex = 9;
            this.labelQueryImp8.Text = "开户行名称：";
            this.labelQueryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtExchBal
            // 
            this.txtExchBal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExchBal.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtExchBal.IntDigit = 12;
            this.txtExchBal.IsFloat = true;
            this.txtExchBal.IsNotInNegative = false;
            this.txtExchBal.IsNotNull = false;
            this.txtExchBal.IsNull = true;
            this.txtExchBal.IsPostCode = false;
            this.txtExchBal.IsTelephone = false;
            this.txtExchBal.Location = new System.Drawing.Point(105, 42);
            this.txtExchBal.MaxLength = 15;
            this.txtExchBal.Name = "txtExchBal";
            this.txtExchBal.Size = new System.Drawing.Size(290, 21);
            this.txtExchBal.TabIndex = 1;
            this.txtExchBal.TagLabel = "*发生金额";
            this.txtExchBal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExchBal.TextChanged += new System.EventHandler(this.txtExchBal_TextChanged);
            this.txtExchBal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            // 
            // labelQueryImp7
            // 
            this.labelQueryImp7.AutoSize = true;
            this.labelQueryImp7.ControlValue = "备注：";
            this.labelQueryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp7.Location = new System.Drawing.Point(52, 167);
            this.labelQueryImp7.Name = "labelQueryImp7";
            this.labelQueryImp7.Size = new System.Drawing.Size(41, 12);
            this.labelQueryImp7.TabIndex = 31;
            this.labelQueryImp7.Text = "备注：";
            this.labelQueryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPassWord
            // 
            this.txtPassWord.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtPassWord.IsNull = true;
            this.txtPassWord.Location = new System.Drawing.Point(105, 91);
            this.txtPassWord.MaxLength = 0;
            this.txtPassWord.Name = "txtPassWord";
            this.txtPassWord.Size = new System.Drawing.Size(280, 21);
            this.txtPassWord.TabIndex = 3;
            this.txtPassWord.TabStop = true;
            this.txtPassWord.TagLabel = "密码";
            this.txtPassWord.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            // 
            // txtRemark
            // 
            this.txtRemark.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRemark.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtRemark.IsNotNull = false;
            this.txtRemark.IsNull = false;
            this.txtRemark.IsPostCode = false;
            this.txtRemark.IsTelephone = false;
            this.txtRemark.Location = new System.Drawing.Point(105, 163);
            this.txtRemark.MaximumSize = new System.Drawing.Size(281, 100);
            this.txtRemark.MaxLength = 0;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(281, 100);
            this.txtRemark.TabIndex = 4;
            this.txtRemark.TagLabel = "";
            this.txtRemark.TextToLower = false;
            this.txtRemark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            // 
            // lblBalUpper
            // 
            this.lblBalUpper.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBalUpper.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBalUpper.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblBalUpper.Location = new System.Drawing.Point(105, 66);
            this.lblBalUpper.Name = "lblBalUpper";
            this.lblBalUpper.Size = new System.Drawing.Size(290, 22);
            this.lblBalUpper.TabIndex = 2;
            this.lblBalUpper.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = "金额大写：";
            this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp6.Location = new System.Drawing.Point(28, 74);
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp6.TabIndex = 25;
            this.labelQueryImp6.Text = "金额大写：";
            this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // group_cash_info
            // 
            this.group_cash_info.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.group_cash_info.Controls.Add(this.faverFrmControl1);
            this.group_cash_info.Controls.Add(this.labelQueryImp5);
            this.group_cash_info.Controls.Add(this.lblCanUseCash);
            this.group_cash_info.Controls.Add(this.lblCanGetCash);
            this.group_cash_info.Controls.Add(this.lblCurrBal);
            this.group_cash_info.Controls.Add(this.labelQueryImp3);
            this.group_cash_info.Controls.Add(this.labelQueryImp2);
            this.group_cash_info.Controls.Add(this.balance_now);
            this.group_cash_info.Controls.Add(this.labelQueryImp1);
            this.group_cash_info.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.group_cash_info.Location = new System.Drawing.Point(426, 12);
            this.group_cash_info.Name = "group_cash_info";
            this.group_cash_info.Size = new System.Drawing.Size(340, 279);
            this.group_cash_info.TabIndex = 10;
            this.group_cash_info.TabStop = false;
            this.group_cash_info.Text = "资金信息(元)";
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp5.ControlValue = "";
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.ForeColor = System.Drawing.Color.Red;
            this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp5.Location = new System.Drawing.Point(6, 121);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(328, 120);
            this.labelQueryImp5.TabIndex = 14;
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCanUseCash
            // 
            this.lblCanUseCash.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblCanUseCash.Location = new System.Drawing.Point(97, 76);
            this.lblCanUseCash.Name = "lblCanUseCash";
            this.lblCanUseCash.Size = new System.Drawing.Size(144, 27);
            this.lblCanUseCash.TabIndex = 7;
            this.lblCanUseCash.Tag = "f_can_use_bal";
            this.lblCanUseCash.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCanGetCash
            // 
            this.lblCanGetCash.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblCanGetCash.Location = new System.Drawing.Point(97, 49);
            this.lblCanGetCash.Name = "lblCanGetCash";
            this.lblCanGetCash.Size = new System.Drawing.Size(144, 27);
            this.lblCanGetCash.TabIndex = 6;
            this.lblCanGetCash.Tag = "f_can_get_cash";
            this.lblCanGetCash.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCurrBal
            // 
            this.lblCurrBal.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblCurrBal.Location = new System.Drawing.Point(97, 22);
            this.lblCurrBal.Name = "lblCurrBal";
            this.lblCurrBal.Size = new System.Drawing.Size(143, 27);
            this.lblCurrBal.TabIndex = 5;
            this.lblCurrBal.Tag = "f_curr_bal";
            this.lblCurrBal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "可用余额：";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new System.Drawing.Point(29, 83);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp3.TabIndex = 4;
            this.labelQueryImp3.Text = "可用余额：";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "可取现金：";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new System.Drawing.Point(29, 56);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp2.TabIndex = 3;
            this.labelQueryImp2.Text = "可取现金：";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // balance_now
            // 
            this.balance_now.AutoSize = true;
            this.balance_now.ControlValue = "";
            this.balance_now.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.balance_now.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.balance_now.Location = new System.Drawing.Point(80, 38);
            this.balance_now.Name = "balance_now";
            this.balance_now.Size = new System.Drawing.Size(0, 12);
            this.balance_now.TabIndex = 2;
            this.balance_now.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "当前余额：";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(29, 29);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp1.TabIndex = 1;
            this.labelQueryImp1.Text = "当前余额：";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(246, 13);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 13;
            this.faverFrmControl1.TabStop = false;
            // 
            // FrmCashAccessSelf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(774, 341);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmCashAccessSelf";
            this.Text = "客户自动出入金";
            this.Shown += new System.EventHandler(this.FrmCashAccessSelf_Shown);
            this.WorkGroupBox.ResumeLayout(false);
            this.groupBoxGold1.ResumeLayout(false);
            this.group_oper_info.ResumeLayout(false);
            this.group_oper_info.PerformLayout();
            this.group_cash_info.ResumeLayout(false);
            this.group_cash_info.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
