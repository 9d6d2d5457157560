/*
 * Quick-order popup for placing a single order for one product. The parent calls injectFromParent
 * to set the product, exchange type, price and amount. When the form is shown, it applies those
 * values, loads hold records from the cached 1020 response and shows the product's high and low
 * limits. It also fetches the fee and margin lists if they are not yet cached. Editing the price
 * or entering the quantity box recomputes the tradeable quantity from those lists and the account
 * balance. The OK button validates input, builds a 4087 request, asks for confirmation and sends
 * it.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using veldadex.comm;
using veldadex.control;
using veldadex.dbcache;
using veldadex.broadcast.bcmsg;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace veldadex.trans.form.trader
{
	/// <summary>
	/// 快速下单窗体。
	/// </summary>
	public class FrmTradeQCommit : PopupForm
	{
		/// <summary>
		/// Display names for the four exchange types, used only in the confirmation message built
		/// by buttonOk_Click.
		/// </summary>
		private const string OpenLongName = "一键开多仓";
		private const string OpenShortName = "一键开空仓";
		private const string CloseLongName = "一键平多仓"; //ADD-2008-3-8
		private const string CloseShortName = "一键平空仓"; //ADD-2008-3-8
		private System.ComponentModel.IContainer components;
		private veldadex.control.GroupBoxGold groupHead;
		private veldadex.control.query.LabelQueryImp LabelTradeQtyDesc;
		private veldadex.control.query.LabelQueryImp LabelFieldBuyOrder;
		private veldadex.control.query.LabelQueryImp LabelFieldSellOrder;
		private veldadex.control.query.LabelQueryImp LabelChiCangDesc;
		public veldadex.control.ComboBoxChar cmbProdCode;
		public veldadex.control.ComboBoxChar cmbExchCode;
		private veldadex.control.TextBoxNumber TBFieldPrice;
		private veldadex.control.TextBoxNumber TBFieldQuantity;
		private veldadex.control.query.LabelQueryImp LabelCommodity;
		private veldadex.control.query.LabelQueryImp LabelMarket;
		private veldadex.control.query.LabelQueryImp LabelQuantity;
		private veldadex.control.query.LabelQueryImp LabelBuyPrice;
		private veldadex.control.ButtonGold buttonCancel;
		private veldadex.control.ButtonGold buttonOk;
		private veldadex.control.query.LabelQryImp LabelDefaultAmount;
		private veldadex.control.query.LabelQryImp LabelBalanceDesc;
		private veldadex.control.query.LabelQryImp LabelTradeQty;
		/// <summary>
		/// Request and response for the order transaction; both are recreated on every OK click.
		/// </summary>
		private ReqT4087 reqT4087;
		private RspT4087 rspT4087;
		/// <summary>
		/// Hold records built from the cached 1020 response when the form is shown; GetHoldInfo
		/// searches this list, and ClearInput resets it to null.
		/// </summary>
		private ArrayList alCode;
		/// <summary>
		/// buttonOk_Click sets this false at its start and true at its end; the key-up handlers
		/// move focus on Return only while it is true and set it true after every key-up, so the
		/// first Return key-up in a text box after an OK click only re-arms it.
		/// </summary>
		private bool isEnterReady;
		/// <summary>
		/// Values stored by injectFromParent and applied by InitDisplay when the form is shown.
		/// </summary>
		private string pProdCode;
		private string pExchCode;
		private decimal pPrice;
		private decimal pQuickOrderAmount;

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.groupHead = new veldadex.control.GroupBoxGold();
			this.buttonCancel = new veldadex.control.ButtonGold();
			this.LabelTradeQty = new veldadex.control.query.LabelQryImp();
			this.LabelDefaultAmount = new veldadex.control.query.LabelQryImp();
			this.LabelBalanceDesc = new veldadex.control.query.LabelQryImp();
			this.LabelTradeQtyDesc = new veldadex.control.query.LabelQueryImp();
			this.LabelFieldBuyOrder = new veldadex.control.query.LabelQueryImp();
			this.buttonOk = new veldadex.control.ButtonGold();
			this.LabelFieldSellOrder = new veldadex.control.query.LabelQueryImp();
			this.LabelChiCangDesc = new veldadex.control.query.LabelQueryImp();
			this.cmbProdCode = new veldadex.control.ComboBoxChar();
			this.cmbExchCode = new veldadex.control.ComboBoxChar();
			this.TBFieldPrice = new veldadex.control.TextBoxNumber();
			this.TBFieldQuantity = new veldadex.control.TextBoxNumber();
			this.LabelCommodity = new veldadex.control.query.LabelQueryImp();
			this.LabelMarket = new veldadex.control.query.LabelQueryImp();
			this.LabelQuantity = new veldadex.control.query.LabelQueryImp();
			this.LabelBuyPrice = new veldadex.control.query.LabelQueryImp();
			this.groupHead.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupHead
			// 
			this.groupHead.Controls.AddRange(
				new System.Windows.Forms.Control[] {
													   this.buttonCancel,
													   this.LabelTradeQty,
													   this.LabelDefaultAmount,
													   this.LabelBalanceDesc,
													   this.LabelTradeQtyDesc,
													   this.LabelFieldBuyOrder,
													   this.buttonOk,
													   this.LabelFieldSellOrder,
													   this.LabelChiCangDesc,
													   this.cmbProdCode,
													   this.cmbExchCode,
													   this.TBFieldPrice,
													   this.TBFieldQuantity,
													   this.LabelCommodity,
													   this.LabelMarket,
													   this.LabelQuantity,
													   this.LabelBuyPrice});
			this.groupHead.Location = new System.Drawing.Point(8, 7);
			this.groupHead.Name = "groupHead";
			this.groupHead.Size = new System.Drawing.Size(356, 210);
			this.groupHead.TabIndex = 0;
			this.groupHead.TabStop = false;
			this.groupHead.Text = "";
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.buttonCancel.Location = new System.Drawing.Point(265, 151);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = "取消(&C)";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// LabelTradeQty
			// 
			this.LabelTradeQty.AutoSize = true;
			this.LabelTradeQty.ControlValue = "";
			this.LabelTradeQty.FlatStyle = FlatStyle.Flat;
			this.LabelTradeQty.ForeColor = Color.Red;
			this.LabelTradeQty.Location = new System.Drawing.Point(91, 136);
			this.LabelTradeQty.Name = "LabelTradeQty";
			this.LabelTradeQty.Size = new System.Drawing.Size(29, 12);
			this.LabelTradeQty.TabIndex = 18;
			this.LabelTradeQty.Text = "";
			this.LabelTradeQty.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// LabelDefaultAmount
			// 
			this.LabelDefaultAmount.AutoSize = true;
			this.LabelDefaultAmount.ControlValue = "资金：";
			this.LabelDefaultAmount.FlatStyle = FlatStyle.Flat;
			this.LabelDefaultAmount.Location = new System.Drawing.Point(122, 136);
			this.LabelDefaultAmount.Name = "LabelDefaultAmount";
			this.LabelDefaultAmount.Size = new System.Drawing.Size(233, 12);
			this.LabelDefaultAmount.TabIndex = 18;
			this.LabelDefaultAmount.Text = "资金：";
			this.LabelDefaultAmount.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// LabelBalanceDesc
			// 
			this.LabelBalanceDesc.AutoSize = true;
			this.LabelBalanceDesc.ControlValue = "剩余金额/可开仓：";
			this.LabelBalanceDesc.FlatStyle = FlatStyle.Flat;
			this.LabelBalanceDesc.Location = new System.Drawing.Point(14, 136);
			this.LabelBalanceDesc.Name = "LabelBalanceDesc";
			this.LabelBalanceDesc.Size = new System.Drawing.Size(77, 12);
			this.LabelBalanceDesc.TabIndex = 18;
			this.LabelBalanceDesc.Text = "剩余金额/可开仓：";
			this.LabelBalanceDesc.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// LabelTradeQtyDesc
			// 
			this.LabelTradeQtyDesc.AutoSize = true;
			this.LabelTradeQtyDesc.ControlValue = "买持仓：";
			this.LabelTradeQtyDesc.FlatStyle = FlatStyle.Flat;
			this.LabelTradeQtyDesc.Location = new System.Drawing.Point(13, 190);
			this.LabelTradeQtyDesc.Name = "LabelTradeQtyDesc";
			this.LabelTradeQtyDesc.Size = new System.Drawing.Size(53, 12);
			this.LabelTradeQtyDesc.TabIndex = 12;
			this.LabelTradeQtyDesc.Text = "买持仓：";
			this.LabelTradeQtyDesc.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// LabelFieldBuyOrder
			// 
			this.LabelFieldBuyOrder.AutoSize = true;
			this.LabelFieldBuyOrder.ControlValue = "";
			this.LabelFieldBuyOrder.FlatStyle = FlatStyle.Flat;
			this.LabelFieldBuyOrder.ForeColor = Color.Green;
			this.LabelFieldBuyOrder.Location = new System.Drawing.Point(70, 190);
			this.LabelFieldBuyOrder.Name = "LabelFieldBuyOrder";
			this.LabelFieldBuyOrder.Size = new System.Drawing.Size(41, 12);
			this.LabelFieldBuyOrder.TabIndex = 13;
			this.LabelFieldBuyOrder.Text = "";
			this.LabelFieldBuyOrder.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// buttonOk
			// 
			this.buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.buttonOk.Location = new System.Drawing.Point(265, 181);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(75, 23);
			this.buttonOk.TabIndex = 4;
			this.buttonOk.Text = "确定(&O)";
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// LabelFieldSellOrder
			// 
			this.LabelFieldSellOrder.AutoSize = true;
			this.LabelFieldSellOrder.ControlValue = "";
			this.LabelFieldSellOrder.FlatStyle = FlatStyle.Flat;
			this.LabelFieldSellOrder.ForeColor = Color.Red;
			this.LabelFieldSellOrder.Location = new System.Drawing.Point(70, 167);
			this.LabelFieldSellOrder.Name = "LabelFieldSellOrder";
			this.LabelFieldSellOrder.Size = new System.Drawing.Size(41, 12);
			this.LabelFieldSellOrder.TabIndex = 11;
			this.LabelFieldSellOrder.Text = "";
			this.LabelFieldSellOrder.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// LabelChiCangDesc
			// 
			this.LabelChiCangDesc.AutoSize = true;
			this.LabelChiCangDesc.ControlValue = "卖持仓：";
			this.LabelChiCangDesc.FlatStyle = FlatStyle.Flat;
			this.LabelChiCangDesc.Location = new System.Drawing.Point(13, 167);
			this.LabelChiCangDesc.Name = "LabelChiCangDesc";
			this.LabelChiCangDesc.Size = new System.Drawing.Size(53, 12);
			this.LabelChiCangDesc.TabIndex = 10;
			this.LabelChiCangDesc.Text = "卖持仓：";
			this.LabelChiCangDesc.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// cmbProdCode
			// 
			this.cmbProdCode.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.cmbProdCode.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.cmbProdCode.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbProdCode.FormattingEnabled = true;
			this.cmbProdCode.IsNotNull = false;
			this.cmbProdCode.IsNull = false;
			this.cmbProdCode.Location = new System.Drawing.Point(98, 21);
			this.cmbProdCode.Name = "cmbProdCode";
			this.cmbProdCode.SelectedItemValue = "";
			this.cmbProdCode.Size = new System.Drawing.Size(134, 20);
			this.cmbProdCode.TabIndex = 0;
			this.cmbProdCode.TagLabel = "";
			// 
			// cmbExchCode
			// 
			this.cmbExchCode.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.cmbExchCode.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.cmbExchCode.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbExchCode.FormattingEnabled = true;
			this.cmbExchCode.IsNotNull = false;
			this.cmbExchCode.IsNull = false;
			this.cmbExchCode.Location = new System.Drawing.Point(98, 50);
			this.cmbExchCode.Name = "cmbExchCode";
			this.cmbExchCode.SelectedItemValue = "";
			this.cmbExchCode.Size = new System.Drawing.Size(134, 20);
			this.cmbExchCode.TabIndex = 1;
			this.cmbExchCode.TagLabel = "";
			// 
			// TBFieldPrice
			// 
			this.TBFieldPrice.IntDigit = 13;
			this.TBFieldPrice.IsFloat = true;
			this.TBFieldPrice.IsNotInNegative = false;
			this.TBFieldPrice.IsNotNull = false;
			this.TBFieldPrice.IsNull = false;
			this.TBFieldPrice.IsPostCode = false;
			this.TBFieldPrice.IsTelephone = false;
			this.TBFieldPrice.Location = new System.Drawing.Point(98, 79);
			this.TBFieldPrice.MaxLength = 16;
			this.TBFieldPrice.Name = "TBFieldPrice";
			this.TBFieldPrice.Size = new System.Drawing.Size(134, 21);
			this.TBFieldPrice.TabIndex = 2;
			this.TBFieldPrice.TagLabel = "";
			this.TBFieldPrice.TextChanged += new System.EventHandler(this.TBFieldPrice_TextChanged);
			this.TBFieldPrice.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TBFieldPrice_KeyUp);
			// 
			// TBFieldQuantity
			// 
			this.TBFieldQuantity.IntDigit = 9;
			this.TBFieldQuantity.IsFloat = false;
			this.TBFieldQuantity.IsNotInNegative = false;
			this.TBFieldQuantity.IsNotNull = false;
			this.TBFieldQuantity.IsNull = false;
			this.TBFieldQuantity.IsPostCode = false;
			this.TBFieldQuantity.IsTelephone = false;
			this.TBFieldQuantity.Location = new System.Drawing.Point(98, 109);
			this.TBFieldQuantity.MaxLength = 0;
			this.TBFieldQuantity.Name = "TBFieldQuantity";
			this.TBFieldQuantity.Size = new System.Drawing.Size(134, 21);
			this.TBFieldQuantity.TabIndex = 3;
			this.TBFieldQuantity.TagLabel = "";
			this.TBFieldQuantity.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TBFieldQuantity_KeyUp);
			this.TBFieldQuantity.Enter += new System.EventHandler(this.TBFieldQuantity_Enter);
			// 
			// LabelCommodity
			// 
			this.LabelCommodity.AutoSize = true;
			this.LabelCommodity.ControlValue = "商品代码*：";
			this.LabelCommodity.FlatStyle = FlatStyle.Flat;
			this.LabelCommodity.Location = new System.Drawing.Point(14, 26);
			this.LabelCommodity.Name = "LabelCommodity";
			this.LabelCommodity.Size = new System.Drawing.Size(65, 12);
			this.LabelCommodity.TabIndex = 2;
			this.LabelCommodity.Text = "商品代码*：";
			this.LabelCommodity.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// LabelMarket
			// 
			this.LabelMarket.AutoSize = true;
			this.LabelMarket.ControlValue = "市场代码*：";
			this.LabelMarket.FlatStyle = FlatStyle.Flat;
			this.LabelMarket.Location = new System.Drawing.Point(14, 56);
			this.LabelMarket.Name = "LabelMarket";
			this.LabelMarket.Size = new System.Drawing.Size(65, 12);
			this.LabelMarket.TabIndex = 4;
			this.LabelMarket.Text = "市场代码*：";
			this.LabelMarket.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// LabelQuantity
			// 
			this.LabelQuantity.AutoSize = true;
			this.LabelQuantity.ControlValue = "交易数量*：";
			this.LabelQuantity.FlatStyle = FlatStyle.Flat;
			this.LabelQuantity.Location = new System.Drawing.Point(13, 112);
			this.LabelQuantity.Name = "LabelQuantity";
			this.LabelQuantity.Size = new System.Drawing.Size(89, 12);
			this.LabelQuantity.TabIndex = 6;
			this.LabelQuantity.Text = "交易数量*：";
			this.LabelQuantity.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// LabelBuyPrice
			// 
			this.LabelBuyPrice.AutoSize = true;
			this.LabelBuyPrice.ControlValue = "交易价格[1]：";
			this.LabelBuyPrice.FlatStyle = FlatStyle.Flat;
			this.LabelBuyPrice.Location = new System.Drawing.Point(13, 85);
			this.LabelBuyPrice.Name = "LabelBuyPrice";
			this.LabelBuyPrice.Size = new System.Drawing.Size(89, 12);
			this.LabelBuyPrice.TabIndex = 8;
			this.LabelBuyPrice.Text = "交易价格[1]：";
			this.LabelBuyPrice.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// FrmTradeQCommit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(148, 182, 228);
			this.ClientSize = new System.Drawing.Size(376, 226);
			this.Controls.Add(this.groupHead);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "FrmTradeQCommit";
			this.Text = "快速下单";
			this.groupHead.ResumeLayout(false);
			this.groupHead.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#region 事件处理

		/// <summary>
		/// Runs when the form is first displayed and relies on injectFromParent having already been
		/// called.
		/// </summary>
		private void FrmTradeQCommit_Shown(object sender, EventArgs e)
		{
			RspT1020 rsp1020 = Global.GRSP1020;
			// Builds the hold list only from a cached response that passes the code check;
			// otherwise alCode keeps its current value.
			if (rsp1020 != null && MsgUtil.CheckRspCode(rsp1020))
			{
				alCode = rsp1020.htm_td_info.ToArrayList(rsp1020.GetType());
			}
			if (cmbProdCode.Items.Count > 0)
			{
				InitDisplay();
				// A negative index after InitDisplay means the injected product was not selected,
				// so the user is told and the form closes.
				if (cmbProdCode.SelectedIndex < 0)
				{
					CommUtil.ShowInfoMsg("最新价 无数据，请确认商品代码和市场代码是否正确！");
					this.Close();
				}
			}
			// If the product is not found in DBCache, the method returns early, which skips the
			// fare-model load and the label hiding below.
			if (cmbProdCode.SelectedIndex > -1)
			{
				string prodCode = cmbProdCode.SelectedItemValue.ToString();
				ProdCode pcode = (ProdCode)DBCache.GetProdCodeInfo(prodCode);
				if (pcode == null)
				{
					return;
				}
				((FrmTradeMarket)Global.GTransManager).Refush_MarketProd(cmbProdCode.Text);
				BcMsgInstQuotation iQuota = Global.GHtInstQuotation[prodCode] as BcMsgInstQuotation;
				if (iQuota != null)
				{
					// LabelFieldSellOrder gets the high limit and LabelFieldBuyOrder gets the low
					// limit, both with two decimals.
					LabelFieldSellOrder.Text = iQuota.highLimit.ToString("0.00");
					LabelFieldBuyOrder.Text = iQuota.lowLimit.ToString("0.00");
				}
			}
			// The fee and margin lists are global and shared, so they are fetched only while
			// either one is still null.
			if (Global.ALM_B_FARE == null || Global.ALM_M_FARE == null)
			{
				GetCustFareModel();
			}
			TBFieldPrice.Focus();
			// These labels stay hidden until RefreshTradeQty finds every input it needs.
			LabelBalanceDesc.Visible = false;
			LabelTradeQty.Visible = false;
			LabelDefaultAmount.Visible = false;
		}

		private void ShowForm()
		{
			this.Show();
		}

		/// <summary>
		/// 清空输入
		/// </summary>
		private void ClearInput()
		{
			cmbProdCode.SelectedIndex = -1;
			cmbExchCode.SelectedIndex = -1;
			TBFieldQuantity.Text = "";
			TBFieldPrice.Text = "";
			LabelFieldSellOrder.Text = "";
			LabelFieldBuyOrder.Text = "";
			alCode = null;
		}

		/// <summary>
		/// Checks the selections and fields in order and focuses the first bad one, then builds the
		/// order, confirms it and sends it.
		/// </summary>
		private void buttonOk_Click(object sender, EventArgs e)
		{
			isEnterReady = false;
			if (cmbProdCode.SelectedIndex == -1)
			{
				CommUtil.ShowInfoMsg("请选择商品代码！");
				cmbProdCode.Focus();
				return;
			}
			if (cmbExchCode.SelectedIndex == -1)
			{
				CommUtil.ShowInfoMsg("请选择市场代码！");
				cmbExchCode.Focus();
				return;
			}
			// Price and quantity are required only while their boxes are enabled.
			if (TBFieldPrice.Text.Length <= 0 && TBFieldPrice.Enabled)
			{
				CommUtil.ShowInfoMsg("请输入交易价格！");
				TBFieldPrice.Focus();
				return;
			}
			if (TBFieldQuantity.Text.Length <= 0 && TBFieldQuantity.Enabled)
			{
				CommUtil.ShowInfoMsg("请输入交易数量！");
				TBFieldQuantity.Focus();
				return;
			}

			reqT4087 = new ReqT4087();
			rspT4087 = new RspT4087();
			reqT4087.acct_no = Global.GReqHead.user_id;
			ProdCode pcode = (ProdCode)DBCache.GetProdCodeInfo(cmbProdCode.Text);
			reqT4087.prod_code = pcode.prod_code;
			reqT4087.exch_type = (string)cmbExchCode.SelectedItemValue;
			reqT4087.price = double.Parse(TBFieldPrice.Text);
			reqT4087.volume = int.Parse(TBFieldQuantity.Text);

			string exchName = "";
			// Maps exchange type to oper_flag: OPLG is 1, OPSH is 2, and both CLLG and CLSH are 4.
			// Any other type leaves exchName empty and oper_flag at its default.
			if (reqT4087.exch_type.Equals("OPLG"))
			{
				exchName = OpenLongName;
				reqT4087.oper_flag = 1;
			}
			else if (reqT4087.exch_type.Equals("OPSH"))
			{
				exchName = OpenShortName;
				reqT4087.oper_flag = 2;
			}
			else if (reqT4087.exch_type.Equals("CLLG"))
			{
				exchName = CloseLongName;
				reqT4087.oper_flag = 4;
			}
			else if (reqT4087.exch_type.Equals("CLSH"))
			{
				exchName = CloseShortName;
				reqT4087.oper_flag = 4;
			}

			string confirmMsg = "商品代码：" + reqT4087.prod_code
				+ "，交易类型：" + exchName
				+ "，交易价格：" + reqT4087.price
				+ "，交易数量：" + reqT4087.volume
				+ "，确定要下单吗？";
			// Any answer other than Yes cancels, and nothing is sent.
			if (CommUtil.ShowYesNoMsg(confirmMsg) != DialogResult.Yes)
			{
				return;
			}

			MsgUtil.TransForNormal(reqT4087, rspT4087);
			// On success, only price and quantity are cleared, so the product and exchange type
			// stay selected; a non-empty notice from the server is appended to the message.
			if (MsgUtil.CheckRspCode(rspT4087))
			{
				TBFieldPrice.Text = "";
				TBFieldQuantity.Text = "";
				if (rspT4087.msg_notice == null || "".Equals(rspT4087.msg_notice))
				{
					CommUtil.ShowInfoMsg("下单成功！");
				}
				else
				{
					CommUtil.ShowInfoMsg("下单成功：" + rspT4087.msg_notice);
				}
			}
			// Runs whether or not the order succeeded, so the flag is re-armed even after a failed
			// send.
			cmbProdCode.Focus();
			isEnterReady = true;
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void TBFieldPrice_TextChanged(object sender, EventArgs e)
		{
			// Every edit to the price recalculates the tradeable quantity.
			RefreshTradeQty();
		}

		private void TBFieldPrice_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return && isEnterReady)
			{
				TBFieldQuantity.Focus();
			}
			isEnterReady = true;
		}

		private void TBFieldQuantity_Enter(object sender, EventArgs e)
		{
			// Also recalculates on entering the quantity box, because the quantity label depends
			// on the exchange type chosen just before.
			RefreshTradeQty();
		}

		private void TBFieldQuantity_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return && isEnterReady)
			{
				buttonOk.Focus();
			}
			isEnterReady = true;
		}
		#endregion

		#region 内部处理

		/// <summary>
		/// 根据资金、费用和保证金或持仓求出可交易量
		/// </summary>
		private void CalcTradeQty()
		{
			// Any exception, such as an unparsable price or a missing product, clears all three
			// result labels.
			try
			{
				string pProdCodeId = cmbProdCode.SelectedItemValue.Trim();
				ProdCode prodCode = (ProdCode)DBCache.GetProdCodeInfo(pProdCodeId);
				string exchType = cmbExchCode.SelectedItemValue.Trim();
				double MeasureUnit = Double.Parse(prodCode.measure_unit);
				double Price = Double.Parse(TBFieldPrice.Text.Trim());
				double R_Surplus = Double.Parse(Global.GRSP1020.r_surplus);
				double totalBal = Double.Parse(Global.GRSP1020.f_can_use_bal);
				// A negative r_surplus lowers the usable balance; for example, f_can_use_bal 10000
				// with r_surplus -1500 gives 8500.
				if (R_Surplus < 0)
				{
					totalBal = R_Surplus + totalBal;
				}
				// Only market "01" is computed; other markets return and leave LabelTradeQty
				// holding its previous text.
				if (prodCode.market_id != "01")
				{
					return;
				}

				int tradeQty = 0;
				// For opening, the per-lot cost is the sum of four parts: base fee F00, base
				// margin B00, and the side-specific fee (F01/F02) and margin (B01/B02). For
				// example, 8500 / (20+800+10+20) = 10.
				if (exchType == "OPLG" || exchType == "OPSH")
				{
					double b1, b2, b3, b4, margin;
					FareInfo fee1 = GetFeeInfo(pProdCodeId, "F00");
					b1 = CalculateFare(pProdCodeId, MeasureUnit, Price, fee1);
					FareInfo margin1 = GetMarginInfo(pProdCodeId, "B00");
					b2 = CalculateFare(pProdCodeId, MeasureUnit, Price, margin1);
					FareInfo fee2 = GetFeeInfo(pProdCodeId, exchType == "OPLG" ? "F01" : "F02");
					b3 = CalculateFare(pProdCodeId, MeasureUnit, Price, fee2);
					FareInfo margin2 = GetMarginInfo(pProdCodeId, exchType == "OPLG" ? "B01" : "B02");
					b4 = CalculateFare(pProdCodeId, MeasureUnit, Price, margin2);
					margin = b1 + b2 + b3 + b4;
					tradeQty = (int)(totalBal / margin);
				}
				else if (exchType == "CLLG" || exchType == "CLSH")
				{
					// For closing, the quantity is the hold record's available long or short
					// amount; a missing record or a blank value gives 0.
					RspT1020 pRspT1020 = GetHoldInfo(pProdCodeId);
					if (pRspT1020 == null)
					{
						tradeQty = 0;
					}
					else if (exchType == "CLLG")
					{
						if (pRspT1020.td_can_use_long.Trim() == string.Empty)
							tradeQty = 0;
						else
							tradeQty = Convert.ToInt32(pRspT1020.td_can_use_long);
					}
					else if (exchType == "CLSH")
					{
						if (pRspT1020.td_can_use_short.Trim() == string.Empty)
							tradeQty = 0;
						else
							tradeQty = Convert.ToInt32(pRspT1020.td_can_use_short);
					}
				}

				// A negative result, such as one from a negative balance, is shown as 0.
				if (tradeQty < 0)
				{
					LabelTradeQty.Text = "0";
				}
				else
				{
					LabelTradeQty.Text = tradeQty.ToString();
				}
			}
			catch
			{
				LabelBalanceDesc.Text = "";
				LabelTradeQty.Text = "";
				LabelDefaultAmount.Text = "";
			}
		}

		/// <summary>
		/// 按费用设置计算费用或保证金
		/// </summary>
		/// <param name="prod_code"></param>
		/// <param name="measure_unit"></param>
		/// <param name="in_price"></param>
		/// <param name="fareInfo"></param>
		/// <returns></returns>
		private double CalculateFare(string prod_code, double measure_unit, double in_price, FareInfo fareInfo)
		{
			// Mode "2" is rate × price × unit, divided by 1000 for the two listed product codes;
			// mode "1" is value × unit; mode "0" is the fixed value. Any other mode, missing info,
			// a blank value or a parse error gives 0. For example, mode 2 with 0.0008 × 300 × 1000
			// gives 240.
			double t_value;
			try
			{
				if (fareInfo == null || fareInfo.fare_value.Trim() == string.Empty)
				{
					t_value = 0;
				}
				else
				{
					double fareValue = double.Parse(fareInfo.fare_value);
					if (fareInfo.fare_mode_id.Trim() == "2")
					{
						if (prod_code == "PROD01" || prod_code == "PROD002")
						{
							t_value = fareValue * in_price * measure_unit / 1000;
						}
						else
						{
							t_value = fareValue * in_price * measure_unit;
						}
					}
					else if (fareInfo.fare_mode_id.Trim() == "1")
					{
						t_value = fareValue * measure_unit;
					}
					else if (fareInfo.fare_mode_id.Trim() == "0")
					{
						t_value = fareValue;
					}
					else
					{
						t_value = 0;
					}
				}
			}
			catch
			{
				t_value = 0;
			}
			return (t_value);
		}
		#endregion

		#region 其它处理

		/// <summary>
		/// 刷新可交易量
		/// </summary>
		private void RefreshTradeQty()
		{
			// Needs the cached 1020 response, both selections and a non-empty price; otherwise the
			// result labels are hidden.
			if (Global.GRSP1020 == null
				|| cmbProdCode.SelectedIndex <= -1
				|| cmbExchCode.SelectedIndex <= -1
				|| TBFieldPrice.Text.Trim() == string.Empty)
			{
				LabelBalanceDesc.Visible = false;
				LabelTradeQty.Visible = false;
				LabelDefaultAmount.Visible = false;
				return;
			}
			CalcTradeQty();
			// The labels are shown even when CalcTradeQty returned early or cleared them.
			LabelBalanceDesc.Visible = true;
			LabelTradeQty.Visible = true;
			LabelDefaultAmount.Visible = true;
		}
		#endregion

		#region 外部接口

		/// <summary>
		/// 从父级注入参数
		/// </summary>
		/// <param name="vs_ProdCode"></param>
		/// <param name="vs_ExchCode"></param>
		/// <param name="vd_Price"></param>
		/// <param name="vd_QuickOrderAmount"></param>
		public void injectFromParent(string vs_ProdCode, string vs_ExchCode, decimal vd_Price, decimal vd_QuickOrderAmount)
		{
			// Only stores the values; they take effect when the form is shown and InitDisplay
			// runs.
			pProdCode = vs_ProdCode;
			pExchCode = vs_ExchCode;
			pPrice = vd_Price;
			pQuickOrderAmount = vd_QuickOrderAmount;
		}
		#endregion

		#region 扩展方法

		/// <summary>
		/// 打开窗体前的初始化，根据父级注入的参数处理初始显示值
		/// </summary>
		private void InitDisplay()
		{
			cmbProdCode.SelectedItemValue = pProdCode;
			cmbExchCode.SelectedItemValue = pExchCode;
			// A price or amount of zero or less leaves its box unchanged.
			if (pPrice > 0)
				TBFieldPrice.Text = pPrice.ToString();
			if (pQuickOrderAmount > 0)
				TBFieldQuantity.Text = pQuickOrderAmount.ToString();
		}
		#endregion

		#region 数据获取方法

		/// <summary>
		/// 在持仓列表中查找当前商品的持仓记录
		/// </summary>
		/// <param name="prodCode">当前商品代码</param>
		/// <returns></returns>
		private RspT1020 GetHoldInfo(string prodCode)
		{
			// Returns the first record whose td_prod_code matches exactly, or null when there is
			// no list or no match.
			if (prodCode == null || alCode == null)
			{
				return null;
			}
			foreach (RspT1020 rspT1020 in alCode)
			{
				if (rspT1020.td_prod_code.Equals(prodCode))
				{
					return rspT1020;
				}
			}
			return null;
		}

		/// <summary>
		/// 调用2040方法，获取按商品的保证金率和费用。
		/// </summary>
		private void GetCustFareModel()
		{
			ReqT2040 reqBase = new ReqT2040();
			RspT2040 rspBase = new RspT2040();
			reqBase.oper_flag = 1;
			reqBase.acct_no = Global.GReqHead.user_id;
			// The lists are stored only on a successful response, so a failure leaves the globals
			// null and the next show tries again.
			MsgUtil.TransForNormal(reqBase, rspBase);
			if (MsgUtil.CheckRspCode(rspBase))
			{
				Global.ALM_B_FARE = rspBase.alm_b_fare_list;
				Global.ALM_M_FARE = rspBase.alm_m_fare_list;
			}
		}

		/// <summary>
		/// 根据商品代码、费用类型，获取费用设置相关信息
		/// </summary>
		/// <param name="prod_code"></param>
		/// <param name="feeType"></param>
		/// <returns></returns>
		private FareInfo GetFeeInfo(string prod_code, string feeType)
		{
			// Fee rows are positional: column 0 is the product, column 2 the fee type, and columns
			// 4 to 6 the mode id, mode name and value. The first matching row wins, and null means
			// not found or no list.
			FareInfo info = new FareInfo();
			if (Global.ALM_M_FARE == null || Global.ALM_M_FARE.Count <= 0)
			{
				return null;
			}
			int i = 0;
			while (i < Global.ALM_M_FARE.Count)
			{
				ArrayListMsg msg = (ArrayListMsg)Global.ALM_M_FARE[i];
				if (Convert.ToString(msg[0]) == prod_code && Convert.ToString(msg[2]) == feeType)
				{
					info.fare_mode_id = Convert.ToString(msg[4]);
					info.fare_mode_name = Convert.ToString(msg[5]);
					info.fare_value = Convert.ToString(msg[6]);
					return info;
				}
				i++;
			}
			return null;
		}

		/// <summary>
		/// 根据商品代码、交易用途，获取保证金设置相关信息
		/// </summary>
		/// <param name="prod_code"></param>
		/// <param name="trade_type"></param>
		/// <returns></returns>
		private FareInfo GetMarginInfo(string prod_code, string trade_type)
		{
			// Same positional lookup as GetFeeInfo, but over the margin list keyed by trade type.
			FareInfo info = new FareInfo();
			if (Global.ALM_B_FARE == null || Global.ALM_B_FARE.Count <= 0)
			{
				return null;
			}
			int i = 0;
			while (i < Global.ALM_B_FARE.Count)
			{
				ArrayListMsg msg = (ArrayListMsg)Global.ALM_B_FARE[i];
				if (Convert.ToString(msg[0]) == prod_code && Convert.ToString(msg[2]) == trade_type)
				{
					info.fare_mode_id = Convert.ToString(msg[4]);
					info.fare_mode_name = Convert.ToString(msg[5]);
					info.fare_value = Convert.ToString(msg[6]);
					return info;
				}
				i++;
			}
			return null;
		}
		#endregion
	}
}
