/*
 * Form that queries take-sheet records by sheet number and date range and lists them in a
 * read-only, single-select grid. It prints the current row as either a take-sheet report or an
 * outbound application report. ShowForm builds the grid columns from almColumnName, and
 * btnQry_Click reuses that same list when it adds data, so ShowForm must run before any query.
 * Each print path copies the current row's cells, by column name, into a new one-row DataTable and
 * hands it to frmReportView. A row whose sheet_no is blank produces a message instead of a report.
 */
using System;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.trans.form.query;
using System.Data;
using veldadex.dbcache;

namespace veldadex.trans.form.other
{
    public partial class FrmTakeSheetPrint : veldadex.trans.form.NormalBaseForm
    {
        /// <summary>
        /// sColumnText, sColumnName and sColumnWidth are parallel lists of 31 entries each, matched
        /// by position. Adding or removing a column means editing all three at the same position.
        /// </summary>
        private const string sColumnText   = "本地提货单编号,提货单编号,交易编码,客户代码,客户名称,会员代码,会员名称,代理会员代码,交割品种代码,提货标准重量,提货类型,自提重量,交提重量,提货城市,仓库代码,仓库名称,仓库地址,仓库联系人,仓库联系电话,提货人,提货人证件类型,提货人证件号码,申请交易日期,申请提货开始日期,申请提货截止日期,提货状态,发送状态,是否异地提货,异地提货确认,响应代码,响应信息";
        private const string sColumnName   = "local_sheet_no,sheet_no,acct_no,cust_id,cust_abbr,member_id,member_name,a_unit_code,variety_id,app_amount,draw_type,self_draw,trade_draw,city_code,stor_id,stor_name,addr,link_man,tel,take_man,cert_type_id,cert_num,app_exch_date,app_start_date,app_end_date,stat,send_stat,is_other_take,take_affirm,rsp_code,rsp_msg";
        /// <summary>
        /// The fourth width is 0 because it belongs to cust_id, which ShowForm also hides.
        /// </summary>
        private const string sColumnWidth  = "  120          ,100     ,80      ,0      ,80       ,110       ,110     ,   100       ,80         ,80        ,80       ,80       ,80        ,80     ,120     ,120   ,200   ,80   ,110    ,80       ,80         ,110      ,110           ,110           ,90      ,80    ,100        ,110         ,120        ,80    ,200";
        private const string sTextAlignColumns = "self_draw,trade_draw,app_amount,take_margin";

