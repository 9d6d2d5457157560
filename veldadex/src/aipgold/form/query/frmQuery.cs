/*
 * A Windows Forms query screen whose search fields and grid columns come from a 6001 definition
 * fetched once per query ID and cached in the static htQueryConfig. ShowForm fetches or reuses
 * that definition, and InitQueryForm lays out the fields and grid from it. The query button and
 * the paging controls then reach QueryData, which sends the field values as a 6002 request and
 * refills the grid and the page list. gbQuery_Resize and WorkGroupBox_Resize call into each other
 * to keep the two panels stacked. m_bIsAcceptQuery stops page-combo changes from starting queries
 * while one runs, and the grid's column configuration is saved when the form closes.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

using veldadex.comm;
using veldadex.control;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.trans.form;
using veldadex.trans.form.system;
using veldadex.trans.form.query;

using veldadex.aipgold;
using veldadex.aipgold.form;
using veldadex.aipgold.msg;
using veldadex.aipgold.control;

using veldadex.control.query;


namespace veldadex.aipgold.form.query
{
    /// <summary>
    /// Query screen whose search fields, result columns and paging are all driven by the 6001
    /// definition the server returns for one query ID; data comes from the 6002 query.
    /// </summary>
    public class frmQuery : NormalBaseForm
    {
        #region 成员变量定义
        private GroupBoxGold WorkGroupBox;
        private GroupBoxGold gbQuery;
        private GroupBoxGold gbResult;
        private DataGridViewQueryAip dgqResult;
        private Button btnFirst;
        private Button btnLast;
        private Button btnBack;
        private Button btnFront;
        private ComboBoxChar cmbCurrPage;
        private Button btnToExcel;
        private Button btnSetColumns;
        private ComboBoxChar cmbPaginalNum;
        /// <summary>
        /// Maps each option's label key, plus "btnQuery" and "btnColse", to the control made for
        /// it, so each later layout pass finds and moves the same controls.
        /// </summary>
        protected Hashtable htQueryControl = new Hashtable();

        /// <summary>
        /// Shared by every instance, so each query ID's definition is fetched once per process and
        /// reused by later windows with the same ID.
        /// </summary>
        public static Hashtable htQueryConfig = new Hashtable();
        /// <summary>
        /// The request and response objects are replaced on each call; the fields keep only the
        /// most recent ones.
        /// </summary>
        protected ReqT6001 m_reqT6001 = new ReqT6001();
        protected ReqT6002 m_reqT6002 = new ReqT6002();
        /// <summary>
        /// Starts as an empty response, so a layout pass that runs before ShowForm still gets a
        /// non-null definition.
        /// </summary>
        protected RspT6001 m_rspT6001 = new RspT6001();
        protected RspT6002 m_rspT6002 = new RspT6002();
        /// <summary>
        /// The query ID also names the grid's saved configuration and the per-query default-value
        /// file.
        /// </summary>
        protected string m_sQueryID = "";
        /// <summary>
        /// Gates page changes: false while a query runs and before the first one, so page-list
        /// rebuilds and index changes don't start nested queries.
        /// </summary>
        protected bool m_bIsAcceptQuery = false;
        #endregion

        /// <summary>
        /// Builds the designer controls. m_bIsAcceptQuery is still false here, so seeding the page
        /// list starts no query.
        /// </summary>
        public frmQuery()
        {
            InitializeComponent();
            // Seeds the page list with one page so the first query has a page value to send.
            this.BuildPageList(1, 1);
        }

        /// <summary>
        /// 显示本窗口
        /// </summary>
        /// <param name="v_sQueryID"></param>
        public void ShowForm(string v_sQueryID)
        {
            // The form is shown before the definition is loaded, so any error message appears over
            // a visible window.
            this.Show();
            try
            {
                m_sQueryID = v_sQueryID;

                // A cached definition skips the 6001 call; a failed call is never cached, so the
                // next open retries it.
                m_rspT6001 = htQueryConfig[v_sQueryID] as RspT6001;
                // The `as` cast also gives null when the cached entry is not a RspT6001, and that
                // case is treated as not cached.
                if (m_rspT6001 == null)
                {
                    m_reqT6001 = new ReqT6001();
                    m_rspT6001 = new RspT6001();

                    m_reqT6001.oper_flag = 1;
                    m_reqT6001.query_id = m_sQueryID;
                    // m_rspT6001 is checked straight after this call, so the call is expected to
                    // fill that object in place.
                    AipMsgUtil.TransForAipQuery(m_reqT6001, m_rspT6001);
                    if (MsgUtil.CheckRspCode(m_rspT6001))
                    {
                        // Only a definition with a good response code is cached and used to build
                        // the form. On a bad code the window keeps its designer layout with no
                        // query fields.
                        htQueryConfig.Add(v_sQueryID, m_rspT6001);
                        InitQueryForm(m_rspT6001);
                    }
                }
                else
                {
                    InitQueryForm(m_rspT6001);
                }
                // 隐藏该窗口
                this.Size = new Size(0, 0);
            }
            catch (System.Exception e)
            {
                CommUtil.ShowErrMsg(CommUtil.GetExceptionMsg(e));
            }
        }

        /// <summary>
        /// 初始化查询窗口中的各个控制
        /// </summary>
        /// <param name="v_rspT6001"></param>
        public void InitQueryForm(RspT6001 v_rspT6001)
        {
            // Setting the page size below fires cmbPaginalNum_SelectedIndexChanged, but no query
            // has run yet and m_bIsAcceptQuery is still false, so nothing is sent.
            veldadex.aipgold.dbcache.AipDBCache.SetCodeTable(cmbPaginalNum, "paginal_num");
            // Default page size of 500; a value missing from the code table leaves the selection
            // empty and the query refuses to run.
            this.cmbPaginalNum.SelectedItemValue = "500";

            // Query fields are laid out before the grid columns are added; the grid configuration
            // is then loaded with autosave off so loading doesn't write it straight back.
            this.BuildQueryControl(m_rspT6001);

            // 查询结果显示面板的初始化
            this.dgqResult.ConfigName = m_sQueryID;
            this.dgqResult.AutoSaveConfig = false;
            // Columns come from the parallel English-name and Chinese-name lists. Width and
            // alignment are then matched to each column by its English name.
            this.dgqResult.AddColumn(v_rspT6001.alm_field_en_name, v_rspT6001.alm_field_cn_name);
            this.dgqResult.SetColumnWidth(v_rspT6001.alm_field_en_name, v_rspT6001.alm_field_width);
            this.dgqResult.SetColumnAlign(v_rspT6001.alm_field_en_name, v_rspT6001.alm_field_align);
            this.dgqResult.LoadConfigInfo();
            this.dgqResult.AutoSaveConfig = true;
            // LeaveChecked is set to false after the configuration load, overriding the designer's
            // true.
            this.dgqResult.LeaveChecked = false;
        }

        /// <summary>
        /// 根据交易返回的信息，布局查询条件控件
        /// </summary>
        /// <param name="v_rspT6001"></param>
        public void BuildQueryControl(RspT6001 v_rspT6001)
        {
            // Each option row holds label key, initial field value, control type name and width
            // fraction at these positions.
            int i_iStructLab = 0;
            // Example: an option row ["cust_no", "", "SomeControlType", "0.25"] gives the control
            // name, the initial value, the type to create and a quarter of the usable width.
            int i_iStructField = 1;
            int i_iStructTypeName = 2;
            int i_iStructSize = 3;

            // The first control starts one horizontal gap from the left and 10 pixels plus one
            // vertical gap from the top.
            int iLeft = v_rspT6001.cell_inv_width;
            int iTop = 10 + v_rspT6001.cell_inv_height;

            int iHeight = 22; // 设置每个控制的高度

            // alm_options must be non-null here; the empty RspT6001 used before ShowForm relies on
            // it.
            for (int i = 0; i < v_rspT6001.alm_options.Count; i++)
            {
                ArrayListMsg alm = v_rspT6001.alm_options[i] as ArrayListMsg;

                // 取出原定义的控制属性
                double fSize = double.Parse(alm[i_iStructSize].ToString());

                // 根据面板的宽度重新计算控制的宽度
                int iWidth = (int)((this.gbQuery.Size.Width - 50 - v_rspT6001.cell_inv_width * 2) * fSize);

                // 计算控制的布局位置
                int iLine = (i + v_rspT6001.cell_num) / v_rspT6001.cell_num;
                // One-based column within the row; when it reaches cell_num the next control wraps
                // to a new line. cell_num of zero would make this throw.
                int valueFordex = (i) % v_rspT6001.cell_num + 1;

                // Controls are keyed by label so a relayout on resize moves the existing ones
                // instead of creating duplicates; only a new control gets its initial value.
                Object obj = htQueryControl[alm[i_iStructLab]];
                if (obj == null)
                {
                    // The type name must resolve through Type.GetType, and the type must be a
                    // Control implementing IQueryControl, or the casts below throw.
                    Type t = System.Type.GetType(alm[i_iStructTypeName].ToString());
                    obj = Activator.CreateInstance(t);
                    this.gbQuery.Controls.Add((Control)obj);

                    // The lookup gave null, but the key may still be present with a null value.
                    // Removing it first keeps Add from throwing on a duplicate key.
                    htQueryControl.Remove(alm[i_iStructLab]);
                    htQueryControl.Add(alm[i_iStructLab], obj);

                    IQueryControl aqc = (IQueryControl)obj;
                    // The initial value is applied only when the control is created, so a resize
                    // keeps what the user has typed.
                    aqc.ControlValue = alm[i_iStructField].ToString();
                }

                Control c = (Control)obj;
                c.Visible = true;
                // 控制的布局调整
                c.Name = alm[i_iStructLab].ToString();
                c.Location = new Point(iLeft, iTop);
                c.Size = new Size(iWidth, iHeight);
                // Tab order follows option order, starting at 1.
                c.TabIndex = i + 1;
                if (c is Label)
                {
                    ((Label)c).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                }

                // The next control starts one gap to the right of this one's right edge.
                iLeft += iWidth + v_rspT6001.cell_inv_width;
                if (valueFordex == v_rspT6001.cell_num)
                {
                    iLeft = v_rspT6001.cell_inv_width;
                    iTop += iHeight + v_rspT6001.cell_inv_height;
                }
            }

            // 所有条件的条件处理
            int iButtonWidth = 100;
            int iButtonHeight = 25;
            // 查询按钮处理
            ButtonGold btnQuery = (ButtonGold)htQueryControl["btnQuery"];
            if (btnQuery == null)
            {
                btnQuery = new ButtonGold();
                btnQuery.Name = "btnQuery";
                btnQuery.Text = "查询(&Q)";
                btnQuery.Size = new Size(iButtonWidth, iButtonHeight);
                btnQuery.Click += new EventHandler(this.btnQuery_Click);
                htQueryControl.Add("btnQuery", btnQuery);
                this.gbQuery.Controls.Add(btnQuery);
            }

            // Buttons go one cell gap below the last option control, centred on either side of the
            // panel midline; with no options they sit at the top margin.
            if (v_rspT6001.alm_options.Count > 0)
            {
                ArrayListMsg alm = (ArrayListMsg)v_rspT6001.alm_options[v_rspT6001.alm_options.Count - 1];
                // The button row is placed relative to the last option's control, found again by
                // its label key.
                Control c = (Control)htQueryControl[alm[i_iStructLab]];
                // Example: panel width 696 and gap 10 give (646 / 2) - 5 - 100 = 218 for Query and
                // 323 + 5 = 328 for Close. The two buttons sit one gap apart, either side of the
                // midline.
                btnQuery.Location = new Point((this.gbQuery.Size.Width - 50) / 2 - v_rspT6001.cell_inv_width / 2 - iButtonWidth,
                    c.Location.Y + c.Size.Height + v_rspT6001.cell_inv_height);
            }
            else
            {
                btnQuery.Location = new Point((this.gbQuery.Size.Width - 50) / 2 - v_rspT6001.cell_inv_width / 2 - iButtonWidth,
                    10 + v_rspT6001.cell_inv_height);
            }
            // 关闭按钮处理
            ButtonGold btnClose = (ButtonGold)htQueryControl["btnColse"];
            if (btnClose == null)
            {
                btnClose = new ButtonGold();
                btnClose.Name = "btnColse";
                btnClose.Text = "关闭(&C)";
                btnClose.Size = new Size(iButtonWidth, iButtonHeight);
                btnClose.Click += new EventHandler(this.btnClose_Click);
                htQueryControl.Add("btnColse", btnClose);
                this.gbQuery.Controls.Add(btnClose);
            }

            if (v_rspT6001.alm_options.Count > 0)
            {
                ArrayListMsg alm = (ArrayListMsg)v_rspT6001.alm_options[v_rspT6001.alm_options.Count - 1];
                Control c = (Control)htQueryControl[alm[i_iStructLab]];
                btnClose.Location = new Point((this.gbQuery.Size.Width - 50) / 2 + v_rspT6001.cell_inv_width / 2,
                    c.Location.Y + c.Size.Height + v_rspT6001.cell_inv_height);
            }
            else
            {
                btnClose.Location = new Point((this.gbQuery.Size.Width - 50) / 2 + v_rspT6001.cell_inv_width / 2,
                    10 + v_rspT6001.cell_inv_height);
            }

            // Shrinking the panel to fit the buttons fires gbQuery_Resize, which in turn lays out
            // the result panel again.
            this.gbQuery.Size = new Size(this.gbQuery.Size.Width, 
                btnQuery.Location.Y + iHeight + v_rspT6001.cell_inv_height);

            // 设置部分在结果面板上的控制
            int iTabIndex = v_rspT6001.alm_options.Count + 1;
            this.btnFirst.TabIndex = iTabIndex++;
            this.btnFront.TabIndex = iTabIndex++;
            this.btnBack.TabIndex = iTabIndex++;
            this.btnLast.TabIndex = iTabIndex++;
            this.cmbCurrPage.TabIndex = iTabIndex++;
            this.cmbPaginalNum.TabIndex = iTabIndex++;
            this.btnSetColumns.TabIndex = iTabIndex++;
            this.btnToExcel.TabIndex = iTabIndex++;
        }

        /// <summary>
        /// 关闭查询窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 设置查询结果区域的各字段输出的宽度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetColumns_Click(object sender, EventArgs e)
        {
            dgqResult.SetColumnVisiable();
        }

        /// <summary>
        /// 将查询结果输出到指定的EXCEL文件中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnToExcel_Click(object sender, EventArgs e)
        {
            // The query name from the definition is passed as the export's name.
            dgqResult.ToExcel(m_rspT6001.query_name);
        }

        /// <summary>
        /// 窗口大小发生变化时，会出发以下事件，由此完成内部对象的重新布局
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WorkGroupBox_Resize(object sender, EventArgs e)
        {
            // Only the width follows the outer box; the query panel's height is set by
            // BuildQueryControl. Setting the same size again raises no Resize, which ends the
            // resize chain.
            this.gbQuery.Size = new Size(WorkGroupBox.Size.Width - 10, this.gbQuery.Size.Height);
            // Example: an outer height of 550 and a query panel of 196 leave 550 - 196 - 30 = 324
            // for the results.
            this.gbResult.Size = new Size(WorkGroupBox.Size.Width - 10, WorkGroupBox.Size.Height - this.gbQuery.Size.Height - 30);
            // The result panel always sits 10 pixels below the query panel's bottom edge.
            this.gbResult.Location = new Point(this.gbResult.Location.X, this.gbQuery.Location.Y + this.gbQuery.Size.Height + 10);
            // The layout is rebuilt so query field widths follow the new panel width; m_rspT6001
            // must already be set.
            this.BuildQueryControl(m_rspT6001);
        }

        /// <summary>
        /// 构造查询结果的页数列表
        /// </summary>
        /// <param name="v_iPageCount"></param>
        /// <param name="v_iCurrPage"></param>
        private void BuildPageList(int v_iPageCount, int v_iCurrPage)
        {
            // Clearing and reselecting fire cmbCurrPage_SelectedIndexChanged. No nested query
            // starts because QueryData has already set m_bIsAcceptQuery to false.
            this.cmbCurrPage.Items.Clear();
            // A page count of zero leaves the list empty, which blocks further queries until one
            // is chosen.
            if (v_iPageCount > 0)
            {
                for (int i = 1; i <= v_iPageCount; i++)
                {
                    // Each item's value is the bare page number, which QueryData() parses; the
                    // text is the display label.
                    this.cmbCurrPage.AddItem(i.ToString(), "第 " + i + " 页");
                }
                cmbCurrPage.SelectedItemValue = v_iCurrPage.ToString();
            }
        }

        /// <summary>
        /// 要查询的条件发生变化后，重置的查询条件所在的面板，则会触发本事件的操作
        /// 为的是让外部观察到变化，从而强制进行重置查询结果的面板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gbQuery_Resize(object sender, EventArgs e)
        {
            // Growing the outer box by one pixel forces WorkGroupBox_Resize, which moves the
            // result panel under the resized query panel.
            this.WorkGroupBox.Size = new Size(this.WorkGroupBox.Size.Width, this.WorkGroupBox.Size.Height + 1);
        }

        /// <summary>
        /// 调用查询交易，系统根据参数中的分页数量取得由指定查询条件的数据，并按指定页号进行显示
        /// </summary>
        /// <param name="v_iPaginalNum"></param>
        /// <param name="v_iCurrPage"></param>
        private void QueryData(int v_iPaginalNum, int v_iCurrPage)
        {
            StringBuilder sbMsg = new StringBuilder();
            // Closes the gate before anything else, so the page-list rebuild below cannot re-enter
            // this method.
            m_bIsAcceptQuery = false;
            try
            {
              
                m_reqT6002 = new ReqT6002();
                m_reqT6002.oper_flag = 1;
                m_reqT6002.login_branch_id = Global.GReqHead.branch_id;
                m_reqT6002.login_teller_id = Global.GReqHead.user_id;
                m_reqT6002.paginal_num = v_iPaginalNum;
                m_reqT6002.curr_page = v_iCurrPage;
                m_reqT6002.query_id = m_sQueryID;
                // The visible-column list is sent with the request and reused below when filling
                // the grid, so the returned columns line up with what is shown.
                m_reqT6002.alm_view_field = dgqResult.GetColumnVisiable();

                // The request is a '#'-separated name=value string: request header first, then
                // every non-label query field by control name, then the login account fields.
                sbMsg.Append(m_reqT6002.ToString());
                // Fields are taken in the panel's control order. The Query and Close buttons are
                // skipped unless their type implements IQueryControl.
                foreach (Control c in this.gbQuery.Controls)
                {
                    if (c is IQueryControl && !(c is Label))
                    {
                        IQueryControl aqc = (IQueryControl)c;
                        sbMsg.Append(c.Name);
                        sbMsg.Append("=");
                        sbMsg.Append(aqc.ControlValue);
                        sbMsg.Append('#');
                    }
                }
                // The login account, sub-account and user ID are appended after the query fields,
                // as the last name=value pairs.
                sbMsg.Append("account_no");
                sbMsg.Append("=");
                sbMsg.Append(AipGlobal.login_account_no);
                sbMsg.Append('#');
                sbMsg.Append("sub_account_no");
                sbMsg.Append("=");
                sbMsg.Append(AipGlobal.login_sub_no);
                sbMsg.Append('#');
                sbMsg.Append("acct_no");
                sbMsg.Append("=");
                sbMsg.Append(Global.GReqHead.user_id);
                sbMsg.Append('#');

                // This overload takes the trade code and the raw string, unlike the object-based
                // call used for 6001.
                string sRspMsg = AipMsgUtil.TransForAipQuery("6002", sbMsg.ToString());

                // A null or empty reply changes nothing: the grid and page list keep the previous
                // results.
                if (sRspMsg != null && sRspMsg.Length > 0)
                {
                    // 解析交易返回的信息
                    m_rspT6002 = new RspT6002();
                    // The response code is taken from a fixed 8-character slice at offset 44
                    // before full parsing; a reply shorter than 52 characters throws and is only
                    // logged.
                    m_rspT6002.rsp_code = sRspMsg.Substring(44, "00000000".Length);
                    m_rspT6002.Parse(sRspMsg);
                    // On a failing response code the grid and page list are also left as they
                    // were.
                    if (MsgUtil.CheckRspCode(m_rspT6002))
                    {
                        // 对查询数据的集合处理
                        dgqResult.Rows.Clear();
                        // Row numbering continues across pages: with 500 per page, page 3 starts
                        // at 1000.
                        dgqResult.StartRowNum = v_iPaginalNum * (v_iCurrPage - 1);
                        // Rows are formatted with the definition's field names and formats,
                        // limited to the visible fields sent in the request.
                        dgqResult.AddQueryData(m_rspT6001.alm_field_en_name, m_rspT6001.alm_field_format,
                            m_reqT6002.alm_view_field, m_rspT6002.alm_result);
                        // 处理分页的列表信息
                        this.BuildPageList(m_rspT6002.page_count, m_rspT6002.curr_page);
                        dgqResult.SetInvRowBackColor();
                    }
                }
            }
            catch (System.Exception e)
            {
                // Failures are only logged; the user sees no message, and the grid keeps its
                // previous results.
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
            }
            // Reset even after a failure, so paging keeps working after an error.
            m_bIsAcceptQuery = true;
        }

        /// <summary>
        /// 确定要查询的条件，调用查询交易，显示查询结果
        /// </summary>
        private void QueryData()
        {
            // Both combos must have a selection; the values are parsed as short, so a page size or
            // page over 32767 throws.
            if (this.cmbPaginalNum.SelectedItemValue == "")
            {
                CommUtil.ShowInfoMsg("请选择每页的记录数");
            }
            else if (this.cmbCurrPage.SelectedItemValue == "")
            {
                CommUtil.ShowInfoMsg("请选择查询的页数");
            }
            else
            {
                // The progress window wraps only the inner query, which catches its own
                // exceptions, so it is closed on every path that reaches it.
                FrmProcess fp = FrmProcess.StartNew();
                int iPaginalNum = short.Parse(cmbPaginalNum.SelectedItemValue);
                int iCurrPage = short.Parse(cmbCurrPage.SelectedItemValue);

                this.QueryData(iPaginalNum, iCurrPage);
                fp.CloseForm();
            }
        }

        /// <summary>
        /// 查询按钮相应的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }

        /// <summary>
        /// 第一页按钮相应的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFirst_Click(object sender, EventArgs e)
        {
            // Changing SelectedIndex raises cmbCurrPage_SelectedIndexChanged, which performs the
            // actual query; each paging button relies on that.
            if (this.cmbCurrPage.Items.Count > 0)
                this.cmbCurrPage.SelectedIndex = 0;
        }

        /// <summary>
        /// 前一页按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFront_Click(object sender, EventArgs e)
        {
            // Nothing happens on the first page, or when no page is selected (index -1).
            if (this.cmbCurrPage.SelectedIndex > 0)
                this.cmbCurrPage.SelectedIndex -= 1;
        }

        /// <summary>
        /// 后一页按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBack_Click(object sender, EventArgs e)
        {
            // On the last page the index is left alone and no query is sent.
            if (this.cmbCurrPage.SelectedIndex < this.cmbCurrPage.Items.Count - 1)
                this.cmbCurrPage.SelectedIndex += 1;
        }

        /// <summary>
        /// 最后一页按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLast_Click(object sender, EventArgs e)
        {
            // With a single page there is nothing to move to.
            if (this.cmbCurrPage.Items.Count > 1)
                this.cmbCurrPage.SelectedIndex = this.cmbCurrPage.Items.Count - 1;
        }

        /// <summary>
        /// 页数下拉框的选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbCurrPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Page changes query only after the first query has finished and while no query is
            // running.
            if (this.m_bIsAcceptQuery)
                this.QueryData();
        }

        /// <summary>
        /// Writes the current non-empty query field values to the query's default-value file.
        /// </summary>
        private void SaveDefaultValue()
        {
            // Locks on the query ID string itself; the interned literal or any equal reference
            // shares the lock.
            lock (m_sQueryID)
            {
                string sFile = "";
                StreamWriter fs = null;
                try
                {
                    // Writes one name=value line per non-empty field to a per-query file under
                    // config, replacing earlier contents.
                    sFile = Global.LOCAL_APP_PATH + "\\config\\" + m_sQueryID + "_value.ini";
                    // FileMode.Create truncates an existing file. Encoding.Default is the system
                    // code page, and LoadDefaultValue reads the file with the same encoding.
                    fs = new StreamWriter(new FileStream(sFile, System.IO.FileMode.Create), Encoding.Default);
                    foreach (Control c in this.gbQuery.Controls)
                    {
                        if (c is IQueryControl && !(c is Label)) 
                        {
                            IQueryControl aqc = (IQueryControl)c;
                            // Empty fields are not written, so loading never blanks out a field.
                            if (aqc.ControlValue != "")
                                fs.WriteLine(c.Name + "=" + aqc.ControlValue);
                        }
                    }
                    fs.Close();
                }
                catch (System.Exception e)
                {
                    CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
                }
                finally
                {
                    if(fs != null)
                        fs.Close();
                }
            }
        }

        /// <summary>
        /// Reads the query's default-value file back into the query fields, matching each line to a
        /// field by control name.
        /// </summary>
        private void LoadDefaultValue()
        {
            string sFile = "";
            StreamReader fs = null;
            try
            {
                sFile = Global.LOCAL_APP_PATH + "\\config\\" + m_sQueryID + "_value.ini";
                // A missing file throws here and is only logged, leaving field values as they are.
                fs = new StreamReader(new FileStream(sFile, System.IO.FileMode.Open), Encoding.Default);
                if (fs != null)
                {
                    string aStr = null;
                    // Lines with no matching field are passed over with no error.
                    while ((aStr = fs.ReadLine()) != null)
                    {
                        foreach (Control c in this.gbQuery.Controls)
                        {
                            if (c is IQueryControl && !(c is Label))
                            {
                                // Every line is tried against every field, so a name matching
                                // several lines takes the last non-empty value.
                                string subStr = CommUtil.GetMsgFieldValue(aStr, c.Name);
                                if (subStr != null && subStr.Length > 0)
                                {
                                    IQueryControl aqc = c as IQueryControl;
                                    aqc.ControlValue = subStr;
                                }
                            }
                        }
                    }
                }
                fs.Close();
            }
            catch (System.Exception e)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }
        }

        private void frmQuery_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the grid's column configuration under the query ID set as ConfigName in
            // InitQueryForm.
            this.dgqResult.SaveConfigInfo();
        }

        private void cmbPaginalNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the page size returns to page one and reruns the query, unless a query is
            // already in progress.
            if (this.cmbCurrPage.Items.Count > 0)
                this.cmbCurrPage.SelectedIndex = 0;
            // Called directly, so the query also reruns when page one was already selected and the
            // index did not change.
            this.cmbCurrPage_SelectedIndexChanged(null, null);
        }

        private void dgqResult_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int iRowIndex = e.RowIndex;
            // A header click gives row index -1 and opens no detail view.
            if (iRowIndex > -1)
            {
                // The detail dialog is modal and receives the grid with the clicked row index.
                FrmRowDetail dlgRowDetail = new FrmRowDetail(dgqResult, iRowIndex);
                dlgRowDetail.ShowDialog();
            }
        }

        #region 窗体设计器生成的代码
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases designer components, then lets the base form dispose the controls.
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
        /// Each Resize handler is attached after that control's initial size is set, so building
        /// the controls does not start the layout chain.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.gbResult = new veldadex.control.GroupBoxGold();
            this.cmbPaginalNum = new veldadex.control.ComboBoxChar();
            this.cmbCurrPage = new veldadex.control.ComboBoxChar();
            this.btnToExcel = new System.Windows.Forms.Button();
            this.btnSetColumns = new System.Windows.Forms.Button();
            this.btnLast = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnFront = new System.Windows.Forms.Button();
            this.btnFirst = new System.Windows.Forms.Button();
            this.dgqResult = new veldadex.aipgold.control.DataGridViewQueryAip();
            this.gbQuery = new veldadex.control.GroupBoxGold();
            this.WorkGroupBox.SuspendLayout();
            this.gbResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgqResult)).BeginInit();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.gbResult);
            this.WorkGroupBox.Controls.Add(this.gbQuery);
            this.WorkGroupBox.Location = new System.Drawing.Point(12, 12);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(709, 550);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            this.WorkGroupBox.Resize += new System.EventHandler(this.WorkGroupBox_Resize);
            // 
            // gbResult
            // 
            this.gbResult.Controls.Add(this.cmbPaginalNum);
            this.gbResult.Controls.Add(this.cmbCurrPage);
            this.gbResult.Controls.Add(this.btnToExcel);
            this.gbResult.Controls.Add(this.btnSetColumns);
            this.gbResult.Controls.Add(this.btnLast);
            this.gbResult.Controls.Add(this.btnBack);
            this.gbResult.Controls.Add(this.btnFront);
            this.gbResult.Controls.Add(this.btnFirst);
            this.gbResult.Controls.Add(this.dgqResult);
            this.gbResult.Location = new System.Drawing.Point(7, 218);
            this.gbResult.Name = "gbResult";
            this.gbResult.Size = new System.Drawing.Size(696, 323);
            this.gbResult.TabIndex = 0;
            this.gbResult.TabStop = false;
            this.gbResult.Text = "查询结果";
            // 
            // cmbPaginalNum
            // 
            this.cmbPaginalNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbPaginalNum.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbPaginalNum.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPaginalNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaginalNum.FormattingEnabled = true;
            this.cmbPaginalNum.IsNotNull = false;
            this.cmbPaginalNum.IsNull = false;
            this.cmbPaginalNum.Location = new System.Drawing.Point(278, 296);
            this.cmbPaginalNum.Name = "cmbPaginalNum";
            this.cmbPaginalNum.SelectedItemValue = "";
            this.cmbPaginalNum.Size = new System.Drawing.Size(141, 23);
            this.cmbPaginalNum.TabIndex = 2;
            this.cmbPaginalNum.TagLabel = "";
            this.cmbPaginalNum.SelectedIndexChanged += new System.EventHandler(this.cmbPaginalNum_SelectedIndexChanged);
            // 
            // cmbCurrPage
            // 
            this.cmbCurrPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbCurrPage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCurrPage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCurrPage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCurrPage.FormattingEnabled = true;
            this.cmbCurrPage.IsNotNull = false;
            this.cmbCurrPage.IsNull = false;
            this.cmbCurrPage.Location = new System.Drawing.Point(183, 296);
            this.cmbCurrPage.Name = "cmbCurrPage";
            this.cmbCurrPage.SelectedItemValue = "";
            this.cmbCurrPage.Size = new System.Drawing.Size(79, 23);
            this.cmbCurrPage.TabIndex = 2;
            this.cmbCurrPage.TagLabel = "";
            this.cmbCurrPage.SelectedIndexChanged += new System.EventHandler(this.cmbCurrPage_SelectedIndexChanged);
            // 
            // btnToExcel
            // 
            this.btnToExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnToExcel.Location = new System.Drawing.Point(591, 293);
            this.btnToExcel.Name = "btnToExcel";
            this.btnToExcel.Size = new System.Drawing.Size(101, 23);
            this.btnToExcel.TabIndex = 1;
            this.btnToExcel.Text = "输出到Excel";
            this.btnToExcel.UseVisualStyleBackColor = true;
            this.btnToExcel.Click += new System.EventHandler(this.btnToExcel_Click);
            // 
            // btnSetColumns
            // 
            this.btnSetColumns.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetColumns.Location = new System.Drawing.Point(492, 293);
            this.btnSetColumns.Name = "btnSetColumns";
            this.btnSetColumns.Size = new System.Drawing.Size(96, 23);
            this.btnSetColumns.TabIndex = 1;
            this.btnSetColumns.Text = "设置显示列";
            this.btnSetColumns.UseVisualStyleBackColor = true;
            this.btnSetColumns.Click += new System.EventHandler(this.btnSetColumns_Click);
            // 
            // btnLast
            // 
            this.btnLast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLast.Location = new System.Drawing.Point(139, 296);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(35, 20);
            this.btnLast.TabIndex = 1;
            this.btnLast.Text = ">|";
            this.btnLast.UseVisualStyleBackColor = true;
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBack.Location = new System.Drawing.Point(93, 296);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(35, 20);
            this.btnBack.TabIndex = 1;
            this.btnBack.Text = ">>";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnFront
            // 
            this.btnFront.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFront.Location = new System.Drawing.Point(51, 296);
            this.btnFront.Name = "btnFront";
            this.btnFront.Size = new System.Drawing.Size(35, 20);
            this.btnFront.TabIndex = 1;
            this.btnFront.Text = "<<";
            this.btnFront.UseVisualStyleBackColor = true;
            this.btnFront.Click += new System.EventHandler(this.btnFront_Click);
            // 
            // btnFirst
            // 
            this.btnFirst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFirst.Location = new System.Drawing.Point(10, 295);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(35, 20);
            this.btnFirst.TabIndex = 1;
            this.btnFirst.Text = "|<";
            this.btnFirst.UseVisualStyleBackColor = true;
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // dgqResult
            // 
            this.dgqResult.AllowUserToAddRows = false;
            this.dgqResult.AllowUserToDeleteRows = false;
            this.dgqResult.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgqResult.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgqResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgqResult.AutoSaveConfig = true;
            this.dgqResult.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgqResult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgqResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgqResult.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgqResult.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgqResult.ExcelTableName = "数据列表";
            this.dgqResult.IsDispInvRowColor = true;
            this.dgqResult.IsViewRowNum = true;
            this.dgqResult.LeaveChecked = true;
            this.dgqResult.Location = new System.Drawing.Point(6, 17);
            this.dgqResult.Name = "dgqResult";
            this.dgqResult.ReadOnly = true;
            this.dgqResult.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            this.dgqResult.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgqResult.RowTemplate.Height = 23;
            this.dgqResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgqResult.Size = new System.Drawing.Size(684, 270);
            this.dgqResult.StartRowNum = 0;
            this.dgqResult.TabIndex = 0;
            this.dgqResult.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgqResult_CellDoubleClick);
            // 
            // gbQuery
            // 
            this.gbQuery.Location = new System.Drawing.Point(7, 12);
            this.gbQuery.Name = "gbQuery";
            this.gbQuery.Size = new System.Drawing.Size(696, 196);
            this.gbQuery.TabIndex = 0;
            this.gbQuery.TabStop = false;
            this.gbQuery.Text = "查询条件";
            this.gbQuery.Resize += new System.EventHandler(this.gbQuery_Resize);
            // 
            // frmQuery
            // 
            this.ClientSize = new System.Drawing.Size(733, 574);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "frmQuery";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmQuery_FormClosing);
            this.WorkGroupBox.ResumeLayout(false);
            this.gbResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgqResult)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
