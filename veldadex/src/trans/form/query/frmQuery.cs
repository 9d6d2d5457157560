/*
 * Builds a query screen whose inputs and result columns come from a configuration fetched by query
 * id. ShowForm reads that configuration from the static cache, or fetches it with transaction
 * 6001, and InitQueryForm and BuildQueryControl turn it into input controls laid out in a grid
 * inside gbQuery, plus the result columns. QueryData joins the request header with name=value#
 * pairs from the inputs, sends transaction 6002 and fills the grid and the page list. The paging
 * buttons and combo boxes go back through QueryData, and m_bIsAcceptQuery keeps them from querying
 * until a query has finished. ShowForm must run first, because m_sQueryID and m_rspT6001 are set
 * there.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using System.Globalization;
using veldadex.comm;
using System.IO;
using veldadex.dbcache;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using System.Web;
using veldadex.trans.form.system;
using veldadex.control.query;
using veldadex.control;

namespace veldadex.trans.form.query
{
    public partial class frmQuery : NormalBaseForm
    {
        /// <summary>
        /// Static, so configurations are shared by every frmQuery instance and keyed by query id;
        /// ShowForm adds only responses that pass CheckRspCode.
        /// </summary>
        public static Hashtable htQueryConfig = new Hashtable();
      
        /// <summary>
        /// Maps control names, plus the fixed keys "btnQuery" and "btnColse", to the controls
        /// already made, so a rebuild on resize reuses them and keeps what the user typed.
        /// </summary>
        protected Hashtable htQueryControl = new Hashtable();
        /// <summary>
        /// Names of the date controls that checkInput looks for in gbQuery; a rule runs only when a
        /// control with that name and the expected type exists.
        /// </summary>
        private const String START_DATE = "start_date";
        private const String END_DATE = "end_date";
        private const String START_O_DATE = "start_o_date";
        private const String END_O_DATE = "end_o_date";
        private const String START_M_DATE = "start_m_date";
        private const String END_M_DATE = "end_m_date";
        /// <summary>
        /// One name covers both the month picker and the single-date pickers; checkInput picks the
        /// rule by the control's type.
        /// </summary>
        private const String MONTH_DATE = "exch_date";
        protected ReqT6001 m_reqT6001 = new ReqT6001();
        protected ReqT6002 m_reqT6002 = new ReqT6002();
        protected RspT6001 m_rspT6001 = new RspT6001();
        protected RspT6002 m_rspT6002 = new RspT6002();
        /// <summary>
        /// Set by ShowForm; it keys the configuration cache, the grid's saved layout, the
        /// default-value file and the 6002 request.
        /// </summary>
        protected String m_sQueryID = "";
        /// <summary>
        /// Starts false and is true only after a QueryData run ends, so page-combo events raised
        /// during setup or by BuildPageList inside QueryData do not start another query.
        /// </summary>
        protected bool m_bIsAcceptQuery = false;

        public frmQuery()
        {
            InitializeComponent();
            this.lbUnit.Text = Global.QUERY_UNIT_DESCRIPTION;
            // Puts a single page 1 entry in the page combo, so the first query from the button
            // passes the empty-selection check in QueryData().
            BuildPageList(1, 1);
        }
        public void Init()
        {
            // Copies the favorite settings onto the header control; pic_name decides whether the
            // red or the gray heart image is shown.
            this.faverFrmControl1.menueItemInfo = this.menuItemInfo;
            this.faverFrmControl1.BackColor = this.faverFrmBackColor;
            this.faverFrmControl1.pic_name = this.pic_name;
            if (pic_name == "redheart")
            {
                this.faverFrmControl1.Image = veldadex.Properties.Resources.redheart;
            }
            else
            {
                this.faverFrmControl1.Image = veldadex.Properties.Resources.grayheart;
            }
        }
        /// <summary>
        /// Shows the form, then builds it from the configuration; any exception along the way is
        /// shown to the user as an error message.
        /// </summary>
        public void ShowForm(String v_sQueryID)
        {
            Show();
            Init();
            try
            {
                this.m_sQueryID = v_sQueryID;
                // The cache lookup returns null for an unknown id, and that null leads to the
                // fetch below.
                this.m_rspT6001 = htQueryConfig[v_sQueryID] as RspT6001;
                if (this.m_rspT6001 == null)
                {
                    this.m_reqT6001 = new ReqT6001();
                    this.m_rspT6001 = new RspT6001();
                    this.m_reqT6001.oper_flag = 1;
                    this.m_reqT6001.query_id = this.m_sQueryID;
                    // Fetches the configuration with oper_flag 1; the form is built and the result
                    // cached only when the response code passes, so a failed fetch leaves an empty
                    // query area.
                    MsgUtil.TransForQuery(this.m_reqT6001, this.m_rspT6001);
                    if (MsgUtil.CheckRspCode(this.m_rspT6001))
                    {
                        htQueryConfig.Add(v_sQueryID, this.m_rspT6001);
                        this.InitQueryForm(this.m_rspT6001);
                    }

                }
                else
                {
                    this.InitQueryForm(this.m_rspT6001);
                }
                this.Size = new System.Drawing.Size(0, 0);
            }
            catch (Exception e)
            {
                CommUtil.ShowErrMsg(CommUtil.GetExceptionMsg(e));
            }
        }
        /// <summary>
        /// Must run after m_sQueryID is set. Setting the page size to 500 raises the page-size
        /// event, but no query runs because m_bIsAcceptQuery is still false.
        /// </summary>
        public void InitQueryForm(RspT6001 v_rspT6001)
        {
            DBCache.SetCodeTable(this.cmbPaginalNum, "paginal_num");
            cmbPaginalNum.SelectedItemValue = "500";
            BuildQueryControl(m_rspT6001);
            this.dgqResult.ConfigName = this.m_sQueryID;
            // Auto-save is turned off while columns are added and the stored layout is loaded, so
            // setting up does not write a layout; it is turned back on afterwards.
            this.dgqResult.AutoSaveConfig = false;
            this.dgqResult.AddColumn(v_rspT6001.alm_field_en_name, v_rspT6001.alm_field_cn_name); ;
            this.dgqResult.SetColumnWidth(v_rspT6001.alm_field_en_name, v_rspT6001.alm_field_width);
            this.dgqResult.SetColumnAlign(v_rspT6001.alm_field_en_name, v_rspT6001.alm_field_align);
            // ConfigName was set to the query id above, so the layout loaded here is the one for
            // this query.
            this.dgqResult.LoadConfigInfo();
            this.dgqResult.AutoSaveConfig = true;
            this.dgqResult.LeaveChecked = false;
        }
        /// <summary>
        /// Each option is a list of name, initial value, control type name and width rate. Options
        /// fill cell_num columns per row, and each control's width is a share of gbQuery's width.
        /// Then the Query and Close buttons are centered under the last control, gbQuery is fitted
        /// to them, and the paging controls are numbered after the inputs in tab order.
        /// </summary>
        public void BuildQueryControl(RspT6001 v_rspT6001)
        {
            int NAME_POS = 0;
            int VALUE_POS = 1;
            int WIDTH_POS = 2;
            int RATE_POS = 3;

            int preControlWidth = v_rspT6001.cell_inv_width;
            // Rows start 10 pixels below the group box top plus the configured vertical gap.
            int preControlHeight = 10 + v_rspT6001.cell_inv_height;
            int controlHeight = 22;

            for (int i = 0; i < v_rspT6001.alm_options.Count; i++)
            {
                ArrayListMsg alm_option = v_rspT6001.alm_options[i] as ArrayListMsg;
                double control_rate = double.Parse(alm_option[RATE_POS].ToString());
                // Width rate times usable width: with a gbQuery width of 747, cell_inv_width 10
                // and rate 0.25, (747 - 50 - 20) * 0.25 = 169.25, truncated to 169.
                int control_width = (int)((this.gbQuery.Size.Width - 50 - v_rspT6001.cell_inv_width*2) * control_rate);
                int currRow = (i + v_rspT6001.cell_num) / v_rspT6001.cell_num;
                // The 1-based column inside the row: with cell_num 3, options 0, 1, 2 fall in
                // columns 1, 2, 3, and option 3 starts column 1 of the next row.
                int currCol = i % v_rspT6001.cell_num + 1;
                Object v_objQueryControl = htQueryControl[alm_option[NAME_POS]];
                if (v_objQueryControl == null)
                {
                    // The third element is a type name that Type.GetType must resolve; the new
                    // object is then cast to Control and IQueryControl, so the type must be both.
                    System.Type objectType = System.Type.GetType(alm_option[WIDTH_POS].ToString());
                    v_objQueryControl = System.Activator.CreateInstance(objectType);
                    this.gbQuery.Controls.Add((Control)v_objQueryControl);
                    // Clears any stale entry so that Hashtable.Add, which throws on a key already
                    // present, cannot fail.
                    htQueryControl.Remove(alm_option[NAME_POS]);
                    htQueryControl.Add(alm_option[NAME_POS], v_objQueryControl);
                    IQueryControl queryControl = (IQueryControl)v_objQueryControl;
                    // The initial value is applied only when the control is created, so a relayout
                    // does not overwrite user input.
                    queryControl.ControlValue = alm_option[VALUE_POS].ToString();
                }
                Control control = (Control)v_objQueryControl;
                control.Visible = true;
                control.Name = alm_option[NAME_POS].ToString();
                control.Location = new System.Drawing.Point(preControlWidth, preControlHeight);
                control.Size = new System.Drawing.Size(control_width, controlHeight);
                control.TabIndex = i + 1;
                if (control is Label)
                {
                    ((Label)control).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                }
                // Advances the x position by this control plus one gap; after the last column the
                // position returns to the left margin and moves down one row.
                preControlWidth += control_width + v_rspT6001.cell_inv_width;
                if (currCol == v_rspT6001.cell_num)
                {
                    preControlWidth = v_rspT6001.cell_inv_width;
                    preControlHeight += controlHeight + v_rspT6001.cell_inv_height;
                }
            }
            int BUTTON_WIDTH = 100;
            int BUTTON_HEIGHT = 25;
            // The buttons are created and wired once; later calls only move them.
            ButtonGold btnQuery = (ButtonGold)htQueryControl["btnQuery"];
            if (btnQuery == null)
            {
                btnQuery = new ButtonGold();
                btnQuery.Name = "btnQuery";
                btnQuery.Text = "查询(&Q)";
                btnQuery.Size = new System.Drawing.Size(BUTTON_WIDTH, BUTTON_HEIGHT);
                btnQuery.Click += new EventHandler(btnQuery_Click);
                this.htQueryControl.Add("btnQuery", btnQuery);
                this.gbQuery.Controls.Add(btnQuery);
            }
            if (v_rspT6001.alm_options.Count > 0)
            {
                ArrayListMsg alm_option = (ArrayListMsg)v_rspT6001.alm_options[v_rspT6001.alm_options.Count - 1];
                Control lastControl = (Control)htQueryControl[alm_option[NAME_POS]];

                // Places Query just left of the center: with width 747 and gap 10, (697 / 2) - 5 -
                // 100 = 243, one row gap below the last input, or at the first row's y when there
                // are no options.
                btnQuery.Location = new System.Drawing.Point((this.gbQuery.Size.Width - 50) / 2 - v_rspT6001.cell_inv_width / 2 - BUTTON_WIDTH, lastControl.Location.Y + lastControl.Size.Height + v_rspT6001.cell_inv_height);
            }
            else btnQuery.Location = new System.Drawing.Point((this.gbQuery.Size.Width - 50) / 2 - v_rspT6001.cell_inv_width / 2 - BUTTON_WIDTH, 10 + v_rspT6001.cell_inv_height);

            ButtonGold btnColse = (ButtonGold)htQueryControl["btnColse"];
            if (btnColse == null)
            {
                btnColse = new ButtonGold();
                btnColse.Name = "btnColse";
                btnColse.Text = "关闭(&C)";
                btnColse.Size = new System.Drawing.Size(BUTTON_WIDTH, BUTTON_HEIGHT);
                btnColse.Click += new EventHandler(btnClose_Click);
                this.htQueryControl.Add("btnColse", btnColse);
                this.gbQuery.Controls.Add(btnColse);
            }
            if (v_rspT6001.alm_options.Count > 0)
            {
                ArrayListMsg alm_option = (ArrayListMsg)v_rspT6001.alm_options[v_rspT6001.alm_options.Count - 1];
                Control lastControl = (Control)htQueryControl[alm_option[NAME_POS]];
                // Close mirrors Query just right of the center, at x 348 + 5 = 353 in the same
                // example.
                btnColse.Location = new System.Drawing.Point((this.gbQuery.Size.Width - 50) / 2 + v_rspT6001.cell_inv_width / 2, lastControl.Location.Y + lastControl.Size.Height + v_rspT6001.cell_inv_height);
            }
            else btnColse.Location = new System.Drawing.Point((this.gbQuery.Size.Width - 50) / 2 + v_rspT6001.cell_inv_width / 2, 10 + v_rspT6001.cell_inv_height);
            // Resizing gbQuery raises gbQuery_Resize, which relays out the outer box. Resize
            // events fire only when the size changes, so the rebuild it causes settles once the
            // height stays the same.
            this.gbQuery.Size = new System.Drawing.Size(this.gbQuery.Size.Width, btnQuery.Location.Y + controlHeight + v_rspT6001.cell_inv_height);

            // Tab order goes inputs 1..n, then the buttons, with the paging controls after them.
            int tmpTabIndex = v_rspT6001.alm_options.Count + 1;
            this.btnFirst.TabIndex = tmpTabIndex++;
            this.btnFront.TabIndex = tmpTabIndex++;
            this.btnBack.TabIndex = tmpTabIndex++;
            this.btnLast.TabIndex = tmpTabIndex++;
            this.cmbCurrPage.TabIndex = tmpTabIndex++;
            this.cmbPaginalNum.TabIndex = tmpTabIndex++;
            this.btnSetColumns.TabIndex = tmpTabIndex++;
            this.btnToExcel.TabIndex = tmpTabIndex++;
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSetColumns_Click(object sender, EventArgs e)
        {
            this.dgqResult.SetColumnVisiable();
        }

        private void btnToExcel_Click(object sender, EventArgs e)
        {
            // The export takes the query name from the configuration.
            this.dgqResult.ToExcel(m_rspT6001.query_name);
        }

        /// <summary>
        /// With a WorkGroupBox 863 wide and 550 high, gbQuery becomes 743 wide, gbResult 853 wide
        /// and 550 - gbQuery height - 48 high, 28 pixels below gbQuery. lbUnit sits 22 pixels above
        /// gbResult, and lbTip is right-aligned with gbResult. Then the inputs are rebuilt, since
        /// their widths depend on gbQuery's width.
        /// </summary>
        private void WorkGroupBox_Resize(object sender, EventArgs e)
        {
            this.gbQuery.Size = new System.Drawing.Size(this.WorkGroupBox.Size.Width - 120, this.gbQuery.Size.Height);
            this.gbResult.Size = new System.Drawing.Size(this.WorkGroupBox.Size.Width - 10, this.WorkGroupBox.Size.Height - this.gbQuery.Size.Height - 30 - 18);
            this.gbResult.Location = new System.Drawing.Point(this.gbResult.Location.X, this.gbQuery.Location.Y + this.gbQuery.Size.Height + 28);
            this.lbUnit.Location = new System.Drawing.Point(this.gbResult.Location.X, this.gbResult.Location.Y - 22);
            this.lbTip.Location = new System.Drawing.Point(this.gbResult.Location.X + this.gbResult.Width - this.lbTip.Width, this.lbUnit.Location.Y);
            BuildQueryControl(m_rspT6001);
        }

        /// <summary>
        /// Fills the page combo with values 1..pageCount and selects the current page; when the
        /// count is 0 or less, the combo stays empty and nothing is selected.
        /// </summary>
        private void BuildPageList(int v_iPageCount, int v_iCurrPage)
        {
            this.cmbCurrPage.Items.Clear();
            if (v_iPageCount > 0)
            {
                for (int i = 1; i <= v_iPageCount; i++)
                {
                    this.cmbCurrPage.AddItem(i.ToString(), "第 " + i + " 页");
                }
                this.cmbCurrPage.SelectedItemValue = v_iCurrPage.ToString();
            }
        }

        private void gbQuery_Resize(object sender, EventArgs e)
        {
            // Grows the outer box by one pixel only to raise its Resize event, so the result area
            // moves to sit under gbQuery's new height.
            this.WorkGroupBox.Size = new System.Drawing.Size(this.WorkGroupBox.Size.Width, this.WorkGroupBox.Size.Height + 1);
        }

        /// <summary>
        /// Sends a 6002 request for one page. m_bIsAcceptQuery is false throughout, so setting the
        /// page combo here does not start another query.
        /// </summary>
        private void QueryData(int v_iPaginalNum, int v_iCurrPage)
        {
            lbTip.Text = "";
            StringBuilder strbReq = new StringBuilder();
            this.m_bIsAcceptQuery = false;
            var process = FrmProcess.StartNew();
            try
            {
                this.m_reqT6002 = new ReqT6002();
                this.m_reqT6002.oper_flag = 1;
                this.m_reqT6002.login_branch_id = Global.GReqHead.branch_id;
                this.m_reqT6002.login_teller_id = Global.GReqHead.user_id;
                this.m_reqT6002.paginal_num = v_iPaginalNum;
                this.m_reqT6002.curr_page = v_iCurrPage;
                this.m_reqT6002.query_id = this.m_sQueryID;
                // The visible grid columns are sent with the request, and the same list tells
                // AddQueryData which fields the result rows hold.
                this.m_reqT6002.alm_view_field = this.dgqResult.GetColumnVisiable();
                strbReq.Append(m_reqT6002.ToString());
                // Adds one name=value# pair per non-label input in gbQuery's control order, for
                // example acct_no=123#, after the header text.
                foreach (Control tmpControl in this.gbQuery.Controls)
                {
                    if (tmpControl is IQueryControl && !(tmpControl is System.Windows.Forms.Label))
                    {
                        IQueryControl queryControl = (IQueryControl)tmpControl;
                        strbReq.Append(tmpControl.Name);
                        strbReq.Append("=");
                        strbReq.Append(queryControl.ControlValue);
                        strbReq.Append('#');
                    }
                }
                string ret = MsgUtil.TransForQuery("6002", strbReq.ToString());
                if (ret != null && ret.Length>0)
                {
                    this.m_rspT6002 = new RspT6002();
                    // The 8-character status code is read at offset 68 of the raw reply; a reply
                    // shorter than 76 characters throws, and the catch below logs it.
                    this.m_rspT6002.rsp_code = ret.Substring(68, "00000000".Length);//status code
                    this.m_rspT6002.Parse(ret);
                    if(m_rspT6002.rsp_code == "00000000")
                    {
                        //sucess
                    }
                    else
                    {
                        if (m_rspT6002.rsp_msg.Length > 0)
                        process.CloseForm();
                    }
                    if (MsgUtil.CheckRspCode(m_rspT6002))
                    {
                        // The grid is cleared only for an accepted response, so a failed query
                        // leaves the previous page showing.
                        this.dgqResult.Rows.Clear();
                        // Offset of this page's first row: 500 per page on page 3 gives 1000.
                        this.dgqResult.StartRowNum = v_iPaginalNum * (v_iCurrPage -1);
                        this.dgqResult.AddQueryData(this.m_rspT6001.alm_field_en_name, this.m_rspT6001.alm_field_format, this.m_reqT6002.alm_view_field, this.m_rspT6002.alm_result);
                        // The page list is rebuilt from the server's page count and current page.
                        BuildPageList(this.m_rspT6002.page_count, this.m_rspT6002.curr_page);
                        this.dgqResult.SetInvRowBackColor();
                        if (!(this.m_rspT6002.alm_result.Count > 0))
                            this.lbTip.Text = "未查询到符合条件的记录！";
                       
                    }
                    
                }
                else
                {
                    process.CloseForm();
                }
                process.CloseForm();
            }
            catch (Exception e)
            {
                // Exceptions are only logged and the progress form closed; the user sees no
                // message.
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
                process.CloseForm();
            }
            // Reached after success and failure alike, so paging works again after any attempt.
            this.m_bIsAcceptQuery = true;
        }

        /// <summary>
        /// Runs the checks and reads page size and page number from the combos. short.Parse throws
        /// on values above 32767 or that are not numbers, and nothing here catches it.
        /// </summary>
        private void QueryData()
        {
            if (!checkInput())
                return;
            if (this.cmbPaginalNum.SelectedItemValue == "")
            {
                CommUtil.ShowInfoMsg("请选择每页的记录数");
                return;
            }
            if (this.cmbCurrPage.SelectedItemValue == "")
            {
                CommUtil.ShowInfoMsg("请选择查询的页数");
                return;
            }
            int v_iPaginalNum = short.Parse(this.cmbPaginalNum.SelectedItemValue);
            int v_iCurrPage = short.Parse(this.cmbCurrPage.SelectedItemValue);
            QueryData(v_iPaginalNum, v_iCurrPage);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }

        /// <summary>
        /// Setting SelectedIndex raises cmbCurrPage_SelectedIndexChanged, which runs the query; the
        /// paging buttons only move the selection.
        /// </summary>
        private void btnFirst_Click(object sender, EventArgs e)
        {
            if (this.cmbCurrPage.Items.Count > 0)
                this.cmbCurrPage.SelectedIndex = 0;
        }

        private void btnFront_Click(object sender, EventArgs e)
        {
            if (this.cmbCurrPage.SelectedIndex > 0)
                this.cmbCurrPage.SelectedIndex = this.cmbCurrPage.SelectedIndex - 1;
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            if (this.cmbCurrPage.SelectedIndex < (this.cmbCurrPage.Items.Count - 1))
                this.cmbCurrPage.SelectedIndex = this.cmbCurrPage.SelectedIndex + 1;
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            // Needs at least two pages, because with one the last page is already selected.
            if (this.cmbCurrPage.Items.Count > 1)
                this.cmbCurrPage.SelectedIndex = this.cmbCurrPage.Items.Count - 1;
        }

        /// <summary>
        /// Page changes query only after a query has completed; until the first query from the
        /// button, they just change the selection.
        /// </summary>
        private void cmbCurrPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.m_bIsAcceptQuery)
                QueryData();
        }

        /// <summary>
        /// Writes one Name=Value line per non-label input with a non-empty value to
        /// config\&lt;query id&gt;_value.ini under the app path; FileMode.Create replaces any
        /// earlier file.
        /// </summary>
        private void SaveDefaultValue()
        {
            lock (m_sQueryID)
            {
                String v_sFileName = "";
                StreamWriter sw = null;
                try
                {
                    v_sFileName = Global.LOCAL_APP_PATH + "\\config\\" + m_sQueryID + "_value.ini";
                    sw = new StreamWriter(new FileStream(v_sFileName, FileMode.Create), System.Text.Encoding.Default);
                    foreach (Control tmpControl in this.gbQuery.Controls)
                    {
                        if (tmpControl is IQueryControl && !(tmpControl is System.Windows.Forms.Label))
                        {
                            IQueryControl queryControl = (IQueryControl)tmpControl;
                            if (queryControl.ControlValue != "")
                                sw.WriteLine(tmpControl.Name + "=" + queryControl.ControlValue);
                        }
                    }
                    sw.Close();
                }
                catch (Exception e)
                {
                    CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
                }
                finally
                {
                    if (sw != null)
                    {
                        sw.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Reads the same file line by line and, for every line, hands it to every non-label input;
        /// a control takes the value CommUtil.GetMsgFieldValue finds for its name, and empty
        /// results are skipped. A missing file throws and is only logged.
        /// </summary>
        private void LoadDefaultValue()
        {
            String v_sFileName = "";
            StreamReader sr = null;
            try
            {
                v_sFileName = Global.LOCAL_APP_PATH + "\\config\\" + m_sQueryID + "_value.ini";
                sr = new StreamReader(new FileStream(v_sFileName, FileMode.Open), System.Text.Encoding.Default);
                if (sr != null)
                {
                    String sTmp = null;
                    while ((sTmp = sr.ReadLine()) != null)
                    {
                        foreach (Control tmpControl in this.gbQuery.Controls)
                        {
                            if (tmpControl is IQueryControl && !(tmpControl is System.Windows.Forms.Label))
                            {
                                String sValue = CommUtil.GetMsgFieldValue(sTmp, tmpControl.Name);
                                if (sValue != null && sValue.Length > 0)
                                {
                                    IQueryControl queryControl = tmpControl as IQueryControl;
                                    queryControl.ControlValue = sValue;
                                }
                            }
                        }
                    }
                }
                sr.Close();
            }
            catch (Exception e)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
            }
            finally
            {
                if (sr != null) sr.Close();
            }
        }

        private void frmQuery_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Saves the grid's column layout for this query id when the form closes.
            this.dgqResult.SaveConfigInfo();
        }

        /// <summary>
        /// A new page size goes back to page 1. The direct call makes the query run even when page
        /// 1 was already selected and no index change fired.
        /// </summary>
        private void cmbPaginalNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbCurrPage.Items.Count > 0)
                this.cmbCurrPage.SelectedIndex = 0;
            cmbCurrPage_SelectedIndexChanged(null,null);
        }

        private void dgqResult_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int v_iCurrRow = e.RowIndex;
            // Row index -1 is the column header, so header double-clicks open nothing.
            if (v_iCurrRow > -1)
            {
                FrmRowDetail v_frmRowDetail = new FrmRowDetail(this.dgqResult, v_iCurrRow);
                v_frmRowDetail.ShowDialog();
            }
            
           
        }
        /// <summary>
        /// Returns false on the first rule broken, after showing a message. A label whose text
        /// starts with "*" marks a required input, whose name is the label name with "lab_"
        /// removed, for example lab_acct_no to acct_no. Date rules are checked against the exchange
        /// date.
        /// </summary>
        private bool checkInput()
        {
            foreach (Control tmpControl in this.gbQuery.Controls)
            {
                if (tmpControl is System.Windows.Forms.Label && tmpControl.Text.StartsWith("*"))
                {
                    String sControlName = tmpControl.Name.Replace("lab_", "");
                    Control checkInputControl = this.gbQuery.Controls[sControlName];
                    if (checkInputControl != null)
                    {
                        IQueryControl queryControl = (IQueryControl)checkInputControl;
                        if (queryControl.ControlValue.Trim() == string.Empty)
                        {
                            CommUtil.ShowInfoMsg(tmpControl.Text + "不能为空！");
                            return false;
                        }
                    }
                    
                }
                
            }
            // Global.GExchDate must be in yyyyMMdd form; otherwise ParseExact throws, and nothing
            // in this method catches it.
            DateTime dtNow = DateTime.ParseExact(Global.GExchDate, "yyyyMMdd", DateTimeFormatInfo.InvariantInfo);
            //判断日期是否符合规则
            if (this.gbQuery.Controls[START_DATE] != null && this.gbQuery.Controls[END_DATE] != null)
            {
                if (this.gbQuery.Controls[START_DATE] is DateTimeQryImp && this.gbQuery.Controls[END_DATE] is DateTimeQryImp)
                {
                    DateTimeQryImp dtStartControl = (DateTimeQryImp)this.gbQuery.Controls[START_DATE];
                    DateTimeQryImp dtENDControl = (DateTimeQryImp)this.gbQuery.Controls[END_DATE];
                    //判断开始日期不能大于结束日期
                    if (DateTime.Compare(dtStartControl.Value, dtENDControl.Value) > 0)
                    {
                        CommUtil.ShowInfoMsg("开始日期不能大于结束日期！");
                        return false;
                    }
                    //判断结束日期不能大于当前交易日
                    if (DateTime.Compare(dtENDControl.Value, dtNow) > 0)
                    {
                        CommUtil.ShowInfoMsg("结束日期不能大于当前交易日！");
                        return false;
                    }
                    //判断查询时间跨度不超过一年
                    DateTime dtOneYear = dtStartControl.Value.AddYears(1);
                    if (DateTime.Compare(dtOneYear, dtENDControl.Value) < 0)
                    {
                        CommUtil.ShowInfoMsg("查询时间跨度不能超过1年！");
                        return false;
                    }
                    //判断是否查询3年前的数据
                    dtOneYear = dtStartControl.Value.AddYears(3);
                    if (DateTime.Compare(dtNow, dtOneYear) > 0)
                    {
                        CommUtil.ShowInfoMsg("不能查询3年前的数据！");
                        return false;
                    }
                }
                if (this.gbQuery.Controls[START_DATE] is DateTimeStartQryImp && this.gbQuery.Controls[END_DATE] is DateTimeEndQryImp)
                {
                    DateTimeStartQryImp dtStartControl = (DateTimeStartQryImp)this.gbQuery.Controls[START_DATE];
                    DateTimeEndQryImp dtENDControl = (DateTimeEndQryImp)this.gbQuery.Controls[END_DATE];
                    //判断开始日期不能大于结束日期
                    if (DateTime.Compare(dtStartControl.Value, dtENDControl.Value) > 0)
                    {
                        CommUtil.ShowInfoMsg("开始日期不能大于结束日期！");
                        return false;
                    }
                    //判断查询时间跨度不超过一年
                    DateTime dtOneYear = dtStartControl.Value.AddYears(1);
                    if (DateTime.Compare(dtOneYear, dtENDControl.Value) < 0)
                    {
                        CommUtil.ShowInfoMsg("查询时间跨度不能超过1年！");
                        return false;
                    }
                    //判断是否查询3年前的数据
                    dtOneYear = dtStartControl.Value.AddYears(3);
                    if (DateTime.Compare(dtNow, dtOneYear) > 0)
                    {
                        CommUtil.ShowInfoMsg("不能查询3年前的数据！");
                        return false;
                    }
                }

            }
            //判断出金，入金查询
            if (this.gbQuery.Controls[MONTH_DATE] != null && this.gbQuery.Controls[MONTH_DATE] is MonthQueryImp)
            {
                // The month control's value must be yyyyMM; "01" is appended to give the first day
                // of that month before parsing.
                DateTime dt = DateTime.ParseExact(((MonthQueryImp)this.gbQuery.Controls[MONTH_DATE]).ControlValue + "01", "yyyyMMdd", DateTimeFormatInfo.InvariantInfo);
                //不能选择当前月之后的月份
                if (DateTime.Compare(dt, dtNow) > 0)
                {
                    CommUtil.ShowInfoMsg("选择的月份不能大于当前月份！");
                    return false;
                }
                //判断是否查询3年前的数据
                DateTime dtOneYear = dt.AddYears(3);
                if (DateTime.Compare(dtNow, dtOneYear) > 0)
                {
                    CommUtil.ShowInfoMsg("不能查询3年前的数据！");
                    return false;
                }
            }
            //判断资金流水
            if (this.gbQuery.Controls[MONTH_DATE] != null && this.gbQuery.Controls[MONTH_DATE] is DateTimeStartQryImp)
            {
                DateTime dt = ((DateTimeStartQryImp)this.gbQuery.Controls[MONTH_DATE]).Value;
                //不能选择当前交易日之后的日期
                if (DateTime.Compare(dt, dtNow) > 0)
                {
                    CommUtil.ShowInfoMsg("选择的日期不能大于当前交易日！");
                    return false;
                }
                //判断是否查询3年前的数据
                DateTime dtOneYear = dt.AddYears(3);
                if (DateTime.Compare(dtNow, dtOneYear) > 0)
                {
                    CommUtil.ShowInfoMsg("不能查询3年前的数据！");
                    return false;
                }
            }
            if (this.gbQuery.Controls[MONTH_DATE] != null && this.gbQuery.Controls[MONTH_DATE] is DateTimeQryImp)
            {
                DateTime dt = ((DateTimeQryImp)this.gbQuery.Controls[MONTH_DATE]).Value;
                //不能选择当前交易日之后的日期
                if (DateTime.Compare(dt, dtNow) > 0)
                {
                    CommUtil.ShowInfoMsg("选择的日期不能大于当前交易日！");
                    return false;
                }
                //判断是否查询3年前的数据
                DateTime dtOneYear = dt.AddYears(3);
                if (DateTime.Compare(dtNow, dtOneYear) > 0)
                {
                    CommUtil.ShowInfoMsg("不能查询3年前的数据！");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// For the query id "AcctFloatSurplus", replaces user_id in the shared global request
        /// header with the customer id that DBCache maps it to, which changes the header for every
        /// later request.
        /// </summary>
        private void setReqHead(String query_id)
        {
            if (query_id.Equals("AcctFloatSurplus"))
                Global.GReqHead.user_id = DBCache.GetCustIdByAcctNo(Global.GReqHead.user_id);
        }

        private void faverFrmControl1_Click(object sender, EventArgs e)
        {

        }

        private void gbQuery_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to the favorite control's Click in the designer; the handler does nothing.
        /// </summary>
        private void faverFrmControl1_Click_1(object sender, EventArgs e)
        {

        }
    }
}
