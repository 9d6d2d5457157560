/*
 * Lets the user take delivery against lend flows and manage the resulting take sheets. ShowForm
 * builds the columns of both grids and the detail list, and it must run before any handler that
 * looks up a column by name. The query button sends a T5107 request for the chosen date range and
 * fills dgvCanTakeLendFlow, then reloads every take sheet through qryTakeSheetFlow and disables
 * the action buttons. Clicking a lend flow fetches its items with T5037 and enables applying.
 * Printing sends T5103 on a worker thread behind a modal waiting dialog and hands the report back
 * to the UI thread with Invoke; the sheet_no field carries the chosen sheet between the two
 * threads.
 */
using System;
using System.Windows.Forms;

namespace veldadex.trans3.form.stor
{
    public partial class FrmLendTakeSheetFlow : veldadex.trans.form.NormalBaseForm
    {
        /// <summary>
        /// InitializeComponent creates the controls and attaches the event handlers, but the grids
        /// get no columns here; ShowForm adds them afterwards.
        /// </summary>
        public FrmLendTakeSheetFlow()
        {
            InitializeComponent();
        }

        #region 变量区


        /// <summary>
        /// Filled from Global.AccountType in ShowForm. btnDel_Click compares it with "2".
        /// </summary>
        string sAcctType = "";

        int nDistanceDays = 5;

        System.Collections.Hashtable htTakeManCert = new System.Collections.Hashtable();

        /// <summary>
        /// The variety table is read once, when the form is constructed. CheckTakeWeight searches
        /// this copy, while GetVarietyMinPickUpByName fetches a fresh one on each call.
        /// </summary>
        veldadex.dbcache.Variety[] almVariety = veldadex.dbcache.DBCache.GetVariety(false);
        veldadex.dbcache.Variety variety = new veldadex.dbcache.Variety();

        /// <summary>
        /// Written by btnAdd_Click with the id of the chosen detail item, then passed to
        /// CheckTakeWeight and to the apply dialog.
        /// </summary>
        string variety_id = "";


        /// <summary>
        /// The three take-sheet lists are matched by position. The n-th header, the n-th field name
        /// and the n-th width describe one column, and qryTakeSheetFlow adds each row's values in
        /// the same order. The final app_exch_date entry carries the unformatted date, and its
        /// width is 0.
        /// </summary>
        private const string sColumnText = "提货流水号,提货单编号,租借登记编号,交易编码,客户代码,提货状态,提货品种,提货重量(克),提货类型,自提重量(克),交提重量(克),提货城市,提货仓库,提货申请人,证件类型,证件号码,申请录入人,提货申请日期,提货申请时间,申请交易日期,申请提货开始日期,提货单到期日,撤销日期,撤销时间,撤销交易日期,撤销录入人,发送状态,提货保证金,是否异地提货,异地提货确认,响应代码,操作信息,自提标准重量(克),交易货权标准重量(克),非交易货权标准重量(克),提货人联系方式,app_exch_date";
        private const string sColumnName = "local_sheet_no,sheet_no,lend_check_no,acct_no,cust_id,stat,variety_id,app_amount,draw_type,self_draw,trade_draw,city_code,stor_id,take_man,cert_type_id,cert_num,app_record,app_date,app_time,app_exch_date,app_start_date,app_end_date,cancel_date,cancel_time,cancel_exch_date,cancel_record,send_stat,take_margin,is_other_take,take_affirm,rsp_code,rsp_msg,self_amount,trader_amount,untrader_amount,tel,app_exch_date";
        /// <summary>
        /// The spaces inside this list are part of the constant. Each entry lines up with the field
        /// name in the same position of sColumnName.
        /// </summary>
        private const string sColumnWidth = "  120        ,100     ,100          ,80      ,100    ,80   ,110       ,110       ,90      ,90        ,90         ,90       ,90    ,90      ,120          ,120      ,90      ,100    ,110       ,110          ,130            ,130    ,110    ,110                 ,110              ,90          ,80      ,100            ,110      ,120        ,80      ,80      ,90         ,90          ,90           ,90,0";



