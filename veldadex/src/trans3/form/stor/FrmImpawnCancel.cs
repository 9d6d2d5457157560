/*
 * Runs a two-list screen for pledge cancellation. btnQry_Click fills the upper list with pledges
 * from a T5104 query, then always fills the lower list with cancellation records from a T5105
 * query through btnQuery2_Click. Selecting a pledge loads its per-account detail with T5035 and
 * reruns the T5105 query narrowed to that pledge. Selecting a cancellation row enables buttons
 * from the row's hidden status code and loads its detail with a T5106 query. Add and Modify hand
 * the selected row to FrmImpawnCancelDetail, while Apply, Revoke and Delete send T5106 with their
 * own oper_flag, and every success reruns btnQry_Click; each exchange goes through
 * MsgUtil.TransForNormal, and its result is used only when MsgUtil.CheckRspCode returns true.
 */
namespace veldadex.trans3.form.stor
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using veldadex.comm;
    using veldadex.control;
    using veldadex.control.query;
    using veldadex.dbcache;
    using veldadex.trans.form;
    using veldadex.trans.msg;
    using veldadex.trans.msg.req;
    using veldadex.trans.msg.rsp;
    using veldadex.trans3.msg.req;
    using veldadex.trans3.msg.rsp;
    using ReqT5035 = veldadex.trans3.msg.req.ReqT5035;
    using ReqT5104 = veldadex.trans.msg.req.ReqT5104;
    using ReqT5105 = veldadex.trans.msg.req.ReqT5105;
    using ReqT5106 = veldadex.trans3.msg.req.ReqT5106;
    using RspT5035 = veldadex.trans.msg.rsp.RspT5035;
    using RspT5104 = veldadex.trans3.msg.rsp.RspT5104;
    using RspT5105 = veldadex.trans3.msg.rsp.RspT5105;
    using RspT5106 = veldadex.trans.msg.rsp.RspT5106;

    /// <summary>
    /// Keeps one request and one response object per message number as fields. Each handler
    /// replaces them with new instances before filling them, so fields set by an earlier call are
    /// not carried into the next request. The two lists keep raw codes, numbers and dates in
    /// zero-width columns, and the action handlers read those values back by column name.
    /// </summary>
    public class FrmImpawnCancel : NormalBaseForm
    {
        private ArrayListMsg almEditInfo = new ArrayListMsg();
        private ButtonGold btnAdd;
        private ButtonGold btnApply;
        private ButtonGold btnCancel;
        private ButtonGold btnDel;
        private ButtonGold btnModify;
        private ButtonGold btnQry;
        private ButtonGold btnRevoke;
        /// <summary>
        /// Container created in InitializeComponent and released by Dispose when disposing is true.
        /// </summary>
        private IContainer components = null;
        private DateTimePickerGold dtpQryEnd;
        private DateTimePickerGold dtQryStart;
        private FaverFrmControl faverFrmControl1;
        private GroupBoxGold gbButton;
        private GroupBoxGold gbFlow;
        private GroupBoxGold groupBoxGold1;
        private GroupBoxGold groupBoxGold2;
        protected int index = 0;
        private Label label1;
        private LabelQueryImp labelQueryImp1;
        private LabelQueryImp labelQueryImp11;
        private LabelQueryImp labelQueryImp17;
        private LabelQueryImp labelQueryImp3;
        private LabelQueryImp labelQueryImp5;
        /// <summary>
        /// Upper list of pledges. Its selection drives the T5035 detail load and the narrowed
        /// cancellation query.
        /// </summary>
        private ListViewGold lsvCanCancelFlow;
        /// <summary>
        /// Lower list of cancellation records. Its selected row supplies every value that the
        /// Apply, Revoke, Delete and review handlers send.
        /// </summary>
        private ListViewGold lsvCancelFlow;
        /// <summary>
        /// The using aliases give each message class one namespace. ReqT5035 and ReqT5106 come from
        /// trans3 while RspT5035 and RspT5106 come from trans, and for 5104 and 5105 the request
        /// comes from trans and the response from trans3.
        /// </summary>
        protected ReqT5035 m_reqT5035 = new ReqT5035();
        protected ReqT5104 m_reqT5104 = new ReqT5104();
        protected ReqT5105 m_reqT5105 = new ReqT5105();
        protected ReqT5106 m_reqT5106 = new ReqT5106();
        /// <summary>
        /// Holds the oper_flag of the current or last action. It is 1 after ShowForm or any
        /// successful action. It is 4, 5, 6, 7 or 9 while Delete, Apply, review pass, review fail
        /// or Revoke builds its request, and 5 after a successful detail load on either list. Each
        /// action handler copies it into its own request right after setting it.
        /// </summary>
        private int m_iOpFlag = 0;
        protected RspT5035 m_rspT5035 = new RspT5035();
        protected RspT5104 m_rspT5104 = new RspT5104();
        protected RspT5105 m_rspT5105 = new RspT5105();
        protected RspT5106 m_rspT5106 = new RspT5106();
        /// <summary>
        /// Header texts for the pledge list. sColumnText, sColumnName and sColumnWidth are split on
        /// commas and paired by position, and btnQry_Click adds cells in this same order, so a
        /// column added, removed or moved in one of the three must be matched in the other two and
        /// in the query loop. Each list holds 29 entries.
        /// </summary>
        private const string sColumnText = "本地申报流水号,本地质押申报编号,质押申报编号,所属机构,申报方,出质方,质权方,质押合约编号,贷款合约编号,贷款金额,质押到期日,质押单状态,质押标准重量(克),已注销数量,注销申请冻结,可注销数量,复核标志,申报来源,申报操作员号,申报日期,复核来源,复核操作员号,复核日期,质押登记编号,客户号,交易对手会员代码,交易对手席位代码,XXX,申请交易日期";
        /// <summary>
        /// GetCellValue looks a row value up by these names. The last two, impawn_flag_id and
        /// app_exch_date, hold raw values with width 0, so hidden columns can carry data for later
        /// requests.
        /// </summary>
        private const string sColumnName = "local_serial_no,local_impawn_no,impawn_no,branch_id,impawn_flag,out_cust_id,in_cust_id,contact_no,loan_no,loan_bal,due_date,impawn_stat,impawn_std_amt,cancel_amt,cancel_app_froz,can_cancel_amt,check_stat,o_term_type,o_teller_id,o_date,c_term_type,c_teller_id,c_date,impawn_check_no,acct_no,op_member_id,op_seat_id,impawn_flag_id,app_exch_date";
        /// <summary>
        /// Widths of 0 hide a column but keep its value readable through GetCellValue; the spaces
        /// are part of the same comma-separated list.
        /// </summary>
        private const string sColumnWidth = "120,0,             120,       100,60,        100,        100,       100,        100,    100,    80,       120,         80,         80,             100,        100,            100,        100,        100,       100,     100,    100,        100,    120             ,90       ,120       ,120,  0,0";
        /// <summary>
        /// Header texts for the cancellation list, paired by position with sColumnName1 and
        /// sColumnWidth1 and with the cell order in btnQuery2_Click.
        /// </summary>
        private const string sColumnText1 = "本地申报流水号,本地质押注销申报编号,质押注销申报编号,所属机构,申报方,出质方,质权方,质押注销单状态,质押注销重量(克),复核标志,申报来源,申报操作员号,申报日期,复核来源,复核操作员号,复核日期,质押注销登记编号,原质押登记编号,质押申报编号,客户号,交易对手会员代码,交易对手席位代码,XXX,XXX,XXX,XXX,申请交易日期";
        /// <summary>
        /// Names that button handlers read back: c_local_impawn_no, c_impawn_no, in_cust_id,
        /// out_cust_id, impawn_flag_id, c_impawn_stat_id, check_stat_id and c_app_exch_date.
        /// Renaming one here means renaming it in every GetCellValue call that reads it.
        /// </summary>
        private const string sColumnName1 = "c_local_serial_no,c_local_impawn_no,c_impawn_no,branch_id,impawn_flag,out_cust_id,in_cust_id,c_impawn_stat,c_impawn_amt,check_stat,o_term_type,o_teller_id,o_date,c_term_type,c_teller_id,c_date,c_impawn_check_no,impawn_check_no,impawn_no,acct_no,op_member_id,op_seat_id,impawn_flag_id,c_impawn_stat_id,check_stat_id,impawn_flag_id,c_app_exch_date";
        /// <summary>
        /// Zero-width columns near the end carry the raw status and flag codes that
        /// lsvCancelFlow_SelectedIndexChanged compares against "1", "2" and "3".
        /// </summary>
        private const string sColumnWidth1 = "140,0,              120,    100,        60,             100,        100,        100,        120,         80,         80,         80,         80,     80,     80,             80,         0,            100,          0         ,90       ,120       ,120     ,0,          0,                0,          0,0";
        /// <summary>
        /// Detail column definitions for the per-account breakdown; ShowForm converts them, but no
        /// list is built from them here.
        /// </summary>
        private const string sDetailColumnText = "客户号,质押标准重量(克)";
        private const string sDetailColumnName = "acct_no,impawn_std_amt";
        private const string sDetailColumnWidth = "110,120";
        /// <summary>
        /// Filter sent as in_cust_id with both the T5104 and T5105 queries, at most 10 characters
        /// and trimmed; empty text goes out as an empty string.
        /// </summary>
        private TextBoxAcctNo txtInCust;
        /// <summary>
        /// Filter sent as out_cust_id with both list queries, with the same 10-character limit and
        /// trimming as txtInCust.
        /// </summary>
        private TextBoxAcctNo txtOutCust;
        /// <summary>
        /// Optional local pledge number of at most 16 characters (MaxLength 0x10). Only the T5104
        /// pledge query reads it; the T5105 cancellation query ignores it.
        /// </summary>
        private TextBoxChar txtQryImpawn;
        private GroupBoxGold WorkGroupBox;

        /// <summary>
        /// Creates the controls and nothing more. The list columns and default dates are set in
        /// ShowForm, so both lists have no columns until ShowForm runs.
        /// </summary>
        public FrmImpawnCancel()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Starts a new cancellation from the selected pledge. The detail dialog gets mode "A" and
        /// the selected row; both lists are reloaded only when the dialog returns OK.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // MultiSelect is false on both lists, so SelectedItems holds at most one item and
            // index 0 is the selection.
            if (this.lsvCanCancelFlow.SelectedItems.Count > 0)
            {
                // The ListViewItem is passed as an object reference. Any result other than OK,
                // such as closing the dialog, skips the reload.
                if (new FrmImpawnCancelDetail("A", this.lsvCanCancelFlow.SelectedItems[0]).ShowDialog() == DialogResult.OK)
                {
                    // btnQry_Click never reads its sender or e arguments, so passing null reruns
                    // the full query of both lists.
                    this.btnQry_Click(null, null);
                }
            }
            else
            {
                CommUtil.ShowInfoMsg("【请选择可注销质押流水!】");
            }
        }

        /// <summary>
        /// Sends the selected cancellation request to the exchange with oper_flag 5. This button is
        /// enabled only for status code "2" in the cancellation list.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            string str = "【确定向金交所请求质押注销申请？】";
            // Without a selected cancellation row only the notice is shown and no request is sent.
            if (this.lsvCancelFlow.SelectedItems.Count > 0)
            {
                if (CommUtil.ShowYesNoMsg(str) == DialogResult.Yes)
                {
                    // m_iOpFlag is reset to 1 after success, so a failed call leaves it at 5 until
                    // the next successful action or selection.
                    this.m_iOpFlag = 5;
                    this.m_reqT5106 = new ReqT5106();
                    this.m_rspT5106 = new RspT5106();
                    this.m_reqT5106.oper_flag = this.m_iOpFlag;
                    // GetCellValue finds the column by name in the selected row, so each name here
                    // must appear in sColumnName1.
                    this.m_reqT5106.in_cust_id = this.lsvCancelFlow.GetCellValue("in_cust_id", this.lsvCancelFlow.SelectedItems[0].Index);
                    this.m_reqT5106.c_local_impawn_no = this.lsvCancelFlow.GetCellValue("c_local_impawn_no", this.lsvCancelFlow.SelectedItems[0].Index);
                    this.m_reqT5106.c_impawn_no = this.lsvCancelFlow.GetCellValue("c_impawn_no", this.lsvCancelFlow.SelectedItems[0].Index);
                    // acct_no carries the logged-in user id from the global request header, not a
                    // value from the selected row.
                    this.m_reqT5106.acct_no = Global.GReqHead.user_id;
                    // The date comes from the hidden c_app_exch_date column, which holds the
                    // unformatted app_exch_date stored by btnQuery2_Click.
                    this.m_reqT5106.app_exch_date = this.lsvCancelFlow.GetCellValue("c_app_exch_date", this.lsvCancelFlow.SelectedItems[0].Index);
                    // On a failed response code nothing is refreshed and no success message
                    // appears; CheckRspCode decides whether to continue.
                    MsgUtil.TransForNormal(this.m_reqT5106, this.m_rspT5106);
                    if (MsgUtil.CheckRspCode(this.m_rspT5106))
                    {
                        this.m_iOpFlag = 1;
                        // Reload both lists before the message, so the screen shows the new state
                        // when the message box opens.
                        this.btnQry_Click(null, null);
                        CommUtil.ShowInfoMsg("【操作成功！】");
                    }
                }
            }
            else
            {
                CommUtil.ShowInfoMsg("【请选择质押注销流水!】");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Review pass, oper_flag 6. It follows the same request pattern as the other actions but
        /// sends only the two cancellation numbers and the user id.
        /// </summary>
        private void btnCheckPass_Click(object sender, EventArgs e)
        {
            if (this.lsvCancelFlow.SelectedItems.Count > 0)
            {
                string str = "是否复核通过？";
                if (CommUtil.ShowYesNoMsg(str) == DialogResult.Yes)
                {
                    // The review request takes flag 6 and fills only the cancellation numbers and
                    // the user id, with no party ids or date.
                    this.m_iOpFlag = 6;
                    this.m_reqT5106 = new ReqT5106();
                    this.m_rspT5106 = new RspT5106();
                    this.m_reqT5106.oper_flag = this.m_iOpFlag;
                    this.m_reqT5106.c_local_impawn_no = this.lsvCancelFlow.GetCellValue("c_local_impawn_no", this.lsvCancelFlow.SelectedItems[0].Index);
                    this.m_reqT5106.c_impawn_no = this.lsvCancelFlow.GetCellValue("c_impawn_no", this.lsvCancelFlow.SelectedItems[0].Index);
                    this.m_reqT5106.acct_no = Global.GReqHead.user_id;
                    MsgUtil.TransForNormal(this.m_reqT5106, this.m_rspT5106);
                    // On success the flag goes back to 1 and both lists reload before the message,
                    // as in the other actions.
                    if (MsgUtil.CheckRspCode(this.m_rspT5106))
                    {
                        this.m_iOpFlag = 1;
                        this.btnQry_Click(null, null);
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
        /// Review fail, oper_flag 7, with the same fields as the review pass.
        /// </summary>
        private void btnCheckUnpass_Click(object sender, EventArgs e)
        {
            string str = "是否复核不通过？";
            if (this.lsvCancelFlow.SelectedItems.Count > 0)
            {
                if (CommUtil.ShowYesNoMsg(str) == DialogResult.Yes)
                {
                    this.m_iOpFlag = 7;
                    this.m_reqT5106 = new ReqT5106();
                    this.m_rspT5106 = new RspT5106();
                    this.m_reqT5106.oper_flag = this.m_iOpFlag;
                    this.m_reqT5106.c_local_impawn_no = this.lsvCancelFlow.GetCellValue("c_local_impawn_no", this.lsvCancelFlow.SelectedItems[0].Index);
                    this.m_reqT5106.c_impawn_no = this.lsvCancelFlow.GetCellValue("c_impawn_no", this.lsvCancelFlow.SelectedItems[0].Index);
                    this.m_reqT5106.acct_no = Global.GReqHead.user_id;
                    // On a failed response the flag stays at 7 and neither list is reloaded.
                    MsgUtil.TransForNormal(this.m_reqT5106, this.m_rspT5106);
                    if (MsgUtil.CheckRspCode(this.m_rspT5106))
                    {
                        this.m_iOpFlag = 1;
                        this.btnQry_Click(null, null);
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
        /// Deletes the selected cancellation request with oper_flag 4. It also sends the raw flag
        /// from the hidden impawn_flag_id column, both party ids and the application date.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (this.lsvCancelFlow.SelectedItems.Count > 0)
            {
                string str = "是否删除？";
                if (CommUtil.ShowYesNoMsg(str) == DialogResult.Yes)
                {
                    // Delete uses oper_flag 4 and sends the widest set of row values of all the
                    // actions.
                    this.m_iOpFlag = 4;
                    this.m_reqT5106 = new ReqT5106();
                    this.m_rspT5106 = new RspT5106();
                    this.m_reqT5106.oper_flag = this.m_iOpFlag;
                    this.m_reqT5106.c_local_impawn_no = this.lsvCancelFlow.GetCellValue("c_local_impawn_no", this.lsvCancelFlow.SelectedItems[0].Index);
                    this.m_reqT5106.c_impawn_no = this.lsvCancelFlow.GetCellValue("c_impawn_no", this.lsvCancelFlow.SelectedItems[0].Index);
                    // sColumnName1 lists impawn_flag_id twice, and btnQuery2_Click fills both
                    // cells with the same tok5.impawn_flag. Whichever of the two GetCellValue
                    // finds, the value is the same.
                    this.m_reqT5106.impawn_flag = this.lsvCancelFlow.GetCellValue("impawn_flag_id", this.lsvCancelFlow.SelectedItems[0].Index);
                    this.m_reqT5106.out_cust_id = this.lsvCancelFlow.GetCellValue("out_cust_id", this.lsvCancelFlow.SelectedItems[0].Index);
                    this.m_reqT5106.in_cust_id = this.lsvCancelFlow.GetCellValue("in_cust_id", this.lsvCancelFlow.SelectedItems[0].Index);
                    this.m_reqT5106.app_exch_date = this.lsvCancelFlow.GetCellValue("c_app_exch_date", this.lsvCancelFlow.SelectedItems[0].Index);
                    this.m_reqT5106.acct_no = Global.GReqHead.user_id;
                    MsgUtil.TransForNormal(this.m_reqT5106, this.m_rspT5106);
                    if (MsgUtil.CheckRspCode(this.m_rspT5106))
                    {
                        this.m_iOpFlag = 1;
                        this.btnQry_Click(null, null);
                        CommUtil.ShowInfoMsg("【删除成功！】");
                    }
                }
            }
            else
            {
                CommUtil.ShowInfoMsg("【请选择质押注销流水!】");
            }
        }

        /// <summary>
        /// Opens the detail dialog in mode "M" on the selected cancellation row. This button is
        /// enabled only for status code "1".
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            if (this.lsvCancelFlow.SelectedItems.Count > 0)
            {
                // Mode "M" opens the same dialog as Add, but on a cancellation row instead of a
                // pledge row; only OK reruns both queries.
                if (new FrmImpawnCancelDetail("M", this.lsvCancelFlow.SelectedItems[0]).ShowDialog() == DialogResult.OK)
                {
                    this.btnQry_Click(null, null);
                }
            }
            else
            {
                CommUtil.ShowInfoMsg("【请选择质押注销流水!】");
            }
        }

        /// <summary>
        /// Reloads the pledge list, then always reloads the cancellation list without a pledge
        /// filter. Because of this, every action that calls it refreshes both lists.
        /// </summary>
        private void btnQry_Click(object sender, EventArgs e)
        {
            // reqi gathers the finished rows; seti is assigned a new list inside the loop for each
            // pledge.
            ArrayListMsg reqi = new ArrayListMsg();
            ArrayListMsg seti = new ArrayListMsg();
            this.m_reqT5104 = new ReqT5104();
            this.m_rspT5104 = new RspT5104();
            // oper_flag 1 is the value that every list and detail load in this form sends.
            this.m_reqT5104.oper_flag = 1;
            // An empty pledge number leaves local_impawn_no at its default, so the query is
            // limited only by dates and parties.
            if (this.txtQryImpawn.Text.Trim().Length > 0)
            {
                this.m_reqT5104.local_impawn_no = this.txtQryImpawn.Text.Trim();
            }
            // Dates are sent as yyyyMMdd text, for example 20240105; the start date is not checked
            // against the end date here.
            this.m_reqT5104.start_date = this.dtQryStart.Value.ToString("yyyyMMdd");
            this.m_reqT5104.end_date = this.dtpQryEnd.Value.ToString("yyyyMMdd");
            // Trim turns whitespace-only input into an empty string, which is sent as it is.
            this.m_reqT5104.in_cust_id = this.txtInCust.Text.Trim();
            this.m_reqT5104.out_cust_id = this.txtOutCust.Text.Trim();
            MsgUtil.TransForNormal(this.m_reqT5104, this.m_rspT5104);
            // On a failed response the old rows stay in the list, but the action buttons below are
            // still disabled.
            if (MsgUtil.CheckRspCode(this.m_rspT5104))
            {
                // The detail rows are read back as RspT5104 objects, one for each pledge.
                object[] objs = this.m_rspT5104.htm_impawn_flow_detail.ToObjects(this.m_rspT5104.GetType());
                if (objs.Length > 0)
                {
                    // Add can only be used while at least one pledge is listed.
                    this.btnAdd.Enabled = true;
                    // The foreach casts each element to RspT5104, so an element of any other type
                    // throws InvalidCastException.
                    foreach (RspT5104 tok4 in objs)
                    {
                        seti = new ArrayListMsg();
                        seti.Add(tok4.local_serial_no);
                        seti.Add(tok4.local_impawn_no);
                        seti.Add(tok4.impawn_no);
                        // The branch id is replaced by its name, and no column keeps the raw
                        // branch id, so it cannot be read back from the row.
                        seti.Add(DBCache.GetBranchName(tok4.branch_id));
                        seti.Add(DBCache.GetCodeDesc("impawn_flag", tok4.impawn_flag));
                        seti.Add(tok4.out_cust_id);
                        seti.Add(tok4.in_cust_id);
                        seti.Add(tok4.contact_no);
                        seti.Add(tok4.loan_no);
                        // Coded values are shown as descriptions from DBCache. The raw impawn_flag
                        // is added again near the end for the hidden column.
                        seti.Add(CommUtil.FormatFund(tok4.loan_bal.ToString()));
                        // Dates are formatted for display here, while the raw app_exch_date goes
                        // unformatted into the last hidden column.
                        seti.Add(CommUtil.FormatDateTime(tok4.due_date));
                        seti.Add(DBCache.GetCodeDesc("apply_stat", tok4.impawn_stat));
                        // Weights and amounts are shown as plain ToString text; only loan_bal goes
                        // through FormatFund.
                        seti.Add(tok4.impawn_std_amt.ToString());
                        seti.Add(tok4.cancel_amt.ToString());
                        seti.Add(tok4.cancel_app_froz.ToString());
                        seti.Add(tok4.can_cancel_amt.ToString());
                        seti.Add(DBCache.GetCodeDesc("check_stat", tok4.check_stat));
                        seti.Add(DBCache.GetCodeDesc("term_type", tok4.o_term_type));
                        seti.Add(tok4.o_teller_id);
                        seti.Add(CommUtil.FormatDateTime(tok4.o_date));
                        seti.Add(DBCache.GetCodeDesc("term_type", tok4.c_term_type));
                        seti.Add(tok4.c_teller_id);
                        seti.Add(CommUtil.FormatDateTime(tok4.c_date));
                        // impawn_check_no is stored as received. When this pledge is selected, it
                        // becomes the check-number filter of the cancellation query.
                        seti.Add(tok4.impawn_check_no);
                        seti.Add(tok4.acct_no);
                        seti.Add(tok4.op_member_id);
                        seti.Add(tok4.op_seat_id);
                        seti.Add(tok4.impawn_flag);
                        seti.Add(tok4.app_exch_date);
                        reqi.Add(seti);
                    }
                    // Cells are added in sColumnName order; 29 values per row must match the 29
                    // columns.
                    this.lsvCanCancelFlow.AddData(reqi);
                }
                else
                {
                    this.btnAdd.Enabled = false;
                    // Items.Clear removes the rows but keeps the columns, unlike the list Clear
                    // used in ShowForm.
                    this.lsvCanCancelFlow.Items.Clear();
                }
            }
            // Clears every button that depends on a cancellation-row selection, because the reload
            // below drops that selection.
            this.btnApply.Enabled = false;
            this.btnRevoke.Enabled = false;
            this.btnModify.Enabled = false;
            this.btnDel.Enabled = false;
            // With three empty filters the T5105 query is limited only by the shared dates and
            // party fields, so after a plain query the lower list is not narrowed to any pledge.
            this.btnQuery2_Click(null, null, "", "", "");
        }

        /// <summary>
        /// Loads the cancellation list. The three filters are empty when called from btnQry_Click,
        /// and are taken from the selected pledge when called from
        /// lsvCanCancelFlow_SelectedIndexChanged. The sender and e arguments are not used.
        /// </summary>
        private void btnQuery2_Click(object sender, EventArgs e, string impawn_check_no, string impawn_flag, string app_exch_date)
        {
            ArrayListMsg reqi = new ArrayListMsg();
            ArrayListMsg seti = new ArrayListMsg();
            this.m_reqT5105 = new ReqT5105();
            this.m_rspT5105 = new RspT5105();
            this.m_reqT5105.oper_flag = 1;
            this.m_reqT5105.impawn_check_no = impawn_check_no;
            this.m_reqT5105.impawn_flag = impawn_flag;
            // Dates and party ids come from the same controls as the T5104 query, so both lists
            // always share one date range and party filter.
            this.m_reqT5105.start_date = this.dtQryStart.Value.ToString("yyyyMMdd");
            this.m_reqT5105.end_date = this.dtpQryEnd.Value.ToString("yyyyMMdd");
            this.m_reqT5105.in_cust_id = this.txtInCust.Text.Trim();
            this.m_reqT5105.out_cust_id = this.txtOutCust.Text.Trim();
            this.m_reqT5105.app_exch_date = app_exch_date;
            MsgUtil.TransForNormal(this.m_reqT5105, this.m_rspT5105);
            // A failed response leaves the previous rows in place; only an empty result clears the
            // list.
            if (MsgUtil.CheckRspCode(this.m_rspT5105))
            {
                object[] objs = this.m_rspT5105.htm_impawn_flow_detail_cancel.ToObjects(this.m_rspT5105.GetType());
                if (objs.Length > 0)
                {
                    foreach (RspT5105 tok5 in objs)
                    {
                        seti = new ArrayListMsg();
                        // Order here must follow sColumnName1.
                        seti.Add(tok5.local_serial_no);
                        seti.Add(tok5.c_local_impawn_no);
                        seti.Add(tok5.c_impawn_no);
                        seti.Add(DBCache.GetBranchName(tok5.branch_id));
                        seti.Add(DBCache.GetCodeDesc("impawn_flag", tok5.impawn_flag));
                        seti.Add(tok5.out_cust_id);
                        seti.Add(tok5.in_cust_id);
                        // The cancellation status is decoded with the apply_stat table, the same
                        // table used for the pledge status in btnQry_Click.
                        seti.Add(DBCache.GetCodeDesc("apply_stat", tok5.c_impawn_stat));
                        seti.Add(tok5.c_impawn_amt.ToString());
                        seti.Add(DBCache.GetCodeDesc("check_stat", tok5.check_stat));
                        seti.Add(DBCache.GetCodeDesc("term_type", tok5.o_term_type));
                        seti.Add(tok5.o_teller_id);
                        seti.Add(CommUtil.FormatDateTime(tok5.o_date));
                        seti.Add(DBCache.GetCodeDesc("term_type", tok5.c_term_type));
                        seti.Add(tok5.c_teller_id);
                        seti.Add(CommUtil.FormatDateTime(tok5.c_date));
                        seti.Add(tok5.c_impawn_check_no.ToString());
                        seti.Add(tok5.impawn_check_no);
                        seti.Add(tok5.impawn_no);
                        seti.Add(tok5.acct_no);
                        seti.Add(tok5.op_member_id);
                        seti.Add(tok5.op_seat_id);
                        // The raw codes fill the hidden tail columns in order. impawn_flag goes to
                        // impawn_flag_id, c_impawn_stat to c_impawn_stat_id, check_stat to
                        // check_stat_id, impawn_flag again to the second impawn_flag_id, and
                        // app_exch_date to c_app_exch_date.
                        seti.Add(tok5.impawn_flag);
                        seti.Add(tok5.c_impawn_stat);
                        seti.Add(tok5.check_stat);
                        seti.Add(tok5.impawn_flag);
                        seti.Add(tok5.app_exch_date);
                        reqi.Add(seti);
                    }
                    this.lsvCancelFlow.AddData(reqi);
                }
                else
                {
                    // An empty result clears the rows and keeps the columns.
                    this.lsvCancelFlow.Items.Clear();
                }
            }
        }

        /// <summary>
        /// Withdraws the selected request at the exchange with oper_flag 9. This button is enabled
        /// for status codes "1", "2" and "3".
        /// </summary>
        private void btnRevoke_Click(object sender, EventArgs e)
        {
            string str = "【确定向金交所请求质押注销撤销申请？】";
            if (this.lsvCancelFlow.SelectedItems.Count > 0)
            {
                if (CommUtil.ShowYesNoMsg(str) == DialogResult.Yes)
                {
                    // Revoke takes oper_flag 9, and its success is handled like the other actions.
                    this.m_iOpFlag = 9;
                    this.m_reqT5106 = new ReqT5106();
                    this.m_rspT5106 = new RspT5106();
                    this.m_reqT5106.oper_flag = this.m_iOpFlag;
                    this.m_reqT5106.in_cust_id = this.lsvCancelFlow.GetCellValue("in_cust_id", this.lsvCancelFlow.SelectedItems[0].Index);
                    this.m_reqT5106.c_local_impawn_no = this.lsvCancelFlow.GetCellValue("c_local_impawn_no", this.lsvCancelFlow.SelectedItems[0].Index);
                    this.m_reqT5106.c_impawn_no = this.lsvCancelFlow.GetCellValue("c_impawn_no", this.lsvCancelFlow.SelectedItems[0].Index);
                    this.m_reqT5106.acct_no = Global.GReqHead.user_id;
                    this.m_reqT5106.app_exch_date = this.lsvCancelFlow.GetCellValue("c_app_exch_date", this.lsvCancelFlow.SelectedItems[0].Index);
                    // Revoke sends everything Apply sends, plus the raw flag from the hidden
                    // impawn_flag_id column.
                    this.m_reqT5106.impawn_flag = this.lsvCancelFlow.GetCellValue("impawn_flag_id", this.lsvCancelFlow.SelectedItems[0].Index);
                    MsgUtil.TransForNormal(this.m_reqT5106, this.m_rspT5106);
                    if (MsgUtil.CheckRspCode(this.m_rspT5106))
                    {
                        this.m_iOpFlag = 1;
                        this.btnQry_Click(null, null);
                        CommUtil.ShowInfoMsg("【操作成功！】");
                    }
                }
            }
            else
            {
                CommUtil.ShowInfoMsg("【请选择质押注销流水!】");
            }
        }

        private void cmbVarityType_EnabledChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter moves focus to the next control, as Tab would.
        /// </summary>
        private void Entry_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.Return and Keys.Enter have the same value, so this catches the main Enter key.
            // SendKeys sends the Tab to the active window, which moves focus by tab order.
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Enter in a query field moves focus to the query button without running the query, so a
        /// second Enter is needed.
        /// </summary>
        private void Entry_KeyDown_Query(object sender, KeyEventArgs e)
        {
            // InitializeComponent attaches this handler to the pledge number box and both date
            // pickers, but not to the two party fields.
            if (e.KeyCode == Keys.Return)
            {
                this.btnQry.Focus();
            }
        }

        private void faverFrmControl1_Click(object sender, EventArgs e)
        {
        }

        private ArrayListMsg GetAllDetailInfo()
        {
            ArrayListMsg msg = new ArrayListMsg();
            return msg;
        }

        /// <summary>
        /// The components container is released only when disposing is true, and base.Dispose runs
        /// in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. WorkGroupBox holds gbFlow, which has the query fields, both
        /// lists and Add, and gbButton, which has Apply, Revoke, Modify, Delete, Close and a hidden
        /// red hint label. Add, Apply, Revoke, Modify and Delete start disabled, so only Query and
        /// Close work before the first query and selection. Both lists use single selection,
        /// full-row select and check boxes. Layout is suspended while properties are set and
        /// resumed at the end, and every Click, SelectedIndexChanged and KeyDown handler of this
        /// form is attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.WorkGroupBox = new GroupBoxGold();
            this.gbFlow = new GroupBoxGold();
            this.faverFrmControl1 = new FaverFrmControl();
            this.txtOutCust = new TextBoxAcctNo();
            this.labelQueryImp5 = new LabelQueryImp();
            this.btnAdd = new ButtonGold();
            this.groupBoxGold2 = new GroupBoxGold();
            this.lsvCancelFlow = new ListViewGold();
            this.groupBoxGold1 = new GroupBoxGold();
            this.lsvCanCancelFlow = new ListViewGold();
            this.txtQryImpawn = new TextBoxChar();
            this.dtpQryEnd = new DateTimePickerGold();
            this.labelQueryImp17 = new LabelQueryImp();
            this.dtQryStart = new DateTimePickerGold();
            this.labelQueryImp3 = new LabelQueryImp();
            this.labelQueryImp1 = new LabelQueryImp();
            this.btnQry = new ButtonGold();
            this.txtInCust = new TextBoxAcctNo();
            this.labelQueryImp11 = new LabelQueryImp();
            this.gbButton = new GroupBoxGold();
            this.label1 = new Label();
            this.btnApply = new ButtonGold();
            this.btnRevoke = new ButtonGold();
            this.btnCancel = new ButtonGold();
            this.btnModify = new ButtonGold();
            this.btnDel = new ButtonGold();
            this.WorkGroupBox.SuspendLayout();
            this.gbFlow.SuspendLayout();
            ((ISupportInitialize) this.faverFrmControl1).BeginInit();
            this.groupBoxGold2.SuspendLayout();
            this.groupBoxGold1.SuspendLayout();
            this.gbButton.SuspendLayout();
            base.SuspendLayout();
            this.WorkGroupBox.Controls.Add(this.gbFlow);
            this.WorkGroupBox.Controls.Add(this.gbButton);
            this.WorkGroupBox.ImeMode = ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new Point(8, 2);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new Size(0x3a9, 0x1e2);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            this.gbFlow.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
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
            this.gbFlow.ImeMode = ImeMode.KatakanaHalf;
            this.gbFlow.Location = new Point(6, 10);
            this.gbFlow.Name = "gbFlow";
            this.gbFlow.Size = new Size(0x39f, 0x19f);
            this.gbFlow.TabIndex = 0;
            this.gbFlow.TabStop = false;
            this.faverFrmControl1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.faverFrmControl1.BackColor = Color.Transparent;
            this.faverFrmControl1.ImeMode = ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new Point(0x33f, 15);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new Size(0x58, 0x16);
            this.faverFrmControl1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 14;
            this.faverFrmControl1.TabStop = false;
            this.faverFrmControl1.Click += new EventHandler(this.faverFrmControl1_Click);
            this.txtOutCust.ImeMode = ImeMode.KatakanaHalf;
            this.txtOutCust.IsNotNull = false;
            this.txtOutCust.IsNull = false;
            this.txtOutCust.IsPostCode = false;
            this.txtOutCust.IsTelephone = false;
            this.txtOutCust.Location = new Point(0x2ad, 15);
            this.txtOutCust.MaxLength = 10;
            this.txtOutCust.Name = "txtOutCust";
            this.txtOutCust.Size = new Size(100, 0x15);
            this.txtOutCust.TabIndex = 0x13;
            this.txtOutCust.Tag = "out_cust_id";
            this.txtOutCust.TagLabel = "";
            this.txtOutCust.TextToLower = false;
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "出质方代码";
            this.labelQueryImp5.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp5.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp5.Location = new Point(0x266, 20);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new Size(0x41, 12);
            this.labelQueryImp5.TabIndex = 0x12;
            this.labelQueryImp5.Text = "出质方代码";
            this.labelQueryImp5.TextAlign = ContentAlignment.MiddleLeft;
            this.btnAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnAdd.Enabled = false;
            this.btnAdd.ImeMode = ImeMode.KatakanaHalf;
            this.btnAdd.Location = new Point(0x2f7, 0xf4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(130, 0x17);
            this.btnAdd.TabIndex = 14;
            this.btnAdd.Text = "注销申请(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.groupBoxGold2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxGold2.Controls.Add(this.lsvCancelFlow);
            this.groupBoxGold2.ImeMode = ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new Point(6, 0x107);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new Size(0x38e, 0x90);
            this.groupBoxGold2.TabIndex = 13;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "质押注销流水及明细";
            this.lsvCancelFlow.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lsvCancelFlow.BorderStyle = BorderStyle.FixedSingle;
            this.lsvCancelFlow.CheckBoxes = true;
            this.lsvCancelFlow.CheckedIndex = -1;
            this.lsvCancelFlow.ExcelTableName = "数据列表";
            this.lsvCancelFlow.FullRowSelect = true;
            this.lsvCancelFlow.GridLines = true;
            this.lsvCancelFlow.ImeMode = ImeMode.KatakanaHalf;
            this.lsvCancelFlow.Location = new Point(6, 15);
            this.lsvCancelFlow.MultiSelect = false;
            this.lsvCancelFlow.Name = "lsvCancelFlow";
            this.lsvCancelFlow.SelectedIndex = -1;
            this.lsvCancelFlow.Size = new Size(0x37a, 0x7a);
            this.lsvCancelFlow.TabIndex = 0;
            this.lsvCancelFlow.UseCompatibleStateImageBehavior = false;
            this.lsvCancelFlow.View = View.Details;
            this.lsvCancelFlow.SelectedIndexChanged += new EventHandler(this.lsvCancelFlow_SelectedIndexChanged);
            this.groupBoxGold1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxGold1.Controls.Add(this.lsvCanCancelFlow);
            this.groupBoxGold1.ImeMode = ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new Point(6, 0x2c);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new Size(0x38e, 0xc2);
            this.groupBoxGold1.TabIndex = 12;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "可注销质押流水及明细";
            this.lsvCanCancelFlow.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lsvCanCancelFlow.BorderStyle = BorderStyle.FixedSingle;
            this.lsvCanCancelFlow.CheckBoxes = true;
            this.lsvCanCancelFlow.CheckedIndex = -1;
            this.lsvCanCancelFlow.ExcelTableName = "数据列表";
            this.lsvCanCancelFlow.FullRowSelect = true;
            this.lsvCanCancelFlow.GridLines = true;
            this.lsvCanCancelFlow.ImeMode = ImeMode.KatakanaHalf;
            this.lsvCanCancelFlow.Location = new Point(6, 15);
            this.lsvCanCancelFlow.MultiSelect = false;
            this.lsvCanCancelFlow.Name = "lsvCanCancelFlow";
            this.lsvCanCancelFlow.SelectedIndex = -1;
            this.lsvCanCancelFlow.Size = new Size(0x37a, 0xad);
            this.lsvCanCancelFlow.TabIndex = 0;
            this.lsvCanCancelFlow.UseCompatibleStateImageBehavior = false;
            this.lsvCanCancelFlow.View = View.Details;
            this.lsvCanCancelFlow.SelectedIndexChanged += new EventHandler(this.lsvCanCancelFlow_SelectedIndexChanged);
            this.txtQryImpawn.ImeMode = ImeMode.KatakanaHalf;
            this.txtQryImpawn.IsNotNull = false;
            this.txtQryImpawn.IsNull = false;
            this.txtQryImpawn.IsPostCode = false;
            this.txtQryImpawn.IsTelephone = false;
            this.txtQryImpawn.Location = new Point(0x6c, 15);
            this.txtQryImpawn.MaxLength = 0x10;
            this.txtQryImpawn.Name = "txtQryImpawn";
            this.txtQryImpawn.Size = new Size(100, 0x15);
            this.txtQryImpawn.TabIndex = 0;
            this.txtQryImpawn.Tag = "";
            this.txtQryImpawn.TagLabel = "";
            this.txtQryImpawn.TextToLower = false;
            this.txtQryImpawn.KeyDown += new KeyEventHandler(this.Entry_KeyDown_Query);
            this.dtpQryEnd.ImeMode = ImeMode.KatakanaHalf;
            this.dtpQryEnd.Location = new Point(0x1ec, 15);
            this.dtpQryEnd.Name = "dtpQryEnd";
            this.dtpQryEnd.Size = new Size(0x6b, 0x15);
            this.dtpQryEnd.TabIndex = 4;
            this.dtpQryEnd.KeyDown += new KeyEventHandler(this.Entry_KeyDown_Query);
            this.labelQueryImp17.AutoSize = true;
            this.labelQueryImp17.ControlValue = "申报结束日期";
            this.labelQueryImp17.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp17.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp17.Location = new Point(0x19e, 20);
            this.labelQueryImp17.Name = "labelQueryImp17";
            this.labelQueryImp17.Size = new Size(0x4d, 12);
            this.labelQueryImp17.TabIndex = 3;
            this.labelQueryImp17.Text = "申报结束日期";
            this.labelQueryImp17.TextAlign = ContentAlignment.MiddleLeft;
            this.dtQryStart.ImeMode = ImeMode.KatakanaHalf;
            this.dtQryStart.Location = new Point(0x128, 15);
            this.dtQryStart.Name = "dtQryStart";
            this.dtQryStart.Size = new Size(0x6b, 0x15);
            this.dtQryStart.TabIndex = 2;
            this.dtQryStart.KeyDown += new KeyEventHandler(this.Entry_KeyDown_Query);
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "申报起始日期";
            this.labelQueryImp3.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new Point(219, 20);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new Size(0x4d, 12);
            this.labelQueryImp3.TabIndex = 1;
            this.labelQueryImp3.Text = "申报起始日期";
            this.labelQueryImp3.TextAlign = ContentAlignment.MiddleLeft;
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "本地质押申报编号";
            this.labelQueryImp1.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new Point(7, 20);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new Size(0x65, 12);
            this.labelQueryImp1.TabIndex = 1;
            this.labelQueryImp1.Text = "本地质押申报编号";
            this.labelQueryImp1.TextAlign = ContentAlignment.MiddleLeft;
            this.btnQry.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnQry.ImeMode = ImeMode.KatakanaHalf;
            this.btnQry.Location = new Point(750, 15);
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new Size(0x4b, 0x17);
            this.btnQry.TabIndex = 7;
            this.btnQry.Text = "查询(&Q)";
            this.btnQry.UseVisualStyleBackColor = true;
            this.btnQry.Click += new EventHandler(this.btnQry_Click);
            this.txtInCust.ImeMode = ImeMode.KatakanaHalf;
            this.txtInCust.IsNotNull = false;
            this.txtInCust.IsNull = false;
            this.txtInCust.IsPostCode = false;
            this.txtInCust.IsTelephone = false;
            this.txtInCust.Location = new Point(0x369, 15);
            this.txtInCust.MaxLength = 10;
            this.txtInCust.Name = "txtInCust";
            this.txtInCust.Size = new Size(100, 0x15);
            this.txtInCust.TabIndex = 0x15;
            this.txtInCust.Tag = "in_cust_id";
            this.txtInCust.TagLabel = "";
            this.txtInCust.TextToLower = false;
            this.labelQueryImp11.AutoSize = true;
            this.labelQueryImp11.ControlValue = "质权方代码";
            this.labelQueryImp11.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp11.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp11.Location = new Point(0x31c, 20);
            this.labelQueryImp11.Name = "labelQueryImp11";
            this.labelQueryImp11.Size = new Size(0x41, 12);
            this.labelQueryImp11.TabIndex = 20;
            this.labelQueryImp11.Text = "质权方代码";
            this.labelQueryImp11.TextAlign = ContentAlignment.MiddleLeft;
            this.gbButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gbButton.Controls.Add(this.label1);
            this.gbButton.Controls.Add(this.btnApply);
            this.gbButton.Controls.Add(this.btnRevoke);
            this.gbButton.Controls.Add(this.btnCancel);
            this.gbButton.Controls.Add(this.btnModify);
            this.gbButton.Controls.Add(this.btnDel);
            this.gbButton.ImeMode = ImeMode.KatakanaHalf;
            this.gbButton.Location = new Point(6, 0x1a6);
            this.gbButton.Name = "gbButton";
            this.gbButton.Size = new Size(0x39f, 0x30);
            this.gbButton.TabIndex = 1;
            this.gbButton.TabStop = false;
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.Red;
            this.label1.ImeMode = ImeMode.KatakanaHalf;
            this.label1.Location = new Point(11, 0x13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x179, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "质押注销流水经审核后，点击“质押注销申请”按钮向交易所发送申请";
            this.label1.Visible = false;
            this.btnApply.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnApply.Enabled = false;
            this.btnApply.ImeMode = ImeMode.KatakanaHalf;
            this.btnApply.Location = new Point(0x1da, 14);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new Size(0x60, 0x17);
            this.btnApply.TabIndex = 0;
            this.btnApply.Text = "质押注销申请";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new EventHandler(this.btnApply_Click);
            this.btnRevoke.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnRevoke.Enabled = false;
            this.btnRevoke.ImeMode = ImeMode.KatakanaHalf;
            this.btnRevoke.Location = new Point(0x240, 14);
            this.btnRevoke.Name = "btnRevoke";
            this.btnRevoke.Size = new Size(0x5b, 0x17);
            this.btnRevoke.TabIndex = 7;
            this.btnRevoke.Text = "质押注销撤销";
            this.btnRevoke.UseVisualStyleBackColor = true;
            this.btnRevoke.Click += new EventHandler(this.btnRevoke_Click);
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.ImeMode = ImeMode.KatakanaHalf;
            this.btnCancel.Location = new Point(0x344, 14);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "关闭(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnModify.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnModify.Enabled = false;
            this.btnModify.ImeMode = ImeMode.KatakanaHalf;
            this.btnModify.Location = new Point(0x2a2, 14);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new Size(0x4b, 0x17);
            this.btnModify.TabIndex = 2;
            this.btnModify.Text = "修改(&E)";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new EventHandler(this.btnModify_Click);
            this.btnDel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnDel.Enabled = false;
            this.btnDel.ImeMode = ImeMode.KatakanaHalf;
            this.btnDel.Location = new Point(0x2f3, 14);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new Size(0x4b, 0x17);
            this.btnDel.TabIndex = 3;
            this.btnDel.Text = "删除(&D)";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3b7, 0x1f0);
            base.Controls.Add(this.WorkGroupBox);
            base.Name = "FrmImpawnCancel";
            this.Text = "FrmStorIn";
            this.WorkGroupBox.ResumeLayout(false);
            this.gbFlow.ResumeLayout(false);
            this.gbFlow.PerformLayout();
            ((ISupportInitialize) this.faverFrmControl1).EndInit();
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold1.ResumeLayout(false);
            this.gbButton.ResumeLayout(false);
            this.gbButton.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Selecting a pledge loads its account details and narrows the cancellation list to that
        /// pledge's check number, flag and application date.
        /// </summary>
        private void lsvCanCancelFlow_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires when the selection is cleared. With no pledge
            // selected this handler does nothing, and the lower list keeps its rows.
            if (this.lsvCanCancelFlow.SelectedItems.Count > 0)
            {
                ArrayListMsg reqi = new ArrayListMsg();
                ArrayListMsg seti = new ArrayListMsg();
                this.m_reqT5035 = new ReqT5035();
                this.m_rspT5035 = new RspT5035();
                this.m_reqT5035.oper_flag = 1;
                // local_impawn_no has width 0, so its value is read from the row although it is
                // not visible.
                this.m_reqT5035.local_impawn_no = this.lsvCanCancelFlow.GetCellValue("local_impawn_no", this.lsvCanCancelFlow.SelectedItems[0].Index);
                MsgUtil.TransForNormal(this.m_reqT5035, this.m_rspT5035);
                if (MsgUtil.CheckRspCode(this.m_rspT5035))
                {
                    // The detail rows gathered here are not shown anywhere on this form.
                    object[] objs = this.m_rspT5035.htm_impawn_flow_detail.ToObjects(this.m_rspT5035.GetType());
                    // Each element is cast to RspT5035 in the foreach, the type passed to
                    // ToObjects.
                    foreach (RspT5035 tok35 in objs)
                    {
                        seti = new ArrayListMsg();
                        seti.Add(tok35.acct_no);
                        seti.Add(tok35.impawn_std_amt.ToString());
                        reqi.Add(seti);
                    }
                    // m_iOpFlag is set to 5 only after a successful detail load.
                    this.m_iOpFlag = 5;
                }
                // These filter values are read even when the detail load failed, so the
                // cancellation list is still narrowed to this pledge.
                string impawn_check_no = this.lsvCanCancelFlow.GetCellValue("impawn_check_no", this.lsvCanCancelFlow.SelectedItems[0].Index);
                // The list shows the flag as a description, so GetCodeValue turns it back into the
                // code before it is used as a filter.
                string impawn_flag = DBCache.GetCodeValue("impawn_flag", this.lsvCanCancelFlow.GetCellValue("impawn_flag", this.lsvCanCancelFlow.SelectedItems[0].Index));
                string app_exch_date = this.lsvCanCancelFlow.GetCellValue("app_exch_date", this.lsvCanCancelFlow.SelectedItems[0].Index);
                // This reload leaves the action buttons' enabled state as it was, unlike
                // btnQry_Click.
                this.btnQuery2_Click(null, null, impawn_check_no, impawn_flag, app_exch_date);
            }
        }

        /// <summary>
        /// Sets which buttons are enabled from the raw status code of the selected cancellation
        /// row, then loads that row's detail.
        /// </summary>
        private void lsvCancelFlow_SelectedIndexChanged(object sender, EventArgs e)
        {
            ArrayListMsg reqi = new ArrayListMsg();
            ArrayListMsg seti = new ArrayListMsg();
            // The T5106 request and response are replaced on every selection change, even when
            // nothing is selected.
            this.m_reqT5106 = new ReqT5106();
            this.m_rspT5106 = new RspT5106();
            // With no row selected the handler changes no button and sends no request.
            if (this.lsvCancelFlow.SelectedItems.Count > 0)
            {
                // Start from disabled so no state from the previously selected row carries over.
                // Revoke is not reset here, so for status codes other than "1", "2" and "3" it
                // keeps its earlier state.
                this.btnDel.Enabled = false;
                this.btnModify.Enabled = false;
                this.btnApply.Enabled = false;
                // c_impawn_stat_id is the hidden raw status taken from tok5.c_impawn_stat, not the
                // decoded text in the visible status column.
                string str = this.lsvCancelFlow.GetCellValue("c_impawn_stat_id", this.lsvCancelFlow.SelectedItems[0].Index);
                // check_stat_id is read, but the buttons depend only on the status code.
                string str2 = this.lsvCancelFlow.GetCellValue("check_stat_id", this.lsvCancelFlow.SelectedItems[0].Index);
                // Codes "1" and "2" allow delete and revoke. "1" also allows modify and "2" also
                // allows apply. "3" allows only revoke.
                if ((str == "1") || (str == "2"))
                {
                    this.btnDel.Enabled = true;
                    this.btnRevoke.Enabled = true;
                    // Example: with status "1", Delete, Revoke and Modify end up enabled and Apply
                    // stays off from the reset above. With status "2", Delete, Revoke and Apply
                    // are enabled and Modify stays off.
                    if (str == "1")
                    {
                        this.btnModify.Enabled = true;
                    }
                    else if (str == "2")
                    {
                        this.btnApply.Enabled = true;
                    }
                }
                else if (str == "3")
                {
                    this.btnApply.Enabled = false;
                    this.btnRevoke.Enabled = true;
                    this.btnModify.Enabled = false;
                    this.btnDel.Enabled = false;
                }
                // The detail query uses oper_flag 1 and only the local cancellation number.
                this.m_reqT5106.oper_flag = 1;
                this.m_reqT5106.c_local_impawn_no = this.lsvCancelFlow.GetCellValue("c_local_impawn_no", this.lsvCancelFlow.SelectedItems[0].Index);
                MsgUtil.TransForNormal(this.m_reqT5106, this.m_rspT5106);
                // A failed detail load leaves the button states set above in place and leaves
                // m_iOpFlag unchanged.
                if (MsgUtil.CheckRspCode(this.m_rspT5106))
                {
                    object[] objs = this.m_rspT5106.htm_impawn_flow_detail_cancel.ToObjects(this.m_rspT5106.GetType());
                    foreach (RspT5106 tok6 in objs)
                    {
                        seti = new ArrayListMsg();
                        seti.Add(tok6.acct_no);
                        seti.Add(tok6.c_impawn_amt.ToString());
                        reqi.Add(seti);
                    }
                    this.m_iOpFlag = 5;
                }
            }
        }

        /// <summary>
        /// Shows the form, builds the columns of both lists and sets both dates to today. It does
        /// not run a query, so the lists stay empty until Query is pressed.
        /// </summary>
        public void ShowForm(string s)
        {
            // menuItemInfo, faverFrmBackColor and pic_name are not declared in this class, so they
            // come from the base form. They are copied onto faverFrmControl1 before the form is
            // shown.
            this.faverFrmControl1.menueItemInfo = this.menuItemInfo;
            this.faverFrmControl1.BackColor = this.faverFrmBackColor;
            this.faverFrmControl1.pic_name = this.pic_name;
            // Only the exact value "redheart" gives the red image; any other value, including
            // null, gives the gray one.
            if (this.pic_name == "redheart")
            {
                this.faverFrmControl1.Image = Properties.Resources.redheart;
            }
            else
            {
                this.faverFrmControl1.Image = Properties.Resources.grayheart;
            }
            // Show runs before the columns are added, so the form is already visible while both
            // lists are being set up.
            base.Show();
            // Each call to ShowForm starts m_iOpFlag at 1.
            this.m_iOpFlag = 1;
            // ConvertStringToMsg is not declared in this class. Its results for names, header
            // texts and widths are wrapped in new ArrayListMsg objects and passed together to
            // AddColumns.
            ArrayListMsg reqi = new ArrayListMsg(this.ConvertStringToMsg(sColumnName));
            ArrayListMsg objReq = new ArrayListMsg(this.ConvertStringToMsg(sColumnText));
            ArrayListMsg reqj = new ArrayListMsg(this.ConvertStringToMsg(sColumnWidth));
            // Clear removes columns as well as rows, so this method can be called again without
            // duplicating columns.
            this.lsvCanCancelFlow.Clear();
            this.lsvCanCancelFlow.AddColumns(reqi, objReq, reqj);
            ArrayListMsg objs = new ArrayListMsg(this.ConvertStringToMsg(sColumnName1));
            ArrayListMsg tok = new ArrayListMsg(this.ConvertStringToMsg(sColumnText1));
            ArrayListMsg msg5 = new ArrayListMsg(this.ConvertStringToMsg(sColumnWidth1));
            this.lsvCancelFlow.Clear();
            this.lsvCancelFlow.AddColumns(objs, tok, msg5);
            ArrayListMsg reqk = new ArrayListMsg(this.ConvertStringToMsg(sDetailColumnName));
            ArrayListMsg msg6 = new ArrayListMsg(this.ConvertStringToMsg(sDetailColumnText));
            ArrayListMsg msg7 = new ArrayListMsg(this.ConvertStringToMsg(sDetailColumnWidth));
            // Both dates default to today, so the first query covers a single day.
            this.dtQryStart.Value = DateTime.Now;
            this.dtpQryEnd.Value = DateTime.Now;
        }
    }
}
