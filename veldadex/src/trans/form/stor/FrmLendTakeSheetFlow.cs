/*
 * Lets a user turn lend records into pickup applications, cancel those applications and print
 * their sheets. btnQry_Click fetches lend records in the chosen date range through T5107 into the
 * upper grid, then lists the user's pickup sheets through T5101. Clicking a lend row loads its
 * per-account detail through T5037 and narrows the sheet list to that record. Applying checks the
 * record's available weight against the variety minimum and opens a detail dialog, and cancelling
 * sends T5101 with the delete flag. Both print buttons run a T5103 query on a worker thread that
 * passes report tables back to the UI thread with Invoke. ShowForm has to run first, because every
 * handler reads grid cells by the column names it sets up.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

using veldadex.comm;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.control;
using veldadex.dbcache;
using veldadex.trans.form.system;
using veldadex.trans.form.query;

namespace veldadex.trans.form.stor
{
    /// <summary>
    /// Holds two linked grids and a list. dgvCanTakeLendFlow lists lend records that can still be
    /// picked up, and lsvDetail beside it shows one record's per-account breakdown. dgvInFlow lists
    /// the pickup sheets already filed. Button handlers read the current row of these grids by
    /// column name, so the names built in ShowForm are what every handler depends on.
    /// </summary>
    public class FrmLendTakeSheetFlow : NormalBaseForm
    {
        //提货流水列表对应的列名称
        private const string sColumnText = "提货流水号,提货单编号,租借登记编号,交易编码,客户代码,提货状态,提货品种,提货重量(克),提货类型,"
                                                                    + "自提重量(克),交提重量(克),提货城市,提货仓库,提货申请人,证件类型,证件号码,"
                                                                    + "申请录入人,提货申请日期,提货申请时间,申请交易日期,申请提货开始日期,提货单到期日,撤销日期,撤销时间,撤销交易日期,撤销录入人,发送状态,提货保证金,是否异地提货,"
                                                                    + "异地提货确认,响应代码,操作信息";
        //提货流水列表对应的列编号
        private const string sColumnName = "local_sheet_no,sheet_no,lend_check_no,acct_no,cust_id,stat,variety_id,app_amount,draw_type,"
                                                                   + "self_draw,trade_draw,city_code,stor_id,take_man,cert_type_id,cert_num,"
                                                                   + "app_record,app_date,app_time,app_exch_date,app_start_date,app_end_date,cancel_date,cancel_time,cancel_exch_date,cancel_record,send_stat,take_margin,is_other_take,"
                                                                   + "take_affirm,rsp_code,rsp_msg";
        //表示提货流水列表列宽
        private const string sColumnWidth = "  120        ,100     ,100          ,80      ,100    ,80   ,110       ,110       ,90      ,"
                                                                    + "90        ,90         ,90       ,90    ,90      ,120          ,120      ,"
                                                                    + "90      ,100    ,110       ,110          ,130            ,130    ,"
                                                                    + "110    ,110                 ,110              ,90          ,80      ,100            ,"
                                                                    + "110      ,120        ,80      ,80";

        //可提货租借流水
        private const string sColumnText1 = "本地申报编号,申报编号,单据类型,申报方,借出/划出方,借入/划入方,租借合约编号,租借起始日,租借到期日,"
                        + "租借状态,租借物明细个数,仓库代码,交割品种代码,租借标准重量,已归还重量,归还申请冻结,可归还重量,已申请提货重量,可申请提货重量,复核标志,"
                        + "申报来源,申报操作员号,申报日期,复核来源,复核操作员号,复核日期,租借年利率,租借登记编号";
        //表示流水列表对应的列编号
        private const string sColumnName1 = "local_lend_no,lend_no,lend_type,lend_flag,out_cust_id,in_cust_id,contact_no,start_date,due_date,"
                            + "lend_stat,count,stor_id,variety_id,lend_std_amt,cancel_amt,cancel_app_froz,can_cancel_amt,take_apply_amt,can_take_amt,check_stat,"
                            + "o_term_type,o_teller_id,o_date,c_term_type,c_teller_id,c_date,lend_rate,lend_check_no";
        //表示流水列表列宽
        private const string sColumnWidth1 = "  120      ,100     ,80      ,100   ,80         ,110        ,110         ,90        ,90        ,"
                            + "90      ,90            ,90      ,90         ,120          ,120      ,90           ,100       ,110           ,110           ,80      ,"
                            + "130     ,110         ,110     ,110     ,90          ,80      ,100       ,110";

        //可提货租借流水明细
        private const string sColumnText2 = "客户号,租借标准重量(克)";
        //表示流水明细列表对应的列编号
        private const string sColumnName2 = "acct_no,lend_std_amt";
        //表示流水列表列宽
        private const string sColumnWidth2 = "100,200";

        /// <summary>
        /// Names the dgvInFlow weight and margin columns that ShowForm aligns separately.
        /// almTextAlignColumns repeats this list as a literal string, so a change here has to be
        /// made there as well.
        /// </summary>
        private const string sTextAlignColumns = "self_draw,trade_draw,app_amount,take_margin";
        /// <summary>
        /// These are oper_flag values for T5101. INI_FLAG (1) lists sheets in qryTakeSheetFlow, and
        /// DEL_FLAG (3) cancels a sheet in btnDel_Click.
        /// </summary>
        private const int INI_FLAG = 1;
        private const int APP_FLAG = 2;
        private const int DEL_FLAG = 3;

        /// <summary>
        /// Each comma-separated constant becomes an ArrayListMsg by swapping its commas for the
        /// first character of Constant.SEPARATOR_RECORD, so each column gets its own item. The
        /// name, text and width lists of one grid are matched by position, so they must keep the
        /// same length and order.
        /// </summary>
        private ArrayListMsg almColumnName = new ArrayListMsg(sColumnName.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnText = new ArrayListMsg(sColumnText.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnWidth = new ArrayListMsg(sColumnWidth.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almTextAlignColumns = new ArrayListMsg("self_draw,trade_draw,app_amount,take_margin".Replace(',', Constant.SEPARATOR_RECORD[0]));
        /// <summary>
        /// This "1" set feeds dgvCanTakeLendFlow. btnQry_Click adds 28 values per row, in the same
        /// order as these 28 names.
        /// </summary>
        private ArrayListMsg almColumnName1 = new ArrayListMsg(sColumnName1.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnText1 = new ArrayListMsg(sColumnText1.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnWidth1 = new ArrayListMsg(sColumnWidth1.Replace(',', Constant.SEPARATOR_RECORD[0]));
        /// <summary>
        /// This "2" set is for lsvDetail, which has two columns: account number and standard lend
        /// weight.
        /// </summary>
        private ArrayListMsg almColumnName2 = new ArrayListMsg(sColumnName2.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnText2 = new ArrayListMsg(sColumnText2.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnWidth2 = new ArrayListMsg(sColumnWidth2.Replace(',', Constant.SEPARATOR_RECORD[0]));

        private string sAcctType = "";
        private int nDistanceDays = 5;
        private System.Collections.Hashtable htTakeManCert = new Hashtable();
        /// <summary>
        /// The variety list is taken from DBCache once, when the form is constructed, and
        /// CheckTakeWeight searches this copy. GetVarietyMinPickUpByName calls
        /// DBCache.GetVariety(false) again on every call instead.
        /// </summary>
        private veldadex.dbcache.Variety[] almVariety = DBCache.GetVariety(false);
        veldadex.dbcache.Variety variety = new veldadex.dbcache.Variety();
        /// <summary>
        /// Holds the variety code of the lend row last used in btnAdd_Click, after the grid's
        /// display text has been converted back to a code.
        /// </summary>
        string variety_id = "";
        
        /// <summary>
        /// There is one request/response pair per message type. Each handler replaces both with new
        /// instances before sending, so fields set by an earlier call are never sent again.
        /// </summary>
        protected ReqT5101 m_reqT5101 = new ReqT5101();
        protected RspT5101 m_rspT5101 = new RspT5101();

        protected ReqT5107 m_reqT5107 = new ReqT5107();
        protected RspT5107 m_rspT5107 = new RspT5107();

        protected ReqT1020 m_reqT1020 = new ReqT1020();
        protected RspT1020 m_rspT1020 = new RspT1020();

        protected ReqT2012 m_reqT2012 = new ReqT2012();
        protected RspT2012 m_rspT2012 = new RspT2012();

        protected ReqT5037 m_reqT5037 = new ReqT5037();
        protected RspT5037 m_rspT5037 = new RspT5037();

        /// <summary>
        /// This is the worker thread of the current print job. It shares sheet_no and frmWaiting
        /// with the UI thread.
        /// </summary>
        private System.Threading.Thread threadPrint = null;
        private delegate void ShowTakeSheetReportCallBack(DataTable dtTakeSheetReport, DataTable dtTakeSheetDetailReport);
        /// <summary>
        /// The print buttons show this form modally, and the worker thread closes it through
        /// Invoke.
        /// </summary>
        private FrmWaiting frmWaiting = new FrmWaiting();
        /// <summary>
        /// The print button handlers set this before starting the worker. PintTakeSheet reads it as
        /// the T5103 query key and also writes it into the report row.
        /// </summary>
        string sheet_no = string.Empty;

        public FrmLendTakeSheetFlow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds every column the other handlers look up by name, so it must run before the grids
        /// are used. It sets both query dates to today and shows the form non-modally. The
        /// favourite icon shows the red heart image only when pic_name is exactly "redheart"; any
        /// other value gets the gray one.
        /// </summary>
        public void ShowForm(String v_sParam)
        {
            faverFrmControl1.menueItemInfo = this.menuItemInfo;
            faverFrmControl1.BackColor = this.faverFrmBackColor;
            faverFrmControl1.pic_name = this.pic_name;
            if (pic_name == "redheart")
            { faverFrmControl1.Image = global::veldadex.Properties.Resources.redheart; }
            else
            { faverFrmControl1.Image = global::veldadex.Properties.Resources.grayheart; }

            sAcctType = Global.AccountType;
            //设置提货流水列表
            dgvInFlow.Columns.Clear();
            // Columns are added in sColumnName order, then 11 of them are hidden. Hidden columns
            // still hold values that handlers read; for example, btnDel_Click reads acct_no.
            dgvInFlow.AddColumn(almColumnName, almColumnText);
            dgvInFlow.Columns["cust_id"].Visible = false;
            dgvInFlow.Columns["app_exch_date"].Visible = false;
            dgvInFlow.Columns["cancel_exch_date"].Visible = false;
            dgvInFlow.Columns["is_other_take"].Visible = false;
            dgvInFlow.Columns["take_affirm"].Visible = false;
            dgvInFlow.Columns["rsp_code"].Visible = false;

            dgvInFlow.Columns["acct_no"].Visible = false;
            dgvInFlow.Columns["app_record"].Visible = false;
            dgvInFlow.Columns["app_start_date"].Visible = false;
            dgvInFlow.Columns["cancel_record"].Visible = false;
            dgvInFlow.Columns["send_stat"].Visible = false;
            // DisplayIndex changes only the on-screen order. The 20 visible columns take positions
            // 0–19, the hidden ones come after them, and lend_check_no goes last at 31. Cell
            // lookups by name are not affected by this order.
            dgvInFlow.Columns["local_sheet_no"].DisplayIndex = 0;
            dgvInFlow.Columns["sheet_no"].DisplayIndex = 1;
            dgvInFlow.Columns["variety_id"].DisplayIndex = 2;
            dgvInFlow.Columns["app_amount"].DisplayIndex = 3;
            dgvInFlow.Columns["city_code"].DisplayIndex = 4;
            dgvInFlow.Columns["stor_id"].DisplayIndex = 5;
            dgvInFlow.Columns["stat"].DisplayIndex = 6;
            dgvInFlow.Columns["app_date"].DisplayIndex = 7;
            dgvInFlow.Columns["app_time"].DisplayIndex = 8;
            dgvInFlow.Columns["app_end_date"].DisplayIndex = 9;
            dgvInFlow.Columns["take_margin"].DisplayIndex = 10;
            dgvInFlow.Columns["cancel_date"].DisplayIndex = 11;
            dgvInFlow.Columns["cancel_time"].DisplayIndex = 12;
            dgvInFlow.Columns["draw_type"].DisplayIndex = 13;
            dgvInFlow.Columns["self_draw"].DisplayIndex = 14;
            dgvInFlow.Columns["trade_draw"].DisplayIndex = 15;
            dgvInFlow.Columns["take_man"].DisplayIndex = 16;
            dgvInFlow.Columns["cert_type_id"].DisplayIndex = 17;
            dgvInFlow.Columns["cert_num"].DisplayIndex = 18;
            dgvInFlow.Columns["rsp_msg"].DisplayIndex = 19;
            dgvInFlow.Columns["acct_no"].DisplayIndex = 20;
            dgvInFlow.Columns["cust_id"].DisplayIndex = 21;
            dgvInFlow.Columns["app_record"].DisplayIndex = 22;
            dgvInFlow.Columns["app_exch_date"].DisplayIndex = 23;
            dgvInFlow.Columns["app_start_date"].DisplayIndex = 24;
            dgvInFlow.Columns["cancel_exch_date"].DisplayIndex = 25;
            dgvInFlow.Columns["cancel_record"].DisplayIndex = 26;
            dgvInFlow.Columns["send_stat"].DisplayIndex = 27;
            dgvInFlow.Columns["is_other_take"].DisplayIndex = 28;
            dgvInFlow.Columns["take_affirm"].DisplayIndex = 29;
            dgvInFlow.Columns["rsp_code"].DisplayIndex = 30;
            dgvInFlow.Columns["lend_check_no"].DisplayIndex = 31;

            // Widths are matched to names by position. With MultiSelect off, SelectedRows holds at
            // most one row, which is why the handlers can read CurrentRow as "the selection".
            dgvInFlow.SetColumnWidth(almColumnName, almColumnWidth);
            dgvInFlow.SetColumnAlign(almTextAlignColumns, "3");
            dgvInFlow.MultiSelect = false;
            dgvInFlow.ReadOnly = true;

            // ConfigName is set just before LoadConfigInfo, so the saved layout is read under that
            // key. LoadConfigInfo runs after the defaults above, so anything it restores is
            // applied on top of them.
            dgvInFlow.ConfigName = "dgvInFlowConfig";
            dgvInFlow.LoadConfigInfo();
            //设置可提货租借流水列表
            dgvCanTakeLendFlow.Columns.Clear();
            // The lend grid shows all 28 columns in declared order. Among them are lend_check_no,
            // variety_id and can_take_amt, which btnAdd_Click reads.
            dgvCanTakeLendFlow.AddColumn(almColumnName1, almColumnText1);
            dgvCanTakeLendFlow.SetColumnWidth(almColumnName1, almColumnWidth1);
            dgvCanTakeLendFlow.ReadOnly = true;
            //设置租借流水明细
            lsvDetail.Columns.Clear();
            // lsvDetail gets both its columns in one call, with widths 100 and 200.
            lsvDetail.AddColumns(almColumnName2, almColumnText2, almColumnWidth2);
            //初始化查询条件
            dtpQryStartdate.Value = DateTime.Now;
            dtpQryEndDate.Value = DateTime.Now;
            this.Show();
        }

        /// <summary>
        /// Sends T5041 with oper_flag 1, the branch from the global request header, and the search
        /// options "1" and "10". If the response code is good, it returns the response's
        /// alm_take_sheet_date list; if not, it returns a new empty ArrayListMsg.
        /// </summary>
        private ArrayListMsg GetTakeSheetDate()
        {
            ReqT5041 req = new ReqT5041();
            RspT5041 rsp = new RspT5041();
            req.oper_flag = 1;
            req.branch_id = Global.GReqHead.branch_id;
            req.is_search_usefull = "1";
            req.search_num = "10";
            MsgUtil.TransForNormal(req, rsp);
            if (MsgUtil.CheckRspCode(rsp))
            {
                return rsp.alm_take_sheet_date as ArrayListMsg;
            }
            else
                return new ArrayListMsg();
        }

        /// <summary>
        /// Finds the first variety whose variety_id equals the code passed in, then compares the
        /// available weight with that variety's min_pickup as whole numbers. For example,
        /// can_take_amt "500" against a min_pickup of 1000 shows the message and returns false,
        /// while "1000" passes, because only strictly smaller values are rejected. The local
        /// variable variety hides the field of the same name.
        /// </summary>
        private bool CheckTakeWeight(string can_take_amt, string varitey)
        {
            //品种把控变量
            veldadex.dbcache.Variety variety = new veldadex.dbcache.Variety();
            foreach (veldadex.dbcache.Variety var in almVariety)
            {
                if (var.variety_id == varitey)
                {
                    variety = var;
                    break;
                }
            }
            long min_withdraw_new = 0;
            // Both values go through Convert.ToInt64, so the weight must be integer text; a string
            // such as "12.5" makes Convert.ToInt64 throw a FormatException.
            min_withdraw_new = Convert.ToInt64(variety.min_pickup.ToString());
            if (Convert.ToInt64(can_take_amt) < min_withdraw_new)
            {
                CommUtil.ShowInfoMsg("可提货重量【" + can_take_amt + "】小于最小提货重量【" + min_withdraw_new+"】不能申请提货");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Queries T5107 with oper_flag 2, an empty lend type and lend number, and the two picker
        /// dates as eight-digit yyyyMMdd text. On success it rebuilds dgvCanTakeLendFlow.
        /// Afterwards it always reloads the sheet list with no lend filter, even when T5107 returns
        /// a bad code.
        /// </summary>
        private void btnQry_Click(object sender, EventArgs e)
        {
            ArrayListMsg almReturn = new ArrayListMsg();
            ArrayListMsg record = null;
            m_reqT5107 = new ReqT5107();
            m_rspT5107 = new RspT5107();

            m_reqT5107.oper_flag = 2;
            m_reqT5107.lend_type = "";
            m_reqT5107.lend_no = "";
            m_reqT5107.start_date = dtpQryStartdate.Value.ToString("yyyyMMdd");
            m_reqT5107.end_date = dtpQryEndDate.Value.ToString("yyyyMMdd");

            MsgUtil.TransForNormal(m_reqT5107, m_rspT5107);

            if (MsgUtil.CheckRspCode(m_rspT5107))
            {
                // ToObjects turns the response's lend_flow_detail into one RspT5107 per record,
                // and each record becomes one grid row. Codes are replaced here by display text
                // (lend flag, lend status, check status, term types, store name and variety name).
                // Later handlers that need a code must map the text back, as btnAdd_Click does for
                // the variety.
                Object[] objs = m_rspT5107.htm_lend_flow_detail.ToObjects(m_rspT5107.GetType());
                // The old rows are cleared before the new ones are added, so repeated queries
                // replace the list instead of appending to it.
                dgvCanTakeLendFlow.Rows.Clear();
                foreach (RspT5107 rspT5107 in objs)
                {
                    record = new ArrayListMsg();
                    record.Add(rspT5107.local_lend_no);
                    record.Add(rspT5107.lend_no);
                    record.Add(rspT5107.lend_type);
                    record.Add(DBCache.GetCodeDesc("lend_flag", rspT5107.lend_flag));
                    record.Add(rspT5107.out_cust_id);
                    record.Add(rspT5107.in_cust_id);
                    record.Add(rspT5107.contact_no);
                    record.Add(CommUtil.FormatDateTime(rspT5107.start_date));
                    record.Add(CommUtil.FormatDateTime(rspT5107.due_date));
                    record.Add(DBCache.GetCodeDesc("lend_stat", rspT5107.lend_stat));
                    record.Add(rspT5107.count.ToString());
                    record.Add(DBCache.GetStorName(rspT5107.stor_id));
                    record.Add(DBCache.GetVariety(rspT5107.variety_id));
                    record.Add(rspT5107.lend_std_amt.ToString());
                    record.Add(rspT5107.cancel_amt.ToString());
                    record.Add(rspT5107.cancel_app_froz.ToString());
                    record.Add(rspT5107.can_cancel_amt.ToString());
                    record.Add(rspT5107.take_apply_amt.ToString());
                    record.Add(rspT5107.can_take_amt.ToString());
                    record.Add(DBCache.GetCodeDesc("check_stat", rspT5107.check_stat));
                    record.Add(DBCache.GetCodeDesc("term_type", rspT5107.o_term_type));
                    record.Add(rspT5107.o_teller_id);
                    record.Add(CommUtil.FormatDateTime(rspT5107.o_date));
                    record.Add(DBCache.GetCodeDesc("term_type", rspT5107.c_term_type));
                    record.Add(rspT5107.c_teller_id);
                    record.Add(CommUtil.FormatDateTime(rspT5107.c_date));
                    record.Add(rspT5107.lend_rate.ToString());
                    record.Add(rspT5107.lend_check_no);
                    almReturn.Add(record);
                }
                dgvCanTakeLendFlow.AddData(almColumnName1, almReturn);
                // Removing the selection from the first row means no row counts as selected after
                // a query. Apply therefore shows its prompt until the user picks a lend row.
                if (dgvCanTakeLendFlow.Rows.Count > 0) 
                    dgvCanTakeLendFlow.Rows[0].Selected = false;

            }

            // An empty string reaches qryTakeSheetFlow, which sends it as "any" so that sheets
            // from all lend records are listed.
            qryTakeSheetFlow("");
        }

        /// <summary>
        /// Lists pickup sheets through T5101 with INI_FLAG, using the logged-in user id from the
        /// global request header as acct_no. Each returned record adds 32 values in sColumnName
        /// order. Status, pickup type, certificate type and send status become descriptions, dates
        /// and times are formatted, and take_margin goes through FormatFund.
        /// </summary>
        private void qryTakeSheetFlow(string lend_check_no)
        {
            ArrayListMsg almReturn = new ArrayListMsg();
            ArrayListMsg record = new ArrayListMsg();
            m_reqT5101 = new ReqT5101();
            m_rspT5101 = new RspT5101();

            m_reqT5101.oper_flag = INI_FLAG;
            m_reqT5101.acct_no = Global.GReqHead.user_id;
            // An empty lend_check_no is sent as "any"; any other value limits the result to that
            // lend record.
            if (lend_check_no == "")
            {
                m_reqT5101.lend_check_no = "any";
            }
            else
            {
                m_reqT5101.lend_check_no = lend_check_no;
            }

            MsgUtil.TransForNormal(m_reqT5101, m_rspT5101);
            if (MsgUtil.CheckRspCode(m_rspT5101))
            {
                // If the response code is bad, this block is skipped and dgvInFlow keeps its
                // previous rows.
                Object[] objs = m_rspT5101.htm_take_sheet_detail.ToObjects(m_rspT5101.GetType());
                foreach (RspT5101 rspT5101 in objs)
                {
                    record = new ArrayListMsg();
                    record.Add(rspT5101.local_sheet_no);
                    record.Add(rspT5101.sheet_no);
                    record.Add(rspT5101.lend_check_no);
                    record.Add(rspT5101.acct_no);
                    record.Add(rspT5101.cust_id);
                    // The stat cell holds the b_sheet_stat description, not the code.
                    // dgvInFlow_SelectionChanged and the print handlers map it back with
                    // GetCodeValue, while dgvInFlow_CellContentClick compares the description text
                    // directly.
                    record.Add(DBCache.GetCodeDesc("b_sheet_stat", rspT5101.stat));
                    record.Add(DBCache.GetVariety(rspT5101.variety_id));
                    record.Add(rspT5101.app_amount.ToString());
                    record.Add(DBCache.GetCodeDesc("b_pickup_type",rspT5101.draw_type));
                    record.Add(rspT5101.self_draw.ToString());
                    record.Add(rspT5101.trade_draw.ToString());
                    record.Add(rspT5101.city_code);
                    record.Add(DBCache.GetStorName(rspT5101.stor_id));
                    record.Add(rspT5101.take_man);
                    record.Add(DBCache.GetCodeDesc("cert_type", rspT5101.cert_type_id));
                    record.Add(rspT5101.cert_num);
                    record.Add(rspT5101.app_record);
                    record.Add(CommUtil.FormatDateTime(rspT5101.app_date));
                    record.Add(CommUtil.FormatTime(rspT5101.app_time));
                    record.Add(CommUtil.FormatDateTime(rspT5101.app_exch_date));
                    record.Add(CommUtil.FormatDateTime(rspT5101.app_start_date));
                    record.Add(CommUtil.FormatDateTime(rspT5101.app_end_date));
                    record.Add(CommUtil.FormatDateTime(rspT5101.cancel_date));
                    record.Add(CommUtil.FormatTime(rspT5101.cancel_time));
                    record.Add(CommUtil.FormatDateTime(rspT5101.cancel_exch_date));
                    record.Add(rspT5101.cancel_record);
                    record.Add(DBCache.GetCodeDesc("b_send_stat", rspT5101.send_stat));
                    record.Add(CommUtil.FormatFund(rspT5101.take_margin));
                    record.Add(CommUtil.FormatYesNo(rspT5101.is_other_take));
                    record.Add(CommUtil.FormatYesNo(rspT5101.take_affirm));
                    record.Add(rspT5101.rsp_code);
                    record.Add(rspT5101.rsp_msg);
                    almReturn.Add(record);
                }
                dgvInFlow.AddData(almColumnName, almReturn);
            }
        }

        /// <summary>
        /// Takes the selected lend row's lend_check_no, variety and available weight, checks them
        /// against the minimum pickup weight, then opens FrmLendTakeSheetDetail modally. Only a
        /// DialogResult.OK reloads dgvInFlow, filtered to that lend record; if the dialog is closed
        /// any other way, the list stays as it was.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (dgvCanTakeLendFlow.SelectedRows.Count > 0)
            {
                string lend_check_no = Convert.ToString(dgvCanTakeLendFlow.CurrentRow.Cells["lend_check_no"].Value);
                // The variety cell shows the name written by DBCache.GetVariety in btnQry_Click.
                // GetVarietyId turns it back into the code that CheckTakeWeight and the detail
                // dialog compare against.
                variety_id = DBCache.GetVarietyId(dgvCanTakeLendFlow.CurrentRow.Cells["variety_id"].Value.ToString().Trim());
                string can_take_amt = Convert.ToString(dgvCanTakeLendFlow.CurrentRow.Cells["can_take_amt"].Value);
                //可提货重量与最小提货重量比较
                if (CheckTakeWeight(can_take_amt, variety_id))
                {
                    // The dialog receives the lend registration number, the variety code and the
                    // available weight exactly as the grid shows it, as text.
                    FrmLendTakeSheetDetail frmLendTake = new FrmLendTakeSheetDetail(lend_check_no, variety_id, can_take_amt);
                    if (frmLendTake.ShowDialog() == DialogResult.OK)
                    {
                        qryTakeSheetFlow(lend_check_no);
                    }
                }
            }
            else
            {
                CommUtil.ShowInfoMsg("【请选择可提货租借流水!】");
            }

        }

        /// <summary>
        /// After a yes/no confirmation, sends T5101 with DEL_FLAG for the current sheet, carrying
        /// its local sheet number, account number and pickup person. On success it only shows a
        /// message and does not reload the list, so the sheet shows its old status until the user
        /// queries again.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            //撤销提货申请
            if (dgvInFlow.SelectedRows.Count > 0)
            {
                // Answering anything other than Yes leaves the sheet untouched, and no request is
                // sent.
                if (DialogResult.Yes == CommUtil.ShowYesNoMsg("是否撤销申请？"))
                {
                    m_reqT5101 = new ReqT5101();
                    m_rspT5101 = new RspT5101();
                    //流水单号
                    m_reqT5101.local_sheet_no=Convert.ToString(dgvInFlow.CurrentRow.Cells["local_sheet_no"].Value);
                    m_reqT5101.acct_no=Convert.ToString(dgvInFlow.CurrentRow.Cells["lend_check_no"].Value);
                    m_reqT5101.acct_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["acct_no"].Value);
                    
                    m_reqT5101.oper_flag = DEL_FLAG;
                    m_reqT5101.take_man=Convert.ToString(dgvInFlow.CurrentRow.Cells["take_man"].Value);
                    MsgUtil.TransForNormal(m_reqT5101, m_rspT5101);
                    if (MsgUtil.CheckRspCode(m_rspT5101))
                    {
                        CommUtil.ShowInfoMsg("已向交易所发送撤单申请，您可点击查询按钮重新查询提货申请列表");
                    }
                }
            }
            else CommUtil.ShowInfoMsg("请选择提货申请流水！");
        }

        /// <summary>
        /// Returns true only when every character passes Char.IsNumber, which also accepts
        /// non-ASCII digits. For example, "15" gives true and "1.5" gives false. An empty string
        /// gives true, because the loop never runs.
        /// </summary>
        private bool IsNum(string value)
        {
            foreach (char chr in value)
            {
                if (!Char.IsNumber(chr)) return false;
            }
            return true;
        }

        /// <summary>
        /// Closes the form, with no check for a print thread that may still be running.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Pressing Enter in the date pickers or the sheet-number box moves focus to btnQry rather
        /// than running the query directly.
        /// </summary>
        private void Entry_KeyDown_Query(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnQry.Focus();
        }

        /// <summary>
        /// Makes Enter act like Tab by sending a Tab keystroke to the focused control.
        /// </summary>
        private void Entry_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                SendKeys.Send("{Tab}");
        }

        /// <summary>
        /// Enables the cancel button only when the current sheet's status description maps back to
        /// code "1". An empty grid, no selection or a null stat cell leaves btnDel as it was.
        /// </summary>
        private void dgvInFlow_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvInFlow.SelectedRows.Count > 0 && dgvInFlow.RowCount > 0)
            {
                object objValue = dgvInFlow.CurrentRow.Cells["stat"].Value;
                if (null != objValue)
                {
                    if ("1" == DBCache.GetCodeValue("b_sheet_stat", Convert.ToString(dgvInFlow.CurrentRow.Cells["stat"].Value)))
                        btnDel.Enabled = true;
                    else
                        btnDel.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Runs on Load but does nothing; all setup happens in ShowForm.
        /// </summary>
        private void FrmLendTakeSheetFlow_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Prints only a sheet whose sheet_no is not blank and whose status maps back to code "1";
        /// if either check fails, the same message appears. It then stores sheet_no in the field,
        /// starts PintTakeSheetFlow on a new thread, and blocks in frmWaiting.ShowDialog until the
        /// worker closes that dialog.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (dgvInFlow.SelectedRows.Count > 0 && dgvInFlow.RowCount > 0 && dgvInFlow.SelectedRows[0].Index >= 0)
            {
                sheet_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["sheet_no"].Value);

                if (sheet_no.Trim() == string.Empty)
                {
                    CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
                    return;
                }
                string sStat = DBCache.GetCodeValue("b_sheet_stat", Convert.ToString(dgvInFlow.CurrentRow.Cells["stat"].Value));
                if (sStat != "1")
                {
                    CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
                    return;
                }
                // A print thread still referenced from an earlier click is aborted and joined
                // before the new one is created.
                if (threadPrint != null)
                {
                    threadPrint.Abort();
                    threadPrint.Join();
                }
                threadPrint = new System.Threading.Thread(new System.Threading.ThreadStart(PintTakeSheetFlow));
                threadPrint.Start();
                // ShowDialog keeps the message loop running while it waits, which is what lets the
                // worker's Invoke calls (the report form and the close) run on the UI thread.
                frmWaiting.ShowDialog();
            }
        }

        /// <summary>
        /// Runs on the print thread. It builds and shows the report first, then closes the waiting
        /// dialog through Invoke, because that form belongs to the UI thread. The close also runs
        /// when the query returns a bad code or no rows, since PintTakeSheet simply returns in
        /// those cases.
        /// </summary>
        private void PintTakeSheetFlow()
        {
            PintTakeSheet();//提货申请单
            this.Invoke(new MethodInvoker(frmWaiting.Close));

            if (threadPrint != null)
            {
                threadPrint.Abort();
                threadPrint.Join();
            }
        }

        /// <summary>
        /// Queries T5103 with oper_flag 1 for sheet_no and uses only the first returned record,
        /// reading its fields by fixed position. Position 2 is the account, 14–18 the store, 19–21
        /// the pickup person and certificate, and 22–25 the dates and status. It fills a one-row
        /// header table and a one-row detail table, with the variety at 8 and the weight at 9. Both
        /// tables go to ShowTakeSheetReport on the UI thread, so these positions must follow the
        /// T5103 record layout.
        /// </summary>
        private void PintTakeSheet()
        {
            //查询提货登记信息
            ReqT5103 req = new ReqT5103();
            RspT5103 rsp = new RspT5103();
            req.oper_flag = 1;
            req.sheet_no = sheet_no;
            MsgUtil.TransForNormal(req, rsp);
            if (MsgUtil.CheckRspCode(rsp))
            {
                if (rsp.alm_take_sheet_detail.Count > 0)
                {
                    ArrayListMsg alm = (ArrayListMsg)rsp.alm_take_sheet_detail[0];
                    string app_date = Convert.ToString(alm[22]);
                    string member_id = Convert.ToString(alm[5]);
                    string member_name = Convert.ToString(alm[6]);
                    string acct_no = Convert.ToString(alm[2]);
                    string cust_abbr = Convert.ToString(alm[4]);
                    string stor_id = Convert.ToString(alm[14]);
                    string stor_name = Convert.ToString(alm[15]);
                    string stor_addr = Convert.ToString(alm[16]);
                    string stor_link_man = Convert.ToString(alm[17]);
                    string stor_tel = Convert.ToString(alm[18]);
                    string take_man = Convert.ToString(alm[19]);
                    string cert_type_id = Convert.ToString(alm[20]);
                    string cert_num = Convert.ToString(alm[21]);
                    string app_start_date = Convert.ToString(alm[23]);
                    string app_end_date = Convert.ToString(alm[24]);
                    string stat = Convert.ToString(alm[25]);
                    // trade_name is the logged-in user id from the request header, not a field of
                    // the sheet.
                    string trade_name = Global.GReqHead.user_id;//操作用户

                    DataTable dtTakeSheet = new DataTable();
                    dtTakeSheet.Columns.Add("sheet_no");
                    dtTakeSheet.Columns.Add("app_date");//日期
                    dtTakeSheet.Columns.Add("member_id");//会员号
                    dtTakeSheet.Columns.Add("member_name");//会员名
                    dtTakeSheet.Columns.Add("acct_no");//账户号
                    dtTakeSheet.Columns.Add("cust_abbr");//账户名
                    dtTakeSheet.Columns.Add("stor_id");//仓库号
                    dtTakeSheet.Columns.Add("stor_name");//仓库名
                    dtTakeSheet.Columns.Add("stor_addr");//仓库地址
                    dtTakeSheet.Columns.Add("stor_link_man");//联系人
                    dtTakeSheet.Columns.Add("stor_tel");//联系电话
                    dtTakeSheet.Columns.Add("take_man");//提货人
                    dtTakeSheet.Columns.Add("cert_type_id");//证件类型
                    dtTakeSheet.Columns.Add("cert_num");//证件号
                    dtTakeSheet.Columns.Add("app_start_date");//提货日期
                    dtTakeSheet.Columns.Add("app_end_date");//提货到期
                    dtTakeSheet.Columns.Add("stat");//状态
                    dtTakeSheet.Columns.Add("trade_name");//操作人
                    // Values are passed in the same order the columns were added above, so adding
                    // a column without its value here would shift every later field.
                    dtTakeSheet.Rows.Add(new object[] { sheet_no,app_date,member_id,member_name,acct_no,cust_abbr, stor_id, stor_name, stor_addr, stor_link_man, stor_tel,take_man,cert_type_id,cert_num,app_start_date,app_end_date,stat,trade_name });

                    string variety_id = Convert.ToString(alm[8]);
                    string app_amount = Convert.ToString(alm[9]);
                    DataTable dtTakeSheetDetail = new DataTable();
                    dtTakeSheetDetail.Columns.Add("variety_id");
                    dtTakeSheetDetail.Columns.Add("app_amount");
                    dtTakeSheetDetail.Rows.Add(new object[] { variety_id, app_amount });

                    // The report viewer is a form, so it is created on the UI thread. Invoke runs
                    // ShowTakeSheetReport there and waits for it to return.
                    ShowTakeSheetReportCallBack callBack = new ShowTakeSheetReportCallBack(ShowTakeSheetReport);
                    this.Invoke(callBack, dtTakeSheet, dtTakeSheetDetail);
                }
            }
        }

        /// <summary>
        /// Loads RptTakeSheet.rdlc from the ReportRDLC folder under the application path and binds
        /// the two tables as dsTakeSheet and dsTakeSheetDetail. These names must match the data set
        /// names inside the rdlc. The viewer opens non-modally and on top, with this form's title.
        /// </summary>
        private void ShowTakeSheetReport(DataTable dtTakeSheetReport, DataTable dtTakeSheetDetailReport)
        {
            frmReportView frmTakeSheet = new frmReportView();
            frmTakeSheet.SetReportRdlcPath(Global.LOCAL_APP_PATH + @"\ReportRDLC\RptTakeSheet.rdlc");
            frmTakeSheet.AddDataSource("dsTakeSheet", dtTakeSheetReport);
            frmTakeSheet.AddDataSource("dsTakeSheetDetail", dtTakeSheetDetailReport);
            frmTakeSheet.Text = this.Text;
            frmTakeSheet.TopMost = true;
            frmTakeSheet.Show();
        }


        /// <summary>
        /// Uses the same sheet checks and thread handling as btnPrint_Click, but its worker prints
        /// the warehouse-out application through PrintOutStorFlow. The designer code creates this
        /// button hidden.
        /// </summary>
        private void btnStorOutPrint_Click(object sender, EventArgs e)
        {
            if (dgvInFlow.SelectedRows.Count > 0 && dgvInFlow.RowCount > 0 && dgvInFlow.SelectedRows[0].Index >= 0)
            {
                sheet_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["sheet_no"].Value);

                if (sheet_no.Trim() == string.Empty)
                {
                    CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
                    return;
                }
                string sStat = DBCache.GetCodeValue("b_sheet_stat", Convert.ToString(dgvInFlow.CurrentRow.Cells["stat"].Value));
                if ( sStat != "1" )
                {
                    CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
                    return;
                }

                if (threadPrint != null)
                {
                    threadPrint.Abort();
                    threadPrint.Join();
                }
                threadPrint = new System.Threading.Thread(new System.Threading.ThreadStart(PrintOutStorFlow));
                threadPrint.Start();
                frmWaiting.ShowDialog();
            }
        }

        /// <summary>
        /// Runs on the print thread. It closes the waiting dialog through Invoke once PrintOutStor
        /// returns, whether or not a report was shown.
        /// </summary>
        private void PrintOutStorFlow()
        {
            PrintOutStor();
            this.Invoke(new MethodInvoker(frmWaiting.Close));

            if (threadPrint != null)
            {
                threadPrint.Abort();
                threadPrint.Join();
            }
        }

        /// <summary>
        /// Reads sheet_no again from dgvInFlow's current row, queries T5103 with it, and builds a
        /// one-row table from the first returned record, which it then passes to ShowOutStorReport.
        /// The certificate field at position 20 is written to the cert_name column.
        /// </summary>
        private void PrintOutStor()
        {
            sheet_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["sheet_no"].Value);
            //查询提货登记信息
            ReqT5103 req = new ReqT5103();
            RspT5103 rsp = new RspT5103();
            req.oper_flag = 1;
            req.sheet_no = sheet_no;
            MsgUtil.TransForNormal(req, rsp);
            if (MsgUtil.CheckRspCode(rsp))
            {
                if (rsp.alm_take_sheet_detail.Count > 0)
                {
                    ArrayListMsg alm = (ArrayListMsg)rsp.alm_take_sheet_detail[0];
                    string member_name = Convert.ToString(alm[6]);
                    string a_unit_code = Convert.ToString(alm[7]);
                    string cust_abbr = Convert.ToString(alm[4]);
                    string acct_no = Convert.ToString(alm[2]);
                    string stor_name = Convert.ToString(alm[15]);
                    string stor_id = Convert.ToString(alm[14]);
                    string variety_id = Convert.ToString(alm[8]);
                    // alm[8] is looked up against variety_id. If no variety code matches, the
                    // report shows an empty minimum.
                    string variety_min_pickup = GetVarietyMinPickUpByName(Convert.ToString(alm[8]));
                    string app_amount = Convert.ToString(alm[9]);
                    try
                    {
                        app_amount = Convert.ToString(Convert.ToDouble(app_amount) / 1000);
                    }
                    catch//数据转换报错
                    {
                        app_amount = "数据类型出错";
                    }
                    string take_man = Convert.ToString(alm[19]);
                    string cert_name = Convert.ToString(alm[20]);
                    string cert_num = Convert.ToString(alm[21]);
                    DataTable dtOutStorApply = new DataTable();
                    dtOutStorApply.Columns.Add("member_name");
                    dtOutStorApply.Columns.Add("a_unit_code");
                    dtOutStorApply.Columns.Add("cust_abbr");
                    dtOutStorApply.Columns.Add("acct_no");
                    dtOutStorApply.Columns.Add("stor_name");
                    dtOutStorApply.Columns.Add("stor_id");
                    dtOutStorApply.Columns.Add("variety_id");
                    dtOutStorApply.Columns.Add("variety_min_pickup");
                    dtOutStorApply.Columns.Add("app_amount");
                    dtOutStorApply.Columns.Add("take_man");
                    dtOutStorApply.Columns.Add("cert_name");
                    dtOutStorApply.Columns.Add("cert_num");
                    dtOutStorApply.Columns.Add("sheet_no");
                    dtOutStorApply.Rows.Add(new object[] { member_name, a_unit_code, cust_abbr, acct_no, stor_name, stor_id, variety_id, variety_min_pickup, app_amount, take_man, cert_name, cert_num, sheet_no });

                    // Invoke passes the table to ShowOutStorReport on the UI thread and waits
                    // until it returns.
                    this.Invoke(new ShowOutStorReportDelegate(ShowOutStorReport), dtOutStorApply);
                }
            }
        }

        /// <summary>
        /// Binds the table as dsStorOutPrint to RptStorOutApply.rdlc and shows the viewer
        /// non-modally, on top, with this form's title.
        /// </summary>
        private void ShowOutStorReport(DataTable dtReport)
        {
            frmReportView frmStorOut = new frmReportView();
            frmStorOut.SetReportRdlcPath(Global.LOCAL_APP_PATH + @"\ReportRDLC\RptStorOutApply.rdlc");
            frmStorOut.AddDataSource("dsStorOutPrint", dtReport);
            frmStorOut.Text = this.Text;
            frmStorOut.TopMost = true;
            frmStorOut.Show();
        }

        /// <summary>
        /// Matches ShowOutStorReport's signature, so that Invoke can carry the DataTable argument
        /// across to the UI thread.
        /// </summary>
        private delegate void ShowOutStorReportDelegate(DataTable dtReport);

        #region 获取打印数据

        /// <summary>
        /// Builds the same one-row header layout as PintTakeSheet, but reads the values from
        /// dgvInFlow cells at row iRowSelect instead of a T5103 response. It takes app_date from
        /// app_exch_date. A blank sheet number returns null, so callers must check for null before
        /// binding.
        /// </summary>
        private DataTable GetTakeSheetDS(int iRowSelect)
        {
            string sheet_no = dgvInFlow["sheet_no", iRowSelect].Value.ToString();
            if (sheet_no.Trim() == string.Empty)
            {
                return null;
            }

            string app_date = dgvInFlow["app_exch_date", iRowSelect].Value.ToString();
            string member_id = dgvInFlow["member_id", iRowSelect].Value.ToString();
            string member_name = dgvInFlow["member_name", iRowSelect].Value.ToString();
            string acct_no = dgvInFlow["acct_no", iRowSelect].Value.ToString();
            string cust_abbr = dgvInFlow["cust_abbr", iRowSelect].Value.ToString();
            string stor_id = dgvInFlow["stor_id", iRowSelect].Value.ToString();
            string stor_name = dgvInFlow["stor_name", iRowSelect].Value.ToString();
            string stor_addr = dgvInFlow["addr", iRowSelect].Value.ToString();
            string stor_link_man = dgvInFlow["link_man", iRowSelect].Value.ToString();
            string stor_tel = dgvInFlow["tel", iRowSelect].Value.ToString();
            string take_man = dgvInFlow["take_man", iRowSelect].Value.ToString();
            string cert_type_id = dgvInFlow["cert_type_id", iRowSelect].Value.ToString();
            string cert_num = dgvInFlow["cert_num", iRowSelect].Value.ToString();
            string app_start_date = dgvInFlow["app_start_date", iRowSelect].Value.ToString();
            string app_end_date = dgvInFlow["app_end_date", iRowSelect].Value.ToString();
            string stat = dgvInFlow["stat", iRowSelect].Value.ToString();
            string trade_name = Global.GReqHead.user_id;//交易编码                 
            DataTable dtReservationApply = new DataTable();
            dtReservationApply.Columns.Add("sheet_no");
            dtReservationApply.Columns.Add("app_date");//日期
            dtReservationApply.Columns.Add("member_id");//会员号
            dtReservationApply.Columns.Add("member_name");//会员名
            dtReservationApply.Columns.Add("acct_no");//账户号
            dtReservationApply.Columns.Add("cust_abbr");//账户名
            dtReservationApply.Columns.Add("stor_id");//仓库号
            dtReservationApply.Columns.Add("stor_name");//仓库名
            dtReservationApply.Columns.Add("stor_addr");//仓库地址
            dtReservationApply.Columns.Add("stor_link_man");//联系人
            dtReservationApply.Columns.Add("stor_tel");//联系电话
            dtReservationApply.Columns.Add("take_man");//提货人
            dtReservationApply.Columns.Add("cert_type_id");//证件类型
            dtReservationApply.Columns.Add("cert_num");//证件号
            dtReservationApply.Columns.Add("app_start_date");//提货日期
            dtReservationApply.Columns.Add("app_end_date");//提货到期
            dtReservationApply.Columns.Add("stat");//状态
            dtReservationApply.Columns.Add("trade_name");//操作人
            dtReservationApply.Rows.Add(new object[] { sheet_no, app_date, member_id, member_name, acct_no, cust_abbr, stor_id, stor_name, stor_addr, stor_link_man, stor_tel, take_man, cert_type_id, cert_num, app_start_date, app_end_date, stat, trade_name });
            return dtReservationApply;
        }

        /// <summary>
        /// Returns one row holding the variety text and the weight exactly as the grid shows them,
        /// in grams with no conversion. A blank sheet number gives null.
        /// </summary>
        private DataTable GetTakeSheetDetailDS(int iRowSelect)
        {
            string sheet_no = dgvInFlow["sheet_no", iRowSelect].Value.ToString();
            if (sheet_no.Trim() == string.Empty)
            {
                return null;
            }

            string variety_id = dgvInFlow["variety_id", iRowSelect].Value.ToString();
            string app_amount = dgvInFlow["app_amount", iRowSelect].Value.ToString();
            DataTable dtReservationDetailApply = new DataTable();
            dtReservationDetailApply.Columns.Add("variety_id");
            dtReservationDetailApply.Columns.Add("app_amount");
            dtReservationDetailApply.Rows.Add(new object[] { variety_id, app_amount });
            return dtReservationDetailApply;
        }

        /// <summary>
        /// Does from grid cells what PrintOutStor does from a T5103 record. The weight is divided
        /// by 1000, so 4000 becomes "4", and the minimum pickup comes from
        /// GetVarietyMinPickUpByName. A blank sheet number gives null.
        /// </summary>
        private DataTable GetStorOutDS(int iRowSelect)
        {
            string sheet_no = dgvInFlow["sheet_no", iRowSelect].Value.ToString();
            if (sheet_no.Trim() == string.Empty)
            {
                return null;
            }

            string member_name = dgvInFlow["member_name", iRowSelect].Value.ToString();
            string a_unit_code = dgvInFlow["a_unit_code", iRowSelect].Value.ToString();
            string cust_abbr = dgvInFlow["cust_abbr", iRowSelect].Value.ToString();
            string acct_no = dgvInFlow["acct_no", iRowSelect].Value.ToString();
            string stor_name = dgvInFlow["stor_name", iRowSelect].Value.ToString();
            string stor_id = dgvInFlow["stor_id", iRowSelect].Value.ToString();
            string variety_id = dgvInFlow["variety_id", iRowSelect].Value.ToString();
            string variety_min_pickup = GetVarietyMinPickUpByName(dgvInFlow["variety_id", iRowSelect].Value.ToString());
            string app_amount = dgvInFlow["app_amount", iRowSelect].Value.ToString();
            try
            {
                app_amount = Convert.ToString(Convert.ToDouble(app_amount) / 1000);
            }
            catch (Exception)//数据转换报错
            {
                app_amount = "数据类型出错";
            }
            string take_man = dgvInFlow["take_man", iRowSelect].Value.ToString();
            string cert_name = dgvInFlow["cert_type_id", iRowSelect].Value.ToString();
            string cert_num = dgvInFlow["cert_num", iRowSelect].Value.ToString();
            DataTable dtStorOutApply = new DataTable();
            dtStorOutApply.Columns.Add("member_name");
            dtStorOutApply.Columns.Add("a_unit_code");
            dtStorOutApply.Columns.Add("cust_abbr");
            dtStorOutApply.Columns.Add("acct_no");
            dtStorOutApply.Columns.Add("stor_name");
            dtStorOutApply.Columns.Add("stor_id");
            dtStorOutApply.Columns.Add("variety_id");
            dtStorOutApply.Columns.Add("variety_min_pickup");
            dtStorOutApply.Columns.Add("app_amount");
            dtStorOutApply.Columns.Add("take_man");
            dtStorOutApply.Columns.Add("cert_name");
            dtStorOutApply.Columns.Add("cert_num");
            dtStorOutApply.Columns.Add("sheet_no");
            dtStorOutApply.Rows.Add(new object[] { member_name, a_unit_code, cust_abbr, acct_no, stor_name, stor_id, variety_id, variety_min_pickup, app_amount, take_man, cert_name, cert_num, sheet_no });
            return dtStorOutApply;
        }

        /// <summary>
        /// Matches the argument against variety_id (not a name) and returns the first match's
        /// min_pickup divided by 1000.0 with "KG" appended. For example, 1000 gives "1KG" and 500
        /// gives "0.5KG".
        /// </summary>
        private string GetVarietyMinPickUpByName(string sVarietyName)
        {
            veldadex.dbcache.Variety[] almVariety = DBCache.GetVariety(false);
            foreach (veldadex.dbcache.Variety variety in almVariety)
            {
                if (variety.variety_id == sVarietyName)
                {
                    return Convert.ToString(variety.min_pickup / 1000.0) + "KG";
                }
            }
            // An unknown variety code gives an empty string rather than a zero weight.
            return "";
        }
        #endregion

        //租借流水列表选中行变化事件
        private void dgvCanTakeLendFlow_SelectionChanged(object sender, EventArgs e)
        {
            // With rows present, sends T5037 for the current lend row's local and lend numbers,
            // then refills lsvDetail with account, store, variety and standard weight for each
            // returned record. With no rows it does nothing.
            if (this.dgvCanTakeLendFlow.Rows.Count > 0)
            {
                int iRowSelect = this.dgvCanTakeLendFlow.CurrentRow.Index;

                m_reqT5037 = new ReqT5037();
                m_rspT5037 = new RspT5037();

                m_reqT5037.oper_flag = 1;

                // Both numbers are trimmed before sending.
                m_reqT5037.local_lend_no = dgvCanTakeLendFlow.Rows[iRowSelect].Cells["local_lend_no"].Value.ToString().Trim(); 
                m_reqT5037.lend_no = dgvCanTakeLendFlow.Rows[iRowSelect].Cells["lend_no"].Value.ToString().Trim(); 

                MsgUtil.TransForNormal(m_reqT5037, m_rspT5037);

                if (MsgUtil.CheckRspCode(m_rspT5037))
                {
                    ArrayListMsg almReturn = new ArrayListMsg();

                    Object[] objs = m_rspT5037.htm_lend_flow_detail.ToObjects(m_rspT5037.GetType());
                    foreach (RspT5037 rspT5037 in objs)
                    {
                        ArrayListMsg temp = new ArrayListMsg();
                        temp.Add(rspT5037.acct_no);
                        temp.Add(rspT5037.stor_id);
                        temp.Add(rspT5037.variety_id);
                        temp.Add(rspT5037.lend_std_amt);
                        almReturn.Add(temp);
                    }
                    lsvDetail.Items.Clear();
                    lsvDetail.AddData(almReturn);
                }
            }
        }

        /// <summary>
        /// Runs only for a click on a data cell, since header clicks carry an index of -1. It
        /// fetches the current lend record's per-account detail through T5037 and fills lsvDetail
        /// with account and weight, matching its two columns. It then lists the pickup sheets for
        /// that record's lend_check_no. The row is taken from CurrentRow, not e.RowIndex.
        /// </summary>
        private void dgvCanTakeLendFlow_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (this.dgvCanTakeLendFlow.Rows.Count > 0)
                {
                    int iRowSelect = this.dgvCanTakeLendFlow.CurrentRow.Index;

                    m_reqT5037 = new ReqT5037();
                    m_rspT5037 = new RspT5037();

                    m_reqT5037.oper_flag = 1;

                    m_reqT5037.local_lend_no = dgvCanTakeLendFlow.Rows[iRowSelect].Cells["local_lend_no"].Value.ToString().Trim();
                    m_reqT5037.lend_no = dgvCanTakeLendFlow.Rows[iRowSelect].Cells["lend_no"].Value.ToString().Trim();

                    MsgUtil.TransForNormal(m_reqT5037, m_rspT5037);

                    if (MsgUtil.CheckRspCode(m_rspT5037))
                    {
                        ArrayListMsg almReturn = new ArrayListMsg();

                        Object[] objs = m_rspT5037.htm_lend_flow_detail.ToObjects(m_rspT5037.GetType());
                        foreach (RspT5037 rspT5037 in objs)
                        {
                            ArrayListMsg temp = new ArrayListMsg();
                            temp.Add(rspT5037.acct_no);
                            temp.Add(rspT5037.lend_std_amt.ToString());
                            almReturn.Add(temp);
                        }
                        // The items are cleared first, so the list shows only the clicked record's
                        // accounts.
                        lsvDetail.Items.Clear();
                        lsvDetail.AddData(almReturn);
                    }

                    // This reload runs even when T5037 returned a bad code, so the sheet list
                    // still follows the clicked record.
                    string lend_check_no = dgvCanTakeLendFlow.Rows[iRowSelect].Cells["lend_check_no"].Value.ToString().Trim(); 
                    qryTakeSheetFlow(lend_check_no);
                }

            }
        }

        /// <summary>
        /// Disables the cancel button first, then enables it only when the trimmed stat text equals
        /// the description "申请成功". The text must match the b_sheet_stat description that
        /// qryTakeSheetFlow writes into the cell.
        /// </summary>
        private void dgvInFlow_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (this.dgvInFlow.Rows.Count > 0)
                {
                    int iRowSelect = this.dgvInFlow.CurrentRow.Index;

                    String stat = dgvInFlow.Rows[iRowSelect].Cells["stat"].Value.ToString().Trim();
                    btnDel.Enabled = false;

                    if (stat == "申请成功")
                    {
                        btnDel.Enabled = true;
                    }
                }
            }
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Container for designer components. Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// In InitializeComponent, btnApply's click goes to btnAdd_Click, dgvInFlow raises
        /// SelectionChanged and CellContentClick, and dgvCanTakeLendFlow raises CellContentClick.
        /// The two date pickers and the sheet-number box use Entry_KeyDown_Query. txtQrySheetNo,
        /// its label and btnStorOutPrint are created hidden.
        /// </summary>
        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.GroupBoxGold gbButton;
        private veldadex.control.GroupBoxGold gbFlow;
        private veldadex.control.ButtonGold btnApply;
        private veldadex.control.query.LabelQueryImp labelQueryImp3;
        private veldadex.control.query.LabelQueryImp labelQueryImp1;
        private veldadex.control.ButtonGold btnQry;
        private veldadex.control.ButtonGold btnCancel;
        private veldadex.control.ButtonGold btnDel;
        private veldadex.control.DateTimePickerGold dtpQryStartdate;
        private veldadex.control.DateTimePickerGold dtpQryEndDate;
        private veldadex.control.query.LabelQueryImp labelQueryImp16;
        private veldadex.control.TextBoxChar txtQrySheetNo;
        private veldadex.control.DataGridViewGold dgvInFlow;
        private veldadex.control.ButtonGold btnStorOutPrint;
        private veldadex.control.ButtonGold btnPrint;
        private veldadex.control.DataGridViewGold dgvCanTakeLendFlow;
        private veldadex.control.GroupBoxGold groupBoxGold2;
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.ListViewGold lsvDetail;
        private veldadex.control.FaverFrmControl faverFrmControl1;

        /// <summary>
        /// When disposing is true, releases the designer components before handing off to the base
        /// form's Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the upper group box with the lend grid and lsvDetail to its right, and the
        /// lower group box with dgvInFlow. Both grids use full-row selection, block user-added rows
        /// and let users reorder columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.gbFlow = new veldadex.control.GroupBoxGold();
            this.dtpQryEndDate = new veldadex.control.DateTimePickerGold();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.dgvInFlow = new veldadex.control.DataGridViewGold();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.lsvDetail = new veldadex.control.ListViewGold();
            this.dgvCanTakeLendFlow = new veldadex.control.DataGridViewGold();
            this.txtQrySheetNo = new veldadex.control.TextBoxChar();
            this.btnQry = new veldadex.control.ButtonGold();
            this.labelQueryImp16 = new veldadex.control.query.LabelQueryImp();
            this.dtpQryStartdate = new veldadex.control.DateTimePickerGold();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.gbButton = new veldadex.control.GroupBoxGold();
            this.btnStorOutPrint = new veldadex.control.ButtonGold();
            this.btnPrint = new veldadex.control.ButtonGold();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.btnApply = new veldadex.control.ButtonGold();
            this.btnDel = new veldadex.control.ButtonGold();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.WorkGroupBox.SuspendLayout();
            this.gbFlow.SuspendLayout();
            this.groupBoxGold2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInFlow)).BeginInit();
            this.groupBoxGold1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCanTakeLendFlow)).BeginInit();
            this.gbButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.gbFlow);
            this.WorkGroupBox.Controls.Add(this.gbButton);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(9, 2);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(818, 500);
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
            this.gbFlow.Controls.Add(this.dtpQryEndDate);
            this.gbFlow.Controls.Add(this.groupBoxGold2);
            this.gbFlow.Controls.Add(this.groupBoxGold1);
            this.gbFlow.Controls.Add(this.txtQrySheetNo);
            this.gbFlow.Controls.Add(this.btnQry);
            this.gbFlow.Controls.Add(this.labelQueryImp16);
            this.gbFlow.Controls.Add(this.dtpQryStartdate);
            this.gbFlow.Controls.Add(this.labelQueryImp3);
            this.gbFlow.Controls.Add(this.labelQueryImp1);
            this.gbFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbFlow.Location = new System.Drawing.Point(6, 10);
            this.gbFlow.Name = "gbFlow";
            this.gbFlow.Size = new System.Drawing.Size(806, 439);
            this.gbFlow.TabIndex = 0;
            this.gbFlow.TabStop = false;
            // 
            // dtpQryEndDate
            // 
            this.dtpQryEndDate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtpQryEndDate.Location = new System.Drawing.Point(298, 11);
            this.dtpQryEndDate.Name = "dtpQryEndDate";
            this.dtpQryEndDate.Size = new System.Drawing.Size(105, 21);
            this.dtpQryEndDate.TabIndex = 3;
            this.dtpQryEndDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold2.Controls.Add(this.dgvInFlow);
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(8, 178);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(792, 226);
            this.groupBoxGold2.TabIndex = 12;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "提货流水";
            // 
            // dgvInFlow
            // 
            this.dgvInFlow.AllowUserToAddRows = false;
            this.dgvInFlow.AllowUserToOrderColumns = true;
            this.dgvInFlow.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgvInFlow.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvInFlow.AutoSaveConfig = true;
            this.dgvInFlow.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInFlow.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInFlow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInFlow.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInFlow.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvInFlow.ExcelTableName = "数据列表";
            this.dgvInFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvInFlow.IsDispInvRowColor = true;
            this.dgvInFlow.IsViewRowNum = true;
            this.dgvInFlow.LeaveChecked = true;
            this.dgvInFlow.Location = new System.Drawing.Point(6, 14);
            this.dgvInFlow.Name = "dgvInFlow";
            this.dgvInFlow.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInFlow.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvInFlow.RowTemplate.Height = 23;
            this.dgvInFlow.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInFlow.ShowContextMenuStrip = true;
            this.dgvInFlow.Size = new System.Drawing.Size(780, 204);
            this.dgvInFlow.StartRowNum = 0;
            this.dgvInFlow.TabIndex = 9;
            this.dgvInFlow.SelectionChanged += new System.EventHandler(this.dgvInFlow_SelectionChanged);
            this.dgvInFlow.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInFlow_CellContentClick);
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold1.Controls.Add(this.lsvDetail);
            this.groupBoxGold1.Controls.Add(this.dgvCanTakeLendFlow);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(8, 36);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(787, 136);
            this.groupBoxGold1.TabIndex = 11;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "可提货租借流水及明细";
            // 
            // lsvDetail
            // 
            this.lsvDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lsvDetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lsvDetail.CheckBoxes = true;
            this.lsvDetail.CheckedIndex = -1;
            this.lsvDetail.ExcelTableName = "数据列表";
            this.lsvDetail.FullRowSelect = true;
            this.lsvDetail.GridLines = true;
            this.lsvDetail.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lsvDetail.Location = new System.Drawing.Point(574, 20);
            this.lsvDetail.MultiSelect = false;
            this.lsvDetail.Name = "lsvDetail";
            this.lsvDetail.SelectedIndex = -1;
            this.lsvDetail.Size = new System.Drawing.Size(205, 107);
            this.lsvDetail.TabIndex = 11;
            this.lsvDetail.UseCompatibleStateImageBehavior = false;
            this.lsvDetail.View = System.Windows.Forms.View.Details;
            // 
            // dgvCanTakeLendFlow
            // 
            this.dgvCanTakeLendFlow.AllowUserToAddRows = false;
            this.dgvCanTakeLendFlow.AllowUserToOrderColumns = true;
            this.dgvCanTakeLendFlow.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            this.dgvCanTakeLendFlow.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvCanTakeLendFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCanTakeLendFlow.AutoSaveConfig = true;
            this.dgvCanTakeLendFlow.CheckBoxes = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCanTakeLendFlow.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvCanTakeLendFlow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCanTakeLendFlow.ConfigName = "";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCanTakeLendFlow.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvCanTakeLendFlow.ExcelTableName = "数据列表";
            this.dgvCanTakeLendFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvCanTakeLendFlow.IsDispInvRowColor = true;
            this.dgvCanTakeLendFlow.IsViewRowNum = true;
            this.dgvCanTakeLendFlow.LeaveChecked = true;
            this.dgvCanTakeLendFlow.Location = new System.Drawing.Point(6, 20);
            this.dgvCanTakeLendFlow.Name = "dgvCanTakeLendFlow";
            this.dgvCanTakeLendFlow.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCanTakeLendFlow.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvCanTakeLendFlow.RowTemplate.Height = 23;
            this.dgvCanTakeLendFlow.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCanTakeLendFlow.ShowContextMenuStrip = true;
            this.dgvCanTakeLendFlow.Size = new System.Drawing.Size(562, 107);
            this.dgvCanTakeLendFlow.StartRowNum = 0;
            this.dgvCanTakeLendFlow.TabIndex = 10;
            this.dgvCanTakeLendFlow.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCanTakeLendFlow_CellContentClick);
            // 
            // txtQrySheetNo
            // 
            this.txtQrySheetNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtQrySheetNo.IsNotNull = false;
            this.txtQrySheetNo.IsNull = false;
            this.txtQrySheetNo.IsPostCode = false;
            this.txtQrySheetNo.IsTelephone = false;
            this.txtQrySheetNo.Location = new System.Drawing.Point(373, 11);
            this.txtQrySheetNo.MaxLength = 18;
            this.txtQrySheetNo.Name = "txtQrySheetNo";
            this.txtQrySheetNo.Size = new System.Drawing.Size(104, 21);
            this.txtQrySheetNo.TabIndex = 0;
            this.txtQrySheetNo.TagLabel = "";
            this.txtQrySheetNo.TextToLower = false;
            this.txtQrySheetNo.Visible = false;
            this.txtQrySheetNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
            // 
            // btnQry
            // 
            this.btnQry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQry.Location = new System.Drawing.Point(620, 12);
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new System.Drawing.Size(75, 23);
            this.btnQry.TabIndex = 4;
            this.btnQry.Text = "查询(&Q)";
            this.btnQry.UseVisualStyleBackColor = true;
            this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
            // 
            // labelQueryImp16
            // 
            this.labelQueryImp16.AutoSize = true;
            this.labelQueryImp16.ControlValue = "申报结束日期";
            this.labelQueryImp16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp16.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp16.Location = new System.Drawing.Point(218, 15);
            this.labelQueryImp16.Name = "labelQueryImp16";
            this.labelQueryImp16.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp16.TabIndex = 8;
            this.labelQueryImp16.Text = "申报结束日期";
            this.labelQueryImp16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpQryStartdate
            // 
            this.dtpQryStartdate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtpQryStartdate.Location = new System.Drawing.Point(92, 11);
            this.dtpQryStartdate.Name = "dtpQryStartdate";
            this.dtpQryStartdate.Size = new System.Drawing.Size(105, 21);
            this.dtpQryStartdate.TabIndex = 2;
            this.dtpQryStartdate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "申报起始日期";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new System.Drawing.Point(12, 15);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp3.TabIndex = 1;
            this.labelQueryImp3.Text = "申报起始日期";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "本地提货单编号";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(249, 15);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp1.TabIndex = 1;
            this.labelQueryImp1.Text = "本地提货单编号";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp1.Visible = false;
            // 
            // gbButton
            // 
            this.gbButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbButton.Controls.Add(this.btnStorOutPrint);
            this.gbButton.Controls.Add(this.btnPrint);
            this.gbButton.Controls.Add(this.btnCancel);
            this.gbButton.Controls.Add(this.btnApply);
            this.gbButton.Controls.Add(this.btnDel);
            this.gbButton.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbButton.Location = new System.Drawing.Point(6, 455);
            this.gbButton.Name = "gbButton";
            this.gbButton.Size = new System.Drawing.Size(806, 39);
            this.gbButton.TabIndex = 2;
            this.gbButton.TabStop = false;
            // 
            // btnStorOutPrint
            // 
            this.btnStorOutPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnStorOutPrint.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnStorOutPrint.Location = new System.Drawing.Point(97, 11);
            this.btnStorOutPrint.Name = "btnStorOutPrint";
            this.btnStorOutPrint.Size = new System.Drawing.Size(116, 23);
            this.btnStorOutPrint.TabIndex = 10;
            this.btnStorOutPrint.Text = "出库申请单打印";
            this.btnStorOutPrint.UseVisualStyleBackColor = true;
            this.btnStorOutPrint.Visible = false;
            this.btnStorOutPrint.Click += new System.EventHandler(this.btnStorOutPrint_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnPrint.Location = new System.Drawing.Point(8, 11);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(82, 23);
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Text = "提货单打印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancel.Location = new System.Drawing.Point(716, 13);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(79, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "关 闭(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnApply.Location = new System.Drawing.Point(544, 13);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(79, 23);
            this.btnApply.TabIndex = 0;
            this.btnApply.Text = "申请提货(&A)";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnDel.Location = new System.Drawing.Point(630, 13);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(79, 23);
            this.btnDel.TabIndex = 2;
            this.btnDel.Text = "撤销申请(&U)";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(712, 13);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 17;
            this.faverFrmControl1.TabStop = false;
            // 
            // FrmLendTakeSheetFlow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(830, 507);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmLendTakeSheetFlow";
            this.ShowInTaskbar = false;
            this.Text = "FrmStorIn";
            this.Load += new System.EventHandler(this.FrmLendTakeSheetFlow_Load);
            this.WorkGroupBox.ResumeLayout(false);
            this.gbFlow.ResumeLayout(false);
            this.gbFlow.PerformLayout();
            this.groupBoxGold2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInFlow)).EndInit();
            this.groupBoxGold1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCanTakeLendFlow)).EndInit();
            this.gbButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