        /// <summary>
        /// Each comma is replaced with the first character of Constant.SEPARATOR_RECORD before the
        /// text is handed to ArrayListMsg. The same conversion is used for every column list below.
        /// </summary>
        private veldadex.trans.msg.ArrayListMsg almColumnName = new veldadex.trans.msg.ArrayListMsg(FrmLendTakeSheetFlow.sColumnName.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private veldadex.trans.msg.ArrayListMsg almColumnText = new veldadex.trans.msg.ArrayListMsg(FrmLendTakeSheetFlow.sColumnText.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private veldadex.trans.msg.ArrayListMsg almColumnWidth = new veldadex.trans.msg.ArrayListMsg(FrmLendTakeSheetFlow.sColumnWidth.Replace(',', Constant.SEPARATOR_RECORD[0]));

        /// <summary>
        /// These are the numeric take-sheet columns. ShowForm passes them to SetColumnAlign so they
        /// share one alignment.
        /// </summary>
        private const string sTextAlignColumns = "self_draw,trade_draw,app_amount,take_margin";
        private veldadex.trans.msg.ArrayListMsg almTextAlignColumns = new veldadex.trans.msg.ArrayListMsg(FrmLendTakeSheetFlow.sTextAlignColumns.Replace(',', Constant.SEPARATOR_RECORD[0]));



        /// <summary>
        /// These are the columns of the lend-flow grid. btnQry_Click builds each row in this order,
        /// and other code reads cells by the names local_lend_no, lend_no and lend_check_no.
        /// </summary>
        private const string sColumnText1 = "本地申报编号,申报编号,单据类型,申报方,借出/划出方,借入/划入方,租借合约编号,租借起始日,租借到期日,租借状态,租借物明细个数,租借标准重量,复核标志,申报来源,申报操作员号,申报日期,复核来源,复核操作员号,复核日期,租借年利率(%),租借登记编号,本方客户号,对手会员代码,对手席位代码,名义本金,租借天数";
        private const string sColumnName1 = "local_lend_no,lend_no,lend_type,lend_flag,out_cust_id,in_cust_id,contact_no,start_date,due_date,lend_stat,count,lend_std_amt,check_stat,o_term_type,o_teller_id,o_date,c_term_type,c_teller_id,c_date,lend_rate,lend_check_no,acct_no,op_member_no,op_member_id,notional_principal,days";
        private const string sColumnWidth1 = "  120      ,100     ,80      ,100   ,110         ,110        ,110         ,90        ,90        ,90        ,120         ,120            ,80      ,130     ,110         ,110     ,110     ,120          ,80      ,120       ,120        ,110      ,110        ,110         ,100              ,80";


        private veldadex.trans.msg.ArrayListMsg almColumnName1 = new veldadex.trans.msg.ArrayListMsg(FrmLendTakeSheetFlow.sColumnName1.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private veldadex.trans.msg.ArrayListMsg almColumnText1 = new veldadex.trans.msg.ArrayListMsg(FrmLendTakeSheetFlow.sColumnText1.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private veldadex.trans.msg.ArrayListMsg almColumnWidth1 = new veldadex.trans.msg.ArrayListMsg(FrmLendTakeSheetFlow.sColumnWidth1.Replace(',', Constant.SEPARATOR_RECORD[0]));



        /// <summary>
        /// These are the columns of the detail list. The handlers that fill it add acct_no, store
        /// name, variety and lend_std_amt in that order. btnAdd_Click reads the variety_id and
        /// lend_std_amt cells by name.
        /// </summary>
        private const string sColumnText2 = "客户号,仓库代码,交割品种,租借标准重量(克)";
        private const string sColumnName2 = "acct_no,stor_id,variety_id,lend_std_amt";
        private const string sColumnWidth2 = "100,80,80,120";


        private veldadex.trans.msg.ArrayListMsg almColumnName2 = new veldadex.trans.msg.ArrayListMsg(FrmLendTakeSheetFlow.sColumnName2.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private veldadex.trans.msg.ArrayListMsg almColumnText2 = new veldadex.trans.msg.ArrayListMsg(FrmLendTakeSheetFlow.sColumnText2.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private veldadex.trans.msg.ArrayListMsg almColumnWidth2 = new veldadex.trans.msg.ArrayListMsg(FrmLendTakeSheetFlow.sColumnWidth2.Replace(',', Constant.SEPARATOR_RECORD[0]));






        /// <summary>
        /// Each handler replaces these request and response pairs with new instances before it uses
        /// them, so no field values carry over from an earlier call.
        /// </summary>
        protected veldadex.trans.msg.req.ReqT5101 m_reqT5101 = new veldadex.trans.msg.req.ReqT5101();
        protected veldadex.trans3.msg.rsp.RspT5101 m_rspT5101 = new veldadex.trans3.msg.rsp.RspT5101();

        protected veldadex.trans.msg.req.ReqT5107 m_reqT5107 = new veldadex.trans.msg.req.ReqT5107();
        protected veldadex.trans3.msg.rsp.RspT5107 m_rspT5107 = new veldadex.trans3.msg.rsp.RspT5107();

        protected veldadex.trans.msg.req.ReqT1020 m_reqT1020 = new veldadex.trans.msg.req.ReqT1020();
        protected veldadex.trans.msg.rsp.RspT1020 m_rspT1020 = new veldadex.trans.msg.rsp.RspT1020();

        protected veldadex.trans.msg.req.ReqT2012 m_reqT2012 = new veldadex.trans.msg.req.ReqT2012();
        protected veldadex.trans.msg.rsp.RspT2012 m_rspT2012 = new veldadex.trans.msg.rsp.RspT2012();
        protected veldadex.trans.msg.req.ReqT5037 m_reqT5037 = new veldadex.trans.msg.req.ReqT5037();
        protected veldadex.trans.msg.rsp.RspT5037 m_rspT5037 = new veldadex.trans.msg.rsp.RspT5037();

        /// <summary>
        /// oper_flag values sent in requests. clearAndSetControl also uses them to choose a button
        /// state: 1 for a fresh query, 2 after a lend flow is chosen, 3 after a take sheet is
        /// chosen.
        /// </summary>
        private const int INI_FLAG = 1;
        private const int APP_FLAG = 2;
        private const int DEL_FLAG = 3;


        /// <summary>
        /// This holds the current print worker. Each print handler aborts and joins an existing
        /// worker before starting a new one.
        /// </summary>
        System.Threading.Thread threadPrint = null;
        /// <summary>
        /// One waiting dialog is reused for every print. A form closed after ShowDialog is hidden
        /// rather than disposed, so it can be shown modally again.
        /// </summary>
        veldadex.trans.form.system.FrmWaiting frmWaiting = new veldadex.trans.form.system.FrmWaiting();
        /// <summary>
        /// The print button handlers write the chosen sheet number here, and the worker thread
        /// reads it to build its T5103 request.
        /// </summary>
        private string sheet_no = string.Empty;
        #endregion

        /// <summary>
        /// 界面显示
        /// </summary>
        public void ShowForm(string v_sParam)
        {
            #region 代码笑脸

            // menuItemInfo, faverFrmBackColor and pic_name come from the base form. Only the exact
            // value "redheart" selects the red image; any other value, empty included, gives the
            // gray one.
            faverFrmControl1.menueItemInfo = menuItemInfo;
            faverFrmControl1.BackColor = faverFrmBackColor;
            faverFrmControl1.pic_name = pic_name;
            if (pic_name == "redheart")
            {
                faverFrmControl1.Image = veldadex.Properties.Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = veldadex.Properties.Resources.grayheart;
            }

            #endregion

            // This value is read when the form is shown, not when it is constructed.
            this.sAcctType = Global.AccountType;

            //基本信息
            #region 提货单列表
            dgvInFlow.Columns.Clear();
            // The grid is rebuilt from the name and header lists. The name lists key the columns,
            // and the code below looks columns up by those names.
            dgvInFlow.AddColumn(almColumnName, almColumnText);
            // These columns stay hidden but remain in the grid, because other handlers still read
            // cells such as acct_no, app_exch_date and send_stat.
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

            // This sets only the display order; the storage order stays as in sColumnName. The
            // first 20 positions hold the visible columns, and the hidden ones follow.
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


            // Widths are matched to columns by name, so the width list must line up with
            // almColumnName entry for entry.
            dgvInFlow.SetColumnWidth(almColumnName, almColumnWidth);
            dgvInFlow.SetColumnAlign(almTextAlignColumns, "3");
            dgvInFlow.MultiSelect = false;
            dgvInFlow.ReadOnly = true;

            // ConfigName has to be set before LoadConfigInfo, so the load and any later automatic
            // save use the dgvInFlowConfig name rather than the empty name from the designer.
            dgvInFlow.ConfigName = "dgvInFlowConfig";
            dgvInFlow.LoadConfigInfo();

            #endregion



            #region 可提货流水
            // Only columns and widths are set here. No visibility or display order changes are
            // made, so the lend-flow grid shows the fields in the order of sColumnName1.
            dgvCanTakeLendFlow.Columns.Clear();
            dgvCanTakeLendFlow.AddColumn(almColumnName1, almColumnText1);
            dgvCanTakeLendFlow.SetColumnWidth(almColumnName1, almColumnWidth1);
            dgvCanTakeLendFlow.ReadOnly = true;
            #endregion

            #region 可提货流水明细
            // The detail list takes names, headers and widths in one call, so all three lists must
            // have the same length.
            lsvDetail.Columns.Clear();
            lsvDetail.AddColumns(almColumnName2, almColumnText2, almColumnWidth2);

            #endregion


            // Both query dates start at today, so the first query without changes covers a single
            // day.
            this.dtpQryStartdate.Value = System.DateTime.Now;
            this.dtpQryEndDate.Value = System.DateTime.Now;


            // The form is shown modelessly, so ShowForm returns right away.
            this.Show();
        }


        //取得系统各类日期
        private veldadex.trans.msg.ArrayListMsg GetTakeSheetDate()
        {
            // This is a local pair and not one of the form fields, so it does not affect the state
            // the other handlers use.
            veldadex.trans.msg.req.ReqT5041 req = new veldadex.trans.msg.req.ReqT5041();
            veldadex.trans.msg.rsp.RspT5041 rsp = new veldadex.trans.msg.rsp.RspT5041();

            req.oper_flag = INI_FLAG;//初始化操作为1
            req.branch_id = Global.GReqHead.branch_id;
            req.is_search_usefull = "1";
            // The server is asked for the most recent 10 take-sheet dates. This is sent as a
            // string, not a number.
            req.search_num = "10";//查询最近10次提货单日期
            veldadex.trans.msg.MsgUtil.TransForNormal(req, rsp);
            if (veldadex.trans.msg.MsgUtil.CheckRspCode(rsp))
            {
                return rsp.alm_take_sheet_date;
            }
            // If the response code check fails, an empty list is returned instead of null, so
            // callers can read Count without a null check.
            return new veldadex.trans.msg.ArrayListMsg();
        }

        /// <summary>
        /// 校验可提货重量与最小提货重量的大小
        /// </summary>
        /// <param name="can_take_amt">可提货重量</param>
        private bool CheckTakeWeight(string can_take_amt, string varitey)
        {
            // If no cached variety matches, the default-constructed Variety is kept, and its
            // min_pickup becomes the threshold.
            veldadex.dbcache.Variety variety = new veldadex.dbcache.Variety();
            foreach (veldadex.dbcache.Variety v in almVariety)
            {
                if (v.variety_id == varitey)
                {
                    variety = v;
                    break;
                }
            }

            long min_pickup = 0;
            // min_pickup is turned into a string and parsed again as an Int64. can_take_amt is
            // parsed the same way on the next line, so a decimal or empty amount makes Convert
            // throw a FormatException before any message is shown.
            min_pickup = System.Convert.ToInt64(variety.min_pickup.ToString());

            // The amount must be at least min_pickup. For example, can_take_amt "500" with
            // min_pickup 1000 shows the message and returns false, while "1000" passes.
            if (System.Convert.ToInt64(can_take_amt) < min_pickup)
            {
                veldadex.comm.CommUtil.ShowInfoMsg("可提货重量【" + can_take_amt + "】小于最小提货重量【" +
                     min_pickup + "】不能申请提货");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 查询可提货流水
        /// </summary>
        private void btnQry_Click(object sender, EventArgs e)
        {
            // almA collects one ArrayListMsg per lend flow. It is passed to AddData only after
            // every response row has been built.
            veldadex.trans.msg.ArrayListMsg almA = new veldadex.trans.msg.ArrayListMsg();
            veldadex.trans.msg.ArrayListMsg alm = null;
            m_reqT5107 = new veldadex.trans.msg.req.ReqT5107();
            m_rspT5107 = new veldadex.trans3.msg.rsp.RspT5107();


            // oper_flag 2 is sent as a literal here, not through APP_FLAG. lend_type and lend_no
            // stay empty, so only the two dates narrow the query.
            this.m_reqT5107.oper_flag = 2;
            this.m_reqT5107.lend_type = "";
            this.m_reqT5107.lend_no = "";
            this.m_reqT5107.start_date = this.dtpQryStartdate.Value.ToString("yyyyMMdd");
            this.m_reqT5107.end_date = this.dtpQryEndDate.Value.ToString("yyyyMMdd");

            // Both the grid and the detail list are cleared before the request. After a failed
            // response they stay empty instead of showing the previous result.
            dgvCanTakeLendFlow.Rows.Clear();
            lsvDetail.Items.Clear();
            veldadex.trans.msg.MsgUtil.TransForNormal(this.m_reqT5107, this.m_rspT5107);
            if (veldadex.trans.msg.MsgUtil.CheckRspCode(this.m_rspT5107))
            {
                // ToObjects turns the response table into RspT5107 instances, one for each lend
                // flow row.
                var v = this.m_rspT5107.htm_lend_flow_detail.ToObjects(this.m_rspT5107.GetType());
                foreach (veldadex.trans3.msg.rsp.RspT5107 rspT5107 in v)
                {
                    alm = new veldadex.trans.msg.ArrayListMsg();
                    alm.Add(rspT5107.local_lend_no);//本地登记编号
                    alm.Add(rspT5107.lend_no);//申报编号
                    alm.Add(veldadex.dbcache.DBCache.GetCodeDesc("lend_type", rspT5107.lend_type));//租借类型
                    alm.Add(veldadex.dbcache.DBCache.GetCodeDesc("lend_flag", rspT5107.lend_flag));//租借标志
                    alm.Add(rspT5107.out_cust_id);//借出方/划出方客户代码
                    alm.Add(rspT5107.in_cust_id);//借入方/划入方客户代码
                    alm.Add(rspT5107.contact_no);//租借合约编号
                    alm.Add(veldadex.comm.CommUtil.FormatDateTime(rspT5107.start_date));//租借起始日期
                    alm.Add(veldadex.comm.CommUtil.FormatDateTime(rspT5107.due_date));//租借到期日期
                    alm.Add(veldadex.dbcache.DBCache.GetCodeDesc("apply_stat", rspT5107.lend_stat));//租借状态
                    alm.Add(rspT5107.count.ToString());//物品明细个数
                    alm.Add(rspT5107.lend_std_amt.ToString());//租借标准重量
                    alm.Add(veldadex.dbcache.DBCache.GetCodeDesc("check_stat", rspT5107.check_stat));//复核标志
                    alm.Add(veldadex.dbcache.DBCache.GetCodeDesc("term_type", rspT5107.o_term_type));//申报来源
                    alm.Add(rspT5107.o_teller_id);//申报操作员
                    alm.Add(veldadex.comm.CommUtil.FormatDateTime(rspT5107.o_date));//申报日期
                    alm.Add(veldadex.dbcache.DBCache.GetCodeDesc("term_type", rspT5107.c_term_type));//复核来源
                    alm.Add(rspT5107.c_teller_id);//复核操作员
                    alm.Add(veldadex.comm.CommUtil.FormatDateTime(rspT5107.c_date));//复核日期

                    alm.Add(veldadex.comm.CommUtil.FormatDecimal(Convert.ToString(Convert.ToDouble(rspT5107.lend_rate.ToString()) * 100.0)));//租借年利率
                    alm.Add(rspT5107.lend_check_no);//租借登记编号
                    alm.Add(rspT5107.acct_no);//本方客户号
                    alm.Add(rspT5107.op_member_no);//对手方会员代码
                    alm.Add(rspT5107.op_member_id);//对手方席位代码
                    alm.Add(veldadex.comm.CommUtil.FormatFund(rspT5107.notional_principal));//名义本金
                    alm.Add(rspT5107.days);//租借天数
                    // This value follows the 26 fields named in sColumnName1.
                    alm.Add(rspT5107.app_exch_date);//租借交易日期
                    almA.Add(alm);

                }
                // Values are placed by position into the columns named by almColumnName1, so the
                // Add calls above must keep that order.
                dgvCanTakeLendFlow.AddData(almColumnName1, almA);
                if (dgvCanTakeLendFlow.Rows.Count > 0) dgvCanTakeLendFlow.Rows[0].Selected = false;
            }

            // After every query, even a failed one, all take sheets are reloaded without a lend
            // filter, and every action button is turned off until a row is clicked.
            qryTakeSheetFlow("");
            clearAndSetControl(INI_FLAG);

        }

        /// <summary>
        /// Sets the enabled state of the action buttons for one of the three flags; any other value
        /// changes nothing. The DEL_FLAG branch leaves btnDel untouched, so the enabled state
        /// chosen just before the call in dgvInFlow_SelectionChanged is kept.
        /// </summary>
        private void clearAndSetControl(int oper_flag)
        {
            if (oper_flag == INI_FLAG)//初始化
            {
                btnStorOutPrint.Enabled = false;
                btnPrint.Enabled = false;
                btnApply.Enabled = false;
                btnDel.Enabled = false;

                this.buttonGold1.Enabled = false;

            }
            else if (oper_flag == APP_FLAG)//申请
            {
                btnStorOutPrint.Enabled = false;
                btnPrint.Enabled = false;
                btnApply.Enabled = true;
                btnDel.Enabled = false;

               this.buttonGold1.Enabled = false;
            }
            else if (oper_flag == DEL_FLAG)//撤销／已申请
            {
                btnStorOutPrint.Enabled = true;
                btnPrint.Enabled = true;
                btnApply.Enabled = false;

                this.buttonGold1.Enabled = true;
            }
        }

        /// <summary>
        /// Reloads dgvInFlow with the current user's take sheets, filtered by lend_check_no. The
        /// user id from the global request header is sent as acct_no.
        /// </summary>
        private void qryTakeSheetFlow(string lend_check_no)
        {
            veldadex.trans.msg.ArrayListMsg almA = new veldadex.trans.msg.ArrayListMsg();
            veldadex.trans.msg.ArrayListMsg alm = new veldadex.trans.msg.ArrayListMsg();

            m_reqT5101 = new veldadex.trans.msg.req.ReqT5101();
            m_rspT5101 = new veldadex.trans3.msg.rsp.RspT5101();


            m_reqT5101.oper_flag = INI_FLAG;
            m_reqT5101.acct_no = Global.GReqHead.user_id;
            // An empty filter is sent as the literal "any" rather than as an empty string.
            if (lend_check_no == "")
            {
                m_reqT5101.lend_check_no = "any";
            }
            else
            {
                m_reqT5101.lend_check_no = lend_check_no;
            }

            // The grid is cleared before the request, so a failed response leaves it empty.
            dgvInFlow.Rows.Clear();
            veldadex.trans.msg.MsgUtil.TransForNormal(m_reqT5101, m_rspT5101);
            if (veldadex.trans.msg.MsgUtil.CheckRspCode(m_rspT5101))
            {
                var v = this.m_rspT5101.htm_take_sheet_detail.ToObjects(m_rspT5101.GetType());
                foreach (veldadex.trans3.msg.rsp.RspT5101 rspT5101 in v)
                {
                    alm = new veldadex.trans.msg.ArrayListMsg();
                    alm.Add(rspT5101.local_sheet_no);//本地提货单编号
                    alm.Add(rspT5101.sheet_no);//提货单编号
                    alm.Add(rspT5101.lend_check_no);//租借登记编号
                    alm.Add(rspT5101.acct_no);//交易编码
                    alm.Add(rspT5101.cust_id);//客户代码
                    // Status, variety, draw type, store and certificate type are stored as display
                    // text from DBCache, not as codes. Handlers that test the status turn the text
                    // back into a code with GetCodeValue.
                    alm.Add(veldadex.dbcache.DBCache.GetCodeDesc("b_sheet_stat", rspT5101.stat));//提货状态
                    alm.Add(veldadex.dbcache.DBCache.GetVariety(rspT5101.variety_id));//提货品种
                    alm.Add(rspT5101.app_amount.ToString());//提货重量
                    alm.Add(veldadex.dbcache.DBCache.GetCodeDesc("b_pickup_type", rspT5101.draw_type));//提货类型
                    alm.Add(rspT5101.self_draw.ToString());//自提重量
                    alm.Add(rspT5101.trade_draw.ToString());//交提重量
                    alm.Add(rspT5101.city_code);//提货城市
                    alm.Add(veldadex.dbcache.DBCache.GetStorName(rspT5101.stor_id));//提货仓库
                    alm.Add(rspT5101.take_man);//提货申请人
                    alm.Add(veldadex.dbcache.DBCache.GetCodeDesc("cert_type", rspT5101.cert_type_id));//证件类型
                    alm.Add(rspT5101.cert_num);//证件号码
                    alm.Add(rspT5101.app_record);//申请录入人

                    alm.Add(veldadex.comm.CommUtil.FormatDateTime(rspT5101.app_date));//提货申请日期
                    alm.Add(veldadex.comm.CommUtil.FormatTime(rspT5101.app_time));//提货申请时间
                    alm.Add(veldadex.comm.CommUtil.FormatDateTime(rspT5101.app_exch_date));//申请交易日期
                    alm.Add(veldadex.comm.CommUtil.FormatDateTime(rspT5101.app_start_date));//申请提货开始日期
                    alm.Add(veldadex.comm.CommUtil.FormatDateTime(rspT5101.app_end_date));//提货单到期日

                    alm.Add(veldadex.comm.CommUtil.FormatDateTime(rspT5101.cancel_date));//撤销日期
                    alm.Add(veldadex.comm.CommUtil.FormatTime(rspT5101.cancel_time));//撤销时间

                    alm.Add(veldadex.comm.CommUtil.FormatDateTime(rspT5101.cancel_exch_date));//撤销交易日期
                    alm.Add(rspT5101.cancel_record);//撤销录入人

                    alm.Add(veldadex.dbcache.DBCache.GetCodeDesc("b_send_stat", rspT5101.send_stat));//发送状态
                    alm.Add(veldadex.comm.CommUtil.FormatFund(rspT5101.take_margin));//提货保证金
                    alm.Add(veldadex.comm.CommUtil.FormatYesNo(rspT5101.is_other_take));//是否异地提货
                    alm.Add(veldadex.comm.CommUtil.FormatYesNo(rspT5101.take_affirm));//异地提货确认
                    alm.Add(rspT5101.rsp_code);//响应代码
                    alm.Add(rspT5101.rsp_msg);//操作信息

                    alm.Add(rspT5101.self_amount);//自提标准重量(克)
                    alm.Add(rspT5101.trader_amount);//交易货权标准重量(克)
                    alm.Add(rspT5101.untrader_amount);//非交易货权标准重量(克)
                    alm.Add(rspT5101.tel);//提货人联系方式

                    // This second app_exch_date keeps the raw value. The earlier one in the row is
                    // formatted with FormatDateTime.
                    alm.Add(rspT5101.app_exch_date);//申请交易日期
                    almA.Add(alm);


                }
                // This has the same positional rule as the lend grid: each row must list 37 values
                // in the order of sColumnName.
                dgvInFlow.AddData(almColumnName, almA);
                if (dgvInFlow.Rows.Count > 0) dgvInFlow.Rows[0].Selected = false;
            }
        }




        /// <summary>
        /// 申请提货
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A selected lend flow row is required first, then a selected detail item. Each
            // missing selection has its own message.
            if (this.dgvCanTakeLendFlow.SelectedRows.Count > 0)
            {
                if (this.lsvDetail.SelectedItems.Count > 0)
                {
                    // The lend registration number comes from CurrentRow, not from SelectedRows,
                    // so it follows the grid's current cell.
                    string lend_check_no = Convert.ToString(dgvCanTakeLendFlow.CurrentRow.Cells["lend_check_no"].Value);
                    // The detail cell holds the display value added from DBCache.GetVariety, so
                    // DBCache.GetVarietyId is called on it to get the id that CheckTakeWeight and
                    // the dialog use.
                    this.variety_id = veldadex.dbcache.DBCache.GetVarietyId(this.lsvDetail.GetCellValue("variety_id", this.lsvDetail.SelectedItems[0].Index));
                    string lend_std_amt = this.lsvDetail.GetCellValue("lend_std_amt", this.lsvDetail.SelectedItems[0].Index);
                    // The detail dialog opens only when the lend standard amount reaches the
                    // variety's minimum pickup weight.
                    if (CheckTakeWeight(lend_std_amt, variety_id))
                    {
                        veldadex.trans.form.stor.FrmLendTakeSheetDetail frm = new veldadex.trans.form.stor.FrmLendTakeSheetDetail(lend_check_no, variety_id, lend_std_amt);
                        // Only an OK result reloads the take sheets, and then only those for this
                        // lend registration number.
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            this.qryTakeSheetFlow(lend_check_no);
                        }
                    }
                }
                else
                {
                    veldadex.comm.CommUtil.ShowInfoMsg("【请选择可提货租借流水明细!】");
                }
            }
            else
            {
                veldadex.comm.CommUtil.ShowInfoMsg("【请选择可提货租借流水!】");
            }

        }

        /// <summary>
        /// 撤销申请
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            // Nothing happens, and no message is shown, when no take sheet row is selected or the
            // user answers No.
            if (dgvInFlow.SelectedRows.Count > 0)
            {
                if (DialogResult.Yes == veldadex.comm.CommUtil.ShowYesNoMsg("是否撤销申请？"))
                {
                    m_reqT5101 = new veldadex.trans.msg.req.ReqT5101();
                    m_rspT5101 = new veldadex.trans3.msg.rsp.RspT5101();


                    // The request is filled from the current row's hidden and visible cells. The
                    // raw app_exch_date cell is sent as it was received, without formatting.
                    m_reqT5101.local_sheet_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["local_sheet_no"].Value);
                    m_reqT5101.acct_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["lend_check_no"].Value);
                    m_reqT5101.acct_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["acct_no"].Value);
                    m_reqT5101.oper_flag = DEL_FLAG;
                    m_reqT5101.take_man = Convert.ToString(dgvInFlow.CurrentRow.Cells["take_man"].Value);
                    m_reqT5101.app_exch_date = Convert.ToString(dgvInFlow.CurrentRow.Cells["app_exch_date"].Value);

                    veldadex.trans.msg.MsgUtil.TransForNormal(m_reqT5101, m_rspT5101);

                    // On success the user is told to query again; the take-sheet grid is not
                    // reloaded here.
                    if (veldadex.trans.msg.MsgUtil.CheckRspCode(m_rspT5101))
                    {
                        veldadex.comm.CommUtil.ShowInfoMsg("已向交易所发送撤单申请，您可点击查询按钮重新查询提货申请列表");
                        if (sAcctType == "2")//个人无客户代码
                        {
                        }
                    }
                }
            }


        }

        /// <summary>
        /// Every character must satisfy char.IsNumber, which also accepts Unicode numerals other
        /// than 0 to 9. An empty string has no characters to check and returns true.
        /// </summary>
        private bool IsNum(string value)
        {
            foreach (char item in value)
            {
                if (!char.IsNumber(item)) return false;
            }
            return true;
        }


        /// <summary>
        /// 关闭界面
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }



        /// <summary>
        /// Enter in a query field moves the focus to the query button but does not click it; the
        /// user still has to press the button.
        /// </summary>
        private void Entry_KeyDown_Query(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) 
            {
                this.btnQry.Focus();
            }
        }
        /// <summary>
        /// Sends a Tab keystroke on Enter, so focus moves to the next control in tab order.
        /// </summary>
        private void Entry_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) 
            {
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }


