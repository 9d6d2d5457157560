/*
 * Runs a redemption form where the user picks a product, enters a weight, gets the amount and fee
 * quoted by the server, and sends a sell order. When the form is shown, the account labels are
 * filled from the shared TS607 reply cached in AipGlobal.GRSP607. The refresh button repeats that
 * query on a worker thread while a modal waiting dialog holds the UI thread. Selecting a product
 * fetches the published TS602 prices and shows that product's price and holdings from
 * m_alAccountInfo. Leaving the weight field sends a TS605 check that fills amount and fee, and the
 * commit button validates the inputs, asks for confirmation and sends a TS604 order.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;

using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.form.system;
using veldadex.aipgold.msg;
using veldadex.aipgold.msg.req;
using veldadex.aipgold.msg.rsp;
using veldadex.aipgold.dbcache;
using veldadex.comm;

namespace veldadex.aipgold.form.trader
{
	/// <summary>
	/// FrmTradeSellCommit 的摘要说明。
	/// </summary>
	public class FrmTradeSellCommit : veldadex.trans.form.PopupForm
	{
		private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.query.LabelQueryImp labSellPrice;
        private veldadex.control.query.LabelQueryImp labelQueryImp6;
		private veldadex.control.ComboBoxChar cmbAipType;
		private veldadex.control.TextBoxNumber txtBal;
		private veldadex.control.TextBoxNumber txtAmount;
		private veldadex.control.query.LabelQueryImp labelQueryImp2;
		private veldadex.control.query.LabelQueryImp labelQueryImp4;
		private veldadex.control.query.LabelQueryImp labelQueryImp5;
		private veldadex.control.GroupBoxGold groupBoxGold2;
		private veldadex.control.ButtonGold btnClose;
		private veldadex.control.ButtonGold btnCommit;
		private veldadex.control.GroupBoxGold groupBoxGold3;
		/// <summary>
		/// Holdings records taken from the last account reply that carried a msg list. It is null
		/// until then, and ClearForm resets it; while it is null, GetAipStorInfo finds nothing and
		/// the holdings labels stay at zero.
		/// </summary>
		private System.Collections.ArrayList m_alAccountInfo = null;
		/// <summary>
		/// Starts true. btnCommit_Click clears it, and each KeyUp handler acts on Enter only while
		/// it is true, then sets it back.
		/// </summary>
		private bool FocusOpen = true;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Request and reply for the sell order; btnCommit_Click recreates both on every submit
		/// that passes validation.
		/// </summary>
		private ReqTS604 m_reqTS604 = null;
		private RspTS604 m_rspTS604 = null;
		private veldadex.control.query.LabelQueryImp labelQueryImp8;
		private veldadex.control.query.LabelQueryImp labCurrCanUse;
		private veldadex.control.query.LabelQueryImp labCustAbbr;
		private veldadex.control.query.LabelQueryImp labAccountNo;
		private veldadex.control.query.LabelQueryImp lable23;
		private veldadex.control.query.LabelQueryImp labelQueryImp33;
		private veldadex.control.query.LabelQueryImp labelQueryImp34;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// One waiting dialog is created with the form and reused for every refresh.
		/// btnRefrush_Click shows it modally and the worker closes it through Invoke.
		/// </summary>
		private FrmWaiting frm = new FrmWaiting();
		/// <summary>
		/// Holds the latest refresh worker; the field keeps its value after the worker ends, so the
		/// next refresh checks it first.
		/// </summary>
		private Thread thread = null;//线程
		private veldadex.control.ButtonGold btnRefrush;
		private veldadex.control.TextBoxNumber txtFare;
		private veldadex.control.query.LabelQueryImp labelQueryImp1;
		private veldadex.control.query.LabelQueryImp lbPosNum;
		private veldadex.control.query.LabelQueryImp labelQueryImp7;
		private veldadex.control.query.LabelQueryImp labTakeForzAmt;
		private veldadex.control.query.LabelQueryImp labSellForzAmt;
		private veldadex.control.query.LabelQueryImp labCurrAmt;

		/// <summary>
		/// 赎回提交页面
		/// </summary>
		public FrmTradeSellCommit()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

            // The product list is loaded before ClearForm, so the index reset works on the filled
            // list.
            veldadex.aipgold.dbcache.AipDBCache.GetAipType(cmbAipType, true, false);  
            ClearForm();

			// Account labels are filled in the Shown handler, not in the constructor, because
			// SetCustInfo calls Invoke, which needs the window handle.
			this.Shown += new EventHandler(FrmTradeCommit_Shown);
			// Replaces the back colour set in InitializeComponent with the shared application
			// colour.
			this.BackColor = Global.GBackColor;
		}

		//页面初始化触发事件
		private void FrmTradeCommit_Shown(object sender, EventArgs e)
		{
			// The labels are blanked first, so that if no cached account reply exists yet and
			// SetCustInfo returns without updating them, the designer text does not stay on
			// screen.
			labAccountNo.Text = String.Empty;
			labCustAbbr.Text = String.Empty;
			labCurrAmt.Text = String.Empty;
			labSellForzAmt.Text = String.Empty;
			labTakeForzAmt.Text = String.Empty;
			labCurrCanUse.Text = String.Empty;
			// Uses the cached account reply without a server call; the full query runs only from
			// the refresh button.
			SetCustInfo(false);
			// The hint is filled before any product is selected, so it starts out as the shortcut
			// list.
			cmbAipType_Enter(null,null);
			// Setting index 0 raises SelectedIndexChanged, which loads the first product's price
			// and holdings. An index that is already set is left alone.
			if ( cmbAipType.Items.Count > 0)
			{
				if( cmbAipType.SelectedIndex<0)
					cmbAipType.SelectedIndex = 0;
			}
			else
			{
				// With no products to choose, all three inputs are disabled, so no quote or order
				// can be entered.
				txtAmount.Enabled = false;
				txtBal.Enabled = false;
				txtFare.Enabled = false;
				CommUtil.ShowInfoMsg("获取定投产品或产品赎回价失败,暂不能做赎回交易！");
			}
			this.cmbAipType.Focus();
			// The designer sets DropDownList; the style is switched to DropDown only after the
			// form has been shown.
			this.cmbAipType.DropDownStyle = ComboBoxStyle.DropDown;
		}
		
		/// <summary>
		/// 显示窗口
		/// </summary>
		private void ShowForm()
		{
			this.Show();
		}

		/// <summary>
		/// 清空页面数据
		/// </summary>
		private void ClearForm()
		{ 
			// Setting the index to -1 raises SelectedIndexChanged, which returns at once for -1.
			cmbAipType.SelectedIndex = -1;
			this.txtAmount.Text = "";    //赎回重量
			this.txtBal.Text = "";		//赎回金额
			this.txtFare.Text = "";		//手续费
			this.labSellPrice.Text = "";     //赎回价格
			m_alAccountInfo = null;
		}

		/// <summary>
		/// 根据交易产品显示客户信息
		/// </summary>
		public void DispCustInfoByAipType( string v_sAipType )
		{
			// An unknown product code returns before any label is touched, so the previous
			// product's values stay visible.
			AipType m_AipType = veldadex.aipgold.dbcache.AipDBCache.GetAipTypeByID(v_sAipType,false);
			if( m_AipType == null )
			{
				return ;
			}
			RspTS602 objPriceInfo = this.GetNewPrice( v_sAipType );
			if (objPriceInfo != null)
			{
				// The price is shown with two decimals, for example 212.349 shows as "212.35".
				// That exact text is compared with "0.00" below and later parsed back into the
				// TS605 and TS604 requests, so the price sent is the rounded one.
				labSellPrice.Text = objPriceInfo.b_price.ToString("0.00");
			}
			else
			{
				labSellPrice.Text = "";
			}
			// A missing or zero buy-back price disables the weight, amount and fee inputs, which
			// also makes btnCommit_Click skip the weight check.
			if (labSellPrice.Text.Equals("0.00") || labSellPrice.Text.Length <= 0)
			{
				txtAmount.Enabled = false;
				txtBal.Enabled = false;
				txtFare.Enabled = false;
			}
			else
			{
				txtAmount.Enabled = true;
				txtBal.Enabled = true;
				txtFare.Enabled = true;
			}
			//清空页面显示
			labCurrAmt.Text = "0.0000";
			labTakeForzAmt.Text = "0.0000";
			labSellForzAmt.Text = "0.0000";
			labCurrCanUse.Text = "0.0000";
			RspTS607 objRspTS607 = this.GetAipStorInfo( v_sAipType );
			if (objRspTS607 != null)
			{
				// Each field is checked on its own, so a reply with some blank fields still fills
				// the others.
				if(objRspTS607.curr_amt.Trim()!=String.Empty)
				{
					this.labCurrAmt.Text = AipUtil.FormatWeight(objRspTS607.curr_amt.ToString(),4) + " 克";
				}
				if(objRspTS607.curr_can_use.Trim()!=String.Empty)
				{
					this.labCurrCanUse.Text = AipUtil.FormatWeight(objRspTS607.curr_can_use.ToString(),4) + " 克";
				}
				if(objRspTS607.sell_froz_amt.Trim()!=String.Empty)
				{
					this.labSellForzAmt.Text =AipUtil.FormatWeight(objRspTS607.sell_froz_amt.ToString(),4) + " 克";
				}
				if(objRspTS607.take_froz_amt.Trim()!=String.Empty)
				{
					this.labTakeForzAmt.Text =AipUtil.FormatWeight(objRspTS607.take_froz_amt.ToString(),4) + " 克";
				}
			}

		}

		/// <summary>
		/// 得到最新定价信息
		/// </summary>
		/// <param name="v_sAipType"></param>
		/// <returns></returns>
		private RspTS602 GetNewPrice( string v_sAipType )
		{
			// Returns null for a null code or a code missing from the cache. It also returns null
			// when the reply fails or when no published price matches the product.
			AipType m_AipType = veldadex.aipgold.dbcache.AipDBCache.GetAipTypeByID(v_sAipType,false);
			if( v_sAipType == null || m_AipType == null )
			{
				return null;
			}
			ReqTS602 objReqTS602 = new ReqTS602();
			RspTS602 objRspTS602 = new RspTS602();
			objReqTS602.oper_flag = 1;
			AipMsgUtil.TransForAip( objReqTS602, objRspTS602 );
			if( MsgUtil.CheckRspCode( objRspTS602 ) )
			{
				// The packed price field is unpacked into a list of RspTS602 objects, one per
				// published product price.
				System.Collections.ArrayList alList = objRspTS602.htm_pub_price.ToArrayList(objRspTS602.GetType());
				//取该产品相应的价格
				foreach( RspTS602 objTmp in alList )
				{
					// The price request carries no product code, so all published prices are
					// returned and the one for this product is picked out.
					if( objTmp.aip_type.Equals( m_AipType.aip_type ) )
					{
						return objTmp;
					}
				}
			}
			return null;
			
		}

		/// <summary>
		/// 根据交易产品显示客户信息（从后台获取）
		/// </summary>
		private RspTS607 GetAipStorInfo( string v_sAipType )
		{
			// Reads only the holdings list kept on this form; no server request is made here.
			if (m_alAccountInfo != null && v_sAipType != null)
			{
				AipType m_AipType = veldadex.aipgold.dbcache.AipDBCache.GetAipTypeByID(v_sAipType,false);
				//根据产品取该产品的库存信息
				if( m_AipType != null )
				{
					foreach(RspTS607 objTmp in this.m_alAccountInfo)
					{
						// Holdings records are matched by type_name and not by product code.
						if( objTmp.type_name.Equals( m_AipType.type_name ) )
						{
							return objTmp;
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// 设定客户信息
		/// </summary>
		public void SetCustInfo( bool new_flag)
		{
			// With new_flag true a fresh TS607 query is sent; with false only the cached reply is
			// used, and that reply is null if no query has succeeded yet.
			RspTS607 objRspTS607 = GetCustInfo(new_flag);
			if(objRspTS607 != null)
			{
				if(MsgUtil.CheckRspCode(objRspTS607))
				{
					if(objRspTS607.msg != null)
					{
						// m_alAccountInfo is replaced only when the reply carries a msg list;
						// otherwise the previous per-product holdings remain in use.
						m_alAccountInfo = objRspTS607.msg.ToArrayList(AipGlobal.GRSP607.GetType());                       
					}
					// SetCustInfo also runs on the refresh worker thread, so label updates are
					// marshalled to the UI thread here; Invoke blocks until the handle has been
					// created.
					this.Invoke(new SetCustInfoByNormalDelegate(SetCustInfoByNormal),new object[]{objRspTS607});
				}
			}
		}	
		
		/// <summary>
		/// 获取客户信息（自动获取）
		/// </summary>
		/// <returns></returns>
		private RspTS607 GetCustInfo(bool IsNew)
		{
			if(IsNew)
			{
				// The query is always made for the logged-in account.
				ReqTS607 objtsTS607 = new ReqTS607();
				RspTS607 objRspTS607 = new RspTS607();
				objtsTS607.oper_flag = 1;          
				objtsTS607.account_no = AipGlobal.login_account_no;         

				AipMsgUtil.TransForAip(objtsTS607,objRspTS607);
				if(MsgUtil.CheckRspCode(objRspTS607))
				{
					// Only a successful reply replaces the shared cache, so a failed refresh
					// leaves the last good data in place.
					AipGlobal.GRSP607 = objRspTS607;
				}
			}
			// Returns the shared cached reply even when IsNew is false or the new request failed,
			// so callers can see stale data or null before any successful query.
			return AipGlobal.GRSP607;
		}
		
		/// <summary>
		/// 设定页面客户信息
		/// </summary>
		/// <param name="v_RspTS607"></param>
		public void SetCustInfoByNormal(RspTS607 v_RspTS607)
		{
			int temp = -1;
			if (cmbAipType.SelectedIndex > -1)
				temp = cmbAipType.SelectedIndex;
		
			// The product display is refreshed after m_alAccountInfo changes so the holdings
			// labels match the new list. This also requests prices from the server again, on the
			// UI thread.
			if (cmbAipType.SelectedIndex > -1)
				this.DispCustInfoByAipType(cmbAipType.SelectedItemValue.ToString());

			this.labAccountNo.Text = v_RspTS607.account_no.ToString();
			this.labCustAbbr.Text = v_RspTS607.cust_name;
		}

		private void cmbAipType_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Only lowercase letters are accepted, so 'A' to 'Z' select nothing.
			if((e.KeyChar >= '1' && e.KeyChar <= '9') || (e.KeyChar >= 'a' && e.KeyChar <= 'z'))
			{
				int index = e.KeyChar;		
				// 49 to 57 are the character codes of '1' to '9'.
				if(index >= 49 && index <= 57)
				{
					// Digits '1' to '9' map to positions 1 to 9; '0' is not accepted.
					index = Int16.Parse(((Char)index).ToString());
				}
				else
				{
					// Letters 'a' to 'z' map to positions 10 to 35, for example 'c' (99) gives 10
					// + (99 - 97) = 12, so item index 11 is selected.
					index = 10+(index-97);
				}

				// Positions are 1-based, so a key beyond the item count is ignored rather than
				// selecting a missing item.
				if(index <= cmbAipType.Items.Count)
					cmbAipType.SelectedIndex = index -1;
			}
			// Every key is swallowed, so typed text never reaches the combo box; selection is only
			// by these shortcut keys or the mouse.
			e.KeyChar = '\0';
		}

		private void btnCommit_Click(object sender, System.EventArgs e)
		{
			// FocusOpen is cleared so the Enter KeyUp that reaches a field after the confirmation
			// dialog does not act on focus; the KeyUp handlers set it again.
			FocusOpen = false;
			// The price label is checked first, because the order message and the weight check
			// both depend on it.
			if (!(labSellPrice.Text.Trim().Length >0))
			{
				veldadex.comm.CommUtil.ShowInfoMsg("当日未发布价格,不允许赎回!");
			}
			else if(this.cmbAipType.SelectedIndex == -1)
			{
				veldadex.comm.CommUtil.ShowInfoMsg("请选择赎回产品！");
				this.cmbAipType.Focus();
			}
			else if(this.txtAmount.Text.Trim().Length <= 0 && this.txtAmount.Enabled)
			{
				veldadex.comm.CommUtil.ShowInfoMsg("请输入赎回重量！");
				this.txtAmount.Focus();
			}
			else if(!(this.txtBal.Text.Trim().Length >0))
			{
				veldadex.comm.CommUtil.ShowInfoMsg("赎回金额不能为空！");
				txtBal.Focus();
			}
			else if(!(this.txtFare.Text.Trim().Length >0))
			{
				veldadex.comm.CommUtil.ShowInfoMsg("赎回手续费不能为空！");
				txtBal.Focus();
			}
			else
			{
				// Nothing is sent until the user answers Yes. Answering No leaves FocusOpen false
				// until the next KeyUp sets it back.
				this.m_reqTS604 = new ReqTS604();
				this.m_rspTS604 = new RspTS604();  
				string strTip="";  
				if(txtAmount.Enabled==false)
				{
					strTip = 	"赎回产品："+ this.cmbAipType.Text + "    \n\n赎回金额："+this.txtBal.Text +
						"        \n\n赎回重量："+this.txtAmount.Text+ 
						"       \n\n赎回手续费："+this.txtFare.Text+ 
						"       \n\n\n确定要进行赎回交易吗?";

				}
				else
				{
					strTip = 	"赎回产品："+ this.cmbAipType.Text + "    \n\n赎回金额："+this.txtBal.Text +
						"        \n\n赎回重量："+this.txtAmount.Text+ 
						"       \n\n赎回手续费："+this.txtFare.Text+ 
						"       \n\n\n确定要进行赎回交易吗?";


				}
				DialogResult result = veldadex.comm.CommUtil.ShowYesNoMsg(strTip);
				if(result == DialogResult.Yes)
				{
					m_rspTS604 = new RspTS604();
					// The item is re-read from the cache at submit time so the order carries the
					// cached product code.
					veldadex.aipgold.dbcache.AipType objAipType =    veldadex.aipgold.dbcache.AipDBCache.GetAipTypeByID( this.cmbAipType.SelectedItemValue.ToString(),false );
					// The product code comes from the cache entry for the selected value, so a
					// value missing from the cache would leave objAipType null here.
					m_reqTS604.aip_type = objAipType.aip_type;
					if(this.txtBal.Text.Trim().Length >0)
					{
						m_reqTS604.match_bal = double.Parse(this.txtBal.Text.ToString());
					}
					m_reqTS604.account_no = AipGlobal.login_account_no;
					// The weight is written to both aip_amount and match_amount; double.Parse
					// throws if the field is empty, which can happen when it is disabled.
					m_reqTS604.aip_amount = double.Parse(this.txtAmount.Text);
					// The fixed oper_flag, aip_mode "2" and bs_flag "s" are the same values TS605
					// uses for the redemption check in txtAmount_MouseLeave.
					m_reqTS604.oper_flag = 3;
					m_reqTS604.aip_mode ="2";    //赎回
					m_reqTS604.bs_flag = "s";    //赎回
					// The price sent is the two-decimal label text set by DispCustInfoByAipType.
					m_reqTS604.match_price = double.Parse(this.labSellPrice.Text.ToString());
					m_reqTS604.match_amount = double.Parse(this.txtAmount.Text.ToString());
					m_reqTS604.exch_fare = double.Parse( this.txtFare.Text.ToString());
					AipMsgUtil.TransForAip(m_reqTS604,m_rspTS604);
					// On failure the inputs are kept so the user can retry; on success they are
					// cleared so the same order is not sent twice.
					if(MsgUtil.CheckRspCode(m_rspTS604))
					{
						this.txtBal.Text="";
						this.txtAmount.Text="";
						this.txtFare.Text="";
						veldadex.comm.CommUtil.ShowInfoMsg("报单已发送！请稍后点击刷新按钮查看信息...");
					}
					// Both outcomes return focus to the product list and set FocusOpen again,
					// ready for the next order.
					this.cmbAipType.Focus();
					FocusOpen = true;
					
				}
			}
		}        

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void Entry_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}

		private void btnRefrush_Click(object sender, System.EventArgs e)
		{//刷新，使用线程将进度条
			// Only one refresh worker is kept at a time; a worker that is still running is aborted
			// and awaited before a new one starts.
			if(thread!=null)
			{
				thread.Abort();
				thread.Join();
			}
			// The worker runs the parameterless SetCustInfo overload, which forces a server query.
			thread=new Thread(new ThreadStart(SetCustInfo));
			thread.Start();
			// ShowDialog keeps this handler waiting in a modal loop. The loop still processes
			// Invoke calls, so the worker's label update and the dialog close can run on the UI
			// thread.
			frm.ShowDialog();
		}
		
		/// <summary>
		/// //设置客户信息，包括在获取的数据后使进度条消失
		/// </summary>
		private void SetCustInfo()
		{
			// Passing true makes this a server query rather than a cache read.
			this.SetCustInfo(true);
			// Closing the waiting dialog must happen on the UI thread, because ShowDialog in
			// btnRefrush_Click keeps that thread in a modal loop until this call.
			this.Invoke(new MethodInvoker(frm.Close));	
			if(thread!=null)
			{
				thread.Abort();
				thread.Join();
			}
		}

		/// <summary>
		/// Enter keeps the focus in the weight field; the fields are not moved between by Enter.
		/// </summary>
		private void txtAmount_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return && FocusOpen == true)
			{
				this.txtAmount.Focus();
			}
			FocusOpen = true;
		}

		/// <summary>
		/// 设定交易产品，根据此产品显示用户信息
		/// </summary>
		private void cmbAipType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Changing the product invalidates any quote, so weight, amount and fee are cleared
			// and the hint is refreshed.
			if (cmbAipType.SelectedIndex == -1)
				return;
			this.DispCustInfoByAipType( this.cmbAipType.SelectedItemValue.ToString());
			this.txtBal.Text = "";
			this.txtAmount.Text ="";
			this.txtFare.Text="";
			cmbAipType_Enter(null,null);
		}


		/// <summary>
		/// Runs on Leave and not on mouse movement. It asks the server to check the weight and to
		/// quote the fee and amount at the shown price, so amount and fee always come from the
		/// server and never from local arithmetic.
		/// </summary>
		private void txtAmount_MouseLeave(object sender, System.EventArgs e)
		{
			// An empty weight skips the server call, and a missing price shows a message instead
			// of sending an unpriced request.
			if(this.txtAmount.Text !="" )
			{
				
				if (this.labSellPrice.Text !="")
				{
					ReqTS605 objReqTS605 = new veldadex.aipgold.msg.req.ReqTS605();
					RspTS605 objRspTS605 = new RspTS605();
					objReqTS605.oper_flag = 0;                      //提交交易信息前,客户控制条件的校验
					objReqTS605.bs = "s";                           //交易方向
					objReqTS605.account_no = AipGlobal.login_account_no; //客户代码
					objReqTS605.aip_mode = "2";                  //交易种类
					objReqTS605.aip_type = this.cmbAipType.SelectedItemValue.ToString(); //定投产品代码
					// The weight and the displayed price are both parsed from their text and sent
					// unchanged for the server to check.
					objReqTS605.aip_amount = double.Parse(this.txtAmount.Text.ToString());            //交易重量
					objReqTS605.price = double.Parse(this.labSellPrice.Text.ToString());

					AipMsgUtil.TransForAip(objReqTS605,objRspTS605);
					if(MsgUtil.CheckRspCode(objRspTS605))
					{
						// Fee and amount are written back as the reply's numbers, which are then
						// read by btnCommit_Click and parsed into the order.
						txtFare.Text =  objRspTS605.fare.ToString();
						txtBal.Text =  objRspTS605.exch_bal.ToString();
					}
						
					else
					{
						// A rejected weight keeps the focus in the weight field so the user
						// corrects it before submitting.
						txtAmount.Focus();                        
					}
				}
				else
				{
					veldadex.comm.CommUtil.ShowInfoMsg("当日未发布价格,不允许赎回!");
				}
				
			}		
			else
			{
				// Clearing the weight also clears the amount and fee, which stops btnCommit_Click
				// from passing its non-empty checks with an old quote.
				this.txtBal.Text = "";
				this.txtFare.Text = "";
			}
		}

		private void cmbAipType_Enter(object sender, System.EventArgs e)
		{

			string strLabMess = "";
			// With a product selected, the hint shows its minimum, step and maximum redemption
			// weights; otherwise it lists the shortcut key for each product.
			if (this.cmbAipType.SelectedIndex >-1)
			{
				// The limits come from the cached product record, not from the server.
				AipType m_AipType = veldadex.aipgold.dbcache.AipDBCache.GetAipTypeByID(cmbAipType.SelectedItemValue.ToString(),false);
				strLabMess =  "赎回产品[" + m_AipType.aip_type + "]" + m_AipType.type_name +
					" 重量赎回起点:"+ m_AipType.back_min_weight +" 重量赎回步长:"+ m_AipType.back_step_weight +" 重量赎回上限:"+m_AipType.back_max_weight;
						

			}
			else
			{
				strLabMess = "赎回产品:  "; 
				for(int i = 0;i<cmbAipType.Items.Count;i++)
				{
					veldadex.control.ComboBoxCharItem item = (veldadex.control.ComboBoxCharItem)(this.cmbAipType.Items[i]);
					// The labels match the KeyPress mapping. i from 0 to 8 shows 1 to 9; from i =
					// 9 the letter is 'W' (87) + i + 1, so i = 9 gives 97 ('a'), which KeyPress
					// turns into position 10.
					if(i<9)
						strLabMess = strLabMess + "  " + (i+1) + ":" + item.ItemValue;
					else
						strLabMess = strLabMess + "  " + ((char)('W' +i+1))+ ":" + item.ItemValue;
				}
			}
			this.label1.Text = strLabMess.Trim();
		}

		/// <summary>
		/// The hint is cleared when the product list loses focus and rebuilt on Enter and on a
		/// product change.
		/// </summary>
		private void cmbAipType_Leave(object sender, System.EventArgs e)
		{
			this.label1.Text = "";

		}

		/// <summary>
		/// Same Enter and FocusOpen handling as the other KeyUp handlers, applied to the product
		/// list.
		/// </summary>
		private void cmbAipType_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return && FocusOpen == true)
			{
				this.cmbAipType.Focus();
			}
			FocusOpen = true;
		}

		/// <summary>
		/// Same Enter and FocusOpen handling for the amount box, which the user cannot type into.
		/// </summary>
		private void txtBal_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return && FocusOpen == true)
			{
				this.txtBal.Focus();
			}
			FocusOpen = true;
		}

		/// <summary>
		/// Same Enter and FocusOpen handling for the fee box.
		/// </summary>
		private void txtFare_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return && FocusOpen == true)
			{
				this.txtFare.Focus();
			}
			FocusOpen = true;
		}
		#region 窗体设计器生成的代码
		protected override void Dispose( bool disposing )
		{
			// The designer container is disposed only on an explicit Dispose, not when called from
			// a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region 代理
		/// <summary>
		/// Matches SetCustInfoByNormal so the worker thread can pass it to Invoke with the reply as
		/// its single argument.
		/// </summary>
		private delegate void SetCustInfoByNormalDelegate(RspTS607 v_RspTS607);

		#endregion
		/// <summary>
		/// Builds the order box, the hint box and the customer-info box and wires their handlers.
		/// The amount and fee boxes are read-only, so only the TS605 reply fills them, and the
		/// weight field's Leave event is bound to txtAmount_MouseLeave.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
			this.btnCommit = new veldadex.control.ButtonGold();
			this.labSellPrice = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
			this.cmbAipType = new veldadex.control.ComboBoxChar();
			this.txtBal = new veldadex.control.TextBoxNumber();
			this.txtFare = new veldadex.control.TextBoxNumber();
			this.txtAmount = new veldadex.control.TextBoxNumber();
			this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
			this.btnClose = new veldadex.control.ButtonGold();
			this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBoxGold3 = new veldadex.control.GroupBoxGold();
			this.btnRefrush = new veldadex.control.ButtonGold();
			this.lbPosNum = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp8 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp7 = new veldadex.control.query.LabelQueryImp();
			this.labTakeForzAmt = new veldadex.control.query.LabelQueryImp();
			this.labCurrCanUse = new veldadex.control.query.LabelQueryImp();
			this.labSellForzAmt = new veldadex.control.query.LabelQueryImp();
			this.labCurrAmt = new veldadex.control.query.LabelQueryImp();
			this.labCustAbbr = new veldadex.control.query.LabelQueryImp();
			this.labAccountNo = new veldadex.control.query.LabelQueryImp();
			this.lable23 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp33 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp34 = new veldadex.control.query.LabelQueryImp();
			this.groupBoxGold1.SuspendLayout();
			this.groupBoxGold2.SuspendLayout();
			this.groupBoxGold3.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxGold1
			// 
			this.groupBoxGold1.Controls.Add(this.btnCommit);
			this.groupBoxGold1.Controls.Add(this.labSellPrice);
			this.groupBoxGold1.Controls.Add(this.labelQueryImp6);
			this.groupBoxGold1.Controls.Add(this.cmbAipType);
			this.groupBoxGold1.Controls.Add(this.txtBal);
			this.groupBoxGold1.Controls.Add(this.txtFare);
			this.groupBoxGold1.Controls.Add(this.txtAmount);
			this.groupBoxGold1.Controls.Add(this.labelQueryImp2);
			this.groupBoxGold1.Controls.Add(this.labelQueryImp1);
			this.groupBoxGold1.Controls.Add(this.labelQueryImp4);
			this.groupBoxGold1.Controls.Add(this.labelQueryImp5);
			this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.groupBoxGold1.Location = new System.Drawing.Point(8, 7);
			this.groupBoxGold1.Name = "groupBoxGold1";
			this.groupBoxGold1.Size = new System.Drawing.Size(248, 210);
			this.groupBoxGold1.TabIndex = 0;
			this.groupBoxGold1.TabStop = false;
			this.groupBoxGold1.Text = "报单信息";
			// 
			// btnCommit
			// 
			this.btnCommit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCommit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnCommit.Location = new System.Drawing.Point(141, 176);
			this.btnCommit.Name = "btnCommit";
			this.btnCommit.Size = new System.Drawing.Size(99, 23);
			this.btnCommit.TabIndex = 4;
			this.btnCommit.Text = "报 单(&D)";
			this.btnCommit.UseVisualStyleBackColor = true;
			this.btnCommit.Click += new System.EventHandler(this.btnCommit_Click);
			// 
			// labSellPrice
			// 
			this.labSellPrice.AutoSize = true;
			this.labSellPrice.ControlValue = "212.35";
			this.labSellPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labSellPrice.ForeColor = System.Drawing.Color.Red;
			this.labSellPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labSellPrice.Location = new System.Drawing.Point(70, 183);
			this.labSellPrice.Name = "labSellPrice";
			this.labSellPrice.Size = new System.Drawing.Size(41, 12);
			this.labSellPrice.TabIndex = 11;
			this.labSellPrice.Text = "212.35";
			this.labSellPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp6
			// 
			this.labelQueryImp6.AutoSize = true;
			this.labelQueryImp6.ControlValue = "赎回价：";
			this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp6.Location = new System.Drawing.Point(13, 183);
			this.labelQueryImp6.Name = "labelQueryImp6";
			this.labelQueryImp6.Size = new System.Drawing.Size(53, 12);
			this.labelQueryImp6.TabIndex = 10;
			this.labelQueryImp6.Text = "赎回价：";
			this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbAipType
			// 
			this.cmbAipType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbAipType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbAipType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAipType.FormattingEnabled = true;
			this.cmbAipType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.cmbAipType.IsNotNull = false;
			this.cmbAipType.IsNull = false;
			this.cmbAipType.Location = new System.Drawing.Point(106, 21);
			this.cmbAipType.Name = "cmbAipType";
			this.cmbAipType.SelectedItemValue = "";
			this.cmbAipType.Size = new System.Drawing.Size(131, 20);
			this.cmbAipType.TabIndex = 0;
			this.cmbAipType.TagLabel = "";
			this.cmbAipType.Enter += new System.EventHandler(this.cmbAipType_Enter);
			this.cmbAipType.SelectedIndexChanged += new System.EventHandler(this.cmbAipType_SelectedIndexChanged);
			this.cmbAipType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbAipType_KeyPress);
			this.cmbAipType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbAipType_KeyUp);
			// 
			// txtBal
			// 
			this.txtBal.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtBal.IntDigit = 13;
			this.txtBal.IsFloat = true;
			this.txtBal.IsNotInNegative = false;
			this.txtBal.IsNotNull = false;
			this.txtBal.IsNull = false;
			this.txtBal.IsPostCode = false;
			this.txtBal.IsTelephone = false;
			this.txtBal.Location = new System.Drawing.Point(106, 60);
			this.txtBal.MaxLength = 16;
			this.txtBal.Name = "txtBal";
			this.txtBal.ReadOnly = true;
			this.txtBal.Size = new System.Drawing.Size(131, 21);
			this.txtBal.TabIndex = 2;
			this.txtBal.TagLabel = "";
			this.txtBal.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBal_KeyUp);
			// 
			// txtFare
			// 
			this.txtFare.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtFare.IntDigit = 9;
			this.txtFare.IsFloat = false;
			this.txtFare.IsNotInNegative = false;
			this.txtFare.IsNotNull = false;
			this.txtFare.IsNull = false;
			this.txtFare.IsPostCode = false;
			this.txtFare.IsTelephone = false;
			this.txtFare.Location = new System.Drawing.Point(106, 134);
			this.txtFare.MaxLength = 0;
			this.txtFare.Name = "txtFare";
			this.txtFare.ReadOnly = true;
			this.txtFare.Size = new System.Drawing.Size(131, 21);
			this.txtFare.TabIndex = 3;
			this.txtFare.TagLabel = "";
			this.txtFare.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFare_KeyUp);
			// 
			// txtAmount
			// 
			this.txtAmount.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtAmount.IntDigit = 13;
			this.txtAmount.IsFloat = true;
			this.txtAmount.IsNotInNegative = false;
			this.txtAmount.IsNotNull = false;
			this.txtAmount.IsNull = false;
			this.txtAmount.IsPostCode = false;
			this.txtAmount.IsTelephone = false;
			this.txtAmount.Location = new System.Drawing.Point(106, 96);
			this.txtAmount.MaxLength = 18;
			this.txtAmount.Name = "txtAmount";
			this.txtAmount.Size = new System.Drawing.Size(131, 21);
			this.txtAmount.TabIndex = 3;
			this.txtAmount.TagLabel = "";
			this.txtAmount.Leave += new System.EventHandler(this.txtAmount_MouseLeave);
			this.txtAmount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAmount_KeyUp);
			// 
			// labelQueryImp2
			// 
			this.labelQueryImp2.AutoSize = true;
			this.labelQueryImp2.ControlValue = "定投产品：";
			this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp2.Location = new System.Drawing.Point(29, 26);
			this.labelQueryImp2.Name = "labelQueryImp2";
			this.labelQueryImp2.Size = new System.Drawing.Size(65, 12);
			this.labelQueryImp2.TabIndex = 2;
			this.labelQueryImp2.Text = "定投产品：";
			this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp1
			// 
			this.labelQueryImp1.AutoSize = true;
			this.labelQueryImp1.ControlValue = "手续费(元)：";
			this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp1.Location = new System.Drawing.Point(17, 137);
			this.labelQueryImp1.Name = "labelQueryImp1";
			this.labelQueryImp1.Size = new System.Drawing.Size(77, 12);
			this.labelQueryImp1.TabIndex = 8;
			this.labelQueryImp1.Text = "手续费(元)：";
			this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp4
			// 
			this.labelQueryImp4.AutoSize = true;
			this.labelQueryImp4.ControlValue = "赎回金额(元)：";
			this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp4.Location = new System.Drawing.Point(5, 65);
			this.labelQueryImp4.Name = "labelQueryImp4";
			this.labelQueryImp4.Size = new System.Drawing.Size(89, 12);
			this.labelQueryImp4.TabIndex = 6;
			this.labelQueryImp4.Text = "赎回金额(元)：";
			this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp5
			// 
			this.labelQueryImp5.AutoSize = true;
			this.labelQueryImp5.ControlValue = "赎回重量(克)：";
			this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp5.Location = new System.Drawing.Point(5, 100);
			this.labelQueryImp5.Name = "labelQueryImp5";
			this.labelQueryImp5.Size = new System.Drawing.Size(89, 12);
			this.labelQueryImp5.TabIndex = 8;
			this.labelQueryImp5.Text = "赎回重量(克)：";
			this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnClose.Location = new System.Drawing.Point(157, 176);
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
			this.groupBoxGold2.Location = new System.Drawing.Point(8, 220);
			this.groupBoxGold2.Name = "groupBoxGold2";
			this.groupBoxGold2.Size = new System.Drawing.Size(497, 57);
			this.groupBoxGold2.TabIndex = 0;
			this.groupBoxGold2.TabStop = false;
			this.groupBoxGold2.Text = "操作提示";
			// 
			// label1
			// 
			this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.label1.Location = new System.Drawing.Point(4, 14);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(488, 38);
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
			this.groupBoxGold3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.groupBoxGold3.Location = new System.Drawing.Point(261, 7);
			this.groupBoxGold3.Name = "groupBoxGold3";
			this.groupBoxGold3.Size = new System.Drawing.Size(244, 210);
			this.groupBoxGold3.TabIndex = 0;
			this.groupBoxGold3.TabStop = false;
			this.groupBoxGold3.Text = "客户信息";
			// 
			// btnRefrush
			// 
			this.btnRefrush.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnRefrush.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnRefrush.Location = new System.Drawing.Point(16, 176);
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
			this.lbPosNum.ControlValue = "提货冻结库存";
			this.lbPosNum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lbPosNum.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.lbPosNum.Location = new System.Drawing.Point(12, 144);
			this.lbPosNum.Name = "lbPosNum";
			this.lbPosNum.Size = new System.Drawing.Size(77, 12);
			this.lbPosNum.TabIndex = 35;
			this.lbPosNum.Text = "提货冻结库存";
			this.lbPosNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp8
			// 
			this.labelQueryImp8.AutoSize = true;
			this.labelQueryImp8.ControlValue = "可用库存";
			this.labelQueryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp8.Location = new System.Drawing.Point(12, 96);
			this.labelQueryImp8.Name = "labelQueryImp8";
			this.labelQueryImp8.Size = new System.Drawing.Size(53, 12);
			this.labelQueryImp8.TabIndex = 34;
			this.labelQueryImp8.Text = "可用库存";
			this.labelQueryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp7
			// 
			this.labelQueryImp7.AutoSize = true;
			this.labelQueryImp7.ControlValue = "赎回冻结库存";
			this.labelQueryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp7.Location = new System.Drawing.Point(12, 120);
			this.labelQueryImp7.Name = "labelQueryImp7";
			this.labelQueryImp7.Size = new System.Drawing.Size(77, 12);
			this.labelQueryImp7.TabIndex = 33;
			this.labelQueryImp7.Text = "赎回冻结库存";
			this.labelQueryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labTakeForzAmt
			// 
			this.labTakeForzAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labTakeForzAmt.ControlValue = "0 克";
			this.labTakeForzAmt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labTakeForzAmt.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labTakeForzAmt.Location = new System.Drawing.Point(104, 145);
			this.labTakeForzAmt.Name = "labTakeForzAmt";
			this.labTakeForzAmt.Size = new System.Drawing.Size(130, 16);
			this.labTakeForzAmt.TabIndex = 30;
			this.labTakeForzAmt.Text = "0 克";
			this.labTakeForzAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labCurrCanUse
			// 
			this.labCurrCanUse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labCurrCanUse.ControlValue = "0 克";
			this.labCurrCanUse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labCurrCanUse.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labCurrCanUse.Location = new System.Drawing.Point(104, 95);
			this.labCurrCanUse.Name = "labCurrCanUse";
			this.labCurrCanUse.Size = new System.Drawing.Size(130, 16);
			this.labCurrCanUse.TabIndex = 29;
			this.labCurrCanUse.Text = "0 克";
			this.labCurrCanUse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labSellForzAmt
			// 
			this.labSellForzAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labSellForzAmt.ControlValue = "0 克";
			this.labSellForzAmt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labSellForzAmt.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labSellForzAmt.Location = new System.Drawing.Point(104, 120);
			this.labSellForzAmt.Name = "labSellForzAmt";
			this.labSellForzAmt.Size = new System.Drawing.Size(130, 16);
			this.labSellForzAmt.TabIndex = 32;
			this.labSellForzAmt.Text = "0 克";
			this.labSellForzAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labCurrAmt
			// 
			this.labCurrAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labCurrAmt.ControlValue = "0 克";
			this.labCurrAmt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labCurrAmt.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labCurrAmt.Location = new System.Drawing.Point(104, 70);
			this.labCurrAmt.Name = "labCurrAmt";
			this.labCurrAmt.Size = new System.Drawing.Size(130, 16);
			this.labCurrAmt.TabIndex = 31;
			this.labCurrAmt.Text = "0 克";
			this.labCurrAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labCustAbbr
			// 
			this.labCustAbbr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labCustAbbr.ControlValue = "XXX";
			this.labCustAbbr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labCustAbbr.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labCustAbbr.Location = new System.Drawing.Point(104, 45);
			this.labCustAbbr.Name = "labCustAbbr";
			this.labCustAbbr.Size = new System.Drawing.Size(130, 16);
			this.labCustAbbr.TabIndex = 25;
			this.labCustAbbr.Text = "XXX";
			this.labCustAbbr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labAccountNo
			// 
			this.labAccountNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labAccountNo.ControlValue = "010006";
			this.labAccountNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labAccountNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labAccountNo.Location = new System.Drawing.Point(104, 20);
			this.labAccountNo.Name = "labAccountNo";
			this.labAccountNo.Size = new System.Drawing.Size(130, 16);
			this.labAccountNo.TabIndex = 28;
			this.labAccountNo.Text = "010006";
			this.labAccountNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lable23
			// 
			this.lable23.AutoSize = true;
			this.lable23.ControlValue = "银行帐号";
			this.lable23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lable23.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.lable23.Location = new System.Drawing.Point(12, 24);
			this.lable23.Name = "lable23";
			this.lable23.Size = new System.Drawing.Size(53, 12);
			this.lable23.TabIndex = 27;
			this.lable23.Text = "银行帐号";
			this.lable23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp33
			// 
			this.labelQueryImp33.AutoSize = true;
			this.labelQueryImp33.ControlValue = "客户名称";
			this.labelQueryImp33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp33.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp33.Location = new System.Drawing.Point(12, 48);
			this.labelQueryImp33.Name = "labelQueryImp33";
			this.labelQueryImp33.Size = new System.Drawing.Size(53, 12);
			this.labelQueryImp33.TabIndex = 24;
			this.labelQueryImp33.Text = "客户名称";
			this.labelQueryImp33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp34
			// 
			this.labelQueryImp34.AutoSize = true;
			this.labelQueryImp34.ControlValue = "当前库存";
			this.labelQueryImp34.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp34.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp34.Location = new System.Drawing.Point(12, 72);
			this.labelQueryImp34.Name = "labelQueryImp34";
			this.labelQueryImp34.Size = new System.Drawing.Size(53, 12);
			this.labelQueryImp34.TabIndex = 22;
			this.labelQueryImp34.Text = "当前库存";
			this.labelQueryImp34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FrmTradeSellCommit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(186)), ((System.Byte)(197)), ((System.Byte)(215)));
			this.ClientSize = new System.Drawing.Size(514, 285);
			this.Controls.Add(this.groupBoxGold1);
			this.Controls.Add(this.groupBoxGold3);
			this.Controls.Add(this.groupBoxGold2);
			this.Name = "FrmTradeSellCommit";
			this.Text = "定投赎回提交";
			this.groupBoxGold1.ResumeLayout(false);
			this.groupBoxGold1.PerformLayout();
			this.groupBoxGold2.ResumeLayout(false);
			this.groupBoxGold3.ResumeLayout(false);
			this.groupBoxGold3.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
