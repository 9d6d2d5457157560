/*
 * Shows a subscription dialog for one ETF, where each of up to five component products gets its
 * own weight box. Load calls InitProdInputs, which seeds a fresh ReqT4551 with the ETF and product
 * codes and shows only the rows whose code is non-empty. Each change in a weight box runs
 * CalcTotalWeight, which writes the weights, the total weight and the share volume into that
 * shared request and into a summary label. The commit button checks the deposit unit, each weight
 * against its product's measure unit from DBCache and the total weight. It then asks for
 * confirmation, fills the account fields and sends the request. DispStorInfo and DispFundInfo
 * query the account with ReqT1020 to fill the holdings labels and the balance label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.control;
using veldadex.dbcache;
using veldadex.comm;

namespace veldadex.trans.form.etf
{
    /// <summary>
    /// Subscription dialog for one ETF. The caller must set sEtfID, sEtfName, the five sProdCodeN,
    /// sWeightOfshare, sMinExchWeight and b_etf_trade_type before the form loads, because Load and
    /// the weight handlers read them directly.
    /// </summary>
    public class FrmEtfSubscribe : PopupForm
    {
        /// <summary>
        /// Released in Dispose only when it is non-null and disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Top panel holding the ETF display, the deposit unit box and the stock account box.
        /// </summary>
        private GroupBoxGold groupBoxGold10;
        private veldadex.control.query.LabelQueryImp labelQueryImp1;
        private veldadex.control.query.LabelQueryImp labelQueryImp2;
        private veldadex.control.query.LabelQueryImp labelQueryImp3;
        private veldadex.control.query.LabelQueryImp labelQueryImp4;
        private veldadex.control.query.LabelQueryImp labelQueryImp5;
        private veldadex.control.query.LabelQueryImp labelQueryImp6;
        private veldadex.control.query.LabelQueryImp labelQueryImp7;
        /// <summary>
        /// Holds the five weight rows, the summary label labelQueryImp8 and the commit button.
        /// </summary>
        private GroupBoxGold groupBoxGold12;
        public ButtonGold btnCommit;
        /// <summary>
        /// Deposit unit text, at most 10 characters. It is required at commit and sent trimmed as
        /// deposit_unit.
        /// </summary>
        public TextBoxGold txtdunit;
        private TextBoxNumber txtDailyBuys;
        private TextBoxNumber txtDailyBuy1Times;
        private TextBoxNumber txtPublicSports;
        private TextBoxNumber textBoxNumber1;
        /// <summary>
        /// Despite its name, this is the weight box for product slot 1, not a total.
        /// CalcTotalWeight reads it as weight1.
        /// </summary>
        private TextBoxNumber txt_total_weight;
        private veldadex.control.query.LabelQueryImp labelQueryImp8;
        /// <summary>
        /// Sent trimmed as acct_stock_no at commit, with no check of its own before the send.
        /// </summary>
        public TextBoxGold txt_acct_stock_no;
        private veldadex.control.query.LabelQueryImp labelQueryImp9;
        private veldadex.control.query.LabelQueryImp labelQueryImp10;
        private veldadex.control.query.LabelQueryImp labelQueryImp11;
        private veldadex.control.query.LabelQueryImp labelQueryImp12;
        private veldadex.control.query.LabelQueryImp labelQueryImp13;
        private veldadex.control.query.LabelQueryImp labelQueryImp14;
        /// <summary>
        /// Read-only use in this code: Load writes "ID - name" into it, and nothing reads it back.
        /// </summary>
        public TextBoxGold cmbEtfId;
        public ButtonGold butClose;
        /// <summary>
        /// Panel whose labelQueryImp46 shows the available balance filled by DispFundInfo.
        /// </summary>
        private GroupBoxGold groupBox1;
        private Label label3;
        /// <summary>
        /// Holds five name/quantity label pairs. They start hidden, and DispStorInfo reveals one
        /// pair per holding row.
        /// </summary>
        private GroupBoxGold groupBox4;
        private Label lblForecastCashReplace;
        private Label label5;
        private Label lblTotalWeight;
        private Label label17;
        private Label label7;
        private veldadex.control.query.LabelQueryImp labelQueryImp31;
        private veldadex.control.query.LabelQueryImp labelQueryImp30;
        private veldadex.control.query.LabelQueryImp labelQueryImp34;
        private veldadex.control.query.LabelQueryImp labelQueryImp45;
        private veldadex.control.query.LabelQueryImp labelQueryImp44;
        private veldadex.control.query.LabelQueryImp labelQueryImp46;
        /// <summary>
        /// Compared with fixed strings to choose the summary label format, whether the volume is
        /// sent, whether the minimum exchange weight check applies and which success message
        /// appears. btnCommit_Click calls Equals on it, so it must be non-null before a commit.
        /// </summary>
        public string b_etf_trade_type;
        public string sEtfID;
        public string sEtfName;
        /// <summary>
        /// Parsed with double.Parse on every weight change, so a null or non-numeric value throws
        /// as soon as any weight box changes.
        /// </summary>
        public string sWeightOfshare;
        /// <summary>
        /// Read only at commit and only for one trade type. It is first compared as text, then
        /// converted to double for the remainder check.
        /// </summary>
        public string sMinExchWeight;
        /// <summary>
        /// An empty string hides the matching row. Any other value shows it, null included, and
        /// becomes the text of the row's label.
        /// </summary>
        public string sProdCode1;
        public string sProdCode2;
        public string sProdCode3;
        public string sProdCode4;
        public string sProdCode5;
        /// <summary>
        /// Overwritten with a fresh list on each CheckMeasureUnit call.
        /// </summary>
        private ProdCode[] arr_prod_code;
        /// <summary>
        /// Shared request. CalcTotalWeight fills the weights and totals, btnCommit_Click adds the
        /// account fields and sends it, and InitProdInputs replaces it.
        /// </summary>
        private ReqT4551 req_Msg = new ReqT4551();
        /// <summary>
        /// Receives the reply to the subscription send and is checked with CheckRspCode before any
        /// success message.
        /// </summary>
        private RspT4551 rsp_Msg = new RspT4551();
        /// <summary>
        /// Disposes the component container first, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
		
        /// <summary>
        /// Creates and places the controls and wires up three kinds of event: TextChanged on each
        /// weight box, Click on both buttons and the form's Load. The storage label pairs in
        /// groupBox4 are created invisible, so they stay hidden until DispStorInfo reveals them.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxGold10 = new veldadex.control.GroupBoxGold();
            this.cmbEtfId = new veldadex.control.TextBoxGold();
            this.txt_acct_stock_no = new veldadex.control.TextBoxGold();
            this.labelQueryImp9 = new veldadex.control.query.LabelQueryImp();
            this.txtdunit = new veldadex.control.TextBoxGold();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.btnCommit = new veldadex.control.ButtonGold();
            this.groupBoxGold12 = new veldadex.control.GroupBoxGold();
            this.labelQueryImp10 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp11 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp12 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp13 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp14 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp8 = new veldadex.control.query.LabelQueryImp();
            this.txtDailyBuys = new veldadex.control.TextBoxNumber();
            this.txtDailyBuy1Times = new veldadex.control.TextBoxNumber();
            this.txtPublicSports = new veldadex.control.TextBoxNumber();
            this.textBoxNumber1 = new veldadex.control.TextBoxNumber();
            this.txt_total_weight = new veldadex.control.TextBoxNumber();
            this.labelQueryImp7 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.butClose = new veldadex.control.ButtonGold();
            this.groupBox1 = new veldadex.control.GroupBoxGold();
            this.labelQueryImp46 = new veldadex.control.query.LabelQueryImp();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox4 = new veldadex.control.GroupBoxGold();
            this.labelQueryImp31 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp30 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp34 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp45 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp44 = new veldadex.control.query.LabelQueryImp();
            this.lblForecastCashReplace = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblTotalWeight = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBoxGold10.SuspendLayout();
            this.groupBoxGold12.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxGold10
            // 
            this.groupBoxGold10.Controls.Add(this.cmbEtfId);
            this.groupBoxGold10.Controls.Add(this.txt_acct_stock_no);
            this.groupBoxGold10.Controls.Add(this.labelQueryImp9);
            this.groupBoxGold10.Controls.Add(this.txtdunit);
            this.groupBoxGold10.Controls.Add(this.labelQueryImp1);
            this.groupBoxGold10.Controls.Add(this.labelQueryImp2);
            this.groupBoxGold10.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold10.Location = new System.Drawing.Point(12, 12);
            this.groupBoxGold10.Name = "groupBoxGold10";
            this.groupBoxGold10.Size = new System.Drawing.Size(559, 104);
            this.groupBoxGold10.TabIndex = 0;
            this.groupBoxGold10.TabStop = false;
            // 
            // cmbEtfId
            // 
            this.cmbEtfId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbEtfId.IsNotNull = false;
            this.cmbEtfId.IsNull = false;
            this.cmbEtfId.IsPostCode = false;
            this.cmbEtfId.IsTelephone = false;
            this.cmbEtfId.Location = new System.Drawing.Point(102, 19);
            this.cmbEtfId.MaxLength = 100;
            this.cmbEtfId.Name = "cmbEtfId";
            this.cmbEtfId.Size = new System.Drawing.Size(157, 21);
            this.cmbEtfId.TabIndex = 5;
            this.cmbEtfId.TagLabel = "";
            // 
            // txt_acct_stock_no
            // 
            this.txt_acct_stock_no.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txt_acct_stock_no.IsNotNull = false;
            this.txt_acct_stock_no.IsNull = false;
            this.txt_acct_stock_no.IsPostCode = false;
            this.txt_acct_stock_no.IsTelephone = false;
            this.txt_acct_stock_no.Location = new System.Drawing.Point(102, 57);
            this.txt_acct_stock_no.MaxLength = 0;
            this.txt_acct_stock_no.Name = "txt_acct_stock_no";
            this.txt_acct_stock_no.Size = new System.Drawing.Size(157, 21);
            this.txt_acct_stock_no.TabIndex = 5;
            this.txt_acct_stock_no.TagLabel = "";
            // 
            // labelQueryImp9
            // 
            this.labelQueryImp9.AutoSize = true;
            this.labelQueryImp9.ControlValue = "客户资金账号:";
            this.labelQueryImp9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp9.Location = new System.Drawing.Point(37, 60);
            this.labelQueryImp9.Name = "labelQueryImp9";
            this.labelQueryImp9.Size = new System.Drawing.Size(59, 12);
            this.labelQueryImp9.TabIndex = 4;
            this.labelQueryImp9.Text = "客户资金账号:";
            this.labelQueryImp9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtdunit
            // 
            this.txtdunit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtdunit.IsNotNull = false;
            this.txtdunit.IsNull = false;
            this.txtdunit.IsPostCode = false;
            this.txtdunit.IsTelephone = false;
            this.txtdunit.Location = new System.Drawing.Point(359, 19);
            this.txtdunit.MaxLength = 10;
            this.txtdunit.Name = "txtdunit";
            this.txtdunit.Size = new System.Drawing.Size(157, 21);
            this.txtdunit.TabIndex = 3;
            this.txtdunit.TagLabel = "";
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "成分股现金替代金额：";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(37, 22);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(59, 12);
            this.labelQueryImp1.TabIndex = 0;
            this.labelQueryImp1.Text = "成分股现金替代金额：";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "清付费金额：";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new System.Drawing.Point(284, 22);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp2.TabIndex = 0;
            this.labelQueryImp2.Text = "清付费金额：";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCommit
            // 
            this.btnCommit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCommit.Location = new System.Drawing.Point(136, 231);
            this.btnCommit.Name = "btnCommit";
            this.btnCommit.Size = new System.Drawing.Size(75, 23);
            this.btnCommit.TabIndex = 1;
            this.btnCommit.Text = "确定(&A)";
            this.btnCommit.UseVisualStyleBackColor = true;
            this.btnCommit.Click += new System.EventHandler(this.btnCommit_Click);
            // 
            // groupBoxGold12
            // 
            this.groupBoxGold12.Controls.Add(this.labelQueryImp10);
            this.groupBoxGold12.Controls.Add(this.labelQueryImp11);
            this.groupBoxGold12.Controls.Add(this.labelQueryImp12);
            this.groupBoxGold12.Controls.Add(this.labelQueryImp13);
            this.groupBoxGold12.Controls.Add(this.labelQueryImp14);
            this.groupBoxGold12.Controls.Add(this.labelQueryImp8);
            this.groupBoxGold12.Controls.Add(this.txtDailyBuys);
            this.groupBoxGold12.Controls.Add(this.txtDailyBuy1Times);
            this.groupBoxGold12.Controls.Add(this.txtPublicSports);
            this.groupBoxGold12.Controls.Add(this.textBoxNumber1);
            this.groupBoxGold12.Controls.Add(this.txt_total_weight);
            this.groupBoxGold12.Controls.Add(this.btnCommit);
            this.groupBoxGold12.Controls.Add(this.labelQueryImp7);
            this.groupBoxGold12.Controls.Add(this.labelQueryImp3);
            this.groupBoxGold12.Controls.Add(this.labelQueryImp6);
            this.groupBoxGold12.Controls.Add(this.labelQueryImp4);
            this.groupBoxGold12.Controls.Add(this.labelQueryImp5);
            this.groupBoxGold12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold12.Location = new System.Drawing.Point(12, 122);
            this.groupBoxGold12.Name = "groupBoxGold12";
            this.groupBoxGold12.Size = new System.Drawing.Size(349, 269);
            this.groupBoxGold12.TabIndex = 4;
            this.groupBoxGold12.TabStop = false;
            this.groupBoxGold12.Text = EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(125918);
            // 
            // labelQueryImp10
            // 
            this.labelQueryImp10.AutoSize = true;
            this.labelQueryImp10.ControlValue = "申购单位:";
            this.labelQueryImp10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp10.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp10.Location = new System.Drawing.Point(265, 172);
            this.labelQueryImp10.Name = "labelQueryImp10";
            this.labelQueryImp10.Size = new System.Drawing.Size(29, 12);
            this.labelQueryImp10.TabIndex = 10;
            this.labelQueryImp10.Text = "申购单位:";
            this.labelQueryImp10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp11
            // 
            this.labelQueryImp11.AutoSize = true;
            this.labelQueryImp11.ControlValue = "公式预估款:";
            this.labelQueryImp11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp11.Location = new System.Drawing.Point(264, 59);
            this.labelQueryImp11.Name = "labelQueryImp11";
            this.labelQueryImp11.Size = new System.Drawing.Size(29, 12);
            this.labelQueryImp11.TabIndex = 9;
            this.labelQueryImp11.Text = "公式预估款:";
            this.labelQueryImp11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp12
            // 
            this.labelQueryImp12.AutoSize = true;
            this.labelQueryImp12.ControlValue = "股票科目:";
            this.labelQueryImp12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp12.Location = new System.Drawing.Point(264, 96);
            this.labelQueryImp12.Name = "labelQueryImp12";
            this.labelQueryImp12.Size = new System.Drawing.Size(29, 12);
            this.labelQueryImp12.TabIndex = 8;
            this.labelQueryImp12.Text = "股票科目:";
            this.labelQueryImp12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp13
            // 
            this.labelQueryImp13.AutoSize = true;
            this.labelQueryImp13.ControlValue = "到账金额:";
            this.labelQueryImp13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp13.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp13.Location = new System.Drawing.Point(264, 137);
            this.labelQueryImp13.Name = "labelQueryImp13";
            this.labelQueryImp13.Size = new System.Drawing.Size(29, 12);
            this.labelQueryImp13.TabIndex = 7;
            this.labelQueryImp13.Text = "到账金额：";
            this.labelQueryImp13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp14
            // 
            this.labelQueryImp14.AutoSize = true;
            this.labelQueryImp14.ControlValue = "申购金额:";
            this.labelQueryImp14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp14.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp14.Location = new System.Drawing.Point(265, 21);
            this.labelQueryImp14.Name = "labelQueryImp14";
            this.labelQueryImp14.Size = new System.Drawing.Size(29, 12);
            this.labelQueryImp14.TabIndex = 6;
            this.labelQueryImp14.Text = "申购金额:";
            this.labelQueryImp14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp8
            // 
            this.labelQueryImp8.AutoSize = true;
            this.labelQueryImp8.ControlValue = "客户证券科目:";
            this.labelQueryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp8.Location = new System.Drawing.Point(27, 211);
            this.labelQueryImp8.Name = "labelQueryImp8";
            this.labelQueryImp8.Size = new System.Drawing.Size(23, 12);
            this.labelQueryImp8.TabIndex = 5;
            this.labelQueryImp8.Text = "客户证券科目:";
            this.labelQueryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDailyBuys
            // 
            this.txtDailyBuys.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtDailyBuys.IntDigit = 9;
            this.txtDailyBuys.IsFloat = true;
            this.txtDailyBuys.IsNotInNegative = false;
            this.txtDailyBuys.IsNotNull = false;
            this.txtDailyBuys.IsNull = false;
            this.txtDailyBuys.IsPostCode = false;
            this.txtDailyBuys.IsTelephone = false;
            this.txtDailyBuys.Location = new System.Drawing.Point(102, 169);
            this.txtDailyBuys.MaxLength = 13;
            this.txtDailyBuys.Name = "txtDailyBuys";
            this.txtDailyBuys.Size = new System.Drawing.Size(157, 21);
            this.txtDailyBuys.TabIndex = 5;
            this.txtDailyBuys.TagLabel = "";
            this.txtDailyBuys.TextChanged += new System.EventHandler(this.txtDailyBuys_TextChanged);
            // 
            // txtDailyBuy1Times
            // 
            this.txtDailyBuy1Times.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtDailyBuy1Times.IntDigit = 9;
            this.txtDailyBuy1Times.IsFloat = true;
            this.txtDailyBuy1Times.IsNotInNegative = false;
            this.txtDailyBuy1Times.IsNotNull = false;
            this.txtDailyBuy1Times.IsNull = false;
            this.txtDailyBuy1Times.IsPostCode = false;
            this.txtDailyBuy1Times.IsTelephone = false;
            this.txtDailyBuy1Times.Location = new System.Drawing.Point(102, 93);
            this.txtDailyBuy1Times.MaxLength = 13;
            this.txtDailyBuy1Times.Name = "txtDailyBuy1Times";
            this.txtDailyBuy1Times.Size = new System.Drawing.Size(157, 21);
            this.txtDailyBuy1Times.TabIndex = 5;
            this.txtDailyBuy1Times.TagLabel = "";
            this.txtDailyBuy1Times.TextChanged += new System.EventHandler(this.txtDailyBuy1Times_TextChanged);
            // 
            // txtPublicSports
            // 
            this.txtPublicSports.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtPublicSports.IntDigit = 9;
            this.txtPublicSports.IsFloat = true;
            this.txtPublicSports.IsNotInNegative = false;
            this.txtPublicSports.IsNotNull = false;
            this.txtPublicSports.IsNull = false;
            this.txtPublicSports.IsPostCode = false;
            this.txtPublicSports.IsTelephone = false;
            this.txtPublicSports.Location = new System.Drawing.Point(102, 128);
            this.txtPublicSports.MaxLength = 13;
            this.txtPublicSports.Name = "txtPublicSports";
            this.txtPublicSports.Size = new System.Drawing.Size(157, 21);
            this.txtPublicSports.TabIndex = 5;
            this.txtPublicSports.TagLabel = "";
            this.txtPublicSports.TextChanged += new System.EventHandler(this.txtPublicSports_TextChanged);
            // 
            // textBoxNumber1
            // 
            this.textBoxNumber1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.textBoxNumber1.IntDigit = 9;
            this.textBoxNumber1.IsFloat = true;
            this.textBoxNumber1.IsNotInNegative = false;
            this.textBoxNumber1.IsNotNull = false;
            this.textBoxNumber1.IsNull = false;
            this.textBoxNumber1.IsPostCode = false;
            this.textBoxNumber1.IsTelephone = false;
            this.textBoxNumber1.Location = new System.Drawing.Point(102, 56);
            this.textBoxNumber1.MaxLength = 13;
            this.textBoxNumber1.Name = "textBoxNumber1";
            this.textBoxNumber1.Size = new System.Drawing.Size(157, 21);
            this.textBoxNumber1.TabIndex = 5;
            this.textBoxNumber1.TagLabel = "";
            this.textBoxNumber1.TextChanged += new System.EventHandler(this.textBoxNumber1_TextChanged);
            // 
            // txt_total_weight
            // 
            this.txt_total_weight.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txt_total_weight.IntDigit = 9;
            this.txt_total_weight.IsFloat = true;
            this.txt_total_weight.IsNotInNegative = false;
            this.txt_total_weight.IsNotNull = false;
            this.txt_total_weight.IsNull = false;
            this.txt_total_weight.IsPostCode = false;
            this.txt_total_weight.IsTelephone = false;
            this.txt_total_weight.Location = new System.Drawing.Point(102, 17);
            this.txt_total_weight.MaxLength = 13;
            this.txt_total_weight.Name = "txt_total_weight";
            this.txt_total_weight.Size = new System.Drawing.Size(157, 21);
            this.txt_total_weight.TabIndex = 5;
            this.txt_total_weight.TagLabel = "";
            this.txt_total_weight.TextChanged += new System.EventHandler(this.txt_total_weight_TextChanged);
            // 
            // labelQueryImp7
            // 
            this.labelQueryImp7.AutoSize = true;
            this.labelQueryImp7.ControlValue = "过户费金额：";
            this.labelQueryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp7.Location = new System.Drawing.Point(45, 22);
            this.labelQueryImp7.Name = "labelQueryImp7";
            this.labelQueryImp7.Size = new System.Drawing.Size(41, 12);
            this.labelQueryImp7.TabIndex = 2;
            this.labelQueryImp7.Text = "过户费金额：";
            this.labelQueryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "资金缺口金额：";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new System.Drawing.Point(45, 173);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(41, 12);
            this.labelQueryImp3.TabIndex = 2;
            this.labelQueryImp3.Text = "资金缺口金额：";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = "冻结金额：";
            this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp6.Location = new System.Drawing.Point(45, 59);
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new System.Drawing.Size(41, 12);
            this.labelQueryImp6.TabIndex = 2;
            this.labelQueryImp6.Text = "冻结金额：";
            this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "申购费金额：";
            this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp4.Location = new System.Drawing.Point(45, 132);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new System.Drawing.Size(41, 12);
            this.labelQueryImp4.TabIndex = 2;
            this.labelQueryImp4.Text = "申购费金额：";
            this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "当日预收款：";
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp5.Location = new System.Drawing.Point(45, 97);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(41, 12);
            this.labelQueryImp5.TabIndex = 2;
            this.labelQueryImp5.Text = "当日预收款：";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // butClose
            // 
            this.butClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.butClose.Location = new System.Drawing.Point(479, 397);
            this.butClose.Name = "butClose";
            this.butClose.Size = new System.Drawing.Size(75, 23);
            this.butClose.TabIndex = 1;
            this.butClose.Text = "退出(&X)";
            this.butClose.UseVisualStyleBackColor = true;
            this.butClose.Click += new System.EventHandler(this.butClose_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelQueryImp46);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox1.Location = new System.Drawing.Point(371, 122);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 55);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(126582);
            // 
            // labelQueryImp46
            // 
            this.labelQueryImp46.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp46.ControlValue = "份数:";
            this.labelQueryImp46.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp46.Location = new System.Drawing.Point(77, 24);
            this.labelQueryImp46.Name = "labelQueryImp46";
            this.labelQueryImp46.Size = new System.Drawing.Size(117, 16);
            this.labelQueryImp46.TabIndex = 33;
            this.labelQueryImp46.Text = "份数:";
            this.labelQueryImp46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "ETF申赎标的";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.labelQueryImp31);
            this.groupBox4.Controls.Add(this.labelQueryImp30);
            this.groupBox4.Controls.Add(this.labelQueryImp34);
            this.groupBox4.Controls.Add(this.labelQueryImp45);
            this.groupBox4.Controls.Add(this.labelQueryImp44);
            this.groupBox4.Controls.Add(this.lblForecastCashReplace);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.lblTotalWeight);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox4.Location = new System.Drawing.Point(371, 192);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(200, 199);
            this.groupBox4.TabIndex = 12;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(126744);
            // 
            // labelQueryImp31
            // 
            this.labelQueryImp31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp31.ControlValue = "现金替代股:";
            this.labelQueryImp31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp31.Location = new System.Drawing.Point(100, 146);
            this.labelQueryImp31.Name = "labelQueryImp31";
            this.labelQueryImp31.Size = new System.Drawing.Size(94, 16);
            this.labelQueryImp31.TabIndex = 30;
            this.labelQueryImp31.Text = "现金替代股:";
            this.labelQueryImp31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelQueryImp31.Visible = false;
            // 
            // labelQueryImp30
            // 
            this.labelQueryImp30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp30.ControlValue = "比例(%)";
            this.labelQueryImp30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp30.Location = new System.Drawing.Point(100, 118);
            this.labelQueryImp30.Name = "labelQueryImp30";
            this.labelQueryImp30.Size = new System.Drawing.Size(94, 16);
            this.labelQueryImp30.TabIndex = 30;
            this.labelQueryImp30.Text = "比例(%)";
            this.labelQueryImp30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelQueryImp30.Visible = false;
            // 
            // labelQueryImp34
            // 
            this.labelQueryImp34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp34.ControlValue = "申购份数:";
            this.labelQueryImp34.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp34.Location = new System.Drawing.Point(100, 90);
            this.labelQueryImp34.Name = "labelQueryImp34";
            this.labelQueryImp34.Size = new System.Drawing.Size(94, 16);
            this.labelQueryImp34.TabIndex = 30;
            this.labelQueryImp34.Text = "申购份数:";
            this.labelQueryImp34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelQueryImp34.Visible = false;
            // 
            // labelQueryImp45
            // 
            this.labelQueryImp45.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp45.ControlValue = "价差:";
            this.labelQueryImp45.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp45.Location = new System.Drawing.Point(100, 59);
            this.labelQueryImp45.Name = "labelQueryImp45";
            this.labelQueryImp45.Size = new System.Drawing.Size(94, 16);
            this.labelQueryImp45.TabIndex = 30;
            this.labelQueryImp45.Text = "价差:";
            this.labelQueryImp45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelQueryImp45.Visible = false;
            // 
            // labelQueryImp44
            // 
            this.labelQueryImp44.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp44.ControlValue = "通用单位:";
            this.labelQueryImp44.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp44.Location = new System.Drawing.Point(100, 31);
            this.labelQueryImp44.Name = "labelQueryImp44";
            this.labelQueryImp44.Size = new System.Drawing.Size(94, 16);
            this.labelQueryImp44.TabIndex = 30;
            this.labelQueryImp44.Text = "通用单位:";
            this.labelQueryImp44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelQueryImp44.Visible = false;
            // 
            // lblForecastCashReplace
            // 
            this.lblForecastCashReplace.AutoSize = true;
            this.lblForecastCashReplace.Location = new System.Drawing.Point(12, 145);
            this.lblForecastCashReplace.Name = "lblForecastCashReplace";
            this.lblForecastCashReplace.Size = new System.Drawing.Size(59, 12);
            this.lblForecastCashReplace.TabIndex = 6;
            this.lblForecastCashReplace.Text = "0.00";
            this.lblForecastCashReplace.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 117);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(127100);
            this.label5.Visible = false;
            // 
            // lblTotalWeight
            // 
            this.lblTotalWeight.AutoSize = true;
            this.lblTotalWeight.Location = new System.Drawing.Point(12, 89);
            this.lblTotalWeight.Name = "lblTotalWeight";
            this.lblTotalWeight.Size = new System.Drawing.Size(59, 12);
            this.lblTotalWeight.TabIndex = 1;
            this.lblTotalWeight.Text = EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(127134);
            this.lblTotalWeight.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 61);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(59, 12);
            this.label17.TabIndex = 5;
            this.label17.Text = "上日:";
            this.label17.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 30);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 4;
            this.label7.Text = "手续费金额：";
            this.label7.Visible = false;
            // 
            // frmEtfSubscribe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(583, 432);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBoxGold12);
            this.Controls.Add(this.groupBoxGold10);
            this.Controls.Add(this.butClose);
            this.Name = "frmEtfSubscribe";
            this.Text = "ETF申购";
            this.Load += new System.EventHandler(this.FrmEtfSubscribe_Load);
            this.groupBoxGold10.ResumeLayout(false);
            this.groupBoxGold10.PerformLayout();
            this.groupBoxGold12.ResumeLayout(false);
            this.groupBoxGold12.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion	
        #region 页面控件事件
        /// <summary>
        /// 禁用成分产品输入并显示资金和库存信息
        /// </summary>
        private void DisableInputs()
        {
            // Locks all five weight boxes and their product labels, then fills the holdings and
            // available-funds panels from the server.
            labelQueryImp7.Enabled = false;
            txt_total_weight.Enabled = false;
            labelQueryImp6.Enabled = false;
            textBoxNumber1.Enabled = false;
            labelQueryImp5.Enabled = false;
            txtDailyBuy1Times.Enabled = false;
            labelQueryImp4.Enabled = false;
            txtPublicSports.Enabled = false;
            labelQueryImp3.Enabled = false;
            txtDailyBuys.Enabled = false;
            // Holdings load before the balance. Each call makes its own ReqT1020 request, so a
            // failed holdings reply returns early without stopping the balance query.
            DispStorInfo();
            DispFundInfo();
        }
        /// <summary>
        /// 初始化申购请求及成分产品输入框
        /// </summary>
        private void InitProdInputs()
        {
            // Builds new request and response objects so that weights, totals and codes from an
            // earlier subscription are not carried into this one.
            req_Msg = new ReqT4551();
            rsp_Msg = new RspT4551();
            // etf_id is set here and again in btnCommit_Click just before sending.
            req_Msg.etf_id = sEtfID;
            req_Msg.prod_code1 = sProdCode1;
            req_Msg.prod_code2 = sProdCode2;
            req_Msg.prod_code3 = sProdCode3;
            req_Msg.prod_code4 = sProdCode4;
            req_Msg.prod_code5 = sProdCode5;
            // Each product slot is tied to one fixed box and label: slot 1 uses txt_total_weight,
            // 2 textBoxNumber1, 3 txtDailyBuy1Times, 4 txtPublicSports and 5 txtDailyBuys. The
            // same order is used for weight1 to weight5 and in the commit checks. An empty code
            // hides that row.
            if (sProdCode1 != "")
            {
                labelQueryImp7.Text = sProdCode1;
                txt_total_weight.Visible = true;
                labelQueryImp7.Visible = true;
                txt_total_weight.Enabled = true;
                // Clearing the text raises TextChanged, which recalculates the totals and the
                // request fields.
                txt_total_weight.Text = "";
            }
            else
            {
                labelQueryImp7.Visible = false;
                txt_total_weight.Visible = false;
                // Also hides the label to the right of this row. The non-empty branch never sets
                // this label's visibility.
                labelQueryImp14.Visible = false;
            }
            if (sProdCode2 != "")
            {
                labelQueryImp6.Text = sProdCode2;
                textBoxNumber1.Visible = true;
                labelQueryImp6.Visible = true;
                textBoxNumber1.Enabled = true;
                textBoxNumber1.Text = "";
            }
            else
            {
                labelQueryImp6.Visible = false;
                textBoxNumber1.Visible = false;
                labelQueryImp11.Visible = false;
            }
            if (sProdCode3 != "")
            {
                labelQueryImp5.Text = sProdCode3;
                txtDailyBuy1Times.Visible = true;
                labelQueryImp5.Visible = true;
                txtDailyBuy1Times.Enabled = true;
                txtDailyBuy1Times.Text = "";
            }
            else
            {
                labelQueryImp5.Visible = false;
                txtDailyBuy1Times.Visible = false;
                labelQueryImp12.Visible = false;
            }
            if (sProdCode4 != "")
            {
                labelQueryImp4.Text = sProdCode4;
                txtPublicSports.Visible = true;
                labelQueryImp4.Visible = true;
                txtPublicSports.Enabled = true;
                txtPublicSports.Text = "";
            }
            else
            {
                labelQueryImp4.Visible = false;
                txtPublicSports.Visible = false;
                labelQueryImp13.Visible = false;
            }
            if (sProdCode5 != "")
            {
                labelQueryImp3.Text = sProdCode5;
                txtDailyBuys.Visible = true;
                labelQueryImp3.Visible = true;
                txtDailyBuys.Enabled = true;
                txtDailyBuys.Text = "";
            }
            else
            {
                labelQueryImp3.Visible = false;
                txtDailyBuys.Visible = false;
                labelQueryImp10.Visible = false;
            }
        }
        /// <summary>
        /// Runs once when the form first loads. The public fields must already be set by then.
        /// </summary>
        private void FrmEtfSubscribe_Load(object sender, EventArgs e)
        {
            // The product rows must be built before the user can type. The form title only shows
            // the ETF.
            this.InitProdInputs();
            // If both fields are empty, the box shows only " - ".
            this.cmbEtfId.Text = sEtfID + " - " + sEtfName;
        }
        private void butClose_Click(object sender, EventArgs e)
        {
            // Closes without sending anything. A request built so far is simply dropped with the
            // form.
            this.Close();
        }
        /// <summary>
        /// All five weight handlers do the same thing, so a change in any box recomputes the totals
        /// from all five boxes.
        /// </summary>
        private void txtPublicSports_TextChanged(object sender, EventArgs e)
        {
            CalcTotalWeight();
        }
        private void txtDailyBuys_TextChanged(object sender, EventArgs e)
        {
            CalcTotalWeight();
        }
        private void txtDailyBuy1Times_TextChanged(object sender, EventArgs e)
        {
            CalcTotalWeight();
        }
        private void txt_total_weight_TextChanged(object sender, EventArgs e)
        {
            CalcTotalWeight();
        }
        private void textBoxNumber1_TextChanged(object sender, EventArgs e)
        {
            CalcTotalWeight();
        }
        private void CalcTotalWeight()
        {
            // Runs on every keystroke in any weight box. It keeps the request's weights and totals
            // in step with the screen, so the commit button reads req_Msg without recomputing
            // anything.
            double total_weight = 0;
            double total_volume = 0;
            double weight1;
            // The text is trimmed first, so a box holding only spaces counts as zero.
            if (txt_total_weight.Text.Trim().Equals(""))
            {
                weight1 = 0;
            }
            else
            {
                // double.Parse with no culture argument uses the current culture's number format.
                weight1 = double.Parse(txt_total_weight.Text.Trim());
            }
            // An empty or hidden box counts as zero. Any other text goes to double.Parse, so text
            // that is not a number throws FormatException here.
            total_weight = weight1 + (textBoxNumber1.Text.Trim().Equals("") ? 0 : double.Parse(textBoxNumber1.Text.Trim())) + (txtDailyBuy1Times.Text.Trim().Equals("") ? 0 : double.Parse(txtDailyBuy1Times.Text.Trim())) + (txtPublicSports.Text.Trim().Equals("") ? 0 : double.Parse(txtPublicSports.Text.Trim())) + (txtDailyBuys.Text.Trim().Equals("") ? 0 : double.Parse(txtDailyBuys.Text.Trim()));
            total_volume = 0;
            // sWeightOfshare must be numeric, or this throws. When it is zero the volume stays 0
            // and no division takes place.
            if (double.Parse(sWeightOfshare) != 0)
            {
                // Weights are scaled by 1000 before dividing by the per-share weight. Example:
                // weights 1.5 and 1 give 2.5, and with sWeightOfshare "500" that is 2500 / 500 =
                // 5.00.
                total_volume = Math.Round(total_weight * 1000 / double.Parse(sWeightOfshare), 2);
            }
            // Converting with + "" uses the default double formatting, and btnCommit_Click later
            // compares this text as a string.
            req_Msg.total_weight = total_weight + "";
            req_Msg.total_volume = total_volume + "";
            // A null trade type fails the Equals test, so it takes the weight-and-volume branch.
            if (!EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(127268).Equals(b_etf_trade_type))
            {
                labelQueryImp8.Text = EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(127306) + total_weight + EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(127326) + total_volume;
            }
            else
            {
                labelQueryImp8.Text = EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(127278) + total_weight + EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(127298);
                // For this trade type only the weight goes to the server, and the volume is sent
                // empty.
                req_Msg.total_volume = "";
            }
            // The raw trimmed texts are sent, not the parsed values, so an empty box is sent as an
            // empty weight.
            req_Msg.weight1 = txt_total_weight.Text.Trim();
            req_Msg.weight2 = textBoxNumber1.Text.Trim();
            req_Msg.weight3 = txtDailyBuy1Times.Text.Trim();
            req_Msg.weight4 = txtPublicSports.Text.Trim();
            req_Msg.weight5 = txtDailyBuys.Text.Trim();
        }
        /// <summary>
        /// 确认按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCommit_Click(object sender, EventArgs e)
        {
            // Holds the first failing measure-unit message, which is shown and ends the commit.
            string sMessage;
            DialogResult result;
            string[] sMessageArray;
            // A deposit unit is required before any other check runs.
            if (txtdunit.Text.Trim() == string.Empty)
            {
                // Shows a prompt and returns focus to the deposit unit box, leaving req_Msg
                // untouched.
                CommUtil.ShowInfoMsg(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(127352));
                txtdunit.Focus();
                return;
            }
            // When checkInputChar rejects the text, the box is cleared and focused with no message
            // shown here.
            if (CommUtil.checkInputChar(txtdunit.Text.Trim()))
            {
                txtdunit.Text = "";
                txtdunit.Focus();
                return;
            }
            // Reset so a later check does not see a message left over from an earlier one.
            sMessage = "";
            // Each filled product is checked against its own measure unit. The first failing
            // product stops the commit with its message.
            if (txt_total_weight.Text.Trim().CompareTo(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(127370)) > 0)
            {
                // The label text holds the product code, so it is passed both as the name shown to
                // the user and as the key for the lookup.
                sMessage = CheckMeasureUnit(labelQueryImp7.Text.Trim(), labelQueryImp7.Text.Trim(), Convert.ToDouble(txt_total_weight.Text.Trim()));
                if (sMessage != "")
                {
                    CommUtil.ShowInfoMsg(sMessage);
                    return;
                }
            }
            if (textBoxNumber1.Text.Trim().CompareTo(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(127376)) > 0)
            {
                sMessage = CheckMeasureUnit(labelQueryImp6.Text.Trim(), labelQueryImp6.Text.Trim(), Convert.ToDouble(textBoxNumber1.Text.Trim()));
                if (sMessage != "")
                {
                    CommUtil.ShowInfoMsg(sMessage);
                    return;
                }
            }
            if (txtDailyBuy1Times.Text.Trim().CompareTo(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(127382)) > 0)
            {
                sMessage = CheckMeasureUnit(labelQueryImp5.Text.Trim(), labelQueryImp5.Text.Trim(), Convert.ToDouble(txtDailyBuy1Times.Text.Trim()));
                if (sMessage != "")
                {
                    CommUtil.ShowInfoMsg(sMessage);
                    return;
                }
            }
            if (txtPublicSports.Text.Trim().CompareTo(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(127388)) > 0)
            {
                sMessage = CheckMeasureUnit(labelQueryImp4.Text.Trim(), labelQueryImp4.Text.Trim(), Convert.ToDouble(txtPublicSports.Text.Trim()));
                if (sMessage != "")
                {
                    CommUtil.ShowInfoMsg(sMessage);
                    return;
                }
            }
            if (txtDailyBuys.Text.Trim().CompareTo(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(127394)) > 0)
            {
                sMessage = CheckMeasureUnit(labelQueryImp3.Text.Trim(), labelQueryImp3.Text.Trim(), Convert.ToDouble(txtDailyBuys.Text.Trim()));
                if (sMessage != "")
                {
                    CommUtil.ShowInfoMsg(sMessage);
                    return;
                }
            }
            // total_weight comes from the last CalcTotalWeight run, not from the boxes at the time
            // of the click.
            if (req_Msg.total_weight.CompareTo(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(127400)) <= 0)
            {
                CommUtil.ShowInfoMsg(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(127650));
                return;
            }
            // The && short-circuits, so sMinExchWeight is read only when the trade type matches.
            if (b_etf_trade_type.Equals(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(127406)) && sMinExchWeight.CompareTo(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(127416)) > 0)
            {
                // Both sides are scaled by 1000 so the remainder is taken on thousandths. Example:
                // minimum 1.5 and total 3 give 3000 % 1500 = 0, which passes. A total of 2.5 gives
                // 1000, which is rejected.
                if (Convert.ToDouble(req_Msg.total_weight) * 1000 % (Convert.ToDouble(sMinExchWeight) * 1000) != 0)
                {
                    CommUtil.ShowInfoMsg(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(127422) + sMinExchWeight + EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(127456));
                    return;
                }
            }
            // The confirmation text joins fixed wording with the ETF ID and the total weight text,
            // in that order.
            sMessageArray = new string[5];
            sMessageArray[0] = EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(127474);
            sMessageArray[1] = sEtfID;
            sMessageArray[2] = EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(127516);
            sMessageArray[3] = req_Msg.total_weight;
            sMessageArray[4] = EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(127534);
            // Nothing is sent unless the user answers Yes to the summary that shows the ETF and
            // the total weight.
            result = CommUtil.ShowYesNoMsg(string.Concat(sMessageArray));
            if (result != DialogResult.Yes)
            {
                return;
            }
            // Account, ETF, trade type, deposit unit and stock account are filled only after
            // confirmation. The weights were already set by CalcTotalWeight.
            req_Msg.acct_no = Global.GReqHead.user_id;
            req_Msg.etf_id = sEtfID;
            req_Msg.b_etf_trade_type = b_etf_trade_type;
            req_Msg.deposit_unit = txtdunit.Text.Trim();
            req_Msg.acct_stock_no = txt_acct_stock_no.Text.Trim();
            // Sends req_Msg, and the outcome is read from rsp_Msg afterward.
            MsgUtil.TransForNormal(req_Msg, rsp_Msg);
            // On a failed response code the dialog stays open with its inputs, so the user can
            // retry.
            if (!MsgUtil.CheckRspCode(rsp_Msg))
            {
                return;
            }
            // Each of two trade types has its own success message. Any other value shows nothing,
            // and this method never closes the dialog.
            if (EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(127546).Equals(b_etf_trade_type))
            {
                CommUtil.ShowInfoMsg(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(127556));
            }
            else if (EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(127598).Equals(b_etf_trade_type))
            {
                CommUtil.ShowInfoMsg(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(127608));
            }
        }
        /// <summary>
        /// 检查申购数量是否为产品计量单位的整数倍
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string CheckMeasureUnit(String varietyID, String prodCode, Double amount)
        {
            // Stays empty unless a matching product's unit fails to divide the amount.
            string measureUnitType = "";
            // Reloads the product list from DBCache on every check rather than keeping the earlier
            // array.
            arr_prod_code = DBCache.GetProdCode(false);
            ProdCode[] prodCodes = arr_prod_code;
            // Every row is visited, so several rows with the same code are each checked, and the
            // first failing one supplies the message.
            for (int i = 0; i < prodCodes.Length; i++)
            {
                ProdCode prod = prodCodes[i];
                // Skips rows for other products and rows whose measure unit does not pass the
                // threshold. With no matching row the method returns an empty string, meaning the
                // amount is accepted.
                if (prodCode == string.Empty || !prodCode.Equals(prod.prod_code) || prod.measure_unit.CompareTo(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(127674)) <= 0)
                {
                    continue;
                }
                // measure_unit is in thousandths of the entered amount. Example: amount 1.2 with
                // unit 500 gives 1200 % 500 = 200, so it is rejected, and the message shows the
                // unit as 0.5.
                if ((decimal)amount * 1000 % Convert.ToDecimal(prod.measure_unit) != 0)
                {
                    // The message names varietyID and converts the unit back to entered amounts,
                    // rounded to three places.
                    measureUnitType = EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(127680) + varietyID + EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(127690) + Math.Round(Convert.ToDouble(prod.measure_unit) / 1000, 3) + EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(127742);
                    return measureUnitType;
                }
            }
            // An empty string means every matching row divided the amount evenly.
            return measureUnitType;
        }
        #endregion

        #region 方法 ("显示客户资金信息")
        /// <summary>
        /// Queries the account's funds and writes the usable balance into the panel label.
        /// </summary>
        public void DispFundInfo()
        {
            ReqT1020 request;
            RspT1020 response;
            
            request = new ReqT1020();
            // Only the fund flag is set on this request. DispStorInfo sets the storage flag
            // instead.
            request.oper_flag = 1;
            request.acct_no = Global.GReqHead.user_id;
            request.qry_fund = "Y";
            response = new RspT1020();
            MsgUtil.TransForNormal(request, response);
            // The balance label changes only on a successful response. Otherwise it keeps its
            // previous text.
            if (MsgUtil.CheckRspCode(response))
            {
                // The balance is formatted with FmtMoney, and a fixed suffix is appended.
                labelQueryImp46.Text = QueryFormat.FmtMoney(response.f_can_use_bal) + EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(127778);
            }
        }
        #endregion

        #region 方法("显示客户库存信息")
        /// <summary>
        /// Queries the account's holdings and reveals one label pair per returned row, up to five.
        /// </summary>
        public void DispStorInfo()
        {
            ReqT1020 request;
            RspT1020 response;
            Label[] arrOfLabels;
            Label[] arrOfLabels2;
            object[] hashtableMessages;
            int boxCounter;
            RspT1020 response2;
            string message;
            int counter1;
            
            request = new ReqT1020();
            response = new RspT1020();
            request.oper_flag = 1;
            request.acct_no = Global.GReqHead.user_id;
            // Same request shape as DispFundInfo, except qry_storage is set in place of qry_fund.
            request.qry_storage = EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(127786);
            MsgUtil.TransForNormal(request, response);
            if (!MsgUtil.CheckRspCode(response))
            {
                // On a failed reply, every label pair keeps its current text and visibility.
                return;
            }
            // Up to five holdings are shown. Slot N pairs a variety-name label with a quantity
            // label, and both start hidden in the designer.
            arrOfLabels = new Label[5];
            // Name labels, in top-to-bottom order of their designer positions.
            arrOfLabels[0] = label7;
            arrOfLabels[1] = label17;
            arrOfLabels[2] = lblTotalWeight;
            arrOfLabels[3] = label5;
            arrOfLabels[4] = lblForecastCashReplace;
            arrOfLabels2 = new Label[5];
            // Quantity labels, paired by index with arrOfLabels.
            arrOfLabels2[0] = labelQueryImp44;
            arrOfLabels2[1] = labelQueryImp45;
            arrOfLabels2[2] = labelQueryImp34;
            arrOfLabels2[3] = labelQueryImp30;
            arrOfLabels2[4] = labelQueryImp31;
            // Each element of the storage list is read as an RspT1020 row carrying s_variety_id
            // and s_can_use_amt.
            hashtableMessages = (object[])response.hlm_stor_info.ToObjects(response.GetType());
            boxCounter = 0;
            // The loop stops at the end of the rows or after five pairs. Rows past five are
            // ignored, and with fewer rows the remaining pairs are left unchanged.
            for (counter1 = 0; counter1 < hashtableMessages.Length && boxCounter < arrOfLabels.Length; counter1++)
            {
                response2 = (RspT1020)hashtableMessages[counter1];
                // Looks up the variety's display name in DBCache by its ID.
                message = DBCache.GetVariety(response2.s_variety_id);
                arrOfLabels[boxCounter].Text = message + EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(127792);
                // The usable amount is divided by 1000 for display. Example: "2500" shows as 2.5.
                arrOfLabels2[boxCounter].Text = (double.Parse(response2.s_can_use_amt.Trim()) / 1000).ToString() + EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(127802);
                // Both labels of the pair are shown only after their text is set.
                arrOfLabels[boxCounter].Visible = true;
                arrOfLabels2[boxCounter].Visible = true;
                // Resets the quantity alignment to MiddleRight, the same value the designer sets.
                arrOfLabels2[boxCounter].TextAlign = ContentAlignment.MiddleRight;
                boxCounter++;
            }
        }
        #endregion
    }
}
