/*
 * Builds a report query screen from a layout the server supplies, checks the entered conditions,
 * and opens the result in a report viewer. ShowForm gets the query-condition configuration
 * (RspT6005) for a report ID and caches it in the static htQueryConfig. BuildQueryControl then
 * creates one control per configured option inside gbQuery and puts Query and Close buttons under
 * them. When Query is pressed, the local RDLC template is downloaded again if its version in
 * ReportRdlcVer.ini differs from the configured one. The condition values are then joined into a
 * 6007 request string, and each named data source in the reply becomes a DataTable passed to
 * frmReportView. ShowForm has to run before any query, because m_rspT6005 and m_sQueryID come from
 * it, and BuildQueryControl runs again on every resize of WorkGroupBox.
 */
using System;
using System.Drawing;
using System.Collections;
using System.IO;
using System.Text;
using System.Web;
using System.Windows.Forms;
using System.Data;
using Microsoft.Reporting.WinForms;
using System.Globalization;
using System.Threading;

using veldadex.comm;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.trans.form.system;

namespace veldadex.trans.form.query
{
    /// <summary>
    /// 报表查询
    /// </summary>
    public partial class frmReportQuery : veldadex.trans.form.NormalBaseForm
    {
        #region 查询条件KEY

        /// <summary>
        /// 日期查询开始Key
        /// </summary>
        private const string START_DATE = "start_date";

        /// <summary>
        /// 日期查询结束Key
        /// </summary>
        private const string END_DATE = "end_date";

        /// <summary>
        /// 日期查询开始Key
        /// </summary>
        private const string START_O_DATE = "start_o_date";

        /// <summary>
        /// 日期查询结束Key
        /// </summary>
        private const string END_O_DATE = "end_o_date";

        /// <summary>
        /// 月份查询开始Key
        /// </summary>
        private const string START_M_DATE = "start_m_date";

        /// <summary>
        /// 月份查询结束Key
        /// </summary>
        private const string END_M_DATE = "end_m_date";

        /// <summary>
        /// 交易月查询Key
        /// </summary>
        private const string MONTH_DATE = "exch_date";

        #endregion


        #region 私有成员变量

        //默认检索界面
        private veldadex.control.GroupBoxGold WorkGroupBox;
        /// <summary>
        /// Holds the generated condition controls and the two buttons; QueryReportData, checkInput
        /// and the default-value methods all walk its Controls collection or look children up in it
        /// by name.
        /// </summary>
        private veldadex.control.GroupBoxGold gbQuery;
        /// <summary>
        /// Gets its menu item, back colour, picture name and heart image from the base form's
        /// values when ShowForm runs.
        /// </summary>
        private control.FaverFrmControl faverFrmControl1;
        private Thread thread = null;
        private FrmWaiting frm = new FrmWaiting();
        #endregion

        #region 构造函数
        public frmReportQuery()
        {
            InitializeComponent();
        }
        #endregion

        #region 保护成员变量
        /// <summary>
        /// Static, so it is shared by every instance of this form: report ID mapped to the RspT6005
        /// from the first accepted 6005 reply. Later openings of the same report skip the request;
        /// nothing in this class removes entries.
        /// </summary>
        public static Hashtable htQueryConfig = new Hashtable();

        /// <summary>
        /// Report ID mapped to the RDLC version string. LoadReportver fills it from
        /// ReportRdlcVer.ini, and AddReportRdlcVer/SaveReportRdlcVer update it after a download.
        /// </summary>
        protected Hashtable htReportVer = new Hashtable();

        /// <summary>
        /// Keyed by option field name plus "btnQuery" and "btnColse", so BuildQueryControl reuses
        /// the existing controls on each re-layout instead of adding duplicates, and entered values
        /// survive a resize.
        /// </summary>
        protected Hashtable htQueryControl = new Hashtable();

        /// <summary>
        /// These request objects are replaced with new instances right before each request is sent.
        /// </summary>
        protected veldadex.trans.msg.req.ReqT6005 m_reqT6005 = new ReqT6005();
        protected veldadex.trans.msg.req.ReqT6006 m_reqT6006 = new ReqT6006();
        protected veldadex.trans.msg.req.ReqT6007 m_reqT6007 = new ReqT6007();

        /// <summary>
        /// m_rspT6005 is the active configuration; layout, the data source list and the version
        /// check all read it after ShowForm sets it.
        /// </summary>
        protected veldadex.trans.msg.rsp.RspT6005 m_rspT6005 = new RspT6005();
        protected veldadex.trans.msg.rsp.RspT6006 m_rspT6006 = new RspT6006();
        protected veldadex.trans.msg.rsp.RspT6007 m_rspT6007 = new RspT6007();

        /// <summary>
        /// The report ID given to ShowForm; it names the RDLC file, the version entry, the defaults
        /// file and the report passed to the query steps.
        /// </summary>
        protected string m_sQueryID = "";

