/*
 * Main MDI window of the trading client. On Load it reads ini settings, picks a business class map
 * and shows a login dialog. Once login succeeds it builds three static grids (order flow, match
 * flow, match summary) and starts threads for unread notices, risk degree and pushed messages. A
 * static thread drains BroadcastServer's queue and hands each message to this form, which moves it
 * onto the UI thread and runs the BcTransBase handler named by the message's ApiName in
 * Global.SBusiClassMap; those handlers call back into the public grid methods. Closing saves grid
 * layouts, logs out and exits the application.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Media;
using System.Runtime.InteropServices;


using veldadex.trans.form;
using veldadex.trans.form.other;
using veldadex.trans.form.system;
using veldadex.trans.form.trader;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg;
using veldadex.trans;
using veldadex.broadcast;
using veldadex.broadcast.bcmsg;
using veldadex.broadcast.bctrans;
using veldadex.dbcache;
using veldadex.comm;
using veldadex.net;
using veldadex.menu;
using veldadex.control;
using veldadex.ixnoVio.form;
using veldadex.aipgold.form.system;

using veldadex.transPIM;
using veldadex.transPIM.form;
using veldadex.transPIM.form.system;
using veldadex.transPIM.form.cust;

namespace veldadex
{
    public partial class MainForm :  Form
    {
        /// <summary>
        /// Container for the timers and image list that InitializeComponent creates with it;
        /// Dispose releases it only when disposing is true and it is not null.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Market window built in MainForm_Shown when Global.HQ_VALUE is "rennovel"; closed and
        /// rebuilt whenever ReLoadMarketForm reruns that handler. tbtenQuo_Click only rescales the
        /// splitter while this is not null.
        /// </summary>
        private FrmTradeMarket frmtrademarket = null;
        /// <summary>
        /// Promotion window, also built in MainForm_Shown; any previous instance is closed before a
        /// new one is created.
        /// </summary>
        private FrmPopularizeInfo frmpopularizeinfo = null;
        /// <summary>
        /// Set to true when the user chooses to keep the market visible while locking. The next
        /// call to LockSystemMenuItem_Click then takes the unlock branch instead of locking again.
        /// </summary>
        public bool bIsViewMarket = false;//是否解锁行情缩小
        /// <summary>
        /// Runs SetRiskDegree once per start. Load aborts and joins a previous instance before
        /// starting a new one, and FormClosed aborts it again.
        /// </summary>
        private Thread RiskThread = null;
        /// <summary>
        /// While true, FormClosing asks for confirmation. It is set only after a successful login
        /// and is cleared by logout, forced quit and auto exit, so that those closes proceed
        /// without a prompt.
        /// </summary>
        public bool open = false;         //是否要关闭该窗口
        public string hpvalue = "";       //每次交易，客户给予的签名应答值，即USB-KEY返回的保存时间及签名信息的连接组串
        /// <summary>
        /// Created once with the form and reused: ShowUnReadBulentin shows it modally through
        /// Invoke each time unread notices exist.
        /// </summary>
        private FrmUnReadNotify frm = new FrmUnReadNotify(); //查询客户未读公告
        /// <summary>
        /// While true, SetRiskDegree first sleeps 10 seconds. tbtnRisk_Click clears it around a
        /// direct call so that a manual refresh queries at once on the UI thread.
        /// </summary>
        bool IsSleep = true;     

        #region 私有成员

        /// <summary>
        /// Thread running DisposeThreadMethod. It is static, so RunBcMsgDisposeThread can abort an
        /// earlier instance before it starts the next one.
        /// </summary>
        private static Thread s_tDispose = null;
        /// <summary>
        /// Loop condition of DisposeThreadMethod. Load sets it after BroadcastServer.RunServer.
        /// FormClosed checks it to decide whether a session exists to log out, then clears it so
        /// the loop ends on its next check.
        /// </summary>
        private static bool s_bIsRunDisposeThread = false;
        /// <summary>
        /// Grid of working orders keyed by local order number through s_HtEntrFlowIndex. It is
        /// built by InitDgvEntrFlow at login, or on first use through the DgvEntrFlow property.
        /// </summary>
        private static DataGridViewTrans s_DgvEntrFlow = null;
        /// <summary>
        /// Grid of match records appended by InsertNewMatchFlow. CalculateMatchSummary reads it to
        /// build the per-product totals.
        /// </summary>
        private static DataGridViewTrans s_DgvMatchFlow = null;
        /// <summary>
        /// Summary grid that holds two rows per product, one for total lots and one for average
        /// price. UpdateMatchSummaryRow fills in its cells.
        /// </summary>
        private static DataGridViewTrans s_DgvMatchSummary = null;
        /// <summary>
        /// Only the key matters here; lookups test for non-null. Once a local order number is
        /// recorded, CheckEntrFlowIsInvalidation always reports it invalid, so later pushes for
        /// that order never re-create its row.
        /// </summary>
        private static Hashtable s_HtInvalidLocalOrderNo = new Hashtable();             //无效的本地报单编号
        /// <summary>
        /// Keys of the form "matchNo:orderNo" for matches already appended. A repeated push of the
        /// same match is ignored.
        /// </summary>
        private static Hashtable s_HtExistMatchFlow = new Hashtable();
        /// <summary>
        /// Maps a local order number to its DataGridViewRow in s_DgvEntrFlow. InsertNewEntrFlow
        /// adds entries, DeleteEntrFlow removes them, and GetEntrFlowRow reads them.
        /// </summary>
        private static Hashtable s_HtEntrFlowIndex = new Hashtable();
        /// <summary>
        /// Column names in the order that AppendRowData uses. The values in InsertNewEntrFlow are
        /// added to vAlmRow in this same order.
        /// </summary>
        private static ArrayListMsg s_AlmEntrFlowEnName = null;
        /// <summary>
        /// Set by ForceQuitSystem. FormClosed then skips the logout request.
        /// </summary>
        private static bool b_ForceLogout = false;                                      //是否强制退出
        /// <summary>
        /// Thread running ShowUnReadBulentin. It is replaced on each login after any previous
        /// instance has been aborted and joined.
        /// </summary>
        private static Thread UnReadBulentinThread = null;  //未读客户公告线程
        /// <summary>
        /// Column names for the match flow grid. InsertNewMatchFlow fills its row values in this
        /// order.
        /// </summary>
        private static ArrayListMsg s_AlmMatchFlowEnName = null;
        /// <summary>
        /// Column names for the summary grid. AddMatchSummaryRow passes them to AddDataAfter.
        /// </summary>
        private static ArrayListMsg s_AlmMatchSummaryEnName = null;
        /// <summary>
        /// Held around each pushed-message handler in dealBcRecvMsg. A Mutex is owned per thread,
        /// so the owning thread can take it again without blocking.
        /// </summary>
        private static Mutex mLock = new Mutex();                                       //处理推送信息锁

        /// <summary>
        /// Set by OutTimer_Tick just before an automatic lock, so that LockSystemMenuItem_Click
        /// skips the keep-market question. The lock handler resets it to false.
        /// </summary>
        private static bool bIsAuto = false;
        /// <summary>
        /// Read from system parameter RiskAlertValue after login, and 0 when it cannot be read.
        /// Above 0, SetRiskDegree calls the ChangeDegree overload that also colours the risk button
        /// by grade.
        /// </summary>
        private static int s_iRiskAlertValue = 0;
        #endregion 

        #region 构造及析构函数

        /// <summary>
        /// Sizes the form to the first screen's working area. Loading, login and all setup happen
        /// later in MainForLoad.
        /// </summary>
        public MainForm()
        {
            // Must run first so that the controls InitFormSize and the handlers touch already
            // exist.
            InitializeComponent();
            InitFormSize();
            // Shown fires after MainForLoad returns, so the market and promotion windows are built
            // only after the login step and global setup have run.
            this.Shown += new EventHandler(MainForm_Shown);//重新加载
        }

        #endregion

        #region 初始化

        /// <summary>
        /// 通过菜单打开日结单----用于锁定后解锁，查看最新日结单
        /// </summary>
        public void TriggerOpenForm()
        {
            // Opens the daily statement by simulating a click on a tree node. Account type "1"
            // uses menu id M160300; any other type uses M160100.
            try
            {
                // Set before the click and reset only when the open throws.
                Global.AFFIRM_MARK = true;
                if (Global.AccountType == "1")
                    goldTreeView.GoldTreeViewClick("M160300");
                else
                    goldTreeView.GoldTreeViewClick("M160100");
            }
            catch (Exception)
            {
                Global.AFFIRM_MARK = false;
                CommUtil.ShowErrMsg("打开日结单失败！");
            }
        }
        /// <summary>
        /// 通过菜单打开实盘大赛报名界面
        /// </summary>
        public void TriggerOpenJoinGame()
        {
            try
            {
                // Goes through the tree's click handler by menu id, so the form opens as if the
                // user had clicked that node. If the node cannot be opened, an error message is
                // shown.
                goldTreeView.GoldTreeViewClick("M018113");
            }
            catch (Exception)
            {
                CommUtil.ShowErrMsg("打开实盘大赛报名界面失败！");
            }
        }

        //界面加载之前
        private void MainForLoad(object sender, EventArgs e)
        {
            // Set first because later steps build the icon, image and cfg file paths from it.
            Global.LOCAL_APP_PATH = Application.StartupPath;
            #region 检查系统是否已经启动
            //检查系统是否已经启动
            string bMulti = IniFile.readConfigByString("open_multi");
            // Unless open_multi is "1", every other process named RennovelTrader is killed before this
            // instance continues, with a 500 ms pause after each.
            if (!bMulti.Equals("1"))
            {
                int nThisProcessID = System.Diagnostics.Process.GetCurrentProcess().Id;
                System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcessesByName("RennovelTrader");
                // The list can include this process; the loop skips it by id. Each of the others
                // is killed.
                if(processes.Length>1)
                {
                foreach (System.Diagnostics.Process process in processes)
                {
                    if (process.Id == nThisProcessID)
                    {
                        continue;
                    }
                    process.Kill();
                    System.Threading.Thread.Sleep(500);
                }
                }
            }
            #endregion
            #region 加载登录配置信息
            // Login-section settings from the ini file: bank number, network environment, agent
            // and connection type. The proxy and certificate server lists are read next from
            // NetConfig.
            Global.G_Bank_No = IniFile.IniReadLogin("bank_no");
            Global.NET_ENVIONMENT = IniFile.IniReadLogin("net_envionment");
            Global.GNET_AGENT = IniFile.IniReadLogin("net_agent");
            Global.CONNECT_TYPE = IniFile.IniReadLogin("connect_type");
            //初始化代理信息
            Global.GProxyInfo = NetConfig.GetCurrProxyInfo();
            //初始化协签服务器
            Global.almCertServerList = NetConfig.GetCertServerList();
            #endregion
            // FormClosing sets this back to false.
            Global.INIT_LOCK = true;
            this.Text = IniFile.readConfigByString("mainform_title");
            // Uses RISK_MODE as it stands here, before the post-login read of ClientRiskMode. Mode
            // "1" shows the formula text; any other value shows the grade thresholds.
            tbtnRisk.ToolTipText = Global.RISK_MODE == "1" ? "风险度=(延期持仓保证金)÷(可用资金+浮动盈亏+延期持仓保证金)\n此处为百分比显示。" : "正常：风险度≤0；追保：0<风险度≤0.8；\n相对强平：0.8<风险度≤1；绝对强平：风险度>1";
            // Once this is set, DisposeThreadMethod routes pushes through DisposeBcRecvMsg instead
            // of handling them on its own thread.
            Global.GMainForm = this;
            // Work area for child forms. splitContainer1_Panel2_Resize stretches everything inside
            // it to the panel's size.
            Global.GMainPanel = splitContainer1.Panel2;
            
            //自动更新
            Global.CURRENT_VER = new AutoUpdater().GetCurrentVer();
            Global.LOCAL_APP_PATH = Application.StartupPath;
            // Upper area of the vertical split, where the market or promotion window is placed.
            Global.GMarketPanel = splitContainer2.Panel1;
            DateTime dateLocal = DateTime.Now;
            dateLocal = dateLocal.Date;
            // Local date formatted as yyyyMMdd with invariant culture, e.g. 20240315.
            // UpdateSysStat later overwrites it with the pushed sys_date.
            Global.GSysDate = dateLocal.ToString("yyyyMMdd", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            // The icon path comes from config and is joined to the startup path;
            // ExtractAssociatedIcon throws if that file does not exist.
            this.Icon=Icon.ExtractAssociatedIcon(Global.LOCAL_APP_PATH + IniFile.readConfigByString(Constant.TITLE_ICON_PATH));
            //初始化界面背景
            RunFormTool.BackColor = Global.GBackColor;
            MainMenu.BackColor = Global.GBackColor;
            MainMenu.GripStyle = ToolStripGripStyle.Hidden;
            //添加ToolStripButton的背景图
            toolStripButton5.BackgroundImage = Image.FromFile(Global.LOCAL_APP_PATH + "/image/1_17.gif");
            // The four disabled 3-pixel-wide buttons act as separators on the toolbar. Each gets
            // the same image from the image folder, and Image.FromFile throws if that file is
            // missing.
            toolStripButton6.BackgroundImage = Image.FromFile(Global.LOCAL_APP_PATH + "/image/1_17.gif");
            toolStripButton7.BackgroundImage = Image.FromFile(Global.LOCAL_APP_PATH + "/image/1_17.gif");
            toolStripButton4.BackgroundImage = Image.FromFile(Global.LOCAL_APP_PATH + "/image/1_17.gif");
            //添加ToolStrip背景色
            toolStripButton2.BackColor = Global.GToolBackColor;
            toolStripButton1.BackColor = Global.GToolBackColor;
            //设置控件背景
            splitContainer1.BackColor = Global.GBackColor;
            splitContainer2.BackColor = Global.GBackColor;
            splitContainer3.BackColor = Global.GBackColor;
            splitContainer1.Panel1.BackColor = Global.GBackColor;
            splitContainer1.Panel2.BackColor = Global.GBackColor;
            splitContainer2.Panel2.BackColor = Global.GBackColor;
            splitContainer2.Panel1.BackColor = Global.GBackColor;
            splitContainer3.Panel1.BackColor = Global.GBackColor;
            // ConRunFormToolMenuItem.Checked is the toolbar-shown flag;
            // ConRunFormToolMenuItem_Click reads it to choose between hiding and showing the
            // toolbar.
            ActionMenuItem.Checked = true;
            MarketMenuItem.Checked = true;
            ConRunFormToolMenuItem.Checked = true;

            #region 业务类特有的处理
            // When the folder name is set, it selects a project-specific class map.
            string sPrjFolderName = IniFile.readConfigByString(Constant.PRJ_FOLDER_NAME);

            IBusiClassMap subClassObj;
            subClassObj = new BusiClassMap();               //默认值
            // Builds a type name such as "veldadex.x.comm.BusiClassMapSub" for folder "x". If the
            // type is missing, Type.GetType returns null and CreateInstance throws; the catch then
            // keeps the default map.
            if(sPrjFolderName != string.Empty)              //查找作用域中的相应类
            {
                try
                {
                    Type pType = Type.GetType("veldadex." + sPrjFolderName + ".comm.BusiClassMapSub");
                    subClassObj = (IBusiClassMap)(Activator.CreateInstance(pType));
                }
                catch
                {
                    subClassObj = new BusiClassMap();
                }
            }
            // Both loads run before the lookups of FrmLogin and of push ApiNames, which read
            // Global.SBusiClassMap.
            subClassObj.LoadMap();                          //加载map
            subClassObj.LoadSubMap();
            #endregion
            //初始化使用的全局信息
            Global.initGlobal();
            
			//退出会话，恢复永久链接
			try
            {
			    // Ends any earlier session first. Its failure is ignored so that a start with no
			    // session still reaches initAPI.
			    SocketChannel.LogoutAPI();
            }
			catch (Exception)
            {
            }
            SocketChannel.initAPI();

            //登录
            Type obj = Type.GetType(Global.SBusiClassMap["FrmLogin"].ToString());
            Form frmLogin = null;
            try
            {
                // Falls back to FrmLogin when the mapped type cannot be created or cast to Form.
                frmLogin = (Form)Activator.CreateInstance(obj);
            }
            catch
            {
                frmLogin = new FrmLogin();
            }
            if (frmLogin == null)//确保不会执行到下面再出现null
            {
                frmLogin = new FrmLogin();
            }
            // Load blocks here until the dialog closes. Everything after depends on
            // Global.IS_LOGIN_SUCCESS at that point.
            frmLogin.ShowDialog();                          //显示Login
            if (Global.IS_LOGIN_SUCCESS)
            {
                // Checked before any login setup runs. Because open is still false, the Close here
                // does not ask for confirmation.
                if (!Global.ISNOT_OPEN_QUOSYS)//放在判断是否重登陆标志之前
                {
                    Close();
                    return;
                }

                #region 加载本地菜单
                // "0" hides the physical-gold and accumulation-gold buttons; any other value shows
                // them.
                if (Global.IsRunningBranch.Equals("0"))//正常开启会员
                {
                    rgsButton.Visible = false;
                    aipButton.Visible = false;
                }
                else//关闭会员，直接是实物金和积存金操作
                {
                    rgsButton.Visible = true;
                    aipButton.Visible = true;
                }
                #endregion

                // Each login recreates the three static grids, replacing any earlier instances,
                // before LeaveChecked is cleared on each of them.
                InitDgvEntrFlow();//必须在清理之前初始化
                InitDgvMatchFlow();
                InitDgvMatchSummary();
                s_DgvEntrFlow.LeaveChecked = false;
                s_DgvMatchFlow.LeaveChecked = false;
                s_DgvMatchSummary.LeaveChecked = false;
                #region 加载个人预警配置
                if (Global.AccountType == "1")
                {
                    // Only account type "1" loads alert settings; for other types
                    // Global.GHtAlarmCfg keeps its previous value.
                    LoadAlarmCgf();
                }
                #endregion
                // From here on, FormClosing asks before closing.
                open = true;
                FormatMainStatus();
                InitMainStatus();
                // The designer sets no Interval, so the timer ticks at the default 100 ms and
                // checks idle time on each tick.
                OutTimer.Start();
                #region 判断是否弹出"日结单确认"信息
                // A count of 3, for example, produces a message saying 3 days of statements are
                // unconfirmed, with message type RJDAffirm and id "0".
                if (Global.NO_AFFIRM_RPT_NUM != 0)
                {
                    string sMessageTitle = "";//对话框信息
                    sMessageTitle = "您有" + Global.NO_AFFIRM_RPT_NUM.ToString() + "天日结单未确认！";
                    Show_Messsage("RJDAffirm", "0", sMessageTitle);
                }
                #endregion
                #region 查询客户未读公告和待办信息
                // Only one notice thread exists at a time; a leftover one is aborted and waited
                // for before the new one starts.
                if (UnReadBulentinThread != null)
                {
                    UnReadBulentinThread.Abort();
                    UnReadBulentinThread.Join();
                }
                UnReadBulentinThread = new Thread(new ThreadStart(ShowUnReadBulentin));
                UnReadBulentinThread.Start();
                #endregion
                #region 风险度
                if (RiskThread != null)
                {
                    RiskThread.Abort();
                    RiskThread.Join();
                }
                // The new thread waits 10 seconds and then queries the risk degree once.
                RiskThread = new Thread(new ThreadStart(SetRiskDegree));
                RiskThread.Start();//开启风险度刷新线程   
                #endregion
                GetLockAndExitPara();
                // Read after GetLockAndExitPara. A value that is missing or not a number gives 0,
                // which turns off grade colouring.
                s_iRiskAlertValue = GetSystemParaValue("RiskAlertValue");//风险度预警上限
                //风险度模式
                Global.RISK_MODE = veldadex.dbcache.DBCache.GetSysParaValue("ClientRiskMode");
                // A blank mode becomes "1". SetRiskDegree takes risk_degree2 only when the mode is
                // "2"; otherwise it takes risk_degree1.
                if (Global.RISK_MODE.Trim() == string.Empty) Global.RISK_MODE = "1";
                #region 开启子窗接收推送消息
                // The server starts first and the loop flag is set before the thread starts; with
                // the flag still false, DisposeThreadMethod would return at once.
                BroadcastServer.RunServer();//启动服务器
                s_bIsRunDisposeThread = true;
                RunBcMsgDisposeThread();
                #endregion
            }
            // Colours are reapplied after the login step, whether or not login succeeded.
            splitContainer1.Panel1.BackColor = Global.GBackColor;
            splitContainer1.Panel2.BackColor = Global.GBackColor;
            splitContainer2.Panel2.BackColor = Global.GBackColor;
            FormTool.BackColor = Global.GBackColor;
            splitContainer1.BackColor = Global.GBackColor;
            splitContainer2.BackColor = Global.GBackColor;
            splitContainer3.BackColor = Global.GBackColor;
            splitContainer1.Panel1.BackColor = Global.GBackColor;
            splitContainer1.Panel2.BackColor = Global.GBackColor;
            splitContainer2.Panel2.BackColor = Global.GBackColor;
            splitContainer2.Panel1.BackColor = Global.GBackColor;
            splitContainer3.Panel1.BackColor = Global.GBackColor;

            MainStatus.BackColor = Global.GBackColor;

            RunFormTool.BackColor = Global.GBackColor;
            MainMenu.BackColor = Global.GBackColor;
            runToolStripForm1.BackColor = Global.GBackColor;
            #region 【十五档行情的设置】
            // With ten-level quotes the upper pane grows by 1.5 times. For example, 203 × 1.5 =
            // 304.5, which Math.Round rounds to the even value 304. tbtenQuo_Click divides by 1.5
            // to go back.
            if (Global.IS_SHOW_TEN_QUO)
            {
                tbtenQuo.Text = "显示五档行情";
                splitContainer2.SplitterDistance= Convert.ToInt32(Math.Round( splitContainer2.SplitterDistance*1.5));

            }
            else
            {
                tbtenQuo.Text = "显示十档行情";
            }
            #endregion
        }
        #endregion

        #region 获取锁定退出参数
        /// <summary>
        /// 获取锁定退出参数
        /// </summary>
        private void GetLockAndExitPara()
        {
            // Raw strings from the SYSSETUP section. A missing or empty value leaves the matching
            // Global setting as it was.
            string bAUTO_LOCK = IniFile.IniReadValue("SYSSETUP", "auto_lock");
            string bAUTO_EXIT = IniFile.IniReadValue("SYSSETUP", "auto_exit");
            string LOCK_TIME = IniFile.IniReadValue("SYSSETUP", "lock_time");
            string EXIT_TIME = IniFile.IniReadValue("SYSSETUP", "exit_time");
            // Any value other than "1" turns the option off.
            if (bAUTO_LOCK != null && bAUTO_LOCK != string.Empty)
            {
                // FrmSystemPara writes "1" for on and "0" for off.
                Global.AUTO_LOCK = bAUTO_LOCK == "1";
            }
            if (bAUTO_EXIT != null && bAUTO_EXIT != string.Empty)
            {
                Global.AUTO_EXIT = bAUTO_EXIT == "1";
            }
            if (LOCK_TIME != null && LOCK_TIME != string.Empty)
            {
                // TryParse overwrites iOut with 0 on failure, but the global is assigned only on
                // success. So "abc" leaves SYSTEMLOCK_OUTTIME unchanged, while "10" sets it to 10
                // minutes.
                int iOut = 15;
                if (int.TryParse(LOCK_TIME, out iOut))
                {
                    Global.SYSTEMLOCK_OUTTIME = iOut;
                }
            }
            if (EXIT_TIME != null && EXIT_TIME != string.Empty)
            {
                // Same rule as the lock time: "45" sets SYSTEMLOGINOUT_OUTTIME to 45 minutes, and
                // an unparsable value leaves it unchanged.
                int iOut = 30;
                if (int.TryParse(EXIT_TIME, out iOut))
                {
                    Global.SYSTEMLOGINOUT_OUTTIME = iOut;
                }
            }
        }
        #endregion
        #region 启动线程监视未读公告
        /// <summary>
        /// Runs on UnReadBulentinThread. It waits one second, then shows the notice dialog only
        /// when the global unread list is not empty.
        /// </summary>
        private void ShowUnReadBulentin()
        {
            System.Threading.Thread.Sleep(1000);
            if (Global.UNREAD_BULLENTIN_LIST.Count > 0)
            {
                // Invoke runs the modal dialog on the UI thread and blocks this thread until the
                // dialog closes.
                this.Invoke(new MethodInvoker(frm.ShowFormByDialog));                
            }
            // When this is the thread running this method, Abort raises ThreadAbortException in
            // it, and the thread ends here.
            if (UnReadBulentinThread != null)
            {
                UnReadBulentinThread.Abort();
                UnReadBulentinThread.Join();
            }
        }
        #endregion

        #region 开启子窗体消息处理线程
        /// <summary>
        /// 开启子窗体消息处理线程
        /// </summary>
        private void RunBcMsgDisposeThread()
        {
            // Aborts a previous message thread so that only one drains the queue.
            if (s_tDispose != null) s_tDispose.Abort();
            s_tDispose = new Thread(new ThreadStart(DisposeThreadMethod));
            s_tDispose.Start();
        }
        /// <summary>
        /// 子窗体消息处理线程方法
        /// </summary>
        private static void DisposeThreadMethod()
        {
            // Polling loop: it takes one message per pass while the queue is not empty, and sleeps
            // 40 ms when the queue is empty.
            while (s_bIsRunDisposeThread)
            {
                try
                {
                    if (BroadcastServer.QueueCount > 0)//队列中存在消息
                    {
                        object vObj = BroadcastServer.Dequeue();
                        if (vObj != null)//消息不为空
                        {
                            string sBcMsg = (string)vObj;//将消息转换为字符串
                            // Messages of one character or less are dropped.
                            if (sBcMsg.Length > 1)
                            {
                                // With a main form, handling is posted to the UI thread. Without
                                // one, the handler runs right here on this worker thread.
                                if (Global.GMainForm != null)
                                {
                                    Global.GMainForm.DisposeBcRecvMsg(sBcMsg);
                                }
                                else
                                {
                                    string vApiName = CommUtil.GetGsiMsgFieldValue(sBcMsg, "ApiName");
                                    if (vApiName != null && vApiName.Length > 0)//推送消息中存在API名称
                                    {
                                        //通过消息类型名获取子账户交易界面类的全称
                                        string sTypeName = Convert.ToString(Global.SBusiClassMap[vApiName]);
                                        // An ApiName with no entry in the map yields a null type,
                                        // and the message is ignored.
                                        Type classType = Type.GetType(sTypeName);
                                        if (classType != null)
                                        {
                                            BcTransBase bcTrans = (BcTransBase)(Activator.CreateInstance(classType));
                                            if (classType != null)
                                            {
                                                bcTrans.Init(sBcMsg);
                                                bcTrans.DisposeProc();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        Thread.Sleep(40);
                    }
                }
                catch (Exception e)
                {
                    // Any exception is logged and the loop continues after a 40 ms pause, so one
                    // bad message does not stop the thread.
                    string strMsg = CommUtil.GetExceptionMsg(e);
                    CommUtil.WriteLog(strMsg);
                    Thread.Sleep(40);
                }
            }
        }
        /// <summary>
        /// 主界面处理消息---【外部调用】
        /// </summary>
        /// <param name="sRecvBcMsg">消息字符</param>
        public void DisposeBcRecvMsg(string sRecvBcMsg)
        {
            // BeginInvoke queues the handler on the UI thread and returns without waiting, so the
            // drain loop keeps going. It needs the form's handle to exist.
            DelegateDoRecvMsg dbMsg = new DelegateDoRecvMsg(dealBcRecvMsg);
            BeginInvoke(dbMsg, sRecvBcMsg);
        }
        private delegate void DelegateDoRecvMsg(string v_sRecvMsg);
        /// <summary>
        /// 主界面处理消息【系统推送】
        /// </summary>
        /// <param name="sRecvBcMsg"></param>
        public void dealBcRecvMsg(string sRecvBcMsg)
        {
           
                // Taken before parsing and released in finally. Both the handling and the release
                // log their failures instead of throwing.
                mLock.WaitOne();
                try
                {
                    // The ApiName field chooses the handler class through Global.SBusiClassMap. A
                    // missing or empty name ends handling silently.
                    string vApiName = CommUtil.GetGsiMsgFieldValue(sRecvBcMsg, "ApiName");
                    if (vApiName != null && vApiName.Length > 0)//推送消息中存在API名称
                    {
                        //通过消息类型名获取子账户交易界面类的全称
                        string sTypeName = Convert.ToString(Global.SBusiClassMap[vApiName]);
                        Type classType = Type.GetType(sTypeName);
                        if (classType != null)
                        {
                            BcTransBase bcTrans = (BcTransBase)(Activator.CreateInstance(classType));
                            if (classType != null)
                            {
                                // Init parses the message text and DisposeProc then acts on it;
                                // the two calls run in this order.
                                bcTrans.Init(sRecvBcMsg);
                                bcTrans.DisposeProc();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
                }
                finally
                {
                    try
                    {
                        mLock.ReleaseMutex();
                    }
                    catch (Exception ex)
                    {
                        CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
                    }
                }
            
        }
        #endregion

        #region 动态创建菜单树

        private delegate void setMenuInfoDelegate(ArrayListMsg v_almMenuInfo);

        /// <summary>
        /// 将菜单项添加到树形菜单控件上
        /// </summary>
        public void setMenuInfo(ArrayListMsg v_almMenuInfo)
        {
            goldTreeView.clear();
            //由查询结果构造一个菜单结构对象
            MenuItemInfo menu = MenuItemInfo.BuildMenuItemInfo(v_almMenuInfo);
            // From another thread, the method calls itself again through the tree's Invoke, so the
            // clear and build steps run once more on the UI thread. (The form's own Invoke would run
            // it on this thread under Mono while the login dialog is open: the form's handle is
            // still being created then, so it has no owner thread yet.)
            if (goldTreeView.InvokeRequired)
            {
                setMenuInfoDelegate menuInfoDel = new setMenuInfoDelegate(setMenuInfo);
                goldTreeView.Invoke(menuInfoDel, new object[] { v_almMenuInfo });
            }
            else
            {
                //用菜单对象构造一个菜单树
                goldTreeView.BuildMenuStrip(menu);
            }
        }
        #endregion

        #region 属性定义

        /// <summary>
        /// Size of the child-form work area. GetWorkshopWidth works the same way.
        /// </summary>
        public int GetWorkshopHeight()
        {
            return splitContainer1.Panel2.Height;
        }

        public int GetWorkshopWidth()
        {
            return splitContainer1.Panel2.Width;
        }

        public GoldMenuStrip MainFormMenuStrip
        {
            get
            {
                return MainMenu;
            }
        }

        /// <summary>
        /// ToolStripForm manages the open child forms: MainForResize, the window menu and the
        /// colour handler call its ResetCurrForm, CloseAllForm, CloseCurrForm and PaintAllForm.
        /// </summary>
        public ToolStripForm MainFormToolStrip
        {
            get
            {
                return FormTool;
            }
        }

        public StatusStrip MainFormStatusStrip
        {
            get
            {
                return MainStatus;
            }
        }



        #endregion

        #region 界面事件

        /// <summary>
        /// 界面调整触发
        /// </summary>
        private void MainForResize(object sender, EventArgs e)
        {
            // Bound to both the form's and the status strip's Resize events. It re-fits the
            // current child form and recomputes the status label widths.
            MainFormToolStrip.ResetCurrForm();
            FormatMainStatus();
        }

        #endregion

        #region 界面关闭

        /// <summary>
        /// 关闭界面
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            #region 退出系统时退出会话
            // The flag is true only after a completed login, so a close before login sends no
            // logout.
            if (s_bIsRunDisposeThread)
            {
                if (!b_ForceLogout)
                {
                    veldadex.transPIM.msg.req.ReqT8004002 reqLogout = new veldadex.transPIM.msg.req.ReqT8004002();
                    veldadex.transPIM.msg.rsp.RspT8004002 rspLogout = new veldadex.transPIM.msg.rsp.RspT8004002();
                    // Sends the logout with the user id and type from the shared request header;
                    // its result does not change the steps that follow.
                    reqLogout.oper_flag = 1;
                    reqLogout.user_id = Global.GReqHead.user_id;
                    reqLogout.user_type = Global.GReqHead.user_type;
                    MsgUtil.TransForNormal(reqLogout, rspLogout);
                    if (MsgUtil.CheckRspCode(rspLogout)) { }
                }
            }
            #endregion
            // Stops the risk thread before the shared connection is logged out below.
            if (RiskThread != null)
            {
                RiskThread.Abort();
                RiskThread.Join();
            }
            Global.IsLoginOut = true; //退出标志
            // The drain loop ends at its next check once this is cleared; the socket server is
            // closed right after.
            s_bIsRunDisposeThread = false;              //关闭消息处理线程
            BroadcastServer.CloseServer();              //关闭推送Socket服务
            Global.IS_LOGIN_SUCCESS = false;            //退出登录标志
            SocketChannel.LogoutAPI();	                //退出会话，恢复永久链接
            CommUtil.WriteLog("退出进程！");
            // Called after all cleanup, so every message loop exits and the process can end.
            Application.Exit();                         //退出程序
        }

        #endregion

        #region   获取成交相关
        #region 本地成交简报相关

        /// <summary>
        /// 初始化 --【无效单缓冲】
        /// </summary>
        public void InitDgvEntrFlow()
        {
            // AutoSaveConfig is off; FormClosing saves the column layout explicitly.
            s_DgvEntrFlow = new DataGridViewTrans();
            s_DgvEntrFlow.AutoSaveConfig = false;
            s_DgvEntrFlow.ConfigName = "TransEntrFlow";
            s_DgvEntrFlow.SelectionMode = DataGridViewSelectionMode.CellSelect;

            // The checkbox column is added first, so it is column 0. DgvEntrFlow_CellClick,
            // SelectAllEntrFlow and GetEntrFlowCheckOrderNo all rely on that index.
            DataGridViewCheckBoxColumn vColumn = new DataGridViewCheckBoxColumn();
            vColumn.Name = "选择";
            vColumn.ReadOnly = false;

            s_DgvEntrFlow.Columns.Add(vColumn);
            // The property returns s_DgvEntrFlow, which was just assigned, so this does not call
            // InitDgvEntrFlow again.
            DgvEntrFlow.CellClick += new DataGridViewCellEventHandler(DgvEntrFlow_CellClick);

            s_AlmEntrFlowEnName = EntrAndMatch.GetEntrFlowColumnEnName();
            ArrayListMsg almCnName = EntrAndMatch.GetEntrFlowColumnCnName();
            s_DgvEntrFlow.AddColumn(s_AlmEntrFlowEnName, almCnName);
            //读取保存的列格式设置
            s_DgvEntrFlow.LoadConfigInfo();

            // Hidden after the saved layout loads, so a saved layout cannot show these two
            // columns.
            s_DgvEntrFlow.Columns["cust_id"].Visible = false;
            s_DgvEntrFlow.Columns["acct_no"].Visible = false;
        }

        /// <summary>
        /// 选中指定列触发该事件
        /// </summary>
        public void DgvEntrFlow_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the checkbox column count; a row index of -1 is the header.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                object cell = DgvEntrFlow.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (cell is DataGridViewCheckBoxCell)
                {
                    DataGridViewCheckBoxCell checkCell = (DataGridViewCheckBoxCell)cell;
                    // A null or false value becomes true, and true becomes false, so each click
                    // toggles the box.
                    if (checkCell.Value == null || !(bool.Parse(checkCell.Value.ToString())))
                    {
                        checkCell.Value = true;
                    }
                    else
                    {
                        checkCell.Value = false;
                    }
                }
            }
        }

        /// <summary>
        /// 初始化 --【成交回报】 【委托查询】
        /// </summary>
        public void InitDgvMatchFlow()
        {
            // Same setup as the order grid but without a checkbox column; the cust_id and acct_no
            // columns are hidden after the layout loads.
            s_DgvMatchFlow = new DataGridViewTrans();
            s_DgvMatchFlow.AutoSaveConfig = false;
            s_DgvMatchFlow.ConfigName = "TransMatchFlow";

            s_AlmMatchFlowEnName = EntrAndMatch.GetMatchFlowColumnEnName();
            ArrayListMsg almCnName = EntrAndMatch.GetMatchFlowColumnCnName();
            s_DgvMatchFlow.AddColumn(s_AlmMatchFlowEnName, almCnName);
            //读取保存的列格式设置
            s_DgvMatchFlow.LoadConfigInfo();
            s_DgvMatchFlow.Columns["cust_id"].Visible = false;
            s_DgvMatchFlow.Columns["acct_no"].Visible = false;
        }

        /// <summary>
        /// 读取推送时触发此事件 --【无效单缓冲】  
        /// </summary>
        public void InsertNewEntrFlow(string v_sLocalOrderNo, string v_sOrderNo
                                    , string v_sAcctNo, string v_sCustID
                                    , string v_sProdCode, string v_sExchCode
                                    , string v_sPrice, int v_iAmount, int v_iRemainAmount
                                    , string v_sEntrStatID, string v_sAcceptTime, string v_sRspMsg)
        {
            try
            {
                if (s_DgvEntrFlow != null)
                {
                    // Invalid orders (already recorded, in a final state, or with nothing left)
                    // are removed and recorded, and are never inserted.
                    bool bIsInvalidation = CheckEntrFlowIsInvalidation(v_sLocalOrderNo, v_sEntrStatID, v_iRemainAmount);
                    if (bIsInvalidation)
                    {
                        DeleteEntrFlow(v_sLocalOrderNo);
                    }
                    else
                    {
                        // A row already indexed is only updated; a new row is built only for an
                        // unseen local order number.
                        object obj = s_HtEntrFlowIndex[v_sLocalOrderNo];
                        DataGridViewRow newRow;
                        if (obj != null)//推送本次已存在本地Hashtable内
                        {
                            // Updates need the exchange order number. A push without one for an
                            // existing row is ignored.
                            if (v_sOrderNo.Length > 0)
                            {
                                newRow = (DataGridViewRow)obj;
                                // remain_amount is parsed as a short, so a value outside
                                // -32768..32767 throws, and the catch logs it and drops the push.
                                int iOldRemainAmount = short.Parse(newRow.Cells["remain_amount"].Value.ToString());
                                // Only a smaller remainder updates the row. For example, old 10
                                // and new 6 updates it; new 10 leaves it unchanged.
                                if (v_iRemainAmount < iOldRemainAmount || v_iRemainAmount == 0)//后续推送中本地剩余量更小
                                {
                                    UpdateEntrFlow(v_sLocalOrderNo, v_sOrderNo, v_iRemainAmount, v_sEntrStatID, v_sAcceptTime, v_sRspMsg);
                                }
                            }
                        }
                        else//推送不存在本次
                        {
                            string sEntrStatID = DBCache.GetCodeDesc("b_entr_stat", v_sEntrStatID);
                            // Response text of four characters or fewer is shown as empty.
                            if (!(v_sRspMsg.Length > 4)) v_sRspMsg = "";
                            // Formats the price with two decimals, e.g. 412.3 becomes 412.30 (the
                            // format argument is "2").
                            v_sPrice = QueryFormat.FmtNum(v_sPrice, "2");
                            ArrayListMsg vAlmRow = new ArrayListMsg();
                            vAlmRow.Add(v_sLocalOrderNo);
                            vAlmRow.Add(v_sOrderNo);
                            // The third value is the order type derived from the local order
                            // number; the list follows the column-name order.
                            vAlmRow.Add(Get_OrderType(v_sLocalOrderNo));
                            vAlmRow.Add(v_sAcctNo);
                            vAlmRow.Add(v_sCustID);
                            vAlmRow.Add(v_sProdCode);
                            vAlmRow.Add(v_sExchCode);
                            vAlmRow.Add(v_sPrice);
                            vAlmRow.Add(v_iAmount.ToString());
                            vAlmRow.Add(v_iRemainAmount.ToString());
                            vAlmRow.Add(sEntrStatID);
                            vAlmRow.Add(v_sAcceptTime);
                            vAlmRow.Add(v_sRspMsg);

                            newRow = s_DgvEntrFlow.AppendRowData(s_AlmEntrFlowEnName, vAlmRow, true);
                            SetRowColor(newRow, v_sEntrStatID);
                            // Indexed after colouring; the null check above means Add never meets
                            // a duplicate key.
                            s_HtEntrFlowIndex.Add(v_sLocalOrderNo, newRow);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
            }
        }
        /// <summary>
        /// 通过报单状态设置行颜色
        /// </summary>
        private void SetRowColor(DataGridViewRow row, string v_sEntrStatID)
        {
            // Status "2" turns the row red and renames its order type, so the purple rule below no
            // longer applies to it. Status "1" is brown, and anything else is black.
            if (v_sEntrStatID == "2")//红色字体
            {
                row.DefaultCellStyle.ForeColor = Color.Red;
                row.Cells["order_type"].Value = "失败报单";
            }
            else if (v_sEntrStatID == "1")
            {
                row.DefaultCellStyle.ForeColor = Color.Brown;//棕色字体
            }
            else
            {
                row.DefaultCellStyle.ForeColor = Color.Black;//黑色字体
            }
            #region  优先级最高 --【正常报单和强平报单】

            // Forced-close orders turn purple, overriding the status colour, unless status "2" has
            // already renamed them.
            if (row.Cells["order_type"].Value.ToString() == "强平报单")
            {
                row.DefaultCellStyle.ForeColor = Color.FromArgb(132, 0, 132);//紫色
            }
            #endregion
        }

        string Get_OrderType(string v_sLocalOrderNo)
        {
            // The second-to-last character decides the type. For "A0081" it is '8', so the order
            // is a forced close. Numbers shorter than two characters throw here.
            string sMark = "" + v_sLocalOrderNo[v_sLocalOrderNo.Length - 2];
            return sMark.Equals("8") ? "强平报单" : "正常报单";
        }

        /// <summary>
        /// 更新本地缓存成交简报
        /// </summary>
        public void UpdateEntrFlow(string v_sLocalOrderNo, string v_sOrderNo, int v_iRemainAmount
                                    , string v_sEntrStat, string v_sAcceptTime, string v_sRspMsg)
        {
            try
            {
                if (s_DgvEntrFlow != null)
                {
                    // Same invalidation rule as on insert: an invalid order loses its row and is
                    // recorded instead of updated.
                    bool bIsInvalidation = CheckEntrFlowIsInvalidation(v_sLocalOrderNo, v_sEntrStat, v_iRemainAmount);
                    if (bIsInvalidation)
                    {
                        DeleteEntrFlow(v_sLocalOrderNo);
                    }
                    else
                    {
                        DataGridViewRow row = GetEntrFlowRow(v_sLocalOrderNo);
                        if (row != null)
                        {
                            // A non-empty order number is written even when the remainder check
                            // below rejects the other fields.
                            if (v_sOrderNo.Length > 0) row.Cells["order_no"].Value = v_sOrderNo;
                            // Only an equal or smaller remainder is applied, so a late push cannot
                            // raise it. For example, a row at 5 ignores a push of 7 but still
                            // takes the message and colour.
                            if (v_iRemainAmount <= short.Parse(row.Cells["remain_amount"].Value.ToString()))
                            {
                                row.Cells["remain_amount"].Value = v_iRemainAmount;
                                row.Cells["entr_stat"].Value = DBCache.GetCodeDesc("b_entr_stat", v_sEntrStat);
                                row.Cells["accept_time"].Value = v_sAcceptTime;
                                row.Cells["order_type"].Value = Get_OrderType(v_sLocalOrderNo);
                            }
                            // Messages of four or more characters replace the old one; shorter
                            // ones keep the existing text.
                            if (!(v_sRspMsg.Length < 4)) row.Cells["rsp_msg"].Value = v_sRspMsg;
                            // Colours follow the pushed status even when the remainder check
                            // skipped the field updates.
                            SetRowColor(row, v_sEntrStat);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
            }
        }
        /// <summary>
        /// 更新本地缓存成交简报----带价格 【受理通知推送与报单查询】
        /// </summary>
        public void UpdateEntrFlow(string v_sLocalOrderNo, string v_sOrderNo, int v_iRemainAmount, string v_sPrice
                                    , string v_sEntrStat, string v_sAcceptTime, string v_sRspMsg)
        {
            try
            {
                if (s_DgvEntrFlow != null)
                {
                    // Same flow as the overload without price, with entr_price also set. The price
                    // is written as given, without the two-decimal formatting used on insert.
                    bool bIsInvalidation = CheckEntrFlowIsInvalidation(v_sLocalOrderNo, v_sEntrStat, v_iRemainAmount);
                    if (bIsInvalidation)
                    {
                        DeleteEntrFlow(v_sLocalOrderNo);
                    }
                    else
                    {
                        DataGridViewRow row = GetEntrFlowRow(v_sLocalOrderNo);
                        if (row != null)
                        {
                            if (v_sOrderNo.Length > 0) row.Cells["order_no"].Value = v_sOrderNo;
                            if (v_iRemainAmount <= short.Parse(row.Cells["remain_amount"].Value.ToString()))
                            {
                                row.Cells["remain_amount"].Value = v_iRemainAmount;
                                row.Cells["entr_price"].Value = v_sPrice;
                                row.Cells["entr_stat"].Value = DBCache.GetCodeDesc("b_entr_stat", v_sEntrStat);
                                row.Cells["accept_time"].Value = v_sAcceptTime;
                                row.Cells["order_type"].Value = Get_OrderType(v_sLocalOrderNo);
                            }
                            if (!(v_sRspMsg.Length < 4)) row.Cells["rsp_msg"].Value = v_sRspMsg;
                            SetRowColor(row, v_sEntrStat);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
            }
        }

        /// <summary>
        /// 插入新成交记录----【成交回报】
        /// </summary>
        public void InsertNewMatchFlow(string v_sMatchNo, string v_sOrderNo
                                    , string v_sAcctNo, string v_sCustID
                                    , string v_sProdCode, string v_sExchCode
                                    , string v_sPrice, int v_iAmount, string v_sMatchTime)
        {
            try
            {
                if (s_DgvMatchFlow != null)
                {
                    // Deduplication key, e.g. match "M01" on order "O7" gives "M01:O7".
                    string sColKey = v_sMatchNo + ":" + v_sOrderNo;
                    object obj = s_HtExistMatchFlow[sColKey];
                    if (obj == null)
                    {
                        // The key is recorded before the append, so a repeat is skipped even if
                        // the append below throws.
                        s_HtExistMatchFlow.Add(sColKey, "A");
                        v_sPrice = QueryFormat.FmtNum(v_sPrice, "2");
                        ArrayListMsg vAlmRow = new ArrayListMsg();
                        vAlmRow.Add(v_sMatchNo);
                        vAlmRow.Add(v_sOrderNo);
                        vAlmRow.Add(v_sAcctNo);
                        vAlmRow.Add(v_sCustID);
                        vAlmRow.Add(v_sProdCode);
                        vAlmRow.Add(v_sExchCode);
                        vAlmRow.Add(v_sPrice);
                        vAlmRow.Add(v_iAmount.ToString());
                        vAlmRow.Add(v_sMatchTime);

                        s_DgvMatchFlow.AppendRowData(s_AlmMatchFlowEnName, vAlmRow, true);
                        // Every new match triggers a full recomputation of the summary when
                        // summaries are on.
                        if (Global.IS_MATCH_SUMMARY) UpdateMatchSummaryDataGrid();
                    }
                }
            }
            catch (Exception ex)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
            }
        }

        /// <summary>
        /// 删除无效成交表 --【无效单缓冲】
        /// </summary>
        public void DeleteEntrFlow(string v_sLocalOrderNo)
        {
            try
            {
                // The number is recorded as invalid even when no row exists, so a later push for
                // it is ignored.
                if (v_sLocalOrderNo != null && v_sLocalOrderNo.Length > 0 && s_DgvEntrFlow != null)
                {
                    DataGridViewRow row = GetEntrFlowRow(v_sLocalOrderNo);
                    if (row != null)
                    {
                        // The index and the grid are cleared together so that they stay in step.
                        s_HtEntrFlowIndex.Remove(v_sLocalOrderNo);
                        s_DgvEntrFlow.Rows.Remove(row);
                    }

                    // Remove followed by Add keeps Hashtable.Add from throwing when the number is
                    // already present.
                    s_HtInvalidLocalOrderNo.Remove(v_sLocalOrderNo);
                    s_HtInvalidLocalOrderNo.Add(v_sLocalOrderNo, "A");
                }
            }
            catch (Exception ex)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
            }
        }

        public void DeleteEntrFlowByOrderNo(string v_sOrderNo)
        {
            try
            {
                if (v_sOrderNo != null && v_sOrderNo.Length > 0 && s_DgvEntrFlow != null)
                {
                    // Stops at the first row with that order number; the break also avoids
                    // iterating a collection that DeleteEntrFlow has just changed.
                    foreach (DataGridViewRow row in s_DgvEntrFlow.Rows)
                    {
                        if (v_sOrderNo == row.Cells["order_no"].Value.ToString())
                        {
                            DeleteEntrFlow(row.Cells["local_order_no"].Value.ToString());
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
            }
        }

        /// <summary>
        /// 检查该报单是否需要从成交简报中删除,同时登记到无效本地报单编号Hashtable中  --【无效单缓冲】
        /// </summary>
        public bool CheckEntrFlowIsInvalidation(string v_sLocalOrderNo, string v_sEntrStat, int iRemainAmount)
        {
            // Checks run in order: already recorded, then a status that TransUtil treats as
            // invalid, then a remainder of zero or less.
            object obj = s_HtInvalidLocalOrderNo[v_sLocalOrderNo];
            if (obj != null) return true;//已登记为无效的本地报单编号
            bool bIsInvalidation = TransUtil.CheckEntrFlowInvalidation(v_sEntrStat);
            if (bIsInvalidation) return true;//无效报单
            if (iRemainAmount <= 0) return true;//剩余量不大于0
            return false;
        }


        public void DeleteFaildEntrFlow()
        {
            ArrayList vAlm = new ArrayList();
            // Rows whose status text matches none of these three descriptions are collected, then
            // removed.
            string sFail = DBCache.GetCodeDesc("b_entr_stat", "o");//废单
            string sRault = DBCache.GetCodeDesc("b_entr_stat", "p");//废单
            string sSucess = DBCache.GetCodeDesc("b_entr_stat", "1");//成交
            int i;
            for (i = 0; i < DgvEntrFlow.Rows.Count; i++)
            {
                string sEntrStat = DgvEntrFlow.Rows[i].Cells["entr_stat"].Value.ToString();
                if (sFail != sEntrStat && sRault != sEntrStat && sSucess != sEntrStat)
                {
                    vAlm.Add(DgvEntrFlow.Rows[i]);
                }
            }

            // With nothing collected, the user is told there is nothing to delete and the grid is
            // left alone.
            if (!(vAlm.Count > 0))
            {
                CommUtil.ShowInfoMsg("无废单记录！");
                return;
            }

            // Rows are removed in a second pass so that the index-based scan above is not
            // affected.
            for (i = 0; i < vAlm.Count; i++)
            {
                DgvEntrFlow.Rows.Remove((DataGridViewRow)vAlm[i]);
            }

            CommUtil.ShowInfoMsg("删除废单成功！");
        }


        /// <summary>
        /// 根据本地编号，获取成交简报相关列 --【无效单缓冲】
        /// </summary>
        public DataGridViewRow GetEntrFlowRow(string v_sLocalOrderNo)
        {
            // Returns null for numbers that are not indexed; callers test for that.
            return (DataGridViewRow)s_HtEntrFlowIndex[v_sLocalOrderNo];
        }

        public bool CheckEntrFlowExist(string v_sLocalOrderNo)
        {
            object obj = s_HtEntrFlowIndex[v_sLocalOrderNo];
            if (obj == null)
                return false;
            else
                return true;
        }

        #endregion

        /// <summary>
        /// 成交简报缓冲--
        /// </summary>
        public DataGridViewTrans DgvEntrFlow
        {
            get
            {
                // Built lazily when a caller asks before login has set it up. The same pattern is
                // used by DgvMatchFlow and DgvMatchSummary.
                if (s_DgvEntrFlow == null) InitDgvEntrFlow();
                return s_DgvEntrFlow;
            }
        }

        /// <summary>
        /// 成交汇总缓冲--
        /// </summary>
        public DataGridViewTrans DgvMatchFlow
        {
            get
            {
                if (s_DgvMatchFlow == null) InitDgvMatchFlow();
                return s_DgvMatchFlow;
            }
        }

        /// <summary>
        /// 即时行情缓冲--
        /// </summary>
        public DataGridViewTrans DgvMatchSummary
        {
            get
            {
                if (s_DgvMatchSummary == null) InitDgvMatchSummary();
                return s_DgvMatchSummary;
            }
        }

        /// <summary>
        /// 即时行情缓冲
        /// </summary>
        private void InitDgvMatchSummary()
        {
            // AutoSaveConfig is off like the other grids; FormClosing saves the layout.
            s_DgvMatchSummary = new DataGridViewTrans();
            s_DgvMatchSummary.AutoSaveConfig = false;
            s_DgvMatchSummary.ConfigName = "TransMatchSummary";

            s_AlmMatchSummaryEnName = EntrAndMatch.GetMatchSummaryColumnEnName();
            ArrayListMsg almCnName = EntrAndMatch.GetMatchSummaryColumnCnName();
            ArrayListMsg almAlign = EntrAndMatch.GetMatchSummaryColumnNameAlign();
            s_DgvMatchSummary.AddColumn(s_AlmMatchSummaryEnName, almCnName);
            s_DgvMatchSummary.SetColumnAlign(almAlign, "3");
            //读取保存的列格式设置
            s_DgvMatchSummary.LoadConfigInfo();
            // Seeds the product rows for each market before visibility is applied from the saved
            // list.
            EntrAndMatch.InitSpotRows();
            EntrAndMatch.InitForwardRows();
            EntrAndMatch.InitDeferRows();

            SetColumnsVisible(EntrAndMatch.ReadCfgShowRows());
        }
        /// <summary>
        /// 设置展示的行
        /// </summary>
        /// <param name="RowsNames"></param>
        public void SetColumnsVisible(string RowsNames)
        {
            // A blank list leaves every row's visibility as it is.
            if (RowsNames != null && RowsNames.Trim() != string.Empty)
            {
                // Rows come in pairs per product, so the loop steps by two and sets both rows of a
                // pair together.
                for (int i = 0; i < s_DgvMatchSummary.Rows.Count; i += 2)
                {
                    DataGridViewRow row=s_DgvMatchSummary.Rows[i];
                    string prod_code = Convert.ToString(row.Cells["prod_code"].Value);
                    // Uses substring containment on the whole list string, unlike checkIsVisable,
                    // which splits on '∧' and compares exactly.
                    if (RowsNames.Contains(prod_code))
                    {
                        row.Visible = true;
                        s_DgvMatchSummary.Rows[i + 1].Visible = true;
                    }
                    else
                    {
                        row.Visible = false;
                        s_DgvMatchSummary.Rows[i + 1].Visible = false;
                    }
                }
            }
        }

        #region 数据格式化
        /// <summary>
        /// 是否展示品种
        /// </summary>
        /// <param name="prodCode"></param>
        /// <param name="rowsNames"></param>
        /// <returns></returns>
        public bool checkIsVisable(string prodCode, string rowsNames)
        {
            // Exact match against the '∧'-separated list. For example, "AU∧AG" contains "AG" but
            // not "A".
            string[] rows = rowsNames.Split(new char[] { '∧' });
            for (int i = 0; i < rows.Length; i++)//如果当前品种支持在行情汇总中展示
            {
                if (rows[i] == prodCode) return true;
            }
            return false;
        }
        #endregion

        private void CreateNewHtMatchSummary()
        {
            // Rebuilt from scratch: one empty MatchSummaryInfo per product and exchange code of
            // its market.
            Global.HT_MATCH_SUMMARY.Clear();

            ProdCode[] vPCs = DBCache.GetProdCode(false);
            foreach (ProdCode vPC in vPCs)
            {

                ArrayListMsg almExch = TransUtil.GetExchCodeByMarketID(vPC.market_id);
                if (almExch.Count > 0)
                {
                    for (int nIndex = 0; nIndex < almExch.Count; nIndex++)
                    {
                        string sKey = vPC.prod_code + ":" + Convert.ToString(almExch[nIndex]);
                        // Removing before Add keeps a repeated key from throwing.
                        if (Global.HT_MATCH_SUMMARY.Contains(sKey))
                        {
                            Global.HT_MATCH_SUMMARY.Remove(sKey);
                        }
                        Global.HT_MATCH_SUMMARY.Add(sKey, new MatchSummaryInfo());
                    }
                }
            }
        }


        /// <summary>
        /// 添加一行--【受理通知推送】
        /// </summary>
        public void AddMatchSummaryRow(string prod_code, string market_id)
        {
            // Market "00" uses the spot row builder, "01" the forward builder and "02" the
            // deferred builder; any other id shows an error and adds nothing.
            if (market_id == "00")//现货
                s_DgvMatchSummary.AddDataAfter(s_AlmMatchSummaryEnName, EntrAndMatch.CreateSpotRow(prod_code));
            else if (market_id == "01") //远期
                s_DgvMatchSummary.AddDataAfter(s_AlmMatchSummaryEnName, EntrAndMatch.CreateForwardRow(prod_code));
            else if (market_id == "02")
                s_DgvMatchSummary.AddDataAfter(s_AlmMatchSummaryEnName, EntrAndMatch.CreateDeferRow(prod_code));
            else
                CommUtil.ShowErrMsg("交易市场错误!");

        }


        /// <summary>
        /// 计算结果到Hashtable
        /// </summary>
        private void CalculateMatchSummary()
        {
            // Each call recomputes from every match row, so the totals never drift from the grid's
            // contents.
            if (s_DgvMatchFlow != null)
            {
                //洗掉缓存
                CreateNewHtMatchSummary();
                foreach (DataGridViewRow row in s_DgvMatchFlow.Rows)
                {
                    string prod_code = Convert.ToString(row.Cells["prod_code"].Value);
                    // The cell text is looked up through DBCache.GetCodeValue before forming the
                    // key, so it can match the keys built in CreateNewHtMatchSummary.
                    string exch_code = DBCache.GetCodeValue("exch_code", Convert.ToString(row.Cells["exch_code"].Value));
                    double match_price = Convert.ToDouble(row.Cells["match_price"].Value);
                    int match_amount = Convert.ToInt32(row.Cells["match_amount"].Value);
                    // Rows whose product and code pair has no entry are skipped.
                    if (Global.HT_MATCH_SUMMARY[prod_code + ":" + exch_code] != null)
                    {
                        MatchSummaryInfo vMSI = (MatchSummaryInfo)Global.HT_MATCH_SUMMARY[prod_code + ":" + exch_code];
                        vMSI.ReCalculate(match_price, match_amount);
                    }
                }
                
            }

        }


        /// <summary>
        /// 计算后更新的列表
        /// </summary>
        public void UpdateMatchSummaryDataGrid()
        {
            // Recomputes first, then writes each entry's average and total into the grid.
            CalculateMatchSummary();
            IDictionaryEnumerator vIte = Global.HT_MATCH_SUMMARY.GetEnumerator();
            while (vIte.MoveNext())
            {
                if (vIte.Key != null && vIte.Value != null)
                {
                    // A key such as "AU:4001" splits into product "AU" and code "4001".
                    string prod_code = Convert.ToString(vIte.Key).Split(new char[]{':'})[0];
                    string exch_code = Convert.ToString(vIte.Key).Split(new char[] { ':' })[1];
                    MatchSummaryInfo vInfo = (MatchSummaryInfo)vIte.Value;
                    UpdateMatchSummaryRow(prod_code, exch_code, vInfo.AvgPrice, vInfo.TotalAmount);
                }
            }
        }




        /// <summary>
        /// 更新特定单元格
        /// </summary>
        /// <param name="v_sProdCode">品种编码</param>
        /// <param name="v_sExchCode">交易品种</param>
        /// <param name="v_sPrice">均价</param>
        /// <param name="v_iAmount">总量</param>
        private void UpdateMatchSummaryRow(string v_sProdCode, string v_sExchCode, double v_sPrice, int v_iAmount)
        {
            try
            {
                // Each cell is searched for separately; a missing cell leaves that value
                // unwritten.
                DataGridViewCell cellSumHand = GetSUMHANDCell(v_sProdCode, v_sExchCode);
                DataGridViewCell cellPrice = GetAVGPRICECell(v_sProdCode, v_sExchCode);

                if (cellSumHand != null)
                {
                    cellSumHand.Value = v_iAmount;
                }
                if (cellPrice != null)
                {
                    // Written with two decimals, e.g. 412.3 becomes "412.30".
                    cellPrice.Value = v_sPrice.ToString("0.00");
                }
            }
            catch (Exception ex)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
            }
        }
        /// <summary>
        /// 从表格中，通过品种和交易市场获取当前查询出来的结果
        /// </summary>
        private DataGridViewCell GetUpdateCell(string v_sProdCode, string v_sExchCode)
        {
            if (s_DgvMatchSummary != null)
            {
                if (s_DgvMatchSummary.Rows.Count > 0)
                {
                    foreach (DataGridViewRow row in s_DgvMatchSummary.Rows)
                    {
                        if (row.Cells["prod_code"] != null)
                        {
                            if (Convert.ToString(row.Cells["prod_code"].Value) == v_sProdCode)
                            {
                                foreach (DataGridViewCell cell in row.Cells)
                                {
                                    if (cell.OwningColumn.Name.Contains(v_sExchCode))
                                        return cell;
                                }
                            }
                        }
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// 从表格中，通过品种和交易市场获取当前的总量
        /// </summary>
        /// <param name="v_sProdCode"></param>
        /// <param name="v_sExchCode"></param>
        /// <returns></returns>
        private DataGridViewCell GetSUMHANDCell(string v_sProdCode, string v_sExchCode)
        {
            // Finds the row whose product matches and whose sum_type is the total-lots label, then
            // returns its first cell whose column name contains the code as a substring.
            if (s_DgvMatchSummary != null)
            {
                if (s_DgvMatchSummary.Rows.Count > 0)
                {
                    foreach (DataGridViewRow row in s_DgvMatchSummary.Rows)
                    {
                        if (row.Cells["prod_code"] != null)
                        {
                            if (Convert.ToString(row.Cells["prod_code"].Value) == v_sProdCode
                                && Convert.ToString(row.Cells["sum_type"].Value) == "总量(手)")
                            {
                                foreach (DataGridViewCell cell in row.Cells)
                                {
                                    if (cell.OwningColumn.Name.Contains(v_sExchCode))
                                        return cell;
                                }
                            }
                        }
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// 从表格中，通过品种和交易市场获取当前的均价
        /// </summary>
        /// <param name="v_sProdCode"></param>
        /// <param name="v_sExchCode"></param>
        /// <returns></returns>
        private DataGridViewCell GetAVGPRICECell(string v_sProdCode, string v_sExchCode)
        {
            // Same search as GetSUMHANDCell, but for the average-price row.
            if (s_DgvMatchSummary != null)
            {
                if (s_DgvMatchSummary.Rows.Count > 0)
                {
                    foreach (DataGridViewRow row in s_DgvMatchSummary.Rows)
                    {
                        if (row.Cells["prod_code"] != null)
                        {
                            if (Convert.ToString(row.Cells["prod_code"].Value) == v_sProdCode
                                && Convert.ToString(row.Cells["sum_type"].Value) == "均价(元/手)")
                            {
                                foreach (DataGridViewCell cell in row.Cells)
                                {
                                    if (cell.OwningColumn.Name.Contains(v_sExchCode))
                                        return cell;
                                }
                            }
                        }
                    }
                }
            }
            return null;
        }
        #endregion

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            #region 退出系统的处理
            // Asks only after a completed login and only if no path has cleared the flag.
            if (open)
            {
                if (CommUtil.ShowYesNoMsg("确实要退出吗？") == DialogResult.No)
                {
                    // The form is made visible again because a close can start while the lock
                    // screen has hidden it.
                    this.Visible = true;
                    e.Cancel = true;
                    return;
                }
            }
            #endregion
            #region 退出系统清理环境           	
            // AutoSaveConfig is off on all three grids, so their layouts are saved here.
            if (s_DgvEntrFlow != null)
                s_DgvEntrFlow.SaveConfigInfo();

            if (s_DgvMatchFlow != null)
                s_DgvMatchFlow.SaveConfigInfo();

            if (s_DgvMatchSummary != null)
                s_DgvMatchSummary.SaveConfigInfo();
            Global.INIT_LOCK = false;
            #endregion
        }

        /// <summary>
        /// 选择所有简报
        /// </summary>
        public void SelectAllEntrFlow(bool v_bIsCheck)
        {
            // Column 0 must be the checkbox column. Checked rows are shown red on yellow, and
            // unchecked rows black on white.
            for (int i = 0; i < DgvEntrFlow.Rows.Count; i++)
            {
                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)DgvEntrFlow.Rows[i].Cells[0];
                cell.Value = v_bIsCheck;

                if (v_bIsCheck)
                {
                    DgvEntrFlow.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                    DgvEntrFlow.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                }
                else
                {
                    DgvEntrFlow.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
                    DgvEntrFlow.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// 选择所有检查过的记录報單號
        /// </summary>
        /// <returns></returns>
        public ArrayList GetEntrFlowCheckOrderNo()
        {
            // Returns the order numbers of checked rows, in grid order.
            ArrayList vAlmResult = new ArrayList();
            for (int i = 0; i < DgvEntrFlow.Rows.Count; i++)
            {
                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)DgvEntrFlow.Rows[i].Cells[0];
                if (cell.Value != null && bool.Parse(cell.Value.ToString()))
                {
                    vAlmResult.Add(DgvEntrFlow.Rows[i].Cells["order_no"].Value.ToString());
                }
            }
            return vAlmResult;
        }

        /// <summary>
        /// 修改颜色 --【同步查询】
        /// </summary>
        /// <param name="bFlag"></param>
        public void SetEntrFlowColor(bool bFlag)
        {
            // Only checked rows change: true sets green on yellow, false restores the default
            // control colours.
            for (int i = 0; i < DgvEntrFlow.Rows.Count; i++)
            {
                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)DgvEntrFlow.Rows[i].Cells[0];
                if (cell.Value != null && bool.Parse(cell.Value.ToString()))
                {
                    if (bFlag)
                    {
                        DgvEntrFlow.Rows[i].DefaultCellStyle.ForeColor = Color.Green;
                        DgvEntrFlow.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                    }
                    else
                    {
                        DgvEntrFlow.Rows[i].DefaultCellStyle.ForeColor = Control.DefaultForeColor;
                        DgvEntrFlow.Rows[i].DefaultCellStyle.BackColor = Control.DefaultBackColor;
                    }
                }
            }
        }

        /// <summary>
        /// 修改颜色
        /// </summary>
        /// <param name="almOrderNo"></param>
        public void SetEntrFlowColorbyArray(ArrayListMsg almOrderNo)
        {
            // Colours a row green on yellow when its order number is in the list; the break stops
            // at the first match.
            string sOrderNo = "";
            for (int i = 0; i < DgvEntrFlow.Rows.Count; i++)
            {
                sOrderNo = DgvEntrFlow.Rows[i].Cells["order_no"].Value.ToString();
                foreach (object o in almOrderNo)
                {
                    if (Convert.ToString(o).Equals(sOrderNo))
                    {
                        DgvEntrFlow.Rows[i].DefaultCellStyle.ForeColor = Color.Green;
                        DgvEntrFlow.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                        break;
                    }
                }

            }
        }
        #region 系统菜单

        /// <summary>
        /// 锁定系统
        /// </summary>
        private void LockSystemMenuItem_Click(object sender, EventArgs e)
        {
            #region 锁定时判断行情是否需要显示

            // Locking path. When the market window exists and the user keeps the market, the menus
            // shrink to market-only mode and no lock form opens.
            if (!(bIsViewMarket || bIsAuto))
            {
                if (Global.HQ_FORM)
                {
                    if (CommUtil.ShowYesNoMsg("是否需要保留查看行情？") == DialogResult.Yes)
                    {

                        bIsViewMarket = true;
                        ShowFullMarket(false);
                        return;
                    }
                }
            }
            else//解锁
            {
                // Second click while in market-only mode: the lower pane is expanded and the
                // toolbar is shown again, since ShowFullMarket(false) unchecked it.
                if (bIsViewMarket)
                {
                    if (splitContainer2.Panel2Collapsed)//行情在查看状态
                    {
                        splitContainer2.Panel2Collapsed = false;
                    }
                    ConRunFormToolMenuItem_Click(null, null);
                }
            }
            // An automatic lock arrives with bIsAuto true, goes through the branch above, and is
            // reset here before locking.
            bIsAuto = false;
            bIsViewMarket = false;
            #endregion
            ShowFullMarket(true);

            HideAllModalLessForm();//隐藏所有模态窗口
            // The lock form type comes from the class map and falls back to FrmAipLockSystem.
            Type Obj = Type.GetType(Global.SBusiClassMap["FrmLockSystem"].ToString());
            Form frmLockSystem = null;
            try
            {
                frmLockSystem = (Form)Activator.CreateInstance(Obj);
            }
            catch
            {
                frmLockSystem = new FrmAipLockSystem();
            }
            if (frmLockSystem == null)//确保不会执行到下面再出现null
            {
                frmLockSystem = new FrmAipLockSystem();
            }
            // OutTimer_Tick requires Visible before locking, so hiding the form here prevents
            // another lock while locked.
            this.Visible = false;
            frmLockSystem.Show();
        }

        /// <summary>
        /// 界面锁屏显示
        /// </summary>
        /// <param name="bFullMarket">正常</param>
        private void ShowFullMarket(bool bFullMarket)
        {
            // The same items are switched for both Visible and Enabled, so they cannot be reached
            // by shortcut keys either.
            ViewToolStripMenuItem.Visible = bFullMarket;                                        //显示菜单栏
            WToolStripMenuItem.Visible = bFullMarket;                                           //窗口菜单栏
            ModifyPwdMenuItem.Visible = bFullMarket;                                            //密码修改菜单栏
            RefushQueryMenuItem.Visible = bFullMarket;                                          //刷新缓存
            RelinkBroadcastMenuItem.Visible = bFullMarket;                                      //重新连接
            CommitTradeMenuItem.Visible = bFullMarket;                                          //委托申报
            MarketMenuItem.Visible = bFullMarket;                                               //推广/行情窗口
            ActionMenuItem.Visible = bFullMarket;                                               //预埋单
            ConRunFormToolMenuItem.Visible = bFullMarket;                                       //工具栏
            FavorMenuItem.Visible = bFullMarket;                                                //常用菜单                          
            RennovelMenuItem.Visible = bFullMarket;                                                 //代理金选择                           
            RgsMenuItem.Visible = bFullMarket;                                                  //实物金选择
            AipMenuItem.Visible = bFullMarket;                                                  //积存金选择
            // The market panel is touched only when a market window exists.
            if (Global.HQ_FORM)
                Global.GTransManager.panel1.Visible = bFullMarket;                              //行情

            ViewToolStripMenuItem.Enabled = bFullMarket;                                        //显示菜单栏
            WToolStripMenuItem.Enabled = bFullMarket;                                           //窗口菜单栏
            ModifyPwdMenuItem.Enabled = bFullMarket;                                            //密码修改菜单栏
            RefushQueryMenuItem.Enabled = bFullMarket;                                          //刷新缓存
            RelinkBroadcastMenuItem.Enabled = bFullMarket;                                      //重新连接
            CommitTradeMenuItem.Enabled = bFullMarket;                                          //委托申报
            MarketMenuItem.Enabled = bFullMarket;                                               //推广/行情窗口
            ActionMenuItem.Enabled = bFullMarket;                                               //预埋单
            ConRunFormToolMenuItem.Enabled = bFullMarket;                                       //工具栏

            FavorMenuItem.Enabled = bFullMarket;                                                //常用菜单                          
            RennovelMenuItem.Enabled = bFullMarket;                                                 //代理金选择                           
            RgsMenuItem.Enabled = bFullMarket;                                                  //实物金选择
            AipMenuItem.Enabled = bFullMarket;                                                  //积存金选择
            
            if (Global.HQ_FORM)
                Global.GTransManager.panel1.Enabled = bFullMarket;                              //行情
            if (bFullMarket)
            {
                LockSystemMenuItem.Text = "锁定";
            }
            else
            {
                // The next click on this item unlocks, so it is renamed to match.
                LockSystemMenuItem.Text = "解锁";
                // Collapsing Panel2 lets the market fill the container. The toolbar is hidden and
                // the container takes its place and grows by its height, e.g. 638 + 53 = 691 with
                // the designer sizes.
                splitContainer2.Panel2Collapsed = true;
                RunFormTool.Visible = false;
                splitContainer2.Location = RunFormTool.Location;
                splitContainer2.Height = splitContainer2.Height + RunFormTool.Height;
                splitContainer2.Panel2Collapsed = false;
                
                splitContainer2.Panel2Collapsed = true;
                // Unchecked so that ConRunFormToolMenuItem_Click shows the toolbar again on
                // unlock.
                ConRunFormToolMenuItem.Checked = false;
            }
        }

        /// <summary>
        /// 重新登录系统
        /// </summary>
        private void ReStartMenuItem_Click(object sender, EventArgs e)
        {
            if (CommUtil.ShowYesNoMsg("确实要注销吗？") == DialogResult.Yes)
            {
                // Cleared so the close does not ask a second time.
                open = false;
                // Closed first so MainForm_FormClosed logs out and stops the threads: under Mono
                // the Application.Exit inside Restart closes forms without raising FormClosed,
                // which left the old process running.
                Close();
                Application.Restart();
            }
        }

        /// <summary>
        /// 重新连接
        /// </summary>
        private void RelinkBroadcastMenuItem_Click(object sender, EventArgs e)
        {
            if (CommUtil.ShowYesNoMsg("确定要重连吗？") == DialogResult.Yes)
            {
                // The confirmation is shown after ReLink returns, whatever the outcome of the
                // relink.
                BroadcastServer.ReLink(false);
                CommUtil.ShowInfoMsg("重新连接完成!");
            }
        }

        /// <summary>
        /// 修改登录密码
        /// </summary>
        private void ModifyPwdMenuItem_Click(object sender, EventArgs e)
        {
            // The same dialog serves both passwords; "login" and "fund" select the mode.
            FrmPwdModifyPIM vForm = new FrmPwdModifyPIM("login");
            vForm.ShowDialog();
        }
        /// <summary>
        /// 修改资金密码
        /// </summary>
        private void ModifyFundPwdMenuItem_Click(object sender, EventArgs e)
        {
            FrmPwdModifyPIM vForm = new FrmPwdModifyPIM("fund");
            vForm.ShowDialog();
        }
        /// <summary>
        /// 退出系统
        /// </summary>
        private void QuitSystemMenuItem_Click(object sender, EventArgs e)
        {
            // Close goes through FormClosing (which asks only when open is true) and then
            // FormClosed.
            Close();
        }

        /// <summary>
        /// 被强制退出
        /// </summary>
        /// <param name="msg"></param>
        public void ForceQuitSystem(string msg)
        {
            // The message is shown first. Then both flags are set so that the close neither asks
            // nor sends a logout.
            CommUtil.ShowInfoMsg(msg);
            open = false;
            b_ForceLogout = true;
            QuitSystemMenuItem_Click(null, null);
        }

        #endregion

        #region 窗口菜单

        /// <summary>
        /// 关闭全部窗口
        /// </summary>
        private void CloseAllFormMenuItem_Click(object sender, EventArgs e)
        {
            FormTool.CloseAllForm();
        }

        /// <summary>
        /// 关闭当前窗口
        /// </summary>
        private void CloseCurrFormMenuItem_Click(object sender, EventArgs e)
        {
            FormTool.CloseCurrForm();
        }


        /// <summary>
        /// 关于系统
        /// </summary>
        private void AboutMenuItem_Click(object sender, EventArgs e)
        {
            FrmAboutBox frm = new FrmAboutBox();
            frm.ShowDialog();
        }
        #endregion

        #region 系统显示

        /// <summary>
        /// 界面开启
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            // With market data enabled, the market window is built and sized to the upper pane,
            // and its market button is hidden.
            if (Global.HQ_VALUE.Equals("rennovel"))
            {
                // ReLoadMarketForm reruns this handler, so any earlier window is closed before a
                // new one is built.
                if (frmtrademarket != null) frmtrademarket.Close();
                frmtrademarket = new FrmTradeMarket();
                frmtrademarket.ShowForm("");
                //行情大小设置
                frmtrademarket.Size = new Size(splitContainer2.Panel1.Width, splitContainer2.Panel1.Height);
                //分割条位置设置
                frmtrademarket.splitContainer3.SplitterDistance = frmtrademarket.splitContainer3.Width - frmtrademarket.Get_SplitWidth;
                frmtrademarket.Visible = true;
                toolButton_MarketForm.Visible = false;

                // With a promotion window as well, the promotion window is shown over the market,
                // the tree switches to the physical-gold menus, and the market button becomes the
                // way back.
                if (Global.POPULARIZE_FORM)
                {
                    if (frmpopularizeinfo != null) frmpopularizeinfo.Close();
                    frmpopularizeinfo = new FrmPopularizeInfo();
                    frmpopularizeinfo.ShowForm("");
                    //推广窗口大小设置
                    frmpopularizeinfo.Size = new Size(splitContainer2.Panel1.Width, splitContainer2.Panel1.Height);
                   
                    goldTreeView.clear();
                    getMenuInfo("RgsMenuInfo");
                    frmtrademarket.Visible = false;
                    toolButton_MarketForm.Visible = true;
                    frmpopularizeinfo.Visible = true;
                    toolButton_SystemForm.Visible = false;
                }
                else
                {
                    // Without promotion, the promotion button stays but is disabled.
                    toolButton_SystemForm.Enabled = false;
                }
                MainMenu.BackColor = Global.GBackColor;
                runToolStripForm1.BackColor = Global.GBackColor;
                RunFormTool.BackColor = Global.GBackColor;
            }
            else//无行情
            {
                // Without market data, only the promotion window is built, and the market button
                // is disabled.
                frmpopularizeinfo = new FrmPopularizeInfo();
                frmpopularizeinfo.ShowForm("");
                frmpopularizeinfo.Size = new Size(splitContainer2.Panel1.Width, splitContainer2.Panel1.Height);
                frmpopularizeinfo.Visible =  true;
                toolButton_SystemForm.Visible = false;
                toolButton_MarketForm.Enabled = false;
            }
            splitContainer1.BackColor = Global.GBackColor;
            splitContainer2.BackColor = Global.GBackColor;
            splitContainer3.BackColor = Global.GBackColor;
            splitContainer1.Panel1.BackColor = Global.GBackColor;
            splitContainer1.Panel2.BackColor = Global.GBackColor;
            splitContainer2.Panel2.BackColor = Global.GBackColor;
            splitContainer2.Panel1.BackColor = Global.GBackColor;
            splitContainer3.Panel1.BackColor = Global.GBackColor;
        }
        /// <summary>
        /// 设置之后重新加载
        /// </summary>
        public void ReLoadMarketForm()
        {
            // Rebuilds both windows by rerunning the Shown handler with null arguments.
            MainForm_Shown(null, null);
        }

        /// <summary>
        /// 预埋单界面
        /// </summary>
        private void ActionMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the trade request form through the tree, then presses its pre-order button if
            // the form registered itself globally.
            Show_FrmTradeRequest();//打开交易界面
            if (Global.GTradeRequest != null) Global.GTradeRequest.Button_Pre_Request_Click(null, null);
        }

        /// <summary>
        /// 推广/行情窗口
        /// </summary>
        private void MarketMenuItem_Click(object sender, EventArgs e)
        {
            // Swaps between market and promotion and swaps the two toolbar buttons. The market is
            // hidden only when promotion is enabled.
            if (Global.GTransManager != null)
            {
                if (Global.GTransManager.Visible)//行情显示
                {
                    if (Global.POPULARIZE_FORM)
                    {
                        Global.GTransManager.Visible = false;
                    }
                    if (Global.GPopularizeInfo != null)
                    {
                        Global.GPopularizeInfo.Visible = true;
                    }
                    toolButton_MarketForm.Visible = true;
                    toolButton_SystemForm.Visible = false;
                }
                else
                {
                    Global.GTransManager.Visible = true;
                    if (Global.GPopularizeInfo != null)
                    {
                        Global.GPopularizeInfo.Visible = false;
                    }
                    toolButton_MarketForm.Visible = false;
                    toolButton_SystemForm.Visible = true;
                }
            }
        }

        /// <summary>
        /// 运行工具栏
        /// </summary>
        private void ConRunFormToolMenuItem_Click(object sender, EventArgs e)
        {
            // Checked means the toolbar is shown. Hiding moves the container up into the toolbar's
            // place and grows it: with the designer sizes, y 77 and height 638 become y 24 and
            // height 691.
            if (ConRunFormToolMenuItem.Checked)
            {
                RunFormTool.Visible = false;
                splitContainer2.Location = RunFormTool.Location;
                splitContainer2.Height = splitContainer2.Height + RunFormTool.Height;
                ConRunFormToolMenuItem.Checked = false;
            }
            else
            {
                // Showing reverses it: the toolbar takes the container's top at y 24, and the
                // container moves to y 77 and shrinks back to 638.
                RunFormTool.Visible = true;
                RunFormTool.Location = splitContainer2.Location;
                splitContainer2.Location = new Point(splitContainer2.Location.X, splitContainer2.Location.Y + RunFormTool.Height);
                splitContainer2.Height = splitContainer2.Height - RunFormTool.Height;
                ConRunFormToolMenuItem.Checked = true;
            }
        }
        #endregion

        #region 系统常用工具栏

        /// <summary>
        /// 退出系统
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Bound to the toolbar's exit button; it follows the same path as the quit menu item.
            QuitSystemMenuItem_Click(null, null);
        }

        /// <summary>
        /// 重新登录系统
        /// </summary>
        private void toolButton_Restart_Click(object sender, EventArgs e)
        {
            ReStartMenuItem_Click(null, null);
        }

        /// <summary>
        /// 锁定系统
        /// </summary>
        private void toolButton_Lock_Click(object sender, EventArgs e)
        {
            LockSystemMenuItem_Click(null, null);
        }

        /// <summary>
        /// 重新连接
        /// </summary>
        private void toolButton_Relink_Click(object sender, EventArgs e)
        {
            RelinkBroadcastMenuItem_Click(null, null);
        }

        /// <summary>
        /// 公告查询
        /// </summary>
        private void toolButton_ModifyPWD_Click(object sender, EventArgs e)
        {
            // Opens the notice query dialog modally.
            QryNotifyOfMember(null, null);
        }


        /// <summary>
        /// 查询客户未读公告
        /// </summary>
        private void QryNotifyOfMember(object sender, EventArgs e)
        {
            FrmQryNotifyOfMember Form = new FrmQryNotifyOfMember();
            Form.ShowDialog();
        }

        /// <summary>
        /// 客户信息管理
        /// </summary>
        private void CustInfoManager(object sender, EventArgs e)
        {
            FrmCustInfoManager Form = new FrmCustInfoManager();
            Form.ShowDialog();
        }


        /// <summary>
        /// 显示/隐藏树命令按钮
        /// </summary>
        private void toolButton_ConTreeView_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 显示/隐藏工具栏命令按钮
        /// </summary>
        private void toolButton_SetFrame_Click(object sender, EventArgs e)
        {
            ConRunFormToolMenuItem_Click(null, null);
        }

        /// <summary>
        /// 关闭所有窗口命令按钮
        /// </summary>
        private void toolButton_CloseALLForm_Click(object sender, EventArgs e)
        {
            CloseAllFormMenuItem_Click(null, null);
        }

        /// <summary>
        /// 关闭当前窗口命令按钮
        /// </summary>
        private void toolButton_CloseCurrForm_Click(object sender, EventArgs e)
        {
            CloseCurrFormMenuItem_Click(null, null);
        }

        /// <summary>
        /// 在线帮助命令按钮
        /// </summary>
        private void toolButton_OnlineHelp_Click(object sender, EventArgs e)
        {
            HelpLineMenuItem_Click(null, null);
        }

        /// <summary>
        /// 关于系统命令按钮
        /// </summary>
        private void toolButton_About_Click(object sender, EventArgs e)
        {
            AboutMenuItem_Click(null, null);
        }

        /// <summary>
        /// 行情窗口命令按钮
        /// </summary>
        private void toolButton_MarketForm_Click(object sender, EventArgs e)
        {
            MarketMenuItem_Click(null, null);
        }

        /// <summary>
        /// 推广信息命令按钮
        /// </summary>
        private void toolButton_SystemForm_Click(object sender, EventArgs e)
        {
            MarketMenuItem_Click(null, null);
        }

        /// <summary>
        /// 显示/隐藏标签栏命令按钮
        /// </summary>
        private void toolButton_ConFormLabel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 显示/隐藏状态栏命令按钮
        /// </summary>
        private void toolButton_ConSystemStatus_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region 状态栏
        /// <summary>
        /// 状态栏长度分配比例
        /// </summary>
        private void FormatMainStatus()
        {
            // Divides before multiplying, so for a width of 1284: 1284/60 = 21, giving 189, 273,
            // 210, 126, 189 and 189 pixels. AIPExchDate is not sized here.
            CustName.Width = MainStatus.Width / 60 * 9;
            BranchName.Width = MainStatus.Width / 60 * 13;
            LinkStatus.Width = MainStatus.Width / 60 * 10;
            SystemStatus.Width = MainStatus.Width / 60 * 6;
            ExchDate.Width = MainStatus.Width / 60 * 9;
            RGSExchDate.Width = MainStatus.Width / 60 * 9;

        }

        /// <summary>
        /// 初始化状态栏内容
        /// </summary>
        private void InitMainStatus()
        {
            // An empty exchange-date string leaves that label's designer text.
            CustName.Text = "登录用户:" + Global.UserName;
            BranchName.Text = "所属机构:" + Global.BranchName;
            if (Global.GExchDate.Length > 0) ExchDate.Text = "代理金交易日:" + CommUtil.ConvertToDateTime(Global.GExchDate).ToString("yyyy-MM-dd");
            if (Global.RGSExchDate.Length > 0) RGSExchDate.Text = "实物金交易日:" + CommUtil.ConvertToDateTime(Global.RGSExchDate).ToString("yyyy-MM-dd");
            if (Global.AIPExchDate.Length > 0) AIPExchDate.Text = "积存交易日:" + CommUtil.ConvertToDateTime(Global.AIPExchDate).ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 更新系统状态
        /// </summary>
        public void UpdateSysStat(BcMsgSysStat vSysStat)
        {
             
            // Sub-system code "81" updates the physical-gold state, "82" accumulation gold and
            // "89" the proxy-gold state; other codes are ignored. Each label is rebuilt from its
            // Global date, not from the pushed message.
            if (vSysStat.sub_sys_code.Equals("81"))
            {
                Global.GRGSSysStat = vSysStat.m_sys_stat;
                Global.GSysDate = vSysStat.sys_date;
                RGSExchDate.Text = "实物金交易日:" + CommUtil.ConvertToDateTime(Global.RGSExchDate).ToString("yyyy-MM-dd");
            }
            else if (vSysStat.sub_sys_code.Equals("82"))
            {
                Global.GAIPSysStat = vSysStat.m_sys_stat;
                Global.GSysDate = vSysStat.sys_date;
                AIPExchDate.Text = "积存交易日:" + CommUtil.ConvertToDateTime(Global.AIPExchDate).ToString("yyyy-MM-dd");
            }
            else if (vSysStat.sub_sys_code.Equals("89"))
            {
                Global.GSysStat = vSysStat.m_sys_stat;
                Global.GSysDate = vSysStat.sys_date;
                ExchDate.Text = "代理金交易日:" + CommUtil.ConvertToDateTime(Global.GExchDate).ToString("yyyy-MM-dd");
            }
        }

        private delegate void UpdateLinkDelegate(bool v_bStatus);
        /// <summary>
        /// Both states are also written to the log.
        /// </summary>
        private void UpdateLink(bool v_bStatus)
        {
            if (v_bStatus)
            {
                LinkStatus.Text = "行情连接状态:连接";
            }
            else
            {
                LinkStatus.Text = "行情连接状态:断开";
            }
            CommUtil.WriteLog(LinkStatus.Text);
        }
        public void UpdateSLinkStatus(bool v_bStatus)
        {
            // Invoke blocks the calling thread until the label is updated on the UI thread.
            this.Invoke(new UpdateLinkDelegate(UpdateLink), new object[] { v_bStatus });
        }

        private void InitFormSize()
        {
            // Uses the first screen in AllScreens; the designer's 1064×726 minimum size still
            // applies.
            Screen[] screen = Screen.AllScreens;//获取所有屏幕信息
            Screen scr = screen[0];//以第一个显示器为主
            this.Size = new Size(scr.WorkingArea.Width, scr.WorkingArea.Height); //当前工作环境下的大小
        }
        #endregion

        #region 消息提示框，成交简报同步


        /// <summary>
        /// 显示未确认消息  --【重载1】
        /// </summary>
        public void Show_Messsage(string v_sMessageType, string v_sMessageId, string v_sMessageTitle)
        {
            // Each call creates a new message form and shows it with ScrollShow; nothing here
            // tracks or reuses earlier forms.
            FrmMessage vform = new FrmMessage();
            vform.InitMessage(v_sMessageType, v_sMessageId, v_sMessageTitle);
            vform.ScrollShow();
        }

        private delegate void Show_Messsage_Delegate(string v_sMessageType, string v_sMessageId, string v_sMessageTitle);

        
        /// <summary>
        /// SetRiskDegree calls this overload through Invoke when a single risk notice row is
        /// returned.
        /// </summary>
        public void Show_Messsage(string v_sMessageType, BcMsgRiskNotify msg)
        {
            FrmMessage vform = new FrmMessage();
            vform.InitMessage(v_sMessageType, msg);
            vform.ScrollShow();
        }

        private delegate void Show_Messsage_RiskDelegate(string v_sMessageType, BcMsgRiskNotify msg);


        /// <summary>
        /// 显示未确认消息  --【重载2】
        /// </summary>
        public void Show_Messsage(ArrayListMsg msg)
        {
            FrmMessage vform = new FrmMessage();
            vform.InitMessage(msg);
            vform.ScrollShow();
        }

        #endregion

        #region 窗口平行分割

        /// <summary> 
        /// 当主窗体显示的时候，形成工作区和简报视图区的窗口显示
        /// </summary>
        public void System_Init()
        {
            // Clears all three grids, then always shows the statement confirmation prompt.
            Clear_DgvFlow();
            string sMessageTitle = "";//对话框信息
            //如果用户上个交易日的日结单没有确认，则弹出日结单确认信息
            sMessageTitle = "您上个交易日日结单未确认！";
            Show_Messsage("RJDAffirm", "0", sMessageTitle);
        }

        /// <summary>
        /// 定义界面清理
        /// </summary>
        public void Clear_DgvFlow()
        {
            // Clears the rows only; the grids and their columns stay.
            if (s_DgvEntrFlow != null)    //染色的表
                s_DgvEntrFlow.Rows.Clear();

            if (s_DgvMatchFlow != null)    //成交简报
                s_DgvMatchFlow.Rows.Clear();

            if (s_DgvMatchSummary != null) //行情相关
                s_DgvMatchSummary.Rows.Clear();
        }
        #endregion

        #region   操作帮助

        #region 数据刷新缓存

        /// <summary>
        /// 刷新缓存
        /// </summary>
        private void RefushQueryMenuItem_Click(object sender, EventArgs e)
        {
            // The cache refresh dialog is modal, so the main form waits until it closes.
            FrmDBCacheRush vForm = new FrmDBCacheRush();
            vForm.ShowDialog();
        }

        /// <summary>
        /// 刷新缓存
        /// </summary>
        private void toolButton_RefushQuery_Click(object sender, EventArgs e)
        {
            RefushQueryMenuItem_Click(null, null);
        }


        #endregion

        #region 交易委托

        /// <summary>
        /// 委托申报菜单触发操作
        /// </summary>
        private void CommitTradeMenuItem_Click(object sender, EventArgs e)
        {
            Show_FrmTradeRequest();
            if (Global.GTradeRequest != null) Global.GTradeRequest.Button_Request_Click(null, null);
        }

        public void Show_FrmTradeRequest()
        {
            // Tries the current tree first. If the node is absent, it switches to the proxy-gold
            // menus and searches again.
            TreeNode tn = goldTreeView.GetTreeNode(Constant.FRMTRADEREQUEST_MENUID);
            if (tn != null)
            {
                goldTreeView.SelectedNode = tn;//设置展开节点的数据
                goldTreeView.SelectedNode.Checked = true;//设置被点击的位置点
                tn.Expand();//打开树形目录
            }
            else
            {
                rennovelButton_Click(null, null);//显示gess的树形目录
                TreeNode tn1 = goldTreeView.GetTreeNode(Constant.FRMTRADEREQUEST_MENUID);
                if (tn1 != null)
                {
                    goldTreeView.SelectedNode = tn1;
                    goldTreeView.SelectedNode.Checked = true;
                    tn1.Expand();
                }
            }
            // Runs even when no node was found.
            goldTreeView.GoldTreeViewClick(Constant.FRMTRADEREQUEST_MENUID);//打开委托申报页面
        }
        #endregion
       
        
        #region 帮助文档

        /// <summary>
        /// 调用帮助文档内容，如果找不到或者损坏，则提示用户稍后访问，且后续操作可继续进行
        /// </summary>
        private void HelpLineMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Process.Start opens the help file through its shell association. Any failure
                // only shows a message.
                System.Diagnostics.Process.Start(Application.StartupPath + "\\help.chm");
            }
            catch (Exception)
            {
                CommUtil.ShowInfoMsg("打开联机帮助异常！");
            }
        }

        #endregion
        #endregion

        #region 系统设置菜单
        /// <summary>
        /// 系统超时锁定
        /// </summary>
        private void OutTimer_Tick(object sender, EventArgs e)
        {
            //超时检查
            long IdTick = getIdleTick();
            // Minutes to milliseconds, e.g. 15 gives 900000. Visible must be true, so no second
            // lock fires while the lock form is up.
            if (IdTick > (Global.SYSTEMLOCK_OUTTIME * 60 * 1000) && Visible && Global.AUTO_LOCK)
            {
                bIsAuto = true;
                LockSystemMenuItem_Click(null, null);
            }
            // Not tied to Visible, so the exit fires even while locked. For example, 30 minutes
            // gives 1800000 ms. Clearing open skips the confirmation.
            if (IdTick > Global.SYSTEMLOGINOUT_OUTTIME * 60 * 1000 && Global.AUTO_EXIT)
            {
                open = false;
                QuitSystemMenuItem_Click(null, null);
            }

        }
        private int GetSystemParaValue(string paraId)
        {
            // Any failure gives 0; for example, an empty value makes Convert.ToInt32 throw, and
            // the catch returns 0.
            try
            {
                string paraValue = DBCache.GetSysParaValue(paraId);
                return Convert.ToInt32(paraValue);
                
            }
            catch
            {
                return 0;
            }
        }
        #region 超时锁定
        /// <summary>
        /// Windows user32 call that fills the structure with the tick count of the last input.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetLastInputInfo")]
        public static extern bool GetLastInputInfo(ref LASTINPUTINFO plii);

        /// <summary>   
        /// 定义LASTINPUTINFO结构类型变量   
        /// </summary>   
        [StructLayout(LayoutKind.Sequential)]
        public struct LASTINPUTINFO
        {
            /// <summary>
            /// Two 4-byte unsigned fields in sequential layout, matching the native 8-byte
            /// structure.
            /// </summary>
            [MarshalAs(UnmanagedType.U4)]
            public int cbSize;
            [MarshalAs(UnmanagedType.U4)]
            public uint dwTime;
        }
        /// <summary>
        /// 得到本机闲置时间
        /// </summary>
        /// <returns></returns>
        public long getIdleTick()
        {
            LASTINPUTINFO vLast;
            vLast = new LASTINPUTINFO();
            // cbSize must hold the structure size (8 bytes) before the call, or GetLastInputInfo
            // fails. The result is milliseconds since the last keyboard or mouse input. The tick
            // count is taken as a uint so the subtraction wraps the same way as the input time. A
            // failed call reports 0, so neither timeout fires.
            vLast.cbSize = Marshal.SizeOf(vLast);
            //记录系统获取鼠标、键盘最后一次的时间   
            if (!GetLastInputInfo(ref vLast)) return 0;
            else return (uint)Environment.TickCount - vLast.dwTime;
        }
        #endregion
        #endregion

        #region Form状态
        /// <summary>
        /// 隐藏所有打开的非模态窗口
        /// </summary>
        private void HideAllModalLessForm()
        {
            // Hides each registered modeless form without closing it, so its state survives the
            // lock.
            Form vFormTemp;
            foreach (DictionaryEntry vTemp in Global.HT_MODALLESS_FORM)
            {
                vFormTemp = (Form)vTemp.Value;
                vFormTemp.Visible = false;
            }
        }
        #endregion

        #region 风险度
        private delegate void ChangeDegreeDelegateGdb(string risk_degree, string risk_grade);

        private delegate void ChangeDegreeDelegate(string risk_degree);
        /// <summary>
        /// 查询风险度
        /// </summary>
        private void SetRiskDegree()
        {
            // Also called directly by tbtnRisk_Click with IsSleep cleared, so the wait is skipped.
            if (IsSleep) Thread.Sleep(10000);
            // Returns without querying while RennovelMenuInfo is not in the table cache.
            if (DBCache.htTableCache["RennovelMenuInfo"] == null) return;
            
            #region 获取风险度
            // A synchronous request for the configured account.
            ReqT3099 req = new ReqT3099();
            RspT3099 resp = new RspT3099();
            req.oper_flag = 0;//业务类型 0 代理金 2 实物金 3 积存金  --代理金业务
            req.acct_no = Global.ACCT_NO;//账号
            MsgUtil.TransForNormal(req, resp);//交易
            //获得风险度
            string vRiskDegree = Global.RISK_MODE == "2" ? resp.risk_degree2 : resp.risk_degree1;
            // Only the success code updates the button; a failed reply leaves the old text.
            if (resp.rsp_code == "00000000")
            {
                if (s_iRiskAlertValue > 0)//RiskAlertValue>0为开启预警
                {
                    ChangeDegreeDelegateGdb vCDB = new ChangeDegreeDelegateGdb(ChangeDegree);
                    // Invoke is needed on RiskThread. From tbtnRisk_Click this already runs on the
                    // UI thread, and Invoke calls the method directly.
                    this.Invoke(vCDB, new object[] { vRiskDegree,resp.risk_grade });
                }
                else
                {
                    ChangeDegreeDelegate vCD = new ChangeDegreeDelegate(ChangeDegree);
                    this.Invoke(vCD, new object[] { vRiskDegree });
                }
            }
            #endregion
            #region 根据风险度预警值产生预警信息
            // The second query produces a risk notice only when exactly one result row comes back.
            ReqT3064 vReq1 = new ReqT3064();
            RspT3064 vResp1 = new RspT3064();
            vReq1.oper_flag = 2;
            vReq1.acct_no = Global.ACCT_NO;
            MsgUtil.RiskForTrans(vReq1, vResp1, false);
            if (vResp1.rsp_code == "00000000")
            {
                if (vResp1.alm_result.Count == 1)
                {
                    BcMsgRiskNotify msg = new BcMsgRiskNotify();

                    ArrayListMsg alm = (ArrayListMsg)vResp1.alm_result[0];

                    // Fixed positions in the result row fill the notice: 3 account, 0 date, 11
                    // content, 10 title, 7 and 8 risk indexes, and 9 call margin.
                    msg.acct_no = Convert.ToString(alm[3]);
                    msg.exch_date = Convert.ToString(alm[0]);
                    msg.notify_content = Convert.ToString(alm[11]);
                    msg.notify_title = Convert.ToString(alm[10]);
                    msg.risk_idx1 = Convert.ToString(alm[7]);
                    msg.risk_idx2 = Convert.ToString(alm[8]);
                    msg.call_margin = Convert.ToString(alm[9]);

                    Show_Messsage_RiskDelegate vSMD = new Show_Messsage_RiskDelegate(Show_Messsage);
                    this.Invoke(vSMD, new object[] { "Risk", msg });
                }
            }
            #endregion
            // On RiskThread, aborting the current thread ends it here. From tbtnRisk_Click, it
            // aborts RiskThread and waits for it instead.
            if (RiskThread != null)
            {
                RiskThread.Abort();
                RiskThread.Join();
            }
        }
        private void ChangeDegree(string risk_degree)
        {
            // A blank degree leaves the button unchanged; otherwise the degree is formatted and
            // shown after the refresh prompt.
            if (risk_degree.Trim() != string.Empty)
            {
                string vRiskDegree = CommUtil.FormatDecimal(risk_degree);
                tbtnRisk.Text = "请点击刷新\n风险度:" + Convert.ToDouble(vRiskDegree).ToString();
            }
        }

        /// <summary>
        /// 更新风险度及风险度提示文字颜色
        /// </summary>
        /// <param name="risk_degree">风险度</param>
        /// <param name="risk_grade">风险等级</param>
        private void ChangeDegree(string risk_degree, string risk_grade)
        {
            if (risk_degree.Trim() != string.Empty)
            {
                // Junior alert: when the degree × 100 is at least JuniorRiskAlarm and below 100,
                // the text turns translucent blue (alpha 120). For example, 0.85 with
                // JuniorRiskAlarm 80 gives 85, which is blue. A degree of 1.2 gives 120, which
                // uses the grade colour.
                string vRiskDegree = CommUtil.FormatDecimal(risk_degree);
                tbtnRisk.Text = "请点击刷新\n风险度:" + Convert.ToDouble(vRiskDegree).ToString();
                //初级风险提示
                if (Convert.ToDouble(vRiskDegree) * 100 >= Convert.ToDouble(DBCache.GetSysParaValue(false,"JuniorRiskAlarm"))
                    && (Convert.ToDouble(vRiskDegree) * 100 < 100))
                {
                    tbtnRisk.ForeColor = Color.FromArgb(120, 0, 0, 255);
                }
                else
                {
                    tbtnRisk.ForeColor = Color.FromArgb(Convert.ToInt32(DBCache.GetColorByGradeId(risk_grade, false)));
                }
            }
        }

        /// <summary>
        /// 更新风险度值
        /// </summary>
        /// <param name="risk_degree">风险度</param>
        public void UpdateRiskDegree(string risk_degree)
        {
            // Public entry used by push handlers; it sets the text the same way as ChangeDegree.
            if (risk_degree.Trim() != string.Empty)
            {
                string vRiskDegree = CommUtil.FormatDecimal(risk_degree);
                tbtnRisk.Text = "请点击刷新\n风险度:" + Convert.ToDouble(vRiskDegree).ToString();
            }
        }

        /// <summary>
        /// 更新风险度值
        /// </summary>
        /// <param name="risk_degree">风险度</param>
        /// <param name="risk_grade">风险等级</param>
        public void UpdateRiskDegree(string risk_degree, string risk_grade)
        {
            // Same text and colour rules as the two-argument ChangeDegree.
            if (risk_degree.Trim() != string.Empty)
            {
                string vRiskDegree = CommUtil.FormatDecimal(risk_degree);
                tbtnRisk.Text = "请点击刷新\n风险度:" + Convert.ToDouble(vRiskDegree).ToString();
                //初级风险提示
                if (Convert.ToDouble(vRiskDegree) * 100 >= Convert.ToDouble(DBCache.GetSysParaValue(false, "JuniorRiskAlarm"))
                    && (Convert.ToDouble(vRiskDegree) * 100 < 100))
                {
                    tbtnRisk.ForeColor = Color.FromArgb(120, 0, 0, 255);
                }
                else
                {
                    tbtnRisk.ForeColor = Color.FromArgb(Convert.ToInt32(DBCache.GetColorByGradeId(risk_grade, false)));
                }
            }
        }

        /// <summary>
        /// 风险度点击
        /// </summary>
        private void tbtnRisk_Click(object sender, EventArgs e)
        {
            // Runs the whole query on the UI thread without the 10-second wait, then restores the
            // wait for later thread runs.
            IsSleep = false;
            SetRiskDegree();
            IsSleep = true;
        }
        #endregion

        #region 系统选项

        private void SysOptionsMenuItem_Click(object sender, EventArgs e)
        {
            // The settings saved there reach Global only through GetLockAndExitPara, which this
            // file calls only during Load.
            FrmSystemPara vform = new FrmSystemPara();
            vform.ShowDialog();
        }

        #endregion

        #region 系统连接
        /// <summary>
        /// 系统网络查询
        /// </summary>
        private void NetStatTimer_Tick(object sender, EventArgs e)
        {
            //计算系统状态

            ReqT1902 vReq = new ReqT1902();
            // Builds a fixed probe request whose header fields are set to constant values.
            RspT1902 vResp = new RspT1902();
            ReqHead vHead = new ReqHead();

            vHead.term_type = "1";
            vHead.user_type = "1";
            vHead.user_id = "aaaaa";
            vHead.msg_type = "1";
            vHead.msg_flag = "1";
            vHead.exch_code = "1902";
            vReq.oper_flag = 1;

            SocketChannel vSocket = new SocketChannel(5000);
            try
            {
                bool bRet = false;
                // Socket type "1" goes through the transaction server helper; any other value
                // connects directly to the configured host and port.
                if (Global.SOCKETCHANNEL_TYPE.Equals("1"))
                {
                    bRet = vSocket.ConnectTransServer();
                }
                else
                {
                    bRet = vSocket.Connect(Global.GServerInfo.sTransHost, int.Parse(Global.GServerInfo.sTransPort));
                }

                if (bRet)
                {
                    // DateTime ticks are 100 ns, so dividing by 10000 gives milliseconds.
                    long lBeginTime = System.DateTime.Now.Ticks;
                    string sSend = vHead.ToString() + vReq.ToString();
                    string sRecv = "";
                    if (Global.SOCKETCHANNEL_TYPE.Equals("1"))
                    {
                        vSocket.SendTrans(sSend, ref sRecv, "1902");
                    }
                    else
                    {
                        vSocket.SendGoldMsg(sSend);
                        sRecv = vSocket.RecvGoldMsg();
                    }

                    // An empty or null reply counts as interrupted.
                    if (sRecv == null || sRecv == "")//未正确接收
                    {
                        SystemStatus.Text = "网络状态：中断";
                    }
                    else//正确接收
                    {
                        long lEndTime = System.DateTime.Now.Ticks;
                        int dwTick;
                        dwTick = (int)((lEndTime - lBeginTime) / 10000);
                        if (dwTick >= 0)
                        {
                            // Round-trip bands: up to 500 ms is good, 1000 fair, 1500 poor, and
                            // anything above is very poor. For example, 7000000 ticks is 700 ms,
                            // which is fair.
                            if (dwTick <= 500)
                            {
                                SystemStatus.Text = "网络状态：良好";
                            }
                            else if (dwTick <= 1000)
                            {
                                SystemStatus.Text = "网络状态：一般";
                            }
                            else if (dwTick <= 1500)
                            {
                                SystemStatus.Text = "网络状态：较差";
                            }
                            else
                            {
                                SystemStatus.Text = "网络状态：很差";
                            }
                        }
                        else
                        {
                            SystemStatus.Text = "网络状态：中断";
                        }
                    }
                }
                else
                {
                    SystemStatus.Text = "网络状态：中断";
                }
            }
            catch (Exception ex)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
                SystemStatus.Text = "网络状态：中断";
            }
            finally
            {
                // The socket is closed on every path, including exceptions.
                vSocket.CloseSocket();
            }
        }
        #endregion

        #region 系统预警
        //行情预警
        public void SysQuoAlarm(ArrayListMsg alSub)
        {
            try
            {
                // Fixed positions: 2 instrument, 6 trigger text, 3 price, 7 message, 4 alert type.
                string sInstId = Convert.ToString(alSub[2]).Trim();     //【品种ID】
                string sAlarmTrigger = Convert.ToString(alSub[6]).Trim();   //【买<100】
                string sTriggerPrice = Convert.ToString(alSub[3]);      //【触发价格】
                string sMsg = Convert.ToString(alSub[7]).Trim();        //【触发提示】
                string sAlarmTo = Convert.ToString(alSub[4]);  //【提示类型：1 弹出界面，2 提示声音，3 声音和界面】
                // Type "1" shows a popup, "2" plays a sound, and "3" does both; any other value
                // does nothing.
                if (sAlarmTo == "1")
                {
                    FrmMessage vform = new FrmMessage();
                    // Substring(1) drops the first character of the trigger text, e.g. "买<"
                    // becomes "<".
                    vform.InitMessage("系统行情预警", sInstId, sMsg, sAlarmTrigger.Substring(1), sTriggerPrice);
                    vform.ScrollShow();
                }
                else if (sAlarmTo == "2")
                {
                    SoundAlarm();
                }
                else if (sAlarmTo == "3")
                {
                    FrmMessage vform = new FrmMessage();
                    vform.InitMessage("系统行情预警", sInstId, sMsg, sAlarmTrigger.Substring(1), sTriggerPrice);
                    vform.ScrollShow();
                    SoundAlarm();
                }
            }
            catch (Exception ex)
            {
                veldadex.comm.CommUtil.WriteLog(veldadex.comm.CommUtil.GetExceptionMsg(ex));
            }
        }

        //持仓预警-盈亏预警
        public void SysBalAlarm(ArrayListMsg alSub)
        {
            try
            {
                // Same type dispatch as SysQuoAlarm, but the whole row is passed to the popup.
                string sAlarmTo = Convert.ToString(alSub[4]);
                if (sAlarmTo == "1")
                {
                    FrmMessage vform = new FrmMessage();
                    vform.InitMessage(alSub);
                    vform.ScrollShow();
                }
                else if (sAlarmTo == "2")
                {
                    SoundAlarm();
                }
                else if (sAlarmTo == "3")
                {
                    FrmMessage vform = new FrmMessage();
                    vform.InitMessage(alSub);
                    vform.ScrollShow();
                    SoundAlarm();
                }
            }
            catch (Exception ex)
            {
                veldadex.comm.CommUtil.WriteLog(veldadex.comm.CommUtil.GetExceptionMsg(ex));
            }
        }

        //自定义预警
        public void QuoAlarm(BcMsgInstQuotation quo)
        {
            try
            {
                // Row layout from LoadAlarmCgf: 0 product, 1 price, 2 alert type, 3 condition, 4
                // start time, 5 end time, 6 last-fired stamp or "begin".
                if (Global.GHtAlarmCfg.Count > 0)
                {
                    if (Global.GHtAlarmCfg[quo.instID] != null)
                    {
                        ArrayListMsg vSub = (ArrayListMsg)Global.GHtAlarmCfg[quo.instID];

                        // The window is today's date plus the stored times, inclusive at both
                        // ends; for example "09:00:00" to "15:30:00".
                        DateTime dAlarmBegin = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd") + " " + Convert.ToString(vSub[4]));
                        DateTime dAlarmEnd = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd") + " " + Convert.ToString(vSub[5]));
                        DateTime nowDate = DateTime.Now;
                        if (DateTime.Compare(nowDate, dAlarmBegin) >= 0 && DateTime.Compare(dAlarmEnd, nowDate) >= 0)//如果是预警时间段，则该预警具备预警条件
                        {
                            bool Check = false;
                            // "begin" means the alert has not fired yet, so it fires without
                            // waiting.
                            if (vSub[6].ToString().CompareTo("begin") == 0) //如果该条件初始时间戳为begin，则该条件时间无限制
                            {
                                Check = true;
                            }
                            else
                            {
                                DateTime manifest = Convert.ToDateTime(vSub[6]);
                                // Interval in minutes from the ALARM section. An unparsable value
                                // or 0 becomes 5.
                                string getTime = IniFile.IniReadValue("ALARM", "interval");
                                int time = 0;
                                try
                                {
                                    time = int.Parse(getTime);
                                }
                                catch (Exception)
                                {
                                }
                                if (time == 0)
                                    time = 5;
                                // Ticks divided by 10^7 gives seconds. With a 5-minute interval
                                // after firing at 10:00:00, it fires again only after 10:05:00.
                                Check = (nowDate.Ticks - manifest.Ticks) / (10000 * 1000) > (time * 60);
                            }
                            if (Check)//如果已经到时间，则该预警被触发
                            {
                                string sAlarmTrigger = Convert.ToString(vSub[3]).Trim();//【买>】
                                double dTriggerPrice = Convert.ToDouble(vSub[1]);//【触发价格】
                                bool isTrigger = false;//标记预警是否符合条件
                                double currAlarmPrice = 0;//当前行情价格
                                // Buy conditions test bid1 and sell conditions test ask1; a
                                // trigger price of 0 or below never fires.
                                if (sAlarmTrigger.Contains("买"))//买标志
                                {
                                    if (sAlarmTrigger == "买>" && quo.bid1 > dTriggerPrice && dTriggerPrice > 0)
                                    {
                                        isTrigger = true;
                                    }
                                    if (sAlarmTrigger == "买=" && quo.bid1 == dTriggerPrice && dTriggerPrice > 0)
                                    {
                                        isTrigger = true;
                                    }
                                    if (sAlarmTrigger == "买<" && quo.bid1 < dTriggerPrice && dTriggerPrice > 0)
                                    {
                                        isTrigger = true;
                                    }
                                    currAlarmPrice = quo.bid1;
                                }
                                else
                                {
                                    if (sAlarmTrigger == "卖>" && quo.ask1 > dTriggerPrice && dTriggerPrice > 0)
                                    {
                                        isTrigger = true;
                                    }
                                    if (sAlarmTrigger == "卖=" && quo.ask1 == dTriggerPrice && dTriggerPrice > 0)
                                    {
                                        isTrigger = true;
                                    }
                                    if (sAlarmTrigger == "卖<" && quo.ask1 < dTriggerPrice && dTriggerPrice > 0)
                                    {
                                        isTrigger = true;
                                    }
                                    currAlarmPrice = quo.ask1;
                                }
                                if (isTrigger)//触发条件
                                {
                                    string sAlarmTo = Convert.ToString(vSub[2]);//【提示类型：1 弹出界面，2 提示声音，3 声音和界面】
                                    if (sAlarmTo == "1")
                                    {
                                        FrmMessage vform = new FrmMessage();
                                        vform.InitMessage("自定义行情预警", quo.instID, currAlarmPrice.ToString("0.00"), sAlarmTrigger.Substring(1), dTriggerPrice.ToString("0.00"));
                                        vform.ScrollShow();
                                    }
                                    else if (sAlarmTo == "2")
                                    {
                                        SoundAlarm();
                                    }
                                    else if (sAlarmTo == "3")
                                    {
                                        FrmMessage vform = new FrmMessage();
                                        vform.InitMessage("自定义行情预警", quo.instID, currAlarmPrice.ToString("0.00"), sAlarmTrigger.Substring(1), dTriggerPrice.ToString("0.00"));
                                        vform.ScrollShow();
                                        SoundAlarm();
                                    }
                                    // The stamp is replaced at index 6, because RemoveAt(6) then
                                    // Add puts the new time back in that slot.
                                    vSub.RemoveAt(6);
                                    vSub.Add(System.DateTime.Now.ToString());
                                    Global.GHtAlarmCfg[quo.instID] = vSub;
                                }
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                veldadex.comm.CommUtil.WriteLog(veldadex.comm.CommUtil.GetExceptionMsg(ex));
            }
        }

        public void LoadAlarmCgf()
        {
            // A new table on every call drops any earlier alerts.
            Global.GHtAlarmCfg = new Hashtable();
            try
            {
                // One file per user in the cfg folder, named by the user id.
                string vFile = Global.LOCAL_APP_PATH + "\\cfg\\" + Global.GReqHead.user_id + ".cfg";
                if (!File.Exists(vFile))
                {
                    // A missing file gets one row per product: price "0", type "1", condition "买>"
                    // and times "00:00:00".
                    ArrayListMsg vAll = new ArrayListMsg();
                    ProdCode[] vPCs = DBCache.GetProdCode(false);
                    foreach (ProdCode vPC in vPCs)
                    {
                        ArrayListMsg vAlr = new ArrayListMsg();
                        vAlr.Add(vPC.prod_code);//ID
                        vAlr.Add("0"); //触发价格
                        vAlr.Add("1"); //1 弹出界面，2 提示声音，3 声音和界面
                        vAlr.Add("买>"); //触发条件
                        vAlr.Add("00:00:00"); //生效时间
                        vAlr.Add("00:00:00"); //失效时间
                        vAll.Add(vAlr);
                    }
                    using (StreamWriter sw = new StreamWriter(vFile, false, System.Text.Encoding.Default))
                    {
                        sw.Write(vAll.ToString());
                    }
                }
                // Read with the same default encoding used when the file was written.
                using (StreamReader sr = new StreamReader(vFile, System.Text.Encoding.Default))
                {
                    ArrayListMsg vAll = new ArrayListMsg(sr.ReadToEnd());
                    foreach (object o in vAll)
                    {
                        ArrayListMsg vAlr = (ArrayListMsg)o;
                        string sProdCode = Convert.ToString(vAlr[0]);
                        // Index 2 is parsed, and only values above 0 register. Default rows have
                        // "1" there, so they register, but their price of 0 never fires in
                        // QuoAlarm.
                        double dAlarmPrice = Convert.ToDouble(Convert.ToString(vAlr[2]).Trim());//【提示类型】
                        if (dAlarmPrice > 0)//提示类型大于0时，对预警进行登记
                        {
                            // A later row for the same product replaces the earlier one.
                            if (Global.GHtAlarmCfg[sProdCode] != null)//配置文件中已经存在
                            {
                                Global.GHtAlarmCfg.Remove(sProdCode);
                            }
                            // Appended at index 6 as the last-fired marker that QuoAlarm reads.
                            vAlr.Add("begin");
                            Global.GHtAlarmCfg.Add(sProdCode, vAlr);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                veldadex.comm.CommUtil.WriteLog(veldadex.comm.CommUtil.GetExceptionMsg(ex));
            }
        }

        private SoundPlayer sp = null;
        private void SoundAlarm()
        {
            try
            {
                // When the sound file is missing, nothing plays.
                string vSound = Application.StartupPath + "\\sound\\alarm.wav";
                if (File.Exists(vSound))
                {
                    // A previous player is stopped and disposed so alerts do not overlap. Play is
                    // asynchronous.
                    if (sp != null)//停止正在播放的声音
                    {
                        sp.Stop();
                        sp.Dispose();
                    }
                    sp = new SoundPlayer(vSound);
                    sp.Play();//播放预警声音
                }
            }
            catch (Exception ex)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
            }
        }
        #endregion


        #region 自选菜单功能

        //常用交易菜单
        private void pimButton_Click(object sender, EventArgs e)
        {
            try
            {

                // The favourites view combines entries from all three business menus into one
                // tree.
                Global.CurrBusinessMode = "PimMenuInfo";
                goldTreeView.clear();
                getFaverInfo("RennovelMenuInfo");
                getFaverInfo("RgsMenuInfo");
                getFaverInfo("AipMenuInfo");
             
            }
            catch (Exception ex)
            {
                veldadex.comm.CommUtil.WriteLog(veldadex.comm.CommUtil.GetExceptionMsg(ex));
            }
        }

        //代理金
        private void rennovelButton_Click(object sender, EventArgs e)
        {
            // Proxy gold shows the market and hides the promotion window. The toolbar buttons swap
            // only when both windows exist.
            Global.CurrBusinessMode = "RennovelMenuInfo";
 
            getMenuInfo("RennovelMenuInfo");
            if (Global.HQ_FORM)
                Global.GTransManager.Visible = true;
            if (Global.POPULARIZE_FORM)
                Global.GPopularizeInfo.Visible = false;
            if (Global.HQ_FORM && Global.POPULARIZE_FORM)
            {
                if (toolButton_MarketForm.Visible)
                {
                    toolButton_MarketForm.Visible = false;
                    toolButton_SystemForm.Visible = true;
                }
            }
        }

        //积存金
        private void aipButton_Click(object sender, EventArgs e)
        {
            // Accumulation gold hides the market and shows the promotion window; physical gold
            // below does the same.
            Global.CurrBusinessMode = "AipMenuInfo";
            getMenuInfo("AipMenuInfo");
            if (Global.HQ_FORM)
                Global.GTransManager.Visible = false;
            if (Global.POPULARIZE_FORM)
                Global.GPopularizeInfo.Visible = true;
            if (Global.HQ_FORM && Global.POPULARIZE_FORM)
            {
                if (toolButton_SystemForm.Visible)
                {
                    toolButton_SystemForm.Visible = false;
                    toolButton_MarketForm.Visible = true;
                }
            }
        }

        //实物金
        private void rgsButton_Click(object sender, EventArgs e)
        {
            Global.CurrBusinessMode = "RgsMenuInfo";
            getMenuInfo("RgsMenuInfo");
            if (Global.HQ_FORM)
                Global.GTransManager.Visible = false;
            if (Global.POPULARIZE_FORM)
                Global.GPopularizeInfo.Visible = true;
            if (Global.HQ_FORM && Global.POPULARIZE_FORM)
            {
                if (toolButton_SystemForm.Visible)
                {
                    toolButton_SystemForm.Visible = false;
                    toolButton_MarketForm.Visible = true;
                }
            }
        }

        //根据菜单类型获取菜单信息
        public void getMenuInfo(string key)
        {
            try
            {
                // The tree is cleared first and then built per cached entry. An exception is
                // logged and can leave a partly built tree.
                goldTreeView.clear();
                ArrayListMsg alms = DBCache.GetSomeMenuInfo(key);
                foreach (ArrayListMsg dr in alms)
                {
                    MenuItemInfo menu = MenuItemInfo.BuildMenuItemInfo(dr);
                    goldTreeView.BuildMenuStrip(menu, key);
                }
            }
            catch (Exception ex)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
            }

        }

        //根据菜单类型获取常用菜单信息
        public  void getFaverInfo(string key)
        {
            try
            {
                // The global favourites tree is wrapped in a list so the loops can walk it one
                // level down.
                ArrayListMsg alm = new ArrayListMsg();
                ArrayListMsg vAlmTree = new ArrayListMsg();
                vAlmTree.Add(Global.alm_favertree);
                ArrayListMsg vAlmFaverTree = GetSomeFaverMenuInfo(key);
                foreach (ArrayListMsg vAlmTreeChild in vAlmTree)
                {
                    foreach (ArrayListMsg vAlmTreeTemp in vAlmTreeChild)
                    {
                        foreach (ArrayListMsg vAlmFaverTreeChild in vAlmFaverTree)
                        {
                            foreach (ArrayListMsg vAlmFaverTreeTemp in vAlmFaverTreeChild)
                            {
                                // An entry is kept when its first field equals the first field of
                                // any cached menu entry for the key, in the favourites' order.
                                if (vAlmTreeTemp[0].ToString() == vAlmFaverTreeTemp[0].ToString())
                                {
                                    alm.Add(vAlmTreeTemp);
                                }
                            }
                        }
                    }
                }
                // No match adds nothing; otherwise every top-level node is expanded after the
                // build.
                if (alm.Count != 0)
                {
                    MenuItemInfo menu = MenuItemInfo.BuildMenuItemInfo(alm);
                    goldTreeView.BuildMenuStrip(menu, key);
                    //树形控件全部展开
                    for (int i = 0; i < Global.GMainForm.goldTreeView.Nodes.Count; i++)
                    {
                        Global.GMainForm.goldTreeView.Nodes[i].Expand();//全部展开
                    }
                }
            }
            catch (Exception ex)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
            }
        }


        //获取常用菜单信息
        public static ArrayListMsg GetSomeFaverMenuInfo(string keyMenu)
        { 
            // The four known names pass through unchanged; any other name becomes an empty key.
            string key = "";
            if (keyMenu.Equals("PimMenuInfo"))
            {
                key = "PimMenuInfo";
            }
            else if (keyMenu.Equals("RennovelMenuInfo"))
            {
                key = "RennovelMenuInfo";
            }
            else if (keyMenu.Equals("RgsMenuInfo"))
            {
                key = "RgsMenuInfo";
            }
            else if (keyMenu.Equals("AipMenuInfo"))
            {
                key = "AipMenuInfo";
            }

            ArrayListMsg dt = new ArrayListMsg();
            // A key that is not cached returns an empty list.
            if (DBCache.htMenuTableCache[key] != null)
            {//缓存中已经存在
                dt = (ArrayListMsg)DBCache.htMenuTableCache[key];
            }
            return dt;
        }
        #endregion

        #region 客户信息维护

        private void toolButton_CustInfo_Click(object sender, EventArgs e)
        {
            // Opens the customer information dialog modally.
            CustInfoManager(null, null);
        }


        #endregion

        #region 工具菜单功能
        private void FavorMenuItem_Click(object sender, EventArgs e)
        {
            // The view menu items forward to the matching left-hand buttons, so both paths behave
            // the same way.
            pimButton_Click(null, null);
        }

        private void RennovelMenuItem_Click(object sender, EventArgs e)
        {
            rennovelButton_Click(null, null);
        }

        private void RgsMenuItem_Click(object sender, EventArgs e)
        {
            rgsButton_Click(null, null);
        }

        private void AipMenuItem_Click(object sender, EventArgs e)
        {
            aipButton_Click(null, null);
        }
        #endregion

        #region 界面风格

        /// <summary>
        /// 修改界面风格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BackColorMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog always starts at RGB 148,182,228, not at the current colour.
            BackColorDialog.FullOpen = false;
            BackColorDialog.Color = Color.FromArgb(148, 182, 228);
            DialogResult vResult = BackColorDialog.ShowDialog();
            // Only OK changes and saves the colour. The repaint below runs either way, so a cancel
            // just reapplies the current colour.
            if (vResult == DialogResult.OK)
            {
                Global.GBackColor = BackColorDialog.Color;
                if (Global.HQ_FORM)
                {
                    Global.GTransManager.BackColor = BackColorDialog.Color;
                }
                Save_GlobalBackColor(Global.GBackColor);
            }
            splitContainer1.BackColor = Global.GBackColor;
            splitContainer2.BackColor = Global.GBackColor;
            splitContainer3.BackColor = Global.GBackColor;
            splitContainer1.Panel1.BackColor = Global.GBackColor;
            splitContainer1.Panel2.BackColor = Global.GBackColor;
            splitContainer2.Panel2.BackColor = Global.GBackColor;
            splitContainer2.Panel1.BackColor = Global.GBackColor;
            splitContainer3.Panel1.BackColor = Global.GBackColor;
            FormTool.BackColor = Global.GBackColor;
            MainMenu.BackColor = Global.GBackColor;
            runToolStripForm1.BackColor = Global.GBackColor;
            RunFormTool.BackColor = Global.GBackColor;
            MainStatus.BackColor = Global.GBackColor;
            // The promotion window is repainted only when promotion is enabled.
            if(Global.POPULARIZE_FORM)
            {
                Global.GPopularizeInfo.BackColor = Global.GBackColor;
            }
            // Open child forms are repainted, then each item on the form strip.
            FormTool.PaintAllForm();
            for (int i = 0; i < FormTool.Items.Count; i++)
            {
                ToolStripItem vControl = FormTool.Items[i];
                vControl.BackColor = Global.GBackColor;
            }
        }
        /// <summary>
        /// 设置全局背景颜色保存到配置文件
        /// </summary>
        /// <param name="c_GColor"></param>
        private void Save_GlobalBackColor(Color c_GColor)
        {
           
            try
            {                
                // Stored in the login section as "R,G,B"; alpha is dropped.
                IniFile.IniWriteLogin("G_BackColor", Get_s_GColor(c_GColor));
            }
            catch (Exception ex)
            {
                CommUtil.WriteLog("写入配置文件出错：" + ex.Message);
            }
        }
        private string Get_s_GColor(Color m_color)
        {
            string m_scolor = "";
            // For example, RGB 148,182,228 becomes "148,182,228".
            m_scolor = m_color.R.ToString() + "," + m_color.G.ToString() + "," + m_color.B.ToString();
            return m_scolor;

        }
        #endregion

        #region  resize
        private void splitContainer1_Panel2_Resize(object sender, EventArgs e)
        {
            // Every child of the work panel is stretched to fill it and moved to its origin.
            foreach (Control vControl in splitContainer1.Panel2.Controls)
            {
                vControl.Width = splitContainer1.Panel2.Width;
                vControl.Height = splitContainer1.Panel2.Height;
                vControl.Location = new Point(0, 0);
            }
        }

        #region 【十档相关事件】

        #region 控件属性事件
        /// <summary>
        /// 切换五档十档操作按钮和显示文字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbtenQuo_Click(object sender, EventArgs e)
        {

            // Switches between five- and ten-level quotes. The upper pane shrinks by 1.5 times,
            // e.g. 304 / 1.5 ≈ 202.67, which rounds to 203, matching the 203 → 304 step in Load.
            if (Global.IS_SHOW_TEN_QUO)
            {
                Global.IS_SHOW_TEN_QUO = false;
                // The splitter changes only when the market window exists; the flag and text
                // toggle regardless.
                if (frmtrademarket != null)
                {
                    frmtrademarket.setTenQuo();
                    splitContainer2.SplitterDistance =Convert.ToInt32( Math.Round(splitContainer2.SplitterDistance/1.5));
                }
                
                tbtenQuo.Text = "显示十档行情";
            }
            else
            {
                // Grows the pane by 1.5 times, the reverse of the branch above.
                Global.IS_SHOW_TEN_QUO = true;
                if (frmtrademarket != null)
                {
                    frmtrademarket.setTenQuo();
                    splitContainer2.SplitterDistance = Convert.ToInt32(Math.Round(splitContainer2.SplitterDistance * 1.5));

                }                
                tbtenQuo.Text = "显示五档行情";
            }
        }
        #endregion

       

        #endregion
        #endregion
    }
}
