/*
 * Lets the logged-in customer query, apply for and cancel pickup applications with request T5101,
 * telling the three apart by oper_flag, and print a take sheet or a stock-out application from
 * request T5103 through local RDLC reports. ShowForm must run first: it builds the grid and
 * product-list columns, caches take-man certificates and fills the combos, then shows the form,
 * whose Load handler fills the take-man combo. Product rows are added and edited through
 * FrmProdDetail, which calls back into checkProd, AddStorInDetail and AddEditStorInInfo. Each
 * change re-sums the weights into txtAppAmount, and CheckInput tests that total against the
 * selected variety's minimum and step. Printing runs the T5103 request on a worker thread while a
 * modal waiting form blocks the screen, and the results come back to the UI thread through Invoke.
 * The handlers share the request and response fields, sheet_no, and the index of the row being
 * edited.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.control;
using veldadex.dbcache;
using veldadex.Properties;
using veldadex.talmera.msg;
using veldadex.talmera.msg.req;
using veldadex.talmera.msg.rsp;
using ReqT2012 = veldadex.talmera.msg.req.ReqT2012;
using RspT2012 = veldadex.talmera.msg.rsp.RspT2012;
using ReqT5101 = veldadex.talmera.msg.req.ReqT5101;
using veldadex.trans.form;
using veldadex.trans.form.query;
using veldadex.trans.form.system;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace veldadex.talmera.form.other.takeMaterial
{
    public partial class FrmTakeSheetFlowInterfaceForRgs : NormalBaseForm
    {
        /// <summary>
        /// Grid column keys, one per field of a take-sheet row. Commas become the first character
        /// of Constant.SEPARATOR_RECORD so ArrayListMsg splits on it. The 35 positions must line up
        /// with almColumnText, almColumnWidth and the order in which btnQry_Click appends values to
        /// each row.
        /// </summary>
        private ArrayListMsg almColumnName = new ArrayListMsg("local_sheet_no,sheet_no,acct_no,cust_id,stat,variety_id,app_amount,draw_type,self_draw,trade_draw,city_code,stor_id,take_man,cert_type_id,cert_num,app_record,app_date,app_time,app_exch_date,app_start_date,app_end_date,bank_take_date,cancel_date,cancel_time,cancel_exch_date,cancel_record,send_stat,take_margin,is_other_take,take_affirm,rsp_code,rsp_msg,ic_manager,ic_manager_tel,take_pwd".Replace(',', Constant.SEPARATOR_RECORD[0]));
        /// <summary>
        /// Header text for each key in almColumnName, in the same position.
        /// </summary>
        private ArrayListMsg almColumnText = new ArrayListMsg("提货流水号,提货单编号,交易编码,客户代码,提货状态,提货品种,提货重量(克),提货类型,自提重量(克),交提重量(克),提货城市,提货仓库,提货人,证件类型,证件号码,申请录入人,提货申请日期,提货申请时间,申请交易日期,申请提货开始日期,提货单到期日,银行提货日,撤销日期,撤销时间,撤销交易日期,撤销录入人,发送状态,提货保证金,是否异地提货,异地提货确认,响应代码,操作信息,联系人,联系电话,提货密码".Replace(',', Constant.SEPARATOR_RECORD[0]));
        /// <summary>
        /// One width per column in almColumnName order. The last entry, 0, belongs to take_pwd,
        /// which ShowForm also hides.
        /// </summary>
        private ArrayListMsg almColumnWidth = new ArrayListMsg("  120          ,100     ,80      ,100    ,80   ,110       ,110       ,90      ,90        ,90         ,90       ,90    ,90      ,120          ,120      ,90      ,100    ,110       ,110          ,130            ,130    ,110    ,110,      110        ,110              ,90          ,80      ,100            ,110      ,120        ,80      ,80,120,120,0".Replace(',', Constant.SEPARATOR_RECORD[0]));
        /// <summary>
        /// The weight and margin columns that ShowForm passes to SetColumnAlign with "3".
        /// </summary>
        private ArrayListMsg almTextAlignColumns = new ArrayListMsg("self_draw,trade_draw,app_amount,take_margin".Replace(',', Constant.SEPARATOR_RECORD[0]));
        /// <summary>
        /// Comma-separated plain-string forms of the grid lists above.
        /// </summary>
        private const string sColumnText = "提货流水号,提货单编号,交易编码,客户代码,提货状态,提货品种,提货重量(克),提货类型,自提重量(克),交提重量(克),提货城市,提货仓库,提货人,证件类型,证件号码,申请录入人,提货申请日期,提货申请时间,申请交易日期,申请提货开始日期,提货单到期日,银行提货日,撤销日期,撤销时间,撤销交易日期,撤销录入人,发送状态,提货保证金,是否异地提货,异地提货确认,响应代码,操作信息,联系人,联系电话,提货密码";
        private const string sColumnName = "local_sheet_no,sheet_no,acct_no,cust_id,stat,variety_id,app_amount,draw_type,self_draw,trade_draw,city_code,stor_id,take_man,cert_type_id,cert_num,app_record,app_date,app_time,app_exch_date,app_start_date,app_end_date,bank_take_date,cancel_date,cancel_time,cancel_exch_date,cancel_record,send_stat,take_margin,is_other_take,take_affirm,rsp_code,rsp_msg,ic_manager,ic_manager_tel,take_pwd";
        private const string sColumnWidth = "  120          ,100     ,80      ,100    ,80   ,110       ,110       ,90      ,90        ,90         ,90       ,90    ,90      ,120          ,120      ,90      ,100    ,110       ,110          ,130            ,130    ,110    ,110,      110        ,110              ,90          ,80      ,100            ,110      ,120        ,80      ,80,120,120,0";
        private const string sTextAlignColumns = "self_draw,trade_draw,app_amount,take_margin";

        /// <summary>
        /// Columns of the product detail list: product id, product name and weight. btnAdd_Click
        /// and btnEditDetail_Click read the weight as subitem 2.
        /// </summary>
        private ArrayListMsg almColumnName1 = new ArrayListMsg("prod_id,prod_name,t_wei".Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnText1 = new ArrayListMsg("产品代码,产品名称,提货重量".Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnWidth1 = new ArrayListMsg("120,80,80".Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almTextAlignColumns1 = new ArrayListMsg("t_wei".Replace(',', Constant.SEPARATOR_RECORD[0]));
        private const string sColumnText1 = "产品代码,产品名称,提货重量";
        private const string sColumnName1 = "prod_id,prod_name,t_wei";
        private const string sColumnWidth1 = "120,80,80";
        /// <summary>
        /// Also used as the column key GetAmtTraversal reads to total the product weights.
        /// </summary>
        private const string sTextAlignColumns1 = "t_wei";
        /// <summary>
        /// oper_flag values sent with T5101: btnQry_Click uses the first, btnAdd_Click the second
        /// and SendCancelMsg the third.
        /// </summary>
        private const int INI_FLAG = 1;          //查询标志 1
        private const int APP_FLAG = 2;          //申请标志 2

        private const int DEL_FLAG = 3;          //撤销标志 3
        /// <summary>
        /// Copied from Global.AccountType in ShowForm. After a successful apply or cancel, "2"
        /// clears the take-man fields. "3" makes cmbTakeManName_SelectedIndexChanged skip the
        /// certificate lookup.
        /// </summary>
        private string sAcctType = "";

        /// <summary>
        /// Key is the take man's name, element 0 of a Global.Alm_Take_Man_List entry. The value is
        /// the whole entry, where [1] is the certificate type and [2] the certificate number.
        /// </summary>
        private Hashtable htTakeManCert = new Hashtable();      // 保存提货人姓名对应的证件信息

        /// <summary>
        /// Loaded once when the form is built; setVarietyValue searches this array rather than
        /// reloading.
        /// </summary>
        private Variety[] almVariety = DBCache.GetVariety(false);
        /// <summary>
        /// The variety matching cmbVarietyID. When nothing matches it is a freshly constructed
        /// Variety, so CheckInput then tests against that object's default min_pickup and
        /// pickup_base.
        /// </summary>
        private Variety variety = new Variety();

        /// <summary>
        /// Each operation replaces these with new instances before sending, so no field set by an
        /// earlier query, apply or cancel is carried into the next request.
        /// </summary>
        protected ReqT5101 m_reqT5101 = new ReqT5101();
        protected RspT5101 m_rspT5101 = new RspT5101();
        protected ReqT1020 m_reqT1020 = new ReqT1020();
        protected RspT1020 m_rspT1020 = new RspT1020();
        protected ReqT2012 m_reqT2012 = new ReqT2012();
        protected RspT2012 m_rspT2012 = new RspT2012();

        /// <summary>
        /// Delegates that let the print worker threads hand finished DataTables to the UI thread
        /// through Invoke, where the report window is created.
        /// </summary>
        private delegate void ShowTakeSheetReportCallBack(DataTable dtTakeSheetReport, DataTable dtTakeSheetDetailReport);
        /// <summary>
        /// The most recent print worker. A new print click aborts and joins the previous worker
        /// before starting another.
        /// </summary>
        private Thread threadPrint = null;
        private delegate void ShowOutStorReportDelegate(DataTable dtReport);
        /// <summary>
        /// One waiting form reused by both print paths. The click handler shows it modally, and the
        /// worker closes it through Invoke once its request has finished.
        /// </summary>
        FrmWaiting frmWaiting = new FrmWaiting();
        /// <summary>
        /// Set by the print click handlers before the worker starts, and read by PintTakeSheet on
        /// the worker thread.
        /// </summary>
        private string sheet_no = string.Empty;
        public FrmTakeSheetFlowInterfaceForRgs()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called to open the form. It sets the favourite icon from pic_name, then builds
        /// the grid and product-list columns, caches certificates, fills the combos, and finally
        /// calls Show.
        /// </summary>
        public void ShowForm(string v_sParam)
        {
            faverFrmControl1.menueItemInfo = this.menuItemInfo;
            faverFrmControl1.BackColor = faverFrmBackColor;
            faverFrmControl1.pic_name = pic_name;
            if (pic_name == "redheart")
            {
                faverFrmControl1.Image = Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = Resources.grayheart;
            }
            lblVarietyInfo.Text = string.Empty;
            sAcctType = Global.AccountType;

            // Columns are added before the Visible and DisplayIndex settings below, because those
            // look columns up by key and need them to exist.
            dgvInFlow.Columns.Clear();
            dgvInFlow.AddColumn(almColumnName, almColumnText);

            lsvDetail.Columns.Clear();
            lsvDetail.AddColumns(almColumnName1, almColumnText1, almColumnWidth1);
            // Hidden columns stay in the grid with their data. btnDel_Click and SendCancelMsg read
            // take_pwd, acct_no and take_man from these cells.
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
            dgvInFlow.Columns["take_pwd"].Visible = false;
            // DisplayIndex only changes the on-screen order; the data order still follows
            // almColumnName.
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
            dgvInFlow.Columns["bank_take_date"].DisplayIndex = 10;
            dgvInFlow.Columns["take_margin"].DisplayIndex = 11;
            dgvInFlow.Columns["cancel_date"].DisplayIndex = 12;
            dgvInFlow.Columns["cancel_time"].DisplayIndex = 13;
            dgvInFlow.Columns["draw_type"].DisplayIndex = 14;
            dgvInFlow.Columns["self_draw"].DisplayIndex = 15;
            dgvInFlow.Columns["trade_draw"].DisplayIndex = 16;
            dgvInFlow.Columns["take_man"].DisplayIndex = 17;
            dgvInFlow.Columns["cert_type_id"].DisplayIndex = 18;
            dgvInFlow.Columns["cert_num"].DisplayIndex = 19;
            dgvInFlow.Columns["rsp_msg"].DisplayIndex = 20;
            dgvInFlow.Columns["acct_no"].DisplayIndex = 21;
            dgvInFlow.Columns["cust_id"].DisplayIndex = 22;
            dgvInFlow.Columns["app_record"].DisplayIndex = 23;
            dgvInFlow.Columns["app_exch_date"].DisplayIndex = 24;
            dgvInFlow.Columns["app_start_date"].DisplayIndex = 25;
            dgvInFlow.Columns["cancel_exch_date"].DisplayIndex = 26;
            dgvInFlow.Columns["cancel_record"].DisplayIndex = 27;
            dgvInFlow.Columns["send_stat"].DisplayIndex = 28;
            dgvInFlow.Columns["is_other_take"].DisplayIndex = 29;
            dgvInFlow.Columns["take_affirm"].DisplayIndex = 30;
            dgvInFlow.Columns["rsp_code"].DisplayIndex = 31;
            dgvInFlow.Columns["ic_manager"].DisplayIndex = 32;
            dgvInFlow.Columns["ic_manager_tel"].DisplayIndex = 33;
            dgvInFlow.Columns["take_pwd"].DisplayIndex = 34;
            // Widths, alignment and settings are applied after the column set is final.
            // LoadConfigInfo runs last, under the name "dgvInFlowConfig".
            dgvInFlow.SetColumnWidth(almColumnName, almColumnWidth);
            dgvInFlow.SetColumnAlign(almTextAlignColumns, "3");
            dgvInFlow.MultiSelect = false;
            dgvInFlow.ReadOnly = true;
            dgvInFlow.ConfigName = "dgvInFlowConfig";
            dgvInFlow.LoadConfigInfo();
            
            // 缓存提货人姓名对应的证件信息
            htTakeManCert.Clear();
            // The table is cleared first so a repeated ShowForm starts empty. Hashtable.Add throws
            // ArgumentException if the same name appears twice in the list.
            foreach (ArrayListMsg almField in Global.Alm_Take_Man_List)
            {
                htTakeManCert.Add(almField[0], almField);
            }

            //证件类型
            cmbCertType.AddItem("s", "身份证");
            cmbCertType.AddItem("h", "护照");
            DBCache.GetVariety(cmbVarietyID, false, false);     // 取得品种信息也供给申请提货单申请提货  所以此处也要读取

            //提货城市
            DBCache.GetCityCodeInfo(cmbCityCode, true, false, true);

            // Locked because in the initial mode "1" the certificate fields are filled from the
            // selected take man, not typed.
            cmbCertType.Enabled = false;
            txtCertNum.Enabled = false;

            // The form opens in mode "1". Only account type "3" may switch to mode "2", where the
            // take-man name and certificate are typed.
            cmbTakeMode.Items.Clear();
            cmbTakeMode.AddItem("1", "自提");
            cmbTakeMode.AddItem("2", "代提");
            cmbTakeMode.SelectedItemValue = "1";
            if (Global.AccountType == "3")
            {
                cmbTakeMode.Enabled = true;
            }
            else
            {
                cmbTakeMode.Enabled = false;
            }
            cmbMakeFor.Items.Clear();
            cmbMakeFor.AddItem("1", "品牌金现售产品");
            cmbMakeFor.AddItem("2", "品牌金预售产品");
            // Called after all setup so the Load handler, which fires on first show, finds the
            // combos and cache ready.
            Show();
        }

        /// <summary>
        /// Linear search of almVariety by the trimmed selected variety id, stopping at the first
        /// match. With no selection or no match, variety stays a new empty Variety.
        /// </summary>
        private void setVarietyValue()
        {
            variety = new Variety();
            foreach (Variety v in almVariety)
            {
                if (v.variety_id == cmbVarietyID.SelectedItemValue.Trim())
                {
                    variety = v;
                    break;
                }
            }
        }


        /// <summary>
        /// Rebuilds the take-man combo from Global.Alm_Take_Man_List. Runs on Load and whenever the
        /// take mode returns to "1".
        /// </summary>
        private void ControlsTxtAcctNoClick()
        {
            cmbTakeManName.Items.Clear();
            if (Global.AccountType == "3")
            {
                //机构只能代提一个人
                if (Global.Alm_Take_Man_List.Count > 0)
                {
                    // Account type "3" uses only the first list entry. The combo is locked, and
                    // the certificate type and number are written directly instead of through the
                    // selection handler.
                    ArrayListMsg almTmp = (ArrayListMsg)Global.Alm_Take_Man_List[0];
                    string sTakeManName = System.Convert.ToString(almTmp[0]);
                    string sCertTypeID = System.Convert.ToString(almTmp[1]);
                    string sCertNum = System.Convert.ToString(almTmp[2]);

                    cmbTakeManName.Enabled = false;
                    cmbTakeManName.AddItem(sTakeManName, sTakeManName);
                    cmbTakeManName.SelectedItemValue = sTakeManName;
                    cmbCertType.SelectedItemValue = sCertTypeID;
                    txtCertNum.Text = sCertNum;
                }
            }
            else
            {
                // 加载提货人姓名，相应填充提货人证件信息
                if (Global.Alm_Take_Man_List.Count > 0)
                {
                    // Every entry is offered. The remove-then-add keeps the hashtable current so a
                    // later selection fills the certificate fields, and a repeated name replaces
                    // the earlier entry instead of throwing.
                    foreach (ArrayListMsg almTmp in Global.Alm_Take_Man_List)
                    {
                        string sTakeManName = System.Convert.ToString(almTmp[0]);
                        string sCertTypeID = System.Convert.ToString(almTmp[1]);
                        string sCertNum = System.Convert.ToString(almTmp[2]);
                        cmbTakeManName.AddItem(sTakeManName, sTakeManName);

                        // 维护一个hash表，存放 提货人姓名 对应的 证件信息
                        if (htTakeManCert.Contains(sTakeManName))
                            htTakeManCert.Remove(sTakeManName);
                        htTakeManCert.Add(sTakeManName, almTmp);
                    }

                }
            }

            //打开用户可操作的城市、仓库、品种等
            cmbCityCode.Enabled = true;
            // The warehouse combo stays locked until cmbCityCode_SelectedIndexChanged enables it
            // and loads that city's warehouses.
            cmbStorName.Enabled = false;
            cmbVarietyID.Enabled = true;
            txtAppPwd.Enabled = true;
            txtAppPwdReWrite.Enabled = true;
        }


        //查询提货单列表
        private void btnQry_Click(object sender, EventArgs e)
        {
            // Only the date parts are compared, so the same day as start and end passes; an end
            // date before the start stops the query.
            if (DateTime.Compare(dtpQryStartdate.Value.Date, dtpQryEndDate.Value.Date)>0)
            {
                CommUtil.ShowInfoMsg("开始日期不能大于结束日期！");
                return;
            }

            // almTmp collects one ArrayListMsg per returned take sheet; the grid is filled from it
            // in a single AddData call.
            ArrayListMsg almSheetDetail = new ArrayListMsg();
            ArrayListMsg almTmp = new ArrayListMsg();

            m_reqT5101 = new ReqT5101();
            m_rspT5101 = new RspT5101();
            m_reqT5101.oper_flag = INI_FLAG;
            m_reqT5101.local_sheet_no = txtQrySheetNo.Text.Trim();
            // The query is scoped to the logged-in user's id as cust_id, over the chosen yyyyMMdd
            // date range and an optional sheet number.
            m_reqT5101.cust_id = Global.GReqHead.user_id;
            m_reqT5101.start_date = dtpQryStartdate.Value.ToString("yyyyMMdd");
            m_reqT5101.end_date = dtpQryEndDate.Value.ToString("yyyyMMdd");

            // TransForNormal sends the request and fills the response; rows are used only when
            // CheckRspCode accepts the response.
            MsgUtil.TransForNormal(m_reqT5101, m_rspT5101);
            if (MsgUtil.CheckRspCode(m_rspT5101))
            {
                // Each response record becomes one row whose value order must match almColumnName
                // exactly; a shifted Add would put data under the wrong header.
                foreach (RspT5101 tT5101 in m_rspT5101.htm_take_sheet_detail.ToObjects(m_rspT5101.GetType()))
                {
                    almSheetDetail = new ArrayListMsg();
                    almSheetDetail.Add(tT5101.local_sheet_no);
                    almSheetDetail.Add(tT5101.sheet_no);
                    almSheetDetail.Add(tT5101.acct_no);
                    almSheetDetail.Add(tT5101.cust_id);
                    // stat is stored as its description, not its code. dgvInFlow_SelectionChanged
                    // and the print handlers convert it back with GetCodeValue before comparing
                    // with "1".
                    almSheetDetail.Add(DBCache.GetCodeDesc("b_sheet_stat", tT5101.stat));
                    almSheetDetail.Add(DBCache.GetVariety(tT5101.variety_id));
                    almSheetDetail.Add(tT5101.app_amount.ToString());
                    almSheetDetail.Add(DBCache.GetCodeDesc("b_pickup_type", tT5101.draw_type));
                    almSheetDetail.Add(tT5101.self_draw.ToString());
                    almSheetDetail.Add(tT5101.trade_draw.ToString());
                    almSheetDetail.Add(tT5101.city_code);
                    almSheetDetail.Add(DBCache.GetStorName(tT5101.stor_id));
                    almSheetDetail.Add(tT5101.take_man);
                    almSheetDetail.Add(DBCache.GetCodeDesc("cert_type", tT5101.cert_type_id));
                    almSheetDetail.Add(tT5101.cert_num);
                    almSheetDetail.Add(tT5101.app_record);
                    // Dates and times are formatted for display; codes for pickup type, warehouse,
                    // certificate type and send status are also turned into descriptions here.
                    almSheetDetail.Add(CommUtil.FormatDateTime(tT5101.app_date));
                    almSheetDetail.Add(CommUtil.FormatTime(tT5101.app_time));
                    almSheetDetail.Add(CommUtil.FormatDateTime(tT5101.app_exch_date));
                    almSheetDetail.Add(CommUtil.FormatDateTime(tT5101.app_start_date));
                    almSheetDetail.Add(CommUtil.FormatDateTime(tT5101.app_end_date));
                    almSheetDetail.Add(CommUtil.FormatDateTime(tT5101.bank_take_date));
                    almSheetDetail.Add(CommUtil.FormatDateTime(tT5101.cancel_date));
                    almSheetDetail.Add(CommUtil.FormatTime(tT5101.cancel_time));
                    almSheetDetail.Add(CommUtil.FormatDateTime(tT5101.cancel_exch_date));
                    almSheetDetail.Add(tT5101.cancel_record);
                    almSheetDetail.Add(DBCache.GetCodeDesc("b_send_stat", tT5101.send_stat));
                    almSheetDetail.Add(CommUtil.FormatFund(tT5101.take_margin));
                    almSheetDetail.Add(CommUtil.FormatYesNo(tT5101.is_other_take));
                    almSheetDetail.Add(CommUtil.FormatYesNo(tT5101.take_affirm));
                    almSheetDetail.Add(tT5101.rsp_code);
                    almSheetDetail.Add(tT5101.rsp_msg);
                    almSheetDetail.Add(tT5101.ic_manager);
                    almSheetDetail.Add(tT5101.ic_manager_tel);
                    almSheetDetail.Add(tT5101.take_pwd);
                    almTmp.Add(almSheetDetail);
                }
                dgvInFlow.AddData(almColumnName, almTmp);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Validation runs before the confirmation prompt, so a bad entry is reported without
            // asking.
            if (CheckInput())
            {
                if (DialogResult.Yes == CommUtil.ShowYesNoMsg("确定要提货吗？"))
                {
                    m_reqT5101 = new ReqT5101();
                    m_rspT5101 = new RspT5101();
                    m_reqT5101.oper_flag = APP_FLAG;
                    m_reqT5101.is_self = "1";
                    //和界面绑定的引用Tag 与 msg字段名对应
                    CommUtil.BindControlToMsg(gbDetail, m_reqT5101);
                    // These assignments follow BindControlToMsg, so they override anything the
                    // binding put into the same fields.
                    m_reqT5101.app_record = Global.GReqHead.user_id;
                    m_reqT5101.acct_no = Global.GReqHead.user_id;
                    m_reqT5101.cust_id = m_reqT5101.acct_no;
                    m_reqT5101.app_pwd = txtAppPwd.Text.Trim();
                    m_reqT5101.product_sell_type = cmbMakeFor.SelectedItemValue;
                    
                    m_reqT5101.pickup_sourt = "1";
                    ArrayListMsg alm = new ArrayListMsg();
                    ArrayListMsg almTmp = null;
                    // Each product row becomes [product id from the item text, weight from subitem
                    // 2], matching the prod_id,prod_name,t_wei column order.
                    foreach (ListViewItem lvi in lsvDetail.Items)
                    {
                        almTmp = new ArrayListMsg();
                        almTmp.Add(lvi.Text.Trim());
                        almTmp.Add(lvi.SubItems[2].Text);
                        alm.Add(almTmp);
                    }
                    m_reqT5101.alm_product_list = alm;

                    // take_mode is not set in this method, so its value comes from the bound
                    // controls; in mode "2" the typed name replaces take_man.
                    if (m_reqT5101.take_mode.Equals("2"))
                    {
                        m_reqT5101.take_man = tbTakeManName.Text;
                    }

                    MsgUtil.TransForNormal(m_reqT5101, m_rspT5101);
                    if (MsgUtil.CheckRspCode(m_rspT5101))
                    {
                        CommUtil.ShowInfoMsg("已向交易所发送提货申请，您可以点击查询按钮重新查询提货申请列表！\n\n提货密码作为提货申请撤销的唯一验证密码，若遗忘不可挂失或重置，请妥善保管！");
                        // Only account type "2" clears the take-man selection. ClearControl then
                        // resets city, warehouse, variety, passwords and amount, but leaves the
                        // product list in place.
                        if (sAcctType == "2")
                        {
                            cmbTakeManName.SelectedIndex = -1;
                            cmbCertType.SelectedIndex = -1;
                            txtCertNum.Clear();
                        }

                        ClearControl();
                    }
                }
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // The cancel button itself is enabled only for rows whose status code is "1"; see
            // dgvInFlow_SelectionChanged.
            if (dgvInFlow.SelectedRows.Count > 0)
            {
                if (DialogResult.Yes == CommUtil.ShowYesNoMsg("是否撤销申请？"))
                {
                    // 增加提货密码确认
                    string v_sTakePwd = Convert.ToString(dgvInFlow.CurrentRow.Cells["take_pwd"].Value);
                    FrmTakePwdCheck form = new FrmTakePwdCheck(v_sTakePwd);
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        SendCancelMsg();
                    }
                }
            }
        }

        /// <summary>
        /// Sends the cancel for the grid's current row, using its local sheet number, hidden
        /// acct_no and take man. The grid is not refreshed; the message asks the user to query
        /// again.
        /// </summary>
        private void SendCancelMsg()
        {
            m_reqT5101 = new ReqT5101();
            m_rspT5101 = new RspT5101();
            m_reqT5101.local_sheet_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["local_sheet_no"].Value);
            m_reqT5101.acct_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["acct_no"].Value);
            m_reqT5101.oper_flag = DEL_FLAG;
            m_reqT5101.take_man = Convert.ToString(dgvInFlow.CurrentRow.Cells["take_man"].Value);
            //增加客户号，提货人姓名字段
            MsgUtil.TransForNormal(m_reqT5101, m_rspT5101);
            if (MsgUtil.CheckRspCode(m_rspT5101))
            {
                CommUtil.ShowInfoMsg("已向交易所发送撤单申请，您可点击查询按钮重新查询提货申请列表");
                if (sAcctType == "2")
                {
                    cmbTakeManName.SelectedIndex = -1;
                    cmbCertType.SelectedIndex = -1;
                    txtCertNum.Clear();
                }

                ClearControl();
            }
        }

        ///检查录入项
        private bool CheckInput()
        {
            //0)
            if (txtAppPwd.Text.Trim().Length <= 0 || txtAppPwdReWrite.Text.Trim().Length <= 0)
            {
                // Checks run in a fixed order and stop at the first failure, usually with a
                // message and focus on the offending control. Returns true only when every check
                // passes.
                CommUtil.ShowErrMsg("请填写提货密码！");
                return false;
            }

            if (cmbTakeMode.SelectedItemValue.Equals("1"))
            {
                // A take-man name is required only while the combo is enabled; for account type
                // "3" it is locked with the single name already selected.
                if (cmbTakeManName.Enabled && cmbTakeManName.SelectedIndex < 0)
                {
                    CommUtil.ShowErrMsg("请填写提货人姓名！");
                    cmbTakeManName.Focus();
                    return false;
                }
            }
            else
            {
                if (tbTakeManName.Text.Length < 0)
                {
                    CommUtil.ShowErrMsg("请填写提货人姓名！");
                    tbTakeManName.Focus();
                    return false;
                }
            }
            //1)
            if (cmbCityCode.SelectedIndex < 0)
            {
                CommUtil.ShowErrMsg("请选择提货城市！");
                cmbCityCode.Focus();
                return false;
            }
            //2)        
            if (cmbStorName.SelectedIndex < 0)
            {
                CommUtil.ShowErrMsg("请选择仓库！");
                cmbStorName.Focus();
                return false;
            }
            //3)
            if (cmbVarietyID.SelectedIndex < 0)
            {
                CommUtil.ShowErrMsg("请选择交割品种！");
                cmbVarietyID.Focus();
                return false;
            }
            try
            {
                // Example with min_pickup 100 and pickup_base 50: 250 gives (250-100)%50=0 and
                // passes; 230 gives 130%50=30 and fails; 80 is below the minimum. An empty amount
                // counts as 0.
                setVarietyValue();              
                long lAppAmount = 0;
                if (txtAppAmount.Text.Trim().Length > 0)
                    lAppAmount = Convert.ToInt64(txtAppAmount.Text.Trim());
                long lVarietyMin = 0;
                long lVarietyBase = 0;

                lVarietyMin = Convert.ToInt64(variety.min_pickup.ToString());
                lVarietyBase = Convert.ToInt64(variety.pickup_base.ToString());

                if (lAppAmount < lVarietyMin)
                {
                    CommUtil.ShowInfoMsg("标准提货总重小于最小提货重量！");
                    return false;
                }

                if ((lAppAmount - lVarietyMin) % lVarietyBase != 0)
                {
                    CommUtil.ShowInfoMsg("标准提货总重不满足提货步长要求！");
                    return false;
                }

            }
            catch (Exception)
            {
                return false;
            }


            //4)
            if (cmbCertType.SelectedIndex < 0)
            {
                CommUtil.ShowInfoMsg("请选择证件类型！");
                cmbCertType.Focus();
                return false;
            }
            //5)
            if (cmbCertType.SelectedItemValue.Trim() == "s"
                && !CommUtil.CheckIDCard_CHS(txtCertNum.Text.Trim()))
            {
                // For certificate type "s" a failed ID-card check only warns; answering Yes
                // continues with the entered number.
                if (DialogResult.No == CommUtil.ShowYesNoMsg("输入的身份证号码可能不正确,还要继续吗？"))
                {
                    txtCertNum.Focus();
                    return false;
                }
            }
            //6)
            if (txtCertNum.Text.Trim().Length <= 0)
            {
                CommUtil.ShowInfoMsg("请填写证件号码！");
                txtCertNum.Focus();
                return false;
            }

            if (txtCertNum.Text.Trim().Length > 0)
            {
                // Accepts one or more letters or digits and nothing else, so spaces and
                // punctuation are rejected.
                Regex reg = new Regex("^((\\d)|([A-Za-z]))+$");
                if (!reg.IsMatch(txtCertNum.Text.Trim()))
                {
                    CommUtil.ShowInfoMsg("证件号码必需由字母或数字组成！");
                    txtCertNum.Focus();
                    return false;
                }
            }

            if (txtAppPwd.Text.Trim().Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入提货密码！");
                txtAppPwd.Focus();
                return false;
            }
            // IsNum uses Char.IsNumber, which accepts any Unicode numeric character, not only 0-9.
            if (!IsNum(txtAppPwd.Text.Trim()))//提货密码只能输入数字
            {
                CommUtil.ShowInfoMsg("提货密码只能使用数字！");
                txtAppPwd.Focus();
                return false;
            }
            if (txtAppPwdReWrite.Text.Trim().Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入提货密码确认！");
                txtAppPwdReWrite.Focus();
                return false;
            }
            // This comparison uses the untrimmed text while the checks above trim, so a trailing
            // space in one box alone makes them differ. btnAdd_Click sends the trimmed txtAppPwd.
            if (txtAppPwd.Text != txtAppPwdReWrite.Text)
            {
                CommUtil.ShowInfoMsg("提货密码与密码确认不一致，请重新输入！");
                return false;
            }

            return true;
        }

        ///是否是数字
        private bool IsNum(string value)
        {
            // Returns false at the first non-numeric character; an empty string has no characters
            // and yields true.
            foreach (char c in value)
            {
                if (!Char.IsNumber(c))
                    return false;
            }
            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //选择品种后，给出自提参数
        private void cmbVarietyID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips index -1, which ClearControl sets, so the label is not rebuilt for an empty
            // selection.
            if (cmbVarietyID.SelectedIndex < 0) return;
            setVarietyValue();
            // Shows the selected variety's minimum and step as the rule CheckInput will enforce.
            lblVarietyInfo.Text = "提货重量最小为 " + variety.min_pickup.ToString()
                + " 克，且为 " + variety.pickup_base.ToString() + " 的整数倍。";
        }

        //当选中提货地址时，相应自动填充提货仓库
        private void cmbCityCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbStorName.Enabled = true;
            // Reloads the warehouse combo for the chosen city each time the city changes.
            DBCache.GetStorByCityCode(cmbStorName, cmbCityCode.SelectedItemValue.Trim(), false);
        }


        //当选中提货人姓名时，相应自动填充提货人证件类型及号码信息
        private void cmbTakeManName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sAcctType != "3"
                && cmbTakeManName.SelectedItemValue.Length > 0)
            {
                // Looks up the certificate by the selected name in htTakeManCert, which ShowForm
                // and ControlsTxtAcctNoClick fill; [1] is the type and [2] the number.
                ArrayListMsg alm = (ArrayListMsg)htTakeManCert[cmbTakeManName.SelectedItemValue];
                cmbCertType.SelectedItemValue = (string)alm[1];
                txtCertNum.Text = (string)alm[2];
            }
        }

        //清除输入数据
        private void ClearControl()
        {
            // Resets the application inputs after a successful apply or cancel. The product list,
            // take mode and take man keep their values, and the variety label shows "-".
            cmbCityCode.SelectedIndex = -1;
            cmbStorName.SelectedIndex = -1;
            cmbVarietyID.SelectedIndex = -1;
            txtAppPwd.Text = "";
            txtAppPwdReWrite.Text = "";
            txtAppAmount.Clear();
            lblVarietyInfo.Text = "-";
        }

        //查询Entry回车键事件设置为输入Enter后转到查询
        private void Entry_KeyDown_Query(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnQry.Focus();
        }

        //Entry回车键事件设置为输入Enter后转换为Tab键
        private void Entry_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                System.Windows.Forms.SendKeys.Send("{Tab}");
        }

        private void dgvInFlow_SelectionChanged(object sender, EventArgs e)
        {
            //根据选中的提货申请单状态控制按键的状态，如果选中的提货单状态为可提，则撤单按钮可用，其他状态时不可用
            if (dgvInFlow.SelectedRows.Count > 0 && dgvInFlow.RowCount > 0)
            {
                // The stat cell holds the description set in btnQry_Click; GetCodeValue maps it
                // back to the code. With a null cell the button keeps its previous state.
                Object stat = dgvInFlow.CurrentRow.Cells["stat"].Value;
                if (null != stat)
                {
                    if (DBCache.GetCodeValue("b_sheet_stat", System.Convert.ToString(dgvInFlow.CurrentRow.Cells["stat"].Value)) == "1")
                        btnDel.Enabled = true;
                    else
                        btnDel.Enabled = false;
                }

            }
        }

        private void FrmTakeSheetFlowInterface_Load(object sender, EventArgs e)
        {
            // Fills the take-man combo once the form is shown; ShowForm has already cached
            // certificates and set the take mode.
            ControlsTxtAcctNoClick();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing needs a selected row with a non-empty sheet number whose status code is
            // "1"; otherwise a message is shown and no thread starts.
            if (dgvInFlow.SelectedRows.Count > 0 && dgvInFlow.RowCount > 0 && dgvInFlow.SelectedRows[0].Index >= 0)
            {
                sheet_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["sheet_no"].Value);
                if (sheet_no.Trim() == string.Empty)
                {
                    CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
                    return;
                }
                string sStat = DBCache.GetCodeValue("b_sheet_stat", System.Convert.ToString(dgvInFlow.CurrentRow.Cells["stat"].Value));
                if (sStat != "1")
                {
                    CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
                    return;
                }
                if (threadPrint != null)
                {
                    threadPrint.Abort();
                    threadPrint.Join();
                }
                // sheet_no was set above before the thread starts. ShowDialog blocks this handler
                // until the worker closes frmWaiting through Invoke.
                threadPrint = new Thread(PintTakeSheetFlow);
                threadPrint.Start();
                frmWaiting.ShowDialog();
            }
        }

        private void PintTakeSheetFlow()
        {
            // Runs on the worker thread. Closing the waiting form is marshalled to the UI thread
            // because the form belongs to it.
            PintTakeSheet();
            Invoke(new MethodInvoker(frmWaiting.Close));
            if (threadPrint != null)
            {
                threadPrint.Abort();
                threadPrint.Join();
            }
        }

        private void PintTakeSheet()
        {
            ReqT5103 reqT5103 = new ReqT5103();
            RspT5103 rspT5103 = new RspT5103();
            // Asks T5103 for the sheet in sheet_no. When the response fails or has no records, no
            // report opens, but PintTakeSheetFlow still closes the waiting form.
            reqT5103.oper_flag = 1;
            reqT5103.sheet_no = sheet_no;
            MsgUtil.TransForNormal(reqT5103, rspT5103);
            if (MsgUtil.CheckRspCode(rspT5103))
            {
                if (rspT5103.alm_take_sheet_detail.Count > 0)
                {
                    // Only the first record is used, and its fields are read by fixed positions;
                    // the positions must match the T5103 record layout.
                    ArrayListMsg TmpT5103 = (ArrayListMsg)rspT5103.alm_take_sheet_detail[0];
                    string app_date = Convert.ToString(TmpT5103[22]);
                    string member_id = Convert.ToString(TmpT5103[5]);
                    string member_name = Convert.ToString(TmpT5103[6]);
                    string acct_no = Convert.ToString(TmpT5103[2]);
                    string cust_abbr = Convert.ToString(TmpT5103[4]);
                    string stor_id = Convert.ToString(TmpT5103[14]);
                    string stor_name = Convert.ToString(TmpT5103[15]);
                    string stor_addr = Convert.ToString(TmpT5103[16]);
                    string stor_link_man = Convert.ToString(TmpT5103[17]);
                    string stor_tel = Convert.ToString(TmpT5103[18]);
                    string take_man = Convert.ToString(TmpT5103[19]);
                    string cert_type_id = Convert.ToString(TmpT5103[20]);
                    string cert_num = Convert.ToString(TmpT5103[21]);
                    string app_start_date = Convert.ToString(TmpT5103[23]);
                    string app_end_date = Convert.ToString(TmpT5103[24]);
                    string stat = Convert.ToString(TmpT5103[25]);
                    string trade_name = Global.GReqHead.user_id;
                    string member_no=Convert.ToString(TmpT5103[32]);
                    string member_title=Convert.ToString(TmpT5103[33]);
                    // Builds a one-row table whose column names must match the fields the report
                    // expects in data source "dsTakeSheet".
                    DataTable TmpTakeSheet = new DataTable();
                    TmpTakeSheet.Columns.Add("sheet_no");
                    TmpTakeSheet.Columns.Add("app_date");
                    TmpTakeSheet.Columns.Add("member_id");
                    TmpTakeSheet.Columns.Add("member_name");
                    TmpTakeSheet.Columns.Add("acct_no");
                    TmpTakeSheet.Columns.Add("cust_abbr");
                    TmpTakeSheet.Columns.Add("stor_id");
                    TmpTakeSheet.Columns.Add("stor_name");
                    TmpTakeSheet.Columns.Add("stor_addr");
                    TmpTakeSheet.Columns.Add("stor_link_man");
                    TmpTakeSheet.Columns.Add("stor_tel");
                    TmpTakeSheet.Columns.Add("take_man");
                    TmpTakeSheet.Columns.Add("cert_type_id");
                    TmpTakeSheet.Columns.Add("cert_num");
                    TmpTakeSheet.Columns.Add("app_start_date");
                    TmpTakeSheet.Columns.Add("app_end_date");
                    TmpTakeSheet.Columns.Add("stat");
                    TmpTakeSheet.Columns.Add("trade_name");
                    TmpTakeSheet.Columns.Add("member_no");
                    TmpTakeSheet.Columns.Add("member_title");
                    TmpTakeSheet.Rows.Add(sheet_no, app_date, member_id, member_name, acct_no,
                    cust_abbr, stor_id, stor_name, stor_addr, stor_link_man, stor_tel, take_man, cert_type_id,
                    cert_num, app_start_date, app_end_date, stat, trade_name,member_no,member_title);

                    // Variety and applied amount, positions 8 and 9, go into the separate detail
                    // table for "dsTakeSheetDetail".
                    string variety_id = Convert.ToString(TmpT5103[8]);
                    string app_amount = Convert.ToString(TmpT5103[9]);
                    DataTable TmpTakSheetDetail = new DataTable();
                    TmpTakSheetDetail.Columns.Add("variety_id");
                    TmpTakSheetDetail.Columns.Add("app_amount");
                    TmpTakSheetDetail.Rows.Add(variety_id, app_amount);
                    if (TmpTakeSheet == null || TmpTakSheetDetail == null)
                    {
                        CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
                        return;
                    }
                    ShowTakeSheetReportCallBack del = new ShowTakeSheetReportCallBack(ShowTakeSheetReport);
                    // Invoke blocks until ShowTakeSheetReport has run on the UI thread.
                    Invoke(del, TmpTakeSheet, TmpTakSheetDetail);
                }
            }
        }

        private void ShowTakeSheetReport(DataTable dtTakeSheetReport, DataTable dtTakeSheetDetailReport)
        {
            // Loads the take-sheet report from the ReportRDLC folder under the application path.
            // The data source names must match the report's dataset names, and the window stays on
            // top without being modal.
            frmReportView frmReportView = new frmReportView();
            frmReportView.SetReportRdlcPath(Global.LOCAL_APP_PATH + @"\ReportRDLC\RptTakeSheet.rdlc");
            frmReportView.AddDataSource("dsTakeSheet", dtTakeSheetReport);
            frmReportView.AddDataSource("dsTakeSheetDetail", dtTakeSheetDetailReport);
            frmReportView.Text = this.Text;
            frmReportView.TopMost = true;
            frmReportView.Show();
        }

        //出库打印
        private void btnStorOutPrint_Click(object sender, EventArgs e)
        {
            // Same guards as btnPrint_Click: a selected row with a sheet number and status code
            // "1".
            if (dgvInFlow.SelectedRows.Count > 0 && dgvInFlow.RowCount > 0  && dgvInFlow.SelectedRows[0].Index >= 0)
            {
                sheet_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["sheet_no"].Value);
                if (sheet_no.Trim() == string.Empty)
                {
                    CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
                    return;
                }
                string sStat = DBCache.GetCodeValue("b_sheet_stat", System.Convert.ToString(dgvInFlow.CurrentRow.Cells["stat"].Value));
                if (sStat != "1")
                {
                    CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
                    return;
                }
                if (threadPrint != null)
                {
                    threadPrint.Abort();
                    threadPrint.Join();
                }
                threadPrint = new Thread(PrintOutStorFlow);
                threadPrint.Start();
                frmWaiting.ShowDialog();
            }
        }

        private void PrintOutStorFlow()
        {
            PrintOutStor();
            Invoke(new MethodInvoker(frmWaiting.Close));
            if (threadPrint != null)
            {
                threadPrint.Abort();
                threadPrint.Join();
            }
        }
        private void PrintOutStor()
        {
            // Reads the sheet number from the current row again before sending T5103, as
            // PintTakeSheet does with the field.
            sheet_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["sheet_no"].Value);
            ReqT5103 reqT5103 = new ReqT5103();
            RspT5103 rspT5103 = new RspT5103();
            reqT5103.oper_flag = 1;
            reqT5103.sheet_no = sheet_no;
            MsgUtil.TransForNormal(reqT5103, rspT5103);
            if (MsgUtil.CheckRspCode(rspT5103))
            {
                if (rspT5103.alm_take_sheet_detail.Count > 0)
                {
                    ArrayListMsg tT5103 = (ArrayListMsg)rspT5103.alm_take_sheet_detail[0];
                    string member_name = Convert.ToString(tT5103[6]);
                    string a_unit_code = Convert.ToString(tT5103[7]);
                    string cust_abbr = Convert.ToString(tT5103[4]);
                    string acct_no = Convert.ToString(tT5103[2]);
                    string stor_id = Convert.ToString(tT5103[14]);
                    string stor_name = Convert.ToString(tT5103[15]);
                    string variety_id = Convert.ToString(tT5103[8]);
                    // The minimum pickup comes from the cached varieties, not the response, and is
                    // formatted in kilograms by GetVarietyMinPickUpByName.
                    string variety_min_pickup = GetVarietyMinPickUpByName(Convert.ToString(tT5103[8]));
                    string app_amount = Convert.ToString(tT5103[9]);
                    try
                    {
                        // The amount is divided by 1000, so "3000" becomes "3". A value that does
                        // not parse puts an error text in the report cell instead of failing.
                        app_amount = Convert.ToString(Convert.ToDouble(app_amount) / 1000);
                    }
                    catch
                    {
                        app_amount = "数据类型出错";
                    }
                    string take_man = Convert.ToString(tT5103[19]);
                    string cert_name = Convert.ToString(tT5103[20]);
                    string cert_num = Convert.ToString(tT5103[21]);

                    // Column names must match the fields of data source "dsStorOutPrint" in the
                    // stock-out report.
                    DataTable TableStorOut = new DataTable();
                    TableStorOut.Columns.Add("member_name");
                    TableStorOut.Columns.Add("a_unit_code");
                    TableStorOut.Columns.Add("cust_abbr");
                    TableStorOut.Columns.Add("acct_no");
                    TableStorOut.Columns.Add("stor_name");
                    TableStorOut.Columns.Add("stor_id");
                    TableStorOut.Columns.Add("variety_id");
                    TableStorOut.Columns.Add("variety_min_pickup");
                    TableStorOut.Columns.Add("app_amount");
                    TableStorOut.Columns.Add("take_man");
                    TableStorOut.Columns.Add("cert_name");
                    TableStorOut.Columns.Add("cert_num");
                    TableStorOut.Columns.Add("sheet_no");
                    //添加数据
                    TableStorOut.Rows.Add(member_name, a_unit_code, cust_abbr, acct_no,
                    stor_name, stor_id, variety_id, variety_min_pickup, app_amount,
                    take_man, cert_name, cert_num, sheet_no);
                    ShowOutStorReportDelegate del = new ShowOutStorReportDelegate(ShowOutStorReport);
                    Invoke(del, TableStorOut);
                }
            }
        }

        private void ShowOutStorReport(DataTable dtReport)
        {
            // Shows the stock-out application report for the single-row table built by
            // PrintOutStor.
            frmReportView frmReportView = new frmReportView();
            frmReportView.SetReportRdlcPath(Global.LOCAL_APP_PATH + @"\ReportRDLC\RptStorOutApply.rdlc");
            frmReportView.AddDataSource("dsStorOutPrint", dtReport);
            frmReportView.Text = this.Text;
            frmReportView.TopMost = true;
            frmReportView.Show();
        }

        private System.Data.DataTable GetTakeSheetDS(int iRowSelect)
        {
            // Returns null when the row has no sheet number. Otherwise it reads cells of row
            // iRowSelect into a one-row table with the same column names PintTakeSheet builds.
            string v_sSheet_no = dgvInFlow["sheet_no", iRowSelect].Value.ToString();
            if (v_sSheet_no.Trim() == string.Empty)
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

            string trade_name = Global.GReqHead.user_id;

      DataTable TableTakeSheet = new DataTable { Columns =
        {"sheet_no","app_date","member_id","member_name","acct_no","cust_abbr","stor_id","stor_name",
        "stor_addr","stor_link_man","stor_tel","take_man","cert_type_id","cert_num","app_start_date","app_end_date",
        "stat","trade_name"},Rows={new object[]{v_sSheet_no,
        app_date,member_id,member_name,acct_no,cust_abbr,stor_id,stor_name,stor_addr,
        stor_link_man,stor_tel,take_man,cert_type_id,cert_num,app_start_date,app_end_date,stat,
        trade_name}}};

            return TableTakeSheet;
        }

        private System.Data.DataTable GetTakeSheetDetailDS(int iRowSelect)
        {
            // Returns null without a sheet number; otherwise gives a one-row table of the row's
            // variety and amount, as for "dsTakeSheetDetail".
            string v_sSheet_no = dgvInFlow["sheet_no", iRowSelect].Value.ToString();
            if (v_sSheet_no.Trim() == string.Empty)
            {
                return null;
            }
            
            string variety_id = dgvInFlow["variety_id", iRowSelect].Value.ToString();
            string app_amount = dgvInFlow["app_amount", iRowSelect].Value.ToString();

           DataTable TableTakeSheetDetail = new DataTable { Columns =
          {"variety_id","app_amount"}, Rows={new object[]{variety_id,app_amount}}};

            return TableTakeSheetDetail;
        }

        private System.Data.DataTable GetStorOutDS(int iRowSelect)
        {
            // Returns null without a sheet number. Otherwise it builds the stock-out table from
            // grid cells, dividing the amount by 1000 as PrintOutStor does.
            string v_sSheet_no = dgvInFlow["sheet_no", iRowSelect].Value.ToString();
            if (v_sSheet_no.Trim() == string.Empty)
            {
                return null;
            }
            string member_name = dgvInFlow["member_name", iRowSelect].Value.ToString();
            string member_id = dgvInFlow["a_unit_code", iRowSelect].Value.ToString();
            string cust_abbr = dgvInFlow["cust_abbr", iRowSelect].Value.ToString();
            string acct_no = dgvInFlow["acct_no", iRowSelect].Value.ToString();
            string stor_name = dgvInFlow["stor_name", iRowSelect].Value.ToString();
            string stor_id = dgvInFlow["stor_id", iRowSelect].Value.ToString();
            string variety_id = dgvInFlow["variety_id", iRowSelect].Value.ToString();
            string variety_min_pickup = GetVarietyMinPickUpByName(dgvInFlow["variety_id", iRowSelect].Value.ToString());
            string app_amount = dgvInFlow["app_amount", iRowSelect].Value.ToString();
            try
            {
                app_amount = Convert.ToString(System.Convert.ToDouble(app_amount) / 1000);
            }
            catch (Exception)
            {
                app_amount = "数据类型出错";
            }
            string take_man = dgvInFlow["take_man", iRowSelect].Value.ToString();
            string cert_name = dgvInFlow["cert_type_id", iRowSelect].Value.ToString();
            string cert_num = dgvInFlow["cert_num", iRowSelect].Value.ToString();

            DataTable TableStorOut = new DataTable
            {
                Columns ={"member_name","a_unit_code","cust_abbr","acct_no","stor_name","stor_id","variety_id","variety_min_pickup","app_amount","take_man",
                    "cert_name","cert_num","sheet_no"},
                Rows ={new object[]{member_name,member_id,cust_abbr,acct_no,
        stor_name,stor_id,variety_id,variety_min_pickup,app_amount,
        take_man,cert_name,cert_num,v_sSheet_no}}
            };

            return TableStorOut;
        }

        /// <summary>
        /// 获取最小提货量
        /// </summary>
        /// <param name="sVarietyName"></param>
        /// <returns></returns>
        private string GetVarietyMinPickUpByName(string sVarietyName)
        {
            // Loads the varieties from DBCache on every call and compares the argument with
            // variety_id. Example: min_pickup 1000 gives "1KG" and 50 gives "0.05KG"; no match
            // returns "".
            Variety[] arrVariety = DBCache.GetVariety(false);
            foreach (Variety tVariety in arrVariety)
            {
                if (tVariety.variety_id == sVarietyName)
                {
                    return Convert.ToString((tVariety.min_pickup) / 1000d) + "KG";
                }
            }
            return "";
        }

        private void cmbStorName_SelectedIndexChanged(object sender, EventArgs e)
        {
            string sStorInfo = "";
            // Shows the chosen warehouse's address, contact and phone from DBCache below the
            // combo.
            StorInfo tStor = DBCache.GetStorInfo(cmbStorName.SelectedItemValue.Trim());
            sStorInfo = "仓库地址:" + tStor.addr + "  联系人:" + tStor.link_man + "  联系电话:" + tStor.tel;
            lbStorInfo.Text = sStorInfo;
        }

        // 提货模式改变事件
        private void cmbTakeMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            //如果是自提模式，提货人姓名下拉显示当前账户，提货人姓名框锁定，证件类型和证件号码也是锁定状态
            //如果是代提模式，提货人姓名，证件类型和证件号码锁定志解锁，通过输入添加
            if (cmbTakeMode.SelectedItemValue.Equals("1"))
            {
                // Mode "1" shows the name combo and locks the certificate fields, then reloads the
                // take-man list so the certificate is filled from the chosen name.
                txtCertNum.Enabled = false;
                cmbCertType.Enabled = false;
                cmbTakeManName.Visible = true;
                tbTakeManName.Visible = false;
                ControlsTxtAcctNoClick();
            }
            else
            {
                // Mode "2" unlocks the certificate fields and clears the number for typing; the
                // certificate type keeps its current selection.
                txtCertNum.Enabled = true;
                cmbCertType.Enabled = true;
                cmbTakeManName.Visible = false;
                tbTakeManName.Visible = true;
                txtCertNum.Text = "";
            }
        }

        private void btnAddDetail_Click(object sender, EventArgs e)
        {
            // A sell type must be chosen because the product list requested below depends on it.
            if (cmbMakeFor.SelectedIndex < 0)
            {
                CommUtil.ShowInfoMsg("请选择加工类型！");
                return;
            }
            // EditFlag 2 and mar_take let FrmProdDetail call back into checkProd and
            // AddStorInDetail on this form.
            FrmProdDetail frm = new FrmProdDetail();
            frm.mar_take = this;
            frm.EditFlag = 2;
            ReqT8101028 req = new ReqT8101028();
            RspT8101028 rsp = new RspT8101028();
            // T8101028 returns the products for the chosen sell type. If the response fails, the
            // dialog still opens, but without a product list.
            req.type_id = "01";
            req.sell_model = "1";
            req.product_sell_type = cmbMakeFor.SelectedItemValue;
            MsgUtil.TransForNormal(req, rsp);
            if (MsgUtil.CheckRspCode(rsp))
            {
                object[] oArry1 = rsp.htm_product_list.ToObjects(rsp.GetType());
                Dictionary<string, string> dictionary = new Dictionary<string, string>();
                foreach (RspT8101028 t in oArry1)
                {
                    // Dictionary.Add throws ArgumentException if two returned products share a
                    // product_id.
                    dictionary.Add(t.product_id, t.product_name);
                }
                frm.setCmb(dictionary);
            }
            frm.ShowDialog();
        }
        /// <summary>
        /// 是否重复
        /// </summary>
        /// <param name="prod_id"></param>
        /// <returns></returns>
        public string checkProd(string prod_id)
        {
            // Returns prod_id when a row already holds that product id, else ""; an empty list
            // gives "".
            if (lsvDetail.Items.Count > 0)
            {
                foreach (ListViewItem item in lsvDetail.Items)
                {
                    if (lsvDetail.GetCellValue("prod_id", item.Index) == prod_id)
                    {
                        return prod_id;
                    }
                }
            }
            return "";
        }
        
        public void AddStorInDetail(ListViewItem lvi)
        {
            // Appends a row built by FrmProdDetail, then re-totals so txtAppAmount matches the
            // list.
            lsvDetail.Items.Add(lvi);
            GetAmtTraversal();
        }

        private void GetAmtTraversal()
        {
            // Sums the t_wei column as Int64: rows of 1000 and 500 give "1500", and an empty list
            // gives "0". A non-numeric weight throws FormatException to the caller.
            long amt = 0;
            foreach (ListViewItem lvi in lsvDetail.Items)
            {
                amt += Convert.ToInt64(lsvDetail.GetCellValue(sTextAlignColumns1, lvi.Index));
            }
            txtAppAmount.Text = amt.ToString();
        }
        /// <summary>
        /// Shared with btnEditDetail_Click: index records the row being edited before the dialog
        /// opens, and the AddEditStorInInfo callback writes back to that row.
        /// </summary>
        private ArrayListMsg almEditInfo = null;
        int index = 0;
        public void AddEditStorInInfo(ArrayListMsg alm)
        {
            almEditInfo = new ArrayListMsg();
            almEditInfo = alm;

            // Writes the product id to the item text and the weight to subitem 2; the product name
            // in subitem 1 keeps its value.
            lsvDetail.Items[index].Text = almEditInfo[0] as string;
            lsvDetail.Items[index].SubItems[2].Text = almEditInfo[1] as string;

            GetAmtTraversal();
        }

        //编辑
        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEditDetail_Click(object sender, EventArgs e)
        {
            // Passes the selected row's [product id, weight] to FrmProdDetail with EditFlag 3 and
            // remembers its index for the callback.
            if (lsvDetail.SelectedItems.Count > 0)
            {
                FrmProdDetail frm = new FrmProdDetail();
                almEditInfo = new ArrayListMsg();
                frm.EditFlag = 3;
                frm.mar_take = this;
                index = lsvDetail.SelectedItems[0].Index;
                almEditInfo.Add(lsvDetail.SelectedItems[0].Text.ToString());
                almEditInfo.Add(lsvDetail.SelectedItems[0].SubItems[2].Text.ToString());
                ReqT8101028 req = new ReqT8101028();
                RspT8101028 rsp = new RspT8101028();
                // Same product request as btnAddDetail_Click, using the current sell type.
                req.type_id = "01";
                req.sell_model = "1";
                req.product_sell_type = cmbMakeFor.SelectedItemValue;
                MsgUtil.TransForNormal(req, rsp);
                if (MsgUtil.CheckRspCode(rsp))
                {
                    object[] oArry1 = rsp.htm_product_list.ToObjects(rsp.GetType());
                    Dictionary<string, string> dictionary = new Dictionary<string, string>();
                    foreach (RspT8101028 t in oArry1)
                    {
                        dictionary.Add(t.product_id, t.product_name);
                    }
                    frm.setCmb(dictionary);
                }
                frm.EditStorInInfo(almEditInfo);
                frm.ShowDialog();
            }
            else
            {
                CommUtil.ShowInfoMsg("【请选择编辑行！】");
            }
        }

        /// <summary>
        /// 减少
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReduce_Click(object sender, EventArgs e)
        {
            if (lsvDetail.SelectedItems.Count > 0)
            {
                // Removes the first selected row and re-totals the amount.
                lsvDetail.Items[lsvDetail.SelectedItems[0].Index].Remove();
                GetAmtTraversal();
            }
            else
            {
                CommUtil.ShowInfoMsg("【请选择操作行！】");
            }
        }

        private void cmbMakeFor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Products belong to a sell type, so changing the type empties the list, and the total
            // becomes "0".
            lsvDetail.Items.Clear();
            GetAmtTraversal();
        }
    }
}