        /// <summary>
        /// Cleared at the start of QueryReportData and set to true once it ends, including after a
        /// caught exception; it is left untouched when checkInput rejects the input.
        /// </summary>
        protected bool m_bIsAcceptQuery = false;
        #endregion

        #region 公共方法


        /// <summary>
        /// 显示报表查询界面
        /// </summary>
        /// <param name="v_sQueryID"></param>
        public void ShowForm(string v_sQueryID)
        {
            faverFrmControl1.menueItemInfo = this.menuItemInfo;
            faverFrmControl1.BackColor = faverFrmBackColor;
            faverFrmControl1.pic_name = pic_name;
            // The red heart image is used only when pic_name is exactly "redheart"; any other
            // value, including null, gets the gray one.
            if (pic_name == "redheart")
            {
                faverFrmControl1.Image = Properties.Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = Properties.Resources.grayheart;
            }
            // The form is shown before the configuration is loaded, so the condition controls are
            // added to a form that is already visible.
            this.Show();
            try
            {
                this.m_sQueryID = v_sQueryID;
                //从Hashtable中读取
                m_rspT6005 = htQueryConfig[v_sQueryID] as RspT6005;
                // On a cache miss, the configuration is requested with oper_flag 1. It is cached
                // and laid out only when CheckRspCode accepts the reply; otherwise no condition
                // controls are built and m_rspT6005 keeps the rejected response object.
                if (m_rspT6005 == null)
                {
                    m_reqT6005 = new ReqT6005();
                    m_rspT6005 = new RspT6005();
                    m_reqT6005.oper_flag = 1;
                    m_reqT6005.report_id = m_sQueryID;
                    MsgUtil.TransForQuery(m_reqT6005, m_rspT6005);
                    if (MsgUtil.CheckRspCode(m_rspT6005))
                    {
                        //加入到Hashtable
                        htQueryConfig.Add(v_sQueryID, m_rspT6005);
                        InitQueryForm(m_rspT6005);
                    }
                }
                else
                {
                    InitQueryForm(m_rspT6005);
                }
                // Reloads the version table from disk each time the form is shown, discarding
                // entries held by a previous instance.
                this.LoadReportver();
                // When Global.AFFIRM_MARK is set, the query runs at once without a click. The flag
                // is cleared only afterwards because QueryReportData reads it while it is still
                // true to overwrite the exch_date value.
                if (Global.AFFIRM_MARK)
                {
                    btnQuery_Click(null, null);
                    Global.AFFIRM_MARK = false;
                }
                // Only this report ID sets the flag; frmReportQuery_FormClosing clears it again
                // when any report form closes.
                if (v_sQueryID.Equals("RptAcctSettleCollectTrader")) Global.DAYLIST_ISNOT_OPEN = true;
                this.Size = new Size(0, 0); 
            }
            catch (Exception e)
            {
                // Any exception from the configuration request, the layout or the automatic query
                // is shown as an error message, and the form stays open.
                CommUtil.ShowErrMsg(CommUtil.GetExceptionMsg(e));
            }
        }

        /// <summary>
        /// 初始查询界面
        /// </summary>
        /// <param name="v_rspT6005">查询条件配置</param>
        public void InitQueryForm(RspT6005 v_rspT6005)
        {
            // Delegates straight to BuildQueryControl; it is the entry point used by ShowForm.
            BuildQueryControl(v_rspT6005);
        }

