/*
 * Shows lease records in an upper list and renewal declarations in a lower list, and runs the
 * renewal declaration workflow over two server transactions. btnReletFind_Click sends T5107 to
 * fill the lease list and then calls btnQuery2_Click, which sends TG502 to reload the
 * declarations. Picking a lease row reloads only the declarations for that row's registration
 * number and party code. Picking a ticked declaration row enables actions by its status code. Add
 * and modify open FrmLendReletDetail, while delete, submit and revoke send TG502 with oper_flag 4,
 * 5 and 6, and each handler then reloads under its own condition. ShowForm must run first, because
 * it builds the columns whose names every GetCellValue lookup depends on.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using veldadex.control;
using veldadex.trans;
using veldadex.comm;
using veldadex.dbcache;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg.req;
using veldadex.trans3.msg.rsp;
using veldadex.trans3.msg.req;
using RspT5107 = veldadex.trans3.msg.rsp.RspT5107;
using veldadex.control.query;

namespace veldadex.trans3.form.stor
{
	/// <summary>
	/// Keeps the two list views, the query inputs and one TG502 request/response pair that all
	/// declaration actions share.
	/// </summary>
	public class FrmReletAsk : veldadex.trans.form.NormalBaseForm
	{
		private veldadex.control.GroupBoxGold WorkGroupBox;
		private veldadex.control.GroupBoxGold gbButton;
		private veldadex.control.ButtonGold btnModify;
		#region 定义常量
		/// <summary>
		/// The three column strings are matched by position: the Nth name, Nth caption and Nth
		/// width describe one column. Adding or removing an entry in one string means the same
		/// change in the other two and in the row-building order of btnReletFind_Click.
		/// </summary>
		private const string sColumnText = "本地租借申报编号,租借申报编号,单据类型,申报方,借出方代码,借入方代码,租借合约编号,租借到期日,租借状态,租借标准重量(克),已归还重量,归还申请冻结,可续租重量,复核标志,申报来源,申报操作员号,申报日期,复核来源,复核操作员号,复核日期,天数,租借年费率,租借登记编号,租借起始日,本方客户号,名义本金,对手方会员代码,对手方席位代码,已续租重量,续租申请冻结重量,可续租重量,已状态变更重量,状态变更申请冻结重量,可变更重量,XXX";
		/// <summary>
		/// The last column, lend_flag_src, has width 0 so it stays hidden. It receives the raw
		/// lend_flag code, while the visible lend_flag column holds its description.
		/// </summary>
		private const string sColumnName = "local_lend_no,lend_no,lend_type,lend_flag,out_cust_id,in_cust_id,contact_no,due_date,lend_stat,lend_std_amt,cancel_amt,cancel_app_froz,can_cancel_amt,check_stat,o_term_type,o_teller_id,o_date,c_term_type,c_teller_id,c_date,days,lend_rate,lend_check_no,start_date,acct_no,notional_principal,op_member_no,op_member_id,relend_amt,relend_froz,can_relend_amt,change_amt,change_froz,can_change_amt,lend_flag_src";
		/// <summary>
		/// Holds 35 entries, matching the 35 names, the 35 captions and the 35 cells each row adds
		/// in btnReletFind_Click. The inner spaces only line the numbers up under the names above.
		/// </summary>
		private const string sColumnWidth = "120,           120,     100,       100,       100,       100,        100,      100,     80,      110,           80,            80,           80,        80,       80,          100,       100,      100,     100,        80,    60,    100,         120,     80,          100,        100,            110,           110      ,100,100,100,100,100,100,0";

		/// <summary>
		/// Same positional rule as above, matched against the row-building order of
		/// btnQuery2_Click.
		/// </summary>
		private const string sColumnText1 = "本地申报编号,申报编号,租借登记编号,续租合约编号,申报方,本方客户号,本方客户代码,本方会员代码,本方席位代码,对手方客户代码,对手方会员代码,对手方席位代码,续租状态,续租到期日,续租天数,名义本金,续租重量,续租年费率,申报来源,申报操作员号,申报自然日期,申报交易日期,复核标志,复核来源,复核操作员号,复核日期,续租登记编号,XXX,XXX,XXX";
		/// <summary>
		/// The last three columns are hidden (width 0) and keep raw codes.
		/// listView_SelectedIndexChanged reads apply_state_id from here, because the visible
		/// apply_state column only holds the description.
		/// </summary>
		private const string sColumnName1 = "local_no,apply_sheet_no,sheet_no,contract_no,orig_app,acct_no,cust_id,member_no,member_id,op_cust_id,op_member_no,op_member_id,apply_state,due_date,days_count,notional_principal,std_weight,annual_rate,o_term_type,o_teller_id,apply_date,apply_exch_date,check_stat,c_term_type,c_teller_id,c_date,relend_check_no,orig_app_id,apply_state_id,check_stat_id";
		/// <summary>
		/// Holds 30 entries, matching sColumnName1 and the 30 cells each row adds in
		/// btnQuery2_Click. The three trailing zeros are the hidden code columns.
		/// </summary>
		private const string sColumnWidth1 = "100,           120,       120,    100,         100,    100,    100,     100,       100,      100,        100,          100,      100,       100,      100,         60,                100,      80,      100,         100,         100,            100,     100,         100,      100,      100,             120,     0,             0,          0";
		#endregion
		private veldadex.trans.msg.req.ReqT5107 m_reqT5107 = new ReqT5107();
		/// <summary>
		/// Holds the response of the most recent lease query. btnReletFind_Click replaces it before
		/// each send.
		/// </summary>
		private veldadex.trans3.msg.rsp.RspT5107 m_rspT5107 = new RspT5107();
		/// <summary>
		/// This request and the response below are shared by the query, delete, submit and revoke
		/// paths. Every path assigns fresh objects first, so a request never carries fields left
		/// over from an earlier action.
		/// </summary>
		private veldadex.trans3.msg.req.ReqTG502 m_reqTG502 = new ReqTG502();
		private veldadex.trans3.msg.rsp.RspTG502 m_rspTG502 = new RspTG502();
		private veldadex.control.ButtonGold btnDel;
		private veldadex.control.GroupBoxGold gbFlow;
		private veldadex.control.query.LabelQueryImp labelQueryImp3;
		private veldadex.control.query.LabelQueryImp labelQueryImp1;
		private veldadex.control.ButtonGold btnReletFind;
		/// <summary>
		/// The upper list, filled from T5107 lease records. Its selection filters the lower list.
		/// </summary>
		private veldadex.control.ListViewGold lsvCanReletFlow;
		private veldadex.control.ButtonGold btnCancel;
		private veldadex.control.ButtonGold btnAdd;
		/// <summary>
		/// Both date pickers feed the lease query and the declaration query, formatted as yyyyMMdd.
		/// </summary>
		private veldadex.control.DateTimePickerGold dtQryStart;
		private veldadex.control.DateTimePickerGold dtpQryEnd;
		private veldadex.control.query.LabelQueryImp labelQueryImp17;
		/// <summary>
		/// The same local number text goes into both queries: as local_lend_no for T5107 and as
		/// local_no for TG502.
		/// </summary>
		private TextBoxChar txtQryLocalNo;
		private veldadex.control.GroupBoxGold groupBoxGold1;
		private veldadex.control.GroupBoxGold groupBoxGold2;
		/// <summary>
		/// The lower list of TG502 declarations. Every declaration action reads its cells from the
		/// selected row here.
		/// </summary>
		private veldadex.control.ListViewGold listView;
		/// <summary>
		/// The out-party and in-party codes filter only the lease query. The declaration query
		/// ignores them.
		/// </summary>
		private TextBoxAcctNo txtOutCust;
		private veldadex.control.query.LabelQueryImp labelQueryImp5;
		private TextBoxAcctNo txtInCust;
		private veldadex.control.query.LabelQueryImp labelQueryImp11;
		private veldadex.control.ButtonGold btnRevoke;
		private veldadex.control.ButtonGold btnApply;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only creates the controls. The lists have no columns and the dates are not set until
		/// ShowForm runs.
		/// </summary>
		public FrmReletAsk()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

		}

		public void ShowForm(string s)
		{
			this.Show(); 
			// Commas in the constants become the record separator that ArrayListMsg splits on.
			ArrayListMsg v_ColumnName = new ArrayListMsg(ConvertStringToMsg(sColumnName));
			ArrayListMsg v_ColumnText = new ArrayListMsg(ConvertStringToMsg(sColumnText));
			ArrayListMsg v_ColumnWidth = new ArrayListMsg(ConvertStringToMsg(sColumnWidth));
			// ListView.Clear removes columns as well as items. Without it, a second ShowForm call
			// would append a duplicate set of columns.
			lsvCanReletFlow.Clear();
			// The names given here become the keys that GetCellValue looks up later, so renaming a
			// column breaks every lookup of that name.
			lsvCanReletFlow.AddColumns(v_ColumnName, v_ColumnText, v_ColumnWidth);
			ArrayListMsg v_ColumnName1 = new ArrayListMsg(ConvertStringToMsg(sColumnName1));
			ArrayListMsg v_ColumnText1 = new ArrayListMsg(ConvertStringToMsg(sColumnText1));
			ArrayListMsg v_ColumnWidth1 = new ArrayListMsg(ConvertStringToMsg(sColumnWidth1));
			listView.Clear();
			listView.AddColumns(v_ColumnName1, v_ColumnText1, v_ColumnWidth1);
			// Both pickers start at today, so a query run without changing them covers
			// declarations from today only.
			dtQryStart.Value = System.DateTime.Now;
			dtpQryEnd.Value = System.DateTime.Now;
			// This moves the in-party label and box away from the positions set in
			// InitializeComponent.
			labelQueryImp11.Location = new Point(797 , 20);
			txtInCust.Location = new Point(865 , 16);
			// Modify and delete stay off until a declaration row with a suitable status is picked.
			setControlEnable();
		}
		//设置可用与不可用控件
		public void setControlEnable()
		{
			btnModify.Enabled = false;
			btnDel.Enabled = false;
			// Apply and revoke are not changed here. They keep whatever
			// listView_SelectedIndexChanged last gave them.
			btnCancel.Enabled = true;
		}
		/// <summary>
		/// Only commas are replaced; any other character, including spaces in the width strings, is
		/// passed through unchanged.
		/// </summary>
		public string ConvertStringToMsg(string m_sToMsg)
		{
			string l_sToMsg;
			// Uses the first character of Constant.SEPARATOR_RECORD, so "a,b" becomes "a", that
			// separator, then "b".
			l_sToMsg = m_sToMsg.Replace(',' ,Constant.SEPARATOR_RECORD[0]);
			return l_sToMsg;
		}
		//查询租借续租流水
		private void btnReletFind_Click(object sender, System.EventArgs e)
		{
			ArrayListMsg msg = new ArrayListMsg();
			ArrayListMsg v_detail = new ArrayListMsg();
			ReqT5107 l_reqT5107 = new ReqT5107();
			// A fresh response object means detail records from a previous query cannot be read
			// again.
			m_rspT5107	= new RspT5107();
			// oper_flag 3 asks T5107 for lease records. Dates go out as yyyyMMdd, so 5 Mar 2024
			// becomes 20240305.
			l_reqT5107.oper_flag = 3;
			if(btnReletFind.Text.Trim().Length>0)
			{
				l_reqT5107.local_lend_no = txtQryLocalNo.Text.Trim();
			}
			l_reqT5107.start_date	= dtQryStart.Value.ToString("yyyyMMdd");
			l_reqT5107.end_date		= dtpQryEnd.Value.ToString("yyyyMMdd");
			// Empty text boxes are sent as empty strings after Trim.
			l_reqT5107.in_cust_id	= txtInCust.Text.Trim();
			l_reqT5107.out_cust_id	= txtOutCust.Text.Trim();
			// After this call, m_rspT5107 is read both for its response code and for its detail
			// records.
			MsgUtil.TransForNormal(l_reqT5107,m_rspT5107);
			
			// If the response code check fails, the upper list keeps its previous rows.
			if(MsgUtil.CheckRspCode(m_rspT5107))
			{
				// Each detail record is rebuilt as an RspT5107 object.
				object[] object_rsp = m_rspT5107.htm_lend_flow_detail.ToObjects(m_rspT5107.GetType());
				if (object_rsp.Length>0)
				{
					// Each object returned by ToObjects is cast to RspT5107. The cells are then
					// added in the same order as sColumnName.
					foreach(RspT5107 rspT5107 in object_rsp)
					{
						v_detail = new ArrayListMsg();
						v_detail.Add(rspT5107.local_lend_no);
						v_detail.Add(rspT5107.lend_no);
						// Code fields are shown through DBCache descriptions rather than raw
						// codes. The raw lend_flag code is kept in the hidden last cell.
						v_detail.Add(DBCache.GetCodeDesc("lend_type",rspT5107.lend_type));
						v_detail.Add(DBCache.GetCodeDesc("lend_flag",rspT5107.lend_flag));
						v_detail.Add(rspT5107.out_cust_id);
						v_detail.Add(rspT5107.in_cust_id);
						v_detail.Add(rspT5107.contact_no);
						v_detail.Add(CommUtil.FormatDateTime(rspT5107.due_date));
						// lend_stat is translated with the apply_stat code table, the same table
						// the declaration list uses for apply_state.
						v_detail.Add(DBCache.GetCodeDesc("apply_stat", rspT5107.lend_stat));
						// Weight amounts become text with ToString, so the list holds display
						// strings only.
						v_detail.Add(rspT5107.lend_std_amt.ToString());
						v_detail.Add(rspT5107.cancel_amt.ToString());
						v_detail.Add(rspT5107.cancel_app_froz.ToString());
						v_detail.Add(rspT5107.can_cancel_amt.ToString());
						v_detail.Add(DBCache.GetCodeDesc("check_stat", rspT5107.check_stat));
						v_detail.Add(DBCache.GetCodeDesc("term_type",rspT5107.o_term_type));
						v_detail.Add(rspT5107.o_teller_id);
						v_detail.Add(CommUtil.FormatDateTime(rspT5107.o_date));
						v_detail.Add(DBCache.GetCodeDesc("term_type",rspT5107.c_term_type));
						v_detail.Add(rspT5107.c_teller_id);
						v_detail.Add(CommUtil.FormatDateTime(rspT5107.c_date));
						v_detail.Add(rspT5107.days);
						v_detail.Add(rspT5107.lend_rate);
						v_detail.Add(rspT5107.lend_check_no);
						v_detail.Add(CommUtil.FormatDateTime(rspT5107.start_date));
						v_detail.Add(rspT5107.acct_no);
						v_detail.Add(rspT5107.notional_principal);
						v_detail.Add(rspT5107.op_member_no);
						v_detail.Add(rspT5107.op_member_id);
						v_detail.Add(rspT5107.relend_amt.ToString());//已续租重量
						v_detail.Add(rspT5107.relend_froz.ToString());//续租申请冻结重量
						v_detail.Add(rspT5107.can_relend_amt.ToString());//可续租重量
						v_detail.Add(rspT5107.change_amt.ToString());//已状态变更重量
						v_detail.Add(rspT5107.change_froz.ToString());//状态变更申请冻结重量
						v_detail.Add(rspT5107.can_change_amt.ToString());//可变更重量
						v_detail.Add(rspT5107.lend_flag);
						msg.Add(v_detail);
					}
					// 填充数据列表 
					lsvCanReletFlow.AddData(msg); 
				}
				else
				{
					// An empty result clears the old rows, so stale records are not left on
					// screen.
					lsvCanReletFlow.Items.Clear();
				}
			}
			// The detail list is then reloaded with no sheet or party filter, so it follows only
			// the local number and the date range.
			btnQuery2_Click(null, null, "", "");
		}
		//查询租借续租明细
		private void btnQuery2_Click(object sender, System.EventArgs e, string sheet_no,string orig_app)
		{
			// Collects one row list per response record before the rows are handed to listView in
			// a single call.
			ArrayListMsg msg = new ArrayListMsg();
			ArrayListMsg v_detail = new ArrayListMsg();
			m_reqTG502	= new ReqTG502();
			m_rspTG502	= new RspTG502();
			// oper_flag 1 is the value this form sends when listing declarations. Delete, submit
			// and revoke use 4, 5 and 6.
			m_reqTG502.oper_flag	= 1;
			// lsvCanReletFlow_SelectedIndexChanged passes the lease row's lend_check_no and
			// lend_flag code here. Every other caller passes empty strings.
			m_reqTG502.sheet_no = sheet_no;
			m_reqTG502.orig_app = orig_app;
			m_reqTG502.local_no = txtQryLocalNo.Text.Trim();
			m_reqTG502.start_date = dtQryStart.Value.ToString("yyyyMMdd");
			m_reqTG502.end_date	= dtpQryEnd.Value.ToString("yyyyMMdd");
			// The response code check below decides whether listView is touched at all. On failure
			// it keeps its old rows.
			MsgUtil.TransForNormal(m_reqTG502, m_rspTG502);

			if(MsgUtil.CheckRspCode(m_rspTG502))
			{
				// Each record is rebuilt as an RspTG502 object, in the same way the lease query
				// rebuilds RspT5107.
				object[] object_rsp = m_rspTG502.htm_lend_flow_detail.ToObjects(m_rspTG502.GetType());
				if (object_rsp.Length>0)
				{
					foreach(RspTG502 rspTG502 in object_rsp)
					{
						v_detail = new ArrayListMsg();
						v_detail.Add(rspTG502.local_no);
						v_detail.Add(rspTG502.apply_sheet_no);
						v_detail.Add(rspTG502.sheet_no);
						v_detail.Add(rspTG502.contract_no);
						// orig_app is shown as its description. Its raw code goes into the hidden
						// orig_app_id column further down.
						v_detail.Add(DBCache.GetCodeDesc("lend_flag", rspTG502.orig_app));
						v_detail.Add(rspTG502.acct_no);
						v_detail.Add(rspTG502.cust_id);
						v_detail.Add(rspTG502.member_no);
						v_detail.Add(rspTG502.member_id);
						v_detail.Add(rspTG502.op_cust_id);
						v_detail.Add(rspTG502.op_member_no);
						v_detail.Add(rspTG502.op_member_id);
						// The visible status is a description, and the raw code goes to the hidden
						// apply_state_id cell, which is read back when a row is picked.
						v_detail.Add(DBCache.GetCodeDesc("apply_stat",rspTG502.apply_state));
						v_detail.Add(CommUtil.FormatDateTime(rspTG502.due_date));
						v_detail.Add(rspTG502.days_count);
						v_detail.Add(rspTG502.notional_principal);
						v_detail.Add(rspTG502.std_weight.ToString());
						v_detail.Add(rspTG502.annual_rate);
						v_detail.Add(DBCache.GetCodeDesc("term_type",rspTG502.o_term_type));
						v_detail.Add(rspTG502.o_teller_id);
						v_detail.Add(CommUtil.FormatDateTime(rspTG502.apply_date));
						v_detail.Add(CommUtil.FormatDateTime(rspTG502.apply_exch_date));
						v_detail.Add(DBCache.GetCodeDesc("check_stat",rspTG502.check_stat));
						v_detail.Add(DBCache.GetCodeDesc("term_type",rspTG502.c_term_type));
						v_detail.Add(rspTG502.c_teller_id);
						// c_date is shown as a date only, unlike the other date columns, which use
						// FormatDateTime.
						v_detail.Add(CommUtil.FormatDateTimeToDate(rspTG502.c_date));
						v_detail.Add(rspTG502.relend_check_no);
						// These three raw codes fill the hidden columns that drive the button
						// rules.
						v_detail.Add(rspTG502.orig_app);
						v_detail.Add(rspTG502.apply_state);
						v_detail.Add(rspTG502.check_stat);
						msg.Add(v_detail);

					}
					// 填充数据列表 
					listView.AddData(msg); 
				}
				else
				{
					// An empty result clears the rows, so the previous sheet's declarations do not
					// stay on screen.
					listView.Items.Clear();
				}
			}
		}
		//续租申请
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			// Selection alone is not enough: the row must also be ticked. For example, clicking a
			// row without ticking its box shows the prompt instead of opening the form.
			if(lsvCanReletFlow.SelectedItems.Count>0 && lsvCanReletFlow.SelectedItems[0].Checked) 
			{
				// "A" opens the detail form in add mode, seeded from the chosen lease row.
				FrmLendReletDetail frmLendReletDetail = 
					new FrmLendReletDetail("A",lsvCanReletFlow.SelectedItems[0]);
				// Only the declaration list is refreshed after an OK; the lease list keeps its
				// rows.
				if (DialogResult.OK == frmLendReletDetail.ShowDialog())
				{
					// The reload passes empty sheet and party values, so the lower list stops
					// being limited to the lease row picked earlier.
					btnQuery2_Click(null,null,"","");
				}

			}
			else
				CommUtil.ShowInfoMsg("【请选择可租借续租流水!】");
		}
		//续租修改
		private void btnModify_Click(object sender, System.EventArgs e)
		{
			// Uses the same selected-and-ticked rule as btnAdd_Click, but applies it to the
			// declaration list.
			if(listView.SelectedItems.Count>0 && listView.SelectedItems[0].Checked) 
			{
				// "M" opens the detail form in edit mode on the chosen declaration row.
				FrmLendReletDetail frmLendReletDetail = 
					new FrmLendReletDetail("M",listView.SelectedItems[0]);
				// The declaration list is reloaded only when the detail form returns OK.
				// Cancelling leaves both lists as they were.
				if (DialogResult.OK == frmLendReletDetail.ShowDialog())
				{
					btnQuery2_Click(null,null,"","");
				}

			}
			else
				CommUtil.ShowInfoMsg("【请选择租借续租流水!】");
		}
		//续租删除
		private void btnDel_Click(object sender, System.EventArgs e)
		{
			if(listView.SelectedItems.Count>0 && listView.SelectedItems[0].Checked) 
			{
				string tmsg = "是否删除？";
				string rmsg = "删除成功！";
				// Nothing is sent unless the user confirms.
				if (DialogResult.Yes == CommUtil.ShowYesNoMsg(tmsg))
				{
					m_reqTG502	= new ReqTG502();
					m_rspTG502	= new RspTG502();
					// oper_flag 4 deletes the declaration identified by local_no alone.
					m_reqTG502.oper_flag = 4;
					// The local_no cell is found by its column name from sColumnName1.
					m_reqTG502.local_no = listView.GetCellValue("local_no",listView.SelectedItems[0].Index);
					
					MsgUtil.TransForNormal(m_reqTG502, m_rspTG502);

					// On a failed response code, no reload or success message happens, and the
					// buttons keep their state.
					if(MsgUtil.CheckRspCode(m_rspTG502))
					{
						// A full re-query rebuilds both lists. The old selection is gone after
						// that, so delete and modify are switched off.
						btnReletFind_Click(null, null);
						CommUtil.ShowInfoMsg(rmsg);
						btnDel.Enabled = false;
						btnModify.Enabled = false;
					}
				}
			}
			else
				CommUtil.ShowInfoMsg("【请选择租借续租流水!】");
		}
		//关闭界面
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		//租借续租流水点击，查询续租流水明细
		private void lsvCanReletFlow_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Moving from one row to another also raises this event for the deselection. That pass
			// skips the query but still resets the buttons below.
			if(lsvCanReletFlow.SelectedItems.Count>0)
			{
				//查询该流水号下的租借续租明细
				string sheet_no = lsvCanReletFlow.GetCellValue("lend_check_no",lsvCanReletFlow.SelectedItems[0].Index);
				// The visible lend_flag cell holds a description, so it is mapped back to its code
				// before being sent.
				string orig_app = DBCache.GetCodeValue("lend_flag",lsvCanReletFlow.GetCellValue("lend_flag",
					lsvCanReletFlow.SelectedItems[0].Index));
				// Reloads listView only. lsvCanReletFlow keeps its rows and its selection.
				btnQuery2_Click(null, null,sheet_no,orig_app);
			}
			// The detail list has just been reloaded, so buttons tied to a declaration row are
			// reset.
			setControlEnable();
		}
		//租借续租明细
		private void listView_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// If no row is selected or the selected row is not ticked, the buttons keep their
			// previous state. Each action handler therefore checks the tick again itself.
			if(listView.SelectedItems.Count>0 && listView.SelectedItems[0].Checked) 
			{
				// All four action buttons are switched off first, so a button enabled for the
				// previous row never stays on for a row in another state.
				btnDel.Enabled = false;
				btnModify.Enabled = false;
				btnApply.Enabled = false;
				btnRevoke.Enabled = false;

				//查询审核状态
				String check_stat_id = listView.GetCellValue("check_stat_id",listView.SelectedItems[0].Index);
				//申报状态
				String apply_state_id = listView.GetCellValue("apply_state_id",listView.SelectedItems[0].Index);
				// Status rules: 1 allows delete and modify, 2 allows delete and submit, 3 allows
				// revoke only. Any other status leaves every action off.
				if(apply_state_id=="1"||apply_state_id=="2")
				{
					// Statuses 1 and 2 both allow delete. The inner branch then adds modify for 1
					// or submit for 2.
					btnDel.Enabled = true;
					if(apply_state_id=="1")
					{
						btnModify.Enabled=true;
					}
					else if(apply_state_id=="2")
					{
						btnApply.Enabled = true;
					}
				}
				else if(apply_state_id=="3")
				{
					// Status 3 enables revoke alone, so delete and modify stay off for that row.
					btnRevoke.Enabled = true;
				}
			}
		}
		//续租申请
		private void btnApply_Click(object sender, System.EventArgs e)
		{
			if(listView.SelectedItems.Count>0 && listView.SelectedItems[0].Checked) 
			{
				String tmsg = "【是否执行续租申请？】";
				// The request is built and sent only after the user confirms.
				if(DialogResult.Yes == CommUtil.ShowYesNoMsg(tmsg))
				{
					ArrayListMsg msg = new ArrayListMsg();
					ArrayListMsg v_detail = new ArrayListMsg();
					m_reqTG502	= new ReqTG502();
					m_rspTG502	= new RspTG502();
					// oper_flag 5 submits the declaration. The fields sent are read back from the
					// row's cells.
					m_reqTG502.oper_flag	= 5;
					// The local number and party fields are copied from the selected row exactly
					// as displayed.
					m_reqTG502.local_no = listView.GetCellValue("local_no",listView.SelectedItems[0].Index);
					m_reqTG502.member_id = listView.GetCellValue("member_id",listView.SelectedItems[0].Index);
					m_reqTG502.cust_id = listView.GetCellValue("cust_id",listView.SelectedItems[0].Index);
					// orig_app is shown as a description, so it is mapped back to its code before
					// sending.
					m_reqTG502.orig_app = DBCache.GetCodeValue("lend_flag",listView.GetCellValue("orig_app",listView.SelectedItems[0].Index));
					m_reqTG502.op_member_id = listView.GetCellValue("op_member_id",listView.SelectedItems[0].Index);
					m_reqTG502.op_cust_id = listView.GetCellValue("op_cust_id",listView.SelectedItems[0].Index);

					// sheet_no and contract_no identify the lease that the declaration renews.
					m_reqTG502.sheet_no = listView.GetCellValue("sheet_no",listView.SelectedItems[0].Index);
					m_reqTG502.contract_no = listView.GetCellValue("contract_no",listView.SelectedItems[0].Index);
					// due_date is shown in display format and is converted back to a plain date
					// for the message.
					m_reqTG502.due_date = CommUtil.FormatDateToDate(listView.GetCellValue("due_date",listView.SelectedItems[0].Index));
					// These fields are sent as their displayed text. std_weight was filled with
					// ToString of the response value, so it goes back out as that same text.
					m_reqTG502.days_count = listView.GetCellValue("days_count",listView.SelectedItems[0].Index);
					m_reqTG502.notional_principal = listView.GetCellValue("notional_principal",listView.SelectedItems[0].Index);
					m_reqTG502.std_weight = listView.GetCellValue("std_weight",listView.SelectedItems[0].Index);
					m_reqTG502.annual_rate = listView.GetCellValue("annual_rate",listView.SelectedItems[0].Index);
					
					MsgUtil.TransForNormal(m_reqTG502, m_rspTG502);

					if(MsgUtil.CheckRspCode(m_rspTG502))
					{
						// A failed response code shows no success message here. The reload below
						// still runs.
						CommUtil.ShowInfoMsg("操作执行成功！");
					}
					// The declaration list reloads whether or not the call succeeded, so the shown
					// status matches the server.
					btnQuery2_Click(null, null,"","");
				}
			}
			else
				CommUtil.ShowInfoMsg("【请选择租借续租流水!】");
		}
		//续租撤销
		private void btnRevoke_Click(object sender, System.EventArgs e)
		{
			if(listView.SelectedItems.Count>0 && listView.SelectedItems[0].Checked) 
			{
				String tmsg = "【是否执行续租撤销申请？】";
				if(DialogResult.Yes == CommUtil.ShowYesNoMsg(tmsg))
				{
					ArrayListMsg msg = new ArrayListMsg();
					ArrayListMsg v_detail = new ArrayListMsg();
					m_reqTG502	= new ReqTG502();
					m_rspTG502	= new RspTG502();
					// oper_flag 6 revokes a submitted declaration. The exchange-side
					// apply_sheet_no identifies it alongside local_no.
					m_reqTG502.oper_flag	= 6;
					// Revoke sends only the identifying fields: local number, parties, source code
					// and the exchange sheet number.
					m_reqTG502.local_no = listView.GetCellValue("local_no",listView.SelectedItems[0].Index);
					m_reqTG502.member_id = listView.GetCellValue("member_id",listView.SelectedItems[0].Index);
					m_reqTG502.cust_id = listView.GetCellValue("cust_id",listView.SelectedItems[0].Index);
					// Like btnApply_Click, this maps the displayed orig_app description back to
					// its lend_flag code instead of reading the hidden orig_app_id cell.
					m_reqTG502.orig_app = DBCache.GetCodeValue("lend_flag",listView.GetCellValue("orig_app",listView.SelectedItems[0].Index));
					m_reqTG502.apply_sheet_no = listView.GetCellValue("apply_sheet_no",listView.SelectedItems[0].Index);
					
					MsgUtil.TransForNormal(m_reqTG502, m_rspTG502);

					// The outcome only decides whether the success message appears.
					if(MsgUtil.CheckRspCode(m_rspTG502))
					{
						CommUtil.ShowInfoMsg("操作执行成功！");
					}
					// The reload happens even on failure, for the same reason as in
					// btnApply_Click.
					btnQuery2_Click(null, null,"","");
				}
			}
			else
				CommUtil.ShowInfoMsg("【请选择租借续租流水!】");
		}
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not from the finaliser
			// path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base class is disposed on both paths, whether or not disposing is true.
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.WorkGroupBox = new veldadex.control.GroupBoxGold();
			this.gbFlow = new veldadex.control.GroupBoxGold();
			this.txtInCust = new veldadex.control.TextBoxAcctNo();
			this.labelQueryImp11 = new veldadex.control.query.LabelQueryImp();
			this.txtOutCust = new veldadex.control.TextBoxAcctNo();
			this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
			this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
			this.listView = new veldadex.control.ListViewGold();
			this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
			this.lsvCanReletFlow = new veldadex.control.ListViewGold();
			this.txtQryLocalNo = new veldadex.control.TextBoxChar();
			this.dtpQryEnd = new veldadex.control.DateTimePickerGold();
			this.labelQueryImp17 = new veldadex.control.query.LabelQueryImp();
			this.dtQryStart = new veldadex.control.DateTimePickerGold();
			this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
			this.btnAdd = new veldadex.control.ButtonGold();
			this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
			this.btnReletFind = new veldadex.control.ButtonGold();
			this.gbButton = new veldadex.control.GroupBoxGold();
			this.btnRevoke = new veldadex.control.ButtonGold();
			this.btnApply = new veldadex.control.ButtonGold();
			this.btnCancel = new veldadex.control.ButtonGold();
			this.btnModify = new veldadex.control.ButtonGold();
			this.btnDel = new veldadex.control.ButtonGold();
			this.WorkGroupBox.SuspendLayout();
			this.gbFlow.SuspendLayout();
			this.groupBoxGold2.SuspendLayout();
			this.groupBoxGold1.SuspendLayout();
			this.gbButton.SuspendLayout();
			this.SuspendLayout();
			// 
			// WorkGroupBox
			// 
			this.WorkGroupBox.Controls.Add(this.gbFlow);
			this.WorkGroupBox.Controls.Add(this.gbButton);
			this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.WorkGroupBox.Location = new System.Drawing.Point(12, 2);
			this.WorkGroupBox.Name = "WorkGroupBox";
			this.WorkGroupBox.Size = new System.Drawing.Size(892, 556);
			this.WorkGroupBox.TabIndex = 0;
			this.WorkGroupBox.TabStop = false;
			this.WorkGroupBox.Tag = "FULL";
			this.WorkGroupBox.Text = "租借续租";
			// 
			// gbFlow
			// 
			this.gbFlow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.gbFlow.Controls.Add(this.txtInCust);
			this.gbFlow.Controls.Add(this.labelQueryImp11);
			this.gbFlow.Controls.Add(this.txtOutCust);
			this.gbFlow.Controls.Add(this.labelQueryImp5);
			this.gbFlow.Controls.Add(this.groupBoxGold2);
			this.gbFlow.Controls.Add(this.groupBoxGold1);
			this.gbFlow.Controls.Add(this.txtQryLocalNo);
			this.gbFlow.Controls.Add(this.dtpQryEnd);
			this.gbFlow.Controls.Add(this.labelQueryImp17);
			this.gbFlow.Controls.Add(this.dtQryStart);
			this.gbFlow.Controls.Add(this.labelQueryImp3);
			this.gbFlow.Controls.Add(this.btnAdd);
			this.gbFlow.Controls.Add(this.labelQueryImp1);
			this.gbFlow.Controls.Add(this.btnReletFind);
			this.gbFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.gbFlow.Location = new System.Drawing.Point(6, 10);
			this.gbFlow.Name = "gbFlow";
			this.gbFlow.Size = new System.Drawing.Size(880, 478);
			this.gbFlow.TabIndex = 0;
			this.gbFlow.TabStop = false;
			// 
			// txtInCust
			// 
			this.txtInCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtInCust.IsEmail = false;
			this.txtInCust.IsNotNull = false;
			this.txtInCust.IsNull = false;
			this.txtInCust.IsPostCode = false;
			this.txtInCust.IsTelephone = false;
			this.txtInCust.Location = new System.Drawing.Point(825, 16);
			this.txtInCust.MaxLength = 10;
			this.txtInCust.Name = "txtInCust";
			this.txtInCust.Size = new System.Drawing.Size(100, 21);
			this.txtInCust.TabIndex = 17;
			this.txtInCust.Tag = "in_cust_id";
			this.txtInCust.TagLabel = "";
			this.txtInCust.TextToLower = false;
			// 
			// labelQueryImp11
			// 
			this.labelQueryImp11.AutoSize = true;
			this.labelQueryImp11.ControlValue = "借入方代码";
			this.labelQueryImp11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp11.Location = new System.Drawing.Point(723, 20);
			this.labelQueryImp11.Name = "labelQueryImp11";
			this.labelQueryImp11.Size = new System.Drawing.Size(65, 12);
			this.labelQueryImp11.TabIndex = 16;
			this.labelQueryImp11.Text = "借入方代码";
			this.labelQueryImp11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtOutCust
			// 
			this.txtOutCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtOutCust.IsEmail = false;
			this.txtOutCust.IsNotNull = false;
			this.txtOutCust.IsNull = false;
			this.txtOutCust.IsPostCode = false;
			this.txtOutCust.IsTelephone = false;
			this.txtOutCust.Location = new System.Drawing.Point(689, 16);
			this.txtOutCust.MaxLength = 10;
			this.txtOutCust.Name = "txtOutCust";
			this.txtOutCust.Size = new System.Drawing.Size(100, 21);
			this.txtOutCust.TabIndex = 15;
			this.txtOutCust.Tag = "out_cust_id";
			this.txtOutCust.TagLabel = "";
			this.txtOutCust.TextToLower = false;
			// 
			// labelQueryImp5
			// 
			this.labelQueryImp5.AutoSize = true;
			this.labelQueryImp5.ControlValue = "借出方代码";
			this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp5.Location = new System.Drawing.Point(618, 20);
			this.labelQueryImp5.Name = "labelQueryImp5";
			this.labelQueryImp5.Size = new System.Drawing.Size(65, 12);
			this.labelQueryImp5.TabIndex = 14;
			this.labelQueryImp5.Text = "借出方代码";
			this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBoxGold2
			// 
			this.groupBoxGold2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxGold2.Controls.Add(this.listView);
			this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.groupBoxGold2.Location = new System.Drawing.Point(5, 265);
			this.groupBoxGold2.Name = "groupBoxGold2";
			this.groupBoxGold2.Size = new System.Drawing.Size(866, 208);
			this.groupBoxGold2.TabIndex = 13;
			this.groupBoxGold2.TabStop = false;
			this.groupBoxGold2.Text = "租借续租流水及明细";
			// 
			// listView
			// 
			this.listView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.listView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listView.CheckBoxes = true;
			this.listView.CheckedIndex = -1;
			this.listView.ExcelTableName = "数据列表";
			this.listView.FullRowSelect = true;
			this.listView.GridLines = true;
			this.listView.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.listView.Location = new System.Drawing.Point(6, 15);
			this.listView.MultiSelect = false;
			this.listView.Name = "listView";
			this.listView.SelectedIndex = -1;
			this.listView.Size = new System.Drawing.Size(854, 178);
			this.listView.TabIndex = 4;
			this.listView.UseCompatibleStateImageBehavior = false;
			this.listView.View = System.Windows.Forms.View.Details;
			this.listView.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
			// 
			// groupBoxGold1
			// 
			this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxGold1.Controls.Add(this.lsvCanReletFlow);
			this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.groupBoxGold1.Location = new System.Drawing.Point(6, 42);
			this.groupBoxGold1.Name = "groupBoxGold1";
			this.groupBoxGold1.Size = new System.Drawing.Size(865, 195);
			this.groupBoxGold1.TabIndex = 12;
			this.groupBoxGold1.TabStop = false;
			this.groupBoxGold1.Text = "可续租流水及明细";
			// 
			// lsvCanReletFlow
			// 
			this.lsvCanReletFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lsvCanReletFlow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lsvCanReletFlow.CheckBoxes = true;
			this.lsvCanReletFlow.CheckedIndex = -1;
			this.lsvCanReletFlow.ExcelTableName = "数据列表";
			this.lsvCanReletFlow.FullRowSelect = true;
			this.lsvCanReletFlow.GridLines = true;
			this.lsvCanReletFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.lsvCanReletFlow.Location = new System.Drawing.Point(6, 15);
			this.lsvCanReletFlow.MultiSelect = false;
			this.lsvCanReletFlow.Name = "lsvCanReletFlow";
			this.lsvCanReletFlow.SelectedIndex = -1;
			this.lsvCanReletFlow.Size = new System.Drawing.Size(854, 174);
			this.lsvCanReletFlow.TabIndex = 4;
			this.lsvCanReletFlow.UseCompatibleStateImageBehavior = false;
			this.lsvCanReletFlow.View = System.Windows.Forms.View.Details;
			this.lsvCanReletFlow.SelectedIndexChanged += new System.EventHandler(this.lsvCanReletFlow_SelectedIndexChanged);
			// 
			// txtQryLocalNo
			// 
			this.txtQryLocalNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtQryLocalNo.IsEmail = false;
			this.txtQryLocalNo.IsNotNull = false;
			this.txtQryLocalNo.IsNull = false;
			this.txtQryLocalNo.IsPostCode = false;
			this.txtQryLocalNo.IsTelephone = false;
			this.txtQryLocalNo.Location = new System.Drawing.Point(113, 16);
			this.txtQryLocalNo.MaxLength = 16;
			this.txtQryLocalNo.Name = "txtQryLocalNo";
			this.txtQryLocalNo.Size = new System.Drawing.Size(100, 21);
			this.txtQryLocalNo.TabIndex = 0;
			this.txtQryLocalNo.Tag = "";
			this.txtQryLocalNo.TagLabel = "";
			this.txtQryLocalNo.TextToLower = false;
			// 
			// dtpQryEnd
			// 
			this.dtpQryEnd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.dtpQryEnd.Location = new System.Drawing.Point(503, 16);
			this.dtpQryEnd.Name = "dtpQryEnd";
			this.dtpQryEnd.Size = new System.Drawing.Size(107, 21);
			this.dtpQryEnd.TabIndex = 3;
			// 
			// labelQueryImp17
			// 
			this.labelQueryImp17.AutoSize = true;
			this.labelQueryImp17.ControlValue = "申报结束日期";
			this.labelQueryImp17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp17.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp17.Location = new System.Drawing.Point(420, 20);
			this.labelQueryImp17.Name = "labelQueryImp17";
			this.labelQueryImp17.Size = new System.Drawing.Size(77, 12);
			this.labelQueryImp17.TabIndex = 9;
			this.labelQueryImp17.Text = "申报结束日期";
			this.labelQueryImp17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dtQryStart
			// 
			this.dtQryStart.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.dtQryStart.Location = new System.Drawing.Point(301, 16);
			this.dtQryStart.Name = "dtQryStart";
			this.dtQryStart.Size = new System.Drawing.Size(107, 21);
			this.dtQryStart.TabIndex = 2;
			// 
			// labelQueryImp3
			// 
			this.labelQueryImp3.AutoSize = true;
			this.labelQueryImp3.ControlValue = "申报起始日期";
			this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp3.Location = new System.Drawing.Point(221, 20);
			this.labelQueryImp3.Name = "labelQueryImp3";
			this.labelQueryImp3.Size = new System.Drawing.Size(77, 12);
			this.labelQueryImp3.TabIndex = 1;
			this.labelQueryImp3.Text = "申报起始日期";
			this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnAdd
			// 
			this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAdd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnAdd.Location = new System.Drawing.Point(635, 243);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(142, 23);
			this.btnAdd.TabIndex = 0;
			this.btnAdd.Text = "续租申请(&A)";
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// labelQueryImp1
			// 
			this.labelQueryImp1.AutoSize = true;
			this.labelQueryImp1.ControlValue = "本地租借申报编号";
			this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp1.Location = new System.Drawing.Point(10, 20);
			this.labelQueryImp1.Name = "labelQueryImp1";
			this.labelQueryImp1.Size = new System.Drawing.Size(101, 12);
			this.labelQueryImp1.TabIndex = 1;
			this.labelQueryImp1.Text = "本地租借申报编号";
			this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnReletFind
			// 
			this.btnReletFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnReletFind.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnReletFind.Location = new System.Drawing.Point(796, 16);
			this.btnReletFind.Name = "btnReletFind";
			this.btnReletFind.Size = new System.Drawing.Size(75, 23);
			this.btnReletFind.TabIndex = 4;
			this.btnReletFind.Text = "查询(&Q)";
			this.btnReletFind.UseVisualStyleBackColor = true;
			this.btnReletFind.Click += new System.EventHandler(this.btnReletFind_Click);
			// 
			// gbButton
			// 
			this.gbButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.gbButton.Controls.Add(this.btnRevoke);
			this.gbButton.Controls.Add(this.btnApply);
			this.gbButton.Controls.Add(this.btnCancel);
			this.gbButton.Controls.Add(this.btnModify);
			this.gbButton.Controls.Add(this.btnDel);
			this.gbButton.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.gbButton.Location = new System.Drawing.Point(6, 494);
			this.gbButton.Name = "gbButton";
			this.gbButton.Size = new System.Drawing.Size(880, 56);
			this.gbButton.TabIndex = 0;
			this.gbButton.TabStop = false;
			// 
			// btnRevoke
			// 
			this.btnRevoke.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnRevoke.Enabled = false;
			this.btnRevoke.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnRevoke.Location = new System.Drawing.Point(554, 22);
			this.btnRevoke.Name = "btnRevoke";
			this.btnRevoke.Size = new System.Drawing.Size(75, 23);
			this.btnRevoke.TabIndex = 8;
			this.btnRevoke.Text = "撤销申请";
			this.btnRevoke.UseVisualStyleBackColor = true;
			this.btnRevoke.Click += new System.EventHandler(this.btnRevoke_Click);
			// 
			// btnApply
			// 
			this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnApply.Enabled = false;
			this.btnApply.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnApply.Location = new System.Drawing.Point(473, 22);
			this.btnApply.Name = "btnApply";
			this.btnApply.Size = new System.Drawing.Size(75, 23);
			this.btnApply.TabIndex = 7;
			this.btnApply.Text = "续租申请";
			this.btnApply.UseVisualStyleBackColor = true;
			this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnCancel.Location = new System.Drawing.Point(791, 22);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "关闭(&C)";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnModify
			// 
			this.btnModify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnModify.Enabled = false;
			this.btnModify.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnModify.Location = new System.Drawing.Point(635, 22);
			this.btnModify.Name = "btnModify";
			this.btnModify.Size = new System.Drawing.Size(75, 23);
			this.btnModify.TabIndex = 1;
			this.btnModify.Text = "修改(&E)";
			this.btnModify.UseVisualStyleBackColor = true;
			this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
			// 
			// btnDel
			// 
			this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDel.Enabled = false;
			this.btnDel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnDel.Location = new System.Drawing.Point(714, 22);
			this.btnDel.Name = "btnDel";
			this.btnDel.Size = new System.Drawing.Size(75, 23);
			this.btnDel.TabIndex = 2;
			this.btnDel.Text = "删除(&D)";
			this.btnDel.UseVisualStyleBackColor = true;
			this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
			// 
			// FrmReletAsk
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(916, 570);
			this.Controls.Add(this.WorkGroupBox);
			this.Name = "FrmReletAsk";
			this.Tag = "";
			this.Text = "FrmStorIn";
			this.WorkGroupBox.ResumeLayout(false);
			this.gbFlow.ResumeLayout(false);
			this.gbFlow.PerformLayout();
			this.groupBoxGold2.ResumeLayout(false);
			this.groupBoxGold1.ResumeLayout(false);
			this.gbButton.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
