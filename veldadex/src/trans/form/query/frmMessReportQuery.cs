/*
 * Builds a report query screen from a server-supplied report configuration, then fetches and
 * displays the report. ShowForm must run first: it sets m_sQueryID and m_rspT6025, takes the
 * configuration from the static htQueryConfig cache or requests it, has BuildQueryControl create
 * and lay out the query controls inside gbQuery, and loads the local layout versions into
 * htReportVer. A query click makes sure the local .rdlc layout matches the configured version,
 * downloading it if not. It then validates the inputs, sends the control values as name=value#
 * pairs, and opens frmReportView with one DataTable per configured data source. Resizing either
 * group box re-runs the layout.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using veldadex.comm;
using veldadex.control;
using veldadex.control.query;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.trans.form.system;
using System.Data;
using System.Web;
using System.Text;
using System.IO;
using System.Globalization;
using System.Threading;

namespace veldadex.trans.form.query
{
    public partial class frmMessReportQuery : NormalBaseForm
    {
        //定义每一个查询条件共享常量
        private const string START_DATE = "start_date";
        private const string END_DATE = "end_date";
        private const string START_O_DATE = "start_o_date";
        private const string END_O_DATE = "end_o_date";
        private const string START_M_DATE = "start_m_date";
        private const string END_M_DATE = "end_m_date";
        /// <summary>
        /// These names are matched against control Name values, which BuildQueryControl takes from
        /// the configuration's field IDs. MONTH_DATE is the field that checkInput and
        /// QueryReportData treat as the month or single date.
        /// </summary>
        private const string MONTH_DATE = "exch_date";

        /// <summary>
        /// Only the designer controls exist after construction; the query controls are created
        /// later by ShowForm.
        /// </summary>
        public frmMessReportQuery()
        {
            InitializeComponent();  
        }
        //记录报表版本
        protected System.Collections.Hashtable htReportVer = new System.Collections.Hashtable();
        //保存查询条件 
        public static System.Collections.Hashtable htQueryConfig = new Hashtable();
        //保存报表控件
        protected System.Collections.Hashtable htQueryControl = new System.Collections.Hashtable();

        //请求下载 报表Rdlc 定义
        protected ReqT6025 m_reqT6025 = new ReqT6025();
        /// <summary>
        /// Each transaction replaces these request and response objects with new instances, so they
        /// hold only the latest exchange. m_rspT6025 is also read later by the version check and by
        /// the data query.
        /// </summary>
        protected ReqT6026 m_reqT6026 = new ReqT6026();
        protected ReqT6027 m_reqT6027 = new ReqT6027();
        //请求应答--查询配置文件
        protected RspT6025 m_rspT6025 = new RspT6025();
        //请求应答--下载查询条件报表文件
        protected RspT6026 m_rspT6026 = new RspT6026();
        //请求应答--查询报表数据
        protected RspT6027 m_rspT6027 = new RspT6027();
        //当前界面报表ID
        protected string m_sQueryID = "";  
        //报表查询是否完毕
        protected bool m_bIsAcceptQuery = false;
        
        //以新的线程方式启动处理中界面
        Thread thread = null;
        //处理中等待界面
        FrmWaiting frm = new FrmWaiting();

        /// <summary>
        /// Call order matters: the configuration must be in m_rspT6025 before LoadReportver, and
        /// both must be done before any query. Only a response that passes CheckRspCode is cached,
        /// so a failed download is tried again the next time the form opens. If it fails, no
        /// controls or buttons are built.
        /// </summary>
        public void ShowForm(string v_sQueryID)
        {
            //设置控制区显示样式
            faverFrmControl1.menueItemInfo = menuItemInfo; //最小时显示名称信息
            faverFrmControl1.BackColor = faverFrmBackColor; //设置背景颜色
            faverFrmControl1.pic_name = pic_name; //设置opacity背景图片
            // Only the exact value "redheart" selects the red image; any other value, including an
            // empty one, gets the gray image.
            if (pic_name == "redheart")
            {
                faverFrmControl1.Image = global::veldadex.Properties.Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = global::veldadex.Properties.Resources.grayheart;
            }

            // The form is visible before the configuration is loaded, so a failure reported by the
            // catch below leaves it open with an empty query area.
            this.Show();

            try
            {
                //设置查询控件ID
                m_sQueryID = v_sQueryID;
                //获得查询报表配置
                this.m_rspT6025 = htQueryConfig[v_sQueryID] as RspT6025;
                // The cache is static, so every instance of this form shares configurations keyed
                // by report ID.
                if (this.m_rspT6025 == null)
                {
                    //下载报表配置信息
                    this.m_reqT6025 = new ReqT6025();
                    this.m_rspT6025 = new RspT6025();
                    this.m_reqT6025.oper_flag = 1;
                    this.m_reqT6025.report_id = m_sQueryID;
                    MsgUtil.TransForQuery(this.m_reqT6025, this.m_rspT6025);
                    if (MsgUtil.CheckRspCode(this.m_rspT6025))
                    {
                        //增加到内存中缓存
                        htQueryConfig.Add(v_sQueryID, this.m_rspT6025);
                        //生成查询界面
                        InitQueryForm(this.m_rspT6025);
                    }
                }
                else
                {
                    InitQueryForm(this.m_rspT6025);
                }

                //加载报表版本
                LoadReportver();
                //判断是否自动查询
                if(Global.AFFIRM_MARK){
                    // The handler ignores its arguments, so nulls are passed. The flag is cleared
                    // only after the call because QueryReportData reads it to override the month
                    // value.
                    btnQuery_Click(null, null);
                    Global.AFFIRM_MARK = false;
                }
                
                //处理结算汇接收结果，日清单没有生成   不打开窗口
                if(v_sQueryID.Equals("RptAcctSettleCollectTrader")){
                    // The flag stays set until the form closes; frmReportQuery_FormClosing clears
                    // it.
                    Global.DAYLIST_ISNOT_OPEN = true;
                }

                this.Size = new Size(0, 0);
            }
            catch (Exception ex)
            {
                // This catch covers the configuration request, control building, version loading
                // and the automatic query.
                CommUtil.ShowErrMsg(CommUtil.GetExceptionMsg(ex));
            }
        }

        /// <summary>
        /// A thin wrapper; the layout itself is done in BuildQueryControl.
        /// </summary>
        public void InitQueryForm(RspT6025 v_rspT6025)
        {
            //根据报表配置生成界面
            BuildQueryControl(v_rspT6025);
        }

        /// <summary>
        /// Each alm_options entry holds, by index, the field ID, the initial value, the control
        /// type name and a width fraction. Controls are created once and kept in htQueryControl, so
        /// calls from the resize handlers only move and resize them. They are placed left to right
        /// in rows of cell_num cells. The row height is fixed at 22. Gaps come from cell_inv_width
        /// and cell_inv_height.
        /// </summary>
        public void BuildQueryControl(RspT6025 v_RspT6025)
        {
            //计算表格高度
            const int iIndex_Type_FieldID = 0;
            const int iIndex_Type_Value = 1;
            const int iIndex_Type_QueryType = 2;
            const int iIndex_Type_WidthRate = 3;
            int iHeight = 22;
            // The first cell starts one horizontal gap in from the left, and one vertical gap plus
            // 10 pixels from the top.
            int iLeft = v_RspT6025.cell_inv_width;
            int iTop = v_RspT6025.cell_inv_height + 10;
            for (int iLoop = 0; iLoop < v_RspT6025.alm_options.Count; iLoop++)
            {
                ArrayListMsg alm = v_RspT6025.alm_options[iLoop] as ArrayListMsg;
                // A rate that does not parse throws FormatException, which goes back to the
                // caller; only ShowForm catches it.
                double Width = double.Parse(alm[iIndex_Type_WidthRate].ToString());
                // Width example: gbQuery width 708, gap 10, rate 0.25 gives (708 - 50 - 20) * 0.25
                // = 159.5, truncated to 159.
                int iWidth = (int)((this.gbQuery.Size.Width - 50 - v_RspT6025.cell_inv_width * 2) * Width);
                // With cell_num 4, loop indexes 0 to 3 give columns 1 to 4, and index 4 starts
                // again at 1. A cell_num of 0 throws DivideByZeroException.
                int iCol = ((iLoop) % v_RspT6025.cell_num) + 1; //占用列数
                // A hit here means the control already exists from an earlier layout pass, so it
                // is only repositioned.
                Object oControl = htQueryControl[alm[iIndex_Type_FieldID]];
                if (oControl == null)
                {
                    //创建对应查询控件
                    Type tt = System.Type.GetType(alm[iIndex_Type_QueryType].ToString());
                    // The type name is resolved with Type.GetType, so a name without an assembly
                    // is found only in the calling assembly or mscorlib. The type must be
                    // concrete, be a Control and implement IQueryControl.
                    if (tt == null || tt.IsAbstract || !typeof(Control).IsAssignableFrom(tt) || !typeof(IQueryControl).IsAssignableFrom(tt))
                        throw new InvalidOperationException("Unsupported query control type: " + alm[iIndex_Type_QueryType].ToString());
                    // Activator.CreateInstance needs a public parameterless constructor; without
                    // one it throws MissingMethodException.
                    oControl = System.Activator.CreateInstance(tt);
                    gbQuery.Controls.Add((Control)oControl);
                    // The lookup also returns null for a key stored with a null value. Removing
                    // first keeps the Add below from throwing on a duplicate key.
                    htQueryControl.Remove(alm[iIndex_Type_FieldID]);
                    htQueryControl.Add(alm[iIndex_Type_FieldID], oControl);
                    IQueryControl iq = (IQueryControl)oControl;
                    // The initial value is applied only when the control is created, so later
                    // layout passes keep whatever the user entered.
                    iq.ControlValue = (alm[iIndex_Type_Value].ToString());
                }
                Control mControl = (Control)oControl;
                mControl.Visible = true;
                // Validation and the request body find controls by this name, through
                // gbQuery.Controls[name] and ct.Name.
                mControl.Name = alm[iIndex_Type_FieldID].ToString();
                mControl.Location = new Point(iLeft, iTop);
                mControl.Size = new System.Drawing.Size(iWidth, iHeight);
                // The tab order follows the order of the configuration entries.
                mControl.TabIndex = iLoop + 1;

                // Label-based types pass the IQueryControl check above, but they are skipped when
                // values are collected and used by checkInput as required-field markers.
                if (mControl is Label)
                {
                    ((Label)mControl).TextAlign = ContentAlignment.MiddleCenter;
                }

                iLeft += iWidth + v_RspT6025.cell_inv_width;

                // After the last column the cursor goes back to the left margin and moves down one
                // row height plus the vertical gap.
                if (iCol == v_RspT6025.cell_num)
                {
                    iLeft = v_RspT6025.cell_inv_width;
                    iTop += iHeight + v_RspT6025.cell_inv_height;
                }
            }

            //动态生成查询容器按钮
            int iButWidth = 100, iButHeiht = 25;
            // The buttons are kept in the same hashtable as the field controls under "btnQuery"
            // and "btnColse", so configuration field IDs must differ from these keys.
            ButtonGold buttonGold1 = (ButtonGold)htQueryControl["btnQuery"];
            if (buttonGold1 == null)
            {
                buttonGold1 = new ButtonGold();
                buttonGold1.Name = "btnQuery";
                buttonGold1.Text = " 查询(&Q)";
                buttonGold1.Size = new System.Drawing.Size(iButWidth, iButHeiht);
                // The click handler is attached only when the button is created, so repeated
                // layout passes never add a second handler.
                buttonGold1.Click += new EventHandler(this.btnQuery_Click);
                //显示查询条件在这存放着
                htQueryControl.Add("btnQuery", buttonGold1);
                this.gbQuery.Controls.Add(buttonGold1);
            }

            if (v_RspT6025.alm_options.Count > 0)
            {
                ArrayListMsg alm = (ArrayListMsg)v_RspT6025.alm_options[v_RspT6025.alm_options.Count - 1];
                Control mControl = (Control)htQueryControl[alm[iIndex_Type_FieldID]];
                // The query button ends just left of the centre line. With width 708 and gap 10, X
                // = 658 / 2 - 5 - 100 = 224. It sits one vertical gap below the bottom of the last
                // configured control.
                buttonGold1.Location = new System.Drawing.Point((this.gbQuery.Size.Width - 50) / 2 - v_RspT6025.cell_inv_width / 2 - iButWidth, mControl.Location.Y + mControl.Size.Height + v_RspT6025.cell_inv_height);
            }
            else
            {
                // With no options, the buttons sit at a fixed 10 pixels plus one vertical gap from
                // the top.
                buttonGold1.Location = new System.Drawing.Point((this.gbQuery.Size.Width - 50) / 2 - v_RspT6025.cell_inv_width / 2 - iButWidth, 10 + v_RspT6025.cell_inv_height);
            }

            ButtonGold buttonGold2 = (ButtonGold)htQueryControl["btnColse"];
            if (buttonGold2 == null)
            {

                buttonGold2 = new ButtonGold();
                buttonGold2.Name = "btnColse";
                buttonGold2.Text = "关闭(&C)";
                buttonGold2.Size = new System.Drawing.Size(iButWidth, iButHeiht);
                buttonGold2.Click += new EventHandler(btnClose_Click);
                htQueryControl.Add("btnColse", buttonGold2);
                this.gbQuery.Controls.Add(buttonGold2);

            }
            if (v_RspT6025.alm_options.Count > 0)
            {
                ArrayListMsg alm = (ArrayListMsg)v_RspT6025.alm_options[v_RspT6025.alm_options.Count - 1];
                Control mControl = (Control)htQueryControl[alm[iIndex_Type_FieldID]];
                // The close button starts just right of the centre line. With the same numbers, X
                // = 329 + 5 = 334, leaving a 10-pixel gap after the query button.
                buttonGold2.Location = new System.Drawing.Point((this.gbQuery.Size.Width - 50) / 2 + v_RspT6025.cell_inv_width / 2, mControl.Location.Y + mControl.Size.Height + v_RspT6025.cell_inv_height);
            }
            else
            {
                buttonGold2.Location = new System.Drawing.Point((this.gbQuery.Size.Width - 50) / 2 + v_RspT6025.cell_inv_width / 2, 10 + v_RspT6025.cell_inv_height);
            }

            // The group box height is the button top plus the row height of 22, not the button
            // height of 25, plus one gap. A real size change raises gbQuery_Resize, which grows
            // WorkGroupBox and lays out again. The chain stops once the computed size no longer
            // changes.
            this.gbQuery.Size = new System.Drawing.Size(this.gbQuery.Size.Width, buttonGold1.Location.Y + iHeight + v_RspT6025.cell_inv_height);
        }

        /// <summary>
        /// Closing raises FormClosing, which clears Global.DAYLIST_ISNOT_OPEN.
        /// </summary>
        void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Keeps gbQuery 10 pixels narrower than its container, then recomputes every control width
        /// from the new gbQuery width.
        /// </summary>
        private void WorkGroupBox_Resize(object sender, EventArgs e)
        {
            this.gbQuery.Size = new Size(this.WorkGroupBox.Size.Width - 10, this.gbQuery.Size.Height);
            BuildQueryControl(m_rspT6025);
        }

        private void gbQuery_Resize(object sender, EventArgs e)
        {
            // The 1-pixel growth forces WorkGroupBox to resize, which re-runs the layout.
            this.WorkGroupBox.Size = new System.Drawing.Size(WorkGroupBox.Size.Width, WorkGroupBox.Size.Height + 1);
        }

        /// <summary>
        /// The progress form is closed in finally, so it goes away even if QueryReport throws.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            //启动进度条
            FrmProcess frmProcess = FrmProcess.StartNew();
            try
            {
                QueryReport();
            }
            finally
            {
                frmProcess.CloseForm();
            }
        }

        /// <summary>
        /// The layout file must match the configured version before data is requested. If the
        /// download fails, no data query is sent.
        /// </summary>
        public void QueryReport()
        {
            //下载报表版本
            if (!DownReportVerFile(m_sQueryID))
                return;
            QueryReportData(m_sQueryID);
        }

        /// <summary>
        /// Validation failures return before anything is sent. After validation, m_bIsAcceptQuery
        /// is false while the request runs and true afterwards, even when the catch handled an
        /// error. The body is the request header plus one name=value# segment per non-label query
        /// control, in gbQuery.Controls order. For example, start_date with value A and end_date
        /// with value B add "start_date=A#end_date=B#".
        /// </summary>
        private void QueryReportData(string v_sReportName)
        {
            //输入校验
            if (!checkInput())
                return;

            StringBuilder sbReqBody = new StringBuilder();
            string sTrade_Date = "";
            m_bIsAcceptQuery = false;

            try
            {
                //申请报表表格数据
                m_reqT6027 = new ReqT6027();
                m_rspT6027 = new RspT6027();
                m_reqT6027.oper_flag = 1;
                // The data-source IDs come from the configuration and are also used below to pull
                // each table out of the response.
                m_reqT6027.alm_ds_list = m_rspT6025.alm_data_source;
                sbReqBody.Append(m_reqT6027.ToString());
                foreach (Control ct in gbQuery.Controls)
                {
                    if (ct is IQueryControl && !(ct is Label))
                    {
                        IQueryControl iq = (IQueryControl)ct;
                        sbReqBody.Append(ct.Name);
                        sbReqBody.Append("=");
                        //修改对账单的月份，点查询默认为上一个日期
                        if (Global.AFFIRM_MARK && ct.Name.Equals(MONTH_DATE))
                        {
                            if(Global.LAST_EXCH_DATE.Length > 0 && !Global.GSysStat.Equals("7"))
                                iq.ControlValue = Global.LAST_EXCH_DATE;
                            else 
                                iq.ControlValue = Global.GExchDate;
                               
                        }
                        sbReqBody.Append(iq.ControlValue);

                        //获取清算日期，判断生成的日清单对账单
                        if ((v_sReportName.Equals("RptAcctSettleCollectTrader") || v_sReportName.Equals("RptSelfSettleCollect")) && ct.Name.Equals(MONTH_DATE)) {
                            sTrade_Date = iq.ControlValue;
                        }

                        //加入分隔符
                        sbReqBody.Append('#');
                    }
                }

                string strRspMsg = MsgUtil.TransForQuery("6027", sbReqBody.ToString());
                // A null or empty response ends the query with no message to the user.
                if (strRspMsg != null && strRspMsg.Length > 0)
                {
                    m_rspT6027 = new RspT6027();
                    // rsp_code is set from the eight characters at offset 68 before Parse runs. A
                    // shorter response throws ArgumentOutOfRangeException, which the catch below
                    // reports.
                    m_rspT6027.rsp_code = strRspMsg.Substring(68, 8);
                    m_rspT6027.Parse(strRspMsg);
                    if (MsgUtil.CheckRspCode(m_rspT6027))
                    {
                        frmReportView frmReportView = new frmReportView();
                        frmReportView.SetReportRdlcPath(GetRdlcFilePath(v_sReportName));
                        // Each data-source ID gives one DataTable, registered under that same ID.
                        // The .rdlc layout must use these IDs as its dataset names.
                        for (int iLoop = 0; iLoop < m_rspT6025.alm_data_source.Count; iLoop++)
                        {
                            string t_sTableID = m_rspT6025.alm_data_source[iLoop] as string;
                            string t_sHashtableMsg = CommUtil.GetMsgFieldValue(strRspMsg, t_sTableID);
                            HashtableMsg htMsg = new HashtableMsg(t_sHashtableMsg);
                            DataTable dt = CommUtil.HashtableMsgToDataTable(htMsg);
                            frmReportView.AddDataSource(t_sTableID, dt);                            
                        }

                        //报表显示框
                        string path = Global.LOCAL_APP_PATH;
                        frmReportView.Text = this.Text;
                        frmReportView.Affirm_Date = sTrade_Date;
                        frmReportView.TopMost = true;
                        // The viewer is shown non-modally and set TopMost, so this query form
                        // stays usable behind it.
                        frmReportView.Show();

                        //切换系统当前路径到主路径下
                        Directory.SetCurrentDirectory(path);
                    }
                }
            }
            catch (Exception ex) {
                CommUtil.ShowErrMsg(CommUtil.GetExceptionMsg(ex));
            }

            m_bIsAcceptQuery = true;
        }

        /// <summary>
        /// Example: with LOCAL_APP_PATH "D:\App" and report ID "RptX", the path is
        /// "D:\App\ReportRDLC\RptX.rdlc".
        /// </summary>
        public string GetRdlcFilePath(string v_sReportId)
        {
            return (Global.LOCAL_APP_PATH + "\\ReportRDLC\\" + v_sReportId + ".rdlc");
        }

        /// <summary>
        /// If the cached version matches, nothing is downloaded. Otherwise the layout is requested,
        /// URL-decoded as UTF-8 and written to disk. The version recorded is the one from the
        /// configuration response, not from the download response. An empty rdlc_file writes no
        /// file but still records the version. It returns false on a bad response code or an
        /// exception, including a rethrown write error.
        /// </summary>
        private bool DownReportVerFile(string v_sReportName)
        {
            //检查版本
            if (CheckReportVer(v_sReportName))
                return true;
            else
            {
                try
                {
                    m_reqT6026 = new ReqT6026();
                    m_rspT6026 = new RspT6026();
                    m_reqT6026.oper_flag = 1;
                    m_reqT6026.report_id = v_sReportName;
                    MsgUtil.TransForQuery(m_reqT6026, m_rspT6026);
                    if (MsgUtil.CheckRspCode(m_rspT6026))
                    {
                        //保存文件
                        SaveReportRdlcFile(v_sReportName, HttpUtility.UrlDecode(m_rspT6026.rdlc_file, Encoding.UTF8));
                        //添加版本
                        AddReportRdlcVer(v_sReportName, m_rspT6025.s_rdlc_ver);
                        //保存版本文件
                        SaveReportRdlcVer();
                        return true;
                    }                        
                }
                catch (Exception ex) 
                {
                    CommUtil.ShowErrMsg(CommUtil.GetExceptionMsg(ex));
                }
                return false;
            }
        }

        /// <summary>
        /// A missing entry reads as null, so it matches only when the configured version is also
        /// null.
        /// </summary>
        private bool CheckReportVer(string v_sReportName)
        {
            //判断报表版本
            if (m_rspT6025.s_rdlc_ver == (htReportVer[v_sReportName] as string))
                return true;
            else
                return false;
        }

        private string ReadReportRdlcVer(string v_sReportName)
        {
            if (htReportVer != null)
                return htReportVer[v_sReportName] as string;
            else
                return null;
        }

        /// <summary>
        /// Replaces any existing entry, so Hashtable.Add cannot throw on a duplicate key.
        /// </summary>
        private void AddReportRdlcVer(string v_sReportName, string v_sNewReportVer)
        {
            if (htReportVer[v_sReportName] != null)
                htReportVer.Remove(v_sReportName);
            htReportVer.Add(v_sReportName, v_sNewReportVer);
        }

        /// <summary>
        /// Starts from a new, empty table, so only the file contents remain afterwards. A missing
        /// or unreadable file is only logged; with no versions cached, every report downloads its
        /// layout on first query. A duplicate key makes Add throw, and loading stops with the
        /// entries read so far.
        /// </summary>
        private void LoadReportver()
        {          
            string sFileName = "";
            StreamReader sr = null;
            htReportVer = new Hashtable();
            htReportVer.Clear();
            try
            {
                sFileName = Global.LOCAL_APP_PATH + "\\ReportRdlcVer.ini";
                sr = new StreamReader(new FileStream(sFileName, FileMode.Open), Encoding.Default);
                if ((sr != null))
                {
                    string sTempVer = null;
                    while ((sTempVer = sr.ReadLine()) != null)
                    {
                        // Lines with no '=' or with '=' in the first position are skipped, which
                        // includes the "[app]" header that SaveReportRdlcVer writes.
                        if (sTempVer.IndexOf('=') > 0)
                        {
                            // The line is split at the first '=': "RptX=3" gives key "RptX" and
                            // value "3", and any later '=' characters stay in the value.
                            htReportVer.Add(sTempVer.Substring(0, sTempVer.IndexOf('=')), sTempVer.Substring(sTempVer.IndexOf('=') + 1, sTempVer.Length - sTempVer.IndexOf('=') - 1));
                        }
                    }
                }
                sr.Close();
            }
            catch (Exception ex)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
            }
            finally
            {
                if (sr != null)
                    sr.Close();
            }
        }

        /// <summary>
        /// Overwrites the whole file with an "[app]" header and one key=value line per entry, in
        /// Hashtable order. Write errors are only logged, so the in-memory versions can be ahead of
        /// the file until the next successful save.
        /// </summary>
        private void SaveReportRdlcVer()
        {
            if (htReportVer == null)
                return;
            string sFileName = "";
            StreamWriter sw = null;
            try
            {
                sFileName = Global.LOCAL_APP_PATH + "\\ReportRdlcVer.ini";
                sw = new StreamWriter(sFileName, false);
                sw.WriteLine("[app]");
                foreach (string s in htReportVer.Keys)
                {
                    sw.WriteLine(s + "=" + htReportVer[s]);
                }
                sw.Close();
            }
            catch (Exception ex)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
            }
            finally
            {
                if (sw != null)
                {
                    sw.Close();
                }
            }
        }

        private void SaveReportRdlcFile(string v_sFileName, string v_sFileContent)
        {
            if (v_sFileContent == null || v_sFileContent == "")
                return;
            string sFileName = "";
            FileStream fs = null;
            try
            {
                sFileName = GetRdlcFilePath(v_sFileName);
                // FileMode.Create truncates an existing layout; a failed write is rethrown, so its
                // version is not marked as current.
                fs = new FileStream(sFileName, FileMode.Create);
                // Encoding.GetBytes writes no byte-order mark, so the file holds only the decoded
                // content as UTF-8.
                byte[] bFileContent = Encoding.UTF8.GetBytes(v_sFileContent);
                fs.Write(bFileContent, 0, bFileContent.Length);
            }
            catch (Exception ex)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
                throw;
            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }
        }

        /// <summary>
        /// Writes each non-label query control with a non-empty value as a name=value line to
        /// config\&lt;report ID&gt;_value.ini, replacing any earlier file. Errors are only logged.
        /// </summary>
        private void SaveDefaultValue()
        {
            lock (m_sQueryID)
            { 
                string sFileName = "";
                StreamWriter sw = null;
                try
                {
                    sFileName = Global.LOCAL_APP_PATH + "\\config\\" + m_sQueryID + "_value.ini";
                    sw = new StreamWriter(new FileStream(sFileName, FileMode.Create), Encoding.Default);
                    foreach (Control ct in gbQuery.Controls)
                    {
                        if (ct is IQueryControl && !(ct is Label))
                        {
                            IQueryControl iq = (IQueryControl)ct;
                            if (iq.ControlValue != "")
                                sw.WriteLine(ct.Name + "=" + iq.ControlValue);
                        }
                    }
                    sw.Close();
                }
                catch (Exception ex)
                {
                    CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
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
        /// For every line of the saved file, each non-label query control is offered the value that
        /// CommUtil.GetMsgFieldValue finds under its name. Only non-empty results are applied. A
        /// missing file is logged and leaves the controls unchanged.
        /// </summary>
        private void LoadDefaultValue()
        {
            string sFileName = "";
            StreamReader sr = null;
            try
            {
                sFileName = Global.LOCAL_APP_PATH + "\\config\\" + m_sQueryID + "_value.ini";
                sr = new StreamReader(new FileStream(sFileName, FileMode.Open), Encoding.Default);
                if ((sr != null))
                {
                    string sTempValue = null;
                    while ((sTempValue = sr.ReadLine()) != null)
                    {
                        foreach (Control ct in gbQuery.Controls)
                        {
                            if (ct is IQueryControl && !(ct is Label))
                            {
                                string sValue = CommUtil.GetMsgFieldValue(sTempValue, ct.Name);
                                if (sValue != null && sValue.Length > 0)
                                {
                                    IQueryControl iq = ct as IQueryControl;
                                    iq.ControlValue = sValue;
                                }
                            }
                        }
                    }
                }
                sr.Close();
            }
            catch (Exception ex)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
            }
            finally
            {
                if (sr != null)
                    sr.Close();
            }
        }

        private void frmReportQuery_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the flag set in ShowForm for the settlement report, whichever way the form is
            // closed.
            Global.DAYLIST_ISNOT_OPEN = false;
        }

        /// <summary>
        /// 界面输入校验
        /// </summary>
        /// <returns></returns>
        private bool checkInput()
        {
            //1、必输项不为空
            foreach (Control ct in gbQuery.Controls)
            {
                // A label whose text starts with "*" marks a required field. Its input control is
                // found by removing "lab_" from the label's name, so "lab_start_date" points to
                // "start_date". That control must implement IQueryControl for the cast below. The
                // first empty value, after trimming, stops validation with a message built from
                // the label text.
                if (ct is Label && ct.Text.StartsWith("*"))
                {
                    string S = ct.Name.Replace("lab_", "");
                    Control tct = gbQuery.Controls[S];
                    if (tct != null)
                    {
                        IQueryControl iq = (IQueryControl)tct;
                        if (iq.ControlValue.Trim() == string.Empty)
                        {
                            CommUtil.ShowInfoMsg(ct.Text + "不能为空！");
                            return false;
                        }
                    }
                }
            }

            //交易日期
            DateTime dt_exch_date = DateTime.ParseExact(Global.GExchDate, "yyyyMMdd",  DateTimeFormatInfo.InvariantInfo);

            //2、日期范围的规则校验 (查询日期范围不能大于1年，不能查询3年前的数据)
            if (gbQuery.Controls[START_DATE] != null && gbQuery.Controls[END_DATE] != null)
            {
                //开始日期
                if (gbQuery.Controls[START_DATE] is DateTimeQryImp && gbQuery.Controls[END_DATE] is DateTimeQryImp) {
                    // The reference date is GExchDate parsed as yyyyMMdd. A different format
                    // throws FormatException, which neither this method nor QueryReportData
                    // catches. For a start and end pair, the start may not be after the end, and
                    // the end may not be after the trade date.
                    DateTimeQryImp dt_query_start = (DateTimeQryImp)gbQuery.Controls[START_DATE];
                    DateTimeQryImp dt_query_end = (DateTimeQryImp)gbQuery.Controls[END_DATE];
                    if (DateTime.Compare(dt_query_start.Value, dt_query_end.Value) > 0)
                    {
                        CommUtil.ShowInfoMsg("开始日期不能大于结束日期！");
                        return false;
                    } 
                    if(DateTime.Compare(dt_query_end.Value, dt_exch_date) > 0){
                        CommUtil.ShowInfoMsg("结束日期不能大于当前交易日！");
                        return false;
                    }
                    //查询时间范围不能大于一年
                    DateTime dt1 = dt_query_start.Value.AddYears(1);
                    // The span may be at most one year: a start of day D allows an end up to D
                    // plus one year, and one day more fails.
                    if (DateTime.Compare(dt1, dt_query_end.Value) < 0)
                    {
                        CommUtil.ShowInfoMsg("查询时间跨度不能超过1年！");
                        return false;
                    }
                    //查询日期不能小于三年前
                    DateTime dt3 = dt_query_start.Value.AddYears(3);
                    // The start must be within three years of the trade date: exactly three years
                    // earlier passes, and one day earlier fails.
                    if (DateTime.Compare(dt_exch_date, dt3) > 0)
                    {
                        CommUtil.ShowInfoMsg("不能查询3年前的数据！");
                        return false;
                    }
                }
                //开始日期“至”结束日期
                if (gbQuery.Controls[START_DATE] is DateTimeStartQryImp && gbQuery.Controls[END_DATE] is DateTimeEndQryImp)
                {
                    // The same four rules apply when the pair is built from separate start and end
                    // control types.
                    DateTimeStartQryImp dt_query_start = (DateTimeStartQryImp)gbQuery.Controls[START_DATE];
                    DateTimeEndQryImp dt_query_end = (DateTimeEndQryImp)gbQuery.Controls[END_DATE];
                    if (DateTime.Compare(dt_query_start.Value, dt_query_end.Value) > 0)
                    {
                        CommUtil.ShowInfoMsg("开始日期不能大于结束日期！");
                        return false;
                    }
                    if (DateTime.Compare(dt_query_end.Value, dt_exch_date) > 0)
                    {
                        CommUtil.ShowInfoMsg("结束日期不能大于当前交易日！");
                        return false;
                    }
                    //查询时间范围不能大于一年
                    DateTime dt1 = dt_query_start.Value.AddYears(1);
                    if (DateTime.Compare(dt1, dt_query_end.Value) < 0)
                    {
                        CommUtil.ShowInfoMsg("查询时间跨度不能超过1年！");
                        return false;
                    }
                    //查询日期不能小于三年前
                    DateTime dt3 = dt_query_start.Value.AddYears(3);
                    if (DateTime.Compare(dt_exch_date, dt3) > 0)
                    {
                        CommUtil.ShowInfoMsg("不能查询3年前的数据！");
                        return false;
                    }
                }
            }

            //3、月份不能大于当前月份,不能查询以前3年的数据
            if (gbQuery.Controls[MONTH_DATE] != null && gbQuery.Controls[MONTH_DATE] is MonthQueryImp)
            {
                // The month control is expected to hold yyyyMM. Appending "01" makes it the first
                // day of that month, so the current month passes the comparison as long as that
                // first day is not after the trade date.
                DateTime dt_query = DateTime.ParseExact(((MonthQueryImp)gbQuery.Controls[MONTH_DATE]).ControlValue + "01", "yyyyMMdd",  DateTimeFormatInfo.InvariantInfo);
                if (DateTime.Compare(dt_query, dt_exch_date) > 0)
                {
                    CommUtil.ShowInfoMsg("选择的月份不能大于当前月份！");
                    return false;
                }
                //查询以前3年的数据
                DateTime dt3 = dt_query.AddYears(3);
                // Three years are measured from the first day of the chosen month.
                if (DateTime.Compare(dt_exch_date, dt3) > 0)
                {
                    CommUtil.ShowInfoMsg("不能查询3年前的数据！");
                    return false;
                }
            }

            //4、查询日期不能大于当前交易日,查询3年前数据
            //DateTimeStartQryImp 后台日期格式为YYYYMMDD
            if (gbQuery.Controls[MONTH_DATE] != null && gbQuery.Controls[MONTH_DATE] is DateTimeStartQryImp)
            {
                // A single date under the MONTH_DATE name is checked against the same trade-date
                // and three-year limits.
                DateTime dt_query = ((DateTimeStartQryImp)gbQuery.Controls[MONTH_DATE]).Value;
                if (DateTime.Compare(dt_query, dt_exch_date) > 0)
                {
                    CommUtil.ShowInfoMsg("选择的日期不能大于当前交易日！");
                    return false;
                }
                // 查询日期不能小于三年前
                DateTime dt3 = dt_query.AddYears(3);
                if (DateTime.Compare(dt_exch_date, dt3) > 0)
                {
                    CommUtil.ShowInfoMsg("不能查询3年前的数据！");
                    return false;
                }
            }

            //DateTimeQryImp
            if (gbQuery.Controls[MONTH_DATE] != null && gbQuery.Controls[MONTH_DATE] is DateTimeQryImp)
            {
                // The same two checks apply when the single-date field uses DateTimeQryImp.
                DateTime dt_query = ((DateTimeQryImp)gbQuery.Controls[MONTH_DATE]).Value;
                if(DateTime.Compare(dt_query, dt_exch_date) > 0){
                    CommUtil.ShowInfoMsg("选择的日期不能大于当前交易日！");
                    return false;     
                }
                //查询小于3年前的数据
                DateTime dt3 = dt_query.AddYears(3);
                if (DateTime.Compare(dt_exch_date, dt3) > 0)
                {
                    CommUtil.ShowInfoMsg("不能查询3年前的数据！");
                    return false;
                }
            }

            // Reached only when every applicable rule passes.
            return true;
        }
    }
}