        /// <summary>
        /// 根据查询条件组建显示组件
        /// </summary>
        /// <param name="v_RspT6005">查询条件配置</param>
        public void BuildQueryControl(veldadex.trans.msg.rsp.RspT6005 v_RspT6005)
        {
            // Positions inside each option entry: field name, default value, full control type
            // name and width proportion.
            int iOptIdx = 0;  		//字段名称索引
            int iValIdx = 1;  		//缺省值索引
            int iCtlTypeIdx = 2;   	//控件类型索引
            int iCtlScaleIdx = 3;	//控件比重
            // Row height in pixels, used both as each control's height and as the vertical step
            // between rows.
            int iIncrement = 22;

            // The layout cursor starts one column gap in from the left and 10 pixels plus one row
            // gap down from the top.
            int owidth = v_RspT6005.cell_inv_width;
            int yheight = 10 + v_RspT6005.cell_inv_height;
            //间距
            ArrayListMsg item;
            for (int i = 0; i < v_RspT6005.alm_options.Count; i++)
            {
                item = v_RspT6005.alm_options[i] as ArrayListMsg;
                // Width is a share of the group box's inner width. For example, a width of 708, a
                // gap of 10 and a scale of 0.25 give (708 - 50 - 20) * 0.25 = 159.5, which
                // truncates to 159.
                double dScale = double.Parse(item[iCtlScaleIdx].ToString());
                int iCtlWidth = (int)((gbQuery.Size.Width - 50 - v_RspT6005.cell_inv_width * 2) * dScale);
                // A cell_num of zero throws DivideByZeroException here and on the next line.
                int iRowIdx = (i + v_RspT6005.cell_num) / v_RspT6005.cell_num;
                // Column numbers are 1-based. With cell_num 4, i = 3 gives column 4 and ends the
                // row, and i = 4 starts the next row at column 1.
                int iColumnIdx = i % v_RspT6005.cell_num + 1;

                // A control is created only the first time a field name is seen. Type.GetType
                // resolves the configured type name; if it returns null, CreateInstance throws.
                // The type must implement IQueryControl or the cast throws. The default value is
                // assigned only at creation, so later layouts never overwrite user input.
                object objControl = htQueryControl[item[iOptIdx]];
                if (objControl == null)
                {
                    Type type = System.Type.GetType(item[iCtlTypeIdx].ToString());
                    objControl = System.Activator.CreateInstance(type);
                    gbQuery.Controls.Add((Control)objControl);
                    htQueryControl.Remove(item[iOptIdx]);
                    htQueryControl.Add(item[iOptIdx], objControl);
                    veldadex.control.query.IQueryControl iqc = (veldadex.control.query.IQueryControl)objControl;
                    iqc.ControlValue = item[iValIdx].ToString();
                }
                // Visibility, name, position, size and tab order are applied on every call, so tab
                // order follows the configuration order.
                Control control = (Control)objControl;
                control.Visible = true;
                control.Name = item[iOptIdx].ToString();
                control.Location = new Point(owidth, yheight);
                control.Size = new Size(iCtlWidth, iIncrement);
                control.TabIndex = i + 1;
                // Labels also come from the configuration; they are centred here and skipped when
                // values are collected.
                if (control is Label)
                {
                    ((Label)control).TextAlign = ContentAlignment.MiddleCenter;
                }

                // Moves the cursor right by the control width plus one gap. After the last column
                // it returns x to the left gap and moves y down by row height plus row gap; with a
                // row gap of 5, rows sit at y 15, 42, 69.
                owidth += iCtlWidth + v_RspT6005.cell_inv_width;
                if (iColumnIdx == v_RspT6005.cell_num)
                {
                    owidth = v_RspT6005.cell_inv_width;
                    yheight += iIncrement + v_RspT6005.cell_inv_height;
                }
            }
            //组建查询按钮
            int buttonWidth = 100;
            int buttonHeight = 25;

            // Both buttons are created and given their Click handlers only once, so repeated
            // layouts do not stack handlers.
            veldadex.control.ButtonGold btnQuery = (veldadex.control.ButtonGold)htQueryControl["btnQuery"];
            if (btnQuery == null)
            {
                btnQuery = new veldadex.control.ButtonGold();
                btnQuery.Name = "btnQuery";
                btnQuery.Text = " 查询(&Q)";
                btnQuery.Size = new Size(buttonWidth, buttonHeight);
                btnQuery.Click += new EventHandler(btnQuery_Click);
                htQueryControl.Add("btnQuery", btnQuery);
                gbQuery.Controls.Add(btnQuery);
            }
            // The Query button's right edge sits half a gap left of centre. With a width of 708
            // and a gap of 10, x = 658 / 2 - 5 - 100 = 224. Its y is one row gap below the last
            // option control, or in the first row when there are no options.
            if (v_RspT6005.alm_options.Count > 0)
            {
                item = v_RspT6005.alm_options[v_RspT6005.alm_options.Count - 1] as ArrayListMsg;
                Control control = (Control)htQueryControl[item[iOptIdx]];
                btnQuery.Location = new Point((gbQuery.Size.Width - 50) / 2 - v_RspT6005.cell_inv_width / 2 - buttonWidth, control.Location.Y + control.Size.Height + v_RspT6005.cell_inv_height);
            }
            else
            {
                btnQuery.Location = new Point((gbQuery.Size.Width - 50) / 2 - v_RspT6005.cell_inv_width / 2 - buttonWidth, 10 + v_RspT6005.cell_inv_height);
            }
            // The Close button sits half a gap right of centre at the same y; with the numbers
            // above, x = 329 + 5 = 334.
            veldadex.control.ButtonGold btnClose = (veldadex.control.ButtonGold)htQueryControl["btnColse"];
            if (btnClose == null)
            {
                btnClose = new veldadex.control.ButtonGold();
                btnClose.Name = "btnColse";
                btnClose.Text = "关闭(&C)";
                btnClose.Size = new Size(buttonWidth, buttonHeight);
                btnClose.Click += new EventHandler(btnClose_Click);
                htQueryControl.Add("btnColse", btnClose);
                gbQuery.Controls.Add(btnClose);
            }
            if (v_RspT6005.alm_options.Count > 0)
            {
                item = v_RspT6005.alm_options[v_RspT6005.alm_options.Count - 1] as ArrayListMsg;
                Control control = (Control)htQueryControl[item[iOptIdx]];
                btnClose.Location = new Point((gbQuery.Size.Width - 50) / 2 + v_RspT6005.cell_inv_width / 2, control.Location.Y + control.Size.Height + v_RspT6005.cell_inv_height);
            }
            else
            {
                btnClose.Location = new Point((gbQuery.Size.Width - 50) / 2 + v_RspT6005.cell_inv_width / 2, 10 + v_RspT6005.cell_inv_height);
            }

            // The group box ends one row height plus one row gap below the buttons. A different
            // size raises gbQuery_Resize, which grows WorkGroupBox and so starts another layout
            // pass.
            gbQuery.Size = new Size(gbQuery.Size.Width, btnQuery.Location.Y + iIncrement + v_RspT6005.cell_inv_height);
        }