        /// <summary>
        /// The lists are written here with plain commas. Each comma is swapped for the first
        /// character of Constant.SEPARATOR_RECORD before the text is given to ArrayListMsg.
        /// </summary>
        private ArrayListMsg almColumnName = new ArrayListMsg(sColumnName.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnText = new ArrayListMsg(sColumnText.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnWidth = new ArrayListMsg(sColumnWidth.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almTextAlignColumns = new ArrayListMsg(sTextAlignColumns.Replace(',', Constant.SEPARATOR_RECORD[0]));

        /// <summary>
        /// btnQry_Click replaces both objects with new instances on every query, so no field from
        /// an earlier query carries over.
        /// </summary>
        protected ReqT5103 m_reqT5103 = new ReqT5103();
        protected RspT5103 m_rspT5103 = new RspT5103();

        public FrmTakeSheetPrint()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The heart image follows pic_name: exactly "redheart" selects the red image, and any
        /// other value, including empty, selects the gray one.
        /// </summary>
        public void ShowForm(string v_sParam)
        {
            faverFrmControl1.menueItemInfo = this.menuItemInfo;
            this.faverFrmControl1.BackColor = this.faverFrmBackColor;
            this.faverFrmControl1.pic_name = this.pic_name;
            if (this.pic_name == "redheart")
            {
                faverFrmControl1.Image = global::veldadex.Properties.Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = global::veldadex.Properties.Resources.grayheart;
            }
            this.Show();

            // Clearing the columns first keeps a repeated ShowForm call from adding a second set
            // of columns.
            dgvInFlow.Columns.Clear();
            dgvInFlow.AddColumn(almColumnName, almColumnText);
            dgvInFlow.SetColumnWidth(almColumnName, almColumnWidth);
            dgvInFlow.SetColumnAlign(almTextAlignColumns, "3");
            dgvInFlow.MultiSelect = false;
            dgvInFlow.ReadOnly = true;
            // This lookup by name depends on cust_id being present in sColumnName.
            dgvInFlow.Columns["cust_id"].Visible = false;
        }


        /// <summary>
        /// Returns the variety's min_pickup divided by 1000 with a KG suffix, e.g. 25000 gives
        /// "25KG". An unmatched variety code gives an empty string.
        /// </summary>
        private string GetVarietyMinPickUpByName(string sVarietyName)
        {
            Variety[] vVariety = DBCache.GetVariety(false);
            foreach (Variety v in vVariety)
            {
                if (v.variety_id == sVarietyName)
                {
                    // Dividing by 1000d makes the division floating-point, so a min_pickup of
                    // 12500 gives "12.5KG" instead of a truncated value.
                    return Convert.ToString(v.min_pickup / 1000d) +"KG";
                }
            }
            return "";
        }

        /// <summary>
        /// Builds the one-row header table for the take-sheet report from the grid row at
        /// iRowSelect. It returns null when sheet_no is empty or only whitespace, and
        /// btnPrint_Click treats that null as an application that did not succeed. Several grid
        /// columns are renamed on the way: app_exch_date becomes app_date, and addr, link_man and
        /// tel gain a stor_ prefix.
        /// </summary>
        private DataTable GetTakeSheetDS(int iRowSelect)
        {
            string sheet_no = dgvInFlow["sheet_no", iRowSelect].Value.ToString();
            if (sheet_no.Trim() == string.Empty)
            {
                return null;
            }
            // Data For Report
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
            // trade_name is not read from the grid; it is the name of the logged-in user.
            string trade_name = Global.UserName;
            DataTable dtTakeSheet = new DataTable();
            dtTakeSheet.Columns.Add("sheet_no");
            dtTakeSheet.Columns.Add("app_date");
            dtTakeSheet.Columns.Add("member_id");
            dtTakeSheet.Columns.Add("member_name");
            dtTakeSheet.Columns.Add("acct_no");
            dtTakeSheet.Columns.Add("cust_abbr");
            dtTakeSheet.Columns.Add("stor_id");
            dtTakeSheet.Columns.Add("stor_name");
            dtTakeSheet.Columns.Add("stor_addr");
            dtTakeSheet.Columns.Add("stor_link_man");
            dtTakeSheet.Columns.Add("stor_tel");
            dtTakeSheet.Columns.Add("take_man");
            dtTakeSheet.Columns.Add("cert_type_id");
            dtTakeSheet.Columns.Add("cert_num");
            dtTakeSheet.Columns.Add("app_start_date");
            dtTakeSheet.Columns.Add("app_end_date");
            dtTakeSheet.Columns.Add("stat");
            dtTakeSheet.Columns.Add("trade_name");

            // Rows.Add with an array fills columns by position, so this array must stay in the
            // same order as the Columns.Add calls above.
            object[] rowValues = { sheet_no,app_date,member_id,member_name,acct_no,cust_abbr,stor_id,stor_name,stor_addr,stor_link_man,stor_tel,take_man,cert_type_id,cert_num,app_start_date,app_end_date, stat,trade_name};
            dtTakeSheet.Rows.Add(rowValues);
            return dtTakeSheet;
        }


        /// <summary>
        /// Builds the one-row detail table holding the variety and the amount. It applies the same
        /// blank-sheet_no null rule as GetTakeSheetDS. Unlike GetStorOutDS, it passes app_amount
        /// through unchanged.
        /// </summary>
        private DataTable GetTakeSheetDetailDS(int iRowSelect)
        {
            string sheet_no = dgvInFlow["sheet_no", iRowSelect].Value.ToString();
            if (sheet_no.Trim() == string.Empty)
            {
                return null;
            }
            // Data For Report
            string variety_id = dgvInFlow["variety_id", iRowSelect].Value.ToString();
            string app_amount = dgvInFlow["app_amount", iRowSelect].Value.ToString();
            DataTable dtTakeSheetDetail = new DataTable();
            dtTakeSheetDetail.Columns.Add("variety_id");
            dtTakeSheetDetail.Columns.Add("app_amount");
            object[] rowValues = { variety_id, app_amount};
            dtTakeSheetDetail.Rows.Add(rowValues);
            return dtTakeSheetDetail;
        }

        /// <summary>
        /// Builds the one-row table for the outbound application report. It adds the variety's
        /// minimum pickup weight from the cached variety list and converts app_amount by dividing
        /// it by 1000. Like the other builders, it returns null for a blank sheet_no.
        /// </summary>
        private DataTable GetStorOutDS(int iRowSelect)
        {
            string sheet_no = dgvInFlow["sheet_no", iRowSelect].Value.ToString();
            if (sheet_no.Trim() == string.Empty)
            {
                return null;
            }
            string member_name = dgvInFlow["member_name", iRowSelect].Value.ToString(); //会员名称
            string a_unit_code = dgvInFlow["a_unit_code", iRowSelect].Value.ToString();  //代理会员代码
            string cust_abbr = dgvInFlow["cust_abbr", iRowSelect].Value.ToString(); //客户名称
            string acct_no = dgvInFlow["acct_no", iRowSelect].Value.ToString(); //交易编码
            string stor_name = dgvInFlow["stor_name", iRowSelect].Value.ToString(); //仓库名称
            string stor_id = dgvInFlow["stor_id", iRowSelect].Value.ToString(); //仓库代码
            string variety_id = dgvInFlow["variety_id", iRowSelect].Value.ToString(); //交割品种代码
            string variety_min_pickup = GetVarietyMinPickUpByName(dgvInFlow["variety_id", iRowSelect].Value.ToString()); //最小提货重量
            string app_amount = dgvInFlow["app_amount", iRowSelect].Value.ToString(); //总重量
            try
            {
                // For example, "2500" becomes "2.5". Text that cannot be parsed as a number is
                // replaced by an error string, so the report still prints instead of throwing.
                app_amount = Convert.ToString(Convert.ToDouble(app_amount) / 1000d);
            }catch(Exception){
                app_amount = "数据类型出错";
            }
            string take_man = dgvInFlow["take_man", iRowSelect].Value.ToString(); //提货人姓名
            string cert_type_id = dgvInFlow["cert_type_id", iRowSelect].Value.ToString(); //证件类型
            string cert_num = dgvInFlow["cert_num", iRowSelect].Value.ToString(); //证件号码
            DataTable dtStorOutPrint = new DataTable();
            dtStorOutPrint.Columns.Add("member_name");
            dtStorOutPrint.Columns.Add("a_unit_code");
            dtStorOutPrint.Columns.Add("cust_abbr");
            dtStorOutPrint.Columns.Add("acct_no");
            dtStorOutPrint.Columns.Add("stor_name");
            dtStorOutPrint.Columns.Add("stor_id");
            dtStorOutPrint.Columns.Add("variety_id");
            dtStorOutPrint.Columns.Add("variety_min_pickup");
            dtStorOutPrint.Columns.Add("app_amount");
            dtStorOutPrint.Columns.Add("take_man");
            dtStorOutPrint.Columns.Add("cert_name");
            dtStorOutPrint.Columns.Add("cert_num");
            dtStorOutPrint.Columns.Add("sheet_no");
            // cert_type_id is placed in the column named cert_name. The values are positional and
            // must match the column order above.
            object[] rowValues = { member_name, a_unit_code, cust_abbr, acct_no, stor_name, stor_id, variety_id, variety_min_pickup, app_amount,  take_man, cert_type_id, cert_num, sheet_no};
            dtStorOutPrint.Rows.Add(rowValues);
            return dtStorOutPrint;
        }

        #region 事件
        /// <summary>
        /// Runs a query using the sheet number typed in the box, the logged-in user's id as
        /// cust_id, and the two pickers' dates. The dates are formatted as eight digits: year, then
        /// month, then day. Rows are added to the grid only when MsgUtil.CheckRspCode accepts the
        /// response; otherwise the grid is left as it was.
        /// </summary>
        private void btnQry_Click(object sender, EventArgs e)
        {
            ArrayListMsg alResultT5103 = new ArrayListMsg();
            ArrayListMsg alResultT6300 = new ArrayListMsg();
            m_reqT5103 = new ReqT5103();
            m_rspT5103 = new RspT5103();

            m_reqT5103.oper_flag = 1;
            m_reqT5103.sheet_no = txtQrySheetNo.Text.Trim();
            m_reqT5103.cust_id = Global.GReqHead.user_id ;
            m_reqT5103.start_date = dtpQryStartdate.Value.ToString("yyyyMMdd");
            m_reqT5103.end_date = dtpQryEndDate.Value.ToString("yyyyMMdd");
            MsgUtil.TransForNormal(m_reqT5103, m_rspT5103);
            if (MsgUtil.CheckRspCode(m_rspT5103))
            {
                dgvInFlow.AddData(almColumnName, m_rspT5103.alm_take_sheet_detail);
            }
        }
        /// <summary>
        /// The guard requires a selected row in a non-empty grid. The tables are then built from
        /// CurrentRow. GetTakeSheetDS and GetTakeSheetDetailDS return null under the same
        /// blank-sheet_no test, so the message covers both cases.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (dgvInFlow.SelectedRows.Count > 0 && dgvInFlow.RowCount > 0 && dgvInFlow.SelectedRows[0].Index >= 0)
            {
                DataTable dtTakeSheet = GetTakeSheetDS(dgvInFlow.CurrentRow.Index);
                DataTable dtTakeSheetDetail = GetTakeSheetDetailDS(dgvInFlow.CurrentRow.Index);
                if (dtTakeSheet == null || dtTakeSheetDetail == null)
                {
                    CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
                    return ;
                }
                frmReportView frmRW = new frmReportView();
                // The report file is looked up in a ReportRDLC folder under Global.LOCAL_APP_PATH.
                frmRW.SetReportRdlcPath(Global.LOCAL_APP_PATH + "\\ReportRDLC\\RptTakeSheet.rdlc");
                frmRW.AddDataSource("dsTakeSheet", dtTakeSheet);
                frmRW.AddDataSource("dsTakeSheetDetail", dtTakeSheetDetail);
                frmRW.Text = this.Text;
                frmRW.Show();
            }
        }
        /// <summary>
        /// Same guard and blank-sheet_no handling as btnPrint_Click, but it prints the outbound
        /// application report from the single table built by GetStorOutDS.
        /// </summary>
        private void btnStorOutPrint_Click(object sender, EventArgs e)
        {
            if (dgvInFlow.SelectedRows.Count > 0 && dgvInFlow.RowCount > 0 && dgvInFlow.SelectedRows[0].Index >= 0)
            {
                DataTable dtStorOutPrint = GetStorOutDS(dgvInFlow.CurrentRow.Index);
                if (dtStorOutPrint == null)
                {
                    CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
                    return;
                }
                frmReportView frmRW = new frmReportView();
                frmRW.SetReportRdlcPath(Global.LOCAL_APP_PATH + "\\ReportRDLC\\RptStorOutApply.rdlc");
                frmRW.AddDataSource("dsStorOutPrint", dtStorOutPrint);
                frmRW.Text = this.Text;
                frmRW.Show();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Return in a query field moves focus to the query button. A second Return then presses
        /// that button, which runs the query.
        /// </summary>
        private void Entry_KeyDown_Query(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.btnQry.Focus();
        }

        /// <summary>
        /// Return is turned into a Tab keystroke, moving focus to the next control in tab order.
        /// </summary>
        private void Entry_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{Tab}");
        }
        #endregion

        private void dgvInFlow_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgvInFlow.SelectedRows.Count > 0 && this.dgvInFlow.RowCount > 0 && this.dgvInFlow.SelectedRows[0].Index >= 0)
            {
                object app_amount = this.dgvInFlow[4, this.dgvInFlow.SelectedRows[0].Index].Value;
                if (!object.Equals(null, app_amount))
                {
                }
            }
        }
    }
}