        /// <summary>
        /// 选择提货单
        /// </summary>
        private void dgvInFlow_SelectionChanged(object sender, EventArgs e)
        {
            // Both the selected-row count and the row count are checked. The status check follows
            // only when the stat cell has a value.
            if (dgvInFlow.SelectedRows.Count > 0 && dgvInFlow.RowCount > 0)
            {
                object state = dgvInFlow.CurrentRow.Cells["stat"].Value;
                if (state != null)
                {   //提货单状态
                    btnDel.Enabled = false;

                    this.buttonGold1.Enabled = false;
                    // The grid shows the status as display text, so GetCodeValue turns it back
                    // into a code. Only code "1" enables the cancel button; any other status
                    // leaves it disabled.
                    if (veldadex.dbcache.DBCache.GetCodeValue("b_sheet_stat", Convert.ToString(dgvInFlow.CurrentRow.Cells["stat"].Value)) == "1")
                    {
                        btnDel.Enabled = true;
                        this.buttonGold1.Enabled = true;
                    }
                }

                // This enables the two print buttons and disables applying. btnDel keeps the state
                // chosen above because the DEL_FLAG branch does not touch it.
                clearAndSetControl(DEL_FLAG);
            }
        }

        /// <summary>
        /// All action buttons start disabled until a row is chosen.
        /// </summary>
        private void FrmLendTakeSheetFlow_Load(object sender, EventArgs e)
        {
            clearAndSetControl(INI_FLAG);
        }



