/*
 * Drives a two-order submission form for one customer account. ShowForm opens with the order group
 * disabled. The search button checks the account number, and searchCustInfo queries the account,
 * fills the balance and status labels, and enables the group only when Help.isQualifiedAcctStat
 * accepts the response. The operator button then checks both order legs, asks for Yes/No
 * confirmation, sends both legs through TraderOrder with code "1050", shows sMsgInfo and re-runs
 * the account query. m_ReqT1020, m_RspT1020 and sAcctStat are form fields overwritten on each
 * query.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing.Imaging;
using System.Xml.XPath;
using Excel = Microsoft.Office.Interop.Excel;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.trans.form;

namespace veldadex.trans.form.trader
{
	public partial class FrmCustBatchTrade : PopupForm
	{
		public void ShowForm(string m_sParam)
		{ 
			// Passing false keeps the order group disabled until a search passes the status check
			// in searchCustInfo.
			this.InitForm(false);
			base.Focus();
		}
	
		private void InitForm(bool bEnable)
		{
			// The account box is disabled whatever bEnable is; only the order group follows the
			// flag.
			this.tbAcctNo.Enabled = false;
			this.gbOperator.Enabled = bEnable;
			Acr(this, true);
		}

		private bool CheckInput()
		{
			// A trimmed value such as "0" or "-5" fails here, shows a message and focuses the box,
			// so no query is sent.
			if(StringUtil.StringToInt(this.tbAcctNo.Text.Trim()) <= 0)
			{	
				this.ShowMsgInfo("请输入正确的" + this.GetLabelName(this.lblAcctNo.Text) + "");
				this.tbAcctNo.Focus();
				return false;
			}
			return true;
		}

		private bool CheckInputOne()
		{
			// Checks the first leg's controls, then the second leg's "1" controls, stopping at the
			// first failure and focusing that control.
			if(this.cmbProdCode.SelectedIndex == -1)
			{
				this.ShowMsgInfo("请选择业务代码");
				this.cmbProdCode.Focus();
				return false;
			}
			if(this.cmbExchCode.SelectedIndex == -1)
			{
				this.ShowMsgInfo("请选择交易所代码");
				this.cmbExchCode.Focus();
				return false;
			}
			// A price or amount of zero or below is rejected only when isValid() on that box
			// returns true; when it returns false the value passes.
			if(StringUtil.StringToInt(this.txtPrice.Text) <= 0 && this.txtPrice.isValid())
			{
				this.ShowMsgInfo("请输入委托价格");
				this.txtPrice.Focus();
				return false;
			}
			if(StringUtil.StringToInt(this.txtAmount.Text) <= 0 && this.txtAmount.isValid())
			{
				this.ShowMsgInfo("请输入委托量");
				this.txtAmount.Focus();
				return false;
			}
			if(this.cmbProdCode1.SelectedIndex == -1)
			{
				this.ShowMsgInfo("请选择业务代码");
				this.cmbProdCode1.Focus();
				return false;
			}
			if(this.cmbExchCode1.SelectedIndex == -1)
			{
				this.ShowMsgInfo("请选择交易所代码");
				this.cmbExchCode1.Focus();
				return false;
			}
			if(StringUtil.StringToInt(this.txtPrice1.Text) <= 0 && this.txtPrice1.isValid())
			{
				this.ShowMsgInfo("请输入委托价格");
				this.txtPrice1.Focus();
				return false;
			}
			if(StringUtil.StringToInt(this.txtAmount1.Text) <= 0 && this.txtAmount1.isValid())
			{
				this.ShowMsgInfo("请输入委托量");
				this.txtAmount1.Focus();
				return false;
			}
			return true;
		}
		
		private void searchCustInfo(string acct_no)
		{
			m_ReqT1020 = new ReqT1020();
			m_RspT1020 = new RspT1020();
			m_ReqT1020.acct_no = acct_no;
			m_ReqT1020.qry_cust_info = "Y";
			m_ReqT1020.qry_fund = "";
			m_ReqT1020.oper_flag = 1;
			// The response object is passed by ref and read back from m_RspT1020 after the call.
			Help.TradeTran(m_ReqT1020, ref m_RspT1020);

			// On a failing status the method returns before InitForm(true), so no labels change
			// and the order group keeps its current state.
			if(!Help.isQualifiedAcctStat(this.m_RspT1020))
			{
				return;
			}

			Help.Acj(m_RspT1020, group_cust_info);
			Help.Az(this.curr_bal, Help.Moneytoview(m_RspT1020.f_curr_bal));
			Help.Az(this.can_use_cash, Help.Moneytoview(m_RspT1020.f_can_use_bal));
			Help.Az(this.can_get_cash, Help.Moneytoview(m_RspT1020.f_can_get_bal));
			Help.Az(this.base_margin, Help.Moneytoview(m_RspT1020.f_base_margin));
			// Type code "0" gives an empty label instead of a looked-up name.
			if(m_RspT1020.c_acct_type == "0")
			{
				Help.Az(this.lblAcctTypeInfo, "");
			}
			else
			{
				Help.Az(this.lblAcctTypeInfo, Help.GetAcctType(m_RspT1020.c_acct_type));
			}
			Help.Az(this.lblBranchInfo, Help.GetBranch(m_RspT1020.c_branch_id));
			Help.Az(this.lblAcctStat, Help.GetAcctStatus(m_RspT1020.c_acct_stat));

			this.InitForm(true);

			// Keeps the status of the latest query that passed the check.
			this.sAcctStat = m_RspT1020.c_acct_stat;

			Acr(this.gbOperator, true);
			this.btnOperator.Enabled = true;
		}

		private void button_search_Click(object sender, EventArgs e)
		{
			if(this.CheckInput() == false)
			{
				return;
			}
			searchCustInfo(this.tbAcctNo.Text);
			
		}

		private void btnOperator_Click(object sender, EventArgs e)
		{
			DialogResult dr;
			bool bFlag = false;
			String[] strResult;
			string sParam= "";
			
			if(this.CheckInputOne() == false)
			{
				return;
			}

			sParam = "";
			// Default prompt of 17 pieces: account, code, exchange and amount for each leg, with
			// no prices.
			strResult = new String[17];
			strResult[0] = "请确认以下委托:\n第一笔 账户:";
			strResult[1] = this.lblAcctNoInfo.Text;
			strResult[2] = "\n代码:";
			strResult[3] = this.cmbProdCode.Text;
			strResult[4] = "\n交易所:";
			strResult[5] = this.cmbExchCode.Text;
			strResult[6] = "\n数量:";
			strResult[7] = this.txtAmount.Text;
			strResult[8] = "\n\n第二笔 账户:";
			strResult[9] = this.lblAcctNoInfo.Text;
			strResult[10]= "\n代码:";
			strResult[11]= this.cmbProdCode1.Text;
			strResult[12]= "\n交易所:";
			strResult[13]= this.cmbExchCode1.Text;
			strResult[14]= "\n数量:";
			strResult[15]= this.txtAmount1.Text;
			strResult[16]= "\n\n是否提交?";
			sParam = String.Concat(strResult);

			// Only the first leg's price box decides whether prices are added for both legs; the
			// 21-piece text then replaces the default.
			if(this.txtPrice.isValid())
			{
				strResult = new String[21];
				strResult[0] = "请确认以下委托:\n第一笔 账户:";
				strResult[1] = this.lblAcctNoInfo.Text;
				strResult[2] = "\n代码:";
				strResult[3] = this.cmbProdCode.Text;
				strResult[4] = "\n交易所:";
				strResult[5] = this.cmbExchCode.Text;
				strResult[6] = "\n价格:";
				strResult[7] = this.txtPrice.Text;
				strResult[8] = "\n数量:";
				strResult[9] = this.txtAmount.Text;
				strResult[10]= "\n\n第二笔 账户:";
				strResult[11]= this.lblAcctNoInfo.Text;
				strResult[12]= "\n代码:";
				strResult[13]= this.cmbProdCode1.Text;
				strResult[14]= "\n交易所:";
				strResult[15]= this.cmbExchCode1.Text;
				strResult[16]= "\n价格:";
				strResult[17]= this.txtPrice1.Text;
				strResult[18]= "\n数量:";
				strResult[19]= this.txtAmount1.Text;
				strResult[20]= "\n\n是否提交?";
				sParam = String.Concat(strResult);
			}
			
			dr = MessageBox.Show(sParam, "请确认", MessageBoxButtons.YesNo);
			// bFlag is true for any answer but Yes, and that returns without sending.
			bFlag = (dr == DialogResult.Yes ? false : true);

			if(bFlag)
			{
				return;
			}

			// Cleared first so the message shown afterwards holds only what the two TraderOrder
			// calls leave in it.
			this.sMsgInfo = "";
			// Both legs are sent in fixed order with code "1050"; nothing is checked between the
			// calls, so the second is sent whatever the first returns.
			this.TraderOrder("1050",(String)cmbProdCode.SelectedValue,
				(String)cmbExchCode.SelectedValue ,
				txtPrice.Text,
				txtAmount.Text );
			this.TraderOrder("1050",(String)cmbProdCode1.SelectedValue,
				(String)cmbExchCode1.SelectedValue ,
				txtPrice1.Text,
				txtAmount1.Text );
			this.ShowMsgInfo(this.sMsgInfo);
			// Re-queries the account shown in lblAcctNoInfo to refresh balances, which also
			// re-runs the status check and enabling steps.
			this.searchCustInfo(this.lblAcctNoInfo.Text);
		}
	}
}
