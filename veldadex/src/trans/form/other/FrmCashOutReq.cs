/*
 * Shows the logged-in user's cash application screen: it sends request T3010 to file an
 * application and to list today's fund flow, and request T1020 to fill the balance labels and the
 * default bank account. Calling ShowForm shows the form, which raises Load; Load queries T1020 for
 * balances and caches the bank details. ShowForm then builds the grid columns from the comma lists
 * and loads the flow list. The OK button checks the inputs, sends T3010 with the SAVE_APPLY flag,
 * and on success reloads the list and clears the inputs. T3010 request and response objects are
 * shared fields that each send recreates, so one call's response replaces the last.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using veldadex.control;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.comm;

namespace veldadex.trans.form.other
{
    /// <summary>
    /// Form for entering an application; the layout is built in InitializeComponent and the
    /// behaviour is wired through the event handlers below.
    /// </summary>
    public class FrmCashOutReq : NormalBaseForm
    {
        /// <summary>
        /// Values written into T3010's oper_flag; this form sends SAVE_APPLY when applying and
        /// APPLY_QUERY when listing.
        /// </summary>
        private const int SAVE_APPLY    = 1;
        private const int CHECK_PASS    = 2;//审核成功
        private const int CHECK_UNPASS  = 3;//审核失败
        private const int APPLY_QUERY   = 4;
        private const int ACCNO_QUERY   = 5;//查询账户
        private const int CHECK_QUERY   = 6;

        /// <summary>
        /// Grid columns, matched by position with sFieldText and sFieldWidth, 16 entries each; a
        /// new column needs an entry at the same index in all three lists, and ShowForm looks up
        /// several columns by these names.
        /// </summary>
        private const string sFieldName         = "serial_no,acct_no,cust_abbr,acct_stat,access_way,pre_avai,_bal,after_avai_bal,account_no,open_bank_name,check_falg,o_teller_id,o_date,c_teller_id,c_date,remark";
        private const string sFieldText         = "流水号,交易编码,客户简称,账户状态,交易标志,前资金额,发生金额,后资金额,银行账号,开户行名称,复核状态,申请人,申请日期,复核人,复核日期,备注";
        private const string sFieldWidth        = "120,80,124,124,80,80,80,80,100,100,80,80,80,80,80,150";

        /// <summary>
        /// Money columns passed to the grid's AddData so their values go through
        /// CommUtil.FormatFund; each name must also appear in sFieldName.
        /// </summary>
        private const string sFormatFundColumns = "pre_avai,_bal,after_avai_bal";

        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.ButtonGold btnCancel;
        private veldadex.control.ButtonGold btnOK;
        private veldadex.control.GroupBoxGold gbCashFlow;
        private veldadex.control.DataGridViewGold dgvCashFlow;
        private veldadex.control.ButtonGold btnReflash;
        private veldadex.control.GroupBoxGold gbInputInfo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private veldadex.control.ComboBoxChar cmbAccessWay;
        private veldadex.control.NumberBoxGold txtExchBal;
        private veldadex.control.TextBoxKeyBoard FundPwd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblBalUpper;
        private veldadex.control.TextBoxChar txtOpenBankName;
        private veldadex.control.TextBoxChar txtRemark;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private veldadex.control.GroupBoxGold gbFundInfo;
        private veldadex.control.query.LabelQueryImp labelQueryImp5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblCur;
        private System.Windows.Forms.Label lblCanUseCash;
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private System.Windows.Forms.Label lblCurrBal;
        private System.Windows.Forms.Label lblCanGetCash;
        /// <summary>
        /// Holds the operation flag of the last T3010 sent, either SAVE_APPLY or APPLY_QUERY.
        /// </summary>
        private int m_iOpFlag = 0;


        /// <summary>
        /// 格式化金额
        /// </summary>
        private ArrayListMsg almFormatFundColumns = new ArrayListMsg();

        /// <summary>
        /// 字段名列表
        /// </summary>
        private ArrayListMsg almFieldName = new ArrayListMsg();

        private bool bIsKeyDown = false;
        private TextBoxNumeric txtAccountNo;

        /// <summary>
        /// Bank details cached from the T1020 reply; cmbAccessWay_SelectedIndexChanged writes them
        /// back into the text boxes.
        /// </summary>
        private string sOpenBankName = "";
        private string sAccountNo = "";

        /// <summary>
        /// Shared by btnOK_Click and RefrushCushAccessFlow, and each one replaces both objects
        /// before it sends.
        /// </summary>
        protected ReqT3010 m_reqT3010 = new ReqT3010();
        protected RspT3010 m_rspT3010 = new RspT3010();

        public FrmCashOutReq()
        {
            InitializeComponent();
            Size = new Size(0, 0);
        }

        public void ShowForm(string s)
        {
            // Showing the form raises Load, so ShowAccNoInfo fills the balances before the grid
            // below is built.
            base.Show();

            // Fills the access way list from the "access_way" code table, which
            // cmbAccessWay_SelectedIndexChanged reads as SelectedItemValue.
            veldadex.dbcache.DBCache.SetCodeTable(cmbAccessWay, "access_way");

            // The comma lists are turned into the record separator form that ArrayListMsg takes;
            // almFieldName must be filled before RefrushCushAccessFlow uses it.
            almFormatFundColumns = new ArrayListMsg(ConvertStringToMsg(sFormatFundColumns));
            almFieldName = new ArrayListMsg(ConvertStringToMsg(sFieldName));
            ArrayListMsg almFieldText = new ArrayListMsg(ConvertStringToMsg(sFieldText));
            ArrayListMsg almFieldWidth = new ArrayListMsg(ConvertStringToMsg(sFieldWidth));

            dgvCashFlow.Rows.Clear();

            //添加列
            dgvCashFlow.Columns.Clear();
            dgvCashFlow.AddColumn(almFieldName, almFieldText);
            dgvCashFlow.SetColumnWidth(almFieldName, almFieldWidth);

            // Right-aligns the three money columns; the names must match sFieldName, or the column
            // lookup fails.
            dgvCashFlow.Columns["pre_avai"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCashFlow.Columns["_bal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCashFlow.Columns["after_avai_bal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // The checker columns stay in the grid so the data lines up by name, but they are
            // hidden.
            dgvCashFlow.Columns["c_teller_id"].Visible = false;
            dgvCashFlow.Columns["c_date"].Visible = false;

            //显示是否可用
            SetControlsEnable(true);

            //刷新
            RefrushCushAccessFlow();

            Size = new Size(0, 0);
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //窗口未关闭事件
        private void FrmCashAccessApply_FormClosing(object sender, FormClosingEventArgs e)
		{
            // Leaves closing allowed, whatever earlier handlers set.
            e.Cancel = false;
		}

        /// <summary>
        /// 确定事件
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.m_reqT3010 = new ReqT3010();
            this.m_rspT3010 = new RspT3010();

            // CheckNull returns null when the required inputs in gbInputInfo are filled; otherwise
            // it returns a message that the else branch shows.
            string sRtnMsg = CommUtil.CheckNull(gbInputInfo);
            if (sRtnMsg == null)
            {
                // The fund password is checked on its own here, before the user is asked to
                // confirm.
                if (FundPwd.Text.Trim().Length <= 0)
                {
                    veldadex.comm.CommUtil.ShowInfoMsg("资金密码不能为空!");
                    return;
                }

                if (CommUtil.ShowYesNoMsg("是否执行申请？") != DialogResult.Yes) return;

                m_iOpFlag = SAVE_APPLY;

                this.m_reqT3010.oper_flag = this.m_iOpFlag;

                this.m_reqT3010.access_way = this.cmbAccessWay.SelectedItemValue;
                this.m_reqT3010.exch_bal = Convert.ToDouble(this.txtExchBal.Text);
                // The request carries the ShortMD5 result of the password, not the typed text.
                this.m_reqT3010.fund_pwd = CommUtil.ShortMD5(this.FundPwd.Text);
                this.m_reqT3010.account_no = this.txtAccountNo.Text.Trim();
                this.m_reqT3010.open_bank_name = this.txtOpenBankName.Text.Trim();
                this.m_reqT3010.remark = this.txtRemark.Text;

                // The teller, branch and account fields all come from the global request header of
                // the logged-in user.
                this.m_reqT3010.o_teller_id = veldadex.Global.GReqHead.user_id;
                this.m_reqT3010.branch_id = veldadex.Global.GReqHead.branch_id;
                this.m_reqT3010.acct_no = veldadex.Global.GReqHead.user_id;

                MsgUtil.TransForNormal(this.m_reqT3010, this.m_rspT3010);

                // The reply message is shown before RefrushCushAccessFlow, because the refresh
                // replaces m_rspT3010. When the check fails, the typed inputs are kept.
                if (MsgUtil.CheckRspCode(this.m_rspT3010))
                {
                    CommUtil.ShowInfoMsg(m_rspT3010.rsp_msg);
                    RefrushCushAccessFlow();
                    // Passing false has no effect here; ClearFormDate ignores bIsErr. The balance
                    // labels it clears stay empty until ShowAccNoInfo runs again, and in this form
                    // that happens only on Load.
                    ClearFormDate(false);
                    this.txtExchBal.Focus();
                }
            }
            else
            {
                CommUtil.ShowInfoMsg(sRtnMsg);
            }
        }

        /// <summary>
        /// 检查输入
        /// </summary>
        /// <returns></returns>
        private bool CheckInput()
        {
            // Same null-means-valid check as in btnOK_Click, with the message shown to the user.
            string sRtnMsg = CommUtil.CheckNull(gbInputInfo);
            if (sRtnMsg != null)
            {
                CommUtil.ShowInfoMsg(sRtnMsg);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 刷新列表
        /// </summary>
        private void RefrushCushAccessFlow()
        {
            // The query uses new request and response objects, so no fields are left over from a
            // previous apply.
            m_reqT3010 = new ReqT3010();
            this.m_rspT3010 = new RspT3010();
            
            m_iOpFlag = APPLY_QUERY;
            m_reqT3010.oper_flag = m_iOpFlag;
            
            m_reqT3010.cust_id = veldadex.Global.GReqHead.user_id;

            MsgUtil.TransForNormal(m_reqT3010, m_rspT3010);

            if (MsgUtil.CheckRspCode(m_rspT3010))
            {
                // The class and method names are passed as strings, so renaming
                // CommUtil.FormatFund would not raise a compile error here.
                dgvCashFlow.AddData(almFieldName, m_rspT3010.alm_custtype_list, almFormatFundColumns, "veldadex.comm.CommUtil", "FormatFund");
            }
        }

        /// <summary>
        /// 设置控件是否可用
        /// </summary>
        /// <param name="m_bEnable"></param>
        private void SetControlsEnable(bool m_bEnable)
        {
            // The account, bank name and password boxes are not included;
            // cmbAccessWay_SelectedIndexChanged controls the account and bank name boxes.
            this.txtRemark.Enabled = m_bEnable;
            this.txtExchBal.Enabled = m_bEnable;

            this.btnOK.Enabled = m_bEnable;
        }

        private void exch_bal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }


        /// <summary>
        /// 发生金额大写显示
        /// </summary>
        private void exch_bal_TextChanged(object sender, EventArgs e)
        {
            // Runs on every edit, so the label always shows the current amount text as converted
            // by GetCapitalization.
            this.lblBalUpper.Text = veldadex.comm.CommUtil.GetCapitalization(this.txtExchBal.Text);
        }


        private string ConvertStringToMsg(string m_sToMsg)
        {
            // Replaces each comma with the first character of SEPARATOR_RECORD; for example
            // "pre_avai,_bal" becomes "pre_avai", the separator, then "_bal".
            return m_sToMsg.Replace(',', Constant.SEPARATOR_RECORD[0]);
        }
        protected ReqT1020 m_reqT1020 = new ReqT1020();
        protected RspT1020 m_rspT1020 = new RspT1020();

        /// <summary>
        /// Queries T1020 with oper_flag 1, with fund and customer info both requested. On success
        /// it fills the three balance labels and caches the bank details. The return value tells
        /// whether the reply passed CheckRspCode, and Load ignores it.
        /// </summary>
        private bool ShowAccNoInfo(string sAcctNo)
        {
            m_reqT1020 = new ReqT1020();
            m_rspT1020 = new RspT1020();

            m_reqT1020.oper_flag = 1;
            m_reqT1020.acct_no = sAcctNo;
            m_reqT1020.qry_fund = "1";
            m_reqT1020.qry_cust_info = "1";

            MsgUtil.TransForNormal(m_reqT1020, m_rspT1020);

            if (MsgUtil.CheckRspCode(m_rspT1020))
            {
                this.lblCurrBal.Text = veldadex.comm.CommUtil.FormatFund(m_rspT1020.f_curr_bal);
                this.lblCanGetCash.Text = veldadex.comm.CommUtil.FormatFund(m_rspT1020.f_can_get_bal);
                this.lblCanUseCash.Text = veldadex.comm.CommUtil.FormatFund(m_rspT1020.f_can_use_bal);

                sAccountNo = m_rspT1020.c_account_no;
                sOpenBankName = m_rspT1020.c_open_bank_name;

                this.txtAccountNo.Text = sAccountNo;
                this.txtOpenBankName.Text = sOpenBankName;

                return true;
            }

            return false;
        }

        /// <summary>
        /// Clears the account and bank name boxes only when they are enabled, so with access way
        /// "2" the cached T1020 values stay on screen.
        /// </summary>
        private void ClearFormDate(bool bIsErr)
        {
            this.lblCurrBal.Text = "";
            this.lblCanGetCash.Text = "";
            this.lblCanUseCash.Text = "";

            this.txtExchBal.Text = "";
            this.lblBalUpper.Text = "";
            this.txtRemark.Text = "";
            this.FundPwd.Text = "";

            if (this.txtOpenBankName.Enabled)
            {
                this.txtOpenBankName.Clear();
                this.txtAccountNo.Clear();
            }
        }

        private void cmbAccessWay_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Restores the cached bank details on every change, even if the user had edited them.
            this.txtOpenBankName.Text = sOpenBankName;
            this.txtAccountNo.Text = sAccountNo;

            // Access way "2" locks the account and bank name boxes to the cached values, and any
            // other value unlocks them.
            if (this.cmbAccessWay.SelectedItemValue == "2")
            {
                this.txtOpenBankName.Enabled = false;
                this.txtAccountNo.Enabled = false;
            }
            else
            {
                this.txtOpenBankName.Enabled = true;
                this.txtAccountNo.Enabled = true;
            }
        }

        private void btnReflash_Click(object sender, EventArgs e)
        {
            RefrushCushAccessFlow();
        }

        private void dgvCashFlow_KeyDown(object sender, KeyEventArgs e)
        {
            // Records whether the last key in the grid was Up or Down; any other key resets the
            // flag.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                this.bIsKeyDown = true;
            }
            else
            {
                this.bIsKeyDown = false;
            }
        }

        private void Entry_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control by sending Tab. The input boxes and the access
            // way list share this handler.
            if (e.KeyCode == Keys.Enter)
                SendKeys.Send("{Tab}");   
        }
        private FaverFrmControl faverFrmControl1;


        private void FrmCashOutReq_Load(object sender, EventArgs e)
        {
            // Passes the menu entry, background colour and picture name to the favourite control.
            // "redheart" picks the red image, and any other value, including empty, picks the gray
            // one.
            faverFrmControl1.menueItemInfo = this.menuItemInfo;
            faverFrmControl1.BackColor = this.faverFrmBackColor;
            faverFrmControl1.pic_name = this.pic_name;

            if (this.pic_name == "redheart")
            {
                faverFrmControl1.Image = veldadex.Properties.Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = veldadex.Properties.Resources.grayheart;
            }

            // The user id serves as the account number for the T1020 query.
            this.ShowAccNoInfo(veldadex.Global.GReqHead.user_id);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components when called from Dispose(true), then lets the base
            // form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.gbInputInfo = new veldadex.control.GroupBoxGold();
            this.txtAccountNo = new veldadex.control.TextBoxNumeric();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.btnOK = new veldadex.control.ButtonGold();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbAccessWay = new veldadex.control.ComboBoxChar();
            this.txtExchBal = new veldadex.control.NumberBoxGold();
            this.FundPwd = new veldadex.control.TextBoxKeyBoard();
            this.label1 = new System.Windows.Forms.Label();
            this.lblBalUpper = new System.Windows.Forms.Label();
            this.txtOpenBankName = new veldadex.control.TextBoxChar();
            this.txtRemark = new veldadex.control.TextBoxChar();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.gbFundInfo = new veldadex.control.GroupBoxGold();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblCur = new System.Windows.Forms.Label();
            this.lblCurrBal = new System.Windows.Forms.Label();
            this.lblCanGetCash = new System.Windows.Forms.Label();
            this.lblCanUseCash = new System.Windows.Forms.Label();
            this.gbCashFlow = new veldadex.control.GroupBoxGold();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.btnReflash = new veldadex.control.ButtonGold();
            this.dgvCashFlow = new veldadex.control.DataGridViewGold();
            this.WorkGroupBox.SuspendLayout();
            this.groupBoxGold1.SuspendLayout();
            this.gbInputInfo.SuspendLayout();
            this.gbFundInfo.SuspendLayout();
            this.gbCashFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCashFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.groupBoxGold1);
            this.WorkGroupBox.Controls.Add(this.gbCashFlow);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(2, -6);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(741, 536);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold1.Controls.Add(this.gbInputInfo);
            this.groupBoxGold1.Controls.Add(this.gbFundInfo);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(6, 292);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(726, 240);
            this.groupBoxGold1.TabIndex = 1;
            this.groupBoxGold1.TabStop = false;
            // 
            // gbInputInfo
            // 
            this.gbInputInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbInputInfo.Controls.Add(this.txtAccountNo);
            this.gbInputInfo.Controls.Add(this.label4);
            this.gbInputInfo.Controls.Add(this.label3);
            this.gbInputInfo.Controls.Add(this.btnCancel);
            this.gbInputInfo.Controls.Add(this.btnOK);
            this.gbInputInfo.Controls.Add(this.label2);
            this.gbInputInfo.Controls.Add(this.cmbAccessWay);
            this.gbInputInfo.Controls.Add(this.txtExchBal);
            this.gbInputInfo.Controls.Add(this.FundPwd);
            this.gbInputInfo.Controls.Add(this.label1);
            this.gbInputInfo.Controls.Add(this.lblBalUpper);
            this.gbInputInfo.Controls.Add(this.txtOpenBankName);
            this.gbInputInfo.Controls.Add(this.txtRemark);
            this.gbInputInfo.Controls.Add(this.label11);
            this.gbInputInfo.Controls.Add(this.label13);
            this.gbInputInfo.Controls.Add(this.label14);
            this.gbInputInfo.Controls.Add(this.label15);
            this.gbInputInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbInputInfo.Location = new System.Drawing.Point(247, 10);
            this.gbInputInfo.Name = "gbInputInfo";
            this.gbInputInfo.Size = new System.Drawing.Size(470, 220);
            this.gbInputInfo.TabIndex = 0;
            this.gbInputInfo.TabStop = false;
            this.gbInputInfo.Text = "存取信息输入";
            // 
            // txtAccountNo
            // 
            this.txtAccountNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtAccountNo.IsNotNull = false;
            this.txtAccountNo.IsNull = false;
            this.txtAccountNo.IsPostCode = false;
            this.txtAccountNo.IsTelephone = false;
            this.txtAccountNo.Location = new System.Drawing.Point(90, 136);
            this.txtAccountNo.MaxLength = 32;
            this.txtAccountNo.Name = "txtAccountNo";
            this.txtAccountNo.Size = new System.Drawing.Size(213, 21);
            this.txtAccountNo.TabIndex = 26;
            this.txtAccountNo.TagLabel = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label4.Location = new System.Drawing.Point(18, 141);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "*银行账号：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label3.Location = new System.Drawing.Point(6, 114);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "*开户行名称：";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.CausesValidation = false;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancel.Location = new System.Drawing.Point(391, 191);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "关闭(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnOK.Location = new System.Drawing.Point(310, 190);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label2.Location = new System.Drawing.Point(18, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "*资金密码：";
            // 
            // cmbAccessWay
            // 
            this.cmbAccessWay.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAccessWay.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAccessWay.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAccessWay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccessWay.FormattingEnabled = true;
            this.cmbAccessWay.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbAccessWay.IsNotNull = false;
            this.cmbAccessWay.IsNull = true;
            this.cmbAccessWay.Location = new System.Drawing.Point(90, 14);
            this.cmbAccessWay.Name = "cmbAccessWay";
            this.cmbAccessWay.SelectedItemValue = "";
            this.cmbAccessWay.Size = new System.Drawing.Size(213, 22);
            this.cmbAccessWay.TabIndex = 1;
            this.cmbAccessWay.TagLabel = "存取标志";
            this.cmbAccessWay.SelectedIndexChanged += new System.EventHandler(this.cmbAccessWay_SelectedIndexChanged);
            this.cmbAccessWay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            // 
            // txtExchBal
            // 
            this.txtExchBal.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtExchBal.IntDigit = 13;
            this.txtExchBal.IsFloat = true;
            this.txtExchBal.IsNotInNegative = false;
            this.txtExchBal.IsNotNull = false;
            this.txtExchBal.IsNull = true;
            this.txtExchBal.IsPostCode = false;
            this.txtExchBal.IsTelephone = false;
            this.txtExchBal.Location = new System.Drawing.Point(90, 36);
            this.txtExchBal.MaxLength = 18;
            this.txtExchBal.Name = "txtExchBal";
            this.txtExchBal.Size = new System.Drawing.Size(213, 21);
            this.txtExchBal.TabIndex = 3;
            this.txtExchBal.TagLabel = "发生金额";
            this.txtExchBal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExchBal.TextChanged += new System.EventHandler(this.exch_bal_TextChanged);
            this.txtExchBal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            // 
            // FundPwd
            // 
            this.FundPwd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.FundPwd.IsNull = true;
            this.FundPwd.Location = new System.Drawing.Point(90, 85);
            this.FundPwd.MaxLength = 0;
            this.FundPwd.Name = "FundPwd";
            this.FundPwd.Size = new System.Drawing.Size(213, 21);
            this.FundPwd.TabIndex = 7;
            this.FundPwd.TabStop = true;
            this.FundPwd.TagLabel = "密码";
            this.FundPwd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label1.Location = new System.Drawing.Point(88, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 25;
            this.label1.Text = "出金";
            // 
            // lblBalUpper
            // 
            this.lblBalUpper.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBalUpper.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblBalUpper.Location = new System.Drawing.Point(90, 59);
            this.lblBalUpper.Name = "lblBalUpper";
            this.lblBalUpper.Size = new System.Drawing.Size(213, 22);
            this.lblBalUpper.TabIndex = 5;
            this.lblBalUpper.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOpenBankName
            // 
            this.txtOpenBankName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtOpenBankName.IsNotNull = false;
            this.txtOpenBankName.IsNull = true;
            this.txtOpenBankName.IsPostCode = false;
            this.txtOpenBankName.IsTelephone = false;
            this.txtOpenBankName.Location = new System.Drawing.Point(90, 110);
            this.txtOpenBankName.MaxLength = 200;
            this.txtOpenBankName.Name = "txtOpenBankName";
            this.txtOpenBankName.Size = new System.Drawing.Size(213, 21);
            this.txtOpenBankName.TabIndex = 9;
            this.txtOpenBankName.Tag = "";
            this.txtOpenBankName.TagLabel = "开户行名称";
            this.txtOpenBankName.TextToLower = false;
            this.txtOpenBankName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            // 
            // txtRemark
            // 
            this.txtRemark.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtRemark.IsNotNull = false;
            this.txtRemark.IsNull = false;
            this.txtRemark.IsPostCode = false;
            this.txtRemark.IsTelephone = false;
            this.txtRemark.Location = new System.Drawing.Point(90, 161);
            this.txtRemark.MaxLength = 255;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(213, 54);
            this.txtRemark.TabIndex = 13;
            this.txtRemark.TagLabel = "";
            this.txtRemark.TextToLower = false;
            this.txtRemark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label11.Location = new System.Drawing.Point(47, 166);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 12;
            this.label11.Text = "备注：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label13.Location = new System.Drawing.Point(24, 64);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 4;
            this.label13.Text = "金额大写：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label14.Location = new System.Drawing.Point(18, 38);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(71, 12);
            this.label14.TabIndex = 2;
            this.label14.Text = "*发生金额：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label15.Location = new System.Drawing.Point(18, 18);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(71, 12);
            this.label15.TabIndex = 0;
            this.label15.Text = "*存取标志：";
            // 
            // gbFundInfo
            // 
            this.gbFundInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFundInfo.Controls.Add(this.labelQueryImp5);
            this.gbFundInfo.Controls.Add(this.label8);
            this.gbFundInfo.Controls.Add(this.label9);
            this.gbFundInfo.Controls.Add(this.lblCur);
            this.gbFundInfo.Controls.Add(this.lblCurrBal);
            this.gbFundInfo.Controls.Add(this.lblCanGetCash);
            this.gbFundInfo.Controls.Add(this.lblCanUseCash);
            this.gbFundInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbFundInfo.Location = new System.Drawing.Point(7, 10);
            this.gbFundInfo.Name = "gbFundInfo";
            this.gbFundInfo.Size = new System.Drawing.Size(234, 219);
            this.gbFundInfo.TabIndex = 0;
            this.gbFundInfo.TabStop = false;
            this.gbFundInfo.Text = "资金信息";
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.labelQueryImp5.ControlValue = "此功能仅供发起手工申请所用,申请\"存入\",请进行银行汇款.我们将根据您的银行汇款纪录复核后入账.申请\"取出\",我们将复核后将资金汇入您开户绑定的银行账户中.";
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.ForeColor = System.Drawing.Color.Red;
            this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp5.Location = new System.Drawing.Point(6, 95);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(222, 78);
            this.labelQueryImp5.TabIndex = 15;
            this.labelQueryImp5.Text = "此功能仅供发起手工申请所用,申请\"存入\",请进行银行汇款.我们将根据您的银行汇款纪录复核后入账.申请\"取出\",我们将复核后将资金汇入您开户绑定的银行账户中.";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label8.Location = new System.Drawing.Point(6, 80);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 3;
            this.label8.Text = "可用余额：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label9.Location = new System.Drawing.Point(6, 56);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 2;
            this.label9.Text = "可取现金：";
            // 
            // lblCur
            // 
            this.lblCur.AutoSize = true;
            this.lblCur.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblCur.Location = new System.Drawing.Point(6, 30);
            this.lblCur.Name = "lblCur";
            this.lblCur.Size = new System.Drawing.Size(65, 12);
            this.lblCur.TabIndex = 1;
            this.lblCur.Text = "当前余额：";
            // 
            // lblCurrBal
            // 
            this.lblCurrBal.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblCurrBal.Location = new System.Drawing.Point(75, 23);
            this.lblCurrBal.Name = "lblCurrBal";
            this.lblCurrBal.Size = new System.Drawing.Size(144, 27);
            this.lblCurrBal.TabIndex = 4;
            this.lblCurrBal.Tag = "f_can_use_bal";
            this.lblCurrBal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCanGetCash
            // 
            this.lblCanGetCash.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblCanGetCash.Location = new System.Drawing.Point(75, 46);
            this.lblCanGetCash.Name = "lblCanGetCash";
            this.lblCanGetCash.Size = new System.Drawing.Size(144, 27);
            this.lblCanGetCash.TabIndex = 4;
            this.lblCanGetCash.Tag = "f_can_use_bal";
            this.lblCanGetCash.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCanUseCash
            // 
            this.lblCanUseCash.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblCanUseCash.Location = new System.Drawing.Point(75, 73);
            this.lblCanUseCash.Name = "lblCanUseCash";
            this.lblCanUseCash.Size = new System.Drawing.Size(144, 27);
            this.lblCanUseCash.TabIndex = 4;
            this.lblCanUseCash.Tag = "f_can_use_bal";
            this.lblCanUseCash.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbCashFlow
            // 
            this.gbCashFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCashFlow.Controls.Add(this.faverFrmControl1);
            this.gbCashFlow.Controls.Add(this.btnReflash);
            this.gbCashFlow.Controls.Add(this.dgvCashFlow);
            this.gbCashFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbCashFlow.Location = new System.Drawing.Point(6, 10);
            this.gbCashFlow.Name = "gbCashFlow";
            this.gbCashFlow.Size = new System.Drawing.Size(726, 284);
            this.gbCashFlow.TabIndex = 0;
            this.gbCashFlow.TabStop = false;
            this.gbCashFlow.Text = "当日资金流水";
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(631, 12);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 13;
            this.faverFrmControl1.TabStop = false;
            // 
            // btnReflash
            // 
            this.btnReflash.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReflash.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnReflash.Location = new System.Drawing.Point(646, 255);
            this.btnReflash.Name = "btnReflash";
            this.btnReflash.Size = new System.Drawing.Size(75, 23);
            this.btnReflash.TabIndex = 0;
            this.btnReflash.Text = "刷新(&R)";
            this.btnReflash.UseVisualStyleBackColor = true;
            this.btnReflash.Click += new System.EventHandler(this.btnReflash_Click);
            // 
            // dgvCashFlow
            // 
            this.dgvCashFlow.AllowUserToAddRows = false;
            this.dgvCashFlow.AllowUserToDeleteRows = false;
            this.dgvCashFlow.AllowUserToOrderColumns = true;
            this.dgvCashFlow.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            this.dgvCashFlow.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvCashFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCashFlow.AutoSaveConfig = true;
            this.dgvCashFlow.CheckBoxes = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCashFlow.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvCashFlow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCashFlow.ConfigName = "dgvCashFlowConfig";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCashFlow.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvCashFlow.ExcelTableName = "数据列表";
            this.dgvCashFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvCashFlow.IsDispInvRowColor = true;
            this.dgvCashFlow.IsViewRowNum = true;
            this.dgvCashFlow.LeaveChecked = true;
            this.dgvCashFlow.Location = new System.Drawing.Point(6, 38);
            this.dgvCashFlow.MultiSelect = false;
            this.dgvCashFlow.Name = "dgvCashFlow";
            this.dgvCashFlow.ReadOnly = true;
            this.dgvCashFlow.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            this.dgvCashFlow.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvCashFlow.RowTemplate.Height = 23;
            this.dgvCashFlow.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCashFlow.ShowContextMenuStrip = true;
            this.dgvCashFlow.Size = new System.Drawing.Size(715, 215);
            this.dgvCashFlow.StartRowNum = 0;
            this.dgvCashFlow.TabIndex = 0;
            this.dgvCashFlow.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvCashFlow_KeyDown);
            // 
            // FrmCashOutReq
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 537);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmCashOutReq";
            this.Text = "FrmCashAccessApply";
            this.Load += new System.EventHandler(this.FrmCashOutReq_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCashAccessApply_FormClosing);
            this.WorkGroupBox.ResumeLayout(false);
            this.groupBoxGold1.ResumeLayout(false);
            this.gbInputInfo.ResumeLayout(false);
            this.gbInputInfo.PerformLayout();
            this.gbFundInfo.ResumeLayout(false);
            this.gbFundInfo.PerformLayout();
            this.gbCashFlow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCashFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