        /// <summary>
        /// 打印提货单
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // All three conditions must hold before the current row is used. The print guard in
            // btnStorOutPrint_Click repeats this check.
            if (dgvInFlow.SelectedRows.Count > 0 && dgvInFlow.RowCount > 0 && dgvInFlow.SelectedRows[0].Index >= 0)
            {
                // The sheet number goes into the shared field, which the worker thread reads when
                // it builds its request.
                sheet_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["sheet_no"].Value);
                if (sheet_no.Trim() == string.Empty)
                {
                    veldadex.comm.CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
                    return;
                }
                // A sheet with a number is printed only when its status text turns into code "1";
                // any other status gets the same refusal message as an empty number.
                string stat = veldadex.dbcache.DBCache.GetCodeValue("b_sheet_stat", Convert.ToString(dgvInFlow.CurrentRow.Cells["stat"].Value));
                if (stat != "1")
                {
                    veldadex.comm.CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
                    return;
                }


                // An earlier worker that is still running is aborted, and the UI thread waits in
                // Join until it has ended.
                if (threadPrint != null)
                {
                    threadPrint.Abort();
                    threadPrint.Join();
                }
                // The request and report building run on this worker thread while the UI thread is
                // held by the modal waiting dialog.
                threadPrint = new System.Threading.Thread(new System.Threading.ThreadStart(PintTakeSheetFlow));
                threadPrint.Start();
                // ShowDialog blocks this handler until the worker closes the dialog through
                // Invoke.
                frmWaiting.ShowDialog();

            }

        }
        /// <summary>
        /// This is the worker entry point. It builds and shows the report, then closes the waiting
        /// dialog on the UI thread.
        /// </summary>
        private void PintTakeSheetFlow()
        {
            PintTakeSheet();
            // The dialog was created on the UI thread, so its Close is run there with Invoke. The
            // dialog is closed even when PintTakeSheet found no data.
            this.Invoke(new System.Windows.Forms.MethodInvoker(
                                frmWaiting.Close
                                ));
            // At this point threadPrint is the running thread, so Abort raises
            // ThreadAbortException inside it and the thread ends at that call.
            if (threadPrint != null)
            {
                threadPrint.Abort();
                threadPrint.Join();
            }
        }
        /// <summary>
        /// Fetches the sheet with T5103 oper_flag 1, using the sheet_no field. It builds a header
        /// table and a detail table from the first response row and shows the report on the UI
        /// thread.
        /// </summary>
        private void PintTakeSheet()
        {
            veldadex.trans.msg.req.ReqT5103 reqT5103 = new veldadex.trans.msg.req.ReqT5103();
            veldadex.trans.msg.rsp.RspT5103 rspT5103 = new veldadex.trans.msg.rsp.RspT5103();

            reqT5103.oper_flag = 1;
            reqT5103.sheet_no = sheet_no;
            veldadex.trans.msg.MsgUtil.TransForNormal(reqT5103, rspT5103);
            if (veldadex.trans.msg.MsgUtil.CheckRspCode(rspT5103))
            {
                // An empty detail list or a failed response code returns without a message. The
                // caller still closes the waiting dialog.
                if (rspT5103.alm_take_sheet_detail.Count > 0)
                {
                    // Only the first row is used, and its fields are read by fixed index. The
                    // indexes must match the column order of the T5103 response.
                    veldadex.trans.msg.ArrayListMsg alm_row = (veldadex.trans.msg.ArrayListMsg)rspT5103.alm_take_sheet_detail[0];
                    string app_date = Convert.ToString(alm_row[22]);
                    string member_id = Convert.ToString(alm_row[5]);
                    string member_name = Convert.ToString(alm_row[6]);
                    string acct_no = Convert.ToString(alm_row[2]);
                    string cust_abbr = Convert.ToString(alm_row[4]);

                    string stor_id = Convert.ToString(alm_row[14]);
                    string stor_name = Convert.ToString(alm_row[15]);
                    string stor_addr = Convert.ToString(alm_row[16]);
                    string stor_link_man = Convert.ToString(alm_row[17]);
                    string stor_tel = Convert.ToString(alm_row[18]);
                    string take_man = Convert.ToString(alm_row[19]);
                    string cert_type_id = Convert.ToString(alm_row[20]);
                    string cert_num = Convert.ToString(alm_row[21]);
                    string app_start_date = Convert.ToString(alm_row[23]);
                    string app_end_date = Convert.ToString(alm_row[24]);


                    string stat = Convert.ToString(alm_row[25]);
                    string trade_name = Global.GReqHead.user_id;

                    // Index 32 fills the member_no column and index 33 the member_title column in
                    // the report table below.
                    string a_unit_code = Convert.ToString(alm_row[32]);
                    string hyghlb = Convert.ToString(alm_row[33]);


                    System.Data.DataTable dtTakeSheetReport = new System.Data.DataTable();
                    dtTakeSheetReport.Columns.Add("sheet_no");
                    dtTakeSheetReport.Columns.Add("app_date"); dtTakeSheetReport.Columns.Add("member_no"); dtTakeSheetReport.Columns.Add("member_title"); dtTakeSheetReport.Columns.Add("member_id");
                    dtTakeSheetReport.Columns.Add("member_name"); dtTakeSheetReport.Columns.Add("acct_no"); dtTakeSheetReport.Columns.Add("cust_abbr"); dtTakeSheetReport.Columns.Add("stor_id");
                    dtTakeSheetReport.Columns.Add("stor_name"); dtTakeSheetReport.Columns.Add("stor_addr"); dtTakeSheetReport.Columns.Add("stor_link_man"); dtTakeSheetReport.Columns.Add("stor_tel");
                    dtTakeSheetReport.Columns.Add("take_man"); dtTakeSheetReport.Columns.Add("cert_type_id"); dtTakeSheetReport.Columns.Add("cert_num"); dtTakeSheetReport.Columns.Add("app_start_date");
                    dtTakeSheetReport.Columns.Add("app_end_date"); dtTakeSheetReport.Columns.Add("stat"); dtTakeSheetReport.Columns.Add("trade_name");
                    // Rows.Add places values by position, so this argument order must match the
                    // Columns.Add order above. For example, a_unit_code is the third argument and
                    // fills member_no.
                    dtTakeSheetReport.Rows.Add(sheet_no, app_date, a_unit_code, hyghlb, member_id, member_name, acct_no, cust_abbr,
                    stor_id, stor_name, stor_addr, stor_link_man, stor_tel, take_man, cert_type_id, cert_num, app_start_date, app_end_date, stat, trade_name);


                    string variety_id = Convert.ToString(alm_row[8]);
                    string app_amount = Convert.ToString(alm_row[9]);

                    System.Data.DataTable dtTakeSheetDetailReport = new System.Data.DataTable();
                    dtTakeSheetDetailReport.Columns.Add("variety_id"); dtTakeSheetDetailReport.Columns.Add("app_amount");
                    dtTakeSheetDetailReport.Rows.Add(variety_id, app_amount);

                    if (dtTakeSheetReport == null || dtTakeSheetDetailReport == null)
                    {
                        veldadex.comm.CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
                        return;
                    }
                    // The report form has to be created on the UI thread, so the callback is run
                    // with Invoke. Invoke waits until ShowTakeSheetReport returns.
                    ShowTakeSheetReportCallBack showTakeSheetReportCallBack = new ShowTakeSheetReportCallBack(ShowTakeSheetReport);
                    ShowTakeSheetReportCallBack showTakeSheetDetailReportCallBack = showTakeSheetReportCallBack;
                    this.Invoke(showTakeSheetDetailReportCallBack, new object[] { dtTakeSheetReport, dtTakeSheetDetailReport });
                }

            }
        }

        private delegate void ShowTakeSheetReportCallBack(System.Data.DataTable dtTakeSheetReport, System.Data.DataTable dtTakeSheetDetailReport);
        /// <summary>
        /// Builds and shows the take-sheet report from the two tables. It runs on the UI thread,
        /// reached through Invoke from the worker.
        /// </summary>
        private void ShowTakeSheetReport(System.Data.DataTable dtTakeSheetReport, System.Data.DataTable dtTakeSheetDetailReport)
        {
            veldadex.trans.form.query.frmReportView frmReportView = new veldadex.trans.form.query.frmReportView();
            // The report layout file is loaded from the ReportRDLC folder under the local
            // application path.
            frmReportView.SetReportRdlcPath(Global.LOCAL_APP_PATH + "\\ReportRDLC\\RptTakeSheet.rdlc");
            frmReportView.AddDataSource("dsTakeSheet", dtTakeSheetReport);
            frmReportView.AddDataSource("dsTakeSheetDetail", dtTakeSheetDetailReport);

            frmReportView.Text = this.Text;
            frmReportView.TopMost = true;
            frmReportView.Show();
        }




        /// <summary>
        /// 打印出库申请单
        /// </summary>
        private void btnStorOutPrint_Click(object sender, EventArgs e)
        {
            // The entry checks and the threading pattern are the same as in btnPrint_Click; only
            // the worker method differs.
            if (dgvInFlow.SelectedRows.Count > 0 && dgvInFlow.RowCount > 0 && dgvInFlow.SelectedRows[0].Index >= 0)
            {
                sheet_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["sheet_no"].Value);
                if (sheet_no.Trim() == string.Empty)
                {
                    veldadex.comm.CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
                    return;
                }
                string stat = veldadex.dbcache.DBCache.GetCodeValue("b_sheet_stat", Convert.ToString(dgvInFlow.CurrentRow.Cells["stat"].Value));
                if (stat != "1")
                {
                    veldadex.comm.CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
                    return;
                }


                if (threadPrint != null)
                {
                    threadPrint.Abort();
                    threadPrint.Join();
                }
                // This worker builds the outbound application report instead of the take-sheet
                // report.
                threadPrint = new System.Threading.Thread(new System.Threading.ThreadStart(PrintOutStorFlow));
                threadPrint.Start();
                frmWaiting.ShowDialog();

            }
        }
        /// <summary>
        /// This follows the same close-then-abort order as PintTakeSheetFlow: close the waiting
        /// dialog on the UI thread, then end the thread itself.
        /// </summary>
        private void PrintOutStorFlow()
        {
            PrintOutStor();
            this.Invoke(new System.Windows.Forms.MethodInvoker(
                                frmWaiting.Close
                                ));
            if (threadPrint != null)
            {
                threadPrint.Abort();
                threadPrint.Join();
            }
        }
        /// <summary>
        /// Fetches the sheet with T5103 and turns the first response row into a single-row table
        /// for the outbound application report.
        /// </summary>
        private void PrintOutStor()
        {
            // This sets the sheet_no field again, reading the grid's current row from the worker
            // thread.
            sheet_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["sheet_no"].Value);

            veldadex.trans.msg.req.ReqT5103 reqT5103 = new veldadex.trans.msg.req.ReqT5103();
            veldadex.trans.msg.rsp.RspT5103 rspT5103 = new veldadex.trans.msg.rsp.RspT5103();

            reqT5103.oper_flag = 1;
            reqT5103.sheet_no = sheet_no;
            veldadex.trans.msg.MsgUtil.TransForNormal(reqT5103, rspT5103);
            if (veldadex.trans.msg.MsgUtil.CheckRspCode(rspT5103))
            {
                if (rspT5103.alm_take_sheet_detail.Count > 0)
                {
                    veldadex.trans.msg.ArrayListMsg alm_row = (veldadex.trans.msg.ArrayListMsg)rspT5103.alm_take_sheet_detail[0];
                    string member_name = Convert.ToString(alm_row[6]);//会员名称
                    string a_unit_code = Convert.ToString(alm_row[7]);//会员短代码
                    string cust_abbr = Convert.ToString(alm_row[4]);//客户名称
                    string acct_no = Convert.ToString(alm_row[2]);//客户代码
                    string stor_name = Convert.ToString(alm_row[15]); //仓库名称
                    string stor_id = Convert.ToString(alm_row[14]); //仓库编码
                    string variety_id = Convert.ToString(alm_row[8]); //品种
                    // The variety is matched by variety_id, because the response carries the
                    // variety code at index 8.
                    string variety_min_pickup = GetVarietyMinPickUpByName(Convert.ToString(alm_row[8]));  //出库分割单位
                    string app_amount0 = Convert.ToString(alm_row[9]); //出库重量
                    string app_amount;//出库申请单位：件
                    try
                    {
                        // The weight in grams is divided by 1000 for the piece count. For example,
                        // "5000" becomes "5" and "2500" becomes "2.5".
                        app_amount=Convert.ToString(Convert.ToDouble(app_amount0)/1000.0);//出库申请单位：件
                    }
                    catch
                    {
                        // If the amount cannot be parsed, this literal error text goes into the
                        // report in place of a number.
                        app_amount = "数据类型出错";
                    }
 
                    string take_man = Convert.ToString(alm_row[19]);//提货申请人
                    string cert_name = Convert.ToString(alm_row[20]);//证件类型
                    string cert_num = Convert.ToString(alm_row[21]); //证件号码

                    System.Data.DataTable dtReport;
                    dtReport = new System.Data.DataTable();
                    dtReport.Columns.Add("member_name"); dtReport.Columns.Add("a_unit_code"); dtReport.Columns.Add("cust_abbr"); dtReport.Columns.Add("acct_no");
                    dtReport.Columns.Add("stor_name"); dtReport.Columns.Add("stor_id"); dtReport.Columns.Add("variety_id"); dtReport.Columns.Add("variety_min_pickup");
                    dtReport.Columns.Add("app_amount"); dtReport.Columns.Add("take_man"); dtReport.Columns.Add("cert_name"); dtReport.Columns.Add("cert_num"); dtReport.Columns.Add("sheet_no");
                    dtReport.Rows.Add(member_name, a_unit_code, cust_abbr, acct_no, stor_name,stor_id, variety_id, variety_min_pickup, app_amount, take_man, 
                        cert_name, cert_num, sheet_no);

                    // The outbound report form is also created on the UI thread through Invoke.
                    FrmLendTakeSheetFlow.ShowOutStorReportDelegate showOutStorReportDelegate = new FrmLendTakeSheetFlow.ShowOutStorReportDelegate(ShowOutStorReport);
                    this.Invoke(showOutStorReportDelegate, new object[] { dtReport });
                }
            }
        }

        private delegate void ShowOutStorReportDelegate(System.Data.DataTable dtReport);
        /// <summary>
        /// Binds the single table under the data source name dsStorOutPrint and shows the outbound
        /// application layout as a topmost modeless window.
        /// </summary>
        private void ShowOutStorReport(System.Data.DataTable dtReport)
        {
            veldadex.trans.form.query.frmReportView frmReportView = new veldadex.trans.form.query.frmReportView();
            frmReportView.SetReportRdlcPath(Global.LOCAL_APP_PATH + "\\ReportRDLC\\RptStorOutApply.rdlc");
            frmReportView.AddDataSource("dsStorOutPrint", dtReport);

            frmReportView.Text = this.Text;
            frmReportView.TopMost = true;
            frmReportView.Show();
        }

        /// <summary>
        /// Builds a one-row take-sheet header table by reading the given grid row's cells by column
        /// name. The column set matches the one PintTakeSheet builds, minus member_no and
        /// member_title.
        /// </summary>
        private System.Data.DataTable GetTakeSheetDS(int iRowSelect)
        {
            string sSheetNo = dgvInFlow["sheet_no", iRowSelect].Value.ToString();            //提货流水号
            if (sSheetNo.Trim() == string.Empty)
            {
                // A blank sheet number returns null instead of a table. Any other cell whose Value
                // is null throws when ToString is called on it.
                return null;
            }
            string dApplyDate = dgvInFlow["app_exch_date", iRowSelect].Value.ToString(); //申请日期
            string sCurrNo = dgvInFlow["member_id", iRowSelect].Value.ToString(); //自营会员代码
            string sCurrName = dgvInFlow["member_name", iRowSelect].Value.ToString();

            string sTrustNo = dgvInFlow["acct_no", iRowSelect].Value.ToString(); //客户代码
            string sTrustName = dgvInFlow["cust_abbr", iRowSelect].Value.ToString();

            string sStorID = dgvInFlow["stor_id", iRowSelect].Value.ToString(); //提货仓库
            string sStorName = dgvInFlow["stor_name", iRowSelect].Value.ToString();
            string sStorAddr = dgvInFlow["addr", iRowSelect].Value.ToString();
            string sStorLinkMan = dgvInFlow["link_man", iRowSelect].Value.ToString();
            string sStorTel = dgvInFlow["tel", iRowSelect].Value.ToString();

            string sTakeMan = dgvInFlow["take_man", iRowSelect].Value.ToString();
            string sTypeCert = dgvInFlow["cert_type_id", iRowSelect].Value.ToString();
            string sCertNo = dgvInFlow["cert_num", iRowSelect].Value.ToString();
            string dApplyStartDate = dgvInFlow["app_start_date", iRowSelect].Value.ToString();
            string dApplyOverDate = dgvInFlow["app_end_date", iRowSelect].Value.ToString();

            string sStatus = dgvInFlow["stat", iRowSelect].Value.ToString();

            string sReportName = Global.GReqHead.user_id;

            System.Data.DataTable dtbl = new System.Data.DataTable();
            dtbl.Columns.Add("sheet_no"); dtbl.Columns.Add("app_date"); dtbl.Columns.Add("member_id");
            dtbl.Columns.Add("member_name"); dtbl.Columns.Add("acct_no"); dtbl.Columns.Add("cust_abbr");
            dtbl.Columns.Add("stor_id");
            dtbl.Columns.Add("stor_name"); dtbl.Columns.Add("stor_addr"); dtbl.Columns.Add("stor_link_man");
            dtbl.Columns.Add("stor_tel");
            dtbl.Columns.Add("take_man"); dtbl.Columns.Add("cert_type_id"); dtbl.Columns.Add("cert_num");
            dtbl.Columns.Add("app_start_date");
            dtbl.Columns.Add("app_end_date"); dtbl.Columns.Add("stat"); dtbl.Columns.Add("trade_name");
            dtbl.Rows.Add(sSheetNo, dApplyDate, sCurrNo, sCurrName, sTrustNo, sTrustName, sStorID, sStorName,
                     sStorAddr, sStorLinkMan, sStorTel, sTakeMan, sTypeCert, sCertNo, 
                     dApplyStartDate, dApplyOverDate, sStatus, sReportName);

            return dtbl;
        }

        /// <summary>
        /// Builds the one-row detail table of variety and amount from a grid row. A blank sheet
        /// number returns null.
        /// </summary>
        private System.Data.DataTable GetTakeSheetDetailDS(int iRowSelect)
        {
            string sSheetNo = dgvInFlow["sheet_no", iRowSelect].Value.ToString();
            if (sSheetNo.Trim() == string.Empty)
            {
                return null;
            }
            string sCertID = dgvInFlow["variety_id", iRowSelect].Value.ToString();
            string dCertUnit = dgvInFlow["app_amount", iRowSelect].Value.ToString();

            System.Data.DataTable dtbl = new System.Data.DataTable();
            dtbl.Columns.Add("variety_id"); dtbl.Columns.Add("app_amount");
            dtbl.Rows.Add(sCertID, dCertUnit);

            return dtbl;
        }

        /// <summary>
        /// 仓库出库申请单
        /// </summary>
        private System.Data.DataTable GetStorOutDS(int iRowSelect)
        {
            // Builds the outbound application table from a grid row, with the same columns
            // PrintOutStor builds. A blank sheet number returns null.
            string sSheetNo = dgvInFlow["sheet_no", iRowSelect].Value.ToString();            //提货单号
            if (sSheetNo.Trim() == string.Empty)
            {
                return null;
            }
            string sCurrName = dgvInFlow["member_name", iRowSelect].Value.ToString();        //自营会员名称
            string sCurrUnit = dgvInFlow["a_unit_code", iRowSelect].Value.ToString();        //单位代码

            string sTrustName = dgvInFlow["cust_abbr", iRowSelect].Value.ToString();         //客户名称
            string sTrustNo = dgvInFlow["acct_no", iRowSelect].Value.ToString();             //客户代码

            string sStorName = dgvInFlow["stor_name", iRowSelect].Value.ToString();          //仓库名称
            string sStorID = dgvInFlow["stor_id", iRowSelect].Value.ToString();             //仓库代码

            string sVarietyName = dgvInFlow["variety_id", iRowSelect].Value.ToString();      //品种
            string sMinPickUp = GetVarietyMinPickUpByName(dgvInFlow["variety_id", iRowSelect].Value.ToString());    //出库分割单位
            string dOutstorageNum0 = dgvInFlow["app_amount", iRowSelect].Value.ToString();   //出库重量
            string dOutstorageNum;//出库申请单位：件            
            try
            {
                // This uses the same grams-to-pieces division as PrintOutStor, with the same error
                // text when the value does not parse.
                dOutstorageNum = Convert.ToString(Convert.ToDouble(dOutstorageNum0) / 1000.0);//出库申请单位：件
            }
            catch (System.Exception)
            {
                dOutstorageNum = "数据类型出错";
            }


            string sPersonName = dgvInFlow["take_man", iRowSelect].Value.ToString();        //提货申请人
            string sTypeCert = dgvInFlow["cert_type_id", iRowSelect].Value.ToString();       //证件类型
            string sCertNo = dgvInFlow["cert_num", iRowSelect].Value.ToString();             //证件号码


            System.Data.DataTable dtbl = new System.Data.DataTable();
            dtbl.Columns.Add("member_name"); dtbl.Columns.Add("a_unit_code"); dtbl.Columns.Add("cust_abbr");
            dtbl.Columns.Add("acct_no");
            dtbl.Columns.Add("stor_name"); dtbl.Columns.Add("stor_id"); dtbl.Columns.Add("variety_id"); dtbl.Columns.Add("variety_min_pickup");
            dtbl.Columns.Add("app_amount");
            dtbl.Columns.Add("take_man"); dtbl.Columns.Add("cert_name"); dtbl.Columns.Add("cert_num"); dtbl.Columns.Add("sheet_no");
            dtbl.Rows.Add(sCurrName, sCurrUnit, sTrustName, sTrustNo, sStorName, sStorID, sVarietyName, sMinPickUp,
                 dOutstorageNum, sPersonName, sTypeCert, sCertNo, sSheetNo);
            return dtbl;

        }
        /// <summary>
        /// 根据品种代码获取品种最小提货单位
        /// </summary>
        private string GetVarietyMinPickUpByName(string sVarietyName)
        {
            // The variety table is fetched again on each call instead of using the cached
            // almVariety.
            veldadex.dbcache.Variety[] varieites = veldadex.dbcache.DBCache.GetVariety(false);
            foreach (veldadex.dbcache.Variety item in varieites)
            {
                if (item.variety_id == sVarietyName)
                {
                    // The first variety whose id equals the argument decides the result.
                    // min_pickup is divided by 1000 and given a KG suffix, so 1000 gives "1KG" and
                    // 12500 gives "12.5KG".
                    return Convert.ToString(item.min_pickup / 1000.0) + "KG";
                }
            }
            // When no variety matches, the report field is left blank.
            return "";
        }


        /// <summary>
        /// Fetches the detail items of the current lend flow with T5037 and refills lsvDetail.
        /// Unlike the cell click handler, it does not reload the take sheets or change the buttons.
        /// </summary>
        private void dgvCanTakeLendFlow_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgvCanTakeLendFlow.Rows.Count > 0)
            {
                int i = this.dgvCanTakeLendFlow.CurrentRow.Index;
                this.m_reqT5037 = new veldadex.trans.msg.req.ReqT5037();
                this.m_rspT5037 = new veldadex.trans.msg.rsp.RspT5037();

                this.m_reqT5037.oper_flag = 1;
                // Both lookup keys are trimmed before sending. A null cell value throws when
                // ToString is called on it.
                this.m_reqT5037.local_lend_no = this.dgvCanTakeLendFlow.Rows[i].Cells["local_lend_no"].Value.ToString().Trim();
                this.m_reqT5037.lend_no = this.dgvCanTakeLendFlow.Rows[i].Cells["lend_no"].Value.ToString().Trim();


                veldadex.trans.msg.MsgUtil.TransForNormal(this.m_reqT5037, this.m_rspT5037);
                if (veldadex.trans.msg.MsgUtil.CheckRspCode(this.m_rspT5037))
                {
                    veldadex.trans.msg.ArrayListMsg alm = new veldadex.trans.msg.ArrayListMsg();
                    var v = this.m_rspT5037.htm_lend_flow_detail.ToObjects(this.m_rspT5037.GetType());
                    foreach (veldadex.trans.msg.rsp.RspT5037 rspT5037 in v)
                    {
                        veldadex.trans.msg.ArrayListMsg almDetail = new veldadex.trans.msg.ArrayListMsg();

                        almDetail.Add(rspT5037.acct_no);
                        almDetail.Add(veldadex.dbcache.DBCache.GetStorName(rspT5037.stor_id));
                        almDetail.Add(veldadex.dbcache.DBCache.GetVariety(rspT5037.variety_id));
                        almDetail.Add(rspT5037.lend_std_amt);
                        alm.Add(almDetail);
                    }
                    lsvDetail.Items.Clear();
                    lsvDetail.AddData(alm);
                }


            }
        }

        /// <summary>
        /// Runs only on a click on a cell's content, not on the row header or empty cell space. It
        /// loads the detail items, limits the take-sheet grid to this lend flow and enables
        /// applying.
        /// </summary>
        private void dgvCanTakeLendFlow_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A content click on a header cell has a negative index, so it does nothing here.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (this.dgvCanTakeLendFlow.Rows.Count > 0)
                {
                    int i = this.dgvCanTakeLendFlow.CurrentRow.Index;
                    this.m_reqT5037 = new veldadex.trans.msg.req.ReqT5037();
                    this.m_rspT5037 = new veldadex.trans.msg.rsp.RspT5037();

                    this.m_reqT5037.oper_flag = 1;
                    this.m_reqT5037.local_lend_no = this.dgvCanTakeLendFlow.Rows[i].Cells["local_lend_no"].Value.ToString().Trim();
                    this.m_reqT5037.lend_no = this.dgvCanTakeLendFlow.Rows[i].Cells["lend_no"].Value.ToString().Trim();

                    veldadex.trans.msg.MsgUtil.TransForNormal(this.m_reqT5037, this.m_rspT5037);
                    if (veldadex.trans.msg.MsgUtil.CheckRspCode(this.m_rspT5037))
                    {
                        veldadex.trans.msg.ArrayListMsg alm = new veldadex.trans.msg.ArrayListMsg();
                        var v = this.m_rspT5037.htm_lend_flow_detail.ToObjects(this.m_rspT5037.GetType());
                        foreach (veldadex.trans.msg.rsp.RspT5037 rspT5037 in v)
                        {
                            veldadex.trans.msg.ArrayListMsg almDetail = new veldadex.trans.msg.ArrayListMsg();

                            almDetail.Add(rspT5037.acct_no);
                            almDetail.Add(veldadex.dbcache.DBCache.GetStorName(rspT5037.stor_id));
                            almDetail.Add(veldadex.dbcache.DBCache.GetVariety(rspT5037.variety_id));
                            almDetail.Add(rspT5037.lend_std_amt.ToString());
                            alm.Add(almDetail);
                        }
                        lsvDetail.Items.Clear();
                        lsvDetail.AddData(alm);
                    }

                    // The take sheets are filtered by this row's registration number. The filter
                    // is passed as given, so an empty cell falls back to the "any" value.
                    string lend_check_no = this.dgvCanTakeLendFlow.Rows[i].Cells["lend_check_no"].Value.ToString().Trim();
                    this.qryTakeSheetFlow(lend_check_no);
                }
                // applying is enabled and the other actions disabled, even when the grid has no
                // rows.
                clearAndSetControl(APP_FLAG);
            }
        }

        /// <summary>
        /// Enables or disables btnCancel and buttonGold1 from the current row's status. The check
        /// compares the displayed text directly rather than a status code.
        /// </summary>
        private void dgvInFlow_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (this.dgvInFlow.Rows.Count > 0)
                {
                    int i = this.dgvInFlow.CurrentRow.Index;
                    string stat = this.dgvInFlow.Rows[i].Cells["stat"].Value.ToString().Trim();
                    btnCancel.Enabled = false;
                    this.buttonGold1.Enabled = false;
                    // Only the exact display text "申请成功" enables the two buttons; any other text,
                    // or extra characters around it, leaves them disabled.
                    if (stat == "申请成功")
                    {
                        btnCancel.Enabled = true;
                        this.buttonGold1.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// 密码修改
        /// </summary>
        private void buttonGold1_Click(object sender, EventArgs e)
        {
            // A selected take sheet with a non-empty sheet number is required. Each missing item
            // has its own message.
            if (dgvInFlow.SelectedRows.Count > 0)
            {
                string sheet_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["sheet_no"].Value);
                // Length is checked without trimming, so a number made only of spaces still opens
                // the dialog.
                if (sheet_no.Length > 0)
                {
                    veldadex.trans3.form.stor.FrmTakeSheetPwdChange frm = new veldadex.trans3.form.stor.FrmTakeSheetPwdChange(sheet_no);
                    if(frm.ShowDialog()==DialogResult.OK)
                    {
                        // After an OK result, the grid is reloaded by calling qryTakeSheetFlow
                        // with the sheet number as its argument.
                        this.qryTakeSheetFlow(sheet_no);
                    }

                }
                else
                {
                    veldadex.comm.CommUtil.ShowInfoMsg("【提货单号不能为空!】");
                }
            }
            else
            {
                veldadex.comm.CommUtil.ShowInfoMsg("【请选择可修改提货流水!】");
            }
        }
    }
}
