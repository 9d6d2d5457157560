/*
 * Pledge filings are queried here with request T5034 and listed in lsvInFlow, with the columns and
 * overdue flag built row by row. Selecting a row fetches its detail lines with T5035 and binds the
 * header fields from the last T5034 response kept in m_rspT5034, so a query must run before a
 * selection. The operation buttons send T5035 again, with oper_flag set to the button's code and
 * the detail rows rebuilt from the grid, then re-run the query. ShowForm must be called once
 * before use: it builds both grids' columns, fills the code combos and builds the variety
 * name-to-id table.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.control;
using veldadex.control.query;
using veldadex.dbcache;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg.req;
using ReqT5035 = veldadex.trans3.msg.req.ReqT5035;

using Excel = Microsoft.Office.Interop.Excel;
namespace veldadex.trans.form.stor
{
	/// <summary>
	/// 粮食质押查询窗口
	/// </summary>
	public class FrmImpawnCheck : NormalBaseForm
	{
		private ArrayListMsg almEditInfo = new ArrayListMsg();	// 粮食出质查询信息数组
		/// <summary>
		/// Comma-separated headers for lsvInFlow; the 16 entries must line up with sColumnName and
		/// sColumnWidth and with the 16 values btnQry_Click adds per row, in the same order.
		/// </summary>
		private const string sColumnText = "本地质押申报编号,质押申报编号,质押登记编号,申报方,出质方,质权方,质押合约编号,贷款合约编号,贷款金额,质押单状态,质押标准重量(克),复核标志,录入人,申报日期,质押到期日,是否过期";
		private const string sColumnName = "local_impawn_no,impawn_no,impawn_check_no,impawn_flag,out_cust_id,in_cust_id,contact_no,loan_no,loan_bal,impawn_stat,impawn_std_amt,check_stat,o_teller_id,o_date,due_date,is_over_due";
		/// <summary>
		/// The final width of 0 gives the is_over_due column no visible width, though its value is
		/// still filled in.
		/// </summary>
		private const string sColumnWidth = "100,           100,      100,            60,         100,        100,       100,       100,    100,     80,       110,            80,        80,       100,     100,0";
		/// <summary>
		/// Operation code: 1 is the browse state set on show and on selection; 5 to 9 are set by
		/// the operation buttons and sent as oper_flag.
		/// </summary>
		private int m_iOpFlag = 0;
		protected int index = 0;
		/// <summary>
		/// Loaded once at construction; feeds both htVariety and the linear search in
		/// getVarietyValue.
		/// </summary>
		private Variety[] almVariety = DBCache.GetVariety(false);
		private System.Collections.Hashtable htStor = new Hashtable();
		/// <summary>
		/// Variety name to variety_id, built in ShowForm; Hashtable.Add throws on a repeated name,
		/// so ShowForm cannot run twice on one instance.
		/// </summary>
		private System.Collections.Hashtable htVariety = new Hashtable();
		private const string sDetailColumnText = "客户号,交割品种,选择交割品种,质押标准重量,填写质押标准重量(克)";
		private const string sDetailColumnName = "acct_no,lbl_variety,variety_id,lbl_amt,std_amt";
		private const string sDetailColumnWidth = "100,130,160,130,160";
		private string separator = "";

		/// <summary>
		/// Holds the last query response; lsvInFlow_SelectedIndexChanged rescans it to find the
		/// selected row's header fields, so it must match what lsvInFlow shows.
		/// </summary>
		protected ReqT5034 m_reqT5034 = new ReqT5034();
		protected RspT5034 m_rspT5034 = new RspT5034();

		/// <summary>
		/// Replaced with fresh objects before each detail load and each operation.
		/// </summary>
		protected ReqT5035 m_reqT5035 = new ReqT5035();
		protected RspT5035 m_rspT5035 = new RspT5035();

		private GroupBoxGold WorkGroupBox;
		private GroupBoxGold gbButton;
		private ButtonGold btnCancel;
		private ButtonGold btnApply;
		private ButtonGold btnRevoke;
		private ButtonGold btnLogout;
		private ButtonGold btnCheckPass;
		private ButtonGold btnCheckUnpass;
		private Label label1;
		private Label label2;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 构造函数
		/// </summary>
		public FrmImpawnCheck()
		{
			// Windows Form 设计器支持所必需的
			InitializeComponent();
		}

	    /// <summary>
	    /// Sets the favourite-icon control from the menu data, shows the form, then builds both
	    /// grids before any query can fill them.
	    /// </summary>
	    public void ShowForm(string s)
		{
			faverFrmControl1.menueItemInfo = this.menuItemInfo;
			faverFrmControl1.BackColor = this.faverFrmBackColor;
			faverFrmControl1.pic_name = this.pic_name;
			if (this.pic_name == "redheart")
			{
				faverFrmControl1.Image = global::veldadex.Properties.Resources.redheart;
			}
			else
			{
				faverFrmControl1.Image = global::veldadex.Properties.Resources.grayheart;
			}
		    this.Show();    
		    m_iOpFlag = 1;
			ArrayListMsg almColumnName = new ArrayListMsg(ConvertStringToMsg(sColumnName));
			ArrayListMsg almColumnText = new ArrayListMsg(ConvertStringToMsg(sColumnText));
			ArrayListMsg almColumnWidth = new ArrayListMsg(ConvertStringToMsg(sColumnWidth));

            
			// Clear removes columns as well as items, so AddColumns always starts from an empty
			// header.
			lsvInFlow.Clear();
			lsvInFlow.AddColumns(almColumnName, almColumnText, almColumnWidth);

			ArrayListMsg almDetailColumnName = new ArrayListMsg(ConvertStringToMsg(sDetailColumnName));
			ArrayListMsg almDetailColumnText = new ArrayListMsg(ConvertStringToMsg(sDetailColumnText));
			ArrayListMsg almDetailColumnWidth = new ArrayListMsg(ConvertStringToMsg(sDetailColumnWidth));

            // Rows are cleared before columns, so no rows are left without the columns they were
            // built for.
            lsvDetail.Rows.Clear();
            lsvDetail.Columns.Clear();

		    lsvDetail.AddColumn(almDetailColumnName, almDetailColumnText);
			lsvDetail.SetColumnWidth(almDetailColumnName, almDetailColumnWidth);

            lsvDetail.ForbidSortColumn(true);

			// Every detail column is read-only, so the grid only displays what the server returned
			// and GetAllDetailInfo sends those values back.
			lsvDetail.Columns["acct_no"].ReadOnly = true;

			lsvDetail.Columns["lbl_variety"].ReadOnly = true;
			lsvDetail.Columns["variety_id"].ReadOnly = true;
			lsvDetail.Columns["lbl_amt"].ReadOnly = true;
			lsvDetail.Columns["std_amt"].ReadOnly = true;
			lsvDetail.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			// The empty handler swallows DataGridView data errors, such as a combo cell value that
			// is not among its items, instead of letting the default error dialog appear.
			lsvDetail.DataError += new DataGridViewDataErrorEventHandler(delegate(object sender, DataGridViewDataErrorEventArgs e) { });
			DBCache.SetCodeTable(cmbQryImpawnStat, "apply_stat", true);
			DBCache.SetCodeTable(cmbImpawnFlag, "impawn_flag");
			DBCache.SetCodeTable(cmbQryCheckStat, "check_stat", true);


			foreach (Variety v in almVariety)
			{
				htVariety.Add(v.name, v.variety_id);
			}

			// All four pickers start at today, so the first query covers only filings dated today.
			dtQryStart.Value = System.DateTime.Now;
			dtpQryEnd.Value = System.DateTime.Now;
			dtpDueDate.Value = System.DateTime.Now;
			dtpODate.Value = System.DateTime.Now;
			SetControlEnable(m_iOpFlag);
		}




		/// <summary>
		/// 按钮控制
		/// </summary>
		/// <param name="m_iOpFlag">操作控制标志</param>
		private void SetControlEnable(int m_iOpFlag)
		{
			// Only code 1 has a case: it disables all five operation buttons; any other code skips
			// straight to enabling the query button.
			switch (m_iOpFlag)
			{
				case 1: //->F8->F9->F10->
					btnApply.Enabled = false;
					btnRevoke.Enabled = false;
					btnLogout.Enabled = false;

					btnCheckPass.Enabled = false;
					btnCheckUnpass.Enabled = false;
					
					break;
			}
			btnQry.Enabled = true;
			// The header fields are filled by binding, never typed, so they stay disabled in every
			// state.
			setControlsEnabledFalse();
		}

		/// <summary>
		/// 控制控件不可被编辑
		/// </summary>
		private void setControlsEnabledFalse()
		{
			txtLocalImpawnNo.Enabled = false;
			txtOutCust.Enabled = false;
			cmbImpawnFlag.Enabled = false;
			txtImpawnNo.Enabled = false;
			OutCust_name.Enabled = false;
			txtStdAmt.Enabled = false;
			txtContactNo.Enabled = false;
			txtInCust.Enabled = false;
			dtpDueDate.Enabled = false;
			txtLoanNo.Enabled = false;
			InCust_name.Enabled = false;
			dtpODate.Enabled = false;
			txtLoanBal.Enabled = false;
		}

		/// <summary>
		/// Appends one detail row: account number, two fixed label cells, a variety combo limited
		/// to the varieties of stor_id, and the weight.
		/// </summary>
		private void setLsvDetail(string stor_id, string variety_id, long std_amt, string acct_no)
        {

            int rowIndex = 0;

            // On an empty grid the row is inserted at index 0; otherwise Add returns the new row's
            // index.
            if (lsvDetail.Rows.Count == 0)
            {
                lsvDetail.Rows.Insert(rowIndex, 1);
            }
            else
            {
                rowIndex = lsvDetail.Rows.Add();
            }


			DataGridViewRow dataGridViewRow = lsvDetail.Rows[rowIndex];

			lsvDetail.Rows[rowIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.Black;

			string lblvariety_id = "*交割品种";
			string lblstd_amt = "*质押标准重量";
			dataGridViewRow.Cells["lbl_variety"].Value = lblvariety_id;
			dataGridViewRow.Cells["lbl_amt"].Value = lblstd_amt;
			dataGridViewRow.Cells["acct_no"].Value = acct_no;


			// Each row gets its own combo cell, because the item list depends on that row's
			// stor_id; when stor_id is null the cell has no items and no value.
			DataGridViewComboBoxCell varietyCell = new DataGridViewComboBoxCell();
			if (stor_id != null)
			{
				varietyCell.Items.Clear();
				ArrayList varietyInfo = DBCache.GetVarietyByStorId(stor_id, false, false);
				foreach (Variety varietyId in varietyInfo)
				{
					varietyCell.Items.Add(varietyId.name);
				}
				if (variety_id != null)
				{
					// getVarietyValue returns an empty Variety when the id is unknown, so the
					// value may be null and the cell shows blank.
					varietyCell.Value = getVarietyValue(variety_id).name;
				}
			}

			dataGridViewRow.Cells["variety_id"] = varietyCell;

			// A weight of zero or below leaves the cell empty rather than showing 0.
			if (std_amt > 0)
			{
				dataGridViewRow.Cells["std_amt"].Value = std_amt + "";
			}

		}

		/// <summary>
		/// Builds one entry per detail row: impawn_no from the header, a customer id, the variety
		/// id and the weight text. Example: 3 rows where the last has an empty acct_no gives 2
		/// entries.
		/// </summary>
		private ArrayListMsg GetAllDetailInfo()
		{
			ArrayListMsg alOut = new ArrayListMsg();
			ArrayListMsg alDetail = new ArrayListMsg();

			string impawn_no = txtImpawnNo.Text.Trim();

			int k = 0;

			foreach (DataGridViewRow drBase in lsvDetail.Rows)
			{
				// Stops only at the last row and only when its first cell is empty; an empty row
				// earlier is still sent.
				if (k == lsvDetail.Rows.Count - 1 && (lsvDetail.Rows[k].Cells[0].Value == null || lsvDetail.Rows[k].Cells[0].Value.ToString().Trim().Length == 0))
					break;

				alDetail = new ArrayListMsg();

				alDetail.Add(impawn_no);
				// Impawn flag value "1" takes the out-customer id; any other value takes the
				// in-customer id.
				alDetail.Add(cmbImpawnFlag.SelectedItemValue.Equals("1") ? txtOutCust.Text.ToString() : txtInCust.Text.ToString());
				// Turns the displayed variety name back into its id; a name missing from htVariety
				// yields null from the Hashtable indexer.
				alDetail.Add(htVariety[Convert.ToString(drBase.Cells["variety_id"].Value)]);
				alDetail.Add(Convert.ToString(drBase.Cells["std_amt"].Value));
				alOut.Add(alDetail);
				k++;
			}


			return alOut;
		}



		private void btnQry_Click(object sender, System.EventArgs e)
		{
			ArrayListMsg alOut = new ArrayListMsg();
			ArrayListMsg alDetail = new ArrayListMsg();

			m_reqT5034 = new ReqT5034();
			m_rspT5034 = new RspT5034();

			// The optional filters are set only when filled in, while the date range and both
			// customer fields are always sent, the customer fields possibly empty.
			m_reqT5034.oper_flag = 1;
			if (txtQryImpawn.Text.Trim().Length > 0) { m_reqT5034.local_impawn_no = txtQryImpawn.Text.Trim(); }
			if (cmbQryImpawnStat.SelectedIndex > -1) { m_reqT5034.impawn_stat = cmbQryImpawnStat.SelectedItemValue; }
			if (cmbQryCheckStat.SelectedIndex > -1) { m_reqT5034.check_stat = cmbQryCheckStat.SelectedItemValue; }
			if (textimpawn_no.Text.Trim().Length > 0) { m_reqT5034.impawn_no = textimpawn_no.Text.Trim(); }
			m_reqT5034.start_date = dtQryStart.Value.ToString("yyyyMMdd");
			m_reqT5034.end_date = dtpQryEnd.Value.ToString("yyyyMMdd");
			m_reqT5034.in_cust_id = txtQryInCust.Text.Trim();
			m_reqT5034.out_cust_id = txtQryOutCust.Text.Trim();



			MsgUtil.TransForNormal(m_reqT5034, m_rspT5034);
			if (MsgUtil.CheckRspCode(m_rspT5034))
			{
				// Converts the response's detail table into one RspT5034 object per filing.
				Object[] objOut = m_rspT5034.htm_impawn_flow_detail.ToObjects(m_rspT5034.GetType());
				if (objOut.Length > 0)
				{
					// Today and due_date are both yyyyMMdd numbers, so comparing them as numbers
					// compares calendar order; long.Parse throws if due_date is not numeric.
					long date = long.Parse(System.DateTime.Now.ToString("yyyyMMdd"));
					foreach (RspT5034 drTmp in objOut)
					{
						alDetail = new ArrayListMsg();

						alDetail.Add(drTmp.local_impawn_no);
						alDetail.Add(drTmp.impawn_no);
						alDetail.Add(drTmp.impawn_check_no);
						alDetail.Add(DBCache.GetCodeDesc("impawn_flag", drTmp.impawn_flag));
						alDetail.Add(drTmp.out_cust_id);
						alDetail.Add(drTmp.in_cust_id);
						alDetail.Add(drTmp.contact_no);
						alDetail.Add(drTmp.loan_no);
						alDetail.Add(CommUtil.FormatFund(drTmp.loan_bal.ToString()));

						alDetail.Add(DBCache.GetCodeDesc("apply_stat", drTmp.impawn_stat));
						alDetail.Add(drTmp.impawn_std_amt.ToString());
						alDetail.Add(DBCache.GetCodeDesc("check_stat", drTmp.check_stat));
						alDetail.Add(drTmp.o_teller_id);
						alDetail.Add(CommUtil.FormatDateTime(drTmp.o_date));
						alDetail.Add(CommUtil.FormatDateTime(drTmp.due_date));
						// Only impawn states "5" and "8" get an overdue verdict; other rows get an
						// empty cell.
						if (drTmp.impawn_stat == "5" || drTmp.impawn_stat == "8")
							alDetail.Add(date > long.Parse(drTmp.due_date) ? "已过期" : "未过期");
						else
							alDetail.Add("");
						alOut.Add(alDetail);
					}
					lsvInFlow.AddData(alOut);
				}
				else
				{
					// An empty result clears both lists; a failed response leaves the list
					// unchanged.
					lsvInFlow.Items.Clear();
					lsvDetail.Rows.Clear();
				}
			}	
        }

		/// <summary>
		/// Clears the detail grid and the text of controls in gbDetail of the same types as
		/// txtInCust and txtLoanNo; the combo and date pickers keep their values.
		/// </summary>
		private void ClearControl()
		{
			lsvDetail.Rows.Clear();
			CommUtil.ClearControlsText(gbDetail, txtInCust.GetType(), "");
			CommUtil.ClearControlsText(gbDetail, txtLoanNo.GetType(), "");
		}




		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void lsvInFlow_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			
			ArrayListMsg alOut = new ArrayListMsg();
			ArrayListMsg alDetail = new ArrayListMsg();

			m_reqT5035 = new ReqT5035();
			m_rspT5035 = new RspT5035();

			// The event also fires when the selection is removed; with nothing selected the
			// handler does nothing.
			if (lsvInFlow.SelectedItems.Count > 0)
			{
				// Resetting to code 1 disables every operation button first, so only the state
				// checks below can enable one.
				m_iOpFlag = 1;
				SetControlEnable(m_iOpFlag);

				m_reqT5035.oper_flag = 1;
				m_reqT5035.local_impawn_no = lsvInFlow.GetCellValue("local_impawn_no", lsvInFlow.SelectedItems[0].Index);

				MsgUtil.TransForNormal(m_reqT5035, m_rspT5035);
				if (MsgUtil.CheckRspCode(m_rspT5035))
				{
					lsvDetail.Rows.Clear();
			        Object[] objOut = m_rspT5035.htm_impawn_flow_detail.ToObjects(m_rspT5035.GetType());
					foreach (RspT5035 dr in objOut)
				    {
					    setLsvDetail(dr.stor_id, dr.variety_id, dr.impawn_std_amt, dr.acct_no);
				    }

					// Header data comes from the stored query response, matched by
					// local_impawn_no, and is bound into gbDetail.
					Object[] objOut2 = m_rspT5034.htm_impawn_flow_detail.ToObjects(m_rspT5034.GetType());
					foreach (RspT5034 drTmp in objOut2)
					{
						if (drTmp.local_impawn_no == lsvInFlow.GetCellValue("local_impawn_no", lsvInFlow.SelectedItems[0].Index))
						{
							CommUtil.BindMsgToControl(drTmp, gbDetail);
							string impawn_stat = drTmp.impawn_stat;
							string check_stat = drTmp.check_stat;
							
							// Check state "1" allows only the two review buttons.
							if (check_stat == "1")
							{
								btnApply.Enabled = false;
								btnRevoke.Enabled = false;
								btnLogout.Enabled = false;
								btnCheckPass.Enabled = true;
								btnCheckUnpass.Enabled = true;
							}
							else if (check_stat != "1")
							{
								// && binds tighter than ||, so this means (state "0" and check
								// "2") or state "3" or state "1"; any state not matched here or
								// below keeps all buttons disabled.
								if (impawn_stat == "0" && check_stat == "2" || impawn_stat == "3" || impawn_stat == "1")
								{
									btnApply.Enabled = true;
									btnRevoke.Enabled = false;
									btnLogout.Enabled = false;
									btnCheckPass.Enabled = false;
									btnCheckUnpass.Enabled = false;
								}
								else if (impawn_stat == "2")
								{
									btnApply.Enabled = false;
									btnRevoke.Enabled = true;
									btnLogout.Enabled = false;
									btnCheckPass.Enabled = false;
									btnCheckUnpass.Enabled = false;
								}

							}
						}						
					}

				}
				// Runs even when the detail request failed, using whatever customer ids the fields
				// then hold.
				setCustAbbr();
			}
			
		}

		/// <summary>
		/// Each operation button stores its code (5, 6, 7 here; 8 and 9 for review) and calls
		/// SepcialOp, which maps the same codes to prompt text.
		/// </summary>
		private void btnApply_Click(object sender, System.EventArgs e)
		{
			m_iOpFlag = 5;
			SepcialOp(m_iOpFlag);
		}

		private void btnRevoke_Click(object sender, System.EventArgs e)
		{
			m_iOpFlag = 6;
			SepcialOp(m_iOpFlag);
		}

		private void btnLogout_Click(object sender, System.EventArgs e)
		{
			m_iOpFlag = 7;
			SepcialOp(m_iOpFlag);
		}

		/// <summary>
		/// The parameter hides the field of the same name; the switch must cover every code the
		/// buttons pass, or the prompt has no operation name.
		/// </summary>
		private void SepcialOp(int m_iOpFlag)
		{
			string msg = "";
			
			if (lsvInFlow.SelectedItems.Count > 0)
			{
				switch (m_iOpFlag)
				{
					case 5: msg = "质押申请";
						break;
					case 6: msg = "质押撤销";
						break;
					case 7: msg = "质押注销";
						break;
					case 8: msg = "复核通过";
						break;
					case 9: msg = "复核不通过";
						break;
				}
				string prompt = "【是否执行" + msg + "？】";
				if (DialogResult.Yes == CommUtil.ShowYesNoMsg(prompt))
				{
					// For review codes 8 and 9 the teller who entered the row may not be the
					// logged-in user.
					if ((m_iOpFlag == 8 || m_iOpFlag == 9) && (lsvInFlow.GetCellValue("o_teller_id", lsvInFlow.SelectedItems[0].Index) == Global.GReqHead.user_id))
					{
						CommUtil.ShowInfoMsg("复核人不能是录入人");
					}
					else
					{
                        
						m_reqT5035 = new ReqT5035();
						m_rspT5035 = new RspT5035();
					
						m_reqT5035.oper_flag = m_iOpFlag;
						// The request is filled from the gbDetail controls and then from the
						// detail grid, so both must still hold the selected filing.
						CommUtil.BindControlToMsg(gbDetail, m_reqT5035);
						m_reqT5035.alm_impawn_flow_detail = GetAllDetailInfo();
						MsgUtil.TransForNormal(m_reqT5035, m_rspT5035);
						
						if (MsgUtil.CheckRspCode(m_rspT5035))
						{
							string detailMsg = "操作执行成功！";
							if (m_iOpFlag == 8) detailMsg += "请点击‘质押申请’按钮向交易所发送申请";
							CommUtil.ShowInfoMsg(msg + separator + detailMsg);
						}
						// The query re-runs whether or not the operation succeeded, replacing
						// m_rspT5034, and the detail area is cleared afterwards.
						btnQry_Click(null,null);
						ClearControl();
					}
				}
			}
			else
			{
				CommUtil.ShowInfoMsg("【请选择一质押流水编号！】");
			}
		}

		private void Entry_KeyDown_Query(object sender, KeyEventArgs e)
		{
			// Enter moves focus to the query button without clicking it.
			if (e.KeyCode == Keys.Return)
				btnQry.Focus();
		}

		private void Entry_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter sends a Tab keystroke, moving focus to the next control.
			if (e.KeyCode == Keys.Return)
				System.Windows.Forms.SendKeys.Send("{Tab}");
		}

		private void btnCheckPass_Click(object sender, EventArgs e)
		{
			m_iOpFlag = 8;
			SepcialOp(m_iOpFlag);
		}

		private void btnCheckUnpass_Click(object sender, EventArgs e)
		{
			m_iOpFlag = 9;
			SepcialOp(m_iOpFlag);
		}

		private void lsvInFlow_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			// Tag stores each column's sort direction; a null Tag becomes true and is flipped at
			// once, so the first click passes false and each later click alternates.
			if (lsvInFlow.Columns[e.Column].Tag == null)
				lsvInFlow.Columns[e.Column].Tag = true;
			bool flag = (bool) lsvInFlow.Columns[e.Column].Tag;
			if (flag)
				lsvInFlow.Columns[e.Column].Tag = false;
			else
				lsvInFlow.Columns[e.Column].Tag = true;
			lsvInFlow.ListViewItemSorter = new ListViewSort(e.Column, lsvInFlow.Columns[e.Column].Tag);
			lsvInFlow.Sort();
		}

		/// <summary>
		/// Linear scan where the last match wins; with no match a new, empty Variety is returned.
		/// </summary>
		private Variety getVarietyValue(string variety_id)
		{
			Variety varietyInfo = new Variety();
			foreach (Variety v in almVariety)
			{
				if (v.variety_id == variety_id) { varietyInfo = v; }
			}
			return varietyInfo;
		}

		private void setCustAbbr()
		{
			// Both customer ids must be non-empty; each lookup is a separate T2012 request.
			if (txtInCust.Text.Trim() != null && txtInCust.Text.Trim().Length > 0 && txtOutCust.Text.Trim() != null && txtOutCust.Text.Trim().Length > 0)
			{
				InCust_name.Text = getCustAbbr(txtInCust.Text.Trim());
				OutCust_name.Text = getCustAbbr(txtOutCust.Text.Trim());		
			}
		}

		//获得客户简称
		private string getCustAbbr(string txtAcctNo)
		{
			// Sends T2012 with oper_flag 10; only response code "00000000" yields the short name,
			// and any other code or an exception gives an empty string, with exceptions logged.
			string acctAbbr = "";
			ReqT2012 reqInfo;
			RspT2012 rspInfo;

			try
			{
				reqInfo = new ReqT2012();
				rspInfo = new RspT2012();

				reqInfo.oper_flag = 10;
				reqInfo.acct_no = txtAcctNo.ToString();
				MsgUtil.TransForNormal(reqInfo, rspInfo);
				if (rspInfo.rsp_code == "00000000")
				{
					try
					{
						acctAbbr = rspInfo.cust_abbr;
					}
					catch (Exception ex)
					{
						CommUtil.WriteLog(ex.StackTrace);
					}
				}
			}
			catch (Exception ex)
			{
				CommUtil.WriteLog(ex.StackTrace);
			}
			return acctAbbr;
		}

		#region Windows 窗体设计器生成的代码
		private System.Windows.Forms.TabPage tabPBase;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabControl tabControl1;
		private GroupBoxGold gbDetail;
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container, then lets the base form release its own resources.
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Windows 窗体设计器支持所必需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.WorkGroupBox = new veldadex.control.GroupBoxGold();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPBase = new System.Windows.Forms.TabPage();
			this.gbDetail = new veldadex.control.GroupBoxGold();
			this.InCust_name = new veldadex.control.TextBoxAcctNo();
			this.labelQueryImp16 = new veldadex.control.query.LabelQueryImp();
			this.OutCust_name = new veldadex.control.TextBoxAcctNo();
			this.labelQueryImp15 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp14 = new veldadex.control.query.LabelQueryImp();
			this.txtOutCust = new veldadex.control.TextBoxAcctNo();
			this.txtStdAmt = new veldadex.control.TextBoxChar();
			this.txtInCust = new veldadex.control.TextBoxAcctNo();
			this.txtLocalImpawnNo = new veldadex.control.TextBoxNumber();
			this.labelQueryImp9 = new veldadex.control.query.LabelQueryImp();
			this.dtpODate = new veldadex.control.DateTimePickerGold();
			this.dtpDueDate = new veldadex.control.DateTimePickerGold();
			this.lblExchDate = new veldadex.control.query.LabelQueryImp();
			this.cmbImpawnFlag = new veldadex.control.ComboBoxChar();
			this.txtImpawnNo = new veldadex.control.TextBoxNumber();
			this.txtLoanNo = new veldadex.control.TextBoxNumber();
			this.txtLoanBal = new veldadex.control.TextBoxNumber();
			this.txtContactNo = new veldadex.control.TextBoxNumber();
			this.labelQueryImp13 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp7 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp12 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp11 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp10 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.lsvDetail = new veldadex.control.DataGridViewGold();
			this.gbFlow = new veldadex.control.GroupBoxGold();
			this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
			this.labelQueryImp166 = new veldadex.control.query.LabelQueryImp();
			this.txtQryInCust = new veldadex.control.TextBoxAcctNo();
			this.labelQueryImp155 = new veldadex.control.query.LabelQueryImp();
			this.textimpawn_no = new veldadex.control.TextBoxChar();
			this.labelQueryImp8 = new veldadex.control.query.LabelQueryImp();
			this.cmbQryCheckStat = new veldadex.control.ComboBoxChar();
			this.labelQueryImp18 = new veldadex.control.query.LabelQueryImp();
			this.txtQryImpawn = new veldadex.control.TextBoxChar();
			this.lsvInFlow = new veldadex.control.ListViewGold();
			this.dtpQryEnd = new veldadex.control.DateTimePickerGold();
			this.labelQueryImp17 = new veldadex.control.query.LabelQueryImp();
			this.dtQryStart = new veldadex.control.DateTimePickerGold();
			this.cmbQryImpawnStat = new veldadex.control.ComboBoxChar();
			this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
			this.btnQry = new veldadex.control.ButtonGold();
			this.txtQryOutCust = new veldadex.control.TextBoxAcctNo();
			this.gbButton = new veldadex.control.GroupBoxGold();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.btnCheckPass = new veldadex.control.ButtonGold();
			this.btnCheckUnpass = new veldadex.control.ButtonGold();
			this.btnApply = new veldadex.control.ButtonGold();
			this.btnRevoke = new veldadex.control.ButtonGold();
			this.btnLogout = new veldadex.control.ButtonGold();
			this.btnCancel = new veldadex.control.ButtonGold();
			((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
			this.WorkGroupBox.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPBase.SuspendLayout();
			this.gbDetail.SuspendLayout();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lsvDetail)).BeginInit();
			this.gbFlow.SuspendLayout();
			this.gbButton.SuspendLayout();
			this.SuspendLayout();
			// 
			// faverFrmControl1
			// 
			this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
			this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.faverFrmControl1.Location = new System.Drawing.Point(790, 15);
			this.faverFrmControl1.Name = "faverFrmControl1";
			this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
			this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.faverFrmControl1.TabIndex = 14;
			this.faverFrmControl1.TabStop = false;
			// 
			// WorkGroupBox
			// 
			this.WorkGroupBox.Controls.Add(this.tabControl1);
			this.WorkGroupBox.Controls.Add(this.gbFlow);
			this.WorkGroupBox.Controls.Add(this.gbButton);
			this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.WorkGroupBox.Location = new System.Drawing.Point(8, 2);
			this.WorkGroupBox.Name = "WorkGroupBox";
			this.WorkGroupBox.Size = new System.Drawing.Size(902, 563);
			this.WorkGroupBox.TabIndex = 0;
			this.WorkGroupBox.TabStop = false;
			this.WorkGroupBox.Tag = "FULL";
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Controls.Add(this.tabPBase);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.tabControl1.Location = new System.Drawing.Point(6, 348);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(890, 156);
			this.tabControl1.TabIndex = 10;
			// 
			// tabPBase
			// 
			this.tabPBase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(182)))), ((int)(((byte)(228)))));
			this.tabPBase.Controls.Add(this.gbDetail);
			this.tabPBase.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.tabPBase.Location = new System.Drawing.Point(4, 22);
			this.tabPBase.Name = "tabPBase";
			this.tabPBase.Padding = new System.Windows.Forms.Padding(3);
			this.tabPBase.Size = new System.Drawing.Size(882, 130);
			this.tabPBase.TabIndex = 0;
			this.tabPBase.Text = "质押申报单";
			this.tabPBase.UseVisualStyleBackColor = true;
			// 
			// gbDetail
			// 
			this.gbDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.gbDetail.Controls.Add(this.InCust_name);
			this.gbDetail.Controls.Add(this.labelQueryImp16);
			this.gbDetail.Controls.Add(this.OutCust_name);
			this.gbDetail.Controls.Add(this.labelQueryImp15);
			this.gbDetail.Controls.Add(this.labelQueryImp14);
			this.gbDetail.Controls.Add(this.txtOutCust);
			this.gbDetail.Controls.Add(this.txtStdAmt);
			this.gbDetail.Controls.Add(this.txtInCust);
			this.gbDetail.Controls.Add(this.txtLocalImpawnNo);
			this.gbDetail.Controls.Add(this.labelQueryImp9);
			this.gbDetail.Controls.Add(this.dtpODate);
			this.gbDetail.Controls.Add(this.dtpDueDate);
			this.gbDetail.Controls.Add(this.lblExchDate);
			this.gbDetail.Controls.Add(this.cmbImpawnFlag);
			this.gbDetail.Controls.Add(this.txtImpawnNo);
			this.gbDetail.Controls.Add(this.txtLoanNo);
			this.gbDetail.Controls.Add(this.txtLoanBal);
			this.gbDetail.Controls.Add(this.txtContactNo);
			this.gbDetail.Controls.Add(this.labelQueryImp13);
			this.gbDetail.Controls.Add(this.labelQueryImp7);
			this.gbDetail.Controls.Add(this.labelQueryImp12);
			this.gbDetail.Controls.Add(this.labelQueryImp6);
			this.gbDetail.Controls.Add(this.labelQueryImp11);
			this.gbDetail.Controls.Add(this.labelQueryImp10);
			this.gbDetail.Controls.Add(this.labelQueryImp5);
			this.gbDetail.Controls.Add(this.labelQueryImp4);
			this.gbDetail.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.gbDetail.Location = new System.Drawing.Point(-1, 0);
			this.gbDetail.Name = "gbDetail";
			this.gbDetail.Size = new System.Drawing.Size(896, 134);
			this.gbDetail.TabIndex = 1;
			this.gbDetail.TabStop = false;
			// 
			// InCust_name
			// 
			this.InCust_name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.InCust_name.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.InCust_name.IsNotNull = false;
			this.InCust_name.IsNull = false;
			this.InCust_name.IsPostCode = false;
			this.InCust_name.IsTelephone = false;
			this.InCust_name.Location = new System.Drawing.Point(393, 83);
			this.InCust_name.MaxLength = 10;
			this.InCust_name.Name = "InCust_name";
			this.InCust_name.Size = new System.Drawing.Size(160, 21);
			this.InCust_name.TabIndex = 52;
			this.InCust_name.Tag = "in_cust_id";
			this.InCust_name.TagLabel = "";
			this.InCust_name.TextToLower = false;
			// 
			// labelQueryImp16
			// 
			this.labelQueryImp16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.labelQueryImp16.AutoSize = true;
			this.labelQueryImp16.ControlValue = "质权方客户名称";
			this.labelQueryImp16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp16.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp16.Location = new System.Drawing.Point(294, 87);
			this.labelQueryImp16.Name = "labelQueryImp16";
			this.labelQueryImp16.Size = new System.Drawing.Size(89, 12);
			this.labelQueryImp16.TabIndex = 51;
			this.labelQueryImp16.Text = "质权方客户名称";
			this.labelQueryImp16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// OutCust_name
			// 
			this.OutCust_name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.OutCust_name.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.OutCust_name.IsNotNull = false;
			this.OutCust_name.IsNull = false;
			this.OutCust_name.IsPostCode = false;
			this.OutCust_name.IsTelephone = false;
			this.OutCust_name.Location = new System.Drawing.Point(393, 35);
			this.OutCust_name.MaxLength = 10;
			this.OutCust_name.Name = "OutCust_name";
			this.OutCust_name.Size = new System.Drawing.Size(160, 21);
			this.OutCust_name.TabIndex = 50;
			this.OutCust_name.Tag = "out_cust_id";
			this.OutCust_name.TagLabel = "";
			this.OutCust_name.TextToLower = false;
			// 
			// labelQueryImp15
			// 
			this.labelQueryImp15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.labelQueryImp15.AutoSize = true;
			this.labelQueryImp15.ControlValue = "出质方客户名称";
			this.labelQueryImp15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp15.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp15.Location = new System.Drawing.Point(294, 40);
			this.labelQueryImp15.Name = "labelQueryImp15";
			this.labelQueryImp15.Size = new System.Drawing.Size(89, 12);
			this.labelQueryImp15.TabIndex = 49;
			this.labelQueryImp15.Text = "出质方客户名称";
			this.labelQueryImp15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp14
			// 
			this.labelQueryImp14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelQueryImp14.AutoSize = true;
			this.labelQueryImp14.ControlValue = "质押标准重量(克)";
			this.labelQueryImp14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp14.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp14.Location = new System.Drawing.Point(587, 40);
			this.labelQueryImp14.Name = "labelQueryImp14";
			this.labelQueryImp14.Size = new System.Drawing.Size(101, 12);
			this.labelQueryImp14.TabIndex = 8;
			this.labelQueryImp14.Text = "质押标准重量(克)";
			this.labelQueryImp14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtOutCust
			// 
			this.txtOutCust.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.txtOutCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtOutCust.IsNotNull = false;
			this.txtOutCust.IsNull = false;
			this.txtOutCust.IsPostCode = false;
			this.txtOutCust.IsTelephone = false;
			this.txtOutCust.Location = new System.Drawing.Point(393, 12);
			this.txtOutCust.MaxLength = 10;
			this.txtOutCust.Name = "txtOutCust";
			this.txtOutCust.Size = new System.Drawing.Size(160, 21);
			this.txtOutCust.TabIndex = 48;
			this.txtOutCust.Tag = "out_cust_id";
			this.txtOutCust.TagLabel = "";
			this.txtOutCust.TextToLower = false;
			// 
			// txtStdAmt
			// 
			this.txtStdAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtStdAmt.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtStdAmt.IsNotNull = false;
			this.txtStdAmt.IsNull = false;
			this.txtStdAmt.IsPostCode = false;
			this.txtStdAmt.IsTelephone = false;
			this.txtStdAmt.Location = new System.Drawing.Point(695, 35);
			this.txtStdAmt.MaxLength = 31;
			this.txtStdAmt.Name = "txtStdAmt";
			this.txtStdAmt.Size = new System.Drawing.Size(160, 21);
			this.txtStdAmt.TabIndex = 9;
			this.txtStdAmt.Tag = "impawn_std_amt";
			this.txtStdAmt.TagLabel = "";
			this.txtStdAmt.TextToLower = false;
			// 
			// txtInCust
			// 
			this.txtInCust.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.txtInCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtInCust.IsNotNull = false;
			this.txtInCust.IsNull = false;
			this.txtInCust.IsPostCode = false;
			this.txtInCust.IsTelephone = false;
			this.txtInCust.Location = new System.Drawing.Point(393, 59);
			this.txtInCust.MaxLength = 10;
			this.txtInCust.Name = "txtInCust";
			this.txtInCust.Size = new System.Drawing.Size(160, 21);
			this.txtInCust.TabIndex = 47;
			this.txtInCust.Tag = "in_cust_id";
			this.txtInCust.TagLabel = "";
			this.txtInCust.TextToLower = false;
			// 
			// txtLocalImpawnNo
			// 
			this.txtLocalImpawnNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtLocalImpawnNo.IntDigit = 13;
			this.txtLocalImpawnNo.IsFloat = true;
			this.txtLocalImpawnNo.IsNotInNegative = false;
			this.txtLocalImpawnNo.IsNotNull = false;
			this.txtLocalImpawnNo.IsNull = false;
			this.txtLocalImpawnNo.IsPostCode = false;
			this.txtLocalImpawnNo.IsTelephone = false;
			this.txtLocalImpawnNo.Location = new System.Drawing.Point(100, 12);
			this.txtLocalImpawnNo.MaxLength = 16;
			this.txtLocalImpawnNo.Name = "txtLocalImpawnNo";
			this.txtLocalImpawnNo.Size = new System.Drawing.Size(160, 21);
			this.txtLocalImpawnNo.TabIndex = 44;
			this.txtLocalImpawnNo.Tag = "local_impawn_no";
			this.txtLocalImpawnNo.TagLabel = "";
			// 
			// labelQueryImp9
			// 
			this.labelQueryImp9.AutoSize = true;
			this.labelQueryImp9.ControlValue = "本地质押申报编号";
			this.labelQueryImp9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp9.Location = new System.Drawing.Point(10, 16);
			this.labelQueryImp9.Name = "labelQueryImp9";
			this.labelQueryImp9.Size = new System.Drawing.Size(101, 12);
			this.labelQueryImp9.TabIndex = 43;
			this.labelQueryImp9.Text = "本地质押申报编号";
			this.labelQueryImp9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dtpODate
			// 
			this.dtpODate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.dtpODate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.dtpODate.Location = new System.Drawing.Point(695, 59);
			this.dtpODate.Name = "dtpODate";
			this.dtpODate.Size = new System.Drawing.Size(160, 21);
			this.dtpODate.TabIndex = 42;
			this.dtpODate.Tag = "o_date";
			// 
			// dtpDueDate
			// 
			this.dtpDueDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.dtpDueDate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.dtpDueDate.Location = new System.Drawing.Point(695, 83);
			this.dtpDueDate.Name = "dtpDueDate";
			this.dtpDueDate.Size = new System.Drawing.Size(160, 21);
			this.dtpDueDate.TabIndex = 41;
			this.dtpDueDate.Tag = "due_date";
			// 
			// lblExchDate
			// 
			this.lblExchDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblExchDate.AutoSize = true;
			this.lblExchDate.ControlValue = "申报日期";
			this.lblExchDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblExchDate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.lblExchDate.Location = new System.Drawing.Point(587, 62);
			this.lblExchDate.Name = "lblExchDate";
			this.lblExchDate.Size = new System.Drawing.Size(53, 12);
			this.lblExchDate.TabIndex = 36;
			this.lblExchDate.Text = "申报日期";
			this.lblExchDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbImpawnFlag
			// 
			this.cmbImpawnFlag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbImpawnFlag.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbImpawnFlag.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbImpawnFlag.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbImpawnFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbImpawnFlag.FormattingEnabled = true;
			this.cmbImpawnFlag.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.cmbImpawnFlag.IsNotNull = false;
			this.cmbImpawnFlag.IsNull = false;
			this.cmbImpawnFlag.Location = new System.Drawing.Point(695, 12);
			this.cmbImpawnFlag.Name = "cmbImpawnFlag";
			this.cmbImpawnFlag.SelectedItemValue = "";
			this.cmbImpawnFlag.Size = new System.Drawing.Size(160, 22);
			this.cmbImpawnFlag.TabIndex = 32;
			this.cmbImpawnFlag.Tag = "impawn_flag";
			this.cmbImpawnFlag.TagLabel = "";
			// 
			// txtImpawnNo
			// 
			this.txtImpawnNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtImpawnNo.IntDigit = 13;
			this.txtImpawnNo.IsFloat = true;
			this.txtImpawnNo.IsNotInNegative = false;
			this.txtImpawnNo.IsNotNull = false;
			this.txtImpawnNo.IsNull = false;
			this.txtImpawnNo.IsPostCode = false;
			this.txtImpawnNo.IsTelephone = false;
			this.txtImpawnNo.Location = new System.Drawing.Point(100, 35);
			this.txtImpawnNo.MaxLength = 16;
			this.txtImpawnNo.Name = "txtImpawnNo";
			this.txtImpawnNo.Size = new System.Drawing.Size(160, 21);
			this.txtImpawnNo.TabIndex = 31;
			this.txtImpawnNo.Tag = "impawn_no";
			this.txtImpawnNo.TagLabel = "";
			// 
			// txtLoanNo
			// 
			this.txtLoanNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtLoanNo.IntDigit = 13;
			this.txtLoanNo.IsFloat = true;
			this.txtLoanNo.IsNotInNegative = false;
			this.txtLoanNo.IsNotNull = false;
			this.txtLoanNo.IsNull = false;
			this.txtLoanNo.IsPostCode = false;
			this.txtLoanNo.IsTelephone = false;
			this.txtLoanNo.Location = new System.Drawing.Point(100, 83);
			this.txtLoanNo.MaxLength = 31;
			this.txtLoanNo.Name = "txtLoanNo";
			this.txtLoanNo.Size = new System.Drawing.Size(160, 21);
			this.txtLoanNo.TabIndex = 35;
			this.txtLoanNo.Tag = "loan_no";
			this.txtLoanNo.TagLabel = "";
			// 
			// txtLoanBal
			// 
			this.txtLoanBal.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtLoanBal.IntDigit = 13;
			this.txtLoanBal.IsFloat = true;
			this.txtLoanBal.IsNotInNegative = false;
			this.txtLoanBal.IsNotNull = false;
			this.txtLoanBal.IsNull = false;
			this.txtLoanBal.IsPostCode = false;
			this.txtLoanBal.IsTelephone = false;
			this.txtLoanBal.Location = new System.Drawing.Point(100, 106);
			this.txtLoanBal.MaxLength = 31;
			this.txtLoanBal.Name = "txtLoanBal";
			this.txtLoanBal.Size = new System.Drawing.Size(160, 21);
			this.txtLoanBal.TabIndex = 33;
			this.txtLoanBal.Tag = "loan_bal";
			this.txtLoanBal.TagLabel = "";
			// 
			// txtContactNo
			// 
			this.txtContactNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtContactNo.IntDigit = 13;
			this.txtContactNo.IsFloat = true;
			this.txtContactNo.IsNotInNegative = false;
			this.txtContactNo.IsNotNull = false;
			this.txtContactNo.IsNull = false;
			this.txtContactNo.IsPostCode = false;
			this.txtContactNo.IsTelephone = false;
			this.txtContactNo.Location = new System.Drawing.Point(100, 59);
			this.txtContactNo.MaxLength = 31;
			this.txtContactNo.Name = "txtContactNo";
			this.txtContactNo.Size = new System.Drawing.Size(160, 21);
			this.txtContactNo.TabIndex = 34;
			this.txtContactNo.Tag = "contact_no";
			this.txtContactNo.TagLabel = "";
			// 
			// labelQueryImp13
			// 
			this.labelQueryImp13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelQueryImp13.AutoSize = true;
			this.labelQueryImp13.ControlValue = "质押到期日";
			this.labelQueryImp13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp13.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp13.Location = new System.Drawing.Point(587, 87);
			this.labelQueryImp13.Name = "labelQueryImp13";
			this.labelQueryImp13.Size = new System.Drawing.Size(65, 12);
			this.labelQueryImp13.TabIndex = 21;
			this.labelQueryImp13.Text = "质押到期日";
			this.labelQueryImp13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp7
			// 
			this.labelQueryImp7.AutoSize = true;
			this.labelQueryImp7.ControlValue = "贷款合约编号";
			this.labelQueryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp7.Location = new System.Drawing.Point(10, 87);
			this.labelQueryImp7.Name = "labelQueryImp7";
			this.labelQueryImp7.Size = new System.Drawing.Size(77, 12);
			this.labelQueryImp7.TabIndex = 22;
			this.labelQueryImp7.Text = "贷款合约编号";
			this.labelQueryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp12
			// 
			this.labelQueryImp12.AutoSize = true;
			this.labelQueryImp12.ControlValue = "质押合约编号";
			this.labelQueryImp12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp12.Location = new System.Drawing.Point(10, 62);
			this.labelQueryImp12.Name = "labelQueryImp12";
			this.labelQueryImp12.Size = new System.Drawing.Size(77, 12);
			this.labelQueryImp12.TabIndex = 29;
			this.labelQueryImp12.Text = "质押合约编号";
			this.labelQueryImp12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp6
			// 
			this.labelQueryImp6.AutoSize = true;
			this.labelQueryImp6.ControlValue = "贷款金额(元)";
			this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp6.Location = new System.Drawing.Point(10, 111);
			this.labelQueryImp6.Name = "labelQueryImp6";
			this.labelQueryImp6.Size = new System.Drawing.Size(77, 12);
			this.labelQueryImp6.TabIndex = 30;
			this.labelQueryImp6.Text = "贷款金额(元)";
			this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp11
			// 
			this.labelQueryImp11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.labelQueryImp11.AutoSize = true;
			this.labelQueryImp11.ControlValue = "质权方客户号";
			this.labelQueryImp11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp11.Location = new System.Drawing.Point(294, 62);
			this.labelQueryImp11.Name = "labelQueryImp11";
			this.labelQueryImp11.Size = new System.Drawing.Size(77, 12);
			this.labelQueryImp11.TabIndex = 28;
			this.labelQueryImp11.Text = "质权方客户号";
			this.labelQueryImp11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp10
			// 
			this.labelQueryImp10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelQueryImp10.AutoSize = true;
			this.labelQueryImp10.ControlValue = "申报方";
			this.labelQueryImp10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp10.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp10.Location = new System.Drawing.Point(587, 16);
			this.labelQueryImp10.Name = "labelQueryImp10";
			this.labelQueryImp10.Size = new System.Drawing.Size(41, 12);
			this.labelQueryImp10.TabIndex = 26;
			this.labelQueryImp10.Text = "申报方";
			this.labelQueryImp10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp5
			// 
			this.labelQueryImp5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.labelQueryImp5.AutoSize = true;
			this.labelQueryImp5.ControlValue = "出质方客户号";
			this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp5.Location = new System.Drawing.Point(294, 16);
			this.labelQueryImp5.Name = "labelQueryImp5";
			this.labelQueryImp5.Size = new System.Drawing.Size(77, 12);
			this.labelQueryImp5.TabIndex = 27;
			this.labelQueryImp5.Text = "出质方客户号";
			this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp4
			// 
			this.labelQueryImp4.AutoSize = true;
			this.labelQueryImp4.ControlValue = "质押申报编号";
			this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp4.Location = new System.Drawing.Point(10, 40);
			this.labelQueryImp4.Name = "labelQueryImp4";
			this.labelQueryImp4.Size = new System.Drawing.Size(77, 12);
			this.labelQueryImp4.TabIndex = 24;
			this.labelQueryImp4.Text = "质押申报编号";
			this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(182)))), ((int)(((byte)(228)))));
			this.tabPage2.Controls.Add(this.lsvDetail);
			this.tabPage2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(882, 130);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "申报明细";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// lsvDetail
			// 
			this.lsvDetail.AllowUserToAddRows = false;
			this.lsvDetail.AllowUserToDeleteRows = false;
			this.lsvDetail.AllowUserToOrderColumns = true;
			this.lsvDetail.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
			this.lsvDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.lsvDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lsvDetail.AutoSaveConfig = true;
			this.lsvDetail.CheckBoxes = false;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.lsvDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.lsvDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.lsvDetail.ConfigName = "";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.lsvDetail.DefaultCellStyle = dataGridViewCellStyle3;
			this.lsvDetail.ExcelTableName = "数据列表";
			this.lsvDetail.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.lsvDetail.IsDispInvRowColor = true;
			this.lsvDetail.IsViewRowNum = true;
			this.lsvDetail.LeaveChecked = true;
			this.lsvDetail.Location = new System.Drawing.Point(0, 0);
			this.lsvDetail.Name = "lsvDetail";
			this.lsvDetail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.lsvDetail.RowsDefaultCellStyle = dataGridViewCellStyle4;
			this.lsvDetail.RowTemplate.Height = 23;
			this.lsvDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.lsvDetail.ShowContextMenuStrip = true;
			this.lsvDetail.Size = new System.Drawing.Size(888, 138);
			this.lsvDetail.StartRowNum = 0;
			this.lsvDetail.TabIndex = 1;
			// 
			// gbFlow
			// 
			this.gbFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.gbFlow.Controls.Add(this.faverFrmControl1);
			this.gbFlow.Controls.Add(this.labelQueryImp166);
			this.gbFlow.Controls.Add(this.txtQryInCust);
			this.gbFlow.Controls.Add(this.labelQueryImp155);
			this.gbFlow.Controls.Add(this.textimpawn_no);
			this.gbFlow.Controls.Add(this.labelQueryImp8);
			this.gbFlow.Controls.Add(this.cmbQryCheckStat);
			this.gbFlow.Controls.Add(this.labelQueryImp18);
			this.gbFlow.Controls.Add(this.txtQryImpawn);
			this.gbFlow.Controls.Add(this.lsvInFlow);
			this.gbFlow.Controls.Add(this.dtpQryEnd);
			this.gbFlow.Controls.Add(this.labelQueryImp17);
			this.gbFlow.Controls.Add(this.dtQryStart);
			this.gbFlow.Controls.Add(this.cmbQryImpawnStat);
			this.gbFlow.Controls.Add(this.labelQueryImp3);
			this.gbFlow.Controls.Add(this.labelQueryImp2);
			this.gbFlow.Controls.Add(this.labelQueryImp1);
			this.gbFlow.Controls.Add(this.btnQry);
			this.gbFlow.Controls.Add(this.txtQryOutCust);
			this.gbFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.gbFlow.Location = new System.Drawing.Point(6, 9);
			this.gbFlow.Name = "gbFlow";
			this.gbFlow.Size = new System.Drawing.Size(890, 333);
			this.gbFlow.TabIndex = 2;
			this.gbFlow.TabStop = false;
			// 
			// labelQueryImp166
			// 
			this.labelQueryImp166.AutoSize = true;
			this.labelQueryImp166.ControlValue = "出质方代码";
			this.labelQueryImp166.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp166.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp166.Location = new System.Drawing.Point(700, 19);
			this.labelQueryImp166.Name = "labelQueryImp166";
			this.labelQueryImp166.Size = new System.Drawing.Size(65, 12);
			this.labelQueryImp166.TabIndex = 16;
			this.labelQueryImp166.Text = "出质方代码";
			this.labelQueryImp166.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtQryInCust
			// 
			this.txtQryInCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtQryInCust.IsNotNull = false;
			this.txtQryInCust.IsNull = false;
			this.txtQryInCust.IsPostCode = false;
			this.txtQryInCust.IsTelephone = false;
			this.txtQryInCust.Location = new System.Drawing.Point(779, 43);
			this.txtQryInCust.MaxLength = 10;
			this.txtQryInCust.Name = "txtQryInCust";
			this.txtQryInCust.Size = new System.Drawing.Size(126, 21);
			this.txtQryInCust.TabIndex = 15;
			this.txtQryInCust.Tag = "in_cust_id";
			this.txtQryInCust.TagLabel = "";
			this.txtQryInCust.TextToLower = false;
			// 
			// labelQueryImp155
			// 
			this.labelQueryImp155.AutoSize = true;
			this.labelQueryImp155.ControlValue = "质权方代码";
			this.labelQueryImp155.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp155.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp155.Location = new System.Drawing.Point(700, 46);
			this.labelQueryImp155.Name = "labelQueryImp155";
			this.labelQueryImp155.Size = new System.Drawing.Size(65, 12);
			this.labelQueryImp155.TabIndex = 14;
			this.labelQueryImp155.Text = "质权方代码";
			this.labelQueryImp155.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textimpawn_no
			// 
			this.textimpawn_no.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.textimpawn_no.IsNotNull = false;
			this.textimpawn_no.IsNull = false;
			this.textimpawn_no.IsPostCode = false;
			this.textimpawn_no.IsTelephone = false;
			this.textimpawn_no.Location = new System.Drawing.Point(343, 15);
			this.textimpawn_no.MaxLength = 16;
			this.textimpawn_no.Name = "textimpawn_no";
			this.textimpawn_no.Size = new System.Drawing.Size(126, 21);
			this.textimpawn_no.TabIndex = 13;
			this.textimpawn_no.Tag = "";
			this.textimpawn_no.TagLabel = "";
			this.textimpawn_no.TextToLower = false;
			// 
			// labelQueryImp8
			// 
			this.labelQueryImp8.AutoSize = true;
			this.labelQueryImp8.ControlValue = "质押申报编号";
			this.labelQueryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp8.Location = new System.Drawing.Point(258, 19);
			this.labelQueryImp8.Name = "labelQueryImp8";
			this.labelQueryImp8.Size = new System.Drawing.Size(77, 12);
			this.labelQueryImp8.TabIndex = 12;
			this.labelQueryImp8.Text = "质押申报编号";
			this.labelQueryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbQryCheckStat
			// 
			this.cmbQryCheckStat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbQryCheckStat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbQryCheckStat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbQryCheckStat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbQryCheckStat.FormattingEnabled = true;
			this.cmbQryCheckStat.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.cmbQryCheckStat.IsNotNull = false;
			this.cmbQryCheckStat.IsNull = false;
			this.cmbQryCheckStat.Location = new System.Drawing.Point(562, 43);
			this.cmbQryCheckStat.Name = "cmbQryCheckStat";
			this.cmbQryCheckStat.SelectedItemValue = "";
			this.cmbQryCheckStat.Size = new System.Drawing.Size(116, 22);
			this.cmbQryCheckStat.TabIndex = 11;
			this.cmbQryCheckStat.Tag = "check_stat";
			this.cmbQryCheckStat.TagLabel = "";
			// 
			// labelQueryImp18
			// 
			this.labelQueryImp18.AutoSize = true;
			this.labelQueryImp18.ControlValue = "复核状态";
			this.labelQueryImp18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp18.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp18.Location = new System.Drawing.Point(482, 46);
			this.labelQueryImp18.Name = "labelQueryImp18";
			this.labelQueryImp18.Size = new System.Drawing.Size(53, 12);
			this.labelQueryImp18.TabIndex = 10;
			this.labelQueryImp18.Text = "复核状态";
			this.labelQueryImp18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtQryImpawn
			// 
			this.txtQryImpawn.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtQryImpawn.IsNotNull = false;
			this.txtQryImpawn.IsNull = false;
			this.txtQryImpawn.IsPostCode = false;
			this.txtQryImpawn.IsTelephone = false;
			this.txtQryImpawn.Location = new System.Drawing.Point(118, 15);
			this.txtQryImpawn.MaxLength = 16;
			this.txtQryImpawn.Name = "txtQryImpawn";
			this.txtQryImpawn.Size = new System.Drawing.Size(126, 21);
			this.txtQryImpawn.TabIndex = 0;
			this.txtQryImpawn.Tag = "";
			this.txtQryImpawn.TagLabel = "";
			this.txtQryImpawn.TextToLower = false;
			// 
			// lsvInFlow
			// 
			this.lsvInFlow.AllowColumnReorder = true;
			this.lsvInFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lsvInFlow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lsvInFlow.CheckBoxes = true;
			this.lsvInFlow.CheckedIndex = -1;
			this.lsvInFlow.ExcelTableName = "数据列表";
			this.lsvInFlow.FullRowSelect = true;
			this.lsvInFlow.GridLines = true;
			this.lsvInFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.lsvInFlow.Location = new System.Drawing.Point(7, 69);
			this.lsvInFlow.MultiSelect = false;
			this.lsvInFlow.Name = "lsvInFlow";
			this.lsvInFlow.SelectedIndex = -1;
			this.lsvInFlow.Size = new System.Drawing.Size(877, 258);
			this.lsvInFlow.TabIndex = 4;
			this.lsvInFlow.UseCompatibleStateImageBehavior = false;
			this.lsvInFlow.View = System.Windows.Forms.View.Details;
			this.lsvInFlow.SelectedIndexChanged += new System.EventHandler(this.lsvInFlow_SelectedIndexChanged);
			this.lsvInFlow.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lsvInFlow_ColumnClick);
			// 
			// dtpQryEnd
			// 
			this.dtpQryEnd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.dtpQryEnd.Location = new System.Drawing.Point(343, 43);
			this.dtpQryEnd.Name = "dtpQryEnd";
			this.dtpQryEnd.Size = new System.Drawing.Size(126, 21);
			this.dtpQryEnd.TabIndex = 3;
			// 
			// labelQueryImp17
			// 
			this.labelQueryImp17.AutoSize = true;
			this.labelQueryImp17.ControlValue = "申报结束日期";
			this.labelQueryImp17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp17.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp17.Location = new System.Drawing.Point(254, 46);
			this.labelQueryImp17.Name = "labelQueryImp17";
			this.labelQueryImp17.Size = new System.Drawing.Size(77, 12);
			this.labelQueryImp17.TabIndex = 9;
			this.labelQueryImp17.Text = "申报结束日期";
			this.labelQueryImp17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dtQryStart
			// 
			this.dtQryStart.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.dtQryStart.Location = new System.Drawing.Point(118, 43);
			this.dtQryStart.Name = "dtQryStart";
			this.dtQryStart.Size = new System.Drawing.Size(126, 21);
			this.dtQryStart.TabIndex = 2;
			// 
			// cmbQryImpawnStat
			// 
			this.cmbQryImpawnStat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbQryImpawnStat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbQryImpawnStat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbQryImpawnStat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbQryImpawnStat.FormattingEnabled = true;
			this.cmbQryImpawnStat.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.cmbQryImpawnStat.IsNotNull = false;
			this.cmbQryImpawnStat.IsNull = false;
			this.cmbQryImpawnStat.Location = new System.Drawing.Point(562, 15);
			this.cmbQryImpawnStat.Name = "cmbQryImpawnStat";
			this.cmbQryImpawnStat.SelectedItemValue = "";
			this.cmbQryImpawnStat.Size = new System.Drawing.Size(116, 22);
			this.cmbQryImpawnStat.TabIndex = 1;
			this.cmbQryImpawnStat.TagLabel = "";
			// 
			// labelQueryImp3
			// 
			this.labelQueryImp3.AutoSize = true;
			this.labelQueryImp3.ControlValue = "申报起始日期";
			this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp3.Location = new System.Drawing.Point(16, 46);
			this.labelQueryImp3.Name = "labelQueryImp3";
			this.labelQueryImp3.Size = new System.Drawing.Size(77, 12);
			this.labelQueryImp3.TabIndex = 1;
			this.labelQueryImp3.Text = "申报起始日期";
			this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp2
			// 
			this.labelQueryImp2.AutoSize = true;
			this.labelQueryImp2.ControlValue = "质押单状态";
			this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp2.Location = new System.Drawing.Point(482, 19);
			this.labelQueryImp2.Name = "labelQueryImp2";
			this.labelQueryImp2.Size = new System.Drawing.Size(65, 12);
			this.labelQueryImp2.TabIndex = 1;
			this.labelQueryImp2.Text = "质押单状态";
			this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp1
			// 
			this.labelQueryImp1.AutoSize = true;
			this.labelQueryImp1.ControlValue = "本地质押申报编号";
			this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp1.Location = new System.Drawing.Point(16, 19);
			this.labelQueryImp1.Name = "labelQueryImp1";
			this.labelQueryImp1.Size = new System.Drawing.Size(101, 12);
			this.labelQueryImp1.TabIndex = 1;
			this.labelQueryImp1.Text = "本地质押申报编号";
			this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnQry
			// 
			this.btnQry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnQry.Location = new System.Drawing.Point(695, 13);
			this.btnQry.Name = "btnQry";
			this.btnQry.Size = new System.Drawing.Size(75, 23);
			this.btnQry.TabIndex = 4;
			this.btnQry.Text = "查询(&Q)";
			this.btnQry.UseVisualStyleBackColor = true;
			this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
			// 
			// txtQryOutCust
			// 
			this.txtQryOutCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtQryOutCust.IsNotNull = false;
			this.txtQryOutCust.IsNull = false;
			this.txtQryOutCust.IsPostCode = false;
			this.txtQryOutCust.IsTelephone = false;
			this.txtQryOutCust.Location = new System.Drawing.Point(779, 15);
			this.txtQryOutCust.MaxLength = 10;
			this.txtQryOutCust.Name = "txtQryOutCust";
			this.txtQryOutCust.Size = new System.Drawing.Size(126, 21);
			this.txtQryOutCust.TabIndex = 17;
			this.txtQryOutCust.Tag = "out_cust_id";
			this.txtQryOutCust.TagLabel = "";
			this.txtQryOutCust.TextToLower = false;
			// 
			// gbButton
			// 
			this.gbButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
					| System.Windows.Forms.AnchorStyles.Right)));
			this.gbButton.Controls.Add(this.label2);
			this.gbButton.Controls.Add(this.label1);
			this.gbButton.Controls.Add(this.btnCheckPass);
			this.gbButton.Controls.Add(this.btnCheckUnpass);
			this.gbButton.Controls.Add(this.btnApply);
			this.gbButton.Controls.Add(this.btnRevoke);
			this.gbButton.Controls.Add(this.btnLogout);
			this.gbButton.Controls.Add(this.btnCancel);
			this.gbButton.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.gbButton.Location = new System.Drawing.Point(6, 504);
			this.gbButton.Name = "gbButton";
			this.gbButton.Size = new System.Drawing.Size(890, 54);
			this.gbButton.TabIndex = 0;
			this.gbButton.TabStop = false;
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.AutoSize = true;
			this.label2.ForeColor = System.Drawing.Color.Red;
			this.label2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.label2.Location = new System.Drawing.Point(651, 10);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(227, 12);
			this.label2.TabIndex = 7;
			this.label2.Text = "申请失败的报单/已撤消的报单可再次申请";
			this.label2.Visible = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ForeColor = System.Drawing.Color.Red;
			this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.label1.Location = new System.Drawing.Point(6, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(257, 12);
			this.label1.TabIndex = 6;
			this.label1.Text = "先复核然后点击质押申请按钮向交易所发送申请";
			this.label1.Visible = false;
			// 
			// btnCheckPass
			// 
			this.btnCheckPass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnCheckPass.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnCheckPass.Location = new System.Drawing.Point(141, 25);
			this.btnCheckPass.Name = "btnCheckPass";
			this.btnCheckPass.Size = new System.Drawing.Size(96, 23);
			this.btnCheckPass.TabIndex = 5;
			this.btnCheckPass.Text = "复核通过";
			this.btnCheckPass.UseVisualStyleBackColor = true;
			this.btnCheckPass.Click += new System.EventHandler(this.btnCheckPass_Click);
			// 
			// btnCheckUnpass
			// 
			this.btnCheckUnpass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnCheckUnpass.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnCheckUnpass.Location = new System.Drawing.Point(19, 25);
			this.btnCheckUnpass.Name = "btnCheckUnpass";
			this.btnCheckUnpass.Size = new System.Drawing.Size(96, 23);
			this.btnCheckUnpass.TabIndex = 4;
			this.btnCheckUnpass.Text = "复核不通过";
			this.btnCheckUnpass.UseVisualStyleBackColor = true;
			this.btnCheckUnpass.Click += new System.EventHandler(this.btnCheckUnpass_Click);
			// 
			// btnApply
			// 
			this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnApply.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnApply.Location = new System.Drawing.Point(566, 25);
			this.btnApply.Name = "btnApply";
			this.btnApply.Size = new System.Drawing.Size(96, 23);
			this.btnApply.TabIndex = 0;
			this.btnApply.Text = "提交";
			this.btnApply.UseVisualStyleBackColor = true;
			this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
			// 
			// btnRevoke
			// 
			this.btnRevoke.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnRevoke.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnRevoke.Location = new System.Drawing.Point(679, 25);
			this.btnRevoke.Name = "btnRevoke";
			this.btnRevoke.Size = new System.Drawing.Size(91, 23);
			this.btnRevoke.TabIndex = 1;
			this.btnRevoke.Text = "撤销";
			this.btnRevoke.UseVisualStyleBackColor = true;
			this.btnRevoke.Click += new System.EventHandler(this.btnRevoke_Click);
			// 
			// btnLogout
			// 
			this.btnLogout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnLogout.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnLogout.Location = new System.Drawing.Point(268, 25);
			this.btnLogout.Name = "btnLogout";
			this.btnLogout.Size = new System.Drawing.Size(91, 23);
			this.btnLogout.TabIndex = 2;
			this.btnLogout.Text = "质押注销";
			this.btnLogout.UseVisualStyleBackColor = true;
			this.btnLogout.Visible = false;
			this.btnLogout.Click += new System.EventHandler(this.btnLogout_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnCancel.Location = new System.Drawing.Point(790, 25);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(91, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "关闭(&C)";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// FrmImpawnCheck
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(918, 574);
			this.Controls.Add(this.WorkGroupBox);
			this.Name = "FrmImpawnCheck";
			this.Text = "FrmStorIn";
			((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
			this.WorkGroupBox.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabPBase.ResumeLayout(false);
			this.gbDetail.ResumeLayout(false);
			this.gbDetail.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lsvDetail)).EndInit();
			this.gbFlow.ResumeLayout(false);
			this.gbFlow.PerformLayout();
			this.gbButton.ResumeLayout(false);
			this.gbButton.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Query result list; its local_impawn_no and o_teller_id columns are read by GetCellValue
		/// for detail loading and the reviewer check.
		/// </summary>
		private ListViewGold lsvInFlow;
		private DateTimePickerGold dtpQryEnd;
		private LabelQueryImp labelQueryImp17;
		private DateTimePickerGold dtQryStart;
		private ComboBoxChar cmbQryImpawnStat;
		private LabelQueryImp labelQueryImp3;
		private LabelQueryImp labelQueryImp2;
		private LabelQueryImp labelQueryImp1;
		private ButtonGold btnQry;
		/// <summary>
		/// Detail grid whose rows setLsvDetail builds and GetAllDetailInfo reads back.
		/// </summary>
		private DataGridViewGold lsvDetail;
		private TextBoxAcctNo txtOutCust;
		private TextBoxAcctNo txtInCust;
		private TextBoxNumber txtLocalImpawnNo;
		private LabelQueryImp labelQueryImp9;
		private DateTimePickerGold dtpODate;
		private DateTimePickerGold dtpDueDate;
		private LabelQueryImp lblExchDate;
		/// <summary>
		/// SelectedItemValue "1" makes GetAllDetailInfo use the out-customer id.
		/// </summary>
		private ComboBoxChar cmbImpawnFlag;
		private TextBoxNumber txtImpawnNo;
		private TextBoxNumber txtLoanNo;
		private TextBoxNumber txtLoanBal;
		private TextBoxNumber txtContactNo;
		private LabelQueryImp labelQueryImp13;
		private LabelQueryImp labelQueryImp7;
		private LabelQueryImp labelQueryImp12;
		private LabelQueryImp labelQueryImp6;
		private LabelQueryImp labelQueryImp11;
		private LabelQueryImp labelQueryImp10;
		private LabelQueryImp labelQueryImp5;
		private LabelQueryImp labelQueryImp4;
		private LabelQueryImp labelQueryImp14;
		private TextBoxChar txtStdAmt;
		private GroupBoxGold gbFlow;
		private ComboBoxChar cmbQryCheckStat;
		private LabelQueryImp labelQueryImp18;
		private TextBoxChar txtQryImpawn;
		private TextBoxChar textimpawn_no;
		private LabelQueryImp labelQueryImp8;
		/// <summary>
		/// Carries the same Tag as txtInCust; setCustAbbr writes the customer short name into it
		/// after binding.
		/// </summary>
		private TextBoxAcctNo InCust_name;
		private LabelQueryImp labelQueryImp16;
		private TextBoxAcctNo OutCust_name;
		private LabelQueryImp labelQueryImp15;
		private TextBoxAcctNo txtQryOutCust;
		private LabelQueryImp labelQueryImp166;
		private TextBoxAcctNo txtQryInCust;
		private LabelQueryImp labelQueryImp155;
		private FaverFrmControl faverFrmControl1;
	}
}