        /// <summary>
        /// 关闭界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which clears Global.DAYLIST_ISNOT_OPEN.
            this.Close();
        }

        /// <summary>
        /// 边框大小改变时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WorkGroupBox_Resize(object sender, EventArgs e)
        {
            // Keeps gbQuery 10 pixels narrower than its container and lays the controls out again,
            // because control widths are proportions of gbQuery's width.
            gbQuery.Size = new Size(WorkGroupBox.Size.Width - 10, gbQuery.Size.Height);
            BuildQueryControl(m_rspT6005);
        }

        /// <summary>
        /// 查询条件边框调整时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gbQuery_Resize(object sender, EventArgs e)
        {
            // Adds one pixel to WorkGroupBox's height, which raises WorkGroupBox_Resize and reruns
            // the layout.
            WorkGroupBox.Size = new Size(WorkGroupBox.Size.Width,WorkGroupBox.Size.Height+1);
        }

        /// <summary>
        /// 查询按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The progress form stays up for the whole query; finally closes it even if
            // QueryReport throws.
            FrmProcess frmProcess = FrmProcess.StartNew();
            try
            {
                this.QueryReport();
            }
            finally
            {
                frmProcess.CloseForm();
            }
        }

        /// <summary>
        /// 查询报表
        /// </summary>
        public void QueryReport() 
        {
            // The template must be current or freshly downloaded; if that fails, no data request
            // is sent.
            if (!DownReportVerFile(m_sQueryID)) return;
            QueryReportData(m_sQueryID);
        }

        /// <summary>
        /// 查询报表数据并查看
        /// </summary>
        /// <param name="v_sReportName">报表查询ID</param>
        private void QueryReportData(string v_sReportName)
        {
            // Validation runs before the flag is cleared or anything is sent; checkInput has
            // already shown the reason when it returns false.
            if (!checkInput()) return;
            StringBuilder stringBuilder = new StringBuilder();
            string affirm_date = "";
            m_bIsAcceptQuery = false;
            try
            {
                m_reqT6007 = new ReqT6007();
                m_rspT6007 = new RspT6007();
                m_reqT6007.oper_flag = 1;
                // The request text is the ReqT6007 header, which carries the configured data
                // source list, followed by one name=value# pair per condition. For example,
                // start_date and end_date add "start_date=<value>#end_date=<value>#".
                m_reqT6007.alm_ds_list = m_rspT6005.alm_data_source;
                stringBuilder.Append(m_reqT6007.ToString());

                foreach (System.Windows.Forms.Control control in gbQuery.Controls)
                {
                    // Only non-label IQueryControl children contribute, in gbQuery.Controls order;
                    // the buttons are skipped.
                    if (control is veldadex.control.query.IQueryControl && !(control is System.Windows.Forms.Label))
                    {
                        veldadex.control.query.IQueryControl tmpControl = (veldadex.control.query.IQueryControl)control;

                        stringBuilder.Append(control.Name);
                        stringBuilder.Append("=");
                        // During an automatic query, the exch_date control gets LAST_EXCH_DATE
                        // when that is non-empty and GSysStat is not "7", and GExchDate otherwise.
                        // The value is written into the control, so it is also what the user sees.
                        if (Global.AFFIRM_MARK == true && control.Name.Equals(MONTH_DATE)) {
                            if(Global.LAST_EXCH_DATE.Length>0 && !Global.GSysStat.Equals("7"))
                                tmpControl.ControlValue = Global.LAST_EXCH_DATE;
                            else
                                tmpControl.ControlValue = Global.GExchDate;
                        }
                        stringBuilder.Append(tmpControl.ControlValue);
                        // Only these two reports pass their exch_date value to the viewer as
                        // Affirm_Date; every other report passes an empty string.
                        if ((v_sReportName.Equals("RptAcctSettleCollectTrader") || v_sReportName.Equals("RptSelfSettleCollect")) && control.Name.Equals(MONTH_DATE))
                            affirm_date = tmpControl.ControlValue;
                        stringBuilder.Append('#');
                    }
                }

                // A null or empty reply shows nothing and raises no message here.
                string sRdlcFile = MsgUtil.TransForQuery("6007", stringBuilder.ToString());
                if (sRdlcFile != null && sRdlcFile.Length > 0)
                {
                    m_rspT6007 = new RspT6007();
                    // rsp_code is taken as the 8 characters at offset 68 of the raw reply before
                    // Parse. A reply shorter than 76 characters throws
                    // ArgumentOutOfRangeException, which the catch below shows.
                    m_rspT6007.rsp_code = sRdlcFile.Substring(68, 8);
                    m_rspT6007.Parse(sRdlcFile);
                    if (MsgUtil.CheckRspCode(m_rspT6007))
                    {
                        // Each accepted query opens a new viewer, so several viewers can be open
                        // at once.
                        frmReportView frmReportView = new frmReportView();
                        //添加DataSource
                        frmReportView.SetReportRdlcPath(GetRdlcFilePath(v_sReportName));
                        // For each data source name in the configuration, that field is pulled
                        // from the reply, parsed as a HashtableMsg, converted to a DataTable and
                        // registered in the viewer under the same name.
                        for (int i = 0; i < m_rspT6005.alm_data_source.Count; i++)
                        {
                            string sDsName = m_rspT6005.alm_data_source[i] as string;
                            string sDsValue = CommUtil.GetMsgFieldValue(sRdlcFile, sDsName);
                            HashtableMsg htMsg = new HashtableMsg(sDsValue);
                            DataTable dataTable = CommUtil.HashtableMsgToDataTable(htMsg);

                            frmReportView.AddDataSource(sDsName, dataTable);

                        }
                        // The application path is read before Show, and the current directory is
                        // set back to it after the viewer opens.
                        string s_app_path = Global.LOCAL_APP_PATH;

                        frmReportView.Text = this.Text;
                        frmReportView.Affirm_Date = affirm_date;
                        frmReportView.TopMost = true;
                        frmReportView.Show();
                        System.IO.Directory.SetCurrentDirectory(s_app_path);
                    }
                }
            }
            catch (System.Exception e)
            {
                // Errors are only shown; m_bIsAcceptQuery is still set to true afterwards.
                CommUtil.ShowErrMsg(CommUtil.GetExceptionMsg(e));
            }

            m_bIsAcceptQuery = true;

        }

        /// <summary>
        /// 获取Rdlc文件路径
        /// </summary>
        /// <param name="v_sReportId">报表Id</param>
        /// <returns>Rdlc文件路径</returns>
        public string GetRdlcFilePath(string v_sReportId) 
        {
            // For report ID R this gives <LOCAL_APP_PATH>\ReportRDLC\R.rdlc; SaveReportRdlcFile
            // and the viewer use the same path.
            return Global.LOCAL_APP_PATH + "\\ReportRDLC\\" + v_sReportId + ".rdlc";
        }

        /// <summary>
        /// 下载报表格式文件
        /// </summary>
        /// <param name="v_sReportName"></param>
        private bool DownReportVerFile(string v_sReportName)
        {
            //检查报表格式文件版本
            if (CheckReportVer(v_sReportName))
                return true;

            //下载报表格式文件
            try
            {
                // Reached only when the recorded version differs from the configured one. The
                // downloaded text is URL-decoded as UTF-8 before saving, and the version recorded
                // is s_rdlc_ver from the 6005 configuration, not anything in the 6006 reply.
                m_reqT6006 = new ReqT6006();
                m_rspT6006 = new RspT6006();
                m_reqT6006.oper_flag = 1;
                m_reqT6006.report_id = v_sReportName;
                MsgUtil.TransForQuery(m_reqT6006, m_rspT6006);

                // If the file write throws, SaveReportRdlcFile rethrows, the version is not
                // recorded, and the method returns false, so the next query tries the download
                // again.
                if (MsgUtil.CheckRspCode(m_rspT6006))
                {
                    //添加报表实例文件
                    SaveReportRdlcFile(v_sReportName, HttpUtility.UrlDecode(m_rspT6006.rdlc_file, Encoding.UTF8));
                    //添加报表版本文件
                    AddReportRdlcVer(v_sReportName, m_rspT6005.s_rdlc_ver);
                    SaveReportRdlcVer();
                    return true;
                }

            }
            catch (System.Exception e)
            {
                // A rejected reply or any exception leads to false, which stops QueryReport before
                // the data request.
                CommUtil.ShowErrMsg(CommUtil.GetExceptionMsg(e));
            }

            return false;
        }

        /// <summary>
        /// 比对当前版本
        /// </summary>
        /// <param name="v_sReportName">报表ID</param>
        /// <returns>true:相同 false:不相同</returns>
        private bool CheckReportVer(string v_sReportName)
        {
            // A report with no entry reads as null, so it counts as current only when s_rdlc_ver
            // is null as well.
            if (m_rspT6005.s_rdlc_ver == htReportVer[v_sReportName] as string)
                return true;
            return false;
        }

        /// <summary>
        /// 读取报表实例文件版本
        /// </summary>
        /// <returns></returns>
        private string ReadReportRdlcVer(string v_sReportName)
        {
            // Returns the recorded version, or null when the table is missing or has no entry for
            // the report.
            if (htReportVer != null)
                return htReportVer[v_sReportName] as string;
            return null;
        }

        /// <summary>
        /// 更新Rdlc文件版本信息
        /// </summary>
        /// <param name="v_sReportName">报表ID</param>
        /// <param name="v_sNewReportVer">新版本ID</param>
        private void AddReportRdlcVer(string v_sReportName, string v_sNewReportVer)
        {
            // The old entry is removed first because Hashtable.Add throws ArgumentException for a
            // key already present.
            if (htReportVer[v_sReportName] != null)
                htReportVer.Remove(v_sReportName);
            htReportVer.Add(v_sReportName, v_sNewReportVer);
        }

        /// <summary>
        /// 加载本地Rdlc文件版本信息
        /// </summary>
        private void LoadReportver()
        {
            // A new, empty table replaces the old one before reading. If the file is missing, the
            // error is only logged and the table stays empty, so every report looks outdated and
            // its template is downloaded on the next query.
            string sFilePath = "";
            StreamReader sReader = null;
            htReportVer = new Hashtable();
            htReportVer.Clear();
            try
            {
                sFilePath = Global.LOCAL_APP_PATH + "\\ReportRdlcVer.ini";
                sReader = new StreamReader(new FileStream(sFilePath, FileMode.Open), Encoding.Default);
                if (sReader != null)
                {
                    string sContent = null;
                    while ((sContent = sReader.ReadLine()) != null)
                    {
                        // Each line is split at its first '='. For example, "RptA=3" stores key
                        // "RptA" with value "3". Lines without '=' or starting with '=', such as
                        // the "[app]" header, are skipped.
                        if (sContent.IndexOf("=") > 0)
                        {
                            // A duplicate key makes Add throw; the catch logs it and the remaining
                            // lines are not read.
                            htReportVer.Add(sContent.Substring(0, sContent.IndexOf("=")), sContent.Substring(sContent.IndexOf("=") + 1, sContent.Length - sContent.IndexOf("=") - 1));
                        }
                    }
                }
                sReader.Close();
            }
            catch (Exception e)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
            }
            finally
            {
                if (sReader != null)
                    sReader.Close();
            }
        }

        /// <summary>
        /// 写Rdlc文件版本配置文件
        /// </summary>
        private void SaveReportRdlcVer()
        {
            // Rewrites the whole file from the in-memory table, header first. Write errors are
            // only logged, so the in-memory version and DownReportVerFile's true result stand
            // regardless.
            if (htReportVer == null)
                return;

            String sFilePath = "";
            StreamWriter sFileWriter = null;
            try
            {
                sFilePath = Global.LOCAL_APP_PATH + "\\ReportRdlcVer.ini";
                sFileWriter = new StreamWriter(sFilePath, false);
                sFileWriter.WriteLine("[app]");
                foreach (string key in htReportVer.Keys)
                {
                    sFileWriter.WriteLine(key + "=" + htReportVer[key]);
                }
                sFileWriter.Close();
            }
            catch (Exception e)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
            }
            finally
            {
                if (sFileWriter != null)
                {
                    sFileWriter.Close();
                }
            }
        }

        /// <summary>
        /// 保存Rdlc文件
        /// </summary>
        /// <param name="v_sFileName">文件名</param>
        /// <param name="v_sFileContent">文件内容</param>
        private void SaveReportRdlcFile(string v_sFileName, string v_sFileContent)
        {
            // Empty or null content returns without writing; DownReportVerFile goes on and records
            // the version anyway.
            if (v_sFileContent == null || v_sFileContent == "")
                return;

            String sFilePath = "";
            FileStream sFileWriter = null;
            try
            {
                sFilePath = GetRdlcFilePath(v_sFileName);
                // FileMode.Create replaces any existing template. The exception is logged and then
                // rethrown so the caller can report the download as failed.
                sFileWriter = new FileStream(sFilePath, FileMode.Create);
                byte[] bValue = Encoding.UTF8.GetBytes(v_sFileContent);
                sFileWriter.Write(bValue, 0, bValue.Length);
            }
            catch (Exception e)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
                throw;
            }
            finally
            {
                if (sFileWriter != null)
                {
                    sFileWriter.Close();
                }
            }
        }

        /// <summary>
        /// 设置缺省值
        /// 存在本地目录config\报表ID_value.ini中
        /// </summary>
        private void SaveDefaultValue()
        {
            // Overwrites config\<report ID>_value.ini with one name=value line per non-label query
            // control, leaving out empty values.
            lock (m_sQueryID)
            {
                string sFilePath = "";
                StreamWriter sFileWriter = null;
                try
                {
                    sFilePath = Global.LOCAL_APP_PATH + "\\config\\" + m_sQueryID + "_value.ini";
                    sFileWriter = new StreamWriter(new FileStream(sFilePath, FileMode.Create), Encoding.Default);
                    for (int i = 0; gbQuery.Controls != null && i < gbQuery.Controls.Count; i++)
                    {
                        Control control = gbQuery.Controls[i] as Control;
                        if (control is veldadex.control.query.IQueryControl && !(control is Label))
                        {
                            veldadex.control.query.IQueryControl y = (veldadex.control.query.IQueryControl)control;
                            if(y.ControlValue != "")
                                sFileWriter.WriteLine(control.Name + "=" + y.ControlValue);
                        }
                    }
                    sFileWriter.Close();
                }
                catch (Exception e)
                {
                    CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
                }
                finally
                {
                    if (sFileWriter != null)
                    {
                        sFileWriter.Close();
                    }
                }
            }
        }

        /// <summary>
        /// 读取缺省值
        /// </summary>
        private void LoadDefaultValue()
        {
            // For every line of the defaults file, each non-label query control looks up its own
            // name in that line and takes the value only if it is non-empty. A missing file is
            // only logged.
            string sFilePath = "";
            StreamReader sReader = null;
            try
            {
                sFilePath = Global.LOCAL_APP_PATH + "\\config\\" + m_sQueryID + "_value.ini";
                sReader = new StreamReader(new FileStream(sFilePath, FileMode.Open), Encoding.Default);
                if (sReader != null)
                {
                    string sContent = null;

                    while ((sContent = sReader.ReadLine()) != null)
                    {
                        foreach (System.Windows.Forms.Control control in gbQuery.Controls)
                        {
                            if (control is veldadex.control.query.IQueryControl && !(control is System.Windows.Forms.Label))
                            {
                                string sValue = CommUtil.GetMsgFieldValue(sContent, control.Name);
                                if (sValue != null && sValue.Length > 0)
                                {
                                    veldadex.control.query.IQueryControl iqc = control as veldadex.control.query.IQueryControl;
                                    iqc.ControlValue = sValue;
                                }
                            }
                        }
                    }
                }
                sReader.Close();
            }
            catch (Exception e)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
            }
            finally
            {
                if (sReader != null)
                    sReader.Close();
            }
        }

        #endregion
        
        //界面关闭
        private void frmReportQuery_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the flag for every report on close, not only for the report that set it in
            // ShowForm.
            Global.DAYLIST_ISNOT_OPEN = false;
        }

        // 检查非空控件是否输入
        private bool checkInput()
        {
            // 检查非空控件是否输入
            foreach (Control c in gbQuery.Controls)
            {
                // A required field is marked by a label whose text starts with "*". Removing
                // "lab_" from the label's name gives the field control's name, so label
                // "lab_start_date" checks control start_date.
                if (c is Label && c.Text.StartsWith("*"))
                {
                   string field = c.Name.Replace("lab_", "");
                   Control ctr = gbQuery.Controls[field];
                   // A label with no matching control is ignored; a matching control whose trimmed
                   // value is empty stops validation.
                   if (ctr != null)
                   {
                       veldadex.control.query.IQueryControl iqc = (veldadex.control.query.IQueryControl)ctr;
                       if (iqc.ControlValue.Trim() == string.Empty)
                       {
                           veldadex.comm.CommUtil.ShowInfoMsg(c.Text + "不能为空！");
                           return false;
                       }
                   }
                }
            }

            // The trading date must be in yyyyMMdd form; any other form throws FormatException,
            // which checkInput does not catch.
            DateTime nowDate = DateTime.ParseExact(Global.GExchDate, "yyyyMMdd", DateTimeFormatInfo.InvariantInfo);
            // 检查开始时间与结束时间
            if (gbQuery.Controls[START_DATE] != null && gbQuery.Controls[END_DATE] != null)
            {
                // For the pair of DateTimeQryImp controls: start must not be after end, end must
                // not be after the trading date, end may be at most one year after start (exactly
                // one year passes, one day more fails), and start must be no more than three years
                // before the trading date.
                if (gbQuery.Controls[START_DATE] is veldadex.control.query.DateTimeQryImp
                    && gbQuery.Controls[END_DATE] is veldadex.control.query.DateTimeQryImp)
                {
                    veldadex.control.query.DateTimeQryImp sDate = (veldadex.control.query.DateTimeQryImp)gbQuery.Controls[START_DATE];
                    veldadex.control.query.DateTimeQryImp eDate = (veldadex.control.query.DateTimeQryImp)gbQuery.Controls[END_DATE];

                    if (DateTime.Compare(sDate.Value, eDate.Value)>0)
                    {
                        veldadex.comm.CommUtil.ShowInfoMsg("开始日期不能大于结束日期！");
                        return false;
                    }

                    if (DateTime.Compare(eDate.Value, nowDate) > 0)
                    {
                        veldadex.comm.CommUtil.ShowInfoMsg("结束日期不能大于当前交易日！");
                        return false;
                    }

                    DateTime maxDate = sDate.Value.AddYears(1);
                    if (DateTime.Compare(maxDate, eDate.Value) < 0)
                    {
                        veldadex.comm.CommUtil.ShowInfoMsg("查询时间跨度不能超过1年！");
                        return false;
                    }

                    DateTime startDate = sDate.Value.AddYears(3);
                    if (DateTime.Compare(nowDate, startDate) > 0)
                    {
                        veldadex.comm.CommUtil.ShowInfoMsg("不能查询3年前的数据！");
                        return false;
                    }

                }
                // The same four rules apply to the DateTimeStartQryImp and DateTimeEndQryImp pair.
                // A mixed pair matches neither block and is not checked.
                if (gbQuery.Controls[START_DATE] is veldadex.control.query.DateTimeStartQryImp
                    && gbQuery.Controls[END_DATE] is veldadex.control.query.DateTimeEndQryImp)
                {
                    veldadex.control.query.DateTimeStartQryImp sDate = (veldadex.control.query.DateTimeStartQryImp)gbQuery.Controls[START_DATE];
                    veldadex.control.query.DateTimeEndQryImp eDate = (veldadex.control.query.DateTimeEndQryImp)gbQuery.Controls[END_DATE];

                    if (DateTime.Compare(sDate.Value, eDate.Value) > 0)
                    {
                        veldadex.comm.CommUtil.ShowInfoMsg("开始日期不能大于结束日期！");
                        return false;
                    }

                    if (DateTime.Compare(eDate.Value, nowDate) > 0)
                    {
                        veldadex.comm.CommUtil.ShowInfoMsg("结束日期不能大于当前交易日！");
                        return false;
                    }

                    DateTime maxDate = sDate.Value.AddYears(1);
                    if (DateTime.Compare(maxDate, eDate.Value) < 0)
                    {
                        veldadex.comm.CommUtil.ShowInfoMsg("查询时间跨度不能超过1年！");
                        return false;
                    }

                    DateTime startDate = sDate.Value.AddYears(3);
                    if (DateTime.Compare(nowDate, startDate) > 0)
                    {
                        veldadex.comm.CommUtil.ShowInfoMsg("不能查询3年前的数据！");
                        return false;
                    }
                }
            }
            if (gbQuery.Controls[MONTH_DATE] != null 
                && gbQuery.Controls[MONTH_DATE] is veldadex.control.query.MonthQueryImp)
            {
                // The month value has "01" appended and is parsed as that month's first day. The
                // trading date's own month therefore passes, while a later month fails.
                DateTime mDate = DateTime.ParseExact(((veldadex.control.query.MonthQueryImp)gbQuery.Controls[MONTH_DATE]).ControlValue+"01", "yyyyMMdd",
                DateTimeFormatInfo.InvariantInfo);
                if (DateTime.Compare(mDate, nowDate) > 0)
                {
                    veldadex.comm.CommUtil.ShowInfoMsg("选择的月份不能大于当前月份！");
                    return false;
                }
                // The three-year limit counts from the first day of the chosen month.
                DateTime startDate = mDate.AddYears(3);
                if (DateTime.Compare(nowDate, startDate) > 0)
                {
                    veldadex.comm.CommUtil.ShowInfoMsg("不能查询3年前的数据！");
                    return false;
                }
            }
            // A single exch_date control of a date type gets only two checks, not later than the
            // trading date and no more than three years before it, and no span check.
            if (gbQuery.Controls[MONTH_DATE] != null
                && gbQuery.Controls[MONTH_DATE] is veldadex.control.query.DateTimeStartQryImp)
            {
                DateTime mDate = ((veldadex.control.query.DateTimeStartQryImp)gbQuery.Controls[MONTH_DATE]).Value;
                if (DateTime.Compare(mDate, nowDate) > 0)
                {
                    veldadex.comm.CommUtil.ShowInfoMsg("选择的日期不能大于当前交易日！");
                    return false;
                }
                DateTime startDate = mDate.AddYears(3);
                if (DateTime.Compare(nowDate, startDate) > 0)
                {
                    veldadex.comm.CommUtil.ShowInfoMsg("不能查询3年前的数据！");
                    return false;
                }
            }
            // Same two checks as the block above, for a DateTimeQryImp exch_date control.
            if (gbQuery.Controls[MONTH_DATE] != null
                 && gbQuery.Controls[MONTH_DATE] is veldadex.control.query.DateTimeQryImp)
            {
                DateTime mDate = ((veldadex.control.query.DateTimeQryImp)gbQuery.Controls[MONTH_DATE]).Value;
                if (DateTime.Compare(mDate, nowDate) > 0)
                {
                    veldadex.comm.CommUtil.ShowInfoMsg("选择的日期不能大于当前交易日！");
                    return false;
                }
                DateTime startDate = mDate.AddYears(3);
                if (DateTime.Compare(nowDate, startDate) > 0)
                {
                    veldadex.comm.CommUtil.ShowInfoMsg("不能查询3年前的数据！");
                    return false;
                }
            }

            // Reached when every rule either passed or did not apply to the controls present.
            return true;
        }
    }
}
