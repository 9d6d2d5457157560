/*
 * Holds the process-wide state as public static mutable fields that other code reads and writes
 * directly. This covers channel and encryption options, server lists, session keys and per-service
 * tokens, login and account data, and dates and statuses. It also holds cached fee and quote
 * tables, references to the open forms, and display defaults. Field initializers run before the
 * first use of the class, so initGlobal always sees LOCAL_APP_PATH set. Several fields start as
 * null, such as GProxyInfo, GRSP1020, ALM_B_FARE, SB_UPDATE_INFO and the form references, so
 * readers must wait until other code has assigned them or check for null.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using veldadex.comm;
using veldadex.control;
using veldadex.net;
using veldadex.broadcast.bcmsg;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.trans.form;
using veldadex.trans.form.other;
using veldadex.trans.form.system;
using veldadex.trans.form.trader;
using veldadex.ixnoVio.form;
using veldadex.transPIM.form;

//全局类
namespace veldadex
{
    /// <summary>
    /// Global 用于存储公用数据
    /// </summary>
    public static class Global
    {
        #region 运行环境

        /// <summary>
        /// 程序所在目录
        /// </summary>
        public static string LOCAL_APP_PATH = Application.StartupPath;

        /// <summary>
        /// 通讯方式 "1":网关API 其它:TCP Socket直连
        /// </summary>
        public static string SOCKETCHANNEL_TYPE = "0";

        /// <summary>
        /// 交易码映射方式 "1":按SExchCode.ini转换(仅网关方式)
        /// </summary>
        public static string EXCHCODE_TYPE = "0";

        /// <summary>
        /// 报文加密方式 2:默认会话密钥 3:协签会话密钥 其它:不加密
        /// </summary>
        public static int ENCRYPT_MODEL = 1;

        /// <summary>
        /// 配置文件是否加密保存
        /// </summary>
        public static bool NEED_ENCRYPT_CFG = false;

        /// <summary>
        /// "1":使用本地记录的应答报文(msg目录)
        /// </summary>
        public static string IS_USE_RECORD_RSP_MSG = "0";

        /// <summary>
        /// "1":记录应答报文到msg目录
        /// </summary>
        public static string IS_RECORD_RSP_MSG = "0";

        /// <summary>
        /// 是否开启行情系统,为false时登录后关闭主窗口
        /// </summary>
        public static bool ISNOT_OPEN_QUOSYS = true;

        /// <summary>
        /// 文件传输每次读取的长度(网关方式)
        /// </summary>
        public static int file_read_buffer_length = 8192;

        /// <summary>
        /// 网关业务模块号(仅网关方式使用)
        /// </summary>
        public static uint BPU_BUSI_MODULE_CODE_TRANS = 0;
        /// <summary>
        /// The other module codes start at 0, like the trade one above.
        /// </summary>
        public static uint BPU_BUSI_MODULE_CODE_MARKET = 0;
        public static uint BPU_BUSI_MODULE_CODE_QUERY = 0;
        public static uint BPU_BUSI_MODULE_CODE_RISK = 0;
        public static uint BPU_BUSI_MODULE_CODE_DOWNFILE = 0;

        /// <summary>
        /// 网关请求流水号
        /// </summary>
        public static ushort API_SEQ_NO = 0;

        /// <summary>
        /// 交易码与网关服务号的映射
        /// </summary>
        public static Hashtable ExchCodeMap = new Hashtable();

        /// <summary>
        /// 导入设置文件
        /// </summary>
        public static string IMPORT_SETUP_PATH = "";

        #endregion

        #region 网络与会话

        /// <summary>
        /// 请求报文头
        /// </summary>
        public static ReqHead GReqHead = new ReqHead();

        /// <summary>
        /// 广播注册报文
        /// </summary>
        public static BcMsgReqLink GBcMsgReqLink = new BcMsgReqLink();

        /// <summary>
        /// 终端信息
        /// </summary>
        public static BcMsgTerminal BcMsgTerminal = new BcMsgTerminal();

        /// <summary>
        /// 当前使用的服务器
        /// </summary>
        public static ServerInfo GServerInfo = new ServerInfo();

        /// <summary>
        /// 代理信息
        /// </summary>
        public static ProxyInfo GProxyInfo = null;

        /// <summary>
        /// 可用服务器列表(ServerInfo)
        /// </summary>
        public static ArrayList almServerList = new ArrayList();

        /// <summary>
        /// 协签服务器列表(SSLNetInfo)
        /// </summary>
        public static ArrayList almCertServerList = new ArrayList();

        /// <summary>
        /// 升级服务器列表(ServerInfo)
        /// </summary>
        public static ArrayList ALM_UPDATE_SERVER = new ArrayList();

        /// <summary>
        /// These connection strings start empty rather than null, so they can be compared or
        /// concatenated before assignment.
        /// </summary>
        public static string CONNECT_TYPE = "";
        public static string G_Bank_No = "";
        public static string NET_ENVIONMENT = "";
        public static string GNET_AGENT = "";

        /// <summary>
        /// The session id and key start empty and hold nothing until a session is established and
        /// assigned here.
        /// </summary>
        public static string SESSION_ID = "";
        public static string SESSION_KEY = "";

        /// <summary>
        /// 各服务的令牌
        /// </summary>
        public static string Search_token = "";
        /// <summary>
        /// Each token here has a like-named code list below: Search, Trade, Pim, Account, Product,
        /// Clr, Rpt, File and Risk.
        /// </summary>
        public static string Trade_token = "";
        public static string Pim_token = "";
        public static string Account_token = "";
        public static string Product_token = "";
        public static string Clr_token = "";
        public static string Rpt_token = "";
        public static string File_token = "";
        public static string Risk_token = "";

        /// <summary>
        /// 各服务的交易码列表
        /// </summary>
        public static ArrayList almSearchCodeList = new ArrayList();
        /// <summary>
        /// Each code list is created empty at type initialization, so callers can add to it or read
        /// Count without a null check.
        /// </summary>
        public static ArrayList almTradeCodeList = new ArrayList();
        public static ArrayList almPimCodeList = new ArrayList();
        public static ArrayList almAccountCodeList = new ArrayList();
        public static ArrayList almProductCodeList = new ArrayList();
        public static ArrayList almClrCodeList = new ArrayList();
        public static ArrayList almRptCodeList = new ArrayList();
        public static ArrayList almFileCodeList = new ArrayList();
        public static ArrayList almRiskCodeList = new ArrayList();

        /// <summary>
        /// 业务处理类映射
        /// </summary>
        public static Hashtable SBusiClassMap = new Hashtable();

        #endregion

        #region 登录信息

        /// <summary>
        /// Both login flags start false.
        /// </summary>
        public static bool IS_LOGIN_SUCCESS = false;
        public static bool IsLoginOut = false;
        /// <summary>
        /// The required password length defaults to 6.
        /// </summary>
        public static int CHECK_PWD_LENGTH = 6;
        public static string GPassWord = "";
        public static string AccountType = "";
        public static string ACCT_NO = "";
        public static string CUST_ID = "";
        public static string UserName = "";
        public static string BranchName = "";
        public static string member_id = "";
        public static string cust_abbr = "";

        /// <summary>
        /// 交易日期
        /// </summary>
        public static string GExchDate = "";
        /// <summary>
        /// These exchange dates start empty, as GExchDate does.
        /// </summary>
        public static string RGSExchDate = "";
        public static string AIPExchDate = "";
        public static string LAST_EXCH_DATE = "";

        /// <summary>
        /// 系统日期
        /// </summary>
        public static string sysDate = "";
        public static string GSysDate = "";

        /// <summary>
        /// 系统状态
        /// </summary>
        public static string GSysStat = "";
        /// <summary>
        /// The other two system statuses start empty, as GSysStat does.
        /// </summary>
        public static string GRGSSysStat = "";
        public static string GAIPSysStat = "";

        /// <summary>
        /// 运行网点类型  0 总公司  1 营业部
        /// </summary>
        public static string IsRunningBranch = "";

        /// <summary>
        /// These message lists start as empty instances rather than null.
        /// </summary>
        public static ArrayListMsg Alm_Take_Man_List = new ArrayListMsg();
        public static ArrayListMsg UNREAD_BULLENTIN_LIST = new ArrayListMsg();
        /// <summary>
        /// The count starts at 0.
        /// </summary>
        public static int NO_AFFIRM_RPT_NUM = 0;

        /// <summary>
        /// Five parallel lists, numbered 1 to 5, each created empty.
        /// </summary>
        public static ArrayListMsg alm_popularize_wind1 = new ArrayListMsg();
        public static ArrayListMsg alm_popularize_wind2 = new ArrayListMsg();
        public static ArrayListMsg alm_popularize_wind3 = new ArrayListMsg();
        public static ArrayListMsg alm_popularize_wind4 = new ArrayListMsg();
        public static ArrayListMsg alm_popularize_wind5 = new ArrayListMsg();

        /// <summary>
        /// 账户查询结果缓存
        /// </summary>
        public static HashtableMsg hashAccountList = new HashtableMsg();

        /// <summary>
        /// 客户资金信息
        /// </summary>
        public static RspT1020 GRSP1020 = null;

        /// <summary>
        /// 手续费列表
        /// </summary>
        public static ArrayListMsg ALM_B_FARE = null;
        /// <summary>
        /// Unlike most ArrayListMsg fields here, both fee lists start as null, so code must check
        /// for null before reading them.
        /// </summary>
        public static ArrayListMsg ALM_M_FARE = null;

        /// <summary>
        /// 浮动盈亏是否可用于开仓 "1":可以
        /// </summary>
        public static string SURPLUS_OPEN_POWER = "";

        /// <summary>
        /// 资金使用比例
        /// </summary>
        public static string SAFE_RATE = "1";

        /// <summary>
        /// 风险度计算方式 "1" "2"
        /// </summary>
        public static string RISK_MODE = "1";

        /// <summary>
        /// Kept as a string and empty by default; any numeric use must parse it first.
        /// </summary>
        public static string BEFOR_ORDER_TIME_INTERVAL = "";

        /// <summary>
        /// 报单后是否自动刷新 "1":是
        /// </summary>
        public static string AUTO_REFRESH = "";

        /// <summary>
        /// 特殊交易限制
        /// </summary>
        public static ArrayListMsg GAlmTradeLimitCfg = new ArrayListMsg();

        #endregion

        #region 界面

        /// <summary>
        /// The main form and its two panels are null until other code assigns them.
        /// </summary>
        public static MainForm GMainForm = null;
        public static SplitterPanel GMainPanel = null;
        public static SplitterPanel GMarketPanel = null;

        /// <summary>
        /// Both start at the same RGB (148, 182, 228). FrmDownload copies GBackColor in its
        /// constructor, so a later change here does not recolor a download form that already
        /// exists.
        /// </summary>
        public static Color GBackColor = Color.FromArgb(148, 182, 228);
        public static Color GToolBackColor = Color.FromArgb(148, 182, 228);

        /// <summary>
        /// 行情默认设置
        /// </summary>
        public static Font GMarketFont = new Font("宋体", 10.5f);
        /// <summary>
        /// Market defaults: black background, white normal text, red for up, lime for down, yellow
        /// for the product column, and a row height of 22.
        /// </summary>
        public static Color GMarketBackColor = Color.Black;
        public static Color GMarketNormalColor = Color.White;
        public static Color GMarketUpColor = Color.Red;
        public static Color GMarketDownColor = Color.Lime;
        public static Color GMarketProdColor = Color.Yellow;
        public static int GMarketHeight = 22;
        /// <summary>
        /// A single dash.
        /// </summary>
        public static string GMarketNullValue = "-";

        /// <summary>
        /// 变色保持的时间(毫秒)
        /// </summary>
        public static long GMarketColorOverTime = 1000;

        /// <summary>
        /// 报价默认设置
        /// </summary>
        public static Font GPriceFont = new Font("宋体", 10.5f);
        /// <summary>
        /// Price panel defaults: buy in red and sell in lime, matching the market up/down colors,
        /// with a row height of 20.
        /// </summary>
        public static Color GPriceBackColor = Color.Black;
        public static Color GPriceBuyColor = Color.Red;
        public static Color GPriceSellColor = Color.Lime;
        public static Color GPricePriceColor = Color.White;
        public static Color GPriceAmountColor = Color.Yellow;
        public static int GPriceRowHeight = 20;

        /// <summary>
        /// 表格默认设置
        /// </summary>
        public static Font GGridFont = new Font("宋体", 9f);
        /// <summary>
        /// Grid defaults: white background and black text, with a light blue (235, 242, 250) for
        /// alternate rows.
        /// </summary>
        public static Color GGridBackColor = Color.White;
        public static Color GGrigForeColor = Color.Black;
        public static Color GGridInvRowBackColor = Color.FromArgb(235, 242, 250);
        /// <summary>
        /// Defaults to 20, the same as GPriceRowHeight.
        /// </summary>
        public static int GFlowHeight = 20;

        /// <summary>
        /// The unit note for query results: weight in grams, amount in yuan.
        /// </summary>
        public static string QUERY_UNIT_DESCRIPTION = "单位：重量(克)，金额(元)";

        /// <summary>
        /// Form references start null and hold a window only while other code keeps it assigned.
        /// </summary>
        public static FrmTradeMarket GTransManager = null;
        public static FrmTradeRequest GTradeRequest = null;
        public static FrmPopularizeInfo GPopularizeInfo = null;
        public static FrmProdStat GProdStat = null;
        public static FrmDeferDeliveryQuotation GDeferDeliQuo = null;
        public static FrmConditionOrder GFrmConditionOrder = null;
        /// <summary>
        /// Set by the update flow while the download dialog is showing, per FrmDownload's own
        /// comment.
        /// </summary>
        public static FrmDownload GDownloadForm = null;
        /// <summary>
        /// Typed as plain Form, so callers need a cast to reach members of a particular form.
        /// </summary>
        public static Form TRADERFORM = null;
        public static TextBoxPwd txtPwdInput = null;

        /// <summary>
        /// 行情("rennovel"、"rgs"、"aip")
        /// </summary>
        public static string HQ_VALUE = "";
        /// <summary>
        /// The display flags start false and the business mode starts empty.
        /// </summary>
        public static bool HQ_FORM = false;
        public static bool POPULARIZE_FORM = false;
        public static string CurrBusinessMode = "";
        public static bool IS_SHOW_TEN_QUO = false;

        public static bool INIT_LOCK = false;
        public static bool AUTO_LOCK = false;
        public static bool AUTO_EXIT = false;
        /// <summary>
        /// Lock and logout timeouts, 10 and 30 by default; their unit is set by the code that reads
        /// them.
        /// </summary>
        public static int SYSTEMLOCK_OUTTIME = 10;
        public static int SYSTEMLOGINOUT_OUTTIME = 30;
        public static bool IsCapsLocekd = false;

        /// <summary>
        /// The confirmation flags start false.
        /// </summary>
        public static bool AFFIRM_MARK = false;
        public static bool ENTER_AFFIRM = false;
        public static bool DAYLIST_ISNOT_OPEN = false;

        public static bool IS_MATCH_SUMMARY = false;
        /// <summary>
        /// These tables are created empty at type initialization. Their keys and values are
        /// untyped, so readers cast what they get back.
        /// </summary>
        public static Hashtable HT_MATCH_SUMMARY = new Hashtable();
        public static Hashtable HT_MODALLESS_FORM = new Hashtable();
        public static Hashtable GHtAlarmCfg = new Hashtable();
        public static ArrayListMsg alm_favertree = new ArrayListMsg();

        /// <summary>
        /// 行情缓存
        /// </summary>
        public static Hashtable GHtInstQuotation = new Hashtable();
        /// <summary>
        /// Status and delivery quote caches start empty, like GHtInstQuotation.
        /// </summary>
        public static Hashtable GHtInstStatus = new Hashtable();
        public static Hashtable GHtDeliQuotation = new Hashtable();

        /// <summary>
        /// 显示行情的产品
        /// </summary>
        public static ArrayListMsg GAlmProdCodeStor = new ArrayListMsg();

        /// <summary>
        /// 版本
        /// </summary>
        public static string CURRENT_VER = "";
        /// <summary>
        /// NEW_VER starts empty and SB_UPDATE_INFO null until update details are built.
        /// </summary>
        public static string NEW_VER = "";
        public static StringBuilder SB_UPDATE_INFO = null;

        #endregion

        /// <summary>
        /// 初始化使用的全局信息
        /// </summary>
        public static void initGlobal()
        {
            // Joined with a literal backslash, so a StartupPath of C:\App gives
            // C:\App\ImportSetup.ini.
            IMPORT_SETUP_PATH = LOCAL_APP_PATH + "\\ImportSetup.ini";
            // Replaces the empty list created at type initialization with the one read from the
            // config under Constant.PROD_CODE_STOR. Any code that kept a reference to the earlier
            // instance still sees the old, empty list.
            GAlmProdCodeStor = IniFile.readConfigByArrayListMsg(Constant.PROD_CODE_STOR);
        }
    }
}
