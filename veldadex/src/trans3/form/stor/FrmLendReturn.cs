/*
 * Manages returns against gold leasing records through two lists: the upper one shows leasing
 * records from a T5107 query, and the lower one shows return records from a T5108 query. ShowForm
 * must run after construction to build both lists' columns from the constant name, header and
 * width strings, because every later cell read goes by column name through GetCellValue. A query
 * on the upper list always ends by reloading the lower list without filters, while selecting an
 * upper row reloads it narrowed to that record. Selecting a lower row enables actions by its
 * status code. Each action sends one T5109 request built from that row's cells and, on success,
 * re-runs the full query.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg.req;
using veldadex.dbcache;
using veldadex.comm;
using veldadex.trans;
using veldadex.trans.form;
using veldadex.control;
using veldadex.control.query;
using RspT5107 = veldadex.trans3.msg.rsp.RspT5107;
using ReqT5108 = veldadex.trans3.msg.req.ReqT5108;
using RspT5108 = veldadex.trans3.msg.rsp.RspT5108;
using ReqT5109 = veldadex.trans3.msg.req.ReqT5109;

namespace veldadex.trans3.form.stor
{
    /// <summary>
    /// 租借还金界面
    /// </summary>
    public class FrmLendReturn : NormalBaseForm
    {
        //租借申请流水查询列
        private ArrayListMsg almEditInfo = new ArrayListMsg();
        //通用操作标志 增加
        private int m_iOpFlag = 0;
        //列 租借申请流水
        protected int index = 0;
        //租借申请流水
        protected ReqT5107 m_reqT5107 = new ReqT5107();
        /// <summary>
        /// Response for the leasing-record query. Like its request, it is replaced by a new
        /// instance on every call to btnQry_Click, so these fields only hold the last query's data.
        /// </summary>
        protected RspT5107 m_rspT5107 = new RspT5107();
        //查询租借还金流水
        protected ReqT5108 m_reqT5108 = new ReqT5108();
        /// <summary>
        /// Request and response for the return-record query. btnQuery2_Click rebuilds both on each
        /// call and fills the filter fields from its parameters.
        /// </summary>
        protected RspT5108 m_rspT5108 = new RspT5108();
        //租借还金
        protected ReqT5109 m_reqT5109 = new ReqT5109();
        /// <summary>
        /// One request/response pair shared by delete, review pass, review fail, submit and
        /// withdraw. Each handler assigns a new pair before filling it, so fields from an earlier
        /// action are never resent.
        /// </summary>
        protected RspT5109 m_rspT5109 = new RspT5109();
        //查询租借还金明细
        protected ReqT5037 m_reqT5037 = new ReqT5037();
        protected RspT5037 m_rspT5037 = new RspT5037();

        //租借申请流水列信息
        private const String sColumnText = "本地申报流水号,本地租借申报编号,租借申报编号,单据类型,所属机构,申报方,借出方代码,借入方代码,租借合约编号,租借到期日,"+
            "租借状态,租借物明细个数,仓库代码,交割品种代码,租借标准重量(克),已归还重量,归还申请冻结,可归还重量,复核标志,申报来源,申报操作员号,申报日期,复核来源,复核操作员号,复核日期,天数,租借年费率(%),租借登记编号,租借起始日,本方客户号,名义本金,对手方会员代码,对手方席位代码,XXX,XXX,XXX,计息基准,申请交易日期";
        /// <summary>
        /// These three lists must stay aligned by position with each other and with the order in
        /// which btnQry_Click adds values to each row. GetCellValue finds a cell by the name in
        /// this list, so inserting or moving a name without doing the same in the row builder makes
        /// lookups read the wrong column. A width of 0 hides a column, but its value can still be
        /// read by name.
        /// </summary>
        private const String sColumnName = "local_serial_no,local_lend_no,lend_no,lend_type,branch_id,lend_flag,out_cust_id,in_cust_id,contact_no,due_date,"+
            "lend_stat,count,stor_id,variety_id,lend_std_amt,cancel_amt,cancel_app_froz,can_cancel_amt,check_stat,o_term_type,o_teller_id,o_date,c_term_type,c_teller_id,c_date,days,lend_rate,lend_check_no,start_date,acct_no,notional_principal,op_member_no,op_member_id,out_cust_name,in_cust_name,lend_flag_src,inte_type,app_exch_date";
        /// <summary>
        /// There are 38 widths, matching the 38 names and headers. Zero-width positions include
        /// local_lend_no, app_exch_date and lend_flag_src, which the code still reads by name.
        /// </summary>
        private const String sColumnWidth = "120,0,120,100,100,100,100,100,100,100,"+
            "80,0,0,0,110,80,0,0,80,80,100,100,100,100,80,80,100,130,80,100,100,100,100,0,0,0,120,0";

        //租借还金列信息
        private const String sColumnText1 = "本地申报流水号,本地还金申报编号,租借申报编号,单据类型,所属机构,申报方,收金方代码,还金方代码,租借还金状态,租借物明细个数,仓库代码,交割品种代码,租借还金重量(克),复核标志,申报来源,申报操作员号,申报日期,复核来源,复核操作员号,复核日期,租借还金登记编号,原租借登记编号,单据类型ID,申报方id,租借还金状态id,复核标志id,本方客户号,对手方会员代码,对手方席位代码,租借利息,XXX,XXX,XXX,计息基准,租借起止日期,租借年利率,申请交易日期";
        /// <summary>
        /// Aligned by position with sColumnText1, sColumnWidth1 and the row builder in
        /// btnQuery2_Click. The hidden "_id" columns (lend_type_id, lend_flag_id, c_lend_stat_id,
        /// check_stat_id) hold raw codes, and the visible columns hold their descriptions. The
        /// selection handler decides which buttons to enable from c_lend_stat_id and check_stat_id.
        /// </summary>
        private const String sColumnName1 = "c_local_serial_no,c_local_lend_no,c_lend_no,lend_type,branch_id,lend_flag,out_cust_id,in_cust_id,c_lend_stat,count,stor_id,variety_id,lend_std_amt,check_stat,o_term_type,o_teller_id,o_date,c_term_type,c_teller_id,c_date,c_lend_check_no,lend_check_no,lend_type_id,lend_flag_id,c_lend_stat_id,check_stat_id,acct_no,op_member_no,op_member_id,interest,out_cust_name,in_cust_name,lend_flag_src,inte_type,start_date,lend_rate,c_app_exch_date";
        /// <summary>
        /// There are 37 widths for 37 columns. Every hidden code column (the four "_id" ones) and
        /// c_app_exch_date are zero-width.
        /// </summary>
        private const String sColumnWidth1 = "120,0,120,100,100,100,100,100,100,0,0,0,100,80,80,80,80,80,80,80,120,100,0,0,0,0,100,100,100,100,0,0,0,120,0,0,0";

        //明细列信息
        private const string sDetailColumnText = "客户号,租借标准重量(克)";
        /// <summary>
        /// One name, header and width for each of two columns, aligned by position.
        /// </summary>
        private const string sDetailColumnName = "acct_no,lend_std_amt";
        private const string sDetailColumnWidth = "100,100";

        private GroupBoxGold WorkGroupBox;
        private GroupBoxGold gbButton;
        private GroupBoxGold gbFlow;
        private ButtonGold btnModify;
        private ButtonGold btnAdd;
        private LabelQueryImp labelQueryImp3;
        private LabelQueryImp labelQueryImp1;
        private ButtonGold btnQry;
        /// <summary>
        /// Upper list of leasing records that returns can be made against. Its selection drives the
        /// filter of the lower list.
        /// </summary>
        private ListViewGold lsvCanCancelFlow;
        private ButtonGold btnCancel;
        private ButtonGold btnDel;
        private DateTimePickerGold dtQryStart;
        private DateTimePickerGold dtpQryEnd;
        private LabelQueryImp labelQueryImp17;
        private TextBoxChar txtQryLend;
        private GroupBoxGold groupBoxGold1;
        private GroupBoxGold groupBoxGold2;
        /// <summary>
        /// Lower list of return records. Its selected row supplies every value sent by the T5109
        /// actions.
        /// </summary>
        private ListViewGold lsvCancelFlow;
        /// <summary>
        /// The designer creates this button and btnCheckUnpass with Visible set to false.
        /// </summary>
        private ButtonGold btnCheckPass;
        private ButtonGold btnCheckUnpass;
        private ButtonGold btnApply;
        private ButtonGold btnRevoke;
        private LabelQueryImp label1;
        private TextBoxAcctNo txtOutCust;
        private LabelQueryImp labelQueryImp5;
        private TextBoxAcctNo txtInCust;
        private LabelQueryImp labelQueryImp11;
        /// <summary>
        /// Receives its menu info, colour and image in ShowForm, not in the designer code.
        /// </summary>
        private FaverFrmControl faverFrmControl1;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only creates the controls. The lists have no columns and the date pickers keep their
        /// designer defaults until ShowForm runs.
        /// </summary>
        public FrmLendReturn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Public entry point used to open the screen. It shows the form first and then builds the
        /// columns of both lists from the constant strings.
        /// </summary>
        public void ShowForm(string s)
        {
           

            // menuItemInfo, faverFrmBackColor and pic_name are inherited members that ShowForm
            // copies into the favourite control.
            faverFrmControl1.menueItemInfo = menuItemInfo;
            faverFrmControl1.BackColor = faverFrmBackColor;
            faverFrmControl1.pic_name = pic_name;
            // The favourite-marker image depends on pic_name. Any value other than "redheart"
            // shows the grey image.
            if (pic_name == "redheart")
            {
                faverFrmControl1.Image = veldadex.Properties.Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = veldadex.Properties.Resources.grayheart;
            }


            // The form is visible before its lists are set up. Columns are added right after,
            // within this same call.
            this.Show();
            // Operation flag values used on this screen: 1 query, 4 delete, 5 submit to the
            // exchange, 6 withdraw or review pass, 7 review fail. After each successful request
            // the flag is set back to 1.
            m_iOpFlag = 1;
            //初始化租借申请流水
            ArrayListMsg almColumnCanName = new ArrayListMsg(ConvertStringToMsg(sColumnName));
            ArrayListMsg almColumnCanText = new ArrayListMsg(ConvertStringToMsg(sColumnText));
            ArrayListMsg almColumnCanWidth = new ArrayListMsg(ConvertStringToMsg(sColumnWidth));
            // The list is cleared before its columns are added.
            lsvCanCancelFlow.Clear();
            lsvCanCancelFlow.AddColumns(almColumnCanName, almColumnCanText, almColumnCanWidth);

            //初始化租借还金
            ArrayListMsg almColumnName = new ArrayListMsg(ConvertStringToMsg(sColumnName1));
            ArrayListMsg almColumnText = new ArrayListMsg(ConvertStringToMsg(sColumnText1));
            ArrayListMsg almColumnWidth = new ArrayListMsg(ConvertStringToMsg(sColumnWidth1));
            lsvCancelFlow.Clear();
            lsvCancelFlow.AddColumns(almColumnName, almColumnText, almColumnWidth);

            // Single selection means SelectedItems[0] is the only selected row wherever it is
            // used.
            lsvCanCancelFlow.MultiSelect = false;
            // Both pickers start at the current date, and later queries read them as they stand
            // when a button is pressed.
            dtQryStart.Value = DateTime.Now;
            dtpQryEnd.Value = DateTime.Now;
            // These positions override the ones set in InitializeComponent, so the layout depends
            // on ShowForm being called after construction.
            labelQueryImp11.Location = new System.Drawing.Point(797, 20);
            txtInCust.Location = new System.Drawing.Point(865, 16);

        }

        //获取租借还金流水信息
        private ArrayListMsg GetAllDetailInfo()
        {
            // Always returns an empty list.
            ArrayListMsg ByGetDetailInfo = new ArrayListMsg();
            return ByGetDetailInfo;
        }

        //添加 租借还金流水
        public void AddStorInDetail(ListViewItem v_lviInfo)
        {
            GetAmtTraversal();
        }

        //修改租借还金流水
        public void AddEditStorInInfo(ArrayListMsg v_almEditInfo)
        {
            GetAmtTraversal();
        }

        private void GetAmtTraversal()
        {
        }

        //查询按钮--租借申请
        private void btnQry_Click(object sender, EventArgs e)
        {
            //查询租借申请流水
            ArrayListMsg strArrayList = new ArrayListMsg();
            // Reassigned for every row below, so each row gets its own list of cell values.
            ArrayListMsg alColValue = new ArrayListMsg();
            // A new request and response are built on every query, so no fields set by an earlier
            // call carry over.
            m_reqT5107 = new ReqT5107();
            m_rspT5107 = new RspT5107();
            // Operation flag 1 marks this T5107 request as a query.
            m_reqT5107.oper_flag = 1;
            // The local lend number is set only when the box has text after trimming. Otherwise
            // the field keeps the value a new ReqT5107 starts with.
            if ((txtQryLend.Text.Trim()).Length > 0)
            {
                m_reqT5107.local_lend_no = txtQryLend.Text.Trim();
            }
            // Both dates are sent as yyyyMMdd text. ShowForm sets both pickers to today, so the
            // first query covers a single day.
            m_reqT5107.start_date = dtQryStart.Value.ToString("yyyyMMdd");
            m_reqT5107.end_date = dtpQryEnd.Value.ToString("yyyyMMdd");
            // Empty lender and borrower boxes are sent as empty strings, not left unset as the
            // lend number is.
            m_reqT5107.in_cust_id = txtInCust.Text.Trim();
            m_reqT5107.out_cust_id = txtOutCust.Text.Trim();
            // Sends the request and fills the response. If CheckRspCode fails, the upper list
            // keeps its old rows, but the code after the if still disables the action buttons and
            // reloads the lower list.
            MsgUtil.TransForNormal(m_reqT5107, m_rspT5107);
            if (MsgUtil.CheckRspCode(m_rspT5107))
            {
                // The detail rows are turned into objects of the response type, and the foreach
                // below casts each of them to RspT5107.
                Object[] objLendCanCancelFlow = m_rspT5107.htm_lend_flow_detail.ToObjects(m_rspT5107.GetType());
                // An empty result clears the list and disables adding a return, because no leasing
                // record is left to return against.
                if (objLendCanCancelFlow.Length > 0)
                {
                    btnAdd.Enabled = true;
                    foreach (RspT5107 rspLendFlow in objLendCanCancelFlow)
                    {
                        // A new list for each record, so rows added to strArrayList never share
                        // cells.
                        alColValue = new ArrayListMsg();
                        alColValue.Add(rspLendFlow.local_serial_no);
                        alColValue.Add(rspLendFlow.local_lend_no);
                        alColValue.Add(rspLendFlow.lend_no);
                        // Code columns are shown as descriptions from DBCache. Only lend_flag
                        // keeps a raw copy, in the hidden lend_flag_src column further on.
                        alColValue.Add(DBCache.GetCodeDesc("lend_type", rspLendFlow.lend_type));
                        alColValue.Add(DBCache.GetBranchName(rspLendFlow.branch_id));
                        alColValue.Add(DBCache.GetCodeDesc("lend_flag", rspLendFlow.lend_flag));
                        alColValue.Add(rspLendFlow.out_cust_id);
                        alColValue.Add(rspLendFlow.in_cust_id);
                        alColValue.Add(rspLendFlow.contact_no);
                        alColValue.Add(CommUtil.FormatDateTime(rspLendFlow.due_date));
                        // The leasing status is described with the "apply_stat" code set.
                        alColValue.Add(DBCache.GetCodeDesc("apply_stat", rspLendFlow.lend_stat));
                        alColValue.Add(rspLendFlow.count.ToString());
                        alColValue.Add(DBCache.GetStorName(rspLendFlow.stor_id));
                        alColValue.Add(DBCache.GetVariety(rspLendFlow.variety_id));
                        alColValue.Add(rspLendFlow.lend_std_amt.ToString());
                        alColValue.Add(rspLendFlow.cancel_amt.ToString());
                        alColValue.Add(rspLendFlow.cancel_app_froz.ToString());
                        alColValue.Add(rspLendFlow.can_cancel_amt.ToString());
                        alColValue.Add(DBCache.GetCodeDesc("check_stat", rspLendFlow.check_stat));
                        alColValue.Add(DBCache.GetCodeDesc("term_type", rspLendFlow.o_term_type));
                        alColValue.Add(rspLendFlow.o_teller_id);
                        alColValue.Add(CommUtil.FormatDateTime(rspLendFlow.o_date));
                        alColValue.Add(DBCache.GetCodeDesc("term_type", rspLendFlow.c_term_type));
                        alColValue.Add(rspLendFlow.c_teller_id);
                        alColValue.Add(CommUtil.FormatDateTime(rspLendFlow.c_date));
                        // The day count is added as received, without formatting.
                        alColValue.Add(rspLendFlow.days);
                        if (rspLendFlow.lend_rate.ToString() != "")
                        {
                        alColValue.Add(Convert.ToString(Convert.ToDouble(rspLendFlow.lend_rate) * 100));
                        }
                        else
                        {
                            alColValue.Add("");}
                        alColValue.Add(rspLendFlow.lend_check_no);
                        alColValue.Add(CommUtil.FormatDateTime(rspLendFlow.start_date));
                        alColValue.Add(rspLendFlow.acct_no);
                        // The notional principal is shown through QueryFormat.FmtMoney, not as raw
                        // text.
                        alColValue.Add(QueryFormat.FmtMoney(rspLendFlow.notional_principal));
                        alColValue.Add(rspLendFlow.op_member_no);
                        alColValue.Add(rspLendFlow.op_member_id);
                        alColValue.Add(rspLendFlow.out_cust_name);
                        alColValue.Add(rspLendFlow.in_cust_name);
                        // The raw lend_flag code goes into the hidden lend_flag_src column, while
                        // the visible lend_flag column holds the description added above.
                        // lsvCanCancelFlow_SelectedIndexChanged turns the description back into a
                        // code with GetCodeValue instead of reading this column.
                        alColValue.Add(rspLendFlow.lend_flag);
                        alColValue.Add(DBCache.GetCodeDesc("inte_tyte", rspLendFlow.inte_type));
                        // The application date is kept exactly as received, not run through
                        // FormatDateTime. The selection handler sends it back unchanged as a T5108
                        // filter.
                        alColValue.Add(rspLendFlow.app_exch_date);
                        strArrayList.Add(alColValue);
                    }
                    // All collected rows are passed to the list in one AddData call.
                    lsvCanCancelFlow.AddData(strArrayList);
                }
                else
                {
                    // An empty result clears only the items, so the columns built in ShowForm
                    // remain.
                    lsvCanCancelFlow.Items.Clear();
                    btnAdd.Enabled = false;

                }
            }
            // Every query clears the return-list actions and then reloads the return list without
            // filters. The buttons come back only when a return row is selected again.
            btnApply.Enabled = false;
            btnRevoke.Enabled = false;
            btnModify.Enabled = false;
            btnDel.Enabled = false;
            // The sender and event arguments are null because this is a direct call, not a UI
            // event.
            btnQuery2_Click(null, null, "", "", "");
        }

        //查询按钮--租借还金流水
        private void btnQuery2_Click(object sender, EventArgs e, String lend_check_no, String lend_flag, String app_exch_date)
        {
            //查询租借还金流水
            ArrayListMsg strArrayList = new ArrayListMsg();
            ArrayListMsg alColValue = new ArrayListMsg();
            m_reqT5108 = new ReqT5108();
            m_rspT5108 = new RspT5108();
            // Operation flag 1 marks this T5108 request as a query.
            m_reqT5108.oper_flag = 1;
            // The lower list uses the same date range as the upper query, taken from the same
            // pickers.
            m_reqT5108.start_date = dtQryStart.Value.ToString("yyyyMMdd");
            m_reqT5108.end_date = dtpQryEnd.Value.ToString("yyyyMMdd");
            m_reqT5108.lend_check_no = lend_check_no;
            m_reqT5108.lend_flag = lend_flag;
            m_reqT5108.in_cust_id = txtInCust.Text.Trim();
            m_reqT5108.out_cust_id = txtOutCust.Text.Trim();
            // An empty string for any of the three parameters leaves that filter blank in the
            // request.
            m_reqT5108.app_exch_date = app_exch_date;
            MsgUtil.TransForNormal(m_reqT5108, m_rspT5108);
            if (MsgUtil.CheckRspCode(m_rspT5108))
            {
                // Each returned object is cast to RspT5108. Items of any other type would throw
                // inside the foreach.
                Object[] objLendCanCancelFlow = m_rspT5108.htm_lend_flow_detail_cancel.ToObjects(m_rspT5108.GetType());
                if (objLendCanCancelFlow.Length > 0)
                {
                    foreach (RspT5108 rspLendFlow in objLendCanCancelFlow)
                    {
                        alColValue = new ArrayListMsg();
                        // The first column, named c_local_serial_no, is filled from
                        // local_serial_no.
                        alColValue.Add(rspLendFlow.local_serial_no);
                        alColValue.Add(rspLendFlow.c_local_lend_no);
                        alColValue.Add(rspLendFlow.c_lend_no);
                        alColValue.Add(DBCache.GetCodeDesc("lend_type", rspLendFlow.lend_type));
                        alColValue.Add(DBCache.GetBranchName(rspLendFlow.branch_id));
                        alColValue.Add(DBCache.GetCodeDesc("lend_flag", rspLendFlow.lend_flag));
                        alColValue.Add(rspLendFlow.out_cust_id);
                        alColValue.Add(rspLendFlow.in_cust_id);
                        // The visible status column holds the "apply_stat" description. The raw
                        // code goes into the hidden c_lend_stat_id column added later.
                        alColValue.Add(DBCache.GetCodeDesc("apply_stat", rspLendFlow.c_lend_stat));
                        alColValue.Add(rspLendFlow.count.ToString());
                        alColValue.Add(DBCache.GetStorName(rspLendFlow.stor_id));
                        alColValue.Add(DBCache.GetVariety(rspLendFlow.variety_id));
                        // The return weight c_lend_amt fills the column named lend_std_amt, under
                        // the header for return weight.
                        alColValue.Add(rspLendFlow.c_lend_amt.ToString());
                        alColValue.Add(DBCache.GetCodeDesc("check_stat", rspLendFlow.check_stat));
                        alColValue.Add(DBCache.GetCodeDesc("term_type", rspLendFlow.o_term_type));
                        alColValue.Add(rspLendFlow.o_teller_id);
                        alColValue.Add(CommUtil.FormatDateTime(rspLendFlow.o_date));
                        alColValue.Add(DBCache.GetCodeDesc("term_type", rspLendFlow.c_term_type));
                        alColValue.Add(rspLendFlow.c_teller_id);
                        alColValue.Add(CommUtil.FormatDateTime(rspLendFlow.c_date));
                        // The return registration number is converted with ToString before it is
                        // added.
                        alColValue.Add(rspLendFlow.c_lend_check_no.ToString());
                        alColValue.Add(rspLendFlow.lend_check_no);
                        // These four raw codes fill the hidden "_id" columns. They must stay in
                        // this order to match sColumnName1.
                        alColValue.Add(rspLendFlow.lend_type);
                        alColValue.Add(rspLendFlow.lend_flag);
                        alColValue.Add(rspLendFlow.c_lend_stat);
                        alColValue.Add(rspLendFlow.check_stat);
                        alColValue.Add(rspLendFlow.acct_no);
                        alColValue.Add(rspLendFlow.op_member_no);
                        alColValue.Add(rspLendFlow.op_member_id);
                        alColValue.Add(rspLendFlow.interest);
                        alColValue.Add(rspLendFlow.out_cust_name);
                        alColValue.Add(rspLendFlow.in_cust_name);
                        // Raw lend_flag again, this time for the hidden lend_flag_src column.
                        alColValue.Add(rspLendFlow.lend_flag);
                        alColValue.Add(DBCache.GetCodeDesc("inte_tyte", rspLendFlow.inte_type));
                        alColValue.Add(CommUtil.FormatDateTime(rspLendFlow.start_date));
                        // The rate is added as received, with no conversion to a percentage as in
                        // the upper list. This column has width 0.
                        alColValue.Add(rspLendFlow.lend_rate);
                        // Kept raw so that delete, submit and withdraw can send it back through
                        // the c_app_exch_date column.
                        alColValue.Add(rspLendFlow.app_exch_date);

                        strArrayList.Add(alColValue);
                    }
                    // All return rows are passed to the list in one AddData call.
                    lsvCancelFlow.AddData(strArrayList);
                }
                else
                {
                    // An empty result clears the rows but does not touch the action buttons.
                    lsvCancelFlow.Items.Clear();
                }
            }
        }

        //明细增加
        private void btnAddDetail_Click(object sender, EventArgs e)
        {
        }

        //明细修改
        private void btnEditDetail_Click(object sender, EventArgs e)
        {
        }

        //明细删除
        private void btnReduce_Click(object sender, System.EventArgs e)
        {
        }


        //增加-信息
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A leasing record must be selected, because the dialog builds the new return from
            // that row.
            if (lsvCanCancelFlow.SelectedItems.Count > 0)
            {
                // "A" opens the detail dialog in add mode for the selected leasing record. On OK
                // only the return list is reloaded; the leasing list is not.
                FrmLendCancelDetail frmLendCancel = new FrmLendCancelDetail("A", lsvCanCancelFlow.SelectedItems[0]);
                if (frmLendCancel.ShowDialog() == DialogResult.OK)
                {
                    // Reloads with empty filters, so the lower list shows every return in the date
                    // range even if it had been narrowed by a selection.
                    btnQuery2_Click(null, null, "", "", "");
                }
            }
            else
            {
                CommUtil.ShowInfoMsg("【请选择可租借还金流水!】");
            }
        }


        private void btnModify_Click(object sender, EventArgs e)
        {
            // Modify works on the lower list. Its button is enabled only for return status 1.
            if (lsvCancelFlow.SelectedItems.Count > 0)
            {
                // "M" opens the selected return row for editing. Only the return list is reloaded
                // afterwards.
                FrmLendCancelDetail frmLendCancel = new FrmLendCancelDetail("M", lsvCancelFlow.SelectedItems[0]);
                if (frmLendCancel.ShowDialog() == DialogResult.OK)
                {
                    btnQuery2_Click(null, null, "", "", "");
                }

            }
            else
            {
                CommUtil.ShowInfoMsg("【请选择租借还金流水!】");
            }

        }
        private void btnDel_Click(object sender, EventArgs e)
        {
            // Delete needs a selected return row, and then a Yes to the confirmation prompt.
            if (lsvCancelFlow.SelectedItems.Count > 0)
            {
                String strPrompt = "是否删除？";
                String strPrompt1 = "删除成功！";
                if (DialogResult.Yes == CommUtil.ShowYesNoMsg(strPrompt))
                {
                    // Operation flag 4 marks the T5109 request as a delete.
                    m_iOpFlag = 4;
                    m_reqT5109 = new ReqT5109();
                    m_rspT5109 = new RspT5109();
                    m_reqT5109.oper_flag = m_iOpFlag;
                    // A delete is identified by the local number, the exchange number and the
                    // application date of the selected return row.
                    m_reqT5109.c_local_lend_no = lsvCancelFlow.GetCellValue("c_local_lend_no", lsvCancelFlow.SelectedItems[0].Index);
                    m_reqT5109.c_lend_no = lsvCancelFlow.GetCellValue("c_lend_no", lsvCancelFlow.SelectedItems[0].Index);
                    m_reqT5109.app_exch_date = lsvCancelFlow.GetCellValue("c_app_exch_date", lsvCancelFlow.SelectedItems[0].Index);
                    // On a failed response nothing is reloaded, and the flag stays 4 until the
                    // next action sets it.
                    MsgUtil.TransForNormal(m_reqT5109, m_rspT5109);
                    if (MsgUtil.CheckRspCode(m_rspT5109))
                    {
                        m_iOpFlag = 1;
                        // After a successful delete both lists are reloaded. The buttons are then
                        // switched off again because the deleted row can no longer be selected.
                        btnQry_Click(null, null);
                        CommUtil.ShowInfoMsg(strPrompt1);
                        btnDel.Enabled = false;
                        btnModify.Enabled = false;
                    }
                }

            }
            else
            {
                CommUtil.ShowInfoMsg("【请选择租借还金流水!】");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        //可租借还金流水点击事件
        private void lsvCanCancelFlow_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This guard skips the reload when the selection changes to nothing.
            if (lsvCanCancelFlow.SelectedItems.Count > 0)
            {
                // The flag is set to 5 here, but no T5109 request is sent by this handler.
                m_iOpFlag = 5;
                // lend_check_no is read from a visible column. app_exch_date below comes from a
                // hidden one.
                String lend_check_no = lsvCanCancelFlow.GetCellValue("lend_check_no", lsvCanCancelFlow.SelectedItems[0].Index);
                // The visible lend_flag cell holds the description text, so it is mapped back to
                // the code before it is sent.
                string lend_flag = DBCache.GetCodeValue("lend_flag", lsvCanCancelFlow.GetCellValue("lend_flag", lsvCanCancelFlow.SelectedItems[0].Index));
                string app_exch_date = lsvCanCancelFlow.GetCellValue("app_exch_date", lsvCanCancelFlow.SelectedItems[0].Index);
                // Selecting a leasing record narrows the return list to that record's
                // lend_check_no, lend_flag code and app_exch_date. The plain query passes empty
                // strings instead, which returns the whole date range.
                btnQuery2_Click(null, null,lend_check_no, lend_flag, app_exch_date);
                // Add stays available while any leasing row is selected.
                btnAdd.Enabled = true;
            }

        }

        //租借还金流水点击事件
        private void lsvCancelFlow_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The T5109 pair is replaced on every selection change, including one that leaves
            // nothing selected.
            ArrayListMsg strArrayList = new ArrayListMsg();
            ArrayListMsg alColValue = new ArrayListMsg();
            m_reqT5109 = new ReqT5109();
            m_rspT5109 = new RspT5109();
            if (lsvCancelFlow.SelectedItems.Count > 0)
            {
                // Every action button is switched off first, so a row whose status has no match
                // leaves nothing enabled from the previously selected row.
                btnDel.Enabled = false;
                btnModify.Enabled = false;
                btnApply.Enabled = false;
                btnRevoke.Enabled = false;
                // The status code comes from the hidden c_lend_stat_id column. Its visible
                // description is never compared.
                String lend_stat = lsvCancelFlow.GetCellValue("c_lend_stat_id", lsvCancelFlow.SelectedItems[0].Index);
                String check_stat = lsvCancelFlow.GetCellValue("check_stat_id", lsvCancelFlow.SelectedItems[0].Index);
                // The buttons follow the return status code. Status 1 allows delete and modify.
                // Status 2 allows delete and submitting to the exchange. Status 3 allows only
                // withdrawing at the exchange. Any other status leaves every action disabled,
                // because all four buttons were switched off just above.
                if (lend_stat == "1" || lend_stat == "2")
                {
                    btnDel.Enabled = true;
                    if (lend_stat == "1")
                    {
                        btnModify.Enabled = true;
                    }
                    else if(lend_stat == "2")
                    {
                        btnApply.Enabled = true;
                    }
                }
                else if(lend_stat == "3")
                {
                    btnRevoke.Enabled = true; 
                }
                // Flag 5 is set whenever a return row is selected, whatever its status.
                m_iOpFlag = 5;
            }
            
        }

        private void cmbVarityType_EnabledChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Always returns an empty string, whatever account number it is given.
        /// </summary>
        public String CheckAcctNo(String m_sAcctNo)
        {
            String sCheckAcct = "";

            return sCheckAcct;
        }

        #region 键盘事件

        /// <summary>
        /// Pressing Enter in a query field only moves focus to the query button; it does not run
        /// the query.
        /// </summary>
        private void Entry_KeyDown_Query(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                this.btnQry.Focus();
        }

        /// <summary>
        /// Pressing Enter moves to the next field, the same as Tab.
        /// </summary>
        private void Entry_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                SendKeys.Send("{Tab}");
        }

        #endregion

        //复核通过
        private void btnCheckPass_Click(object sender, EventArgs e)
        {
            // Review pass needs a selected return row and a Yes to the prompt. The button itself
            // is hidden by the designer.
            if (lsvCancelFlow.SelectedItems.Count > 0)
            {
                String strPrompt = "确定复核通过？";
                String strPrompt1 = "操作成功";
                if (DialogResult.Yes == CommUtil.ShowYesNoMsg(strPrompt))
                {
                    // Operation flag 6 is sent with only the local and exchange lend numbers.
                    m_iOpFlag = 6;
                    m_reqT5109 = new ReqT5109();
                    m_rspT5109 = new RspT5109();
                    m_reqT5109.oper_flag = m_iOpFlag;
                    // The review request sends only the two lend numbers. Its flag, 6, has the
                    // same value as withdrawal, so only the fields filled in tell the two requests
                    // apart.
                    m_reqT5109.c_local_lend_no = lsvCancelFlow.GetCellValue("c_local_lend_no", lsvCancelFlow.SelectedItems[0].Index);
                    m_reqT5109.c_lend_no = lsvCancelFlow.GetCellValue("c_lend_no", lsvCancelFlow.SelectedItems[0].Index);
                    // On success, the full query re-runs before the message appears, so both lists
                    // already show the new state.
                    MsgUtil.TransForNormal(m_reqT5109, m_rspT5109);
                    if (MsgUtil.CheckRspCode(m_rspT5109))
                    {
                        m_iOpFlag = 1;
                        btnQry_Click(null, null);
                        CommUtil.ShowInfoMsg(strPrompt1);
                    }
                }

            }
            else
            {
                // Same prompt as in the review-fail handler.
                CommUtil.ShowInfoMsg("【请选择质押注销流水!】");
            }
        }

        //复核不通过
        private void btnCheckUnpass_Click(object sender, EventArgs e)
        {
            if (lsvCancelFlow.SelectedItems.Count > 0)
            {
                String strPrompt = "确定复核不通过？";
                String strPrompt1 = "操作成功！";
                if (DialogResult.Yes == CommUtil.ShowYesNoMsg(strPrompt))
                {
                    // Operation flag 7 marks a review fail. It carries the same two lend numbers
                    // as a review pass.
                    m_iOpFlag = 7;
                    m_reqT5109 = new ReqT5109();
                    m_rspT5109 = new RspT5109();
                    m_reqT5109.oper_flag = m_iOpFlag;
                    m_reqT5109.c_local_lend_no = lsvCancelFlow.GetCellValue("c_local_lend_no", lsvCancelFlow.SelectedItems[0].Index);
                    m_reqT5109.c_lend_no = lsvCancelFlow.GetCellValue("c_lend_no", lsvCancelFlow.SelectedItems[0].Index);
                    MsgUtil.TransForNormal(m_reqT5109, m_rspT5109);
                    if (MsgUtil.CheckRspCode(m_rspT5109))
                    {
                        m_iOpFlag = 1;
                        btnQry_Click(null, null);
                        CommUtil.ShowInfoMsg(strPrompt1);
                    }
                }

            }
            else
            {
                CommUtil.ShowInfoMsg("【请选择质押注销流水!】");
            }
        }

        //申请
        private void btnApply_Click(object sender, EventArgs e)
        {
            if (lsvCancelFlow.SelectedItems.Count > 0)
            {
                String strPrompt = "确定向金交所请求租借还金申请？";
                String strPrompt1 = "操作成功！";
                if (DialogResult.Yes == CommUtil.ShowYesNoMsg(strPrompt))
                {
                    // Operation flag 5 submits the return application to the exchange.
                    m_iOpFlag = 5;
                    m_reqT5109 = new ReqT5109();
                    m_rspT5109 = new RspT5109();
                    m_reqT5109.oper_flag = m_iOpFlag;
                    m_reqT5109.c_local_lend_no = lsvCancelFlow.GetCellValue("c_local_lend_no", lsvCancelFlow.SelectedItems[0].Index);
                    m_reqT5109.c_lend_no = lsvCancelFlow.GetCellValue("c_lend_no", lsvCancelFlow.SelectedItems[0].Index);
                    // Interest and account number are taken from the displayed row cells as text.
                    m_reqT5109.interest = lsvCancelFlow.GetCellValue("interest", lsvCancelFlow.SelectedItems[0].Index);
                    m_reqT5109.acct_no = lsvCancelFlow.GetCellValue("acct_no", lsvCancelFlow.SelectedItems[0].Index);
                    // The visible lend_flag cell holds a description, so GetCodeValue turns it
                    // back into the code that the branches below compare.
                    m_reqT5109.lend_flag = DBCache.GetCodeValue("lend_flag", lsvCancelFlow.GetCellValue("lend_flag", lsvCancelFlow.SelectedItems[0].Index));
                    string op_member_id = lsvCancelFlow.GetCellValue("op_member_id", lsvCancelFlow.SelectedItems[0].Index);
                    // For submission, the counterparty's member code is read from the row. Flag 1
                    // fills in_member_id and flag 2 fills out_member_id. Any other flag sends
                    // neither field.
                    if (m_reqT5109.lend_flag == "1")    //收金方时填入对方会员代码
                    {
                        m_reqT5109.in_member_id = op_member_id;
                    }
                    else if (m_reqT5109.lend_flag == "2")   //还金方时填入对方会员代码
                    {
                        m_reqT5109.out_member_id = op_member_id;
                    }
                    // The application date is taken from the hidden column of the selected row and
                    // sent as it was received.
                    m_reqT5109.app_exch_date = lsvCancelFlow.GetCellValue("c_app_exch_date", lsvCancelFlow.SelectedItems[0].Index);
                    // Sent only after every field, including the member code chosen by lend_flag,
                    // has been set.
                    MsgUtil.TransForNormal(m_reqT5109, m_rspT5109);
                    if (MsgUtil.CheckRspCode(m_rspT5109))
                    {
                        m_iOpFlag = 1;
                        // A successful submission re-runs the full query, which also turns off the
                        // return-list buttons until a row is selected again.
                        btnQry_Click(null, null);
                        CommUtil.ShowInfoMsg(strPrompt1);
                    }
                }

            }
            else
            {
                CommUtil.ShowInfoMsg("【请选择租借还金流水!】");
            }
        }

        //撤销申请
        private void btnRevoke_Click(object sender, EventArgs e)
        {
            if (lsvCancelFlow.SelectedItems.Count > 0)
            {
                String strPrompt = "确定向金交所请求租借还金撤销？";
                String strPrompt1 = "操作成功！";
                if (DialogResult.Yes == CommUtil.ShowYesNoMsg(strPrompt))
                {
                    // Operation flag 6 here means withdraw. It is told apart from review pass by
                    // the extra fields filled below.
                    m_iOpFlag = 6;
                    m_reqT5109 = new ReqT5109();
                    m_rspT5109 = new RspT5109();
                    m_reqT5109.oper_flag = m_iOpFlag;
                    m_reqT5109.c_local_lend_no = lsvCancelFlow.GetCellValue("c_local_lend_no", lsvCancelFlow.SelectedItems[0].Index);
                    m_reqT5109.c_lend_no = lsvCancelFlow.GetCellValue("c_lend_no", lsvCancelFlow.SelectedItems[0].Index);
                    // The lender and borrower codes come from the selected row's visible columns.
                    m_reqT5109.in_cust_id = lsvCancelFlow.GetCellValue("in_cust_id", lsvCancelFlow.SelectedItems[0].Index);
                    m_reqT5109.out_cust_id = lsvCancelFlow.GetCellValue("out_cust_id", lsvCancelFlow.SelectedItems[0].Index);
                    // For withdrawal, the member code is looked up by account number instead of
                    // being taken from the row. The flag-to-field mapping below is the reverse of
                    // the one in btnApply_Click: flag 1 fills out_member_id and flag 2 fills
                    // in_member_id. If the lookup fails, an empty string is sent.
                    String op_member_id = getMemberId(lsvCancelFlow.GetCellValue("acct_no", lsvCancelFlow.SelectedItems[0].Index));
                    // The description in the lend_flag cell is turned back into a code before the
                    // member field is chosen.
                    m_reqT5109.lend_flag = DBCache.GetCodeValue("lend_flag", lsvCancelFlow.GetCellValue("lend_flag", lsvCancelFlow.SelectedItems[0].Index));
                    if (m_reqT5109.lend_flag == "1")
                    {
                        m_reqT5109.out_member_id = op_member_id;
                    }
                    else if (m_reqT5109.lend_flag == "2")
                    {
                        m_reqT5109.in_member_id = op_member_id;
                    }
                    // The application date is sent back unchanged from the hidden column, as in
                    // delete and submit.
                    m_reqT5109.app_exch_date = lsvCancelFlow.GetCellValue("c_app_exch_date", lsvCancelFlow.SelectedItems[0].Index);
                    MsgUtil.TransForNormal(m_reqT5109, m_rspT5109);
                    if (MsgUtil.CheckRspCode(m_rspT5109))
                    {
                        m_iOpFlag = 1;
                        btnQry_Click(null, null);
                        CommUtil.ShowInfoMsg(strPrompt1);
                    }
                }

            }
            else
            {
                CommUtil.ShowInfoMsg("【请选择租借还金流水!】");
            }
        }


        //该方法是双击打开流水详情的方法
        private void lsvCancelFlow_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking with no row selected does nothing. Otherwise the detail dialog opens
            // in "R" mode, and its result has no effect here.
            if (lsvCancelFlow.SelectedItems.Count == 0)
            {
                return;
            }
            // Safe to index because the guard above returned when nothing was selected.
            ListViewItem selectedItem = lsvCancelFlow.SelectedItems[0];
            FrmLendCancelDetail frminfo = new FrmLendCancelDetail("R", selectedItem);
            if (frminfo.ShowDialog() == DialogResult.OK)
            {
            }
        }



        //获取对手方会员代码
        private string getMemberId(string txtAcctNo)
        {
            // Starts empty and is returned as is if the request throws or the response code is not
            // success.
            string str = "";
            ReqT2012 req_T2012;
            RspT2012 rsp_T2012;
            try
            {
                req_T2012 = new ReqT2012();
                rsp_T2012 = new RspT2012();
                // Operation flag 10 asks T2012 for the record of one account number.
                req_T2012.oper_flag = 10;
                req_T2012.acct_no = txtAcctNo;
                // Any exception from sending the request is caught below, so the caller receives
                // an empty string.
                MsgUtil.TransForNormal(req_T2012, rsp_T2012);

                // Success is checked against the literal code here rather than with
                // MsgUtil.CheckRspCode.
                if (rsp_T2012.rsp_code == "00000000")
                {
                    try
                    {
                        // member_id is read only after a success code, so a failed lookup never
                        // overwrites the empty default.
                        str = rsp_T2012.member_id;
                    }
                    catch (Exception e)
                    {
                        // Only the stack trace is logged. The user gets no message, and the method
                        // goes on to return the current value.
                        CommUtil.WriteLog(e.StackTrace);
                    }

                }

            }
            catch (Exception e)
            {
                CommUtil.WriteLog(e.StackTrace);
            }
            // The caller uses this value directly as the member code, so an empty string is sent
            // on failure.
            return str;
        }


        /// <summary>
        /// Disposes the designer's component container before the base form, as is standard for
        /// Windows Forms.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, and only if the designer
            // created it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.gbFlow = new veldadex.control.GroupBoxGold();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.txtInCust = new veldadex.control.TextBoxAcctNo();
            this.labelQueryImp11 = new veldadex.control.query.LabelQueryImp();
            this.txtOutCust = new veldadex.control.TextBoxAcctNo();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.lsvCancelFlow = new veldadex.control.ListViewGold();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.lsvCanCancelFlow = new veldadex.control.ListViewGold();
            this.txtQryLend = new veldadex.control.TextBoxChar();
            this.dtpQryEnd = new veldadex.control.DateTimePickerGold();
            this.labelQueryImp17 = new veldadex.control.query.LabelQueryImp();
            this.dtQryStart = new veldadex.control.DateTimePickerGold();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.btnAdd = new veldadex.control.ButtonGold();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.btnQry = new veldadex.control.ButtonGold();
            this.gbButton = new veldadex.control.GroupBoxGold();
            this.label1 = new veldadex.control.query.LabelQueryImp();
            this.btnCheckPass = new veldadex.control.ButtonGold();
            this.btnCheckUnpass = new veldadex.control.ButtonGold();
            this.btnApply = new veldadex.control.ButtonGold();
            this.btnRevoke = new veldadex.control.ButtonGold();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.btnModify = new veldadex.control.ButtonGold();
            this.btnDel = new veldadex.control.ButtonGold();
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
            this.WorkGroupBox.Controls.Add(this.gbButton);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(12, 2);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(892, 556);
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
            this.gbFlow.Controls.Add(this.txtInCust);
            this.gbFlow.Controls.Add(this.labelQueryImp11);
            this.gbFlow.Controls.Add(this.txtOutCust);
            this.gbFlow.Controls.Add(this.labelQueryImp5);
            this.gbFlow.Controls.Add(this.groupBoxGold2);
            this.gbFlow.Controls.Add(this.groupBoxGold1);
            this.gbFlow.Controls.Add(this.txtQryLend);
            this.gbFlow.Controls.Add(this.dtpQryEnd);
            this.gbFlow.Controls.Add(this.labelQueryImp17);
            this.gbFlow.Controls.Add(this.dtQryStart);
            this.gbFlow.Controls.Add(this.labelQueryImp3);
            this.gbFlow.Controls.Add(this.btnAdd);
            this.gbFlow.Controls.Add(this.labelQueryImp1);
            this.gbFlow.Controls.Add(this.btnQry);
            this.gbFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbFlow.Location = new System.Drawing.Point(6, 10);
            this.gbFlow.Name = "gbFlow";
            this.gbFlow.Size = new System.Drawing.Size(880, 487);
            this.gbFlow.TabIndex = 0;
            this.gbFlow.TabStop = false;
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(783, 13);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 16;
            this.faverFrmControl1.TabStop = false;
            // 
            // txtInCust
            // 
            this.txtInCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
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
            this.groupBoxGold2.Controls.Add(this.lsvCancelFlow);
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(5, 340);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(866, 147);
            this.groupBoxGold2.TabIndex = 13;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "租借还金流水及明细";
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
            this.lsvCancelFlow.Size = new System.Drawing.Size(854, 117);
            this.lsvCancelFlow.TabIndex = 4;
            this.lsvCancelFlow.UseCompatibleStateImageBehavior = false;
            this.lsvCancelFlow.View = System.Windows.Forms.View.Details;
            this.lsvCancelFlow.SelectedIndexChanged += new System.EventHandler(this.lsvCancelFlow_SelectedIndexChanged);
            this.lsvCancelFlow.DoubleClick += new System.EventHandler(this.lsvCancelFlow_DoubleClick);
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold1.Controls.Add(this.lsvCanCancelFlow);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(6, 42);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(865, 267);
            this.groupBoxGold1.TabIndex = 12;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "可还金租借流水及明细";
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
            this.lsvCanCancelFlow.Size = new System.Drawing.Size(854, 246);
            this.lsvCanCancelFlow.TabIndex = 4;
            this.lsvCanCancelFlow.UseCompatibleStateImageBehavior = false;
            this.lsvCanCancelFlow.View = System.Windows.Forms.View.Details;
            this.lsvCanCancelFlow.SelectedIndexChanged += new System.EventHandler(this.lsvCanCancelFlow_SelectedIndexChanged);
            // 
            // txtQryLend
            // 
            this.txtQryLend.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtQryLend.IsNotNull = false;
            this.txtQryLend.IsNull = false;
            this.txtQryLend.IsPostCode = false;
            this.txtQryLend.IsTelephone = false;
            this.txtQryLend.Location = new System.Drawing.Point(113, 16);
            this.txtQryLend.MaxLength = 16;
            this.txtQryLend.Name = "txtQryLend";
            this.txtQryLend.Size = new System.Drawing.Size(100, 21);
            this.txtQryLend.TabIndex = 0;
            this.txtQryLend.Tag = "";
            this.txtQryLend.TagLabel = "";
            this.txtQryLend.TextToLower = false;
            this.txtQryLend.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
            // 
            // dtpQryEnd
            // 
            this.dtpQryEnd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtpQryEnd.Location = new System.Drawing.Point(503, 16);
            this.dtpQryEnd.Name = "dtpQryEnd";
            this.dtpQryEnd.Size = new System.Drawing.Size(107, 21);
            this.dtpQryEnd.TabIndex = 3;
            this.dtpQryEnd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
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
            this.dtQryStart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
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
            this.btnAdd.Enabled = false;
            this.btnAdd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnAdd.Location = new System.Drawing.Point(702, 315);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(142, 23);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "收金/还金申请(&A)";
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
            // btnQry
            // 
            this.btnQry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQry.Location = new System.Drawing.Point(689, 13);
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new System.Drawing.Size(75, 23);
            this.btnQry.TabIndex = 4;
            this.btnQry.Text = "查询(&Q)";
            this.btnQry.UseVisualStyleBackColor = true;
            this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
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
            this.gbButton.Location = new System.Drawing.Point(6, 494);
            this.gbButton.Name = "gbButton";
            this.gbButton.Size = new System.Drawing.Size(880, 56);
            this.gbButton.TabIndex = 0;
            this.gbButton.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlValue = "租借还金流水经审核后，点击“租借还金申请”按钮向交易所发送申请";
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label1.Location = new System.Drawing.Point(6, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(377, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "租借还金流水经审核后，点击“租借还金申请”按钮向交易所发送申请";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Visible = false;
            // 
            // btnCheckPass
            // 
            this.btnCheckPass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCheckPass.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCheckPass.Location = new System.Drawing.Point(114, 22);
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
            this.btnCheckUnpass.Location = new System.Drawing.Point(12, 22);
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
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.Enabled = false;
            this.btnApply.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnApply.Location = new System.Drawing.Point(408, 22);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(104, 23);
            this.btnApply.TabIndex = 6;
            this.btnApply.Text = "租借还金申请(&O)";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnRevoke
            // 
            this.btnRevoke.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRevoke.Enabled = false;
            this.btnRevoke.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnRevoke.Location = new System.Drawing.Point(516, 22);
            this.btnRevoke.Name = "btnRevoke";
            this.btnRevoke.Size = new System.Drawing.Size(111, 23);
            this.btnRevoke.TabIndex = 7;
            this.btnRevoke.Text = "撤销还金申请(&R)";
            this.btnRevoke.UseVisualStyleBackColor = true;
            this.btnRevoke.Click += new System.EventHandler(this.btnRevoke_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancel.Location = new System.Drawing.Point(789, 22);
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
            this.btnModify.Location = new System.Drawing.Point(631, 22);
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
            this.btnDel.Location = new System.Drawing.Point(710, 22);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 2;
            this.btnDel.Text = "删除(&D)";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // FrmLendReturn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(916, 570);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmLendReturn";
            this.Text = "FrmStorIn";
            this.WorkGroupBox.ResumeLayout(false);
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
