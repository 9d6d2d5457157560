/*
 * Runs a pledge-release screen with two linked lists: the upper list holds pledge records that can
 * still be released (T5104 query), and the lower list holds release requests (T5105 query).
 * ShowForm must run first, because it builds the columns of both lists and sets the default dates
 * that every query reads. Selecting an upper row sends T5035 and narrows the lower list to that
 * record. Selecting a lower row enables buttons from its hidden raw status and sends a T5106
 * query. Delete, review and submit each send T5106 with their own operation code, then reload both
 * lists through btnQry_Click.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using veldadex.control;
using veldadex.comm;
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using ReqT5035 = veldadex.trans3.msg.req.ReqT5035;
using veldadex.trans.msg.rsp;
using veldadex.dbcache;
namespace veldadex.trans.form.stor
{
	/// <summary>
	/// FrmImpawnCancel 的摘要说明。
	/// </summary>
	public class FrmImpawnCancel : veldadex.trans.form.NormalBaseForm
	{
        #region//列表属性定义
            /// <summary>
            /// Each of the three lists is split on commas and paired by position, so a column added
            /// or removed must change all three together or names, headers and widths fall out of
            /// step.
            /// </summary>
            private const string sColumnText = "本地质押申报编号,质押申报编号,所属机构,申报方,出质方,质权方,质押合约编号,贷款合约编号,贷款金额,质押到期日,质押单状态,质押标准重量(克),已注销数量,注销申请冻结,可注销数量,复核标志,申报来源,申报操作员号,申报日期,复核来源,复核操作员号,复核日期,质押登记编号";
            /// <summary>
            /// These names are the keys that GetCellValue uses to find cells, for example
            /// "local_impawn_no", "impawn_check_no" and "impawn_flag" in
            /// lsvCanCancelFlow_SelectedIndexChanged, so renaming one also means changing those
            /// lookups.
            /// </summary>
            private const string sColumnName = "local_impawn_no,impawn_no,branch_id,impawn_flag,out_cust_id,in_cust_id,contact_no,loan_no,loan_bal,due_date,impawn_stat,impawn_std_amt,cancel_amt,cancel_app_froz,can_cancel_amt,check_stat,o_term_type,o_teller_id,o_date,c_term_type,c_teller_id,c_date,impawn_check_no";
            /// <summary>
            /// Widths pair by position with the names above: the first width, 120, belongs to
            /// local_impawn_no and the last, 100, to impawn_check_no.
            /// </summary>
            private const string sColumnWidth = "120,             100,   100,    60,        100,        100,       100,        100,    100,    80,       120,         80,         80,             100,        100,            100,        100,        100,       100,     100,    100,        100,    100";
            private ArrayListMsg almEditInfo = new ArrayListMsg();
            /// <summary>
            /// Operation code used as oper_flag for the T5106 request: 1 is a query, 4 a delete, 5
            /// a submission to the exchange, 6 a review pass and 7 a review fail. Each handler sets
            /// it just before building its request and sets it back to 1 after success.
            /// </summary>
            private int m_iOpFlag = 0;
            /// <summary>
            /// The last three columns hold the raw status, review and type codes behind the
            /// displayed descriptions; lsvCancelFlow_SelectedIndexChanged and btnDel_Click read
            /// them by name through GetCellValue.
            /// </summary>
            private const string sColumnText1 = "本地质押注销申报编号,质押注销申报编号,所属机构,申报方,出质方,质权方,质押注销单状态,质押注销重量(克),复核标志,申报来源,申报操作员号,申报日期,复核来源,复核操作员号,复核日期,质押注销登记编号,原质押登记编号,质押申报编号,XXX,XXX,XXX";
            /// <summary>
            /// Handlers read cells by these names: c_local_impawn_no, c_impawn_no, impawn_flag_id,
            /// out_cust_id and in_cust_id for T5106 requests, and c_impawn_stat_id and
            /// check_stat_id for button state. A rename here must be matched in those GetCellValue
            /// calls.
            /// </summary>
            private const string sColumnName1 = "c_local_impawn_no,c_impawn_no,branch_id,impawn_flag,out_cust_id,in_cust_id,c_impawn_stat,c_impawn_amt,check_stat,o_term_type,o_teller_id,o_date,c_term_type,c_teller_id,c_date,c_impawn_check_no,impawn_check_no,impawn_no,c_impawn_stat_id,check_stat_id,impawn_flag_id";
            /// <summary>
            /// A width of 0 keeps a column in the list but hides it, so the raw codes and
            /// registration numbers can be read back by name without being shown.
            /// </summary>
            private const string sColumnWidth1 = "140,              120,    100,    60,             100,        100,        100,        120,         80,         80,         80,         80,     80,     80,             80,         0,            100,          0,          0,                0,          0";
            /// <summary>
            /// The two detail columns match the two values collected per row from the T5035 and
            /// T5106 responses: an account number and a weight.
            /// </summary>
            private const string sDetailColumnText = "客户号,质押标准重量(克)";
            private const string sDetailColumnName = "acct_no,impawn_std_amt";
            private const string sDetailColumnWidth = "110,120";
        #endregion

        #region//变量声明
            protected int index = 0;
            /// <summary>
            /// Each request and response pair is replaced with new instances just before it is
            /// sent, so fields set by an earlier call are not carried into the next one.
            /// </summary>
            protected ReqT5104 m_reqT5104 = new ReqT5104();
            protected RspT5104 m_rspT5104 = new RspT5104();

            protected ReqT5105 m_reqT5105 = new ReqT5105();
            protected RspT5105 m_rspT5105 = new RspT5105();

            protected ReqT5106 m_reqT5106 = new ReqT5106();
            protected RspT5106 m_rspT5106 = new RspT5106();

            /// <summary>
            /// ReqT5035 comes from the alias to veldadex.trans3.msg.req at the top of the file,
            /// while RspT5035 is resolved through the ordinary usings.
            /// </summary>
            protected ReqT5035 m_reqT5035 = new ReqT5035();
            protected RspT5035 m_rspT5035 = new RspT5035();

            private System.ComponentModel.IContainer components = null;
        #endregion

        #region//控件声明
            private veldadex.control.query.LabelQueryImp labelQueryImp3;
            private veldadex.control.query.LabelQueryImp labelQueryImp2;
            private veldadex.control.query.LabelQueryImp labelQueryImp1;
            private veldadex.control.ButtonGold btnQry;
            private veldadex.control.ListViewGold lsvCanCancelFlow;
            private veldadex.control.ButtonGold btnCancel;
            private veldadex.control.ButtonGold btnDel;
            private veldadex.control.DateTimePickerGold dtQryStart;
            private veldadex.control.DateTimePickerGold dtpQryEnd;
            private veldadex.control.query.LabelQueryImp labelQueryImp17;
            private veldadex.control.TextBoxChar txtQryImpawn;
            private System.Windows.Forms.Label label1;
            private veldadex.control.ComboBoxChar cmbQryImpawnStat;
            private veldadex.control.ButtonGold btnAdd;
            private veldadex.control.TextBoxAcctNo txtInCust;
            private veldadex.control.query.LabelQueryImp labelQueryImp11;
            private veldadex.control.TextBoxAcctNo txtOutCust;
            private veldadex.control.query.LabelQueryImp labelQueryImp5;
            private veldadex.control.GroupBoxGold WorkGroupBox;
            private veldadex.control.GroupBoxGold groupBoxGold1;
            private veldadex.control.GroupBoxGold groupBoxGold2;
            private veldadex.control.GroupBoxGold gbFlow;
            private veldadex.control.ListViewGold lsvCancelFlow;
            private veldadex.control.GroupBoxGold gbButton;
            private veldadex.control.ButtonGold btnCheckPass;
            private veldadex.control.ButtonGold btnCheckUnpass;
            private veldadex.control.ButtonGold btnApply;
            private veldadex.control.ButtonGold btnRevoke;
            private veldadex.control.ButtonGold btnModify;
            private veldadex.control.FaverFrmControl faverFrmControl1;
        #endregion

		/// <summary>
		/// Builds only the designer controls; the lists have no columns and the dates keep their
		/// control defaults until ShowForm runs.
		/// </summary>
		public FrmImpawnCancel()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();		
		}
        /// <summary>
        /// Columns are built only here, after the form is shown, so rows loaded through AddData
        /// must match the column order set up here.
        /// </summary>
        public void ShowForm(string s)
        {
            // The favourites control takes its menu entry, background colour and picture name from
            // fields of the base form. The picture name "redheart" selects the red image, and any
            // other value selects the grey one.
            faverFrmControl1.menueItemInfo = menuItemInfo;
            faverFrmControl1.BackColor = this.faverFrmBackColor;
            faverFrmControl1.pic_name = this.pic_name;
            if (pic_name == "redheart")
            {
                this.faverFrmControl1.Image = (Image)veldadex.Properties.Resources.redheart;
            }
            else
            {
                this.faverFrmControl1.Image = (Image)veldadex.Properties.Resources.grayheart;
            }

            // The form is shown before its columns and defaults are set, so those steps run on a
            // visible form.
            base.Show();

            // Starts the form in query mode so later handlers begin from oper_flag 1.
            m_iOpFlag = 1;
            // The names, header texts and widths are each turned into an ArrayListMsg and passed
            // to AddColumns in that order (names, texts, widths).
            ArrayListMsg sbodyTitle = new ArrayListMsg(ConvertStringToMsg(sColumnName));
            ArrayListMsg sbodyText = new ArrayListMsg(ConvertStringToMsg(sColumnText)); 
            ArrayListMsg sbodyWidth = new ArrayListMsg(ConvertStringToMsg(sColumnWidth));

            // Clearing before AddColumns means the list starts empty before its columns are added,
            // so a second ShowForm call begins from a clean list.
            lsvCanCancelFlow.Clear();
            lsvCanCancelFlow.AddColumns(sbodyTitle,sbodyText,sbodyWidth);

            sbodyTitle = new ArrayListMsg(ConvertStringToMsg(sColumnName1));
            sbodyText = new ArrayListMsg(ConvertStringToMsg(sColumnText1)); 
            sbodyWidth = new ArrayListMsg(ConvertStringToMsg(sColumnWidth1));

            lsvCancelFlow.Clear();
            lsvCancelFlow.AddColumns(sbodyTitle,sbodyText,sbodyWidth);
         
            // The detail column lists are built but never attached to any list view.
            ArrayListMsg dbodyTitle = new ArrayListMsg(ConvertStringToMsg(sDetailColumnName));
            ArrayListMsg dbodyText = new ArrayListMsg(ConvertStringToMsg(sDetailColumnText));
            ArrayListMsg dbodyWidth = new ArrayListMsg(ConvertStringToMsg(sDetailColumnWidth));

            // Fills the hidden status combo from the apply_stat code table; no query reads its
            // value.
            DBCache.SetCodeTable(cmbQryImpawnStat,"apply_stat",true);
            // Both dates default to today, so the first query covers only requests filed today.
            dtQryStart.Value = DateTime.Now;
            dtpQryEnd.Value = DateTime.Now;
        }

        /// <summary>
        /// 得到所有的明细数据
        /// </summary>
        /// <returns></returns>
        private ArrayListMsg GetAllDetailInfo()
        {
            // Returns a new, empty ArrayListMsg; no rows are added before it is returned.
            ArrayListMsg almDetailInfo = new ArrayListMsg();

            return almDetailInfo;
        }

        #region //按钮事件
        /// <summary>
        /// Reloads the pledge records that can still be released, then reloads all release requests
        /// with no registration number or type filter. This clears any narrowing made by selecting
        /// a row in the upper list.
        /// </summary>
        private void btnQry_Click(object sender, System.EventArgs e)
        {
            // almTemp collects one ArrayListMsg per response row, and lvi is replaced for each row
            // before being added to almTemp.
            ArrayListMsg almTemp = new ArrayListMsg();
            ArrayListMsg lvi = new ArrayListMsg();

            // oper_flag 1 here is set directly on the request, not taken from m_iOpFlag.
            m_reqT5104 = new ReqT5104();
            m_rspT5104 = new RspT5104();
            m_reqT5104.oper_flag = 1;   //质押登记流水查询
            // An empty number is left unset so the server does not filter on it; the party ids, by
            // contrast, are always sent, even when blank.
            if(txtQryImpawn.Text.Trim().Length>0)
            {
                m_reqT5104.local_impawn_no = txtQryImpawn.Text.Trim();  //电子质押合约流水号
            }
            // Dates go out as yyyyMMdd, for example 20240105 for 5 January 2024.
            m_reqT5104.start_date = dtQryStart.Value.ToString("yyyyMMdd");
            m_reqT5104.end_date = dtpQryEnd.Value.ToString("yyyyMMdd");
            // Both party ids are trimmed before sending; each text box accepts at most 10
            // characters.
            m_reqT5104.in_cust_id = txtInCust.Text.Trim();
            m_reqT5104.out_cust_id = txtOutCust.Text.Trim();
            //向服务器发送请求
            MsgUtil.TransForNormal(m_reqT5104,m_rspT5104);

            // On a failed response both lists keep their old rows, which may no longer match the
            // search fields.
            if(MsgUtil.CheckRspCode(m_rspT5104))
            {
                // ToObjects turns the detail table into RspT5104 objects, so each row is read
                // through the same field names as the top-level response.
                object[] RspT5104s = m_rspT5104.htm_impawn_flow_detail.ToObjects(m_rspT5104.GetType());
                // An empty result clears the rows explicitly so earlier results do not remain.
                if(RspT5104s.Length>0)
                {
                    foreach(RspT5104 info in RspT5104s)
                    {
                        // Values are added in the same order as sColumnName; a change here must
                        // match that list.
                        lvi = new ArrayListMsg();
                        lvi.Add(info.local_impawn_no);//电子质押合约流水
                        lvi.Add(info.impawn_no);
                        // The branch id is shown as a branch name, and code fields are shown as
                        // their code-table descriptions. The selection handler therefore maps the
                        // impawn_flag description back to its code with GetCodeValue.
                        lvi.Add(DBCache.GetBranchName(info.branch_id));
                        lvi.Add(DBCache.GetCodeDesc("impawn_flag",info.impawn_flag));
                        lvi.Add(info.out_cust_id);
                        lvi.Add(info.in_cust_id);
                        lvi.Add(info.contact_no);
                        lvi.Add(info.loan_no);
                        // The loan balance passes through FormatFund as text, and the due, filing
                        // and review dates pass through FormatDateTime. Weights and quantities are
                        // shown as plain ToString values.
                        lvi.Add(CommUtil.FormatFund(info.loan_bal.ToString()));
                        lvi.Add(CommUtil.FormatDateTime(info.due_date));
                        lvi.Add(DBCache.GetCodeDesc("apply_stat",info.impawn_stat));
                        lvi.Add(info.impawn_std_amt.ToString());
                        lvi.Add(info.cancel_amt.ToString());
                        lvi.Add(info.cancel_app_froz.ToString());
                        lvi.Add(info.can_cancel_amt.ToString());
                        lvi.Add(DBCache.GetCodeDesc("check_stat",info.check_stat));
                        lvi.Add(DBCache.GetCodeDesc("term_type",info.o_term_type));
                        lvi.Add(info.o_teller_id);
                        lvi.Add(CommUtil.FormatDateTime(info.o_date));
                        lvi.Add(DBCache.GetCodeDesc("term_type",info.c_term_type));
                        lvi.Add(info.c_teller_id);
                        lvi.Add(CommUtil.FormatDateTime(info.c_date));
                        lvi.Add(info.impawn_check_no);
                        almTemp.Add(lvi);
                    }
                    // The whole result set is handed to AddData at once, after every row has been
                    // built.
                    lsvCanCancelFlow.AddData(almTemp);
                }
                else
                {
                    // Items.Clear removes only the rows, so the columns built in ShowForm stay in
                    // place.
                    lsvCanCancelFlow.Items.Clear();
                }
            }

            // Runs after the upper list is filled, so a failed upper query still refreshes the
            // lower list.
            btnQuery2_Click(null,null, "","");

        }


        /// <summary>
        /// Not a control event; sender and e are unused. Empty registration number and type mean
        /// the requests are not limited to one pledge record.
        /// </summary>
        private void btnQuery2_Click(object sender, System.EventArgs e, string impawn_check_no, string impawn_flag)
        {
            ArrayListMsg almTemp = new ArrayListMsg();
            ArrayListMsg lvi = new ArrayListMsg();

            m_reqT5105 = new ReqT5105();
            m_rspT5105 = new RspT5105();
            m_reqT5105.oper_flag = 1;   //质押注销流水查询
            // Empty strings are assigned as they are, unlike btnQry_Click, which leaves an empty
            // registration number unset.
            m_reqT5105.impawn_check_no = impawn_check_no;       //登记编号
            m_reqT5105.impawn_flag = impawn_flag;   //质押类型
            // Uses the same date pickers and party ids as the upper query, so both lists cover the
            // same filing period and parties.
            m_reqT5105.start_date = dtQryStart.Value.ToString("yyyyMMdd");
            m_reqT5105.end_date = dtpQryEnd.Value.ToString("yyyyMMdd");
            m_reqT5105.in_cust_id = txtInCust.Text.Trim();
            m_reqT5105.out_cust_id = txtOutCust.Text.Trim();
            //向服务器发送请求
            MsgUtil.TransForNormal(m_reqT5105,m_rspT5105);

            if(MsgUtil.CheckRspCode(m_rspT5105))
            {
                // The release rows come from htm_impawn_flow_detail_cancel, not the
                // htm_impawn_flow_detail table used by T5104 and T5035.
                object[] RspT5105s = m_rspT5105.htm_impawn_flow_detail_cancel.ToObjects(m_rspT5105.GetType());
                if(RspT5105s.Length>0)
                {
                    foreach(RspT5105 info in RspT5105s)
                    {
                        // Order must match sColumnName1, including the three hidden raw code
                        // columns at the end.
                        lvi = new ArrayListMsg();
                        lvi.Add(info.c_local_impawn_no);//本地质押注销申报编号
                        lvi.Add(info.c_impawn_no);
                        lvi.Add(DBCache.GetBranchName(info.branch_id));
                        lvi.Add(DBCache.GetCodeDesc("impawn_flag",info.impawn_flag));//质押类型
                        lvi.Add(info.out_cust_id);
                        lvi.Add(info.in_cust_id);
                        lvi.Add(DBCache.GetCodeDesc("apply_stat",info.c_impawn_stat));//质押注销单状态
                        lvi.Add(info.c_impawn_amt.ToString());//质押注销重量(克)
                        lvi.Add(DBCache.GetCodeDesc("check_stat",info.check_stat));
                        lvi.Add(DBCache.GetCodeDesc("term_type",info.o_term_type));
                        lvi.Add(info.o_teller_id);
                        lvi.Add(CommUtil.FormatDateTime(info.o_date));
                        lvi.Add(DBCache.GetCodeDesc("term_type",info.c_term_type));
                        lvi.Add(info.c_teller_id);
                        lvi.Add(CommUtil.FormatDateTime(info.c_date));
                        // The release registration number goes into a column of width 0, so it is
                        // stored but not shown.
                        lvi.Add(info.c_impawn_check_no.ToString());//质押注销登记编号
                        lvi.Add(info.impawn_check_no);//质押登记编号
                        lvi.Add(info.impawn_no);
                        // These three raw codes fill the hidden c_impawn_stat_id, check_stat_id
                        // and impawn_flag_id columns that the selection and delete handlers read.
                        lvi.Add(info.c_impawn_stat);
                        lvi.Add(info.check_stat);
                        lvi.Add(info.impawn_flag);
                        almTemp.Add(lvi);
                    }
                    // As with the upper list, rows are added in one AddData call once all are
                    // built.
                    lsvCancelFlow.AddData(almTemp);
                }
                else
                {
                    lsvCancelFlow.Items.Clear();
                }
            }
        }

        /// <summary>
        /// The detail dialog gets the selected record row and mode "A" (new). Both lists are
        /// reloaded only when it returns OK.
        /// </summary>
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
           // MultiSelect is false on both lists, so SelectedItems holds at most one row and index
           // 0 is the chosen one.
           if(lsvCanCancelFlow.SelectedItems.Count>0) 
           { 
                // The dialog receives the ListViewItem itself, so it reads the record's cells
                // directly rather than through a query.
                FrmImpawnCancelDetail frm = new FrmImpawnCancelDetail("A", this.lsvCanCancelFlow.SelectedItems[0] );
                if(frm.ShowDialog()==DialogResult.OK)
                {
                    // The reload reruns btnQuery2_Click with empty filters, so the lower list
                    // again shows all requests in the date range.
                    btnQry_Click(null,null);
                }
            }
            else
            {
                CommUtil.ShowInfoMsg("【请选择可注销质押流水!】");
            }       

        }

        /// <summary>
        /// Mode "M" passes a release request row, not a pledge record row, to the same dialog.
        /// </summary>
        private void btnModify_Click(object sender, System.EventArgs e)
        {
            //更新本行记录
            if(lsvCancelFlow.SelectedItems.Count>0) 
            { 
                // Opens the same detail dialog as btnAdd_Click, but in mode "M" with a release
                // request row.
                FrmImpawnCancelDetail frm = new FrmImpawnCancelDetail("M",this.lsvCancelFlow.SelectedItems[0] );
                if(frm.ShowDialog()==DialogResult.OK)
                {
                    btnQry_Click(null,null);
                }
            }
            else
            {
                CommUtil.ShowInfoMsg("【请选择质押注销流水!】");
            }
        }

        private void btnDel_Click(object sender, System.EventArgs e)
        {
            // 删除质押注销
            if(lsvCancelFlow.SelectedItems.Count>0) 
            { 
                // Nothing is sent unless the user answers Yes.
                string FormatDes = "是否删除？";
                if (DialogResult.Yes == CommUtil.ShowYesNoMsg(FormatDes))
                {
                    // Delete sends the raw type code from the hidden impawn_flag_id column, not
                    // the displayed description.
                    m_iOpFlag = 4;

                    m_reqT5106 = new ReqT5106();
                    m_rspT5106 = new RspT5106();
                    m_reqT5106.oper_flag = m_iOpFlag;   //质押注销流水 通讯
                    // Every field comes from the same selected row, using its Index to look up
                    // cells by column name.
                    m_reqT5106.c_local_impawn_no = this.lsvCancelFlow.GetCellValue("c_local_impawn_no", lsvCancelFlow.SelectedItems[0].Index);
                    m_reqT5106.c_impawn_no = this.lsvCancelFlow.GetCellValue("c_impawn_no", lsvCancelFlow.SelectedItems[0].Index);
                    m_reqT5106.impawn_flag = this.lsvCancelFlow.GetCellValue("impawn_flag_id", lsvCancelFlow.SelectedItems[0].Index);
                    m_reqT5106.out_cust_id = this.lsvCancelFlow.GetCellValue("out_cust_id", lsvCancelFlow.SelectedItems[0].Index);
                    m_reqT5106.in_cust_id = this.lsvCancelFlow.GetCellValue("in_cust_id", lsvCancelFlow.SelectedItems[0].Index);
                    //向服务器发送请求
                    MsgUtil.TransForNormal(m_reqT5106,m_rspT5106);

                    if(MsgUtil.CheckRspCode(m_rspT5106))
                    {
                        // The success message appears only after the lists are reloaded; a failed
                        // response shows no message here and leaves the lists as they were.
                        m_iOpFlag = 1;
                        btnQry_Click(null,null);
                        // This runs after btnQry_Click, so the message appears over the already
                        // refreshed lists.
                        CommUtil.ShowInfoMsg("【删除成功！】");
                    }
                }
            }
            else
            {
                CommUtil.ShowInfoMsg("【请选择质押注销流水!】");
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Closing goes through the form's normal close path, which ends with Dispose.
            this.Close();
        }

        /// <summary>
        /// Selecting a pledge record loads its account details and narrows the lower list to that
        /// record's release requests.
        /// </summary>
        private void lsvCanCancelFlow_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // If the selection is cleared (count 0), nothing happens and the lower list keeps its
            // current rows.
            if(lsvCanCancelFlow.SelectedItems.Count>0)
            {
                ArrayListMsg almTemp = new ArrayListMsg();
                ArrayListMsg lvi = new ArrayListMsg();

                m_reqT5035 = new ReqT5035();
                m_rspT5035 = new RspT5035();
                m_reqT5035.oper_flag = 1;
                // Only the local filing number of the selected record is sent.
                m_reqT5035.local_impawn_no = this.lsvCanCancelFlow.GetCellValue("local_impawn_no", lsvCanCancelFlow.SelectedItems[0].Index);
                //向服务器发送请求
                MsgUtil.TransForNormal(m_reqT5035,m_rspT5035);
                // If this detail query fails, the lower list is still narrowed below, because
                // btnQuery2_Click runs in either case.
                if(MsgUtil.CheckRspCode(m_rspT5035))
                {
                    object[] RspT5035s = m_rspT5035.htm_impawn_flow_detail.ToObjects(m_rspT5035.GetType());
                    // The detail rows are built but not shown in any control.
                    foreach(RspT5035 info in RspT5035s)
                    {
                        lvi = new ArrayListMsg();
                        lvi.Add(info.acct_no);
                        lvi.Add(info.impawn_std_amt.ToString());
                        almTemp.Add(lvi);
                    }
                    // Set only when the detail query succeeds; delete, review and submit each set
                    // their own code before sending, so this value is not carried into them.
                    m_iOpFlag = 5;//便于后续删除或修改账户信息
                }

                // The registration number comes from the last column of the upper list,
                // impawn_check_no.
                String impawn_check_no = this.lsvCanCancelFlow.GetCellValue("impawn_check_no", lsvCanCancelFlow.SelectedItems[0].Index);
                // The list shows the type description, so it is mapped back to its code before the
                // filter is sent.
                String impawn_flag = DBCache.GetCodeValue("impawn_flag",this.lsvCanCancelFlow.GetCellValue("impawn_flag",lsvCanCancelFlow.SelectedItems[0].Index));

                // Passing a non-empty registration number and type code limits the T5105 query to
                // requests for this pledge record.
                btnQuery2_Click(null,null, impawn_check_no,impawn_flag);

            }
        }

        /// <summary>
        /// Button state depends on the raw status in hidden column c_impawn_stat_id. Status 1
        /// allows delete and edit; status 2 allows delete and submission to the exchange; any other
        /// status disables all three.
        /// </summary>
        private void lsvCancelFlow_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ArrayListMsg almTemp = new ArrayListMsg();
            ArrayListMsg lvi = new ArrayListMsg();

            // New request and response objects are created on every selection change, but a
            // request is sent only when a row is selected.
            m_reqT5106 = new ReqT5106();
            m_rspT5106 = new RspT5106();

            // When the selection is cleared, the three buttons keep the state set by the last
            // selected row.
            if(lsvCancelFlow.SelectedItems.Count>0)
            {
                // All three buttons start disabled so a row in another status cannot keep buttons
                // left enabled by the previous row.
                btnDel.Enabled = false;
                btnModify.Enabled = false;
                btnApply.Enabled = false;
                String c_impawn_stat = this.lsvCancelFlow.GetCellValue("c_impawn_stat_id", lsvCancelFlow.SelectedItems[0].Index);
                String check_stat = this.lsvCancelFlow.GetCellValue("check_stat_id", lsvCancelFlow.SelectedItems[0].Index);
                // For example, a row with raw status "2" enables Delete and Submit while Modify
                // stays disabled; status "1" enables Delete and Modify; status "3" leaves all
                // three disabled.
                if(c_impawn_stat == "1" || c_impawn_stat == "2")// 录入/复核不通过
                {
                    btnDel.Enabled = true;
                    if(c_impawn_stat == "1")//录入----修改
                    {
                        btnModify.Enabled = true;
                    }
                    else if(c_impawn_stat == "2")//录入----申报
                    {
                        btnApply.Enabled = true;
                    }
                }

                // Loads the account details of the selected request; the result is collected but
                // not shown.
                m_reqT5106.oper_flag = 1;
                // Only the local release filing number is set, and the operation code is 1.
                m_reqT5106.c_local_impawn_no = this.lsvCancelFlow.GetCellValue("c_local_impawn_no", lsvCancelFlow.SelectedItems[0].Index);
                //向服务器发送请求
                MsgUtil.TransForNormal(m_reqT5106,m_rspT5106);
                if(MsgUtil.CheckRspCode(m_rspT5106))
                {
                    object[] RspT5106s = m_rspT5106.htm_impawn_flow_detail_cancel.ToObjects(m_rspT5106.GetType());
                    foreach(RspT5106 info in RspT5106s)
                    {
                        lvi = new ArrayListMsg();
                        lvi.Add(info.acct_no);
                        lvi.Add(info.c_impawn_amt.ToString());
                        almTemp.Add(lvi);
                    }
                    // Set only when the query succeeds; every action handler sets its own code
                    // before sending, so this value does not reach their requests.
                    m_iOpFlag = 5;//便于后续删除或修改账户信息
                }
            }
        }

        private void cmbVarityType_EnabledChanged(object sender,System.EventArgs e)
        {
        }

        /// <summary>
        /// Enter in a search field moves focus to the query button instead of starting the search.
        /// </summary>
        private void Entry_KeyDown_Query(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Any other key is passed through unchanged.
            if(e.KeyCode == Keys.Return)
                this.btnQry.Focus();
        }

        /// <summary>
        /// Enter moves to the next field, like Tab.
        /// </summary>
        private void Entry_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // SendKeys.Send moves focus as if Tab had been pressed.
            if(e.KeyCode==Keys.Return)
                SendKeys.Send("{Tab}");
        }

        /// <summary>
        /// Review pass sends only the two request numbers with oper_flag 6; the button is hidden in
        /// the designer.
        /// </summary>
        private void btnCheckPass_Click(object sender, System.EventArgs e)
        {
            // 复核通过
            if(lsvCancelFlow.SelectedItems.Count>0)
            {
                string FormatDes = "是否复核通过？";
                if (DialogResult.Yes == CommUtil.ShowYesNoMsg(FormatDes))
                {
                    m_iOpFlag = 6;

                    m_reqT5106 = new ReqT5106();
                    m_rspT5106 = new RspT5106();
                    // The request carries only the operation code and the two filing numbers, both
                    // read from the selected lower row.
                    m_reqT5106.oper_flag = m_iOpFlag;
                    m_reqT5106.c_local_impawn_no = this.lsvCancelFlow.GetCellValue("c_local_impawn_no", lsvCancelFlow.SelectedItems[0].Index);
                    m_reqT5106.c_impawn_no = this.lsvCancelFlow.GetCellValue("c_impawn_no", lsvCancelFlow.SelectedItems[0].Index);
                    //向服务器发送请求
                    MsgUtil.TransForNormal(m_reqT5106,m_rspT5106);

                    if(MsgUtil.CheckRspCode(m_rspT5106))
                    {
                        m_iOpFlag = 1;
                        // After a successful review, both lists are reloaded with all filters
                        // cleared before the success message appears.
                        btnQry_Click(null,null);
                        CommUtil.ShowInfoMsg("【操作成功！】");
                    }
                }
            }
            else
            {
                CommUtil.ShowInfoMsg("【请选择质押注销流水!】");
            }
        }

        /// <summary>
        /// Same request as review pass but with oper_flag 7.
        /// </summary>
        private void btnCheckUnpass_Click(object sender, System.EventArgs e)
        {
            // 复核不通过
            string FormatDes = "是否复核不通过？";
            // The confirmation text is built before the selection check; with no row selected,
            // only the selection prompt is shown.
            if(lsvCancelFlow.SelectedItems.Count>0)
            {
                if (DialogResult.Yes == CommUtil.ShowYesNoMsg(FormatDes))
                {
                    m_iOpFlag = 7;

                    m_reqT5106 = new ReqT5106();
                    m_rspT5106 = new RspT5106();
                    m_reqT5106.oper_flag = m_iOpFlag;
                    // Same two fields as the review-pass request; only the operation code differs.
                    m_reqT5106.c_local_impawn_no = this.lsvCancelFlow.GetCellValue("c_local_impawn_no", lsvCancelFlow.SelectedItems[0].Index);
                    m_reqT5106.c_impawn_no = this.lsvCancelFlow.GetCellValue("c_impawn_no", lsvCancelFlow.SelectedItems[0].Index);
                    //向服务器发送请求
                    MsgUtil.TransForNormal(m_reqT5106,m_rspT5106);

                    if(MsgUtil.CheckRspCode(m_rspT5106))
                    {
                        // On success the operation code returns to 1, and both lists reload before
                        // the message is shown.
                        m_iOpFlag = 1;
                        btnQry_Click(null,null);
                        CommUtil.ShowInfoMsg("【操作成功！】");
                    }
                }
            }
            else
            {
                CommUtil.ShowInfoMsg("【请选择质押注销流水!】");
            }
        }

        /// <summary>
        /// Submission to the exchange also sends the pledgee id taken from the selected row.
        /// </summary>
        private void btnApply_Click(object sender, System.EventArgs e)
        {
            // 向交易所发送质押注销申请
            string FormatDes = "【确定向金交所请求质押注销申请？】";
            if(lsvCancelFlow.SelectedItems.Count>0)
            {
                if (DialogResult.Yes == CommUtil.ShowYesNoMsg(FormatDes))
                {
                    // Code 5 is also left in m_iOpFlag by the selection handlers, but here it is
                    // set explicitly just before the request is built.
                    m_iOpFlag = 5;

                    m_reqT5106 = new ReqT5106();
                    m_rspT5106 = new RspT5106();
                    m_reqT5106.oper_flag = m_iOpFlag;
                    // Unlike the review requests, this request adds the pledgee id (in_cust_id)
                    // taken from the same row.
                    m_reqT5106.in_cust_id = this.lsvCancelFlow.GetCellValue("in_cust_id", lsvCancelFlow.SelectedItems[0].Index);
                    m_reqT5106.c_local_impawn_no = this.lsvCancelFlow.GetCellValue("c_local_impawn_no", lsvCancelFlow.SelectedItems[0].Index);
                    m_reqT5106.c_impawn_no = this.lsvCancelFlow.GetCellValue("c_impawn_no", lsvCancelFlow.SelectedItems[0].Index);
                    //向服务器发送请求
                    MsgUtil.TransForNormal(m_reqT5106,m_rspT5106);

                    if(MsgUtil.CheckRspCode(m_rspT5106))
                    {
                        m_iOpFlag = 1;
                        // On a failed response no reload happens, so the row keeps the status it
                        // had before the click.
                        btnQry_Click(null,null);
                        CommUtil.ShowInfoMsg("【操作成功！】");
                    }
                }
            }
            else
            {
                CommUtil.ShowInfoMsg("【请选择质押注销流水!】");
            }
        }

        private void btnRevoke_Click(object sender, System.EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Runs once the form has closed.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are disposed only when disposing is true; in either case
            // base.Dispose runs afterwards.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region//控件初始
            /// <summary>
            /// WorkGroupBox holds gbFlow (search fields, both lists and the request button), the
            /// hidden status combo with its label, and gbButton. The action buttons are in
            /// gbButton, where review pass, review fail, revoke and the red hint label are hidden.
            /// Enter-key handling is wired to the number box and both date pickers. The list
            /// selection events are wired to the two SelectedIndexChanged handlers.
            /// </summary>
            private void InitializeComponent()
            {
                this.components = new System.ComponentModel.Container();
                this.WorkGroupBox = new veldadex.control.GroupBoxGold();
                this.gbFlow = new veldadex.control.GroupBoxGold();
                this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
                this.txtOutCust = new veldadex.control.TextBoxAcctNo();
                this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
                this.btnAdd = new veldadex.control.ButtonGold();
                this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
                this.lsvCancelFlow = new veldadex.control.ListViewGold();
                this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
                this.lsvCanCancelFlow = new veldadex.control.ListViewGold();
                this.txtQryImpawn = new veldadex.control.TextBoxChar();
                this.dtpQryEnd = new veldadex.control.DateTimePickerGold();
                this.labelQueryImp17 = new veldadex.control.query.LabelQueryImp();
                this.dtQryStart = new veldadex.control.DateTimePickerGold();
                this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
                this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
                this.btnQry = new veldadex.control.ButtonGold();
                this.txtInCust = new veldadex.control.TextBoxAcctNo();
                this.labelQueryImp11 = new veldadex.control.query.LabelQueryImp();
                this.cmbQryImpawnStat = new veldadex.control.ComboBoxChar();
                this.gbButton = new veldadex.control.GroupBoxGold();
                this.label1 = new System.Windows.Forms.Label();
                this.btnCheckPass = new veldadex.control.ButtonGold();
                this.btnCheckUnpass = new veldadex.control.ButtonGold();
                this.btnApply = new veldadex.control.ButtonGold();
                this.btnRevoke = new veldadex.control.ButtonGold();
                this.btnCancel = new veldadex.control.ButtonGold();
                this.btnModify = new veldadex.control.ButtonGold();
                this.btnDel = new veldadex.control.ButtonGold();
                this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
                this.WorkGroupBox.SuspendLayout();
                this.gbFlow.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
                this.groupBoxGold2.SuspendLayout();
                this.groupBoxGold1.SuspendLayout();
                this.gbButton.SuspendLayout();
                this.SuspendLayout();
                // 
                // WorkGroupBox
                // 
                this.WorkGroupBox.Controls.Add(this.gbFlow);
                this.WorkGroupBox.Controls.Add(this.cmbQryImpawnStat);
                this.WorkGroupBox.Controls.Add(this.gbButton);
                this.WorkGroupBox.Controls.Add(this.labelQueryImp2);
                this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                this.WorkGroupBox.Location = new System.Drawing.Point(8, 2);
                this.WorkGroupBox.Name = "WorkGroupBox";
                this.WorkGroupBox.Size = new System.Drawing.Size(937, 482);
                this.WorkGroupBox.TabIndex = 0;
                this.WorkGroupBox.TabStop = false;
                this.WorkGroupBox.Tag = "FULL";
                // 
                // gbFlow
                // 
                this.gbFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
                this.gbFlow.Controls.Add(this.faverFrmControl1);
                this.gbFlow.Controls.Add(this.txtOutCust);
                this.gbFlow.Controls.Add(this.labelQueryImp5);
                this.gbFlow.Controls.Add(this.btnAdd);
                this.gbFlow.Controls.Add(this.groupBoxGold2);
                this.gbFlow.Controls.Add(this.groupBoxGold1);
                this.gbFlow.Controls.Add(this.txtQryImpawn);
                this.gbFlow.Controls.Add(this.dtpQryEnd);
                this.gbFlow.Controls.Add(this.labelQueryImp17);
                this.gbFlow.Controls.Add(this.dtQryStart);
                this.gbFlow.Controls.Add(this.labelQueryImp3);
                this.gbFlow.Controls.Add(this.labelQueryImp1);
                this.gbFlow.Controls.Add(this.btnQry);
                this.gbFlow.Controls.Add(this.txtInCust);
                this.gbFlow.Controls.Add(this.labelQueryImp11);
                this.gbFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                this.gbFlow.Location = new System.Drawing.Point(6, 10);
                this.gbFlow.Name = "gbFlow";
                this.gbFlow.Size = new System.Drawing.Size(925, 415);
                this.gbFlow.TabIndex = 0;
                this.gbFlow.TabStop = false;
                // 
                // faverFrmControl1
                // 
                this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
                this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                this.faverFrmControl1.Location = new System.Drawing.Point(828, 17);
                this.faverFrmControl1.Name = "faverFrmControl1";
                this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
                this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
                this.faverFrmControl1.TabIndex = 14;
                this.faverFrmControl1.TabStop = false;
                // 
                // txtOutCust
                // 
                this.txtOutCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                this.txtOutCust.IsNotNull = false;
                this.txtOutCust.IsNull = false;
                this.txtOutCust.IsPostCode = false;
                this.txtOutCust.IsTelephone = false;
                this.txtOutCust.Location = new System.Drawing.Point(685, 15);
                this.txtOutCust.MaxLength = 10;
                this.txtOutCust.Name = "txtOutCust";
                this.txtOutCust.Size = new System.Drawing.Size(100, 21);
                this.txtOutCust.TabIndex = 19;
                this.txtOutCust.Tag = "out_cust_id";
                this.txtOutCust.TagLabel = "";
                this.txtOutCust.TextToLower = false;
                // 
                // labelQueryImp5
                // 
                this.labelQueryImp5.AutoSize = true;
                this.labelQueryImp5.ControlValue = "出质方代码";
                this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                this.labelQueryImp5.Location = new System.Drawing.Point(614, 20);
                this.labelQueryImp5.Name = "labelQueryImp5";
                this.labelQueryImp5.Size = new System.Drawing.Size(65, 12);
                this.labelQueryImp5.TabIndex = 18;
                this.labelQueryImp5.Text = "出质方代码";
                this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                // 
                // btnAdd
                // 
                this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.btnAdd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                this.btnAdd.Location = new System.Drawing.Point(759, 244);
                this.btnAdd.Name = "btnAdd";
                this.btnAdd.Size = new System.Drawing.Size(130, 23);
                this.btnAdd.TabIndex = 14;
                this.btnAdd.Text = "注销申请(&A)";
                this.btnAdd.UseVisualStyleBackColor = true;
                this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
                // 
                // groupBoxGold2
                // 
                this.groupBoxGold2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
                this.groupBoxGold2.Controls.Add(this.lsvCancelFlow);
                this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                this.groupBoxGold2.Location = new System.Drawing.Point(6, 263);
                this.groupBoxGold2.Name = "groupBoxGold2";
                this.groupBoxGold2.Size = new System.Drawing.Size(910, 144);
                this.groupBoxGold2.TabIndex = 13;
                this.groupBoxGold2.TabStop = false;
                this.groupBoxGold2.Text = "质押注销流水及明细";
                // 
                // lsvCancelFlow
                // 
                this.lsvCancelFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
                this.lsvCancelFlow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.lsvCancelFlow.CheckBoxes = true;
                this.lsvCancelFlow.CheckedIndex = -1;
                this.lsvCancelFlow.ExcelTableName = "数据列表";
                this.lsvCancelFlow.FullRowSelect = true;
                this.lsvCancelFlow.GridLines = true;
                this.lsvCancelFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                this.lsvCancelFlow.Location = new System.Drawing.Point(6, 15);
                this.lsvCancelFlow.MultiSelect = false;
                this.lsvCancelFlow.Name = "lsvCancelFlow";
                this.lsvCancelFlow.SelectedIndex = -1;
                this.lsvCancelFlow.Size = new System.Drawing.Size(894, 122);
                this.lsvCancelFlow.TabIndex = 0;
                this.lsvCancelFlow.UseCompatibleStateImageBehavior = false;
                this.lsvCancelFlow.View = System.Windows.Forms.View.Details;
                this.lsvCancelFlow.SelectedIndexChanged += new System.EventHandler(this.lsvCancelFlow_SelectedIndexChanged);
                // 
                // groupBoxGold1
                // 
                this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
                this.groupBoxGold1.Controls.Add(this.lsvCanCancelFlow);
                this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                this.groupBoxGold1.Location = new System.Drawing.Point(6, 44);
                this.groupBoxGold1.Name = "groupBoxGold1";
                this.groupBoxGold1.Size = new System.Drawing.Size(910, 194);
                this.groupBoxGold1.TabIndex = 12;
                this.groupBoxGold1.TabStop = false;
                this.groupBoxGold1.Text = "可注销质押流水及明细";
                // 
                // lsvCanCancelFlow
                // 
                this.lsvCanCancelFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
                this.lsvCanCancelFlow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.lsvCanCancelFlow.CheckBoxes = true;
                this.lsvCanCancelFlow.CheckedIndex = -1;
                this.lsvCanCancelFlow.ExcelTableName = "数据列表";
                this.lsvCanCancelFlow.FullRowSelect = true;
                this.lsvCanCancelFlow.GridLines = true;
                this.lsvCanCancelFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                this.lsvCanCancelFlow.Location = new System.Drawing.Point(6, 15);
                this.lsvCanCancelFlow.MultiSelect = false;
                this.lsvCanCancelFlow.Name = "lsvCanCancelFlow";
                this.lsvCanCancelFlow.SelectedIndex = -1;
                this.lsvCanCancelFlow.Size = new System.Drawing.Size(894, 173);
                this.lsvCanCancelFlow.TabIndex = 0;
                this.lsvCanCancelFlow.UseCompatibleStateImageBehavior = false;
                this.lsvCanCancelFlow.View = System.Windows.Forms.View.Details;
                this.lsvCanCancelFlow.SelectedIndexChanged += new System.EventHandler(this.lsvCanCancelFlow_SelectedIndexChanged);
                // 
                // txtQryImpawn
                // 
                this.txtQryImpawn.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                this.txtQryImpawn.IsNotNull = false;
                this.txtQryImpawn.IsNull = false;
                this.txtQryImpawn.IsPostCode = false;
                this.txtQryImpawn.IsTelephone = false;
                this.txtQryImpawn.Location = new System.Drawing.Point(108, 15);
                this.txtQryImpawn.MaxLength = 16;
                this.txtQryImpawn.Name = "txtQryImpawn";
                this.txtQryImpawn.Size = new System.Drawing.Size(100, 21);
                this.txtQryImpawn.TabIndex = 0;
                this.txtQryImpawn.Tag = "";
                this.txtQryImpawn.TagLabel = "";
                this.txtQryImpawn.TextToLower = false;
                this.txtQryImpawn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
                // 
                // dtpQryEnd
                // 
                this.dtpQryEnd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                this.dtpQryEnd.Location = new System.Drawing.Point(492, 15);
                this.dtpQryEnd.Name = "dtpQryEnd";
                this.dtpQryEnd.Size = new System.Drawing.Size(107, 21);
                this.dtpQryEnd.TabIndex = 4;
                this.dtpQryEnd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
                // 
                // labelQueryImp17
                // 
                this.labelQueryImp17.AutoSize = true;
                this.labelQueryImp17.ControlValue = "申报结束日期";
                this.labelQueryImp17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.labelQueryImp17.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                this.labelQueryImp17.Location = new System.Drawing.Point(414, 20);
                this.labelQueryImp17.Name = "labelQueryImp17";
                this.labelQueryImp17.Size = new System.Drawing.Size(77, 12);
                this.labelQueryImp17.TabIndex = 3;
                this.labelQueryImp17.Text = "申报结束日期";
                this.labelQueryImp17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                // 
                // dtQryStart
                // 
                this.dtQryStart.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                this.dtQryStart.Location = new System.Drawing.Point(296, 15);
                this.dtQryStart.Name = "dtQryStart";
                this.dtQryStart.Size = new System.Drawing.Size(107, 21);
                this.dtQryStart.TabIndex = 2;
                this.dtQryStart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
                // 
                // labelQueryImp3
                // 
                this.labelQueryImp3.AutoSize = true;
                this.labelQueryImp3.ControlValue = "申报起始日期";
                this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                this.labelQueryImp3.Location = new System.Drawing.Point(219, 20);
                this.labelQueryImp3.Name = "labelQueryImp3";
                this.labelQueryImp3.Size = new System.Drawing.Size(77, 12);
                this.labelQueryImp3.TabIndex = 1;
                this.labelQueryImp3.Text = "申报起始日期";
                this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                // 
                // labelQueryImp1
                // 
                this.labelQueryImp1.AutoSize = true;
                this.labelQueryImp1.ControlValue = "本地质押申报编号";
                this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                this.labelQueryImp1.Location = new System.Drawing.Point(7, 20);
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
                this.btnQry.Location = new System.Drawing.Point(740, 16);
                this.btnQry.Name = "btnQry";
                this.btnQry.Size = new System.Drawing.Size(75, 23);
                this.btnQry.TabIndex = 7;
                this.btnQry.Text = "查询(&Q)";
                this.btnQry.UseVisualStyleBackColor = true;
                this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
                // 
                // txtInCust
                // 
                this.txtInCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                this.txtInCust.IsNotNull = false;
                this.txtInCust.IsNull = false;
                this.txtInCust.IsPostCode = false;
                this.txtInCust.IsTelephone = false;
                this.txtInCust.Location = new System.Drawing.Point(873, 15);
                this.txtInCust.MaxLength = 10;
                this.txtInCust.Name = "txtInCust";
                this.txtInCust.Size = new System.Drawing.Size(100, 21);
                this.txtInCust.TabIndex = 21;
                this.txtInCust.Tag = "in_cust_id";
                this.txtInCust.TagLabel = "";
                this.txtInCust.TextToLower = false;
                // 
                // labelQueryImp11
                // 
                this.labelQueryImp11.AutoSize = true;
                this.labelQueryImp11.ControlValue = "质权方代码";
                this.labelQueryImp11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.labelQueryImp11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                this.labelQueryImp11.Location = new System.Drawing.Point(796, 20);
                this.labelQueryImp11.Name = "labelQueryImp11";
                this.labelQueryImp11.Size = new System.Drawing.Size(65, 12);
                this.labelQueryImp11.TabIndex = 20;
                this.labelQueryImp11.Text = "质权方代码";
                this.labelQueryImp11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
                this.cmbQryImpawnStat.Location = new System.Drawing.Point(581, 465);
                this.cmbQryImpawnStat.Name = "cmbQryImpawnStat";
                this.cmbQryImpawnStat.SelectedItemValue = "";
                this.cmbQryImpawnStat.Size = new System.Drawing.Size(95, 22);
                this.cmbQryImpawnStat.TabIndex = 6;
                this.cmbQryImpawnStat.TagLabel = "";
                this.cmbQryImpawnStat.Visible = false;
                // 
                // gbButton
                // 
                this.gbButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
                this.gbButton.Controls.Add(this.label1);
                this.gbButton.Controls.Add(this.btnCheckPass);
                this.gbButton.Controls.Add(this.btnCheckUnpass);
                this.gbButton.Controls.Add(this.btnApply);
                this.gbButton.Controls.Add(this.btnRevoke);
                this.gbButton.Controls.Add(this.btnCancel);
                this.gbButton.Controls.Add(this.btnModify);
                this.gbButton.Controls.Add(this.btnDel);
                this.gbButton.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                this.gbButton.Location = new System.Drawing.Point(6, 422);
                this.gbButton.Name = "gbButton";
                this.gbButton.Size = new System.Drawing.Size(925, 48);
                this.gbButton.TabIndex = 1;
                this.gbButton.TabStop = false;
                // 
                // label1
                // 
                this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
                this.label1.AutoSize = true;
                this.label1.ForeColor = System.Drawing.Color.Red;
                this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                this.label1.Location = new System.Drawing.Point(11, 19);
                this.label1.Name = "label1";
                this.label1.Size = new System.Drawing.Size(377, 12);
                this.label1.TabIndex = 10;
                this.label1.Text = "质押注销流水经审核后，点击“质押注销申请”按钮向交易所发送申请";
                this.label1.Visible = false;
                // 
                // btnCheckPass
                // 
                this.btnCheckPass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                this.btnCheckPass.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                this.btnCheckPass.Location = new System.Drawing.Point(114, 14);
                this.btnCheckPass.Name = "btnCheckPass";
                this.btnCheckPass.Size = new System.Drawing.Size(96, 23);
                this.btnCheckPass.TabIndex = 9;
                this.btnCheckPass.Text = "复核通过";
                this.btnCheckPass.UseVisualStyleBackColor = true;
                this.btnCheckPass.Visible = false;
                this.btnCheckPass.Click += new System.EventHandler(this.btnCheckPass_Click);
                // 
                // btnCheckUnpass
                // 
                this.btnCheckUnpass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                this.btnCheckUnpass.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                this.btnCheckUnpass.Location = new System.Drawing.Point(12, 14);
                this.btnCheckUnpass.Name = "btnCheckUnpass";
                this.btnCheckUnpass.Size = new System.Drawing.Size(96, 23);
                this.btnCheckUnpass.TabIndex = 8;
                this.btnCheckUnpass.Text = "复核不通过";
                this.btnCheckUnpass.UseVisualStyleBackColor = true;
                this.btnCheckUnpass.Visible = false;
                this.btnCheckUnpass.Click += new System.EventHandler(this.btnCheckUnpass_Click);
                // 
                // btnApply
                // 
                this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
                this.btnApply.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                this.btnApply.Location = new System.Drawing.Point(572, 14);
                this.btnApply.Name = "btnApply";
                this.btnApply.Size = new System.Drawing.Size(96, 23);
                this.btnApply.TabIndex = 0;
                this.btnApply.Text = "质押注销申请";
                this.btnApply.UseVisualStyleBackColor = true;
                this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
                // 
                // btnRevoke
                // 
                this.btnRevoke.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.btnRevoke.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                this.btnRevoke.Location = new System.Drawing.Point(352, 14);
                this.btnRevoke.Name = "btnRevoke";
                this.btnRevoke.Size = new System.Drawing.Size(91, 23);
                this.btnRevoke.TabIndex = 7;
                this.btnRevoke.Text = "质押注销撤销";
                this.btnRevoke.UseVisualStyleBackColor = true;
                this.btnRevoke.Visible = false;
                this.btnRevoke.Click += new System.EventHandler(this.btnRevoke_Click);
                // 
                // btnCancel
                // 
                this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
                this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                this.btnCancel.Location = new System.Drawing.Point(836, 14);
                this.btnCancel.Name = "btnCancel";
                this.btnCancel.Size = new System.Drawing.Size(75, 23);
                this.btnCancel.TabIndex = 4;
                this.btnCancel.Text = "关闭(&C)";
                this.btnCancel.UseVisualStyleBackColor = true;
                this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
                // 
                // btnModify
                // 
                this.btnModify.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
                this.btnModify.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                this.btnModify.Location = new System.Drawing.Point(674, 14);
                this.btnModify.Name = "btnModify";
                this.btnModify.Size = new System.Drawing.Size(75, 23);
                this.btnModify.TabIndex = 2;
                this.btnModify.Text = "修改(&E)";
                this.btnModify.UseVisualStyleBackColor = true;
                this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
                // 
                // btnDel
                // 
                this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
                this.btnDel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                this.btnDel.Location = new System.Drawing.Point(755, 14);
                this.btnDel.Name = "btnDel";
                this.btnDel.Size = new System.Drawing.Size(75, 23);
                this.btnDel.TabIndex = 3;
                this.btnDel.Text = "删除(&D)";
                this.btnDel.UseVisualStyleBackColor = true;
                this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
                // 
                // labelQueryImp2
                // 
                this.labelQueryImp2.AutoSize = true;
                this.labelQueryImp2.ControlValue = "质押单状态";
                this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                this.labelQueryImp2.Location = new System.Drawing.Point(517, 469);
                this.labelQueryImp2.Name = "labelQueryImp2";
                this.labelQueryImp2.Size = new System.Drawing.Size(65, 12);
                this.labelQueryImp2.TabIndex = 5;
                this.labelQueryImp2.Text = "质押单状态";
                this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.labelQueryImp2.Visible = false;
                // 
                // FrmImpawnCancel
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(951, 496);
                this.Controls.Add(this.WorkGroupBox);
                this.Name = "FrmImpawnCancel";
                this.Text = "FrmStorIn";
                this.WorkGroupBox.ResumeLayout(false);
                this.WorkGroupBox.PerformLayout();
                this.gbFlow.ResumeLayout(false);
                this.gbFlow.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
                this.groupBoxGold2.ResumeLayout(false);
                this.groupBoxGold1.ResumeLayout(false);
                this.gbButton.ResumeLayout(false);
                this.gbButton.PerformLayout();
                this.ResumeLayout(false);

            }
        #endregion

	}
}
