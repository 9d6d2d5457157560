/*
 * Lets a trader pick a tradable contract, a trade code (direction) and an order type, enter price
 * and lots, confirm, and send an order whose request class is chosen by reflection from the trade
 * code. When the form is shown, it fills the customer panel from the cached T1020 reply and loads
 * the fare tables (T2040) if they are absent. Choosing a contract shows its limit prices, stock
 * and positions from three lists kept from the last successful query. Choosing a direction
 * prefills the price from the quotation, and ShowMax then asks CalculateMax for the maximum lots,
 * based on cash, stock, offset quota and fares. Refresh runs the customer query on a worker thread
 * behind a modal waiting dialog, and a FocusOpen flag coordinates Enter-key navigation with the
 * commit button.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using veldadex.trans;
using veldadex.trans.form;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.trans.form.system;
using veldadex.comm;
using veldadex.dbcache;
using veldadex.control;
using veldadex.control.query;
using veldadex.broadcast.bcmsg;

namespace veldadex.trans3.form.trader
{
	/// <summary>
	/// 报单提交
	/// </summary>
	public class FrmTradeCommit : PopupForm
	{
		/// <summary>
		/// The left group, groupBoxGold1, holds the order inputs and the limit-price labels. The
		/// right group, groupBoxGold3, holds the customer figures, which SetCustInfoByNormal and
		/// DispCustInfoByProdCode fill.
		/// </summary>
		private GroupBoxGold   groupBoxGold1;
		private LabelQueryImp   labelQueryImp9;
		private LabelQueryImp   labDownPrice;
		private LabelQueryImp   labUpPrice;
		private LabelQueryImp   labelQueryImp6;
		private ComboBoxChar   cmbProdCode;
		private ComboBoxChar   cmbExchCode;
		private TextBoxNumber   txtPrice;
		private TextBoxNumber   txtAmount;
		private LabelQueryImp   labelQueryImp2;
		private LabelQueryImp   labelQueryImp3;
		private LabelQueryImp   labelQueryImp4;
		private LabelQueryImp   labelQueryImp5;
		private GroupBoxGold   groupBoxGold2;
		private ButtonGold   btnClose;
		private ButtonGold   btnCommit;
		private GroupBoxGold   groupBoxGold3;
		/// <summary>
		/// This is the single hint line, shared by several writers: the hotkey lists from
		/// cmbProdCode_Enter and cmbExchCode_Enter, the Leave handler that clears it, and
		/// SetCustInfoByNormal when the reply carries check information.
		/// </summary>
		private Label label1;
        private LabelQueryImp lbPosNum;
		private LabelQueryImp   labelQueryImp8;
		private LabelQueryImp   labelQueryImp7;
		private LabelQueryImp   labCanUsePosi;
		private LabelQueryImp   labCanUseStor;
		private LabelQueryImp   labCanUseFund;
		private LabelQueryImp   labSurplusFund;
		private LabelQueryImp   labSurplus;
		private LabelQueryImp   labCustAbbr;
		private LabelQueryImp   labAcctNo;
		private LabelQueryImp   labelQueryImp31;
		private LabelQueryImp   labelQueryImp33;
		private LabelQueryImp   labelQueryImp34;
		private LabelQueryImp  labelQueryImp35;
		private ButtonGold  btnRefrush;
		private ButtonGold  btnStorProd;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Each fresh GetCustInfo(true) rebuilds this pair. The reply the rest of the form reads is
		/// Global.GRSP1020, which is set from m_rspT1020 only when the reply code passes.
		/// </summary>
		private ReqT1020 m_reqT1020 = null;
		private RspT1020 m_rspT1020 = null;
		/// <summary>
		/// All three lists are null until the first successful SetCustInfo, and ClearForm resets
		/// them to null. While they are null, every Get*Info helper returns null.
		/// </summary>
		private ArrayList m_alStorInfo = null;      // 客户存货信息
		private ArrayList m_alForwardPosi = null;   // 客户即期交易信息
		private ArrayList m_alDeferPosi = null;     // 客户延期交易信息
		/// <summary>
		/// lbLeft, lbMax and lbRight together form the "【最多可委托 N 手】" hint. ShowMax shows and hides
		/// all three together, and CalculateMax writes the number into lbMax.
		/// </summary>
		private veldadex.control.query.LabelQryImp lbRight;
		private veldadex.control.query.LabelQryImp lbLeft;
		/// <summary>
		/// btnCommit_Click clears this flag so that the KeyUp of the Enter that pressed the button,
		/// or closed one of its message boxes, does not also move focus. Every KeyUp handler sets
		/// it back to true, whatever key was released.
		/// </summary>
		private bool FocusOpen = true;
		private veldadex.control.query.LabelQryImp lbMax;
		private ButtonGold  btnSell;

		/// <summary>
		/// The declared type is the base class. In btnCommit_Click the actual instance is the
		/// ReqT&lt;trade code&gt; subclass created by reflection.
		/// </summary>
		private veldadex.trans.msg.req.ReqP4001 m_reqP4001 = null;
		private veldadex.trans.msg.rsp.RspP4001 m_rspP4001 = null;

		/// <summary>
		/// A single waiting dialog is reused for every refresh. btnRefrush_Click shows it modally,
		/// and the worker thread closes it through Invoke.
		/// </summary>
		private FrmWaiting frm = new FrmWaiting();
		private LabelQueryImp labAvaliableOffsetQuota;
		private LabelQueryImp labOffsetQuota;
		private LabelQueryImp labelQueryImp12;
		private LabelQueryImp labelQueryImp11;
		private LabelQueryImp labOffsetFroz;
		private LabelQueryImp labelQueryImp1;
		private LabelQueryImp labelQueryImp10;
		private ComboBoxChar cmbOrderType;
		/// <summary>
		/// This holds the current refresh worker. It is null until the first click on the refresh
		/// button.
		/// </summary>
		private System.Threading.Thread thread = null;

		/// <summary>
		/// This delegate is used to marshal a successful reply onto the form's thread before
		/// SetCustInfoByNormal touches any control.
		/// </summary>
		private delegate void SetCustInfoByNormalDelegate( RspT1020 v_RspT1020 );


		/// <summary>
		/// 构造函数
		/// </summary>
		public FrmTradeCommit()
		{
			InitializeComponent();
			// The order matters: InitializeComponent must create cmbProdCode before it is filled,
			// and ClearForm then leaves nothing selected, nulls the lists and selects the normal
			// order type.
			AddProdCodeInfo();
			ClearForm();

			// The customer query, the preset contract and the fare download all wait for Shown, so
			// constructing the form makes no request.
			this.Shown += new EventHandler( FrmTradeCommit_Shown );
			this.BackColor =  Global.GBackColor;
			// This fills the order type combo from the cached "b_order_type" code table.
			DBCache.SetCodeTable(cmbOrderType, "b_order_type");

		}

		/// <summary>
		/// 清理所有正在使用的资源
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is only assigned by designer code that adds components, so it is disposed
			// only when present.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
			this.cmbOrderType = new veldadex.control.ComboBoxChar();
			this.labelQueryImp10 = new veldadex.control.query.LabelQueryImp();
			this.lbMax = new veldadex.control.query.LabelQryImp();
			this.lbRight = new veldadex.control.query.LabelQryImp();
			this.lbLeft = new veldadex.control.query.LabelQryImp();
			this.btnStorProd = new veldadex.control.ButtonGold();
			this.labelQueryImp9 = new veldadex.control.query.LabelQueryImp();
			this.labDownPrice = new veldadex.control.query.LabelQueryImp();
			this.btnCommit = new veldadex.control.ButtonGold();
			this.labUpPrice = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
			this.cmbProdCode = new veldadex.control.ComboBoxChar();
			this.cmbExchCode = new veldadex.control.ComboBoxChar();
			this.txtPrice = new veldadex.control.TextBoxNumber();
			this.txtAmount = new veldadex.control.TextBoxNumber();
			this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
			this.btnSell = new veldadex.control.ButtonGold();
			this.btnClose = new veldadex.control.ButtonGold();
			this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBoxGold3 = new veldadex.control.GroupBoxGold();
			this.labAvaliableOffsetQuota = new veldadex.control.query.LabelQueryImp();
			this.labOffsetQuota = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp12 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp11 = new veldadex.control.query.LabelQueryImp();
			this.labOffsetFroz = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
			this.btnRefrush = new veldadex.control.ButtonGold();
			this.lbPosNum = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp8 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp7 = new veldadex.control.query.LabelQueryImp();
			this.labCanUsePosi = new veldadex.control.query.LabelQueryImp();
			this.labCanUseStor = new veldadex.control.query.LabelQueryImp();
			this.labCanUseFund = new veldadex.control.query.LabelQueryImp();
			this.labSurplusFund = new veldadex.control.query.LabelQueryImp();
			this.labSurplus = new veldadex.control.query.LabelQueryImp();
			this.labCustAbbr = new veldadex.control.query.LabelQueryImp();
			this.labAcctNo = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp31 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp33 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp34 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp35 = new veldadex.control.query.LabelQueryImp();
			this.groupBoxGold1.SuspendLayout();
			this.groupBoxGold2.SuspendLayout();
			this.groupBoxGold3.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxGold1
			// 
			this.groupBoxGold1.Controls.Add(this.cmbOrderType);
			this.groupBoxGold1.Controls.Add(this.labelQueryImp10);
			this.groupBoxGold1.Controls.Add(this.lbMax);
			this.groupBoxGold1.Controls.Add(this.lbRight);
			this.groupBoxGold1.Controls.Add(this.lbLeft);
			this.groupBoxGold1.Controls.Add(this.btnStorProd);
			this.groupBoxGold1.Controls.Add(this.labelQueryImp9);
			this.groupBoxGold1.Controls.Add(this.labDownPrice);
			this.groupBoxGold1.Controls.Add(this.btnCommit);
			this.groupBoxGold1.Controls.Add(this.labUpPrice);
			this.groupBoxGold1.Controls.Add(this.labelQueryImp6);
			this.groupBoxGold1.Controls.Add(this.cmbProdCode);
			this.groupBoxGold1.Controls.Add(this.cmbExchCode);
			this.groupBoxGold1.Controls.Add(this.txtPrice);
			this.groupBoxGold1.Controls.Add(this.txtAmount);
			this.groupBoxGold1.Controls.Add(this.labelQueryImp2);
			this.groupBoxGold1.Controls.Add(this.labelQueryImp3);
			this.groupBoxGold1.Controls.Add(this.labelQueryImp4);
			this.groupBoxGold1.Controls.Add(this.labelQueryImp5);
			this.groupBoxGold1.Controls.Add(this.btnSell);
			this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.groupBoxGold1.Location = new System.Drawing.Point(8, 7);
			this.groupBoxGold1.Name = "groupBoxGold1";
			this.groupBoxGold1.Size = new System.Drawing.Size(248, 278);
			this.groupBoxGold1.TabIndex = 0;
			this.groupBoxGold1.TabStop = false;
			this.groupBoxGold1.Text = "报单信息";
			// 
			// cmbOrderType
			// 
			this.cmbOrderType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbOrderType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbOrderType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbOrderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOrderType.FormattingEnabled = true;
			this.cmbOrderType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.cmbOrderType.IsNotNull = false;
			this.cmbOrderType.IsNull = false;
			this.cmbOrderType.Location = new System.Drawing.Point(106, 77);
			this.cmbOrderType.Name = "cmbOrderType";
			this.cmbOrderType.SelectedItemValue = "";
			this.cmbOrderType.Size = new System.Drawing.Size(131, 22);
			this.cmbOrderType.TabIndex = 41;
			this.cmbOrderType.TagLabel = "";
			this.cmbOrderType.SelectedIndexChanged += new System.EventHandler(this.cmbOrderType_SelectedIndexChanged);
			// 
			// labelQueryImp10
			// 
			this.labelQueryImp10.AutoSize = true;
			this.labelQueryImp10.ControlValue = "指令类型：";
			this.labelQueryImp10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp10.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp10.Location = new System.Drawing.Point(29, 82);
			this.labelQueryImp10.Name = "labelQueryImp10";
			this.labelQueryImp10.Size = new System.Drawing.Size(65, 12);
			this.labelQueryImp10.TabIndex = 40;
			this.labelQueryImp10.Text = "指令类型：";
			this.labelQueryImp10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbMax
			// 
			this.lbMax.AutoSize = true;
			this.lbMax.ControlValue = "1000";
			this.lbMax.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lbMax.ForeColor = System.Drawing.Color.Red;
			this.lbMax.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.lbMax.Location = new System.Drawing.Point(169, 168);
			this.lbMax.Name = "lbMax";
			this.lbMax.Size = new System.Drawing.Size(29, 12);
			this.lbMax.TabIndex = 18;
			this.lbMax.Text = "1000";
			this.lbMax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbRight
			// 
			this.lbRight.AutoSize = true;
			this.lbRight.ControlValue = "手】";
			this.lbRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lbRight.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.lbRight.Location = new System.Drawing.Point(205, 169);
			this.lbRight.Name = "lbRight";
			this.lbRight.Size = new System.Drawing.Size(29, 12);
			this.lbRight.TabIndex = 18;
			this.lbRight.Text = "手】";
			this.lbRight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbLeft
			// 
			this.lbLeft.AutoSize = true;
			this.lbLeft.ControlValue = "【最多可委托";
			this.lbLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lbLeft.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.lbLeft.Location = new System.Drawing.Point(89, 169);
			this.lbLeft.Name = "lbLeft";
			this.lbLeft.Size = new System.Drawing.Size(77, 12);
			this.lbLeft.TabIndex = 18;
			this.lbLeft.Text = "【最多可委托";
			this.lbLeft.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnStorProd
			// 
			this.btnStorProd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnStorProd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnStorProd.Location = new System.Drawing.Point(214, 21);
			this.btnStorProd.Name = "btnStorProd";
			this.btnStorProd.Size = new System.Drawing.Size(21, 21);
			this.btnStorProd.TabIndex = 2;
			this.btnStorProd.TabStop = false;
			this.btnStorProd.Text = "序";
			this.btnStorProd.UseVisualStyleBackColor = true;
			this.btnStorProd.Click += new System.EventHandler(this.btnStorProd_Click);
			// 
			// labelQueryImp9
			// 
			this.labelQueryImp9.AutoSize = true;
			this.labelQueryImp9.ControlValue = "跌停价：";
			this.labelQueryImp9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp9.Location = new System.Drawing.Point(6, 214);
			this.labelQueryImp9.Name = "labelQueryImp9";
			this.labelQueryImp9.Size = new System.Drawing.Size(53, 12);
			this.labelQueryImp9.TabIndex = 12;
			this.labelQueryImp9.Text = "跌停价：";
			this.labelQueryImp9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labDownPrice
			// 
			this.labDownPrice.AutoSize = true;
			this.labDownPrice.ControlValue = "212.35";
			this.labDownPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labDownPrice.ForeColor = System.Drawing.Color.Green;
			this.labDownPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labDownPrice.Location = new System.Drawing.Point(63, 214);
			this.labDownPrice.Name = "labDownPrice";
			this.labDownPrice.Size = new System.Drawing.Size(41, 12);
			this.labDownPrice.TabIndex = 13;
			this.labDownPrice.Text = "212.35";
			this.labDownPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnCommit
			// 
			this.btnCommit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCommit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnCommit.Location = new System.Drawing.Point(141, 224);
			this.btnCommit.Name = "btnCommit";
			this.btnCommit.Size = new System.Drawing.Size(99, 23);
			this.btnCommit.TabIndex = 4;
			this.btnCommit.Text = "报 单(&D)";
			this.btnCommit.UseVisualStyleBackColor = true;
			this.btnCommit.Click += new System.EventHandler(this.btnCommit_Click);
			// 
			// labUpPrice
			// 
			this.labUpPrice.AutoSize = true;
			this.labUpPrice.ControlValue = "212.35";
			this.labUpPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labUpPrice.ForeColor = System.Drawing.Color.Red;
			this.labUpPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labUpPrice.Location = new System.Drawing.Point(63, 191);
			this.labUpPrice.Name = "labUpPrice";
			this.labUpPrice.Size = new System.Drawing.Size(41, 12);
			this.labUpPrice.TabIndex = 11;
			this.labUpPrice.Text = "212.35";
			this.labUpPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp6
			// 
			this.labelQueryImp6.AutoSize = true;
			this.labelQueryImp6.ControlValue = "涨停价：";
			this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp6.Location = new System.Drawing.Point(6, 191);
			this.labelQueryImp6.Name = "labelQueryImp6";
			this.labelQueryImp6.Size = new System.Drawing.Size(53, 12);
			this.labelQueryImp6.TabIndex = 10;
			this.labelQueryImp6.Text = "涨停价：";
			this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbProdCode
			// 
			this.cmbProdCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbProdCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbProdCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbProdCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbProdCode.FormattingEnabled = true;
			this.cmbProdCode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.cmbProdCode.IsNotNull = false;
			this.cmbProdCode.IsNull = false;
			this.cmbProdCode.Location = new System.Drawing.Point(106, 21);
			this.cmbProdCode.Name = "cmbProdCode";
			this.cmbProdCode.SelectedItemValue = "";
			this.cmbProdCode.Size = new System.Drawing.Size(106, 22);
			this.cmbProdCode.TabIndex = 0;
			this.cmbProdCode.TagLabel = "";
			this.cmbProdCode.Leave += new System.EventHandler(this.cmbProdCode_Leave);
			this.cmbProdCode.Enter += new System.EventHandler(this.cmbProdCode_Enter);
			this.cmbProdCode.SelectedIndexChanged += new System.EventHandler(this.cmbProdCode_SelectedIndexChanged);
			this.cmbProdCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbProdCode_KeyPress);
			this.cmbProdCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbProdCode_KeyUp);
			this.cmbProdCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
			// 
			// cmbExchCode
			// 
			this.cmbExchCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbExchCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbExchCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbExchCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbExchCode.FormattingEnabled = true;
			this.cmbExchCode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.cmbExchCode.IsNotNull = false;
			this.cmbExchCode.IsNull = false;
			this.cmbExchCode.Location = new System.Drawing.Point(106, 50);
			this.cmbExchCode.Name = "cmbExchCode";
			this.cmbExchCode.SelectedItemValue = "";
			this.cmbExchCode.Size = new System.Drawing.Size(131, 22);
			this.cmbExchCode.TabIndex = 1;
			this.cmbExchCode.TagLabel = "";
			this.cmbExchCode.Leave += new System.EventHandler(this.cmbProdCode_Leave);
			this.cmbExchCode.Enter += new System.EventHandler(this.cmbExchCode_Enter);
			this.cmbExchCode.SelectedIndexChanged += new System.EventHandler(this.cmbExchCode_SelectedIndexChanged);
			this.cmbExchCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbExchCode_KeyPress);
			this.cmbExchCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbExchCode_KeyUp);
			this.cmbExchCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
			// 
			// txtPrice
			// 
			this.txtPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtPrice.IntDigit = 13;
			this.txtPrice.IsEmail = false;
			this.txtPrice.IsFloat = true;
			this.txtPrice.IsNotInNegative = false;
			this.txtPrice.IsNotNull = false;
			this.txtPrice.IsNull = false;
			this.txtPrice.IsPostCode = false;
			this.txtPrice.IsTelephone = false;
			this.txtPrice.Location = new System.Drawing.Point(106, 105);
			this.txtPrice.MaxLength = 16;
			this.txtPrice.Name = "txtPrice";
			this.txtPrice.Size = new System.Drawing.Size(131, 21);
			this.txtPrice.TabIndex = 2;
			this.txtPrice.TagLabel = "";
			this.txtPrice.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPrice_KeyUp);
			this.txtPrice.TextChanged += new System.EventHandler(this.txtPrice_TextChanged);
			this.txtPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
			// 
			// txtAmount
			// 
			this.txtAmount.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtAmount.IntDigit = 9;
			this.txtAmount.IsEmail = false;
			this.txtAmount.IsFloat = false;
			this.txtAmount.IsNotInNegative = false;
			this.txtAmount.IsNotNull = false;
			this.txtAmount.IsNull = false;
			this.txtAmount.IsPostCode = false;
			this.txtAmount.IsTelephone = false;
			this.txtAmount.Location = new System.Drawing.Point(106, 135);
			this.txtAmount.MaxLength = 0;
			this.txtAmount.Name = "txtAmount";
			this.txtAmount.Size = new System.Drawing.Size(131, 21);
			this.txtAmount.TabIndex = 3;
			this.txtAmount.TagLabel = "";
			this.txtAmount.Enter += new System.EventHandler(this.txtAmount_Enter);
			this.txtAmount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAmount_KeyUp);
			this.txtAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
			// 
			// labelQueryImp2
			// 
			this.labelQueryImp2.AutoSize = true;
			this.labelQueryImp2.ControlValue = "合约代码：";
			this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp2.Location = new System.Drawing.Point(29, 26);
			this.labelQueryImp2.Name = "labelQueryImp2";
			this.labelQueryImp2.Size = new System.Drawing.Size(65, 12);
			this.labelQueryImp2.TabIndex = 2;
			this.labelQueryImp2.Text = "合约代码：";
			this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp3
			// 
			this.labelQueryImp3.AutoSize = true;
			this.labelQueryImp3.ControlValue = "交易类型：";
			this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp3.Location = new System.Drawing.Point(29, 56);
			this.labelQueryImp3.Name = "labelQueryImp3";
			this.labelQueryImp3.Size = new System.Drawing.Size(65, 12);
			this.labelQueryImp3.TabIndex = 4;
			this.labelQueryImp3.Text = "交易类型：";
			this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp4
			// 
			this.labelQueryImp4.AutoSize = true;
			this.labelQueryImp4.ControlValue = "委托价格(元)：";
			this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp4.Location = new System.Drawing.Point(5, 111);
			this.labelQueryImp4.Name = "labelQueryImp4";
			this.labelQueryImp4.Size = new System.Drawing.Size(89, 12);
			this.labelQueryImp4.TabIndex = 6;
			this.labelQueryImp4.Text = "委托价格(元)：";
			this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp5
			// 
			this.labelQueryImp5.AutoSize = true;
			this.labelQueryImp5.ControlValue = "委托数量(手)：";
			this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp5.Location = new System.Drawing.Point(5, 138);
			this.labelQueryImp5.Name = "labelQueryImp5";
			this.labelQueryImp5.Size = new System.Drawing.Size(89, 12);
			this.labelQueryImp5.TabIndex = 8;
			this.labelQueryImp5.Text = "委托数量(手)：";
			this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnSell
			// 
			this.btnSell.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSell.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnSell.Location = new System.Drawing.Point(141, 249);
			this.btnSell.Name = "btnSell";
			this.btnSell.Size = new System.Drawing.Size(99, 23);
			this.btnSell.TabIndex = 19;
			this.btnSell.Text = "处置质物(&S)";
			this.btnSell.UseVisualStyleBackColor = true;
			this.btnSell.Visible = false;
			this.btnSell.Click += new System.EventHandler(this.btnCommit_Click);
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnClose.Location = new System.Drawing.Point(157, 240);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 1;
			this.btnClose.Text = "关闭(&C)";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// groupBoxGold2
			// 
			this.groupBoxGold2.Controls.Add(this.label1);
			this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.groupBoxGold2.Location = new System.Drawing.Point(15, 291);
			this.groupBoxGold2.Name = "groupBoxGold2";
			this.groupBoxGold2.Size = new System.Drawing.Size(497, 57);
			this.groupBoxGold2.TabIndex = 0;
			this.groupBoxGold2.TabStop = false;
			this.groupBoxGold2.Text = "操作提示";
			// 
			// label1
			// 
			this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.label1.Location = new System.Drawing.Point(4, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(488, 38);
			this.label1.TabIndex = 17;
			// 
			// groupBoxGold3
			// 
			this.groupBoxGold3.Controls.Add(this.labAvaliableOffsetQuota);
			this.groupBoxGold3.Controls.Add(this.labOffsetQuota);
			this.groupBoxGold3.Controls.Add(this.labelQueryImp12);
			this.groupBoxGold3.Controls.Add(this.labelQueryImp11);
			this.groupBoxGold3.Controls.Add(this.labOffsetFroz);
			this.groupBoxGold3.Controls.Add(this.labelQueryImp1);
			this.groupBoxGold3.Controls.Add(this.btnRefrush);
			this.groupBoxGold3.Controls.Add(this.lbPosNum);
			this.groupBoxGold3.Controls.Add(this.labelQueryImp8);
			this.groupBoxGold3.Controls.Add(this.labelQueryImp7);
			this.groupBoxGold3.Controls.Add(this.labCanUsePosi);
			this.groupBoxGold3.Controls.Add(this.labCanUseStor);
			this.groupBoxGold3.Controls.Add(this.labCanUseFund);
			this.groupBoxGold3.Controls.Add(this.labSurplusFund);
			this.groupBoxGold3.Controls.Add(this.labSurplus);
			this.groupBoxGold3.Controls.Add(this.labCustAbbr);
			this.groupBoxGold3.Controls.Add(this.labAcctNo);
			this.groupBoxGold3.Controls.Add(this.labelQueryImp31);
			this.groupBoxGold3.Controls.Add(this.labelQueryImp33);
			this.groupBoxGold3.Controls.Add(this.labelQueryImp34);
			this.groupBoxGold3.Controls.Add(this.labelQueryImp35);
			this.groupBoxGold3.Controls.Add(this.btnClose);
			this.groupBoxGold3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.groupBoxGold3.Location = new System.Drawing.Point(261, 7);
			this.groupBoxGold3.Name = "groupBoxGold3";
			this.groupBoxGold3.Size = new System.Drawing.Size(244, 269);
			this.groupBoxGold3.TabIndex = 0;
			this.groupBoxGold3.TabStop = false;
			this.groupBoxGold3.Text = "客户信息";
			// 
			// labAvaliableOffsetQuota
			// 
			this.labAvaliableOffsetQuota.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labAvaliableOffsetQuota.ControlValue = "100,000,327.00";
			this.labAvaliableOffsetQuota.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labAvaliableOffsetQuota.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labAvaliableOffsetQuota.Location = new System.Drawing.Point(103, 189);
			this.labAvaliableOffsetQuota.Name = "labAvaliableOffsetQuota";
			this.labAvaliableOffsetQuota.Size = new System.Drawing.Size(130, 16);
			this.labAvaliableOffsetQuota.TabIndex = 47;
			this.labAvaliableOffsetQuota.Text = "100,000,327.00";
			this.labAvaliableOffsetQuota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labOffsetQuota
			// 
			this.labOffsetQuota.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labOffsetQuota.ControlValue = "100,000,327.00";
			this.labOffsetQuota.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labOffsetQuota.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labOffsetQuota.Location = new System.Drawing.Point(103, 169);
			this.labOffsetQuota.Name = "labOffsetQuota";
			this.labOffsetQuota.Size = new System.Drawing.Size(130, 16);
			this.labOffsetQuota.TabIndex = 46;
			this.labOffsetQuota.Text = "100,000,327.00";
			this.labOffsetQuota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelQueryImp12
			// 
			this.labelQueryImp12.AutoSize = true;
			this.labelQueryImp12.ControlValue = "可用充抵额度";
			this.labelQueryImp12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp12.Location = new System.Drawing.Point(11, 191);
			this.labelQueryImp12.Name = "labelQueryImp12";
			this.labelQueryImp12.Size = new System.Drawing.Size(77, 12);
			this.labelQueryImp12.TabIndex = 45;
			this.labelQueryImp12.Text = "可用充抵额度";
			this.labelQueryImp12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp11
			// 
			this.labelQueryImp11.AutoSize = true;
			this.labelQueryImp11.ControlValue = "实际充抵额度";
			this.labelQueryImp11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp11.Location = new System.Drawing.Point(11, 171);
			this.labelQueryImp11.Name = "labelQueryImp11";
			this.labelQueryImp11.Size = new System.Drawing.Size(77, 12);
			this.labelQueryImp11.TabIndex = 44;
			this.labelQueryImp11.Text = "实际充抵额度";
			this.labelQueryImp11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labOffsetFroz
			// 
			this.labOffsetFroz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labOffsetFroz.ControlValue = "10 千克";
			this.labOffsetFroz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labOffsetFroz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labOffsetFroz.Location = new System.Drawing.Point(103, 147);
			this.labOffsetFroz.Name = "labOffsetFroz";
			this.labOffsetFroz.Size = new System.Drawing.Size(130, 16);
			this.labOffsetFroz.TabIndex = 43;
			this.labOffsetFroz.Text = "10 千克";
			this.labOffsetFroz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelQueryImp1
			// 
			this.labelQueryImp1.AutoSize = true;
			this.labelQueryImp1.ControlValue = "充抵冻结库存";
			this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp1.Location = new System.Drawing.Point(11, 150);
			this.labelQueryImp1.Name = "labelQueryImp1";
			this.labelQueryImp1.Size = new System.Drawing.Size(77, 12);
			this.labelQueryImp1.TabIndex = 42;
			this.labelQueryImp1.Text = "充抵冻结库存";
			this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnRefrush
			// 
			this.btnRefrush.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnRefrush.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnRefrush.Location = new System.Drawing.Point(16, 240);
			this.btnRefrush.Name = "btnRefrush";
			this.btnRefrush.Size = new System.Drawing.Size(75, 23);
			this.btnRefrush.TabIndex = 0;
			this.btnRefrush.Text = "刷新(&R)";
			this.btnRefrush.UseVisualStyleBackColor = true;
			this.btnRefrush.Click += new System.EventHandler(this.btnRefrush_Click);
			// 
			// lbPosNum
			// 
			this.lbPosNum.AutoSize = true;
			this.lbPosNum.ControlValue = "可用仓位";
			this.lbPosNum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lbPosNum.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.lbPosNum.Location = new System.Drawing.Point(12, 221);
			this.lbPosNum.Name = "lbPosNum";
			this.lbPosNum.Size = new System.Drawing.Size(53, 12);
			this.lbPosNum.TabIndex = 35;
			this.lbPosNum.Text = "可用仓位";
			this.lbPosNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp8
			// 
			this.labelQueryImp8.AutoSize = true;
			this.labelQueryImp8.ControlValue = "可用库存";
			this.labelQueryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp8.Location = new System.Drawing.Point(12, 127);
			this.labelQueryImp8.Name = "labelQueryImp8";
			this.labelQueryImp8.Size = new System.Drawing.Size(53, 12);
			this.labelQueryImp8.TabIndex = 34;
			this.labelQueryImp8.Text = "可用库存";
			this.labelQueryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp7
			// 
			this.labelQueryImp7.AutoSize = true;
			this.labelQueryImp7.ControlValue = "可用金额";
			this.labelQueryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp7.Location = new System.Drawing.Point(12, 106);
			this.labelQueryImp7.Name = "labelQueryImp7";
			this.labelQueryImp7.Size = new System.Drawing.Size(53, 12);
			this.labelQueryImp7.TabIndex = 33;
			this.labelQueryImp7.Text = "可用金额";
			this.labelQueryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labCanUsePosi
			// 
			this.labCanUsePosi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labCanUsePosi.ControlValue = "多: 5    空: 5";
			this.labCanUsePosi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labCanUsePosi.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labCanUsePosi.Location = new System.Drawing.Point(104, 219);
			this.labCanUsePosi.Name = "labCanUsePosi";
			this.labCanUsePosi.Size = new System.Drawing.Size(130, 16);
			this.labCanUsePosi.TabIndex = 30;
			this.labCanUsePosi.Text = "多: 5    空: 5";
			this.labCanUsePosi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labCanUseStor
			// 
			this.labCanUseStor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labCanUseStor.ControlValue = "10 千克";
			this.labCanUseStor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labCanUseStor.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labCanUseStor.Location = new System.Drawing.Point(104, 125);
			this.labCanUseStor.Name = "labCanUseStor";
			this.labCanUseStor.Size = new System.Drawing.Size(130, 16);
			this.labCanUseStor.TabIndex = 29;
			this.labCanUseStor.Text = "10 千克";
			this.labCanUseStor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labCanUseFund
			// 
			this.labCanUseFund.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labCanUseFund.ControlValue = "100,000,327.00";
			this.labCanUseFund.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labCanUseFund.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labCanUseFund.Location = new System.Drawing.Point(104, 104);
			this.labCanUseFund.Name = "labCanUseFund";
			this.labCanUseFund.Size = new System.Drawing.Size(130, 16);
			this.labCanUseFund.TabIndex = 32;
			this.labCanUseFund.Text = "100,000,327.00";
			this.labCanUseFund.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labSurplusFund
			// 
			this.labSurplusFund.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labSurplusFund.ControlValue = "100,000,327.00";
			this.labSurplusFund.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labSurplusFund.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labSurplusFund.Location = new System.Drawing.Point(104, 82);
			this.labSurplusFund.Name = "labSurplusFund";
			this.labSurplusFund.Size = new System.Drawing.Size(130, 16);
			this.labSurplusFund.TabIndex = 31;
			this.labSurplusFund.Text = "100,000,327.00";
			this.labSurplusFund.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labSurplus
			// 
			this.labSurplus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labSurplus.ControlValue = "0.00";
			this.labSurplus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labSurplus.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labSurplus.Location = new System.Drawing.Point(104, 59);
			this.labSurplus.Name = "labSurplus";
			this.labSurplus.Size = new System.Drawing.Size(130, 16);
			this.labSurplus.TabIndex = 26;
			this.labSurplus.Text = "0.00";
			this.labSurplus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labCustAbbr
			// 
			this.labCustAbbr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labCustAbbr.ControlValue = "XXX";
			this.labCustAbbr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labCustAbbr.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labCustAbbr.Location = new System.Drawing.Point(104, 39);
			this.labCustAbbr.Name = "labCustAbbr";
			this.labCustAbbr.Size = new System.Drawing.Size(130, 16);
			this.labCustAbbr.TabIndex = 25;
			this.labCustAbbr.Text = "XXX";
			this.labCustAbbr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labAcctNo
			// 
			this.labAcctNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labAcctNo.ControlValue = "010006";
			this.labAcctNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labAcctNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labAcctNo.Location = new System.Drawing.Point(104, 20);
			this.labAcctNo.Name = "labAcctNo";
			this.labAcctNo.Size = new System.Drawing.Size(130, 16);
			this.labAcctNo.TabIndex = 28;
			this.labAcctNo.Text = "010006";
			this.labAcctNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelQueryImp31
			// 
			this.labelQueryImp31.AutoSize = true;
			this.labelQueryImp31.ControlValue = "交易编码";
			this.labelQueryImp31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp31.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp31.Location = new System.Drawing.Point(12, 24);
			this.labelQueryImp31.Name = "labelQueryImp31";
			this.labelQueryImp31.Size = new System.Drawing.Size(53, 12);
			this.labelQueryImp31.TabIndex = 27;
			this.labelQueryImp31.Text = "交易编码";
			this.labelQueryImp31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp33
			// 
			this.labelQueryImp33.AutoSize = true;
			this.labelQueryImp33.ControlValue = "客户名称";
			this.labelQueryImp33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp33.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp33.Location = new System.Drawing.Point(12, 43);
			this.labelQueryImp33.Name = "labelQueryImp33";
			this.labelQueryImp33.Size = new System.Drawing.Size(53, 12);
			this.labelQueryImp33.TabIndex = 24;
			this.labelQueryImp33.Text = "客户名称";
			this.labelQueryImp33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp34
			// 
			this.labelQueryImp34.AutoSize = true;
			this.labelQueryImp34.ControlValue = "盈亏后可用";
			this.labelQueryImp34.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp34.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp34.Location = new System.Drawing.Point(12, 84);
			this.labelQueryImp34.Name = "labelQueryImp34";
			this.labelQueryImp34.Size = new System.Drawing.Size(65, 12);
			this.labelQueryImp34.TabIndex = 22;
			this.labelQueryImp34.Text = "盈亏后可用";
			this.labelQueryImp34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp35
			// 
			this.labelQueryImp35.AutoSize = true;
			this.labelQueryImp35.ControlValue = "浮动盈亏";
			this.labelQueryImp35.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp35.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp35.Location = new System.Drawing.Point(12, 63);
			this.labelQueryImp35.Name = "labelQueryImp35";
			this.labelQueryImp35.Size = new System.Drawing.Size(53, 12);
			this.labelQueryImp35.TabIndex = 23;
			this.labelQueryImp35.Text = "浮动盈亏";
			this.labelQueryImp35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FrmTradeCommit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(197)))), ((int)(((byte)(215)))));
			this.ClientSize = new System.Drawing.Size(514, 358);
			this.Controls.Add(this.groupBoxGold1);
			this.Controls.Add(this.groupBoxGold3);
			this.Controls.Add(this.groupBoxGold2);
			this.Name = "FrmTradeCommit";
			this.Text = "报单提交";
			this.groupBoxGold1.ResumeLayout(false);
			this.groupBoxGold1.PerformLayout();
			this.groupBoxGold2.ResumeLayout(false);
			this.groupBoxGold3.ResumeLayout(false);
			this.groupBoxGold3.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// 加载子类界面
		/// </summary>
		private void AddProdCodeInfo()
		{
			ArrayListMsg alm = new ArrayListMsg();
			string sProdCode;
			string sIsTrader;

            // Each row gives the contract code in column 0 and a trade flag in column 1. Each code
            // is added as both value and text, in row order, and that order is also the hotkey
            // order shown by cmbProdCode_Enter.
            foreach (ArrayListMsg alr in Global.GAlmProdCodeStor)
			{
				sProdCode = alr[0].ToString();
				sIsTrader = alr[1].ToString();

				// Only contracts flagged "1" in column 1 can be traded from this window.
				if( "1".Equals( sIsTrader ) ) //是交易
				{
					cmbProdCode.AddItem( sProdCode, sProdCode );
				}
			}
		}

		/// <summary>
		/// 屏幕显示事件
		/// </summary>
		private void FrmTradeCommit_Shown(object sender, EventArgs e)
		{
			// These labels are blanked first because SetCustInfo(false) fills them only when a
			// cached successful reply exists. Otherwise the designer sample values would stay on
			// screen.
			labAcctNo.Text = string.Empty;
			labCustAbbr.Text = string.Empty;
			labSurplus.Text = string.Empty;
			labSurplusFund.Text = string.Empty;
			labCanUseFund.Text = string.Empty;
			labCanUsePosi.Text = string.Empty;
			labCanUseStor.Text = string.Empty;
			labAvaliableOffsetQuota.Text = string.Empty;// 可用充抵额度
			labOffsetQuota.Text = string.Empty;// 实际充抵额度
			labOffsetFroz.Text = string.Empty;// 充抵冻结库存

			// With false, no network call is made and Global.GRSP1020 is reused. Because this runs
			// on the UI thread, the Invoke inside SetCustInfo runs synchronously.
			SetCustInfo( false );

			// This fills the hotkey hint even though the focus event has not fired yet.
			cmbProdCode_Enter( null, null );

			if( cmbProdCode.Items.Count > 0 )
			{

                // A preset product, direction and price from the public Set_CurrProd are applied
                // before falling back to the first item.
                Set_CurrProd();

				if( cmbProdCode.SelectedIndex < 0 )
					cmbProdCode.SelectedIndex = 0;
			}
			cmbProdCode.Focus();
			// The designer creates both combos as DropDownList. They switch to DropDown only after
			// the initial selection, and their KeyPress handlers still swallow every typed
			// character.
			cmbProdCode.DropDownStyle = ComboBoxStyle.DropDown;
			cmbExchCode.DropDownStyle = ComboBoxStyle.DropDown;

            // Fare tables are fetched once per session and shared through Global.
            if (Global.ALM_B_FARE == null || Global.ALM_M_FARE == null)
                GetCustFareModel();
			// The max hint starts hidden. It appears only once ShowMax finds a contract, a
			// direction and a price.
			lbLeft.Visible = false;
			lbMax.Visible = false;
			lbRight.Visible = false;
		}

		/// <summary>
		/// 显示窗体
		/// </summary>
		private void ShowForm()
		{
			this.Show();
		}

		/// <summary>
		/// 清除窗体
		/// </summary>
		private void ClearForm()
		{
			// Setting -1 raises SelectedIndexChanged, and cmbProdCode_SelectedIndexChanged returns
			// at once for -1, so no lookup runs during construction.
			cmbProdCode.SelectedIndex = -1;
			cmbExchCode.SelectedIndex = -1;
			txtAmount.Text = "";
			txtPrice.Text = "";
			labUpPrice.Text = "";
			labDownPrice.Text = "";

			// Clearing these makes every stock and position lookup return null until the next
			// successful customer query.
			m_alStorInfo = null;
			m_alForwardPosi = null;
			m_alDeferPosi = null;
            cmbOrderType.SelectedItemValue = Constant.CT_B_ORDER_TYPE_NORMAL;
		}

		/// <summary>
		/// 显示指定商品的信息
		/// </summary>
		/// <param name="v_sProdCode"></param>
		public void DispCustInfoByProdCode( string v_sProdCode )
		{
			// An unknown contract code returns early, before any label changes, so the panel keeps
			// showing the previous contract's figures.
			ProdCode loProdCode = DBCache.GetProdCodeInfo( v_sProdCode );

			if(  loProdCode == null )
				return ;

			TransUtil.SetExchCodeByMarketID( cmbExchCode, loProdCode.market_id, v_sProdCode );

			// The quotation table is keyed by contract code. With no quotation for this contract,
			// the limit-price labels are left as they are.
			BcMsgInstQuotation bcData1 = Global.GHtInstQuotation[ v_sProdCode ] as BcMsgInstQuotation;

			if( bcData1 != null )
			{
				labUpPrice.Text = bcData1.highLimit.ToString( "0.00" );
				labDownPrice.Text = bcData1.lowLimit.ToString( "0.00" );
			}
			// These three labels are blanked first so each market branch below only fills what it
			// shows. A market id matched by no branch leaves them blank.
			labCanUsePosi.Text = "";
			labCanUseStor.Text = "";
			labOffsetFroz.Text = "";

			// 客户存货信息
			RspT1020 loRspT1020 = GetStorInfo( v_sProdCode );

			// Stock is shown for spot contracts and for market 01 contracts of variety type 3. Raw
			// amounts are divided by 1000 to show kilograms, e.g. 5000 shows 5 千克.
			if( "00".Equals( loProdCode.market_id ) || "01" == loProdCode.market_id && "3" == loProdCode.variety_type)
			{
				if( loRspT1020 != null && loRspT1020.s_can_use_amt.Trim() != string.Empty )
				{
					double ld_Temp = double.Parse( loRspT1020.s_can_use_amt ) / 1000.0d ;
					labCanUseStor.Text = ld_Temp.ToString() + " 千克";

					// 充抵冻结库存
					ld_Temp = loRspT1020.s_offset_froz.Trim() != string.Empty ? double.Parse(loRspT1020.s_offset_froz) / 1000.0d : 0;
					labOffsetFroz.Text = ld_Temp.ToString() + "千克";
				}
				else
				{
					labCanUseStor.Text = "0 千克";
					labOffsetFroz.Text = "0 千克";
				}
			}

			//质押样货库存
			if( "00".Equals( loProdCode.market_id ) )
			{
				// Only market 00 reuses the position row to show pledged stock in kilograms. Every
				// other market gets the "可用仓位" caption back.
				lbPosNum.Text = "质权库存";
				if( loRspT1020 != null && loRspT1020.s_impawn_in.Trim() != string.Empty )
				{
					double ld_Temp = double.Parse( loRspT1020.s_impawn_in ) / 1000.0d ;
					labCanUsePosi.Text = ld_Temp.ToString() + " 千克";
					// Both branches hide and disable the disposal button, so it never becomes
					// usable from here.
					if( ld_Temp == 0 )
					{
						btnSell.Enabled = false;
						btnSell.Visible = false;
					}
					else
					{
						btnSell.Enabled = false;
						btnSell.Visible = false;
					}

				}
				else
				{
					labCanUsePosi.Text = "0 千克";
					btnSell.Enabled = false;
					btnSell.Visible = false;
				}
			}
			else
			{
				lbPosNum.Text = "可用仓位";
				labCanUsePosi.Text = "";
				btnSell.Enabled = false;
				btnSell.Visible = false;
			}

			// 客户即期交易信息
			if( "01".Equals( loProdCode.market_id ) )
			{
				// For market 01 the position label shows the forward long and short counts, such
				// as "多:3   空:0". A count missing or blank in the reply shows as 0.
				string ls_MaxLong = "0";
				string ls_MaxShort = "0";

				// 客户即期交易信息
				RspT1020 loForwardInfo = GetForwardPosiInfo( v_sProdCode );
				if( loForwardInfo != null )
				{
					if( loForwardInfo.t5_can_use_long.Trim() != string.Empty )
						ls_MaxLong = loForwardInfo.t5_can_use_long.ToString();

					if( loForwardInfo.t5_can_use_short.Trim() != string.Empty )
						ls_MaxShort = loForwardInfo.t5_can_use_short.ToString();
				}

				labCanUsePosi.Text = "多:" + ls_MaxLong + "   空:" + ls_MaxShort ;
			}
			// Market 02 does the same with the deferred list and its td_ fields. It overwrites the
			// blank that the branch above left for non-00 markets.
			if( "02".Equals( loProdCode.market_id ) )
			{
				// 客户延期交易信息
				string ls_MaxLong = "0";
				string ls_MaxShort = "0";

				RspT1020 loDeferInfo = GetDeferPosiInfo( v_sProdCode );
				if( loDeferInfo != null )
				{
					if( loDeferInfo.td_can_use_long.Trim() != string.Empty )
						ls_MaxLong = loDeferInfo.td_can_use_long.ToString();

					if( loDeferInfo.td_can_use_short.Trim() != string.Empty )
						ls_MaxShort = loDeferInfo.td_can_use_short.ToString();
				}

				labCanUsePosi.Text = "多:" + ls_MaxLong + "   空:" + ls_MaxShort ;
			}
		}

		/// <summary>
		/// 获取存货信息
		/// </summary>
		/// <param name="v_sProdCode"></param>
		/// <returns></returns>
		private RspT1020 GetStorInfo( string v_sProdCode )
		{
			// A null list here means no successful customer query has run yet, so there is no
			// stock to report.
			if( v_sProdCode == null || m_alStorInfo == null )
				return null;

			ProdCode loProdCode = DBCache.GetProdCodeInfo( v_sProdCode );

			if( loProdCode == null )
				return null;

			foreach( RspT1020 loRspT1020 in m_alStorInfo )
			{
				// Stock rows are matched by variety, not by contract code, so contracts of one
				// variety share one stock row.
				if( loRspT1020.s_variety_id.Equals( loProdCode.variety_id ) )
				{
					return loRspT1020;
				}
			}
			return null;
		}

		/// <summary>
		/// 获取客户即期交易信息
		/// </summary>
		/// <param name="v_sProdCode"></param>
		/// <returns></returns>
		private RspT1020 GetForwardPosiInfo( string v_sProdCode )
		{
			if( v_sProdCode == null  || m_alForwardPosi == null )
				return null;

			// Forward rows are matched by exact contract code and the first match wins. This
			// differs from stock, which is matched by variety.
			foreach( RspT1020 loRspT1020 in m_alForwardPosi )
			{
				if( loRspT1020.t5_prod_code.Equals( v_sProdCode ) )
				{
					return loRspT1020;
				}
			}
			return null;
		}

		/// <summary>
		/// 获取客户延期交易信息
		/// </summary>
		/// <param name="v_sProdCode"></param>
		/// <returns></returns>
		private RspT1020 GetDeferPosiInfo( string v_sProdCode )
		{
			if( v_sProdCode == null || m_alDeferPosi == null )
				return null;

			foreach( RspT1020 loRspT1020 in m_alDeferPosi )
			{
				if( loRspT1020.td_prod_code.Equals( v_sProdCode ) )
				{
					return loRspT1020;
				}
			}
			return null;
		}

		/// <summary>
		/// 设置客户信息
		/// </summary>
		/// <param name="new_flag"></param>
		public void SetCustInfo( bool new_flag )
		{
			// Shown calls this with false on the UI thread, and the refresh worker calls it with
			// true. If the reply is missing or failed, nothing on screen changes.
			RspT1020 loRspT1020 = GetCustInfo( new_flag );
            
			if( loRspT1020 != null )
			{
				if( MsgUtil.CheckRspCode( loRspT1020 ) )
				{
					// These lists are replaced only on a successful reply. On failure the previous
					// stock and position lists stay in place.
					m_alStorInfo = loRspT1020.hlm_stor_info.ToArrayList( loRspT1020.GetType() );
					m_alForwardPosi = loRspT1020.htm_t5_info.ToArrayList( loRspT1020.GetType() );
					m_alDeferPosi = loRspT1020.htm_td_info.ToArrayList( loRspT1020.GetType() );

					// This may run on the refresh worker thread, so UI updates are marshalled to
					// the form thread.
					this.Invoke( new SetCustInfoByNormalDelegate( SetCustInfoByNormal ), new object[]{ loRspT1020 } );
				}
			}
		}

		/// <summary>
		/// 发送查询请求并获取客户信息
		/// </summary>
		/// <param name="IsNew"></param>
		/// <returns></returns>
		private RspT1020 GetCustInfo( bool IsNew )
		{
			// A false argument reuses the cached global reply with no network call, and it may be
			// null before the first successful query.
			if( IsNew )
			{
				// 请求
				m_reqT1020 = new ReqT1020();
				m_rspT1020	= new RspT1020();

				// A single request asks for customer, fund, storage, forward, deferred and surplus
				// data, each flag set to "1", so one reply feeds every label on the right.
				m_reqT1020.oper_flag = 1;
				m_reqT1020.acct_no = Global.GReqHead.user_id;
				m_reqT1020.qry_cust_info = "1";
				m_reqT1020.qry_fund = "1";		
				m_reqT1020.qry_storage = "1";		
				m_reqT1020.qry_forward = "1";		
				m_reqT1020.qry_defer = "1";		
				m_reqT1020.qry_surplus = "1";		

				// The reply is filled in place. CheckRspCode then decides whether it replaces the
				// global snapshot.
				MsgUtil.TransForNormal( m_reqT1020, m_rspT1020 );

				if( MsgUtil.CheckRspCode( m_rspT1020 ) )
				{
                    
					// The global is updated only on success, so a failed refresh keeps showing
					// older data.
					Global.GRSP1020 = m_rspT1020;//客户查询全局变量
				}
			}
            
			return Global.GRSP1020;
		}

		/// <summary>
		/// 根据报文设置客户信息
		/// </summary>
		/// <param name="v_RspT1020"></param>
		public void SetCustInfoByNormal( RspT1020 v_RspT1020 )
		{
			// Both fields must parse as numbers. Otherwise double.Parse throws, and Control.Invoke
			// passes the exception back to whichever thread called SetCustInfo.
			double fSurplus = double.Parse( v_RspT1020.r_surplus );
			double fUseBal  = double.Parse( v_RspT1020.f_can_use_bal );

			// Only a loss reduces usable cash. Example: cash 1000 with P&L -200 gives 800, while
			// P&L +200 still gives 1000.
			double fSureValue = fUseBal; // 盈亏后可用金额
			if( fSurplus < 0 )
				fSureValue = fUseBal + fSurplus ; //盈亏后可用 = 可用金额 + 盈亏; 有亏损时才考虑

			// The hint line is overwritten only when check information is present. Otherwise it
			// keeps whatever hotkey hint it last showed.
			if( v_RspT1020.c_trans_check_info.Length > 0 )
				label1.Text = "交易验证信息:" + v_RspT1020.c_trans_check_info;

			labAcctNo.Text = Global.GReqHead.user_id;
			labCustAbbr.Text = DBCache.GetCustAbbr( Global.GReqHead.user_id );
			// A surplus of zero or a gain shows in red and a loss in green. The test uses
			// decimal.Parse, while the arithmetic above uses double.
			if( decimal.Parse( v_RspT1020.r_surplus ) >= 0 )
			{
				labSurplus.ForeColor =  System.Drawing.Color.Red ;
			}
			else
			{
				labSurplus.ForeColor = Color.Green;
			}
			labSurplus.Text = QueryFormat.FmtMoney( v_RspT1020.r_surplus );
			labSurplusFund.Text = QueryFormat.FmtMoney( fSureValue.ToString() );
			labCanUseFund.Text = QueryFormat.FmtMoney( v_RspT1020.f_can_use_bal );
			labOffsetQuota.Text = QueryFormat.FmtMoney(v_RspT1020.f_offset_quota);
			labAvaliableOffsetQuota.Text = QueryFormat.FmtMoney(v_RspT1020.f_avaliable_offset_quota);
			
			// 刷新时,保存记录当前交易方向选项
			int li_selectExchIndex = -1;
			// The direction index is saved before the contract is redisplayed and written back
			// afterwards, so a refresh does not clear the trader's choice. An index of -1 stays
			// -1.
			if( cmbExchCode.SelectedIndex > -1 )
				li_selectExchIndex = cmbExchCode.SelectedIndex;
			
			// 刷新当前商品信息
			if( cmbProdCode.SelectedIndex > -1 )
                DispCustInfoByProdCode(cmbProdCode.SelectedItemValue.ToString());
			
			//保持上次记录
			cmbExchCode.SelectedIndex = li_selectExchIndex;

		}

		/// <summary>
		/// 提示用户下一合约
		/// </summary>
		private void cmbProdCode_Enter(object sender, EventArgs e)
		{
			string ls_Temp = "";
			string ls_Hotkey = "";

			// Example: with 11 contracts the hint reads "1:… 9:… a:… b:…", built with two leading
			// spaces per entry and trimmed at the end.
			for( int li_Inx = 0 ; li_Inx < cmbProdCode.Items.Count ; li_Inx ++ )
			{
				ComboBoxCharItem cbciItem = (ComboBoxCharItem)cmbProdCode.Items[ li_Inx ];

				// The hint hotkeys are 1 to 9, then letters from 'a' onward, since 87 + 10 = 97.
				// cmbProdCode_KeyPress must use the same mapping.
				if( li_Inx < 9 )
					ls_Hotkey = ( li_Inx + 1 ).ToString();
				else
					ls_Hotkey = ( Convert.ToChar( 87 + li_Inx + 1 ) ).ToString();

				ls_Temp += "  " + ls_Hotkey + ":" + cbciItem.ItemValue;
			}
            
			label1.Text = ls_Temp.Trim() ;
		}

		/// <summary>
		/// 产品选择事件
		/// </summary>
		private void cmbProdCode_SelectedIndexChanged(object sender, EventArgs e)
		{
			if( cmbProdCode.SelectedIndex == -1 )
				return;

			// The contract's text is also its code, because AddProdCodeInfo uses the code for both
			// value and text.
			DispCustInfoByProdCode( cmbProdCode.Text );

			Global.GTransManager.Refush_MarketProd( cmbProdCode.Text );
            
			// The old direction and price belong to the previous contract and must not be carried
			// over to the new one.
			cmbExchCode.SelectedIndex = -1;
			cmbExchCode.Text = "";
			txtPrice.Text = "";
			txtAmount.Text = "";
			lbLeft.Visible = false;
			lbMax.Visible = false;
			lbRight.Visible = false;
			cmbOrderType.SelectedItemValue = Constant.CT_B_ORDER_TYPE_NORMAL;
		}

		/// <summary>
		/// 买卖方向选择事件
		/// </summary>
		private void cmbExchCode_Enter(object sender, EventArgs e)
		{
			string ls_Temp = "";
			for( int li_Inx = 0 ; li_Inx < cmbExchCode.Items.Count ; li_Inx ++ )
			{
				ComboBoxCharItem cbciItem = (ComboBoxCharItem)cmbExchCode.Items[ li_Inx ];
				// Directions are listed by display text and numbered 1 to 9 only, matching
				// cmbExchCode_KeyPress. Contracts are listed by value instead.
				ls_Temp += "  " + ( li_Inx + 1 ).ToString() + ":" + cbciItem.ItemText;
			}
            
			label1.Text = ls_Temp.Trim() ;
		}

		/// <summary>
		/// 离开事件(清空提示)
		/// </summary>
		private void cmbProdCode_Leave(object sender, EventArgs e)
		{
			// This handler is wired to the Leave of both combos, so leaving either one clears the
			// hint line.
			label1.Text = "";
		}

		/// <summary>
		/// 合约代码事件
		/// </summary>
		private void cmbProdCode_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Example: '3' gives 3 and index 2, and 'c' gives 12 and index 11. With 10 items, 'b'
			// gives 11, which is above the count, so it is ignored.
			if( ( e.KeyChar >= '1' && e.KeyChar <= '9' ) || ( e.KeyChar >= 'a' && e.KeyChar <= 'z' ) )
			{
				int li_KeyChar = (int)(e.KeyChar);
				if( li_KeyChar >= 49 && li_KeyChar <= 57 )
				{
					// Parsing the single digit gives its value, 1 to 9.
					li_KeyChar = short.Parse( ((Char)li_KeyChar).ToString() );
				}
				else
				{
					// 'a' maps to item 10, 'b' to 11, and so on. Keys beyond the item count are
					// ignored, and every keypress is swallowed so typing never edits the text.
					li_KeyChar = 10 + ( li_KeyChar - 97 );
				}
				if( li_KeyChar <= cmbProdCode.Items.Count )
				{
					cmbProdCode.SelectedIndex = li_KeyChar - 1 ;
				}
			}
			e.KeyChar = '\0';
		}

		/// <summary>
		/// 合约代码KeyUp事件
		/// </summary>
		private void cmbProdCode_KeyUp(object sender, KeyEventArgs e)
		{
			// Enter on the contract moves focus to the direction. The chain continues direction →
			// price → amount → commit button through the other KeyUp handlers.
			if( e.KeyCode == Keys.Return && FocusOpen )
			{
				cmbExchCode.Focus();
			}
			FocusOpen = true;
		}

		/// <summary>
		/// 交易方向事件
		/// </summary>
		private void cmbExchCode_KeyPress(object sender, KeyPressEventArgs e)
		{
			if( e.KeyChar >= '1' && e.KeyChar <= '9' )
			{
				// Only 1 to 9 choose a direction, so at most nine directions can be reached by
				// key.
				short ls_iKeyChar = short.Parse( "" +  e.KeyChar );
				// Example: '2' selects index 1 when at least two directions exist. Any other key
				// is dropped.
				if( ls_iKeyChar <= cmbExchCode.Items.Count )
				{
					cmbExchCode.SelectedIndex = ls_iKeyChar - 1 ;
				}
			}
			e.KeyChar = '\0';
		}

		private void cmbExchCode_KeyUp(object sender, KeyEventArgs e)
		{
			if( e.KeyCode == Keys.Return && FocusOpen )
			{
				// When the price is disabled, focus is meant to skip to the amount, but
				// txtPrice.Focus on a disabled control leaves focus on txtAmount.
				if( !txtPrice.Enabled ) txtAmount.Focus();
				txtPrice.Focus();
			}
			FocusOpen = true;
		}

		/// <summary>
		/// 报单提交
		/// </summary>
		private void btnCommit_Click(object sender, EventArgs e)
		{
			// This blocks the next Enter KeyUp from moving focus after a message box or
			// confirmation. The next KeyUp sets it back.
			FocusOpen = false;

			// 合约代码验证
			if( cmbProdCode.SelectedIndex == -1 )
			{
				CommUtil.ShowInfoMsg( "请选择合约代码！" );
				cmbProdCode.Focus();
				return;
			}

			// 交易方向验证
			if( cmbExchCode.SelectedIndex == -1 )
			{
				CommUtil.ShowInfoMsg( "请选择交易方向！" );
				cmbExchCode.Focus();
				return;
			}
			
			// 指令类型验证
			if( cmbOrderType.SelectedIndex == -1)
			{
				CommUtil.ShowInfoMsg( "请选择指令类型！" );
				cmbOrderType.Focus();
				return;
			}
            
			// Both btnCommit and btnSell are wired to this handler, and the cast needs the sender
			// to be a Button.
			Button loButton = (Button)sender ;

			// The disposal button shares this handler and is told apart by control name, and it is
			// allowed only for spot sell 4012.
			if(  loButton != null && loButton.Name == "btnSell" )
			{
				if( cmbExchCode.SelectedItemValue.Trim() != "4012")
				{
					CommUtil.ShowInfoMsg( "处置质物只允许现货卖出！" );
					cmbExchCode.Focus();
					return;
				}
			}
            
			// 委托价格验证
			if( txtPrice.Text.Length <= 0 && txtPrice.Enabled)
			{
				// The price is mandatory only while its box is enabled. Trade codes 4045 to 4048
				// and order types 3 to 5 disable it.
				CommUtil.ShowInfoMsg( "请输入委托价格！" );
				txtPrice.Focus();
				return;
			}
            
			//委托价格小数点后长度验证
			if( txtPrice.Text.Contains(".") )
			{
				// Only the digits after the first dot are checked, so a value like "1.2.3" passes
				// this test.
				string[] ls_PriceXT = txtPrice.Text.Split('.');

				// Example: "300.125" splits into "300" and "125", three decimals, so it is
				// rejected. "300." leaves an empty second part, which passes.
				if(ls_PriceXT[1].Length > 2)
				{
					CommUtil.ShowInfoMsg( "委托价格小数点后长度不得超过两位！" );
					txtPrice.Focus();
					return;
				}
			}
            

			// 委托数量
			if( txtAmount.Text.Length <= 0 && txtAmount.Enabled)
			{
				CommUtil.ShowInfoMsg( "请输入委托数量！" );
				txtAmount.Focus();
				return;
			}

			// These two instances are replaced only after the trader confirms. If the trader
			// cancels, they are left unsent.
			m_reqP4001	= new ReqP4001();
			m_rspP4001	= new RspP4001();

			string ls_Alert = "";

			// Every order from this form is sent with order_send_type "1".
			string ls_TradeType = "1";

			// The confirmation omits the price when its box is disabled, because no price is sent
			// in that case.
			ls_Alert = "合约代码：" + cmbProdCode.Text + ",交易方向：" + cmbExchCode.Text + ",委托数量：" + txtAmount.Text + ",指令类型：" + cmbOrderType.Text + ",确定要进行交易吗?";
			if( txtPrice.Enabled )
			{
				ls_Alert = "合约代码：" + cmbProdCode.Text + ",交易方向：" + cmbExchCode.Text + ",委托价格：" + txtPrice.Text + ",委托数量：" + txtAmount.Text + ",指令类型：" + cmbOrderType.Text + ",确定要进行交易吗?";
			}

			DialogResult _drDialogResult = CommUtil.ShowYesNoMsg( ls_Alert );

			if( _drDialogResult == DialogResult.Yes )
			{
				string ls_ExchNo = cmbExchCode.SelectedItemValue;
				// The request class is picked by name from the trade code, such as ReqT4011. Each
				// such class must derive from ReqP4001, and an unknown code makes GetType return
				// null, so CreateInstance fails.
				string ls_ReqClassName = "veldadex.trans.msg.req.ReqT" + ls_ExchNo ;

				// Example: trade code 4011 gives "veldadex.trans.msg.req.ReqT4011". Type.GetType
				// without an assembly name searches only the calling assembly and mscorlib, so the
				// class must live there.
				Type loReqType = System.Type.GetType( ls_ReqClassName );
				m_reqP4001	= (ReqP4001)Activator.CreateInstance( loReqType );
				
				m_rspP4001	= new RspP4001();

				ProdCode loProdCode = DBCache.GetProdCodeInfo( cmbProdCode.Text );

				m_reqP4001.acct_no = Global.GReqHead.user_id ;
				m_reqP4001.cust_id = Global.GReqHead.user_id;
				// The serial number is drawn per account from TransUtil. match_type is set only
				// for the disposal button and is left at its default otherwise.
				m_reqP4001.client_serial_no = TransUtil.GetClientSerialNo( m_reqP4001.acct_no );
                if(loButton != null && loButton.Name == "btnSell" )
				{
					m_reqP4001.match_type ="5";
				}
				m_reqP4001.prod_code = loProdCode.prod_code;
				m_reqP4001.order_send_type = ls_TradeType;
				// The order type is sent as the combo's code value, and the price is sent as an
				// empty string when its box is disabled.
				m_reqP4001.order_type = cmbOrderType.SelectedItemValue;
				if( txtPrice.Enabled )
				{
					m_reqP4001.entr_price = txtPrice.Text;
				}
				else
				{
					m_reqP4001.entr_price = "";
				}
				
				// Numeric-only input is enforced by TextBoxNumber. An empty amount in a disabled
				// box gets past the check above and then fails here.
				m_reqP4001.entr_amount = int.Parse( txtAmount.Text );
                
				MsgUtil.TransForNormal( m_reqP4001, m_rspP4001 );

				// After a successful send only the price and amount are cleared, so contract,
				// direction and order type stay set for a repeat order. After a failure every
				// field keeps its value.
				if( MsgUtil.CheckRspCode( m_rspP4001 ) )
				{
					txtPrice.Text = "";
					txtAmount.Text = "";

					CommUtil.ShowInfoMsg( "报单已发送！请稍后点击刷新按钮查看信息..." );
				}
				// Whatever the outcome, focus returns to the contract, and FocusOpen is reopened
				// so the next Enter navigates normally.
				cmbProdCode.Focus();
				FocusOpen = true;
			}
		}

		/// <summary>
		/// 关闭当前页面
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// 光标移动事件
		/// </summary>
		private void Entry_KeyDown(object sender, KeyEventArgs e)
		{			
		}

		/// <summary>
		/// 换行则自动取行情数据
		/// </summary>
		private void cmbExchCode_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The Hashtable indexer returns null for a contract with no quotation, and the cast
			// lets null through, so no price is prefilled in that case.
			BcMsgInstQuotation bcData1 = (BcMsgInstQuotation)Global.GHtInstQuotation[ cmbProdCode.Text ] ;

			if( bcData1 != null )
			{
				// A linear scan of all cached contracts finds the market id. Setting txtPrice.Text
				// below raises TextChanged, which makes ShowMax recompute.
				ProdCode[] loProdcode	= DBCache.GetProdCode( false );
				for( int i = 0; i < loProdcode.Length; i++ )
				{
					if( loProdcode[i].prod_code.Equals( cmbProdCode.Text ) )
					{
						//为下单所需,修改价格(现货设为最新价、买入设为卖一价、卖出设为买一价)

						//如果是现货,就取最新价
						if( loProdcode[i].market_id.Equals("00") )
							txtPrice.Text = bcData1.last.ToString( "0.00" );
						else
						{

							//买入价格为最新卖价
							if(TransUtil.GetProdBS(cmbExchCode.SelectedItemValue).Equals("b"))
							{
								// A zero or negative quote blanks the price instead of showing
								// 0.00, and the blank price then hides the max hint through
								// ShowMax.
								if( bcData1.ask1 > 0 )
									txtPrice.Text = bcData1.ask1.ToString( "0.00" );
								else
									txtPrice.Text = "";
							}
								//卖出为最新买价
							else if(TransUtil.GetProdBS(cmbExchCode.SelectedItemValue).Equals("s"))
							{
								if( bcData1.bid1 > 0 )
									txtPrice.Text = bcData1.bid1.ToString( "0.00" );
								else
									txtPrice.Text = "";
							}
							else
								txtPrice.Text = "";
						}
					}
				}
			}
			//市价买入需要判断并将价格置为""
			string price = "4045,4046,4047,4048";
			// This is a substring test on a comma list, so an empty selected value also matches,
			// because IndexOf of an empty string is 0. These four codes take no price, so the
			// price is cleared, disabled and the order type is locked to normal.
			if(price.IndexOf(cmbExchCode.SelectedItemValue)>-1)
			{
				// Returning here skips ShowMax. Clearing the price has already hidden the hint
				// through TextChanged, and the labels are hidden again explicitly.
				txtPrice.Enabled = false;
				txtAmount.Text="";
				txtPrice.Text="";
				lbLeft.Visible = false;
				lbMax.Visible = false;
				lbRight.Visible = false;
				cmbOrderType.SelectedItemValue = Constant.CT_B_ORDER_TYPE_NORMAL;

				cmbOrderType.Enabled=false; //市价相关交易指令类型只能是普通订单

				return;
			}

			// Priced codes re-enable the box, and the max is recomputed with the price just
			// prefilled above.
			txtPrice.Enabled = true;
			ShowMax();

			cmbOrderType.SelectedItemValue = Constant.CT_B_ORDER_TYPE_NORMAL;
			cmbOrderType.Enabled=true;
		}

		private void btnRefrush_Click(object sender, EventArgs e)
		{
			// Any earlier refresh thread is aborted before a new one starts. The dialog is modal
			// and is closed by the worker through Invoke.
			if( thread != null )
			{
				// Thread.Abort raises ThreadAbortException in the worker, and Join waits until it
				// has ended before a new worker starts.
				thread.Abort();
				thread.Join();
			}
			// The worker runs the parameterless overload, which always queries the server afresh.
			thread = new System.Threading.Thread( new System.Threading.ThreadStart( SetCustInfo ) );
			thread.Start();

			// This call blocks until the worker closes the dialog. The worker's Invoke calls run
			// while the modal loop pumps messages, so they do not deadlock.
			frm.ShowDialog(  );
		}
		
		private void SetCustInfo()
		{
			// The network query runs on the worker, and every control update inside it goes
			// through Invoke.
			SetCustInfo(true );		
			// frm.Close runs on the UI thread, which ends the ShowDialog in btnRefrush_Click.
			this.Invoke( new MethodInvoker( frm.Close  ) );
			if( thread != null )
			{
				// The worker aborts its own thread here, so ThreadAbortException ends it, and the
				// code after Abort does not run.
				thread.Abort();
				thread.Join();
			}
		}

		private void btnStorProd_Click(object sender, EventArgs e)
		{
			// The configuration dialog is modal. Nothing in this handler reloads cmbProdCode after
			// it closes.
			veldadex.trans.form.trader.FrmCfgProdCode loFrmCfgProdCode = new veldadex.trans.form.trader.FrmCfgProdCode();
			loFrmCfgProdCode.ShowDialog();
		}

		/// <summary>
		/// 委托价格KeyUp事件
		/// </summary>
		private void txtPrice_KeyUp(object sender, KeyEventArgs e)
		{
			if( e.KeyCode == Keys.Return && FocusOpen )
			{
				// Enter on the price moves to the amount, and Enter on the amount moves to the
				// commit button.
				txtAmount.Focus();
			}
			FocusOpen = true;
		}

		/// <summary>
		/// 委托数量KeyUp事件
		/// </summary>
		private void txtAmount_KeyUp(object sender, KeyEventArgs e)
		{
			if( e.KeyCode == Keys.Return && FocusOpen )
			{
				btnCommit.Focus();
			}
			FocusOpen = true;
		}


		/// <summary>
		/// The values are stored only and applied when the form is shown. A price of 0 or below
		/// leaves the price box untouched.
		/// </summary>
		public void Set_CurrProd( string vs_ProdCode, string vs_ExchCode, decimal vd_Price )
		{
			// The values go into the fields declared after the private overload and are applied by
			// Set_CurrProd() from the Shown handler.
			sProdCode = vs_ProdCode;
			sExchCode = vs_ExchCode;
			dPrice = vd_Price;
		}

        private void Set_CurrProd()
		{
            
			// The contract is set first because a change of contract clears direction and price. A
			// direction change can prefill the quoted price, which dPrice then overwrites when it
			// is positive.
			cmbProdCode.SelectedItemValue = sProdCode;
			cmbExchCode.SelectedItemValue = sExchCode;
			if( dPrice > 0 )
			{
				txtPrice.Text = dPrice.ToString("0.00") ;
			}
            
		}

		/// <summary>
		/// Without a preset call the codes are null and the price is 0, so the price box is never
		/// written.
		/// </summary>
		private string sProdCode;
		private string sExchCode;
		private decimal dPrice;

		/// <summary>
		/// 计算客户当前商品可下最大额
		/// </summary>
		private void CalculateMax()
		{
			// Any parse failure, missing contract or missing cached reply blanks the max labels
			// instead of raising. An empty or non-numeric price therefore shows nothing rather
			// than zero.
			try
			{
				// A null contract from DBCache makes the sub.measure_unit read throw, which the
				// catch below turns into blank labels.
				string ls_ProdCode = cmbProdCode.SelectedItemValue.Trim() ;
				ProdCode sub=DBCache.GetProdCodeInfo(ls_ProdCode);
				string ls_ExchCode = cmbExchCode.SelectedItemValue.Trim() ;
				double ld_Unit = double.Parse( sub.measure_unit );
				double ld_Price = double.Parse(txtPrice.Text.Trim());
				RspT1020 loRspT1020 = GetStorInfo( ls_ProdCode );
				double s_can_use_amt = 0;
                
				if( loRspT1020 != null && loRspT1020.s_can_use_amt.Trim() != string.Empty )
				{
					s_can_use_amt = double.Parse( loRspT1020.s_can_use_amt );
				}
				// ShowMax calls this only when Global.GRSP1020 is set. Like SetCustInfoByNormal, a
				// surplus of exactly zero leaves the cash unchanged.
				double fSurplus = double.Parse( Global.GRSP1020.r_surplus ) ;
                
				double ld_CanUseBal;
				// A gain is not counted as spendable cash, but a loss is taken off it, the same
				// rule as the after-P&L figure in SetCustInfoByNormal.
				if (fSurplus > 0 )
                    ld_CanUseBal = double.Parse( Global.GRSP1020.f_can_use_bal ) ;
				else
                    ld_CanUseBal = double.Parse( Global.GRSP1020.r_surplus ) + double.Parse( Global.GRSP1020.f_can_use_bal ) ;
                
				double ld_Total = 0;
				// The lot value is unit × price. Example: unit 1000 at price 300 gives 300,000 per
				// lot before fees.
				double ld_TempTotal = ld_Unit * ld_Price;
				// For these two silver contracts the price is quoted per kilogram while
				// measure_unit is in grams, so the lot value is divided by 1000. Example: unit
				// 15000, price 4.5 gives 67.5 per lot.
				if( ls_ProdCode == "Ag99.9" ||  ls_ProdCode == "Ag(T+D)" )
				{ld_TempTotal = ld_Unit * ld_Price / 1000;}

				int li_Max;
				if( sub.market_id == "00" ) //现货
				{
					li_Max = 0;

					if(ls_ExchCode == "4011")//买入
					{
						FareInfo loMFareInfo;
						double ld_MFare;
						FareInfo loBFareInfo;
						double ld_BFare;

                        // A spot buy uses fare type "101" from both fare lists, and each fare is
                        // computed per lot by CalculateFare.
                        loMFareInfo = GetMFareValue(ls_ProdCode, "101");   //手续费
                        ld_MFare = this.CalculateFare(ls_ProdCode, ld_Unit, ld_Price, loMFareInfo);
                        loBFareInfo = GetBFareValue(ls_ProdCode, "101");
                        ld_BFare = this.CalculateFare(ls_ProdCode, ld_Unit, ld_Price, loBFareInfo);

                        //铂金需要考虑进口环节税费
                        if (ls_ProdCode == "Pt99.95")
                        {
                            FareInfo loMFareInfo_1 = GetMFareValue(ls_ProdCode, "106");
                            double ld_MFare_1 = this.CalculateFare(ls_ProdCode, ld_Unit, ld_Price, loMFareInfo_1);
                            FareInfo loBFareInfo_1 = GetBFareValue(ls_ProdCode, "106");
                            double ld_BFare_1 = this.CalculateFare(ls_ProdCode, ld_Unit, ld_Price, loBFareInfo_1);

                            ld_Total = ld_TempTotal + ld_MFare + ld_BFare + ld_MFare_1 + ld_BFare_1;
                        }
                        else
                            ld_Total = ld_TempTotal + ld_MFare + ld_BFare;
						// Buy cap is whole lots the usable cash pays for, counting price and both
						// fee layers. Example: unit 1000, price 300, fees 600 per lot, cash
						// 1,000,000 gives 1,000,000 / 300,600, which truncates to 3.
						li_Max = (int)(ld_CanUseBal / ld_Total);
					}//if cond
					if(ls_ExchCode == "4012")//卖出
					{
						// A spot sell is capped by stock in the same raw unit as measure_unit.
						// Example: can-use amount 5000 with unit 1000 gives 5 lots.
						li_Max = (int)(s_can_use_amt / ld_Unit);
					}//if cond
					// A negative quotient, which arises when usable cash is negative after a loss,
					// is shown as 0.
					if( li_Max >= 0 )
						lbMax.Text = li_Max.ToString();
					else
						lbMax.Text = "0" ;
				}//if cond(现货)
				else if( sub.market_id == "01" ) //即期
				{
					li_Max = 0;
					// For market 01 no lot value is added: fees use type "103" and the margin
					// comes from the B list only. Example: fees 20 plus margin 5000 gives 5020 per
					// lot, and cash 100,400 allows 20 lots.
					if( ls_ExchCode == "4021" || ls_ExchCode == "4022" )
					{
						FareInfo loMFareInfo;
						double ld_MFare;
						FareInfo loBFareInfo;
						double ld_BFare;
						string ls_MarginFareType;

						loMFareInfo = GetMFareValue( ls_ProdCode, "103" );   //手续费
						ld_MFare = this.CalculateFare( ls_ProdCode, ld_Unit, ld_Price, loMFareInfo );
						loBFareInfo = GetBFareValue( ls_ProdCode, "103" );
						ld_BFare = this.CalculateFare( ls_ProdCode, ld_Unit, ld_Price, loBFareInfo );

						// 开仓
						ld_TempTotal = 0;
						// The margin type depends on direction: "105" for 4021 and "125" for 4022.
						ls_MarginFareType = "105";  //买入保证金
						if( ls_ExchCode == "4022" )//卖出
						{
							ls_MarginFareType = "125";
						}
						loBFareInfo = GetBFareValue( ls_ProdCode, ls_MarginFareType);
						ld_TempTotal = CalculateFare( ls_ProdCode, ld_Unit, ld_Price, loBFareInfo );

						ld_Total = ld_MFare + ld_BFare + ld_TempTotal ;

						li_Max = (int)( ld_CanUseBal / ld_Total );
					}
					if( li_Max >= 0 )
						lbMax.Text = li_Max.ToString();
					else
						lbMax.Text = "0" ;
				}//if cond(即期)
				else if( sub.market_id == "02" ) //远期
				{
					li_Max = 0;

					//远期购买综合计算
					if( ls_ExchCode == "4041" || ls_ExchCode == "4042" )
					{
                        FareInfo loMFareInfo;
					    double ld_MFare;
					    FareInfo loBFareInfo;
					    double ld_BFare;
					    FareInfo loMFareInfo_1;
					    double ld_MFare_1;
					    FareInfo loBFareInfo_1;
					    double ld_BFare_1;

					    // Deferred opening charges the market-01 fee type "103" plus a
					    // date-dependent margin from both fare lists.
					    loMFareInfo = GetMFareValue( ls_ProdCode, "103" );   //手续费--返点类型为即期
					    ld_MFare = this.CalculateFare( ls_ProdCode, ld_Unit, ld_Price, loMFareInfo );
					    loBFareInfo = GetBFareValue( ls_ProdCode, "103" );
					    ld_BFare = this.CalculateFare( ls_ProdCode, ld_Unit, ld_Price, loBFareInfo );

					    // The deferred margin fare type comes from TransUtil using the exchange
					    // date and contract, with 105 for buy-open (4041) and 125 for sell-open
					    // (4042). The same id must be used for the M and B lookups so both margin
					    // parts match.
					    loMFareInfo_1 = GetMFareValue( ls_ProdCode, ls_ExchCode == "4041" ? TransUtil.GetDeferMarginFareTypeId( "105", Global.GExchDate, ls_ProdCode ):TransUtil.GetDeferMarginFareTypeId( "125", Global.GExchDate, ls_ProdCode ) );   //六缺口保证金--返点类型为远期
					    ld_MFare_1 = this.CalculateFare( ls_ProdCode, ld_Unit, ld_Price, loMFareInfo_1 );
					    loBFareInfo_1 = GetBFareValue( ls_ProdCode, ls_ExchCode == "4041" ? TransUtil.GetDeferMarginFareTypeId( "105", Global.GExchDate, ls_ProdCode ):TransUtil.GetDeferMarginFareTypeId( "125", Global.GExchDate, ls_ProdCode ) );
					    ld_BFare_1 = this.CalculateFare( ls_ProdCode, ld_Unit, ld_Price, loBFareInfo_1 );

					    // ld_Total is the full per-lot cost, fees plus margin, and is used when
					    // cash and quota are pooled below.
					    ld_Total = ld_MFare + ld_BFare + ld_MFare_1 + ld_BFare_1 ;

					    // The first cap is lots whose margin fits in the available offset quota,
					    // the second is lots whose fees fit in cash. If either divisor is zero,
					    // the double division yields infinity and the int cast does not give a
					    // usable count.
					    int li_TempMax = (int)(double.Parse(Global.GRSP1020.f_avaliable_offset_quota)/(ld_MFare_1+ld_BFare_1));
					    int li_TempMax1 = (int)(ld_CanUseBal/(ld_MFare+ld_BFare));
					    // When the quota alone covers at least as many lots as cash covers in
					    // fees, the cash-fee cap decides.
					    if(li_TempMax>=li_TempMax1)
					    {
						    li_Max = li_TempMax1;
					    }
					    else
					    {

						    // Borrowing only caps part of the lots: li_TempMax lots draw margin
						    // from the offset quota, and cash plus the quota left after them buys
						    // whole lots at ld_Total. Example: quota 1000, margin 100 per lot, fee
						    // 10 per lot, cash 500 gives li_TempMax 10 and li_TempMax1 50, so cash
						    // alone covers more and 50 is used.
						    int li_TempMax2 = (int)((ld_CanUseBal + double.Parse(Global.GRSP1020.f_avaliable_offset_quota)- li_TempMax*ld_Total)/ld_Total);

						    // Example: quota 1000, margin 100, fee 10, cash 500 give li_TempMax
						    // 10, li_TempMax1 50 and ld_Total 110, so li_TempMax2 = (500 + 1000 −
						    // 1100) / 110 = 3 and li_Max is 13.
						    li_Max = li_TempMax2 + li_TempMax;
					    }
					}//if cond(远期购买综合计算)

						//平仓
					else if( ls_ExchCode == "4043" || ls_ExchCode == "4044" )
					{
						// Closing codes are capped by the deferred long (4043) or short (4044)
						// count. Any other market-02 code keeps li_Max at 0.
						RspT1020 loForwardInfo = GetDeferPosiInfo( ls_ProdCode );
						if( loForwardInfo != null )
						{
							if( ls_ExchCode == "4043" )//买平
							{
								if( loForwardInfo.td_can_use_long.Trim() != string.Empty )
								{
									// A count that is not an integer makes Convert.ToInt32 throw,
									// and the catch then blanks the labels.
									li_Max = Convert.ToInt32( loForwardInfo.td_can_use_long );
								}
								else
								{
									li_Max = 0;
								}
							}
							else if( ls_ExchCode == "4044" )//卖平
							{
								if( loForwardInfo.td_can_use_short.Trim() != string.Empty )
								{
									li_Max = Convert.ToInt32( loForwardInfo.td_can_use_short );
								}
								else
								{
									li_Max = 0;
								}
							}
						}
						else
						{
							li_Max = 0;
						}
					}//平仓

					if( li_Max >= 0 )
						lbMax.Text = li_Max.ToString();
					else
						lbMax.Text = "0" ;
				}//if cond(远期)
			}//end try
			catch
			{
				lbLeft.Text = "";
				lbMax.Text = "";
				lbRight.Text = "";
			}//end catch
		}//CalculateMax
        
		/// <summary>
		/// 计算
		/// </summary>
		private double CalculateFare( string prod_code, double unite, double price, FareInfo fi )
		{
			try
			{
				// A fare that is missing or blank counts as zero, so a contract with no fare rows
				// is charged only its lot value or margin.
				if( fi == null || fi.fare_value.Trim() == string.Empty )
					return 0;

				double ld_FareValue = double.Parse( fi.fare_value );

				// Mode 1 is a rate on traded value, mode 2 is an amount per measure unit, and mode
				// 3 is a fixed amount per lot. Example, mode 1: rate 0.0005, price 300, unit 1000
				// gives 150. Unknown modes, a missing fare or an unparsable value all count as 0.
				if( fi.fare_mode_id.Trim() == "1" )
				{
					if( prod_code == "Ag99.9" || prod_code == "Ag(T+D)" )
					{
						// Example for silver: rate 0.0005, price 4.5, unit 15000 gives 0.0005 ×
						// 4.5 × 15000 / 1000 = 0.03375.
						return ld_FareValue * price * unite / 1000;
					}
					else
					{
						return ld_FareValue * price * unite;
					}
				}
				else if( fi.fare_mode_id.Trim() == "2" )
				{
					// Mode 2 ignores the price. Example: 0.2 per unit with unit 1000 gives 200 per
					// lot.
					return ld_FareValue * unite;
				}
				else if( fi.fare_mode_id.Trim() == "3" )
				{
					// Mode 3 is the raw value, whatever the price and unit.
					return ld_FareValue ;
				}

				return 0;
			}
			catch
			{
				return 0;
			}
		}

		/// <summary>
		/// 显示最大可下量
		/// </summary>
		private void ShowMax()
		{
			// The max is calculated only once product, direction and price are all set and the
			// customer reply is cached. Otherwise the hint is hidden.
			if( Global.GRSP1020 != null && cmbProdCode.SelectedIndex > -1 && cmbExchCode.SelectedIndex > -1 && txtPrice.Text.Trim() != string.Empty )
			{
				CalculateMax();
				lbLeft.Visible = true;
				lbMax.Visible = true;
				lbRight.Visible = true;
			}
			else
			{
				lbLeft.Visible = false;
				lbMax.Visible = false;
				lbRight.Visible = false;
			}
		}

		/// <summary>
		/// 取得用户的经纪返点类型及返点值
		/// </summary>
		private void GetCustFareModel()
		{
			// The T2040 reply supplies the B and M fare lists that GetBFareValue and GetMFareValue
			// search. It is stored globally only on success, so a failed fetch is retried the next
			// time the form is shown.
			ReqT2040 loRequest = new ReqT2040() ;
			RspT2040 loResponse = new RspT2040() ;
			loRequest.oper_flag = 1;
			loRequest.acct_no = Global.GReqHead.user_id ;
			MsgUtil.TransForNormal( loRequest, loResponse );

			// The two lists are read as rows with the contract in column 0, the fare type in
			// column 2 and mode and value in columns 4 to 6.
			if( MsgUtil.CheckRspCode( loResponse ) )
			{
				Global.ALM_B_FARE = loResponse.alm_b_fare_list;
				Global.ALM_M_FARE = loResponse.alm_m_fare_list;
			}
		}

		/// <summary>
		/// 取得经纪返点类型=1经纪返点值
		/// </summary>
		private FareInfo GetMFareValue( string prod_code, string exch_code)
		{
			// An instance is allocated before the search and dropped when no row matches, so
			// callers must handle null, as CalculateFare does.
			FareInfo fi = new FareInfo();
			// The first row matching contract (column 0) and fare type (column 2) wins. Columns 4
			// to 6 hold mode id, mode name and value, and the lookup returns null when no row
			// matches.
			if( Global.ALM_M_FARE != null && Global.ALM_M_FARE.Count > 0 )
			{
				for( int i = 0; i < Global.ALM_M_FARE.Count; i ++ )
				{
					ArrayListMsg alm = (ArrayListMsg)Global.ALM_M_FARE[ i ];
					if( Convert.ToString( alm[ 0 ] ) == prod_code && Convert.ToString( alm[2] ) == exch_code )
					{
						fi.fare_mode_id= Convert.ToString( alm[4] );
						fi.fare_mode_name= Convert.ToString( alm[5] );
						fi.fare_value= Convert.ToString( alm[6] );
						return fi;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// 取得经纪返点类型=0 手续费
		/// </summary>
		private FareInfo GetBFareValue( string prod_code, string exch_code)
		{
			FareInfo fi = new FareInfo();
			// This is the same row layout and first-match rule as GetMFareValue, but it reads the
			// B fare list.
			if( Global.ALM_B_FARE != null && Global.ALM_B_FARE.Count > 0 )
			{
				for( int i = 0; i < Global.ALM_B_FARE.Count; i ++ )
				{
					ArrayListMsg alm = (ArrayListMsg)Global.ALM_B_FARE[ i ];
					if( Convert.ToString( alm[ 0 ] ) == prod_code && Convert.ToString( alm[2] ) == exch_code )
					{
						fi.fare_mode_id= Convert.ToString( alm[4] );
						fi.fare_mode_name= Convert.ToString( alm[5] );
						fi.fare_value= Convert.ToString( alm[6] );
						return fi;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// 委托价格
		/// </summary>
		private void txtPrice_TextChanged(object sender, EventArgs e)
		{
			// Every edit to the price recomputes the max, including the programmatic clears and
			// prefills elsewhere in the form.
			ShowMax();
		}

		/// <summary>
		/// 委托数量
		/// </summary>
		private void txtAmount_Enter(object sender, EventArgs e)
		{
			// Entering the amount recomputes the max, so a refresh that finished after the price
			// was typed is reflected.
			ShowMax();
		}

		private void cmbOrderType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// 4市价全成或全撤，5市价剩余转限价。3市价剩余撤回，设置市价为行情提示价格判断和计算下单金额的情形
			//市价现货买入或盯市买入(成交价规定只能是2卖一价)，市价现货卖出或盯市卖出(成交价规定只能是1买一价
			string price = "3,4,5";
			// This is a substring test as well, so an empty order-type value matches and disables
			// the price. Order types 3, 4 and 5 send no price.
			if(price.IndexOf(cmbOrderType.SelectedItemValue)>-1)
			{
				// The amount is cleared together with the price so no lot count is carried over
				// into an order that sends no price.
				txtPrice.Enabled = false;
				txtAmount.Text="";
				txtPrice.Text="";
				lbLeft.Visible = false;
				lbMax.Visible = false;
				lbRight.Visible = false;

				return;
			}
			//4045,4046,4047,4048市价交易强制置为null
			string strtranCode = "4045,4046,4047,4048";
			// The price is re-enabled only when the trade code is not one of the no-price codes,
			// so the order type cannot undo the lock set by cmbExchCode_SelectedIndexChanged.
			if(strtranCode.IndexOf(cmbExchCode.SelectedItemValue)==-1)
			{
				txtPrice.Enabled = true;
				ShowMax();
			}
		}
	}
}
