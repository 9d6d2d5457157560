/*
 * Lets the logged-in account place a buy order for a product picked from the cached list. Picking
 * a product loads today's buy price by a TS602 query and the account's holdings from the TS607
 * customer reply, cached in AipGlobal.GRSP607 and re-queried on a worker thread by Refresh.
 * Leaving the money or weight box with text sends a TS605 quote that fills the other box and the
 * fee and locks the filled box, so which box is enabled records what drove the quote. Commit
 * validates, confirms and sends a TS604 order built from that quote.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.trans;
using veldadex.aipgold.msg;
using veldadex.aipgold.msg.req;
using veldadex.aipgold.msg.rsp;
using veldadex.aipgold.dbcache;
using veldadex.trans.msg;
using veldadex.trans.form;
using veldadex.trans.form.system;
using veldadex.control;
using veldadex.control.query;
using System.Collections;
using System.Threading;
using veldadex.trans.msg.rsp;

namespace veldadex.aipgold.form.trader
{
    /// <summary>
    /// Popup window for one buy order. Price, holdings and quote all depend on the product
    /// currently selected in cmbAipType.
    /// </summary>
    public class FrmTradeBuyCommit : PopupForm
    {
        private GroupBoxGold groupBoxGold1;
        private LabelQueryImp labBuyPrice;
        private LabelQueryImp labelQueryImp6;
        private ComboBoxChar cmbAipType;
        private TextBoxNumber txtBal;
        private TextBoxNumber txtAmount;
        private LabelQueryImp labelQueryImp2;
        private LabelQueryImp labelQueryImp4;
        private LabelQueryImp labelQueryImp5;
        private GroupBoxGold groupBoxGold2;
        private ButtonGold btnClose;
        private ButtonGold btnCommit;
        private GroupBoxGold groupBoxGold3;
        private System.Windows.Forms.Label label1;
        private LabelQueryImp labelQueryImp8;
        private LabelQueryImp labCurrCanUse;
        private LabelQueryImp labCustAbbr;
        private LabelQueryImp labAccountNo;
        private LabelQueryImp lable23;
        private LabelQueryImp labelQueryImp33;
        private ButtonGold btnRefrush;
        private TextBoxNumber txtFare;
        private LabelQueryImp labelQueryImp1;
        private LabelQueryImp lbPosNum;
        private LabelQueryImp labelQueryImp7;
        private LabelQueryImp labTakeForzAmt;
        private LabelQueryImp labSellForzAmt;
        private LabelQueryImp labCurrAmt;
        private LabelQueryImp labelQueryImp34;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holdings records (RspTS607 items) from the last customer reply that carried a msg.
        /// GetAipStorInfo returns null while this is null, so the holdings labels then stay at
        /// their zero text.
        /// </summary>
        private ArrayList m_alAccountInfo = null;

        /// <summary>
        /// Gate for the Enter-key focus moves. It starts true so Enter works before any order is
        /// sent, btnCommit_Click clears it, and every KeyUp handler sets it back.
        /// </summary>
        private bool FocusOpen = true;

        /// <summary>
        /// Order request and response. Both are rebuilt on every commit and are read only inside
        /// btnCommit_Click.
        /// </summary>
        private ReqTS604 m_reqTS604 = null;

        private RspTS604 m_rspTS604 = null;

        /// <summary>
        /// Waiting dialog reused across refreshes. btnRefrush_Click shows it modally, and the
        /// worker thread closes it through Invoke.
        /// </summary>
        private FrmWaiting frm = new FrmWaiting();

        /// <summary>
        /// Worker thread of the latest refresh; null until the first Refresh click.
        /// </summary>
        private Thread thread = null;

        /// <summary>
        /// Matches SetCustInfoByNormal so that the label update can be marshalled to the UI thread
        /// through Invoke.
        /// </summary>
        private delegate void SetCustInfoByNormalDelegate(RspTS607 v_RspTS607);

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Designer layout. Order entry sits in the left box, account and holdings labels with
        /// Refresh and Close in the right box, and the hint label in the bottom box. Sample texts
        /// such as the price and account number are replaced at runtime by ClearForm and the Shown
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxGold1 = new GroupBoxGold();
            this.btnCommit = new ButtonGold();
            this.labBuyPrice = new LabelQueryImp();
            this.labelQueryImp6 = new LabelQueryImp();
            this.cmbAipType = new ComboBoxChar();
            this.txtBal = new TextBoxNumber();
            this.txtFare = new TextBoxNumber();
            this.txtAmount = new TextBoxNumber();
            this.labelQueryImp2 = new LabelQueryImp();
            this.labelQueryImp1 = new LabelQueryImp();
            this.labelQueryImp4 = new LabelQueryImp();
            this.labelQueryImp5 = new LabelQueryImp();
            this.btnClose = new ButtonGold();
            this.groupBoxGold2 = new GroupBoxGold();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxGold3 = new GroupBoxGold();
            this.btnRefrush = new ButtonGold();
            this.lbPosNum = new LabelQueryImp();
            this.labelQueryImp8 = new LabelQueryImp();
            this.labelQueryImp7 = new LabelQueryImp();
            this.labTakeForzAmt = new LabelQueryImp();
            this.labCurrCanUse = new LabelQueryImp();
            this.labSellForzAmt = new LabelQueryImp();
            this.labCurrAmt = new LabelQueryImp();
            this.labCustAbbr = new LabelQueryImp();
            this.labAccountNo = new LabelQueryImp();
            this.lable23 = new LabelQueryImp();
            this.labelQueryImp33 = new LabelQueryImp();
            this.labelQueryImp34 = new LabelQueryImp();
            this.groupBoxGold1.SuspendLayout();
            this.groupBoxGold2.SuspendLayout();
            this.groupBoxGold3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Controls.Add(this.btnCommit);
            this.groupBoxGold1.Controls.Add(this.labBuyPrice);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp6);
            this.groupBoxGold1.Controls.Add(this.cmbAipType);
            this.groupBoxGold1.Controls.Add(this.txtBal);
            this.groupBoxGold1.Controls.Add(this.txtFare);
            this.groupBoxGold1.Controls.Add(this.txtAmount);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp2);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp1);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp4);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp5);
            this.groupBoxGold1.ImeMode = ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new Point(8, 7);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new Size(248, 210);
            this.groupBoxGold1.TabIndex = 0;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "报单信息";
            // 
            // btnCommit
            // 
            this.btnCommit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCommit.ImeMode = ImeMode.KatakanaHalf;
            this.btnCommit.Location = new Point(141, 176);
            this.btnCommit.Name = "btnCommit";
            this.btnCommit.Size = new Size(99, 23);
            this.btnCommit.TabIndex = 4;
            this.btnCommit.Text = "报 单(&D)";
            this.btnCommit.UseVisualStyleBackColor = true;
            this.btnCommit.Click += new EventHandler(this.btnCommit_Click);
            // 
            // labBuyPrice
            // 
            this.labBuyPrice.AutoSize = true;
            this.labBuyPrice.ControlValue = "212.35";
            this.labBuyPrice.FlatStyle = FlatStyle.Flat;
            this.labBuyPrice.ForeColor = Color.Red;
            this.labBuyPrice.ImeMode = ImeMode.KatakanaHalf;
            this.labBuyPrice.Location = new Point(70, 183);
            this.labBuyPrice.Name = "labBuyPrice";
            this.labBuyPrice.Size = new Size(41, 12);
            this.labBuyPrice.TabIndex = 9;
            this.labBuyPrice.Text = "212.35";
            this.labBuyPrice.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = "认购价：";
            this.labelQueryImp6.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp6.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp6.Location = new Point(13, 183);
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new Size(53, 12);
            this.labelQueryImp6.TabIndex = 10;
            this.labelQueryImp6.Text = "认购价：";
            this.labelQueryImp6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cmbAipType
            // 
            this.cmbAipType.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbAipType.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbAipType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAipType.FormattingEnabled = true;
            this.cmbAipType.ImeMode = ImeMode.KatakanaHalf;
            this.cmbAipType.IsNotNull = false;
            this.cmbAipType.IsNull = false;
            this.cmbAipType.Location = new Point(106, 21);
            this.cmbAipType.Name = "cmbAipType";
            this.cmbAipType.SelectedItemValue = "";
            this.cmbAipType.Size = new Size(131, 20);
            this.cmbAipType.TabIndex = 0;
            this.cmbAipType.TagLabel = "";
            this.cmbAipType.Enter += new EventHandler(this.cmbAipType_Enter);
            this.cmbAipType.SelectedIndexChanged += new EventHandler(this.cmbAipType_SelectedIndexChanged);
            this.cmbAipType.KeyPress += new KeyPressEventHandler(this.cmbAipType_KeyPress);
            this.cmbAipType.KeyUp += new KeyEventHandler(this.cmbAipType_KeyUp);
            // 
            // txtBal
            // 
            this.txtBal.ImeMode = ImeMode.KatakanaHalf;
            this.txtBal.IntDigit = 15;
            this.txtBal.IsFloat = true;
            this.txtBal.IsNotInNegative = false;
            this.txtBal.IsNotNull = false;
            this.txtBal.IsNull = false;
            this.txtBal.IsPostCode = false;
            this.txtBal.IsTelephone = false;
            this.txtBal.Location = new Point(106, 58);
            this.txtBal.MaxLength = 18;
            this.txtBal.Name = "txtBal";
            this.txtBal.Size = new Size(131, 21);
            this.txtBal.TabIndex = 1;
            this.txtBal.TagLabel = "";
            this.txtBal.Leave += new EventHandler(this.txtBal_MouseLeave);
            this.txtBal.KeyUp += new KeyEventHandler(this.txtBal_KeyUp);
            // 
            // txtFare
            // 
            this.txtFare.ImeMode = ImeMode.KatakanaHalf;
            this.txtFare.IntDigit = 15;
            this.txtFare.IsFloat = true;
            this.txtFare.IsNotInNegative = false;
            this.txtFare.IsNotNull = false;
            this.txtFare.IsNull = false;
            this.txtFare.IsPostCode = false;
            this.txtFare.IsTelephone = false;
            this.txtFare.Location = new Point(106, 134);
            this.txtFare.MaxLength = 18;
            this.txtFare.Name = "txtFare";
            this.txtFare.ReadOnly = true;
            this.txtFare.Size = new Size(131, 21);
            this.txtFare.TabIndex = 3;
            this.txtFare.TagLabel = "";
            this.txtFare.KeyUp += new KeyEventHandler(this.txtFare_KeyUp);
            // 
            // txtAmount
            // 
            this.txtAmount.ImeMode = ImeMode.KatakanaHalf;
            this.txtAmount.IntDigit = 13;
            this.txtAmount.IsFloat = true;
            this.txtAmount.IsNotInNegative = false;
            this.txtAmount.IsNotNull = false;
            this.txtAmount.IsNull = false;
            this.txtAmount.IsPostCode = false;
            this.txtAmount.IsTelephone = false;
            this.txtAmount.Location = new Point(106, 96);
            this.txtAmount.MaxLength = 18;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new Size(131, 21);
            this.txtAmount.TabIndex = 2;
            this.txtAmount.TagLabel = "";
            this.txtAmount.Leave += new EventHandler(this.txtAmount_MouseLeave);
            this.txtAmount.KeyUp += new KeyEventHandler(this.txtAmount_KeyUp);
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "定投产品：";
            this.labelQueryImp2.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp2.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new Point(29, 26);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new Size(65, 12);
            this.labelQueryImp2.TabIndex = 5;
            this.labelQueryImp2.Text = "定投产品：";
            this.labelQueryImp2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "手续费(元)：";
            this.labelQueryImp1.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new Point(17, 137);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new Size(77, 12);
            this.labelQueryImp1.TabIndex = 8;
            this.labelQueryImp1.Text = "手续费(元)：";
            this.labelQueryImp1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "认购金额(元)：";
            this.labelQueryImp4.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp4.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp4.Location = new Point(5, 63);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new Size(89, 12);
            this.labelQueryImp4.TabIndex = 6;
            this.labelQueryImp4.Text = "认购金额(元)：";
            this.labelQueryImp4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "认购重量(克)：";
            this.labelQueryImp5.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp5.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp5.Location = new Point(5, 100);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new Size(89, 12);
            this.labelQueryImp5.TabIndex = 7;
            this.labelQueryImp5.Text = "认购重量(克)：";
            this.labelQueryImp5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.ImeMode = ImeMode.KatakanaHalf;
            this.btnClose.Location = new Point(157, 176);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Controls.Add(this.label1);
            this.groupBoxGold2.ImeMode = ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new Point(8, 220);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new Size(497, 57);
            this.groupBoxGold2.TabIndex = 0;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "操作提示";
            // 
            // label1
            // 
            this.label1.ImeMode = ImeMode.KatakanaHalf;
            this.label1.Location = new Point(4, 14);
            this.label1.Name = "label1";
            this.label1.Size = new Size(488, 38);
            this.label1.TabIndex = 17;
            // 
            // groupBoxGold3
            // 
            this.groupBoxGold3.Controls.Add(this.btnRefrush);
            this.groupBoxGold3.Controls.Add(this.lbPosNum);
            this.groupBoxGold3.Controls.Add(this.labelQueryImp8);
            this.groupBoxGold3.Controls.Add(this.labelQueryImp7);
            this.groupBoxGold3.Controls.Add(this.labTakeForzAmt);
            this.groupBoxGold3.Controls.Add(this.labCurrCanUse);
            this.groupBoxGold3.Controls.Add(this.labSellForzAmt);
            this.groupBoxGold3.Controls.Add(this.labCurrAmt);
            this.groupBoxGold3.Controls.Add(this.labCustAbbr);
            this.groupBoxGold3.Controls.Add(this.labAccountNo);
            this.groupBoxGold3.Controls.Add(this.lable23);
            this.groupBoxGold3.Controls.Add(this.labelQueryImp33);
            this.groupBoxGold3.Controls.Add(this.labelQueryImp34);
            this.groupBoxGold3.Controls.Add(this.btnClose);
            this.groupBoxGold3.ImeMode = ImeMode.KatakanaHalf;
            this.groupBoxGold3.Location = new Point(261, 7);
            this.groupBoxGold3.Name = "groupBoxGold3";
            this.groupBoxGold3.Size = new Size(244, 210);
            this.groupBoxGold3.TabIndex = 0;
            this.groupBoxGold3.TabStop = false;
            this.groupBoxGold3.Text = "客户信息";
            // 
            // btnRefrush
            // 
            this.btnRefrush.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnRefrush.ImeMode = ImeMode.KatakanaHalf;
            this.btnRefrush.Location = new Point(16, 176);
            this.btnRefrush.Name = "btnRefrush";
            this.btnRefrush.Size = new Size(75, 23);
            this.btnRefrush.TabIndex = 5;
            this.btnRefrush.Text = "刷新(&R)";
            this.btnRefrush.UseVisualStyleBackColor = true;
            this.btnRefrush.Click += new EventHandler(this.btnRefrush_Click);
            // 
            // lbPosNum
            // 
            this.lbPosNum.AutoSize = true;
            this.lbPosNum.ControlValue = "提货冻结库存";
            this.lbPosNum.FlatStyle = FlatStyle.Flat;
            this.lbPosNum.ImeMode = ImeMode.KatakanaHalf;
            this.lbPosNum.Location = new Point(12, 144);
            this.lbPosNum.Name = "lbPosNum";
            this.lbPosNum.Size = new Size(77, 12);
            this.lbPosNum.TabIndex = 35;
            this.lbPosNum.Text = "提货冻结库存";
            this.lbPosNum.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp8
            // 
            this.labelQueryImp8.AutoSize = true;
            this.labelQueryImp8.ControlValue = "可用库存";
            this.labelQueryImp8.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp8.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp8.Location = new Point(12, 96);
            this.labelQueryImp8.Name = "labelQueryImp8";
            this.labelQueryImp8.Size = new Size(53, 12);
            this.labelQueryImp8.TabIndex = 34;
            this.labelQueryImp8.Text = "可用库存";
            this.labelQueryImp8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp7
            // 
            this.labelQueryImp7.AutoSize = true;
            this.labelQueryImp7.ControlValue = "赎回冻结库存";
            this.labelQueryImp7.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp7.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp7.Location = new Point(12, 120);
            this.labelQueryImp7.Name = "labelQueryImp7";
            this.labelQueryImp7.Size = new Size(77, 12);
            this.labelQueryImp7.TabIndex = 33;
            this.labelQueryImp7.Text = "赎回冻结库存";
            this.labelQueryImp7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labTakeForzAmt
            // 
            this.labTakeForzAmt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labTakeForzAmt.ControlValue = "0 克";
            this.labTakeForzAmt.FlatStyle = FlatStyle.Flat;
            this.labTakeForzAmt.ImeMode = ImeMode.KatakanaHalf;
            this.labTakeForzAmt.Location = new Point(104, 145);
            this.labTakeForzAmt.Name = "labTakeForzAmt";
            this.labTakeForzAmt.Size = new Size(130, 16);
            this.labTakeForzAmt.TabIndex = 30;
            this.labTakeForzAmt.Text = "0 克";
            this.labTakeForzAmt.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labCurrCanUse
            // 
            this.labCurrCanUse.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labCurrCanUse.ControlValue = "0 克";
            this.labCurrCanUse.FlatStyle = FlatStyle.Flat;
            this.labCurrCanUse.ImeMode = ImeMode.KatakanaHalf;
            this.labCurrCanUse.Location = new Point(104, 95);
            this.labCurrCanUse.Name = "labCurrCanUse";
            this.labCurrCanUse.Size = new Size(130, 16);
            this.labCurrCanUse.TabIndex = 29;
            this.labCurrCanUse.Text = "0 克";
            this.labCurrCanUse.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labSellForzAmt
            // 
            this.labSellForzAmt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labSellForzAmt.ControlValue = "0 克";
            this.labSellForzAmt.FlatStyle = FlatStyle.Flat;
            this.labSellForzAmt.ImeMode = ImeMode.KatakanaHalf;
            this.labSellForzAmt.Location = new Point(104, 120);
            this.labSellForzAmt.Name = "labSellForzAmt";
            this.labSellForzAmt.Size = new Size(130, 16);
            this.labSellForzAmt.TabIndex = 32;
            this.labSellForzAmt.Text = "0 克";
            this.labSellForzAmt.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labCurrAmt
            // 
            this.labCurrAmt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labCurrAmt.ControlValue = "0 克";
            this.labCurrAmt.FlatStyle = FlatStyle.Flat;
            this.labCurrAmt.ImeMode = ImeMode.KatakanaHalf;
            this.labCurrAmt.Location = new Point(104, 70);
            this.labCurrAmt.Name = "labCurrAmt";
            this.labCurrAmt.Size = new Size(130, 16);
            this.labCurrAmt.TabIndex = 31;
            this.labCurrAmt.Text = "0 克";
            this.labCurrAmt.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labCustAbbr
            // 
            this.labCustAbbr.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labCustAbbr.ControlValue = "XXX";
            this.labCustAbbr.FlatStyle = FlatStyle.Flat;
            this.labCustAbbr.ImeMode = ImeMode.KatakanaHalf;
            this.labCustAbbr.Location = new Point(104, 45);
            this.labCustAbbr.Name = "labCustAbbr";
            this.labCustAbbr.Size = new Size(130, 16);
            this.labCustAbbr.TabIndex = 25;
            this.labCustAbbr.Text = "XXX";
            this.labCustAbbr.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labAccountNo
            // 
            this.labAccountNo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labAccountNo.ControlValue = "010006";
            this.labAccountNo.FlatStyle = FlatStyle.Flat;
            this.labAccountNo.ImeMode = ImeMode.KatakanaHalf;
            this.labAccountNo.Location = new Point(104, 20);
            this.labAccountNo.Name = "labAccountNo";
            this.labAccountNo.Size = new Size(130, 16);
            this.labAccountNo.TabIndex = 28;
            this.labAccountNo.Text = "010006";
            this.labAccountNo.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lable23
            // 
            this.lable23.AutoSize = true;
            this.lable23.ControlValue = "银行帐号";
            this.lable23.FlatStyle = FlatStyle.Flat;
            this.lable23.ImeMode = ImeMode.KatakanaHalf;
            this.lable23.Location = new Point(12, 24);
            this.lable23.Name = "lable23";
            this.lable23.Size = new Size(53, 12);
            this.lable23.TabIndex = 27;
            this.lable23.Text = "银行帐号";
            this.lable23.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp33
            // 
            this.labelQueryImp33.AutoSize = true;
            this.labelQueryImp33.ControlValue = "客户名称";
            this.labelQueryImp33.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp33.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp33.Location = new Point(12, 48);
            this.labelQueryImp33.Name = "labelQueryImp33";
            this.labelQueryImp33.Size = new Size(53, 12);
            this.labelQueryImp33.TabIndex = 24;
            this.labelQueryImp33.Text = "客户名称";
            this.labelQueryImp33.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp34
            // 
            this.labelQueryImp34.AutoSize = true;
            this.labelQueryImp34.ControlValue = "当前库存";
            this.labelQueryImp34.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp34.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp34.Location = new Point(12, 72);
            this.labelQueryImp34.Name = "labelQueryImp34";
            this.labelQueryImp34.Size = new Size(53, 12);
            this.labelQueryImp34.TabIndex = 22;
            this.labelQueryImp34.Text = "当前库存";
            this.labelQueryImp34.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // FrmTradeBuyCommit
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(186, 197, 215);
            this.ClientSize = new Size(514, 285);
            this.Controls.Add(this.groupBoxGold1);
            this.Controls.Add(this.groupBoxGold3);
            this.Controls.Add(this.groupBoxGold2);
            this.Name = "FrmTradeBuyCommit";
            this.Text = "定投认购提交";
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold3.ResumeLayout(false);
            this.groupBoxGold3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmTradeBuyCommit()
        {
            // Must run first, so the combo box exists before GetAipType fills it and before
            // ClearForm resets it.
            InitializeComponent();

            //设置产品类型下拉项
            AipDBCache.GetAipType(cmbAipType, true, false);

            //清除窗口数据
            ClearForm();

            //设置该窗口为显示事件
            Shown += new EventHandler(FrmTradeCommit_Shown);
            // Replaces the designer's fixed back colour with the global one.
            this.BackColor = Global.GBackColor;
        }
        #endregion
        #region 窗口显示事件

        /// <summary>
        /// 窗口显示事件 如果下拉框有数据且未选中则选中第一项,
        /// 否则禁用输入并提示
        /// </summary>
        private void FrmTradeCommit_Shown(object sender, System.EventArgs e)
        {
            // The account and holdings labels are blanked before SetCustInfo refills them. If no
            // cached customer reply exists they stay empty.
            labAccountNo.Text = string.Empty;

            labCustAbbr.Text = string.Empty;

            labCurrAmt.Text = string.Empty;

            labSellForzAmt.Text = string.Empty;

            labTakeForzAmt.Text = string.Empty;

            labCurrCanUse.Text = string.Empty;

            // On show, the cached customer data is used without a new query; the Refresh button
            // forces one.
            SetCustInfo(false);

            // The hint is filled before a default item is chosen, so with no selection it lists
            // the shortcut keys.
            cmbAipType_Enter(null, null);
            if (cmbAipType.Items.Count > 0)
            {
                // ClearForm left the index at -1, so this picks the first product. That raises
                // SelectedIndexChanged, which loads the product's price and holdings and clears
                // the inputs.
                if (cmbAipType.SelectedIndex < 0)
                    cmbAipType.SelectedIndex = 0;
            }
            else
            {
                // With no products, all entry is disabled, since a quote needs a product and its
                // price.
                txtAmount.Enabled = false;
                txtBal.Enabled = false;
                txtFare.Enabled = false;
                CommUtil.ShowInfoMsg("获取定投产品或产品认购价失败,暂不能做主动认购交易！");
            }
            cmbAipType.Focus();
            // The style switches to DropDown only after the first selection and focus, as the
            // constructor builds the box as DropDownList.
            cmbAipType.DropDownStyle = ComboBoxStyle.DropDown;
        }
        #endregion

        #region 显示FORM

        private void ShowForm()
        {
            Show();
        }
        #endregion

        #region 清除窗口数据
        /// <summary>
        /// 清除FORM上的格式栏
        /// </summary>
        private void ClearForm()
        {
            // Setting -1 fires SelectedIndexChanged, which returns at once for -1.
            cmbAipType.SelectedIndex = -1;
            // Only texts are cleared here. The enabled state of the boxes is left as it is.
            txtAmount.Text = "";
            txtBal.Text = "";
            txtFare.Text = "";
            labBuyPrice.Text = "";

            // Until SetCustInfo stores a new list, no holdings record can be matched.
            m_alAccountInfo = null;
        }
        #endregion

        #region 根据定投产品查询客户库存信息
        /// <summary>
        /// 根据定投产品查询客户库存信息
        /// </summary>        
        /// <returns></returns>
        public void DispCustInfoByAipType(string v_sAipType)
        {
            //获得定投产品信息,产品认购价格信息,客户客存信息
            AipType aipType = AipDBCache.GetAipTypeByID(v_sAipType);
            // An unknown product id returns at once, so the previous price and holdings stay on
            // screen.
            if (aipType == null)
            {
                return;
            }

            //取得当前产品的价格
            RspTS602 rspTS602 = GetNewPrice(v_sAipType);
            if (rspTS602 != null)
            {
                // The price is shown with two decimals, e.g. 212.354 shows as 212.35. The quote
                // and order methods parse this text back, so the price they send is the rounded
                // one.
                labBuyPrice.Text = rspTS602.b_price.ToString("0.00");
            }
            else
            {
                labBuyPrice.Text = "";
            }
            // A missing price leaves the label empty, and a zero price formats as "0.00". Both
            // disable money, weight and fee entry, because every quote and the order need a price.
            if (labBuyPrice.Text.Equals("0.00") || labBuyPrice.Text.Length <= 0)
            {
                txtAmount.Enabled = false;
                txtBal.Enabled = false;
                txtFare.Enabled = false;
            }
            else if (!txtFare.Enabled)
            {
                // Entry is re-enabled only when txtFare is disabled. The quote handlers never
                // disable txtFare, so that state marks an earlier lock-out for lack of a price,
                // and lock states set by quotes are left alone.
                txtAmount.Enabled = true;
                txtBal.Enabled = true;
                txtFare.Enabled = true;
            }
            //如果库存存在，则显示库存信息

            //初始化当前库存栏位
            labCurrAmt.Text = "0.0000";

            // These zero texts, without the unit suffix, remain when no holdings record matches
            // the product.
            labTakeForzAmt.Text = "0.0000";

            labSellForzAmt.Text = "0.0000";

            labCurrCanUse.Text = "0.0000";

            RspTS607 rspTS607 = GetAipStorInfo(v_sAipType);
            if (rspTS607 != null)
            {
                // Each field is replaced only when it is nonblank, and it is formatted to 4
                // decimals with the gram unit. A blank field keeps 0.0000.
                if (rspTS607.curr_amt.Trim() != string.Empty)
                {
                    labCurrAmt.Text = AipUtil.FormatWeight(rspTS607.curr_amt.ToString(), 4) + " 克";
                }
                if (rspTS607.curr_can_use.Trim() != string.Empty)
                {
                    labCurrCanUse.Text = AipUtil.FormatWeight(rspTS607.curr_can_use.ToString(), 4) + " 克";
                }
                if (rspTS607.sell_froz_amt.Trim() != string.Empty)
                {
                    labSellForzAmt.Text = AipUtil.FormatWeight(rspTS607.sell_froz_amt.ToString(), 4) + " 克";
                }
                if (rspTS607.take_froz_amt.Trim() != string.Empty)
                {
                    labTakeForzAmt.Text = AipUtil.FormatWeight(rspTS607.take_froz_amt.ToString(), 4) + " 克";
                }
            }
        }

        #endregion

        #region 根据定投产品查询其价格信息
        /// <summary>
        /// 根据定投产品查询其价格信息
        /// </summary>        
        /// <returns></returns>
        private RspTS602 GetNewPrice(string v_sAipType)
        {
            // The product record is looked up first, so an unknown id returns null without sending
            // a request.
            AipType aipType = AipDBCache.GetAipTypeByID(v_sAipType);
            if (v_sAipType != null && aipType != null)
            {
                ReqTS602 reqTS602 = new ReqTS602();
                RspTS602 rspTS602 = new RspTS602();
                // All published prices come back in one response; the loop below picks the one
                // whose aip_type matches. The method returns null on a failed response or when
                // there is no match.
                reqTS602.oper_flag = 1;
                // The price request is sent synchronously on the calling thread.
                AipMsgUtil.TransForAip(reqTS602, rspTS602);
                if (MsgUtil.CheckRspCode(rspTS602))
                {
                    // The published price table is turned into RspTS602 records, one per entry,
                    // and these are scanned for the product.
                    ArrayList array = rspTS602.htm_pub_price.ToArrayList(rspTS602.GetType());                    
                    foreach (RspTS602 rspPriceInfo in array)
                    {
                        if (rspPriceInfo.aip_type.Equals(aipType.aip_type))
                        {
                            return rspPriceInfo;
                        }
                    }
                }
            }
            return null;
        }
        #endregion

        #region 根据定投产品类型获得客户库存信息5

        private RspTS607 GetAipStorInfo(string v_sAipType)
        {
            if (v_sAipType != null && m_alAccountInfo != null)
            {
                AipType aipType = AipDBCache.GetAipTypeByID(v_sAipType);
                if (aipType != null)
                {
                    // The first record with a matching type_name wins.
                    foreach (RspTS607 rspAipStor in m_alAccountInfo)
                    {
                        // Holdings are matched to the product by type_name, not by aip_type, so
                        // two products sharing a name would resolve to the first record.
                        if (rspAipStor.type_name.Equals(aipType.type_name))
                            return rspAipStor;
                    }
                }
            }
            return null;
        }
        #endregion

        #region 设置客户信息第1步,查询客户信息

        /// <summary>
        /// 设置客户信息第1步,查询客户信息
        /// </summary>
        public void SetCustInfo(bool new_flag)
        {
            // With new_flag false, no request is sent and the cached reply is used. A null result
            // leaves the labels and holdings untouched.
            RspTS607 rspInfoAllQuery = GetCustInfo(new_flag);
            if (rspInfoAllQuery != null)
            {
                // A reply that fails the code check also leaves the labels and the holdings list
                // unchanged.
                if (MsgUtil.CheckRspCode(rspInfoAllQuery))
                {
                    // The holdings list is replaced only when the response carries a msg.
                    // Otherwise the previous list is kept and the labels are still redrawn from
                    // it.
                    if (rspInfoAllQuery.msg != null)
                    {
                        // The records take the runtime type of AipGlobal.GRSP607, which is the
                        // RspTS607 type that GetAipStorInfo casts to. GRSP607 is not null here,
                        // because it is the reply just returned.
                        m_alAccountInfo = rspInfoAllQuery.msg.ToArrayList(AipGlobal.GRSP607.GetType());
                    }
                    //通过为SETCUSTINFO第2步
                    this.Invoke(new SetCustInfoByNormalDelegate(SetCustInfoByNormal),
                                new object[] { rspInfoAllQuery });
                }
            }
        }
        #endregion

        #region  获取客户信息

        /// <summary>
        /// 获取客户信息,需要时重新查询
        /// </summary>
        private RspTS607 GetCustInfo(bool IsNew)
        {
            // With IsNew false, no request is sent and the cached AipGlobal.GRSP607 is returned,
            // which may be null. A failed query leaves the old cache in place rather than clearing
            // it.
            if (IsNew)
            {
                ReqTS607 reqTS607 = new ReqTS607();
                RspTS607 rspTS607 = new RspTS607();
                reqTS607.oper_flag = 1;
                // The query is always for the logged-in account.
                reqTS607.account_no = AipGlobal.login_account_no;
                AipMsgUtil.TransForAip(reqTS607, rspTS607);  
                if (MsgUtil.CheckRspCode(rspTS607))
                {
                    // Only a successful response replaces the shared cache, so other users of
                    // AipGlobal.GRSP607 never see an error response.
                    AipGlobal.GRSP607 = rspTS607;
                }
            }
            return AipGlobal.GRSP607;
        }
        #endregion

        #region  通过设置客户信息,并刷定期存存

        /// <summary>
        /// 通过设置客户信息,并刷定期存存
        /// </summary>
        public void SetCustInfoByNormal(RspTS607 v_RspTS607)
        {
            //刷新定期存存信息
            int lastIndex = -1;
            if (cmbAipType.SelectedIndex > -1)
                lastIndex = cmbAipType.SelectedIndex;
            // Holdings and price are redrawn only when a product is selected. The account number
            // and customer name are always set from the reply.
            if (cmbAipType.SelectedIndex > -1)
                DispCustInfoByAipType(cmbAipType.SelectedItemValue.ToString());
           
            //设置账号信息   
            labAccountNo.Text = v_RspTS607.account_no.ToString();
            labCustAbbr.Text = v_RspTS607.cust_name;
           
        }
        #endregion
       
        #region 产品类型输入快捷键
        /// <summary>
        /// 产品类型输入快捷键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbAipType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '1' && e.KeyChar <= '9')
                || (e.KeyChar >= 'a' && e.KeyChar <= 'z'))
            {
                int ikeyInput = e.KeyChar;
                // Digits '1'..'9' map to 1..9 and letters 'a'..'z' to 10..35, e.g. 'a' gives 10 -
                // 97 + 97 = 10, so it selects index 9. A shortcut past the item count is ignored.
                if (ikeyInput >= 49 && ikeyInput <= 57)
                {
                    // A digit character is parsed to its numeric value, e.g. '3' gives 3, which
                    // selects index 2.
                    ikeyInput = Int16.Parse(((char)ikeyInput).ToString());
                }
                else
                {
                    ikeyInput = 10 + (ikeyInput - 97);
                }
                // Shortcut n selects index n-1, so n must not exceed the item count. With 5
                // products, '6' or any letter does nothing.
                if (ikeyInput <= cmbAipType.Items.Count)
                {
                    cmbAipType.SelectedIndex = ikeyInput - 1;
                }
            }
            // Every key press is swallowed here, so the only way typing changes the product is
            // through the shortcut mapping above; free text never reaches the box.
            e.KeyChar = '\0';
        }
        #endregion

        #region 报单按钮事件
        /// <summary>
        /// 报单按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCommit_Click(object sender, EventArgs e)
        {
            // Cleared while submitting, so the next Enter key-up skips its focus move once; each
            // KeyUp handler then sets it back to true.
            FocusOpen = false;
            // This check comes first. An empty price label means no price was found for the
            // product, and neither quote nor order can be built without it.
            if (labBuyPrice.Text.Trim().Length <= 0)
            {
                CommUtil.ShowInfoMsg("当日未发布价格,不允许主动认购！");
                return;
            }

            if (cmbAipType.SelectedIndex == -1)
            {
                CommUtil.ShowInfoMsg("请选择认购产品！");
                cmbAipType.Focus();
                return;
            }

            // An empty box is only rejected while it is enabled, because the box locked by a quote
            // is filled from the response.
            if (txtBal.Text.Trim().Length <= 0
                && txtBal.Enabled == true)
            {
                CommUtil.ShowInfoMsg("请输入认购金额！");
                txtBal.Focus();
                return;
            }

            // Money may carry at most two decimals, e.g. "100.5" passes and "100.555" is rejected.
            if (txtBal.Text.Contains("."))
            {
                // The split takes only the part after the first dot, so "100.55" passes and
                // "100.555" is rejected.
                string[] temp = txtBal.Text.Split('.');
                if (temp[1].Length > 2)
                {
                    CommUtil.ShowInfoMsg("认购价格小数点后长度不得超过两位！");
                    txtBal.Focus();
                    return;
                }
            }
            if (txtAmount.Text.Trim().Length <= 0
                && txtAmount.Enabled == true)
            {
                CommUtil.ShowInfoMsg("请输入主动认购重量！");
                txtAmount.Focus();
                return;
            }

            // The fee only comes from a successful quote (txtFare is read-only), so an empty fee
            // means no valid quote exists yet.
            if (txtFare.Text.Trim().Length <= 0)
            {
                CommUtil.ShowInfoMsg("主动认购手续费不能为空！");
                txtFare.Focus();
                return;
            }

          

            m_reqTS604 = new ReqTS604();
            m_rspTS604 = new RspTS604();
            // The confirmation text is the same whichever box is locked, listing product, money,
            // weight and fee.
            string title = "";
            if (txtBal.Enabled == false)
            {
                title = "认购产品：" + cmbAipType.Text + "    \n\n认购金额："
                   + txtBal.Text + "        \n\n认购重量："
                 + txtAmount.Text + "       \n\n认购手续费："
                 + txtFare.Text + "       \n\n\n确定要进行交易吗?";
            }
            if (txtBal.Enabled == true)
            {
                title = "认购产品：" + cmbAipType.Text + "    \n\n认购金额："
                   + txtBal.Text + "        \n\n认购重量："
                 + txtAmount.Text + "       \n\n认购手续费："
                 + txtFare.Text + "       \n\n\n确定要进行交易吗?";
            }


            // Only Yes sends the order. Any other answer returns with FocusOpen still false, so
            // the next Enter key-up skips its focus move and then resets the flag.
            DialogResult dr = CommUtil.ShowYesNoMsg(title);

            if (dr == DialogResult.Yes)
            {
                m_rspTS604 = new RspTS604();
                // The product record supplies the aip_type code for the order. The selected item
                // value is its lookup key.
                AipType aipType = AipDBCache.GetAipTypeByID(
                    cmbAipType.SelectedItemValue.ToString());
                m_reqTS604.aip_type = aipType.aip_type;
                // match_bal is left unset when the money box is empty, while aip_amount and
                // match_amount are always parsed from the weight box.
                if (txtBal.Text != "")
                {
                    m_reqTS604.match_bal = Double.Parse(txtBal.Text);
                }
                m_reqTS604.account_no = AipGlobal.login_account_no;
                m_reqTS604.aip_amount = Double.Parse(txtAmount.Text);
                m_reqTS604.oper_flag = 2;
                // The mode follows whichever box drove the quote. A locked weight box means the
                // money box drove it ("1"); otherwise the weight box did ("2"). This matches the
                // aip_mode sent in the quote request.
                if (txtAmount.Enabled == true)
                    m_reqTS604.aip_mode = "2";
                else m_reqTS604.aip_mode = "1";
                m_reqTS604.bs_flag = "b";
                // The fee and price are taken from the box and label text, so the order repeats
                // the figures shown in the confirmation.
                m_reqTS604.exch_fare = Double.Parse(txtFare.Text.ToString());
                m_reqTS604.match_price = Double.Parse(labBuyPrice.Text.ToString());
                m_reqTS604.match_amount = Double.Parse(txtAmount.Text.ToString());
                // The order is sent synchronously. On a failed response the boxes keep their
                // values, so the user can try again.
                AipMsgUtil.TransForAip(m_reqTS604, m_rspTS604);
                if (MsgUtil.CheckRspCode(m_rspTS604))
                {
                    // After a successful order both boxes are cleared and unlocked, ready for a
                    // fresh quote. The holdings shown are not refreshed here.
                    txtBal.Text = "";
                    txtAmount.Text = "";
                    txtFare.Text = "";
                    txtAmount.Enabled = true;
                    txtBal.Enabled = true;
                    CommUtil.ShowInfoMsg("报单已发送！请稍后点击刷新按钮查看信息...");
                }
                // Focus returns to the product box and the Enter gate is reopened after a
                // confirmed send, whatever the outcome.
                cmbAipType.Focus();
                FocusOpen = true;
            }

           
            
        }
        #endregion

        #region 取消按钮事件
        /// <summary>
        /// 取消按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes the window.
            Close();
        }
        #endregion

        private void Entry_KeyDown(object sender, KeyEventArgs e)
        {
        }

        #region 刷新按钮事件

        /// <summary>
        /// 刷新按钮事件,重新查询客户库存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefrush_Click(object sender, EventArgs e)
        {
            // Any earlier refresh thread is aborted and joined first, so only one refresh writes
            // to m_alAccountInfo and the labels at a time.
            if (thread != null)
            {
                // Abort followed by Join waits until the old worker has really stopped before a
                // new one starts.
                thread.Abort();
                thread.Join();
            }
            // The refresh query runs on a worker thread while the waiting dialog blocks this
            // handler. The worker closes the dialog through Invoke when it finishes, which is what
            // lets ShowDialog return.
            thread = new Thread(new ThreadStart(SetCustInfo));
            thread.Start();
            frm.ShowDialog();
        }

        private void SetCustInfo()
        {
            // The customer query runs on this worker thread. Only the label update is marshalled
            // to the UI thread inside SetCustInfo.
            SetCustInfo(true);
            // frm.Close has to run on the UI thread, so it is marshalled with Invoke instead of
            // being called from the worker.
            Invoke(new MethodInvoker(frm.Close));
            if (thread != null)
            {
                thread.Abort();
                thread.Join();
            }
        }
        #endregion

        #region 文本框回车事件
        /// <summary>
        /// 文本框回车事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPrice_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter moves focus only while FocusOpen is set; every key-up sets it back to true.
            if (e.KeyCode == Keys.Return && FocusOpen)
            {
                txtAmount.Focus();
            }
            FocusOpen = true;
        }
        #endregion

        #region 重量文本框回车事件
        /// <summary>
        /// 重量文本框回车事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter keeps focus in the weight box. Because the box already has focus, Leave is not
            // raised, so Enter alone sends no quote.
            if (e.KeyCode == Keys.Return && FocusOpen)
            {
                txtAmount.Focus();
            }
            FocusOpen = true;
        }
        #endregion

        #region 选择产品下拉框事件
        /// <summary>
        /// 选择产品下拉框事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbAipType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex -1 comes from ClearForm and the initial state, with no product to
            // query.
            if (cmbAipType.SelectedIndex == -1)
            {
                return;
            }
            // Changing product reloads price and holdings and clears the inputs, since any earlier
            // quote was for another product's price.
            DispCustInfoByAipType(cmbAipType.SelectedItemValue.ToString());

            // Enabled states are not reset here. A box locked by the last quote stays locked and
            // is refilled by the next quote made from the other box.
            txtBal.Text = "";

            txtAmount.Text = "";

            txtFare.Text = "";

            // The hint is refreshed to show the new product's limits and steps.
            cmbAipType_Enter(null, null);
        }
        #endregion
        /// <summary>
        /// Money-driven quote. Entering an amount of money clears the weight and fee and asks the
        /// server for them with aip_mode "1". On success the weight box is locked so the pair stays
        /// as quoted; on failure focus goes back to the money box.
        /// </summary>
        private void txtBal_MouseLeave(object sender, EventArgs e)
        {
            // Runs when the money box loses focus. An empty box unlocks the weight box instead of
            // asking for a quote.
            if (txtBal.Text.Trim().Length > 0)
            {
                // Without a price no quote can be asked for, so the user is told and kept in the
                // money box.
                if (labBuyPrice.Text.Trim().Length > 0)
                {
                    txtAmount.Text = "";

                    txtFare.Text = "";

                    // The weight box is unlocked before the request, so a failed quote leaves it
                    // empty and editable.
                    txtAmount.Enabled = true;
                    ReqTS605 reqTS605 = new ReqTS605();
                    RspTS605 rspTS605 = new RspTS605();
                    reqTS605.oper_flag = 0;
                    reqTS605.bs = "b";
                    reqTS605.account_no = AipGlobal.login_account_no;
                    reqTS605.aip_mode = "1";
                    reqTS605.aip_type = cmbAipType.SelectedItemValue.ToString();
                    // The money text and the price label text are parsed as doubles, e.g. "1000"
                    // and "212.35".
                    reqTS605.aip_bal = Double.Parse(txtBal.Text.ToString());
                    reqTS605.price = Double.Parse(labBuyPrice.Text.ToString());
                    AipMsgUtil.TransForAip(reqTS605, rspTS605);
                    // On success the weight box is locked, and the weight and fee are filled from
                    // the response.
                    if (MsgUtil.CheckRspCode(rspTS605))
                    {
                        txtAmount.Enabled = false;
                        txtFare.Text = rspTS605.fare.ToString();
                        // The response doubles are shown with their default ToString form, e.g.
                        // 4.7 shows as "4.7".
                        txtAmount.Text = rspTS605.aip_amount.ToString();
                    }
                    else
                        txtBal.Focus();
                }
                else
                {
                    CommUtil.ShowInfoMsg("当日未发布价格,不允许主动认购!");
                    txtBal.Focus();
                }
            }
            else
            {
                // Clearing the money box unlocks the weight box and drops the derived weight and
                // fee, so either field can drive the next quote.
                txtAmount.Enabled = true;
                txtAmount.Text = "";
                txtFare.Text = "";
            }
        }

        /// <summary>
        /// Weight-driven quote, the mirror of txtBal_MouseLeave. It uses aip_mode "2", locks the
        /// money box on success and fills it with exch_bal.
        /// </summary>
        private void txtAmount_MouseLeave(object sender, EventArgs e)
        {
            // Runs when the weight box loses focus. An empty box unlocks the money box and clears
            // the money and fee.
            if (txtAmount.Text.Trim().Length > 0)
            {
                if (labBuyPrice.Text.Trim().Length > 0)
                {
                    txtBal.Text = "";

                    txtFare.Text = "";

                    // The money box is unlocked before the request, so a failed quote leaves it
                    // empty and editable.
                    txtBal.Enabled = true;
                    ReqTS605 reqTS605 = new ReqTS605();
                    RspTS605 rspTS605 = new RspTS605();
                    reqTS605.oper_flag = 0;
                    reqTS605.bs = "b";
                    reqTS605.account_no = AipGlobal.login_account_no;
                    reqTS605.aip_mode = "2";
                    reqTS605.aip_type = cmbAipType.SelectedItemValue.ToString();
                    // The weight text and the price label text are parsed as doubles for the
                    // weight-driven quote.
                    reqTS605.aip_amount = Double.Parse(txtAmount.Text.ToString());
                    reqTS605.price = Double.Parse(labBuyPrice.Text.ToString());
                    AipMsgUtil.TransForAip(reqTS605, rspTS605);
                    if (MsgUtil.CheckRspCode(rspTS605))
                    {
                        txtBal.Enabled = false;
                        txtFare.Text = rspTS605.fare.ToString();
                        // The money box is filled from exch_bal, and the fee comes from the same
                        // response.
                        txtBal.Text = rspTS605.exch_bal.ToString();
                    }
                    else
                        txtAmount.Focus();
                }
                else
                {
                    CommUtil.ShowInfoMsg("当日未发布价格,不允许主动认购!");
                    txtAmount.Focus();
                }
            }
            else
            {
                txtBal.Enabled = true;
                txtBal.Text = "";
                txtFare.Text = "";
            }
        }

        /// <summary>
        /// Also called directly with null arguments from the Shown handler and
        /// SelectedIndexChanged, to rebuild the hint text.
        /// </summary>
        private void cmbAipType_Enter(object sender, EventArgs e)
        {
            string sInfo = "";
            // With a product selected, the hint shows its limits and steps; with none, it lists
            // every product with its shortcut key.
            if (cmbAipType.SelectedIndex >= 0)
            {
                // The limits shown come from the cached product record, not from the server.
                AipType aipType = AipDBCache.GetAipTypeByID(cmbAipType.SelectedItemValue.ToString());
                sInfo = "认购产品:[" + aipType.aip_type + "]" + aipType.type_name
                    + " 最小认购金额:" + aipType.buy_min_bal
                    + " 金额步长:" + aipType.buy_step_bal
                    + " 认购金额上限:" + aipType.buy_max_bal
                    + " 最小认购重量:" + aipType.buy_min_weight
                    + " 重量步长:" + aipType.buy_step_weight
                    + " 认购重量上限:" + aipType.buy_max_weight;
            }
            else
            {
                // Each product is listed as its shortcut key followed by the item value.
                sInfo = "认购产品:  ";
                for (int i = 0; i < cmbAipType.Items.Count; i++)
                {
                    ComboBoxCharItem item = (ComboBoxCharItem)cmbAipType.Items[i];
                    // This matches the shortcut keys: items 0..8 are listed as 1..9, and from i =
                    // 9 the label is (char)(87 + i + 1), so i = 9 gives 97, which is 'a'.
                    if (i < 9)
                        sInfo = sInfo + "  " + (i + 1) + ":" + item.ItemValue;
                    else
                        sInfo = sInfo + "  " + (char)(87 + i + 1) + ":" + item.ItemValue;
                }
            }
            // Trim drops the leading spaces that the loop adds before the first entry.
            label1.Text = sInfo.Trim();
        }

        private void cmbAipType_Leave(object sender, EventArgs e)
        {
            label1.Text = "";
        }

        private void cmbAipType_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter keeps focus on the product box. The gate resets on every key-up, whether or
            // not Enter was pressed.
            if (e.KeyCode == Keys.Return && FocusOpen)
            {
                cmbAipType.Focus();
            }
            FocusOpen = true;
        }

        private void txtBal_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter keeps focus in the money box, so Leave is not raised and Enter alone sends no
            // quote.
            if (e.KeyCode == Keys.Return && FocusOpen)
            {
                txtBal.Focus();
            }
            FocusOpen = true;
        }

        private void txtFare_KeyUp(object sender, KeyEventArgs e)
        {
            // The fee box is read-only, so Enter here only keeps focus and reopens the gate.
            if (e.KeyCode == Keys.Return && FocusOpen)
            {
                txtFare.Focus();
            }
            FocusOpen = true;
        }
    }
}
