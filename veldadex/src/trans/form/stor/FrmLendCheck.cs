/*
 * Lets an operator search lend filings, load one filing's header and its store, variety and weight
 * lines, and run submit, revoke, breach, review-pass or review-fail on it. ShowForm displays the
 * form and builds the list and grid columns, the code-table combos and the name-to-id tables
 * htStor and htVariety, so it must run before any query or selection. btnQry_Click sends a
 * ReqT5036 and fills lsvInFlow. Selecting a row sends a ReqT5037 with oper_flag 1, fills
 * dgvLendDetail through setLendDetail, binds the header from the rows kept in m_rspT5036 and
 * enables buttons from lend_stat and check_stat. Each action button hands an op code to SepcialOp,
 * which sends a ReqT5037 built from the header and from GetAllDetailInfo, then re-queries and
 * clears the header and grid.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using veldadex.control.query;
using veldadex.comm;
using veldadex.trans.msg;
using veldadex.control;
using veldadex.dbcache;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace veldadex.trans.form.stor
{
    /// <summary>
    /// Constructing the form only creates its controls. ShowForm both shows it and does the setup
    /// that every handler relies on, such as the list columns whose names GetCellValue looks up.
    /// </summary>
    public class FrmLendCheck : NormalBaseForm
    {
        private ArrayListMsg almEditInfo = new ArrayListMsg();

        /// <summary>
        /// Headers for the flow list, matched by position with sColumnName and sColumnWidth. All
        /// three lists hold 18 entries, and btnQry_Click adds its 18 row values in this same order.
        /// </summary>
        const string sColumnText = "本地租借申报编号,租借申报编号,租借登记编号,单据类型,申报方,借出方,借入方,租借合约编号,租借单状态,仓库代码,交割品种代码,租借标准重量(克),天数,租借年费率(%),复核标志,录入人,申报日期,租借到期日";
        /// <summary>
        /// These names become the list's column keys. GetCellValue looks up local_lend_no,
        /// o_teller_id and due_date by these names, so renaming one of those breaks the selection
        /// handler and SepcialOp.
        /// </summary>
        const string sColumnName = "local_lend_no,lend_no,lend_check_no,lend_type,lend_flag,out_cust_id,in_cust_id,contact_no,lend_stat,stor_id,variety_id,lend_std_amt,days,lend_rate,check_stat,o_teller_id,o_date,due_date";
        /// <summary>
        /// A width of 0 hides the store and variety id columns in the list while still carrying
        /// their values.
        /// </summary>
        const string sColumnWidth = "130,100,100,100,80,100,100,100,80,0,0,110,80,80,80,80,100,100";
        /// <summary>
        /// Seven detail columns that alternate a fixed label column with the value column after it:
        /// store, variety and weight, with the account number first.
        /// </summary>
        const string sDetailColumnText = "客户号,仓库名称,选择仓库,交割品种,选择交割品种,标准重量,填写标准重量(克)";
        /// <summary>
        /// setLendDetail and GetAllDetailInfo address cells by these names, while the selection
        /// handler locks columns 2, 4 and 6 by position, which are stor_id, variety_id and std_amt
        /// in this order.
        /// </summary>
        const string sDetailColumnName = "acct_no,lbl_stor_id,stor_id,lbl_variety,variety_id,lbl_amt,std_amt";
        const string sDetailColumnWidth = "100,130,160,130,160,160,160";

        /// <summary>
        /// Holds the current operation code: 1 is the initial and query state, and 5 to 9 are the
        /// actions SepcialOp sends as oper_flag.
        /// </summary>
        int m_iOpFlag = 0;
        /// <summary>
        /// Loaded once when the form is built, before the constructor body runs. It feeds
        /// htVariety, the variety combo items and getVarietyValue, so all three see the same names.
        /// </summary>
        Variety[] almVariety = DBCache.GetVariety(false);
        /// <summary>
        /// Maps a store display name to its store id. It is filled in ShowForm and read by
        /// GetAllDetailInfo to turn the names chosen in the grid back into ids.
        /// </summary>
        System.Collections.Hashtable htStor = new System.Collections.Hashtable();
        /// <summary>
        /// Maps a variety name to its variety id, filled from almVariety in ShowForm.
        /// </summary>
        System.Collections.Hashtable htVariety = new System.Collections.Hashtable();
        protected int index = 0;
        /// <summary>
        /// The query request is recreated on every query, so filters from an earlier search are not
        /// carried over.
        /// </summary>
        protected ReqT5036 m_reqT5036 = new ReqT5036();
        /// <summary>
        /// Keeps the rows of the last query. The selection handler reads header fields from these
        /// rows instead of asking again, so they must match what lsvInFlow shows.
        /// </summary>
        protected RspT5036 m_rspT5036 = new RspT5036();
        /// <summary>
        /// This request and response pair serves both the detail load (oper_flag 1) and the actions
        /// (5 to 9). Each use replaces both objects first.
        /// </summary>
        protected ReqT5037 m_reqT5037 = new ReqT5037();
        protected RspT5037 m_rspT5037 = new RspT5037();

        /// <summary>
        /// Only builds the designer controls. Columns, code tables and lookup tables wait for
        /// ShowForm.
        /// </summary>
        public FrmLendCheck()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示窗口
        /// </summary>
        public void ShowForm(string s)
        {
            // The favourites control takes its menu info, colour and picture name from fields the
            // form inherits.
            faverFrmControl1.menueItemInfo = menuItemInfo;
            faverFrmControl1.BackColor = faverFrmBackColor;
            faverFrmControl1.pic_name = pic_name;
            // Only the exact name "redheart" selects the red image. Any other value, including
            // null, shows the gray one.
            if (pic_name == "redheart")
            {
                faverFrmControl1.Image = Properties.Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = Properties.Resources.grayheart;
            }
            // The form is shown before its columns and tables are built. Any handler that runs
            // during Show would find the list and grid without columns.
            this.Show();
            // Flag 1 is the initial state: all action buttons start disabled until a row is
            // selected.
            m_iOpFlag = 1;  //默认查询
            ArrayListMsg alm;
            // 根据所要显示的列信息来初始化控件列
            alm = new ArrayListMsg(ConvertStringToMsg(sColumnName));
            ArrayListMsg alm_col_name = new ArrayListMsg(ConvertStringToMsg(sColumnText));
            ArrayListMsg alm_col_width = new ArrayListMsg(ConvertStringToMsg(sColumnWidth));
            // Clear removes both the old columns and the old items, so AddColumns starts from an
            // empty list.
            lsvInFlow.Clear();
            lsvInFlow.AddColumns(alm, alm_col_name, alm_col_width);

            //租借明细初始化begin
            ArrayListMsg lendDetail_alm = new ArrayListMsg(ConvertStringToMsg(sDetailColumnName));
            ArrayListMsg lendDetail_alm_col_name = new ArrayListMsg(ConvertStringToMsg(sDetailColumnText));
            ArrayListMsg lendDetail_alm_col_width = new ArrayListMsg(ConvertStringToMsg(sDetailColumnWidth));
            // Rows are cleared before columns because rows cannot outlive the columns they belong
            // to.
            dgvLendDetail.Rows.Clear();
            dgvLendDetail.Columns.Clear();
            // Columns are created from the name and header lists, and widths are applied in a
            // separate call using the same names.
            dgvLendDetail.AddColumn(lendDetail_alm, lendDetail_alm_col_name);
            dgvLendDetail.SetColumnWidth(lendDetail_alm, lendDetail_alm_col_width);
            dgvLendDetail.ForbidSortColumn(true);
            // Every column except std_amt starts read-only. Rows only arrive through the selection
            // handler, which sets columns 2, 4 and 6 to read-only again after filling them.
            dgvLendDetail.Columns["acct_no"].ReadOnly = true;
            dgvLendDetail.Columns["lbl_stor_id"].ReadOnly = true;
            dgvLendDetail.Columns["stor_id"].ReadOnly = true;
            dgvLendDetail.Columns["lbl_variety"].ReadOnly = true;
            dgvLendDetail.Columns["variety_id"].ReadOnly = true;
            dgvLendDetail.Columns["lbl_amt"].ReadOnly = true;
            // std_amt is the only column left editable at setup. GetAllDetailInfo reads its text
            // as the weight to send.
            dgvLendDetail.Columns["std_amt"].ReadOnly = false;

            //置中
            dgvLendDetail.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            //验证
            dgvLendDetail.DataError += new DataGridViewDataErrorEventHandler(delegate(System.Object o, DataGridViewDataErrorEventArgs e) { });

            //租借明细初始化end

            DBCache.SetCodeTable(cmbQryLendType, "lend_type", true);
            // The header combos use the same lend_type and lend_flag code tables as the query
            // filters. GetAllDetailInfo reads cmbLendFlag's value to choose which account goes on
            // each detail line.
            DBCache.SetCodeTable(cmbLendType, "lend_type");
            DBCache.SetCodeTable(cmbQryLendStat, "apply_stat", true);
            DBCache.SetCodeTable(cmbQryCheckStat, "check_stat", true);
            DBCache.SetCodeTable(cmbLendFlag, "lend_flag");

            //获取所有仓库代码
            Boolean str = new Boolean();
            str = false;
            // The same store list later fills each row's store combo in setLendDetail, so the
            // combo names match the keys of htStor.
            StorInfo[] alm_stor = DBCache.GetStorName(str);
            foreach (StorInfo storInfo in alm_stor)
            {
                // Hashtable.Add throws on a duplicate key, so two stores with the same name, or
                // two varieties with the same name below, make ShowForm fail. A second call to
                // ShowForm on the same form would also throw, because the tables are never
                // cleared.
                htStor.Add(storInfo.stor_name, storInfo.stor_id);
            }

            foreach (Variety variety in almVariety)
            {
                htVariety.Add(variety.name, variety.variety_id);
            }

            //初始化

            dtQryStart.Value = System.DateTime.Now;
            // Start and end dates both default to today, so a query run without changing them
            // finds only filings declared today.
            dtpQryEnd.Value = System.DateTime.Now;
            dtpDueDate.Value = System.DateTime.Now;
            dtpODate.Value = System.DateTime.Now;
            SetControlEnable(m_iOpFlag);
        }

        //租借明细
        private void setLendDetail(string stor_id, string variety_id, long std_amt, string acct_no)
        {   //操作动态数据表
            // Appends one detail row per RspT5037 entry. The row gets fixed labels, the account,
            // fresh store and variety combo cells, and the weight if it is positive.
            int DataGridRowNo = 0; //行号
            // An empty grid gets a row inserted at index 0. Otherwise Add returns the new row's
            // index, so DataGridRowNo always points at the row just created.
            if (dgvLendDetail.Rows.Count == 0)
            {
                dgvLendDetail.Rows.Insert(DataGridRowNo, 1);

            }
            else
            {
                DataGridRowNo = dgvLendDetail.Rows.Add();
            }
            //赋值
            DataGridViewRow row = dgvLendDetail.Rows[DataGridRowNo];
            // Each new row is painted black regardless of any colour the grid gives alternating
            // rows.
            dgvLendDetail.Rows[DataGridRowNo].DefaultCellStyle.ForeColor = Color.Black;
            // These label texts fill the read-only label columns. The weight label gets "(g)"
            // appended, giving "*租借标准重量(g)".
            String lable_stor = "*仓库名称";
            String lable_variety = "*交割品种";
            String lable_amt = "*租借标准重量";
            row.Cells["lbl_stor_id"].Value = lable_stor;
            row.Cells["lbl_variety"].Value = lable_variety;
            row.Cells["lbl_amt"].Value = lable_amt + "(g)";
            row.Cells["acct_no"].Value = acct_no;
            //赋值下拉框
            DataGridViewComboBoxCell cbc = new DataGridViewComboBoxCell();
            cbc.Items.Clear();
            // The store list is fetched again from DBCache for every row, not taken from htStor.
            StorInfo[] alm = DBCache.GetStorName(false);
            foreach (StorInfo al in alm)
            {
                cbc.Items.Add(al.stor_name);

            }
            // Each row receives its own combo cells with the full store and variety lists,
            // replacing the text cells the columns created. The value is set after the cell is
            // placed in the row.
            row.Cells["stor_id"] = cbc;
            if (stor_id != null)
            {
                // The stored id is turned back into a display name. A name missing from the
                // combo's items raises a grid DataError, which the empty handler set up in
                // ShowForm swallows.
                cbc.Value = DBCache.GetStorName(stor_id);
            }
            // Variety items come from almVariety, the same list behind htVariety, so a chosen name
            // maps back to its id in GetAllDetailInfo.
            DataGridViewComboBoxCell cbc1 = new DataGridViewComboBoxCell();
            cbc1.Items.Clear();
            foreach (Variety varieties in almVariety)
            {
                cbc1.Items.Add(varieties.name);
            }
            row.Cells["variety_id"] = cbc1;
            if (variety_id != null)
            {
                // getVarietyValue returns an empty Variety when the id is unknown, so name may be
                // null and the combo shows nothing.
                cbc1.Value = getVarietyValue(variety_id).name;
            }
            // A weight of zero or less leaves the cell empty, which GetAllDetailInfo sends as an
            // empty weight.
            if (std_amt > 0)
            {
                // The weight is stored as text, so 1000 becomes "1000". GetAllDetailInfo later
                // reads it back as that text.
                row.Cells["std_amt"].Value = std_amt + "";
            }

        }

        /// <summary>
        /// 设定控件可操作性
        /// </summary>
        /// <param name="m_iOpFlag">操作标志 </param>
        private void SetControlEnable(int m_iOpFlag)
        {
            // Only flag 1 has a case. Any other flag leaves the action buttons as they are and
            // only re-enables the query button.
            switch (m_iOpFlag)
            {
                case 1:
                    //最初状态
                    btnApply.Enabled = false;
                    btnRevoke.Enabled = false;
                    btnBreach.Enabled = false;
                    btnCheckPass.Enabled = false;
                    btnCheckUnpass.Enabled = false;
                    break;
                default:
                    break;
            }
            // The query button is enabled on every call, whatever the flag.
            btnQry.Enabled = true;
        }

        private String ConvertStringToMsg(String m_sToMsg)
        {
            // The column lists are written with commas and converted to the record separator that
            // ArrayListMsg splits on. Each name, text and width list must keep the same count and
            // order.
            return m_sToMsg.Replace(',', Constant.SEPARATOR_RECORD[0]);
        }

        /// <summary>
        /// Builds one five-field line per grid row: lend number, account, store id, variety id and
        /// weight text. An empty grid gives an empty list.
        /// </summary>
        private ArrayListMsg GetAllDetailInfo()
        {

            ArrayListMsg alm = new ArrayListMsg();
            ArrayListMsg cacheList = new ArrayListMsg();
            //本地租借申报编号
            string me_lend_no = txtLendNo.Text.Trim();
            // txtLendNo is bound to lend_no by its tag. That one value is repeated at the head of
            // every line.
            foreach (DataGridViewRow drr in dgvLendDetail.Rows)
            {
                // A new list is made for each row, so lines added to alm do not share their
                // fields.
                cacheList = new ArrayListMsg();
                cacheList.Add(me_lend_no);
                // When the lend flag is "1" the account sent for every line is the lender's; for
                // any other flag it is the borrower's.
                cacheList.Add(cmbLendFlag.SelectedItemValue.Equals("1") ? txtOutCust.Text.ToString() : txtInCust.Text.ToString());
                // Detail combo cells hold display names, which are mapped back to ids through
                // htStor. If the name is not found, a second lookup tries the same name with an
                // "en:" prefix. Both lookups throw if a cell value is null, that is, if no store
                // was chosen.
                string stor_id = htStor[drr.Cells["stor_id"].Value.ToString()] as String;
                if (stor_id == null)
                    stor_id = htStor["en:" + drr.Cells["stor_id"].Value.ToString()] as String;
                cacheList.Add(stor_id);
                // The variety name is mapped back to its id through htVariety. An unknown name
                // adds null to the message.
                cacheList.Add(htVariety[Convert.ToString(drr.Cells["variety_id"].Value)]);
                // Convert.ToString returns an empty string for a null cell, so a row with no
                // weight sends "".
                cacheList.Add(Convert.ToString(drr.Cells["std_amt"].Value));
                alm.Add(cacheList);

            }
            return alm;
        }

        public void AddStorInDetail(ListViewItem v_lviInfo)
        {
            this.GetAmtTraversal();
        }

        public void AddEditStorInInfo(ArrayListMsg v_almEditInfo)
        {
            almEditInfo = new ArrayListMsg();
            almEditInfo = v_almEditInfo;
            this.GetAmtTraversal();

        }

        private void GetAmtTraversal()
        {

        }

        /// <summary>
        /// 查询按钮响应函数
        /// </summary>
        private void btnQry_Click(object sender, System.EventArgs e)
        {
            ArrayListMsg alm = new ArrayListMsg();
            ArrayListMsg cacheList = new ArrayListMsg();
            // Replacing the response as well means m_rspT5036 ends up holding only this query's
            // rows. The selection handler depends on that.
            m_reqT5036 = new ReqT5036();
            m_rspT5036 = new RspT5036();
            // Query mode 1. Empty text filters are left unset, but the date range is always sent,
            // which limits results to filings declared between the two dates.
            m_reqT5036.oper_flag = 1;//查询方式 3是审核
            if (txtQryLocalLendNo.Text.Trim().Length > 0)
            {
                m_reqT5036.local_lend_no = txtQryLocalLendNo.Text.Trim();
            }
            if (txtQryLendNo.Text.Trim().Length > 0)
            {
                m_reqT5036.lend_no = txtQryLendNo.Text.Trim();
            }
            if (cmbQryLendType.SelectedIndex > -1)
            {
                m_reqT5036.lend_type = cmbQryLendType.SelectedItemValue.Trim();
            }
            if (cmbQryLendStat.SelectedIndex > -1)
            {
                m_reqT5036.lend_stat = cmbQryLendStat.SelectedItemValue;
            }
            if (cmbQryCheckStat.SelectedIndex > -1)
            {
                m_reqT5036.check_stat = cmbQryCheckStat.SelectedItemValue;
            }
            // Dates are sent as yyyyMMdd with the time dropped, so 15 March 2024 becomes
            // "20240315".
            m_reqT5036.start_date = dtQryStart.Value.ToString("yyyyMMdd");
            m_reqT5036.end_date = dtpQryEnd.Value.ToString("yyyyMMdd");
            // The two customer filters are sent as trimmed text even when they are empty, unlike
            // the number and combo filters above.
            m_reqT5036.in_cust_id = txtQryInCust.Text.Trim();
            m_reqT5036.out_cust_id = txtQryOutCust.Text.Trim();

            // When the response code check fails, the list is left exactly as it was.
            MsgUtil.TransForNormal(m_reqT5036, m_rspT5036);
            if (MsgUtil.CheckRspCode(m_rspT5036))
            {
                // Each returned row is turned into an RspT5036 object carrying one filing's
                // fields.
                Object[] obj = m_rspT5036.htm_lend_flow_detail.ToObjects(m_rspT5036.GetType());
                // An empty result only clears the list. When rows are found, AddData is used
                // instead.
                if (obj.Length > 0)
                {
                    foreach (RspT5036 r in obj)
                    {
                        cacheList = new ArrayListMsg();
                        cacheList.Add(r.local_lend_no);
                        cacheList.Add(r.lend_no);
                        cacheList.Add(r.lend_check_no);
                        // Code values are replaced by their code-table descriptions for display.
                        // The raw codes stay only in m_rspT5036, where the selection handler reads
                        // them.
                        cacheList.Add(DBCache.GetCodeDesc("lend_type", r.lend_type));
                        cacheList.Add(DBCache.GetCodeDesc("lend_flag", r.lend_flag));
                        cacheList.Add(r.out_cust_id);
                        cacheList.Add(r.in_cust_id);
                        cacheList.Add(r.contact_no);
                        cacheList.Add(DBCache.GetCodeDesc("apply_stat", r.lend_stat));
                        // The store and variety names go into the width-0 columns, so they are
                        // carried in the list but not visible.
                        cacheList.Add(DBCache.GetStorName(r.stor_id));
                        cacheList.Add(DBCache.GetVariety(r.variety_id));
                        cacheList.Add(r.lend_std_amt.ToString());
                        cacheList.Add(r.days);
                        cacheList.Add(r.lend_rate);
                        cacheList.Add(DBCache.GetCodeDesc("check_stat", r.check_stat));
                        cacheList.Add(r.o_teller_id);
                        // The due date is shown through FormatDateTime. The breach check compares
                        // the system date against this exact text.
                        cacheList.Add(CommUtil.FormatDateTime(r.o_date));
                        cacheList.Add(CommUtil.FormatDateTime(r.due_date));
                        alm.Add(cacheList);
                    }
                    this.lsvInFlow.AddData(alm);
                }
                else
                {
                    // Only the items are cleared. The columns built in ShowForm stay.
                    this.lsvInFlow.Items.Clear();
                }
            }

        }

        //清空控件
        private void ClearControl()
        {
            // Each call passes gbLendMain and the runtime type of one sample control, covering the
            // text, combo, number and date controls the header uses.
            CommUtil.ClearControlsText(gbLendMain, this.txtOutCustName.GetType(), "");
            CommUtil.ClearControlsText(gbLendMain, this.txtInCust.GetType(), "");
            CommUtil.ClearControlsText(gbLendMain, this.cmbLendFlag.GetType(), "");
            CommUtil.ClearControlsText(gbLendMain, this.txtLendBal.GetType(), "");
            CommUtil.ClearControlsText(gbLendMain, this.dtpDueDate.GetType(), "");
            // The lend and contact numbers are also blanked directly, and the detail grid is
            // emptied until the next selection reloads it.
            txtLendNo.Text = "";
            txtContactNo.Text = "";
            dgvLendDetail.Rows.Clear();
        }

        /// <summary>
        /// 取消按钮响应函数
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 流水列表SelectedIndexChanged响应函数
        /// </summary>
        private void lsvInFlow_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The request and response are replaced even when nothing is selected, so earlier
            // values are never reused.
            m_reqT5037 = new ReqT5037();
            m_rspT5037 = new RspT5037();

            // SelectedIndexChanged also fires when the selection is cleared. In that case nothing
            // runs, and the header and grid keep the last filing.
            if (lsvInFlow.SelectedItems.Count > 0)
            {
                // The buttons fall back to the all-disabled state before the request is sent, so a
                // failed response leaves every action off.
                m_iOpFlag = 1;
                SetControlEnable(m_iOpFlag);
                // With oper_flag 1 the request asks for the detail lines of the filing identified
                // by the selected row's local lend number.
                m_reqT5037.oper_flag = 1;
                m_reqT5037.local_lend_no = lsvInFlow.GetCellValue("local_lend_no", lsvInFlow.SelectedItems[0].Index);
                MsgUtil.TransForNormal(m_reqT5037, m_rspT5037);
                if (MsgUtil.CheckRspCode(m_rspT5037))
                {
                    // The grid is cleared only after a successful response, so a failed load keeps
                    // the previous filing's rows.
                    dgvLendDetail.Rows.Clear();
                    Object[] obj = m_rspT5037.htm_lend_flow_detail.ToObjects(m_rspT5037.GetType());
                    foreach (RspT5037 r in obj)
                    {
                        //租借明细绑定
                        setLendDetail(r.stor_id, r.variety_id, r.lend_std_amt, r.acct_no);
                    }
                    // Once a filing is loaded, the store, variety and weight edit columns are
                    // locked by index, so these indexes must follow the column order in
                    // sDetailColumnName.
                    dgvLendDetail.Columns[2].ReadOnly = true;
                    dgvLendDetail.Columns[4].ReadOnly = true;
                    dgvLendDetail.Columns[6].ReadOnly = true;
                    // The header fields come from the last query response held in m_rspT5036, not
                    // from a new request. The detail grid can therefore show fresh lines next to
                    // header values as old as the last query.
                    Object[] obj1 = m_rspT5036.htm_lend_flow_detail.ToObjects(m_rspT5036.GetType());
                    RspT5036 r1;
                    foreach (RspT5036 r in obj1)
                    {
                        r1 = r as RspT5036;
                        // The response rows are matched to the selection by local_lend_no. If no
                        // row matches, the header stays unbound and the buttons keep the state set
                        // by SetControlEnable(1).
                        if (r1.local_lend_no == lsvInFlow.GetCellValue("local_lend_no", lsvInFlow.SelectedItems[0].Index))
                        {
                            // txtDays is filled by hand first, and BindMsgToControl then fills the
                            // other tagged header controls from the matching row.
                            txtDays.Text = r1.days;
                            CommUtil.BindMsgToControl(r1, this.gbLendMain);
                            String lend_stat = r1.lend_stat;
                            String check_stat = r1.check_stat;
                            //1未复核时可复核;
                            if (check_stat == "1")
                            {
                                // This test comes first, so check_stat "1" wins over any
                                // lend_stat. For example, lend_stat "1" with check_stat "1" gets
                                // the review buttons, not submit, and breach stays off from
                                // SetControlEnable(1).
                                btnApply.Enabled = false;
                                btnRevoke.Enabled = false;
                                btnLogout.Enabled = false;
                                btnCheckPass.Enabled = false;
                                // The Enabled = false just above is overridden at once, so the
                                // pass button ends up enabled here.
                                btnCheckPass.Enabled = true;
                                btnCheckUnpass.Enabled = true;

                            }
                            else if ((lend_stat == "0" && check_stat == "2") || (lend_stat == "1" || lend_stat == "4"))
                            {
                                // Reached only when check_stat is not "1". lend_stat "0" also
                                // needs check_stat "2", while lend_stat "1" or "4" enables submit
                                // with any other check_stat.
                                btnApply.Enabled = true;
                                btnRevoke.Enabled = false;
                                btnBreach.Enabled = false;
                                btnCheckPass.Enabled = false;
                                btnCheckUnpass.Enabled = false;
                            }
                            else if (lend_stat == "2" || lend_stat == "3")
                            {
                                // lend_stat "2" or "3" leaves revoke as the only action available.
                                btnApply.Enabled = false;
                                btnRevoke.Enabled = true;
                                btnBreach.Enabled = false;
                                btnCheckPass.Enabled = false;
                                btnCheckUnpass.Enabled = false;
                            }
                            else if (lend_stat == "6")
                            {
                                //控制欠租按钮
                                String stri = lsvInFlow.GetCellValue("due_date", lsvInFlow.SelectedItems[0].Index);
                                // GSysDate is reformatted from yyyyMMdd to yyyy-MM-dd so it can be
                                // compared as a string with the due date shown in the list, e.g.
                                // 20240315 becomes 2024-03-15. This only orders correctly if
                                // FormatDateTime writes the due date in that same zero-padded
                                // form.
                                String datetime = Global.GSysDate.Substring(0, 4) + "-"
                                                + Global.GSysDate.Substring(4, 2) + "-"
                                                + Global.GSysDate.Substring(6, 2);
                                int a = datetime.CompareTo(stri);
                                // A result of zero or more means the system date is on or after
                                // the due date, so the breach button is enabled from the due date
                                // onward.
                                if (a >= 0)
                                {
                                    btnApply.Enabled = false;
                                    btnRevoke.Enabled = false;
                                    btnBreach.Enabled = true;
                                    btnCheckPass.Enabled = false;
                                    btnCheckUnpass.Enabled = false;
                                }
                                else
                                {
                                    btnApply.Enabled = false;
                                    btnRevoke.Enabled = false;
                                    btnBreach.Enabled = false;
                                    btnCheckPass.Enabled = false;
                                    btnCheckUnpass.Enabled = false;
                                }

                            }
                            else
                            {
                                // For any other lend_stat, such as "5", submit, revoke and breach
                                // are turned off. Pass and fail are still off from
                                // SetControlEnable(1).
                                btnApply.Enabled = false;
                                btnRevoke.Enabled = false;
                                btnBreach.Enabled = false;
                            }
                        }
                    }
                }
            }
        }

        public String CheckAcctNo(String m_sAcctNo)
        {

            return "";
        }

        /// <summary>
        /// 提交申请按钮响应函数
        /// </summary>
        private void btnApply_Click(object sender, System.EventArgs e)
        {
            // Each action button stores its code in m_iOpFlag and passes it to SepcialOp: 5
            // submit, 6 revoke, 7 breach, 8 pass and 9 fail. The parameter there hides the field.
            m_iOpFlag = 5;
            SepcialOp(m_iOpFlag);

        }

        /// <summary>
        /// 撤销按钮响应函数
        /// </summary>
        private void btnRevoke_Click(object sender, System.EventArgs e)
        {
            // Revoke uses code 6. The selection handler enables this button only for lend_stat "2"
            // or "3".
            m_iOpFlag = 6;
            SepcialOp(m_iOpFlag);
        }

        /// <summary>
        /// 租借划转注销按钮响应函数
        /// </summary>
        private void btnLogout_Click(object sender, System.EventArgs e)
        {

        }

        //租借划转 专向操作 
        private void SepcialOp(int m_iOpFlag)
        {

            // stri receives the operation name for codes 5 to 9. It is used in the confirmation
            // prompt and in the success message.
            string stri = string.Empty;
            string strName1 = "租借划转申请";
            string strName2 = "租借划转撤消";
            string strName3 = "租借划转违约";
            string strName4 = "复核通过";
            string strName5 = "复核不通过";
            string strName6 = "是否执行";
            string strName7 = "操作执行成功！";
            string strName8 = "请点击‘租借划转申请’按钮向交易所发送申请";

            // Nothing is sent without a selected row. The request still takes its values from the
            // header and grid, not from the list row.
            if (lsvInFlow.SelectedItems.Count > 0)
            {
                // The switch only picks a display name. The code itself goes to the server
                // unchanged as oper_flag.
                switch (m_iOpFlag)
                {
                    //租借划转提交申请
                    case 5:
                        stri = strName1;
                        break;
                    //租借划转撤消
                    case 6:
                        stri = strName2;
                        break;
                    //租借划转违约
                    case 7:
                        stri = strName3;
                        break;
                    //复核通过
                    case 8:
                        stri = strName4;
                        break;
                    //复核不通过
                    case 9:
                        stri = strName5;
                        break;
                }

                // The prompt text is built from the operation name. An op flag outside 5 to 9
                // leaves it empty.
                if (DialogResult.Yes == CommUtil.ShowYesNoMsg(strName6 + " " + stri + "？"))
                {
                    // The reviewer may not be the person who entered the filing. This is checked
                    // only for pass (8) and fail (9), and only after the Yes/No prompt, against
                    // the entry teller in the selected list row.
                    if ((m_iOpFlag == 8 || m_iOpFlag == 9) && lsvInFlow.GetCellValue("o_teller_id", lsvInFlow.SelectedItems[0].Index) == Global.GReqHead.user_id)
                    {
                        CommUtil.ShowInfoMsg("复核人不能是录入人");
                    }
                    else
                    {
                        // Fresh objects keep fields from the earlier detail load out of the action
                        // request.
                        m_reqT5037 = new ReqT5037();
                        m_rspT5037 = new RspT5037();
                        // The op code sent is the one the button passed in, from 5 to 9.
                        m_reqT5037.oper_flag = m_iOpFlag;
                        // Days is set before BindControlToMsg. txtDays is tagged "txtDays", so a
                        // field binding may not carry the days value.
                        m_reqT5037.days = txtDays.Text.Trim();

                        // The request is filled from the controls in gbLendMain, which the
                        // selection handler bound from the chosen filing.
                        CommUtil.BindControlToMsg(this.gbLendMain, m_reqT5037);
                        // The detail lines are built from the grid as it currently stands, so any
                        // edits left in the grid are sent with the request.
                        m_reqT5037.alm_lend_flow_detail = GetAllDetailInfo();
                        MsgUtil.TransForNormal(m_reqT5037, m_rspT5037);
                        // A failed response shows no success message here. Either way the list is
                        // re-queried and the form cleared, so the user must select the filing
                        // again.
                        if (MsgUtil.CheckRspCode(m_rspT5037))
                        {
                            String stTipCheck = "";
                            // Only a successful review pass adds a hint to the message telling the
                            // user to press the submit button next.
                            if (m_iOpFlag == 8)
                                stTipCheck = strName8;

                            CommUtil.ShowInfoMsg(stri + " " + strName7 + stTipCheck);

                        }
                        // The query reruns with whatever filters are on screen, which also
                        // replaces m_rspT5036 before the header is cleared.
                        btnQry_Click(null, null);
                        // Clearing runs after the re-query, so the header and grid end up empty
                        // even though the list is refreshed.
                        ClearControl();
                    }
                }
            }
            else
            {
                // This is the only feedback when no row is selected. No request is built.
                CommUtil.ShowInfoMsg("【请选择一租借流水编号！】");
            }
        }

        /// <summary>
        /// 从第一个控件响应“回车”搜索按钮
        /// </summary>
        /// <param name="sender">The object that sent the event</param>
        /// <param name="e">Key event arguments</param>
        private void Entry_KeyDown_Query(object sender, KeyEventArgs e)
        {
            // Enter in a query field only moves focus to the query button. A second Enter then
            // presses the focused button.
            if (e.KeyCode == Keys.Return)
                this.btnQry.Focus();
        }

        /// <summary>
        /// 输入区回车响应操作
        /// </summary>
        /// <param name="sender">The object that sent the event</param>
        /// <param name="e">Key event arguments</param>
        private void Entry_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in a header field is turned into Tab, moving focus to the next control in tab
            // order.
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{Tab}");
        }

        private void btnBreach_Click_1(object sender, EventArgs e)
        {
            // Breach uses code 7. The button is hidden in the designer, yet the selection handler
            // still sets its Enabled state.
            m_iOpFlag = 7;
            SepcialOp(m_iOpFlag);
        }

        private void btnCheckPass_Click(object sender, EventArgs e)
        {
            // Pass uses code 8. SepcialOp refuses it when the user is the entry teller of the
            // selected row.
            m_iOpFlag = 8;
            SepcialOp(m_iOpFlag);
        }

        private void btnCheckUnpass_Click(object sender, EventArgs e)
        {
            // Fail uses code 9 and is subject to the same entry-teller check as pass.
            m_iOpFlag = 9;
            SepcialOp(m_iOpFlag);
        }

        /// <summary>
        /// 列排序OK
        /// </summary>
        /// <param name="sender">The object that sent the event</param>
        /// <param name="e">Column click event arguments</param>
        private void lsvInFlow_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (lsvInFlow.Columns[e.Column].Tag == null)
                lsvInFlow.Columns[e.Column].Tag = true;
            bool flag = (bool)lsvInFlow.Columns[e.Column].Tag;
            if (flag)
                lsvInFlow.Columns[e.Column].Tag = false;
            else
                lsvInFlow.Columns[e.Column].Tag = true;
            // The column Tag stores the current sort direction and is flipped on every click. The
            // first click on a column starts from true and sorts with false.
            lsvInFlow.ListViewItemSorter = new ListViewSort(e.Column, lsvInFlow.Columns[e.Column].Tag);
            lsvInFlow.Sort();
        }

        private Variety getVarietyValue(string variety_id)
        {
            // A new Variety is the result when no id matches, so callers get an object whose
            // fields are unset rather than null.
            Variety v = new Variety();
            // The whole list is scanned without stopping, so when ids repeat the last matching
            // entry wins.
            foreach (Variety variety in almVariety)
            {
                if (variety.variety_id == variety_id)
                {
                    v = variety;
                }
            }
            return v;

        }

        /// <summary>
        /// Designer-created controls. The header and detail controls are public and the rest
        /// private.
        /// </summary>
        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.GroupBoxGold gbButton;
        private veldadex.control.GroupBoxGold gbFlow;
        private veldadex.control.ButtonGold btnCancel;
        private veldadex.control.ButtonGold btnApply;
        private veldadex.control.ButtonGold btnRevoke;
        private veldadex.control.ButtonGold btnLogout;
        private veldadex.control.DateTimePickerGold dtpQryEnd;
        private veldadex.control.query.LabelQueryImp labelQueryImp17;
        private veldadex.control.DateTimePickerGold dtQryStart;
        private veldadex.control.ComboBoxChar cmbQryLendType;
        private veldadex.control.query.LabelQueryImp labelQueryImp3;
        private veldadex.control.query.LabelQueryImp labelQueryImp2;
        private veldadex.control.query.LabelQueryImp labelQueryImp1;
        private veldadex.control.ButtonGold btnQry;
        private veldadex.control.TextBoxChar txtQryLocalLendNo;
        private veldadex.control.ComboBoxChar cmbQryLendStat;
        private veldadex.control.query.LabelQueryImp labelQueryImp7;
        private veldadex.control.ButtonGold btnBreach;
        private System.Windows.Forms.Label label1;
        private veldadex.control.ButtonGold btnCheckPass;
        private veldadex.control.ButtonGold btnCheckUnpass;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPBase;
        private System.Windows.Forms.TabPage tabPage2;
        private veldadex.control.GroupBoxGold gbLendDetail;
        /// <summary>
        /// The header controls carry Tag values such as lend_type and due_date that match response
        /// field names.
        /// </summary>
        public veldadex.control.ComboBoxChar cmbLendType;
        public veldadex.control.query.LabelQueryImp labelQueryImp9;
        public veldadex.control.DateTimePickerGold dtpDueDate;
        public veldadex.control.ComboBoxChar cmbLendFlag;
        public veldadex.control.TextBoxChar txtContactNo;
        public veldadex.control.query.LabelQueryImp labelQueryImp13;
        public veldadex.control.query.LabelQueryImp labelQueryImp12;
        public veldadex.control.query.LabelQueryImp labelQueryImp11;
        public veldadex.control.query.LabelQueryImp labelQueryImp10;
        public veldadex.control.query.LabelQueryImp labelQueryImp5;
        public veldadex.control.query.LabelQueryImp labelQueryImp4;
        public veldadex.control.TextBoxChar txtLendNo;
        public veldadex.control.TextBoxAcctNo txtOutCust;
        public veldadex.control.TextBoxAcctNo txtInCust;
        public veldadex.control.TextBoxChar textLocalLendNo;
        public veldadex.control.query.LabelQueryImp labelQueryImp6;
        public veldadex.control.TextBoxNumber textcount;
        public veldadex.control.query.LabelQueryImp labelQueryImp15;
        public veldadex.control.TextBoxNumber txtLendBal;
        public veldadex.control.query.LabelQueryImp labelQueryImp18;
        public veldadex.control.TextBoxNumber textBoxNumber1;
        public veldadex.control.query.LabelQueryImp labelQueryImp19;
        public veldadex.control.DataGridViewGold dgvLendDetail;
        public veldadex.control.TextBoxNumber txtDays;
        public veldadex.control.query.LabelQueryImp lblDays;
        public veldadex.control.TextBoxChar txtOutCustName;
        public veldadex.control.query.LabelQueryImp lblQryImp8;
        public veldadex.control.TextBoxChar txtInCustName;
        public veldadex.control.query.LabelQueryImp lblQryImp14;
        private veldadex.control.GroupBoxGold gbLendMain;
        private veldadex.control.query.LabelQueryImp lblExchDate;
        private veldadex.control.query.LabelQueryImp labelQueryImp166;
        private veldadex.control.TextBoxAcctNo txtQryInCust;
        private veldadex.control.query.LabelQueryImp labelQueryImp155;
        private veldadex.control.TextBoxAcctNo txtQryOutCust;
        public veldadex.control.DateTimePickerGold dtpODate;
        private veldadex.control.ComboBoxChar cmbQryCheckStat;
        private veldadex.control.query.LabelQueryImp labelQueryImp88;
        private veldadex.control.TextBoxChar txtQryLendNo;
        private veldadex.control.query.LabelQueryImp labelQueryImp44;
        private veldadex.control.ListViewGold lsvInFlow;
        private veldadex.control.FaverFrmControl faverFrmControl1;

        /// <summary>
        /// Holds designer components so Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer components only on an explicit dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null until InitializeComponent assigns it, so the check covers a
            // form whose setup never ran.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the query area, flow list, header and detail tabs and the button bar. lsvInFlow
        /// allows one selection only, so SelectedItems[0] is the sole selected row. dgvLendDetail
        /// does not let users add or delete rows, so rows come only from setLendDetail. Breach,
        /// logout and the lend type combos are created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPBase = new System.Windows.Forms.TabPage();
            this.gbLendMain = new veldadex.control.GroupBoxGold();
            this.txtInCustName = new veldadex.control.TextBoxChar();
            this.lblQryImp14 = new veldadex.control.query.LabelQueryImp();
            this.txtOutCustName = new veldadex.control.TextBoxChar();
            this.lblQryImp8 = new veldadex.control.query.LabelQueryImp();
            this.txtDays = new veldadex.control.TextBoxNumber();
            this.lblDays = new veldadex.control.query.LabelQueryImp();
            this.textBoxNumber1 = new veldadex.control.TextBoxNumber();
            this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
            this.txtLendBal = new veldadex.control.TextBoxNumber();
            this.txtContactNo = new veldadex.control.TextBoxChar();
            this.labelQueryImp19 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp12 = new veldadex.control.query.LabelQueryImp();
            this.dtpDueDate = new veldadex.control.DateTimePickerGold();
            this.labelQueryImp13 = new veldadex.control.query.LabelQueryImp();
            this.cmbLendFlag = new veldadex.control.ComboBoxChar();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp10 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp18 = new veldadex.control.query.LabelQueryImp();
            this.textcount = new veldadex.control.TextBoxNumber();
            this.labelQueryImp11 = new veldadex.control.query.LabelQueryImp();
            this.textLocalLendNo = new veldadex.control.TextBoxChar();
            this.labelQueryImp15 = new veldadex.control.query.LabelQueryImp();
            this.txtInCust = new veldadex.control.TextBoxAcctNo();
            this.txtOutCust = new veldadex.control.TextBoxAcctNo();
            this.lblExchDate = new veldadex.control.query.LabelQueryImp();
            this.txtLendNo = new veldadex.control.TextBoxChar();
            this.cmbLendType = new veldadex.control.ComboBoxChar();
            this.dtpODate = new veldadex.control.DateTimePickerGold();
            this.labelQueryImp9 = new veldadex.control.query.LabelQueryImp();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.gbLendDetail = new veldadex.control.GroupBoxGold();
            this.dgvLendDetail = new veldadex.control.DataGridViewGold();
            this.gbFlow = new veldadex.control.GroupBoxGold();
            this.cmbQryCheckStat = new veldadex.control.ComboBoxChar();
            this.labelQueryImp88 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp166 = new veldadex.control.query.LabelQueryImp();
            this.txtQryInCust = new veldadex.control.TextBoxAcctNo();
            this.labelQueryImp155 = new veldadex.control.query.LabelQueryImp();
            this.cmbQryLendStat = new veldadex.control.ComboBoxChar();
            this.labelQueryImp7 = new veldadex.control.query.LabelQueryImp();
            this.txtQryLendNo = new veldadex.control.TextBoxChar();
            this.txtQryLocalLendNo = new veldadex.control.TextBoxChar();
            this.cmbQryLendType = new veldadex.control.ComboBoxChar();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.dtpQryEnd = new veldadex.control.DateTimePickerGold();
            this.labelQueryImp17 = new veldadex.control.query.LabelQueryImp();
            this.dtQryStart = new veldadex.control.DateTimePickerGold();
            this.labelQueryImp44 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.btnQry = new veldadex.control.ButtonGold();
            this.lsvInFlow = new veldadex.control.ListViewGold();
            this.txtQryOutCust = new veldadex.control.TextBoxAcctNo();
            this.gbButton = new veldadex.control.GroupBoxGold();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCheckPass = new veldadex.control.ButtonGold();
            this.btnCheckUnpass = new veldadex.control.ButtonGold();
            this.btnBreach = new veldadex.control.ButtonGold();
            this.btnApply = new veldadex.control.ButtonGold();
            this.btnRevoke = new veldadex.control.ButtonGold();
            this.btnLogout = new veldadex.control.ButtonGold();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.WorkGroupBox.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPBase.SuspendLayout();
            this.gbLendMain.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.gbLendDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLendDetail)).BeginInit();
            this.gbFlow.SuspendLayout();
            this.gbButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.tabControl1);
            this.WorkGroupBox.Controls.Add(this.gbFlow);
            this.WorkGroupBox.Controls.Add(this.gbButton);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(12, 2);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(996, 494);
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
            this.tabControl1.Location = new System.Drawing.Point(6, 270);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(984, 171);
            this.tabControl1.TabIndex = 5;
            // 
            // tabPBase
            // 
            this.tabPBase.BackColor = System.Drawing.Color.FromArgb(148, 182, 228);
            this.tabPBase.Controls.Add(this.gbLendMain);
            this.tabPBase.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tabPBase.Location = new System.Drawing.Point(4, 22);
            this.tabPBase.Name = "tabPBase";
            this.tabPBase.Padding = new System.Windows.Forms.Padding(3);
            this.tabPBase.Size = new System.Drawing.Size(976, 145);
            this.tabPBase.TabIndex = 0;
            this.tabPBase.Text = "租借申报单";
            this.tabPBase.UseVisualStyleBackColor = true;
            // 
            // gbLendMain
            // 
            this.gbLendMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbLendMain.Controls.Add(this.txtInCustName);
            this.gbLendMain.Controls.Add(this.lblQryImp14);
            this.gbLendMain.Controls.Add(this.txtOutCustName);
            this.gbLendMain.Controls.Add(this.lblQryImp8);
            this.gbLendMain.Controls.Add(this.txtDays);
            this.gbLendMain.Controls.Add(this.lblDays);
            this.gbLendMain.Controls.Add(this.textBoxNumber1);
            this.gbLendMain.Controls.Add(this.labelQueryImp6);
            this.gbLendMain.Controls.Add(this.labelQueryImp4);
            this.gbLendMain.Controls.Add(this.txtLendBal);
            this.gbLendMain.Controls.Add(this.txtContactNo);
            this.gbLendMain.Controls.Add(this.labelQueryImp19);
            this.gbLendMain.Controls.Add(this.labelQueryImp12);
            this.gbLendMain.Controls.Add(this.dtpDueDate);
            this.gbLendMain.Controls.Add(this.labelQueryImp13);
            this.gbLendMain.Controls.Add(this.cmbLendFlag);
            this.gbLendMain.Controls.Add(this.labelQueryImp5);
            this.gbLendMain.Controls.Add(this.labelQueryImp10);
            this.gbLendMain.Controls.Add(this.labelQueryImp18);
            this.gbLendMain.Controls.Add(this.textcount);
            this.gbLendMain.Controls.Add(this.labelQueryImp11);
            this.gbLendMain.Controls.Add(this.textLocalLendNo);
            this.gbLendMain.Controls.Add(this.labelQueryImp15);
            this.gbLendMain.Controls.Add(this.txtInCust);
            this.gbLendMain.Controls.Add(this.txtOutCust);
            this.gbLendMain.Controls.Add(this.lblExchDate);
            this.gbLendMain.Controls.Add(this.txtLendNo);
            this.gbLendMain.Controls.Add(this.cmbLendType);
            this.gbLendMain.Controls.Add(this.dtpODate);
            this.gbLendMain.Controls.Add(this.labelQueryImp9);
            this.gbLendMain.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbLendMain.Location = new System.Drawing.Point(-1, -6);
            this.gbLendMain.Name = "gbLendMain";
            this.gbLendMain.Size = new System.Drawing.Size(981, 151);
            this.gbLendMain.TabIndex = 1;
            this.gbLendMain.TabStop = false;
            // 
            // txtInCustName
            // 
            this.txtInCustName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtInCustName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtInCustName.IsNotNull = false;
            this.txtInCustName.IsNull = false;
            this.txtInCustName.IsPostCode = false;
            this.txtInCustName.IsTelephone = false;
            this.txtInCustName.Location = new System.Drawing.Point(448, 52);
            this.txtInCustName.MaxLength = 100;
            this.txtInCustName.Name = "txtInCustName";
            this.txtInCustName.ReadOnly = true;
            this.txtInCustName.Size = new System.Drawing.Size(160, 21);
            this.txtInCustName.TabIndex = 26;
            this.txtInCustName.Tag = "in_cust_name";
            this.txtInCustName.TagLabel = "";
            this.txtInCustName.TextToLower = false;
            // 
            // lblQryImp14
            // 
            this.lblQryImp14.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblQryImp14.AutoSize = true;
            this.lblQryImp14.ControlValue = "借入方简称";
            this.lblQryImp14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblQryImp14.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblQryImp14.Location = new System.Drawing.Point(343, 56);
            this.lblQryImp14.Name = "lblQryImp14";
            this.lblQryImp14.Size = new System.Drawing.Size(65, 12);
            this.lblQryImp14.TabIndex = 25;
            this.lblQryImp14.Text = "借入方简称";
            this.lblQryImp14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOutCustName
            // 
            this.txtOutCustName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtOutCustName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtOutCustName.IsNotNull = false;
            this.txtOutCustName.IsNull = false;
            this.txtOutCustName.IsPostCode = false;
            this.txtOutCustName.IsTelephone = false;
            this.txtOutCustName.Location = new System.Drawing.Point(448, 83);
            this.txtOutCustName.MaxLength = 100;
            this.txtOutCustName.Name = "txtOutCustName";
            this.txtOutCustName.ReadOnly = true;
            this.txtOutCustName.Size = new System.Drawing.Size(160, 21);
            this.txtOutCustName.TabIndex = 24;
            this.txtOutCustName.Tag = "out_cust_name";
            this.txtOutCustName.TagLabel = "";
            this.txtOutCustName.TextToLower = false;
            // 
            // lblQryImp8
            // 
            this.lblQryImp8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblQryImp8.AutoSize = true;
            this.lblQryImp8.ControlValue = "借出方简称";
            this.lblQryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblQryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblQryImp8.Location = new System.Drawing.Point(343, 87);
            this.lblQryImp8.Name = "lblQryImp8";
            this.lblQryImp8.Size = new System.Drawing.Size(65, 12);
            this.lblQryImp8.TabIndex = 23;
            this.lblQryImp8.Text = "借出方简称";
            this.lblQryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDays
            // 
            this.txtDays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDays.Enabled = false;
            this.txtDays.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtDays.IntDigit = 18;
            this.txtDays.IsFloat = false;
            this.txtDays.IsNotInNegative = false;
            this.txtDays.IsNotNull = false;
            this.txtDays.IsNull = false;
            this.txtDays.IsPostCode = false;
            this.txtDays.IsTelephone = false;
            this.txtDays.Location = new System.Drawing.Point(795, 114);
            this.txtDays.MaxLength = 0;
            this.txtDays.Name = "txtDays";
            this.txtDays.ReadOnly = true;
            this.txtDays.Size = new System.Drawing.Size(160, 21);
            this.txtDays.TabIndex = 21;
            this.txtDays.Tag = "txtDays";
            this.txtDays.TagLabel = "";
            // 
            // lblDays
            // 
            this.lblDays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDays.AutoSize = true;
            this.lblDays.ControlValue = "天数";
            this.lblDays.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDays.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblDays.Location = new System.Drawing.Point(667, 118);
            this.lblDays.Name = "lblDays";
            this.lblDays.Size = new System.Drawing.Size(29, 12);
            this.lblDays.TabIndex = 20;
            this.lblDays.Text = "天数";
            this.lblDays.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxNumber1
            // 
            this.textBoxNumber1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxNumber1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.textBoxNumber1.IntDigit = 18;
            this.textBoxNumber1.IsFloat = false;
            this.textBoxNumber1.IsNotInNegative = false;
            this.textBoxNumber1.IsNotNull = false;
            this.textBoxNumber1.IsNull = false;
            this.textBoxNumber1.IsPostCode = false;
            this.textBoxNumber1.IsTelephone = false;
            this.textBoxNumber1.Location = new System.Drawing.Point(795, 83);
            this.textBoxNumber1.MaxLength = 0;
            this.textBoxNumber1.Name = "textBoxNumber1";
            this.textBoxNumber1.ReadOnly = true;
            this.textBoxNumber1.Size = new System.Drawing.Size(160, 21);
            this.textBoxNumber1.TabIndex = 19;
            this.textBoxNumber1.Tag = "lend_rate";
            this.textBoxNumber1.TagLabel = "";
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = "本地租借申报编号";
            this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp6.Location = new System.Drawing.Point(9, 25);
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new System.Drawing.Size(101, 12);
            this.labelQueryImp6.TabIndex = 13;
            this.labelQueryImp6.Text = "本地租借申报编号";
            this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "租借申报编号";
            this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp4.Location = new System.Drawing.Point(343, 25);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp4.TabIndex = 0;
            this.labelQueryImp4.Text = "租借申报编号";
            this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLendBal
            // 
            this.txtLendBal.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtLendBal.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtLendBal.IntDigit = 18;
            this.txtLendBal.IsFloat = false;
            this.txtLendBal.IsNotInNegative = false;
            this.txtLendBal.IsNotNull = false;
            this.txtLendBal.IsNull = false;
            this.txtLendBal.IsPostCode = false;
            this.txtLendBal.IsTelephone = false;
            this.txtLendBal.Location = new System.Drawing.Point(379, 136);
            this.txtLendBal.MaxLength = 0;
            this.txtLendBal.Name = "txtLendBal";
            this.txtLendBal.ReadOnly = true;
            this.txtLendBal.Size = new System.Drawing.Size(160, 21);
            this.txtLendBal.TabIndex = 19;
            this.txtLendBal.Tag = "lend_bal";
            this.txtLendBal.TagLabel = "";
            this.txtLendBal.Visible = false;
            // 
            // txtContactNo
            // 
            this.txtContactNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtContactNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtContactNo.IsNotNull = false;
            this.txtContactNo.IsNull = false;
            this.txtContactNo.IsPostCode = false;
            this.txtContactNo.IsTelephone = false;
            this.txtContactNo.Location = new System.Drawing.Point(795, 21);
            this.txtContactNo.MaxLength = 20;
            this.txtContactNo.Name = "txtContactNo";
            this.txtContactNo.ReadOnly = true;
            this.txtContactNo.Size = new System.Drawing.Size(160, 21);
            this.txtContactNo.TabIndex = 2;
            this.txtContactNo.Tag = "contact_no";
            this.txtContactNo.TagLabel = "";
            this.txtContactNo.TextToLower = false;
            this.txtContactNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            // 
            // labelQueryImp19
            // 
            this.labelQueryImp19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp19.AutoSize = true;
            this.labelQueryImp19.ControlValue = "租借年费率(%)";
            this.labelQueryImp19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp19.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp19.Location = new System.Drawing.Point(667, 87);
            this.labelQueryImp19.Name = "labelQueryImp19";
            this.labelQueryImp19.Size = new System.Drawing.Size(83, 12);
            this.labelQueryImp19.TabIndex = 18;
            this.labelQueryImp19.Text = "租借年费率(%)";
            this.labelQueryImp19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp12
            // 
            this.labelQueryImp12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp12.AutoSize = true;
            this.labelQueryImp12.ControlValue = "租借合约编号";
            this.labelQueryImp12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp12.Location = new System.Drawing.Point(667, 25);
            this.labelQueryImp12.Name = "labelQueryImp12";
            this.labelQueryImp12.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp12.TabIndex = 0;
            this.labelQueryImp12.Text = "租借合约编号";
            this.labelQueryImp12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpDueDate
            // 
            this.dtpDueDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dtpDueDate.Enabled = false;
            this.dtpDueDate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtpDueDate.Location = new System.Drawing.Point(448, 114);
            this.dtpDueDate.Name = "dtpDueDate";
            this.dtpDueDate.Size = new System.Drawing.Size(160, 21);
            this.dtpDueDate.TabIndex = 8;
            this.dtpDueDate.Tag = "due_date";
            this.dtpDueDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            // 
            // labelQueryImp13
            // 
            this.labelQueryImp13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQueryImp13.AutoSize = true;
            this.labelQueryImp13.ControlValue = "租借到期日";
            this.labelQueryImp13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp13.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp13.Location = new System.Drawing.Point(343, 118);
            this.labelQueryImp13.Name = "labelQueryImp13";
            this.labelQueryImp13.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp13.TabIndex = 0;
            this.labelQueryImp13.Text = "租借到期日";
            this.labelQueryImp13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbLendFlag
            // 
            this.cmbLendFlag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbLendFlag.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbLendFlag.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbLendFlag.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbLendFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLendFlag.Enabled = false;
            this.cmbLendFlag.FormattingEnabled = true;
            this.cmbLendFlag.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbLendFlag.IsNotNull = false;
            this.cmbLendFlag.IsNull = false;
            this.cmbLendFlag.Location = new System.Drawing.Point(795, 52);
            this.cmbLendFlag.Name = "cmbLendFlag";
            this.cmbLendFlag.SelectedItemValue = "";
            this.cmbLendFlag.Size = new System.Drawing.Size(160, 22);
            this.cmbLendFlag.TabIndex = 3;
            this.cmbLendFlag.Tag = "lend_flag";
            this.cmbLendFlag.TagLabel = "";
            this.cmbLendFlag.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "借出方代码";
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp5.Location = new System.Drawing.Point(9, 87);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp5.TabIndex = 0;
            this.labelQueryImp5.Text = "借出方代码";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp10
            // 
            this.labelQueryImp10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp10.AutoSize = true;
            this.labelQueryImp10.ControlValue = "申报方";
            this.labelQueryImp10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp10.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp10.Location = new System.Drawing.Point(667, 56);
            this.labelQueryImp10.Name = "labelQueryImp10";
            this.labelQueryImp10.Size = new System.Drawing.Size(41, 12);
            this.labelQueryImp10.TabIndex = 0;
            this.labelQueryImp10.Text = "申报方";
            this.labelQueryImp10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp18
            // 
            this.labelQueryImp18.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQueryImp18.AutoSize = true;
            this.labelQueryImp18.ControlValue = "租借金额";
            this.labelQueryImp18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp18.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp18.Location = new System.Drawing.Point(279, 134);
            this.labelQueryImp18.Name = "labelQueryImp18";
            this.labelQueryImp18.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp18.TabIndex = 18;
            this.labelQueryImp18.Text = "租借金额";
            this.labelQueryImp18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp18.Visible = false;
            // 
            // textcount
            // 
            this.textcount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textcount.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.textcount.IntDigit = 13;
            this.textcount.IsFloat = true;
            this.textcount.IsNotInNegative = false;
            this.textcount.IsNotNull = false;
            this.textcount.IsNull = false;
            this.textcount.IsPostCode = false;
            this.textcount.IsTelephone = false;
            this.textcount.Location = new System.Drawing.Point(671, 133);
            this.textcount.MaxLength = 16;
            this.textcount.Name = "textcount";
            this.textcount.Size = new System.Drawing.Size(160, 21);
            this.textcount.TabIndex = 17;
            this.textcount.Tag = "count";
            this.textcount.TagLabel = "";
            this.textcount.Visible = false;
            // 
            // labelQueryImp11
            // 
            this.labelQueryImp11.AutoSize = true;
            this.labelQueryImp11.ControlValue = "借入方代码";
            this.labelQueryImp11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp11.Location = new System.Drawing.Point(9, 56);
            this.labelQueryImp11.Name = "labelQueryImp11";
            this.labelQueryImp11.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp11.TabIndex = 0;
            this.labelQueryImp11.Text = "借入方代码";
            this.labelQueryImp11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textLocalLendNo
            // 
            this.textLocalLendNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.textLocalLendNo.IsNotNull = false;
            this.textLocalLendNo.IsNull = false;
            this.textLocalLendNo.IsPostCode = false;
            this.textLocalLendNo.IsTelephone = false;
            this.textLocalLendNo.Location = new System.Drawing.Point(117, 21);
            this.textLocalLendNo.MaxLength = 16;
            this.textLocalLendNo.Name = "textLocalLendNo";
            this.textLocalLendNo.ReadOnly = true;
            this.textLocalLendNo.Size = new System.Drawing.Size(160, 21);
            this.textLocalLendNo.TabIndex = 14;
            this.textLocalLendNo.Tag = "local_lend_no";
            this.textLocalLendNo.TagLabel = "";
            this.textLocalLendNo.TextToLower = false;
            // 
            // labelQueryImp15
            // 
            this.labelQueryImp15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp15.AutoSize = true;
            this.labelQueryImp15.ControlValue = "租借物明细个数";
            this.labelQueryImp15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp15.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp15.Location = new System.Drawing.Point(577, 137);
            this.labelQueryImp15.Name = "labelQueryImp15";
            this.labelQueryImp15.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp15.TabIndex = 16;
            this.labelQueryImp15.Text = "租借物明细个数";
            this.labelQueryImp15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp15.Visible = false;
            // 
            // txtInCust
            // 
            this.txtInCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtInCust.IsNotNull = false;
            this.txtInCust.IsNull = false;
            this.txtInCust.IsPostCode = false;
            this.txtInCust.IsTelephone = false;
            this.txtInCust.Location = new System.Drawing.Point(117, 52);
            this.txtInCust.MaxLength = 10;
            this.txtInCust.Name = "txtInCust";
            this.txtInCust.ReadOnly = true;
            this.txtInCust.Size = new System.Drawing.Size(160, 21);
            this.txtInCust.TabIndex = 5;
            this.txtInCust.Tag = "in_cust_id";
            this.txtInCust.TagLabel = "";
            this.txtInCust.TextToLower = false;
            this.txtInCust.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            // 
            // txtOutCust
            // 
            this.txtOutCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtOutCust.IsNotNull = false;
            this.txtOutCust.IsNull = false;
            this.txtOutCust.IsPostCode = false;
            this.txtOutCust.IsTelephone = false;
            this.txtOutCust.Location = new System.Drawing.Point(117, 83);
            this.txtOutCust.MaxLength = 10;
            this.txtOutCust.Name = "txtOutCust";
            this.txtOutCust.ReadOnly = true;
            this.txtOutCust.Size = new System.Drawing.Size(160, 21);
            this.txtOutCust.TabIndex = 4;
            this.txtOutCust.Tag = "out_cust_id";
            this.txtOutCust.TagLabel = "";
            this.txtOutCust.TextToLower = false;
            this.txtOutCust.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            // 
            // lblExchDate
            // 
            this.lblExchDate.AutoSize = true;
            this.lblExchDate.ControlValue = "申报日期";
            this.lblExchDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblExchDate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblExchDate.Location = new System.Drawing.Point(9, 118);
            this.lblExchDate.Name = "lblExchDate";
            this.lblExchDate.Size = new System.Drawing.Size(53, 12);
            this.lblExchDate.TabIndex = 7;
            this.lblExchDate.Text = "申报日期";
            this.lblExchDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLendNo
            // 
            this.txtLendNo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtLendNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtLendNo.IsNotNull = false;
            this.txtLendNo.IsNull = false;
            this.txtLendNo.IsPostCode = false;
            this.txtLendNo.IsTelephone = false;
            this.txtLendNo.Location = new System.Drawing.Point(448, 21);
            this.txtLendNo.MaxLength = 16;
            this.txtLendNo.Name = "txtLendNo";
            this.txtLendNo.ReadOnly = true;
            this.txtLendNo.Size = new System.Drawing.Size(160, 21);
            this.txtLendNo.TabIndex = 0;
            this.txtLendNo.Tag = "lend_no";
            this.txtLendNo.TagLabel = "";
            this.txtLendNo.TextToLower = false;
            this.txtLendNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            // 
            // cmbLendType
            // 
            this.cmbLendType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbLendType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbLendType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbLendType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbLendType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLendType.Enabled = false;
            this.cmbLendType.FormattingEnabled = true;
            this.cmbLendType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbLendType.IsNotNull = false;
            this.cmbLendType.IsNull = false;
            this.cmbLendType.Location = new System.Drawing.Point(614, 0);
            this.cmbLendType.Name = "cmbLendType";
            this.cmbLendType.SelectedItemValue = "";
            this.cmbLendType.Size = new System.Drawing.Size(160, 22);
            this.cmbLendType.TabIndex = 1;
            this.cmbLendType.Tag = "lend_type";
            this.cmbLendType.TagLabel = "";
            this.cmbLendType.Visible = false;
            this.cmbLendType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            // 
            // dtpODate
            // 
            this.dtpODate.Enabled = false;
            this.dtpODate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtpODate.Location = new System.Drawing.Point(117, 114);
            this.dtpODate.Name = "dtpODate";
            this.dtpODate.Size = new System.Drawing.Size(160, 21);
            this.dtpODate.TabIndex = 10;
            this.dtpODate.Tag = "o_date";
            this.dtpODate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            // 
            // labelQueryImp9
            // 
            this.labelQueryImp9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQueryImp9.AutoSize = true;
            this.labelQueryImp9.ControlValue = "单据类型";
            this.labelQueryImp9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp9.Location = new System.Drawing.Point(537, 5);
            this.labelQueryImp9.Name = "labelQueryImp9";
            this.labelQueryImp9.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp9.TabIndex = 12;
            this.labelQueryImp9.Text = "单据类型";
            this.labelQueryImp9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp9.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(148, 182, 228);
            this.tabPage2.Controls.Add(this.gbLendDetail);
            this.tabPage2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(976, 145);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "申报明细";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // gbLendDetail
            // 
            this.gbLendDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbLendDetail.Controls.Add(this.dgvLendDetail);
            this.gbLendDetail.Cursor = System.Windows.Forms.Cursors.Default;
            this.gbLendDetail.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbLendDetail.Location = new System.Drawing.Point(2, 0);
            this.gbLendDetail.Name = "gbLendDetail";
            this.gbLendDetail.Size = new System.Drawing.Size(972, 155);
            this.gbLendDetail.TabIndex = 12;
            this.gbLendDetail.TabStop = false;
            // 
            // dgvLendDetail
            // 
            this.dgvLendDetail.AllowUserToAddRows = false;
            this.dgvLendDetail.AllowUserToDeleteRows = false;
            this.dgvLendDetail.AllowUserToOrderColumns = true;
            this.dgvLendDetail.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgvLendDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLendDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvLendDetail.AutoSaveConfig = true;
            this.dgvLendDetail.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLendDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvLendDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLendDetail.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLendDetail.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvLendDetail.ExcelTableName = "数据列表";
            this.dgvLendDetail.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvLendDetail.IsDispInvRowColor = true;
            this.dgvLendDetail.IsViewRowNum = true;
            this.dgvLendDetail.LeaveChecked = true;
            this.dgvLendDetail.Location = new System.Drawing.Point(2, 1);
            this.dgvLendDetail.Name = "dgvLendDetail";
            this.dgvLendDetail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLendDetail.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvLendDetail.RowTemplate.Height = 23;
            this.dgvLendDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLendDetail.ShowContextMenuStrip = true;
            this.dgvLendDetail.Size = new System.Drawing.Size(972, 146);
            this.dgvLendDetail.StartRowNum = 0;
            this.dgvLendDetail.TabIndex = 0;
            // 
            // gbFlow
            // 
            this.gbFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFlow.Controls.Add(this.faverFrmControl1);
            this.gbFlow.Controls.Add(this.cmbQryCheckStat);
            this.gbFlow.Controls.Add(this.labelQueryImp88);
            this.gbFlow.Controls.Add(this.labelQueryImp166);
            this.gbFlow.Controls.Add(this.txtQryInCust);
            this.gbFlow.Controls.Add(this.labelQueryImp155);
            this.gbFlow.Controls.Add(this.cmbQryLendStat);
            this.gbFlow.Controls.Add(this.labelQueryImp7);
            this.gbFlow.Controls.Add(this.txtQryLendNo);
            this.gbFlow.Controls.Add(this.txtQryLocalLendNo);
            this.gbFlow.Controls.Add(this.cmbQryLendType);
            this.gbFlow.Controls.Add(this.labelQueryImp2);
            this.gbFlow.Controls.Add(this.dtpQryEnd);
            this.gbFlow.Controls.Add(this.labelQueryImp17);
            this.gbFlow.Controls.Add(this.dtQryStart);
            this.gbFlow.Controls.Add(this.labelQueryImp44);
            this.gbFlow.Controls.Add(this.labelQueryImp3);
            this.gbFlow.Controls.Add(this.labelQueryImp1);
            this.gbFlow.Controls.Add(this.btnQry);
            this.gbFlow.Controls.Add(this.lsvInFlow);
            this.gbFlow.Controls.Add(this.txtQryOutCust);
            this.gbFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbFlow.Location = new System.Drawing.Point(6, 9);
            this.gbFlow.Name = "gbFlow";
            this.gbFlow.Size = new System.Drawing.Size(984, 262);
            this.gbFlow.TabIndex = 0;
            this.gbFlow.TabStop = false;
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
            this.cmbQryCheckStat.Location = new System.Drawing.Point(605, 43);
            this.cmbQryCheckStat.Name = "cmbQryCheckStat";
            this.cmbQryCheckStat.SelectedItemValue = "";
            this.cmbQryCheckStat.Size = new System.Drawing.Size(108, 22);
            this.cmbQryCheckStat.TabIndex = 27;
            this.cmbQryCheckStat.Tag = "check_stat";
            this.cmbQryCheckStat.TagLabel = "";
            // 
            // labelQueryImp88
            // 
            this.labelQueryImp88.AutoSize = true;
            this.labelQueryImp88.ControlValue = "复核状态";
            this.labelQueryImp88.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp88.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp88.Location = new System.Drawing.Point(521, 47);
            this.labelQueryImp88.Name = "labelQueryImp88";
            this.labelQueryImp88.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp88.TabIndex = 26;
            this.labelQueryImp88.Text = "复核状态";
            this.labelQueryImp88.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp166
            // 
            this.labelQueryImp166.AutoSize = true;
            this.labelQueryImp166.ControlValue = "借出方代码";
            this.labelQueryImp166.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp166.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp166.Location = new System.Drawing.Point(750, 19);
            this.labelQueryImp166.Name = "labelQueryImp166";
            this.labelQueryImp166.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp166.TabIndex = 24;
            this.labelQueryImp166.Text = "借出方代码";
            this.labelQueryImp166.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtQryInCust
            // 
            this.txtQryInCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtQryInCust.IsNotNull = false;
            this.txtQryInCust.IsNull = false;
            this.txtQryInCust.IsPostCode = false;
            this.txtQryInCust.IsTelephone = false;
            this.txtQryInCust.Location = new System.Drawing.Point(833, 43);
            this.txtQryInCust.MaxLength = 10;
            this.txtQryInCust.Name = "txtQryInCust";
            this.txtQryInCust.Size = new System.Drawing.Size(108, 21);
            this.txtQryInCust.TabIndex = 23;
            this.txtQryInCust.Tag = "in_cust_id";
            this.txtQryInCust.TagLabel = "";
            this.txtQryInCust.TextToLower = false;
            // 
            // labelQueryImp155
            // 
            this.labelQueryImp155.AutoSize = true;
            this.labelQueryImp155.ControlValue = "借入方代码";
            this.labelQueryImp155.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp155.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp155.Location = new System.Drawing.Point(750, 47);
            this.labelQueryImp155.Name = "labelQueryImp155";
            this.labelQueryImp155.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp155.TabIndex = 22;
            this.labelQueryImp155.Text = "借入方代码";
            this.labelQueryImp155.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbQryLendStat
            // 
            this.cmbQryLendStat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbQryLendStat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbQryLendStat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbQryLendStat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQryLendStat.FormattingEnabled = true;
            this.cmbQryLendStat.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbQryLendStat.IsNotNull = false;
            this.cmbQryLendStat.IsNull = false;
            this.cmbQryLendStat.Location = new System.Drawing.Point(605, 15);
            this.cmbQryLendStat.Name = "cmbQryLendStat";
            this.cmbQryLendStat.SelectedItemValue = "";
            this.cmbQryLendStat.Size = new System.Drawing.Size(108, 22);
            this.cmbQryLendStat.TabIndex = 20;
            this.cmbQryLendStat.TagLabel = "";
            // 
            // labelQueryImp7
            // 
            this.labelQueryImp7.AutoSize = true;
            this.labelQueryImp7.ControlValue = "租借单状态";
            this.labelQueryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp7.Location = new System.Drawing.Point(521, 19);
            this.labelQueryImp7.Name = "labelQueryImp7";
            this.labelQueryImp7.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp7.TabIndex = 19;
            this.labelQueryImp7.Text = "租借单状态";
            this.labelQueryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtQryLendNo
            // 
            this.txtQryLendNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtQryLendNo.IsNotNull = false;
            this.txtQryLendNo.IsNull = false;
            this.txtQryLendNo.IsPostCode = false;
            this.txtQryLendNo.IsTelephone = false;
            this.txtQryLendNo.Location = new System.Drawing.Point(370, 15);
            this.txtQryLendNo.MaxLength = 16;
            this.txtQryLendNo.Name = "txtQryLendNo";
            this.txtQryLendNo.Size = new System.Drawing.Size(108, 21);
            this.txtQryLendNo.TabIndex = 0;
            this.txtQryLendNo.Tag = "";
            this.txtQryLendNo.TagLabel = "";
            this.txtQryLendNo.TextToLower = false;
            this.txtQryLendNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
            // 
            // txtQryLocalLendNo
            // 
            this.txtQryLocalLendNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtQryLocalLendNo.IsNotNull = false;
            this.txtQryLocalLendNo.IsNull = false;
            this.txtQryLocalLendNo.IsPostCode = false;
            this.txtQryLocalLendNo.IsTelephone = false;
            this.txtQryLocalLendNo.Location = new System.Drawing.Point(128, 15);
            this.txtQryLocalLendNo.MaxLength = 16;
            this.txtQryLocalLendNo.Name = "txtQryLocalLendNo";
            this.txtQryLocalLendNo.Size = new System.Drawing.Size(108, 21);
            this.txtQryLocalLendNo.TabIndex = 0;
            this.txtQryLocalLendNo.Tag = "";
            this.txtQryLocalLendNo.TagLabel = "";
            this.txtQryLocalLendNo.TextToLower = false;
            this.txtQryLocalLendNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
            // 
            // cmbQryLendType
            // 
            this.cmbQryLendType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbQryLendType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbQryLendType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbQryLendType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQryLendType.FormattingEnabled = true;
            this.cmbQryLendType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbQryLendType.IsNotNull = false;
            this.cmbQryLendType.IsNull = false;
            this.cmbQryLendType.Location = new System.Drawing.Point(728, 54);
            this.cmbQryLendType.Name = "cmbQryLendType";
            this.cmbQryLendType.SelectedItemValue = "";
            this.cmbQryLendType.Size = new System.Drawing.Size(108, 22);
            this.cmbQryLendType.TabIndex = 1;
            this.cmbQryLendType.TagLabel = "";
            this.cmbQryLendType.Visible = false;
            this.cmbQryLendType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "单据类型";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new System.Drawing.Point(675, 59);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp2.TabIndex = 13;
            this.labelQueryImp2.Text = "单据类型";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp2.Visible = false;
            // 
            // dtpQryEnd
            // 
            this.dtpQryEnd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtpQryEnd.Location = new System.Drawing.Point(370, 43);
            this.dtpQryEnd.Name = "dtpQryEnd";
            this.dtpQryEnd.Size = new System.Drawing.Size(108, 21);
            this.dtpQryEnd.TabIndex = 3;
            this.dtpQryEnd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
            // 
            // labelQueryImp17
            // 
            this.labelQueryImp17.AutoSize = true;
            this.labelQueryImp17.ControlValue = "申报结束日期";
            this.labelQueryImp17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp17.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp17.Location = new System.Drawing.Point(272, 47);
            this.labelQueryImp17.Name = "labelQueryImp17";
            this.labelQueryImp17.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp17.TabIndex = 18;
            this.labelQueryImp17.Text = "申报结束日期";
            this.labelQueryImp17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtQryStart
            // 
            this.dtQryStart.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtQryStart.Location = new System.Drawing.Point(128, 43);
            this.dtQryStart.Name = "dtQryStart";
            this.dtQryStart.Size = new System.Drawing.Size(108, 21);
            this.dtQryStart.TabIndex = 2;
            this.dtQryStart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
            // 
            // labelQueryImp44
            // 
            this.labelQueryImp44.AutoSize = true;
            this.labelQueryImp44.ControlValue = "租借申报编号";
            this.labelQueryImp44.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp44.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp44.Location = new System.Drawing.Point(272, 19);
            this.labelQueryImp44.Name = "labelQueryImp44";
            this.labelQueryImp44.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp44.TabIndex = 44;
            this.labelQueryImp44.Text = "租借申报编号";
            this.labelQueryImp44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "申报起始日期";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new System.Drawing.Point(8, 47);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp3.TabIndex = 12;
            this.labelQueryImp3.Text = "申报起始日期";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "本地租借申报编号";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(8, 19);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(101, 12);
            this.labelQueryImp1.TabIndex = 14;
            this.labelQueryImp1.Text = "本地租借申报编号";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnQry
            // 
            this.btnQry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQry.Location = new System.Drawing.Point(798, 13);
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new System.Drawing.Size(75, 23);
            this.btnQry.TabIndex = 4;
            this.btnQry.Text = "查询(&Q)";
            this.btnQry.UseVisualStyleBackColor = true;
            this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
            // 
            // lsvInFlow
            // 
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
            this.lsvInFlow.Location = new System.Drawing.Point(6, 74);
            this.lsvInFlow.MultiSelect = false;
            this.lsvInFlow.Name = "lsvInFlow";
            this.lsvInFlow.SelectedIndex = -1;
            this.lsvInFlow.Size = new System.Drawing.Size(971, 179);
            this.lsvInFlow.TabIndex = 4;
            this.lsvInFlow.UseCompatibleStateImageBehavior = false;
            this.lsvInFlow.View = System.Windows.Forms.View.Details;
            this.lsvInFlow.SelectedIndexChanged += new System.EventHandler(this.lsvInFlow_SelectedIndexChanged);
            this.lsvInFlow.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lsvInFlow_ColumnClick);
            // 
            // txtQryOutCust
            // 
            this.txtQryOutCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtQryOutCust.IsNotNull = false;
            this.txtQryOutCust.IsNull = false;
            this.txtQryOutCust.IsPostCode = false;
            this.txtQryOutCust.IsTelephone = false;
            this.txtQryOutCust.Location = new System.Drawing.Point(833, 14);
            this.txtQryOutCust.MaxLength = 10;
            this.txtQryOutCust.Name = "txtQryOutCust";
            this.txtQryOutCust.Size = new System.Drawing.Size(108, 21);
            this.txtQryOutCust.TabIndex = 25;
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
            this.gbButton.Controls.Add(this.btnBreach);
            this.gbButton.Controls.Add(this.btnApply);
            this.gbButton.Controls.Add(this.btnRevoke);
            this.gbButton.Controls.Add(this.btnLogout);
            this.gbButton.Controls.Add(this.btnCancel);
            this.gbButton.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbButton.Location = new System.Drawing.Point(6, 436);
            this.gbButton.Name = "gbButton";
            this.gbButton.Size = new System.Drawing.Size(984, 53);
            this.gbButton.TabIndex = 2;
            this.gbButton.TabStop = false;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label2.Location = new System.Drawing.Point(728, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(227, 12);
            this.label2.TabIndex = 10;
            this.label2.Text = "申请失败的报单/已撤消的报单可再次申请";
            this.label2.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label1.Location = new System.Drawing.Point(12, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(269, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "先复核后点击租借划转申请按钮向交易所发送申请";
            this.label1.Visible = false;
            // 
            // btnCheckPass
            // 
            this.btnCheckPass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCheckPass.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCheckPass.Location = new System.Drawing.Point(127, 22);
            this.btnCheckPass.Name = "btnCheckPass";
            this.btnCheckPass.Size = new System.Drawing.Size(96, 23);
            this.btnCheckPass.TabIndex = 8;
            this.btnCheckPass.Text = "复核通过";
            this.btnCheckPass.UseVisualStyleBackColor = true;
            this.btnCheckPass.Click += new System.EventHandler(this.btnCheckPass_Click);
            // 
            // btnCheckUnpass
            // 
            this.btnCheckUnpass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCheckUnpass.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCheckUnpass.Location = new System.Drawing.Point(25, 22);
            this.btnCheckUnpass.Name = "btnCheckUnpass";
            this.btnCheckUnpass.Size = new System.Drawing.Size(96, 23);
            this.btnCheckUnpass.TabIndex = 7;
            this.btnCheckUnpass.Text = "复核不通过";
            this.btnCheckUnpass.UseVisualStyleBackColor = true;
            this.btnCheckUnpass.Click += new System.EventHandler(this.btnCheckUnpass_Click);
            // 
            // btnBreach
            // 
            this.btnBreach.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBreach.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnBreach.Location = new System.Drawing.Point(527, 22);
            this.btnBreach.Name = "btnBreach";
            this.btnBreach.Size = new System.Drawing.Size(115, 23);
            this.btnBreach.TabIndex = 4;
            this.btnBreach.Text = "违约";
            this.btnBreach.UseVisualStyleBackColor = true;
            this.btnBreach.Visible = false;
            this.btnBreach.Click += new System.EventHandler(this.btnBreach_Click_1);
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.Enabled = false;
            this.btnApply.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnApply.Location = new System.Drawing.Point(648, 22);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(112, 23);
            this.btnApply.TabIndex = 0;
            this.btnApply.Text = "提交";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnRevoke
            // 
            this.btnRevoke.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRevoke.Enabled = false;
            this.btnRevoke.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnRevoke.Location = new System.Drawing.Point(782, 22);
            this.btnRevoke.Name = "btnRevoke";
            this.btnRevoke.Size = new System.Drawing.Size(91, 23);
            this.btnRevoke.TabIndex = 1;
            this.btnRevoke.Text = "撤销申请";
            this.btnRevoke.UseVisualStyleBackColor = true;
            this.btnRevoke.Click += new System.EventHandler(this.btnRevoke_Click);
            // 
            // btnLogout
            // 
            this.btnLogout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLogout.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnLogout.Location = new System.Drawing.Point(405, 22);
            this.btnLogout.Name = "btnLogout";
            this.btnLogout.Size = new System.Drawing.Size(115, 23);
            this.btnLogout.TabIndex = 2;
            this.btnLogout.Text = "租借划转注销";
            this.btnLogout.UseVisualStyleBackColor = true;
            this.btnLogout.Visible = false;
            this.btnLogout.Click += new System.EventHandler(this.btnLogout_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancel.Location = new System.Drawing.Point(882, 22);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(91, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "关闭(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(892, 15);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 15;
            this.faverFrmControl1.TabStop = false;
            // 
            // FrmLendCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 500);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmLendCheck";
            this.Text = "FrmStorIn";
            this.WorkGroupBox.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPBase.ResumeLayout(false);
            this.gbLendMain.ResumeLayout(false);
            this.gbLendMain.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.gbLendDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLendDetail)).EndInit();
            this.gbFlow.ResumeLayout(false);
            this.gbFlow.PerformLayout();
            this.gbButton.ResumeLayout(false);
            this.gbButton.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
