using System;

namespace veldadex
{
    /// <summary>
    /// 本类存储的是全局静态常量，或者初始化后不会改变的静态变量。
    /// </summary>
    public class Constant
    {
        /// <summary>
        /// Every member is static or const, so an instance carries no state, and the constructor
        /// exists only because the class is not declared static.
        /// </summary>
        public Constant()
        {

        }
        #region 界面显示相关
        /// <summary>
        /// 登录界面图片根目录
        /// </summary>
        public const String LOGIN_PIC = "login_pic";
        /// <summary>
        /// 主窗体标题
        /// </summary>
        public const String MAINFORM_TITLE = "mainform_title";
        public const String COMPANYNAME = "company_name";
        public const String DESCRIPTION = "description";
        public const String COMPANYHOMEPAGE = "company_homepage";
        public const String HELPHOMEPAGE = "help_online";
        public const String LEFT_PIC = "left_pic";
        public const String COPYRIGHT = "copyright";

        /// <summary>
        /// This is tooltip text describing the risk degree. For example, with deferred-position
        /// margin 20, available funds 60 and floating profit/loss -20, the result is 20 ÷ (60 - 20
        /// + 20) = 0.333, displayed as 33.3%. The "\n" splits the text over two lines in the
        /// tooltip.
        /// </summary>
        public const string RISK_COUNT1 = "风险度=(延期持仓保证金)÷(可用资金+浮动盈亏+延期持仓保证金)\n此处为百分比显示。";
        /// <summary>
        /// These are the bands applied to the ratio above, before it is turned into a percentage. A
        /// value of exactly 0.8 still counts as a margin call, and exactly 1 still counts as
        /// relative forced liquidation. Only values above 1 are absolute forced liquidation.
        /// </summary>
        public const string RISK_COUNT2 = "正常：风险度≤0；追保：0<风险度≤0.8；\n相对强平：0.8<风险度≤1；绝对强平：风险度>1";
        /// <summary>
        /// This is static rather than const, so any code can reassign it at run time. Every reader
        /// sees the last value written, not this initial key name.
        /// </summary>
        public static string TITLE_ICON_PATH = "title_icon_path";
        /// <summary>
        /// This is also static and writable, so it does not share the compile-time guarantee that
        /// the const members have.
        /// </summary>
        public static string PRJ_FOLDER_NAME = "prj_folder_name";
        public const string CLIENT_RISK_MODE = "ClientRiskMode";
        /// <summary>
        /// As a const bool, this value is inlined into every caller at compile time. Changing it
        /// has no effect on assemblies that are not rebuilt.
        /// </summary>
        public const bool IS_SHOW_LOGIN_TYPE = true;
        /// <summary>
        /// This is inlined at compile time in the same way. Branches that test it against false are
        /// decided when the caller is compiled.
        /// </summary>
        public const bool IsNot_ManageCli = false;
        #endregion

        #region 配置文件:避免修改配置文件导致界面崩溃功能使用
        /// <summary>
        /// 消息段分隔符
        /// </summary>
        public const char SEPARATOR_SEGMENT = '#';
        /// <summary>
        /// 记录分割符号
        /// </summary>
        public static char[] SEPARATOR_RECORD = { '∧', '｜', 'ˇ', '¨' };
        /// <summary>
        /// 记录结束符号
        /// </summary>
        public const char GSI_EOREC = '#';
        /// <summary>
        /// 域结束符号
        /// </summary>
        public const char GSI_EOFLD = '#';
        //文件名
        /// <summary>
        /// 行情服务器IP配置文件名
        /// </summary>
        public const string NET_CONFIG_FILE_NAME = "\\NetInfo.ini";

        /// <summary>
        /// The leading backslash lets this name be appended directly to a directory path that has
        /// no trailing separator. For example, "C:\App" + this value gives "C:\App\SSLNetInfo.ini".
        /// A directory that already ends in a backslash would produce a doubled separator.
        /// </summary>
        public const string SSLNET_CONFIG_FILE_NAME = "\\SSLNetInfo.ini";

        /// <summary>
        /// This uses the same leading-backslash convention as the other network configuration file
        /// names, so it is concatenated directly onto a directory path.
        /// </summary>
        public const string RISK_NET_CONFIG_FILE_NAME = "\\RiskNetInfo.ini";

        /// <summary>
        /// This also uses the leading-backslash convention. Note that PROXY_TYPE below is a
        /// separate display list, not a key inside this file.
        /// </summary>
        public const string PROXY_FILE_NAME = "\\Proxy.ini";
        /// <summary>
        /// 代理类型
        /// </summary>
        public static string[] PROXY_TYPE = { "不使用代理", "使用IE代理", "HTTP1.1代理", "SOCKES4代理", "SOCKES5代理" };
        /// <summary>
        /// 配置文件名
        /// </summary>
        public const string APP_CONFIG_FILE_NAME = "\\Config.ini";
        /// <summary>
        /// 错误代码
        /// </summary>
        public const string ERROR_CODE_FILE_NAME = "\\ErrorCode.ini";
        /// <summary>
        /// 报盘自己配置常量收藏的文件
        /// </summary>
        public const string APP_CONFIG_ALM_FAVOR = "ConfigFaver.ini";
        //全局键值
        /// <summary>
        /// 当前背景色
        /// </summary>
        public const string GBACK_COLOR = "G_BackColor";
        //配置文件中几个节能的键值
        /// <summary>
        /// 登陆操作员号
        /// </summary>
        public const string LOGIN_USER_CODE = "cust_code";
        /// <summary>
        /// 操作员姓名
        /// </summary>
        public const string LOGIN_USER_NAME = "cust_name";
        /// <summary>
        /// 操作员号模糊匹配
        /// </summary>
        public const string LOGIN_USER_CODE_LIKE = "cust_code_like";

        /// <summary>
        /// 操作员姓名模糊匹配
        /// </summary>
        public const string LOGIN_USER_NAME_LIKE = "cust_name_like";

        /// <summary>
        /// 银行代码
        /// </summary>
        public const string LOGIN_BANK_NO = "bank_no";

        /// <summary>
        /// This holds the same string as HELPHOMEPAGE, so both constants read and write the same
        /// configuration key. Changing one without the other would split them onto different keys.
        /// </summary>
        public const string LOGIN_HELP_ONLINE = "help_online";

        /// <summary>
        /// 服务端CA证书路径
        /// </summary>
        public const string SERVER_CERT_PATH = "servercert_path";

        /// <summary>
        /// 客户端CA证书路径
        /// </summary>
        public const string CLIENT_CERT_PATH = "clientcert_path";

        /// <summary>
        /// 服务端CA证书名称
        /// </summary>
        public const string SERVER_CERT_NAME = "servercert_name";
 
        /// <summary>
        /// 证书口令
        /// </summary>
        public const string CERT_PWD = "cert_password";
        #endregion  //避免修改配置文件导致界面崩溃

        #region 行情界面配置信息：代码、目录等统一处理
        /// <summary>
        /// 商品代码字段别名
        /// </summary>
        public const string PROD_CODE_FIELD_NAME = "instID";
        /// <summary>
        /// 行情报价设置项
        /// </summary>
        public const string MARKET_ALL_FIELD = "market_all_field";
        /// <summary>
        /// 行情报价显示色板字段名
        /// </summary>
        public const string MARKET_ALL_COLOR = "market_all_color";
        /// <summary>
        /// 行情显示字段名
        /// </summary>
        public const string MARKET_VIEW_FIELD = "market_view_field";

        /// <summary>
        /// 行情颜色设置字段名
        /// </summary>
        public const string MARKET_COLOR_FIELD = "market_color_field";
        /// <summary>
        /// 行情小数点格式字段名
        /// </summary>
        public const string MARKET_FORMAT_FIELD = "market_format_field";

        /// <summary>
        /// 报价显示字段的右对齐
        /// </summary>
        public const string MARKET_RIGHT_FIELD = "market_right_field";

        /// <summary>
        /// 行情配置表字体设置
        /// </summary>
        public const string MARKET_FONT = "market_font";
        /// <summary>
        /// 行情配置表背景色设置
        /// </summary>
        public const string MARKET_BACK_COLOR = "market_back_color";
        /// <summary>
        /// 行情配置表-中性色
        /// </summary>
        public const string MARKET_NORMAL_COLOR = "market_normal_color";
        /// <summary>
        /// 行情配置表：上涨色
        /// </summary>
        public const string MARKET_UP_COLOR = "market_up_color";
        /// <summary>
        /// 行情配置表：下跌色
        /// </summary>
        public const string MARKET_DOWN_COLOR = "market_down_color";
        /// <summary>
        /// 行情配置表 ： 标识色板
        /// </summary>
        public const string MARKET_PROD_COLOR = "market_prod_color";
        /// <summary>
        /// 行情配置表 ： 行高
        /// </summary>
        public const string MARKET_COLUMN_HEIGHT = "market_column_height";

        /// <summary>
        /// 报价窗口行时：报价字体
        /// </summary>
        public const string PRICE_FONT = "price_font";
        /// <summary>
        /// 报价窗口行时：背景色
        /// </summary>
        public const string PRICE_BACK_COLOR = "price_back_color";
        /// <summary>
        /// 报价窗口行时：买价色板
        /// </summary>
        public const string PRICE_BUY_COLOR = "price_buy_color";
        /// <summary>
        /// 报价窗口行时：卖价色板信息
        /// </summary>
        public const string PRICE_SALE_COLOR = "price_sale_color";
        /// <summary>
        /// 报价窗口行时：价格色板信息
        /// </summary>
        public const string PRICE_PRICE_COLOR = "price_price_color";
        /// <summary>
        /// 报价窗口行时：数量色板信息
        /// </summary>
        public const string PRICE_AMOUNT_COLOR = "price_amount_color";
        /// <summary>
        /// 报价窗口行时：行高
        /// </summary>
        public const string PRICE_COLUMN_HEIGHT = "price_column_height";
        /// <summary>
        /// 收藏商品的键
        /// </summary>
        public const string PROD_CODE_STOR = "prod_code_stor";

        #endregion //行情界面配置信息

        #region 网络相关
        /// <summary>
        /// 报文头长度
        /// </summary>
        public const int MSG_LEN = 8;
        /// <summary>
        /// 成功代码
        /// </summary>
        public const string RSP_CODE_SUCCEED = "00000000";
        /// <summary>
        /// 成功代码
        /// </summary>
        public const string GSI_RSP_CODE_SUCCEED = "RSP000000";
        /// <summary>
        /// 超时错误代码
        /// </summary>
        public const string TIME_OUT_ERRCODE = "99999999";


        /// <summary>
        /// 强平报单标识
        /// </summary>
        public const string FORCEORDER_STRING = "8";
        /// <summary>
        /// 强平报单
        /// </summary>
        public const string FORCEORDER_NAME = "强平报单";
        /// <summary>
        /// 正常报单
        /// </summary>
        public const string NORMALORDER_NAME = "正常报单";
        /// <summary>
        /// 失败报单
        /// </summary>
        public const string ERRORORDER_NAME = "失败报单";

        /// <summary>
        /// 交易超时时间
        /// </summary>
        public const int TRANS_OUTTIME = 60000;
        /// <summary>
        /// 查询超时时间
        /// </summary>
        public const int QUERY_OUTTIME = 60000;
        /// <summary>
        /// 一次读请求超时时间
        /// </summary>
        public const int SESSION_READOUTTIME = 30000;
        /// <summary>
        /// 一次写请求超时时间
        /// </summary>
        public const int SESSION_WRITEOUTTIME = 30000;
        /// <summary>
        /// 一次连通测试请求超时
        /// </summary>
        public const int CONNECTTEST_OUTTIME = 5000;
        /// <summary>
        /// Socket建立超时时间
        /// </summary>
        public const int SOCKETCREATE_OUTTIME = 10000;
        #endregion //网络相关
        #region 国际业务状态接收到的报文头长度
        /// <summary>
        /// GSI模式下，响应报文头报文结果域长度
        /// </summary>
        public const int GSI_RSP_LEN = 68;

        #endregion //网络相关

        #region 报文的类型定义
        /// <summary>
        /// 交易类
        /// </summary>
        public const String MSG_TYPE_TRANS = "1";
        /// <summary>
        /// 广播类
        /// </summary>
        public const String MSG_TYPE_BROADCAST = "2";
        /// <summary>
        /// 请求报文
        /// </summary>
        public const String MSG_FLAG_REQ = "1";
        /// <summary>
        /// 响应报文
        /// </summary>
        public const String MSG_FLAG_RSP = "2";

        /// <summary>
        /// 终端类型，管理端
        /// </summary>
        public const string TERM_TYPE_MANAGE = "01";
        /// <summary>
        /// 终端类型，交易端
        /// </summary>
        public const string TERM_TYPE_TRANS = "03";
        #endregion //报文的类型定义

        #region 统一所有特殊约定的宏定义
        /// <summary>
        /// 全部账户值
        /// </summary>
        public const string ALL_ACCT_NO = "XXXXXXXX";

        /// <summary>
        /// 全部账户类型值
        /// </summary>
        public const string ALL_ACCT_TYPE = "XX";

        /// <summary>
        /// 全部客户类型值
        /// </summary>
        public const string ALL_CUST_TYPE_ID = "XXXXXX";

        /// <summary>
        /// 全部商品代码
        /// </summary>
        public const string ALL_PROD_CODE = "XXXXXXXXXX";

        /// <summary>
        /// 全部网点
        /// </summary>
        public const string ALL_BRANCH = "XXX";

        /// <summary>
        /// 全部品种类型
        /// </summary>
        public const string ALL_VARIETY = "XXXX";

        /// <summary>
        /// 全部交易所代码
        /// </summary>
        public const string ALL_CT_EXCH_CODE = "XXXXX";

        /// <summary>
        /// 全部费种
        /// </summary>
        public const string ALL_CT_FARE_KIND = "XXXX";

        /// <summary>
        /// 全部交易市场代码
        /// </summary>
        public const string ALL_CT_B_MARKET_ID = "XXX";

        /// <summary>
        /// 全部交易类型
        /// </summary>
        public const string ALL_CT_B_STOR_TRANS_TYPE = "XXXXXXXXXXXX";

        /// <summary>
        /// 全部费用类型
        /// </summary>
        public const string ALL_CT_FEE_CODE = "X";

        /// <summary>
        /// 全部终端类型
        /// </summary>
        public const string All_CT_TERM_TYPE = "XX";

        /// <summary>
        /// 本人账户（账户类型）
        /// </summary>
        public const string CT_ACCT_TYPE_SELF = "1";

        /// <summary>
        /// 交易商（账户类型）
        /// </summary>
        public const string CT_ACCT_TYPE_GROUP = "2";

        /// <summary>
        /// 非交易商（账户类型）
        /// </summary>
        public const string CT_ACCT_TYPE_PERSON = "3";

        /// <summary>
        /// 身份证（证件类型）
        /// </summary>
        public const string CT_CERT_TYPE_IDCARD = "s";

        /// <summary>
        /// 护照（证件类型）
        /// </summary>
        public const string CT_CERT_TYPE_PSPORT = "h";

        /// <summary>
        /// 军人证（证件类型）
        /// </summary>
        public const string CT_CERT_TYPE_OFFICER = "3";

        /// <summary>
        /// 营业执照（证件类型）
        /// </summary>
        public const string CT_CERT_TYPE_BUSINESS_LICENSE = "y";

        /// <summary>
        /// 地区代码
        /// </summary>
        public const string CT_AREA_CODE = "b_area_code";

        /// <summary>
        /// 交易商提金单状态申请状态
        /// </summary>
        public const string CT_DRAW_SHEET_STAT_APPLY = "1";

        /// <summary>
        /// 交易商客户本人自提
        /// </summary>
        public const string CT_B_PICKUP_TYPE_SELF = "0";

        /// <summary>
        /// 交易商请他人自提
        /// </summary>
        public const string CT_B_PICKUP_TYPE_HELP = "1";

        /// <summary>
        /// 交易商自营请他人自提
        /// </summary>
        public const string CT_B_PICKUP_TYPE_HELP_LITTER = "2";

        /// <summary>
        /// 系统市场代码：现货市场
        /// </summary>
        public const string B_MARKET_ID_SPOT = "00";

        /// <summary>
        /// 系统市场代码：定货市场
        /// </summary>
        public const string B_MARKET_ID_FORWARD = "01";

        /// <summary>
        /// 系统市场代码：定价市场
        /// </summary>
        public const string B_MARKET_ID_DEFER = "02";


        /// <summary>
        /// 品种类型：金
        /// </summary>
        public const string B_VARIETY_TYPE_AU = "1";

        /// <summary>
        /// 品种类型：铂金
        /// </summary>
        public const string B_VARIETY_TYPE_PT = "2";

        /// <summary>
        /// 品种类型：银
        /// </summary>
        public const string B_VARIETY_TYPE_AG = "3";

        /// <summary>
        /// 网点方式--柜面
        /// </summary>
        public const string TERM_TYPE_GOLD = "01";

        /// <summary>
        /// 网点方式--银行
        /// </summary>
        public const string TERM_TYPE_BANK = "02";

        /// <summary>
        /// 网点方式--互联网
        /// </summary>
        public const string TERM_TYPE_INTERNET = "03";

        /// <summary>
        /// 网点方式--自助
        /// </summary>
        public const string TERM_TYPE_SELF = "04";

        /// <summary>
        /// 网点方式--客户终端
        /// </summary>
        public const string TERM_TYPE_INTERNET_WEB = "05";

        /// <summary>
        /// 网点方式--电话
        /// </summary>
        public const string TERM_TYPE_PHONE = "06";

        /// <summary>
        /// 网点方式--传真
        /// </summary>
        public const string TERM_TYPE_TEL = "07";

        /// <summary>
        /// 网点方式－系统
        /// </summary>
        public const string TERM_TYPE_SYS = "08";

        /// <summary>
        /// 网点方式－强平
        /// </summary>
        public const string TERM_TYPE_LIQU = "09";

        /// <summary>
        /// 网点方式－其他
        /// </summary>
        public const string TERM_TYPE_OTHER = "10";

        /// <summary>
        /// 网点方式－股吧
        /// </summary>
        public const string TERM_TYPE_TV = "20";

        /// <summary>
        /// 网点费率--柜台
        /// </summary>
        public const string FARE_MODEL_TYPE_MEMBER = "1";

        /// <summary>
        /// 网点费率--交易市场
        /// </summary>
        public const string FARE_MODEL_TYPE_BOURSE = "2";

        /// <summary>
        /// 费种--交易费
        /// </summary>
        public const string FARE_KIND_TRANS = "1";

        /// <summary>
        /// 费种--人民币账户服务费
        /// </summary>
        public const string FARE_KIND_RMB = "2";

        /// <summary>
        /// 费种--贵金属账户服务费
        /// </summary>
        public const string FARE_KIND_STOR = "3";

        /// <summary>
        /// 费种--开仓手续费
        /// </summary>
        public const string FARE_KIND_OPEN = "4";

        /// <summary>
        /// 费种--隔夜费
        /// </summary>
        public const string FARE_KIND_OVER = "5";
        
        /// <summary>
        /// 是否--是
        /// </summary>
        public const string YES_NO_YES = "1";

        /// <summary>
        /// 是否--否
        /// </summary>
        public const string YES_NO_NO = "0";

        /// <summary>
        /// 报价管理对手操作方向 --MAKER
        /// </summary>
        public const string OCMA_FLAG_NORMAL = "0";
        /// <summary>
        /// 报价管理对手操作方向--MAIN
        /// </summary>
        public const string OCMA_FLAG_MAIN = "1";
        /// <summary>
        /// 报价管理对手操作方向-- Sub
        /// </summary>
        public const string OCMA_FLAG_SUB = "2";
        
        /// <summary>
        /// 复核状态--未复核
        /// </summary>
        public const string CHECK_STAT_UNCHECK = "1";
        /// <summary>
        /// 复核状态--复核成功
        /// </summary>
        public const string CHECK_STAT_CHECK_PASS = "2";
        /// <summary>
        /// 复核状态--复核失败
        /// </summary>
        public const string CHECK_STAT_CHECK_UNPASS = "3";
        /// <summary>
        /// 复核状态--撤消
        /// </summary>
        public const string CHECK_STAT_CANCEL = "4";
        /// <summary>
        /// 报价管理操作类型--柜员报价
        /// </summary>
        public const string USER_TYPE_TELLER = "1";
        /// <summary>
        /// 报价管理操作类型--客户报价
        /// </summary>
        public const string USER_TYPE_CUST = "2";

        /// <summary>
        /// 买卖方向--买
        /// </summary>
        public const string B_BUYORSELL_BUY = "b";
        /// <summary>
        /// 买卖方向--卖
        /// </summary>
        public const string B_BUYORSELL_SELL = "s";
        /// <summary>
        /// 开平方转--开
        /// </summary>
        public const string B_OFFSET_FLAG_OPEN = "0";
        /// <summary>
        /// 开平方转--平
        /// </summary>
        public const string B_OFFSET_FLAG_COV = "1";
        /// <summary>
        /// 开平方转--强平
        /// </summary>
        public const string B_OFFSET_FLAG_FORCE = "2";
        /// <summary>
        /// 交收方式--正常
        /// </summary>
        public const string B_DELI_FLAG_NORMAL = "1";
        /// <summary>
        /// 交收方式--协商
        /// </summary>
        public const string B_DELI_FLAG_MIDDLE = "2";
        /// <summary>
        /// 对冲方式--正常
        /// </summary>
        public const string COV_TYPE_NORMAIL = "1";
        /// <summary>
        /// 对冲方式--指定
        /// </summary>
        public const string COV_TYPE_DESIGNATE = "2";

        /// <summary>
        /// 委托方式--正常
        /// </summary>
        public const string B_MATCH_TYPE_NORMAL = "1";
        /// <summary>
        /// 委托方式--急件
        /// </summary>
        public const string B_MATCH_TYPE_URGENT = "2";
        /// <summary>
        /// 委托方式--大额
        /// </summary>
        public const string B_MATCH_TYPE_BIG = "3";
        /// <summary>
        /// 委托方式--T+5
        /// </summary>
        public const string B_MATCH_TYPE_T5 = "4";
        /// <summary>
        /// 委托方式--质押
        /// </summary>
        public const string B_MATCH_TYPE_IMPAWN = "5";


        /// <summary>
        /// 申报状态--未回应
        /// </summary>
        public const string B_ENTR_STAT_NOT_ANS = "1";
        /// <summary>
        /// 申报状态--回应失败
        /// </summary>
        public const string B_ENTR_STAT_ANS_FAILD = "2";
        /// <summary>
        /// 申报状态--已成交
        /// </summary>
        public const string B_ENTR_STAT_FULL_MATCH = "c";
        /// <summary>
        /// 申报状态--已撤消
        /// </summary>
        public const string B_ENTR_STAT_USER_CANCEL = "d";
        /// <summary>
        /// 申报状态--未成交
        /// </summary>
        public const string B_ENTR_STAT_NOT_MATCH = "o";
        /// <summary>
        /// 申报状态--部分成交
        /// </summary>
        public const string B_ENTR_STAT_PART_MATCH = "p";
        /// <summary>
        /// 申报状态--系统撤消
        /// </summary>
        public const string B_ENTR_STAT_SYS_CANCEL = "s";

        /// <summary>
        /// 委托委托方式--输入行情
        /// </summary>
        public const string ORDER_SEND_TYPE_ROW = "1";
        /// <summary>
        /// 委托委托方式--手工输入
        /// </summary>
        public const string ORDER_SEND_TYPE_HAND = "2";
        /// <summary>
        /// 委托委托方式--行情委托
        /// </summary>
        public const string ORDER_SEND_TYPE_RPOD_STAT = "3";
        /// <summary>
        /// 委托委托方式--定时委托
        /// </summary>
        public const string ORDER_SEND_TYPE_TIME = "4";
        /// <summary>
        /// 委托委托方式--价位单
        /// </summary>
        public const string ORDER_SEND_TYPE_PRICE = "5";
        /// <summary>
        /// 委托委托方式--止盈单:注，当前原有的定时单中的TYPE6代表止盈单
        /// </summary>
        public const string ORDER_SEND_TYPE_STOP_PROFIT = "6";
        /// <summary>
        /// 委托委托方式--止损单
        /// </summary>
        public const string ORDER_SEND_TYPE_STOP_LOSS = "7";
        /// <summary>
        /// 委托委托方式--按行情区域输入
        /// </summary>
        public const string ORDER_SEND_TYPE_PRICE_AREA = "8";
        /// <summary>
        /// 委托委托方式--撤单
        /// </summary>
        public const string ORDER_SEND_TYPE_CANCEL = "9";
        /// <summary>
        /// 现货买
        /// </summary>
        public const string EXCH_CODE_SPOT_BUY = "4011";
        /// <summary>
        /// 现货卖
        /// </summary>
        public const string EXCH_CODE_SPOT_SELL = "4012";
        /// <summary>
        /// 即期多单
        /// </summary>
        public const string EXCH_CODE_FORWARD_LONG = "4021";
        /// <summary>
        /// 即期空单
        /// </summary>
        public const string EXCH_CODE_FORWARD_SHORT = "4022";
        /// <summary>
        /// 延期开多
        /// </summary>
        public const string EXCH_CODE_DEFER_OPEN_LONG = "4041";
        /// <summary>
        /// 延期开空
        /// </summary>
        public const string EXCH_CODE_DEFER_OPEN_SHORT = "4042";
        /// <summary>
        /// 延期平多
        /// </summary>
        public const string EXCH_CODE_DEFER_COV_LONG = "4043";
        /// <summary>
        /// 延期平空
        /// </summary>
        public const string EXCH_CODE_DEFER_COV_SHORT = "4044";
        /// <summary>
        /// 延期交收多单
        /// </summary>
        public const string EXCH_CODE_DELIVERY_LONG = "4045";
        /// <summary>
        /// 延期交收空单
        /// </summary>
        public const string EXCH_CODE_DELIVERY_SHORT = "4046";
        /// <summary>
        /// 中远期交收多单
        /// </summary>
        public const string EXCH_CODE_MIDD_DELIVERY_LONG = "4047";
        /// <summary>
        /// 中远期交收空单
        /// </summary>
        public const string EXCH_CODE_MIDD_DELIVERY_SHORT = "4048";
        /// <summary>
        /// 撤单
        /// </summary>
        public const string EXCH_CODE_CANCEL = "4061";

        /// <summary>
        /// 代码表键
        /// </summary>
        public const string CT_ACCESS_WAY = "access_way";             
        /// <summary>
        /// These are values under the access_way code-table key above: "1" for in and "2" for out.
        /// </summary>
        public const string CT_ACCESS_WAY_IN = "1";
        /// <summary>
        /// Lookups compare this exact string, so it must match the value stored in the access_way
        /// code table.
        /// </summary>
        public const string CT_ACCESS_WAY_OUT = "2";

        /// <summary>
        /// 代码表键
        /// </summary>
        public const string CT_ACCT_STAT = "acct_stat";
        /// <summary>
        /// 代码表键
        /// </summary>
        public const string CT_ACCT_TYPE = "acct_type";             
        /// <summary>
        /// These are values under the acct_type key. They reuse the digits "1" to "3", which are
        /// also used by CT_ACCT_TYPE_SELF/GROUP/PERSON above, so both sets resolve to the same
        /// code-table entries.
        /// </summary>
        public const string CT_ACCT_TYPE_ZY = "1";
        /// <summary>
        /// This must stay equal to the value in the acct_type code table. The same digit "2" also
        /// appears in CT_ACCT_TYPE_GROUP.
        /// </summary>
        public const string CT_ACCT_TYPE_DLFR = "2";
        /// <summary>
        /// This must stay equal to the value in the acct_type code table. The same digit "3" also
        /// appears in CT_ACCT_TYPE_PERSON.
        /// </summary>
        public const string CT_ACCT_TYPE_DLGR = "3";
        /// <summary>
        /// 代码表键
        /// </summary>
        public const string CT_B_ACCOUNT_TYPE = "b_account_type";
        /// <summary>
        /// 代码表键
        /// </summary>
        public const string CT_B_BUYORSELL = "b_buyorsell";

        /// <summary>
        /// 代码表键
        /// </summary>
        public const string CT_B_CLIENT_TYPE = "b_client_type";
        /// <summary>
        /// 代码表键
        /// </summary>
        public const string CT_B_DELI_DATE_TYPE = "b_deli_date_type";
        /// <summary>
        /// 代码表键
        /// </summary>
        public const string CT_B_ENTR_STAT = "b_entr_stat";
        /// <summary>
        /// 代码表键
        /// </summary>
        public const string CT_B_EXCH_STOR_TYPE = "b_exch_stor_type";
        /// <summary>
        /// 代码表键
        /// </summary>
        public const string CT_B_EXCH_UNIT = "b_exch_unit";
        /// <summary>
        /// 代码表键
        /// </summary>	              
        public const string CT_B_IN_ACCOUNT_FLOW = "b_in_account_flow";
        /// <summary>
        /// 代码表键
        /// </summary>
        public const string CT_B_INST_STAT = "b_inst_stat";
        /// <summary>
        /// 代码表键
        /// </summary>             
        public const string CT_B_MARKET_ID = "b_market_id";
        /// <summary>
        /// 代码表键
        /// </summary>             
        public const string CT_B_MATCH_TYPE = "b_match_type";
        /// <summary>
        /// 代码表键
        /// </summary>             
        public const string CT_B_MEMBER_TYPE = "member_type";             
        /// <summary>
        /// 代码表键
        /// </summary>             
        public const string CT_B_PAY_DIRECTION = "b_pay_direction";
        /// <summary>
        /// 代码表键
        /// </summary>             
        public const string CT_B_PICKUP_TYPE = "b_pickup_type";             
        /// <summary>
        /// 代码表键
        /// </summary>	              
        public const string CT_B_SEND_STAT = "b_send_stat";             
        /// <summary>
        /// 代码表键
        /// </summary>             
        public const string CT_B_SEND_TEL_FLAG = "b_send_tel_flag";
        /// <summary>
        /// 代码表键
        /// </summary>             
        public const string CT_B_SHEET_STAT = "b_sheet_stat";             
        /// <summary>
        /// This is a value under the b_sheet_stat key declared just above it. It is not a key
        /// itself.
        /// </summary>
        public const string CT_B_SHEET_STAT_SUCCESS = "1";
        /// <summary>
        /// This is a code-table key, not a value. It sits between the value constants only by
        /// placement.
        /// </summary>
        public const string CT_B_SYS_STAT = "b_sys_stat";             
        /// <summary>
        ///发生交易业务。
        /// </summary>     	              
        public const string CT_B_TRANS_TYPE = "b_trans_type";
        public const string CT_B_VARIETY_TYPE = "b_variety_type";
        /// <summary>
        ///质押标志
        /// </summary> 
        public const string CT_IMPAWN_FLAG = "impawn_flag";
        public const string CT_BAO_CHECK_RESULT = "bao_check_result";             
        public const string CT_BAO_CHECK_STEP = "bao_check_step";             
        public const string CT_BAO_STEP_STAT = "bao_step_stat";             
        public const string CT_BOURSE_ID = "bourse_id";             
        public const string CT_CERT_TYPE = "cert_type";             
        public const string CT_CERT_TYPE_NEW = "m_cert_type";             
        public const string CT_CHECK_STAT = "check_stat";             
        public const string CT_CURRENCY_ID = "currency_id";             
        public const string CT_CUST_CONFIG_TYPE = "cust_config_type";             
        public const string CT_DATE_TYPE = "date_type";             
        public const string CT_ENTR_STAT = "entr_stat";             
        public const string CT_FARE_KIND = "fare_kind";                          
        public const string CT_FARE_MODE = "fare_mode";             
        /// <summary>
        /// These are values for the fare_mode key above: by balance, by weight, and by hand. Only
        /// these three are named here.
        /// </summary>
        public const string CT_FARE_MODE_BAL = "1";
        /// <summary>
        /// This must match the fare_mode code table entry for the weight-based mode.
        /// </summary>
        public const string CT_FARE_MODE_WEIGHT = "2";
        /// <summary>
        /// This must match the fare_mode code table entry for the hand-count mode.
        /// </summary>
        public const string CT_FARE_MODE_HAND = "3";
        public const string CT_FARE_MODEL_TYPE = "fare_model_type";             
        public const string CT_LIQU_STEP_STAT = "liqu_step_stat";             
        public const string CT_M_MARKET_ID = "m_market_id";             
        public const string CT_M_SYS_STAT = "m_sys_stat";             
        public const string CT_OCMA_FLAG = "ocma_flag";             
        public const string CT_ORDER_SEND_COMP = "order_send_comp";             
        public const string CT_ORDER_SEND_FLAG = "order_send_flag";             
        public const string CT_ORDER_SEND_TYPE = "order_send_type";             
        public const string CT_ORDER_SEND_WAY = "order_send_way";             
        public const string CT_PAGINAL_NUM = "paginal_num";             
        public const string CT_PARA_TYPE = "para_type";             
        public const string CT_PIECE_TYPE = "piece_type";             
        public const string CT_SELF_LOGIN = "self_login";             
        public const string CT_SEX_CODE = "sex_code";             
        public const string CT_TELLER_STAT = "teller_stat";             
        public const string CT_TERM_TYPE = "term_type";             
        public const string CT_YES_NO = "yes_no ";             
        public const string CT_YES_NO_YES = "1 ";             
        public const string CT_YES_NO_NO = "0 ";             
        public const string CT_CORP_PROP = "crop_prop";             
        public const string CT_EXCH_CODE = "exch_code";             
        public const string CT_DRAW_SHEET_STAT = "draw_sheet_stat";             
        public const string CT_B_DEAL_TYPE = "b_deal_type";             
        public const string CT_ALLOT_ID = "allot_id";             
        public const string CT_B_STOR_TRANS_TYPE = "b_stor_trans_type";             
        public const string CT_FARE_TYPE_ID = "fare_type_id";             
        public const string CT_FEE_CODE = "fee_code";             
        public const string CT_SUB_FEE_CODE = "sub_fee_code";             
        public const string CT_NODE_TYPE = "node_type";             
        public const string CT_B_LONGORSHORT = "b_longorshort";             
        public const string CT_B_OFFSET_FLAG = "b_offset_flag";             
        public const string CT_B_LEND_TYPE = "b_lend_type";             
        #endregion

        /// <summary>
        /// 加密模式
        /// </summary>

        public const int ENCRYPT_MODEL_NO = 1;
        /// <summary>
        /// The three encryption model numbers are 1, 2 and 3 and must stay distinct, because a
        /// single value selects the mode. ENCRYPT_MODEL_LEN below suggests the mode occupies one
        /// position.
        /// </summary>
        public const int ENCRYPT_MODEL_DEFAULT = 2;
        /// <summary>
        /// This is the session-key encryption mode, as distinct from the default key mode (2) and
        /// no encryption (1).
        /// </summary>
        public const int ENCRYPT_MODEL_SESSION = 3;

        /// <summary>
        /// This is a mutable static shared by the whole process. Every thread and form that reads
        /// or increments it sees the same counter, and it starts at 0 on each launch.
        /// </summary>
        public static int SEQ_NO = 0;
        public static string SESSION_KEY_DEFAULT = "YOUR_SESSION_KEY_24CHARS";
        public static string IV_DEFAULT = "12345678";
        /// <summary>
        /// This is a static field, so it can be changed at run time. Code that slices a message by
        /// this length will follow any reassignment.
        /// </summary>
        public static int ENCRYPT_MODEL_LEN = 1;
        /// <summary>
        /// This is also a writable static, so its value is whatever was last assigned rather than a
        /// fixed 10.
        /// </summary>
        public static int SESSION_LEN = 10;

        /// <summary>
        /// 升级状态--无需升级
        /// </summary>
        public const string COMP_STAT_NONEUPDATE = "1";
        /// <summary>
        /// The upgrade states run "1" for no update, "2" for update optional, and "3" for update
        /// required. Comparisons are on the string value, not on any ordering.
        /// </summary>
        public const string COMP_STAT_CANUPDATE = "2";
        /// <summary>
        /// This is the state in which an update is required, as opposed to COMP_STAT_CANUPDATE,
        /// where it is only offered.
        /// </summary>
        public const string COMP_STAT_MUSTUPDATE = "3";

        /// <summary>
        /// 系统功能菜单ID--交易终端
        /// </summary>
        public static string FRMTRADEREQUEST_MENUID = "M010000";

        /// <summary>
        /// This is a writable static, so the heartbeat interval can be replaced at run time. Its
        /// unit is set by the code that consumes it.
        /// </summary>
        public static int HEARTBEAT_TIME = 10;



        /// <summary>
        /// This terminal-type code, "12", lies outside the "01"–"10" and "20" set listed under the
        /// branch-mode codes above.
        /// </summary>
        public const string TERM_TYPE_RISK = "12";

        /// <summary>
        /// 风险度刷新配置文件节点
        /// </summary>
        public const string GET_RISKDEGREE_TICK = "risk1_refresh_interval";


        /// <summary>
        /// 风险度请求超时时间
        /// </summary>
        public const int RISK_OUTTIME = 30000;


        /// <summary>
        /// This is a code-table key name, following the same lookup convention as the CT_
        /// constants.
        /// </summary>
        public const string FC_ORDER_SRC = "fc_order_src";
        /// <summary>
        /// This is a code-table key name for order states, used in the same way as the CT_ keys.
        /// </summary>
        public const string FC_ORDER_STATE = "fc_order_state";
       

        #region 缓存键
        /// <summary>
        /// 代码表缓存键：系统代码表
        /// </summary>
        public const string CODE_TABLE_KEY = "alm_code_table_list";
        /// <summary>
        /// 商品表缓存键
        /// </summary>
        public const string PROD_CODE_KEY = "alm_prod_code_list";
        /// <summary>
        /// 品种表缓存键
        /// </summary>
        public const string VARIETY_KEY = "alm_variety_list";
        /// <summary>
        /// 交易所地区分类表
        /// </summary>
        public const string CITY_CODE_KEY = "alm_city_code_list";
        /// <summary>
        /// 费种分类表
        /// </summary>
        public const string FARE_TYPE_KEY = "alm_fare_type_list";

        /// <summary>
        /// This holds the same string as CT_B_SEND_STAT but is a writable static. If it is
        /// reassigned, the two would no longer refer to the same key.
        /// </summary>
        public static string B_SEND_STAT = "b_send_stat";

        /// <summary>
        /// This holds the same string as CT_ORDER_SEND_COMP but is a writable static, so the two
        /// can drift apart at run time.
        /// </summary>
        public static string ORDER_SEND_COMP = "order_send_comp";

        /// <summary>
        /// These are cache keys for the menu information of each business line, and each one must
        /// be unique within the cache. All four are writable statics.
        /// </summary>
        public static string ALM_PIM_MENU_INFO = "alm_pim_menu_info";

        /// <summary>
        /// This is a cache key for menu information. It must differ from the other ALM_*_MENU_INFO
        /// keys, or the entries would overwrite each other.
        /// </summary>
        public static string ALM_RENNOVEL_MENU_INFO = "alm_rennovel_menu_info";

        /// <summary>
        /// This is the menu-information cache key for the savings-plan (AIP) business line.
        /// </summary>
        public static string ALM_AIP_MENU_INFO = "alm_aip_menu_info";

        /// <summary>
        /// This is the menu-information cache key for the RGS business line.
        /// </summary>
        public static string ALM_RGS_MENU_INFO = "alm_rgs_menu_info";
     

        /// <summary>
        /// 通用查询缓存LIST
        /// </summary>
        public const string ALM_QUERY_LIST = "alm_query_list";
        #endregion

        #region 收藏夹
        /// <summary>
        /// 报表参数名字
        /// </summary>
        public const String ALM_REPORT_LIST = "alm_report_list";
        /// <summary>
        /// 收藏对象最后选择的参数下拉列表索引
        /// </summary>
        public static int checkedIndex = -1;
        #endregion


        #region DB4O配置
        /// <summary>
        /// This is the name of the local cache database file used by the DB4O region. It has no
        /// leading backslash, unlike the .ini names above.
        /// </summary>
        public const String DBCACHE_FILE_NAME = "Cache";
        #endregion


        /// <summary>
        /// 不自动连接网络
        /// </summary>
        public const bool ISNOT_AUTO_NET = true;

        /// <summary>
        /// 委托类型
        /// </summary>
        public static string CT_B_ORDER_TYPE_NORMAL = "0";         // 普通
        /// <summary>
        /// The order-type codes run "0" to "5". Because these are writable statics, a reassignment
        /// at run time changes what every comparison against them matches.
        /// </summary>
        public static string CT_B_ORDER_TYPE_FOK = "1";            // FOK     
        /// <summary>
        /// A FAK order fills what it can and cancels the rest, whereas FOK (code "1") must fill
        /// completely or not at all.
        /// </summary>
        public static string CT_B_ORDER_TYPE_FAK = "2";            // FAK
        /// <summary>
        /// This is the stop-loss order type. It is separate from ORDER_SEND_TYPE_STOP_LOSS ("7"),
        /// which belongs to a different code set.
        /// </summary>
        public static string CT_B_ORDER_TYPE_3 = "3";              // 止损
        /// <summary>
        /// This is the take-profit order type. It is separate from ORDER_SEND_TYPE_STOP_PROFIT
        /// ("6").
        /// </summary>
        public static string CT_B_ORDER_TYPE_4 = "4";              // 止盈
        /// <summary>
        /// This is the trailing stop-loss order type, the highest code in this set.
        /// </summary>
        public static string CT_B_ORDER_TYPE_5 = "5";              // 跟踪止损

        /// <summary>
        /// 实名用户代码
        /// </summary>
        public const string USER_ID_TYPE_CUST = "1";            // 实名用户 
        /// <summary>
        /// This is the bank-user identifier type, paired with USER_ID_TYPE_CUST ("1").
        /// </summary>
        public const string USER_ID_TYPE_BANK = "2";            // 银行用户代码  


        /// <summary>
        /// This is a report name, and it is used as a string identifier when the report is
        /// requested.
        /// </summary>
        public const string ACCT_SETTLE_COLLECT = "RptAcctSettleCollectTrader";
        /// <summary>
        /// This is the report name for an account's own settlement summary, a companion to
        /// ACCT_SETTLE_COLLECT.
        /// </summary>
        public const string ACCT_SETTLE_COLLECT_SELF = "RptSelfSettleCollect";

        /// <summary>
        /// 升级服务器IP与端口配置节点
        /// </summary>
        public const string UPSERVER_IP = "upserver_ip";
        /// <summary>
        /// This is the configuration key for the upgrade server port, read together with
        /// UPSERVER_IP.
        /// </summary>
        public const string UPSERVER_PORT = "upserver_port";

        /// <summary>
        /// 升级XML文件的配置
        /// </summary>
        public const string UPDATE_XML_PATH = "upxmlpath";
     

        /// <summary>
        /// 远端行情系统的连接方式
        /// </summary>
        public const string CONNECT_TYPE = "connect_type";

        /// <summary>
        /// 连接远端采用CA证书方式
        /// </summary>
        public const string CONNECT_TYPE_CERT = "1";
        /// <summary>
        /// 连接远端采用直接连接方式
        /// </summary>
        public const string CONNECT_TYPE_STRAIGTH = "2";

        /// <summary>
        /// 连接远端采用CA证书方式(FORM)
        /// </summary>
        public const string CONNECT_TYPE_CERT_FORM = "8";

        /// <summary>
        /// 连接远端采用直接连接方式(FORM)
        /// </summary>
        public const string CONNECT_TYPE_STRAIGTH_FORM = "9";


        /// <summary>
        /// 行情服务器网络代理配置信息
        /// </summary>
        public const string NET_AGENT = "net_agent";

       
        //系统日切状态完成
        public const string SYSTEM_STAT_DZFINISHED = "7";


        /// <summary>
        /// 日清单功能菜单
        /// </summary>
        public const string DAYLIST_MENU_ID = "M160100";
        /// <summary>
        /// This is the daily-statement menu ID for the self-service variant, a companion to
        /// DAYLIST_MENU_ID.
        /// </summary>
        public const string DAYLIST_MENU_ID_SELF = "M160300";

        /// <summary>
        /// 加入对全功能菜单ID
        /// </summary>
        public const string JOINGAME_MENU_ID = "M018113";


        /// <summary>
        /// 系统操作员无操作自动注销时长参数ID
        /// </summary>
        public const string SYSTEM_LOGINOUT_PARA = "ClientTraderAutoLogoutInvTime";

        /// <summary>
        /// 系统操作员无操作自动锁定时长参数ID
        /// </summary>
        public const string SYSTEM_LOCK_PARA = "ClientTraderAutoLockInvTime";

        /// <summary>
        /// 黄金客户端国标AG99.9
        /// </summary>
        public const string AG999 = "Ag99.9";

        /// <summary>
        /// 黄金客户端银TD:Ag(T+D)
        /// </summary>
        public const string AGTD = "Ag(T+D)";

        /// <summary>
        /// 黄金客户端铂金:pt99.95
        /// </summary>
        public const string PT9995 = "Pt99.95";

        /// <summary>
        /// 现货买入费用ID
        /// </summary>
        public const string SPOT_BUY_FARE_ID = "101";

        /// <summary>
        /// 开仓费用ID
        /// </summary>
        public const string OPEN_FARE_ID = "103";

        /// <summary>
        /// 平仓费用ID
        /// </summary>
        public const string COV_FARE_ID = "104";

        /// <summary>
        /// 多头交易保证金费用ID
        /// </summary>
        public const string LONG_EXCH_BAIL_FARE_ID = "105";

        /// <summary>
        /// 空头交易保证金费用ID
        /// </summary>
        public const string SHORT_EXCH_BAIL_FARE_ID = "125";

        /// <summary>
        /// 隔夜保证金费用ID
        /// </summary>
        public const string OVER_SPARE_BAIL_ID = "106";

        /// <summary>
        /// 逗号隔开的升级服务器序列
        /// </summary>
        public const String UPDATESERVERS = "updateservers";

        /// <summary>
        /// 客户端辅助风险预警
        /// </summary>
        public const String JUNIOR_RISK_ALARM = "JuniorRiskAlarm";


        //借贷类型
        public const string CT_LEND_TYPE = "lend_type";

        /// <summary>
        /// This holds the same string as CT_V_CT_LEND_FLAG, so both constants address the same
        /// code-table key.
        /// </summary>
        public const string CT_LEND_FLAG = "lend_flag";

        /// <summary>
        /// This is identical in value to CT_LEND_FLAG, so the two constants are interchangeable.
        /// </summary>
        public const string CT_V_CT_LEND_FLAG = "lend_flag";

        /// <summary>
        /// This is a value of the lend_type code table, not a key.
        /// </summary>
        public const string CT_LEND_TYPE_HZ = "2";
        #region 买入转入参数设定
        /// <summary>
        /// These are price-mode values for buy-in transfers: user-defined ("1"), settlement price
        /// ("2"), and closing price ("3").
        /// </summary>
        public const string Price_Mode_UserDef = "1";
        /// <summary>
        /// This selects the settlement price as the pricing basis.
        /// </summary>
        public const string Price_Mode_Settle = "2";
        /// <summary>
        /// This selects the closing price as the pricing basis.
        /// </summary>
        public const string Price_Mode_Close = "3";
        #endregion
        #region 实物金账户信息变量
        //实物金账户状态
        public const string CT_ACCOUNT_STATE = "account_state";

        //暂停交易状态 
        public const string CT_PAUSE_STATE = "pause_state";

        //代理金账户状态
        public const string CT_RENNOVEL_STATE = "rennovel_state";

        //实物金账户状态
        public const string CT_RGS_STATE = "rgs_state";

        /// <summary>
        /// 交易类型
        /// </summary>
        public const string CT_BUSINESS_KINDE_CODE = "business_kind_code";

        //现货卖出
        public const string CT_RGS_SELL = "1";
        //卖出申请
        public const string CT_RGS_PRESELL = "2";
         
        //客户交易类型（1 转入 2 转出 3 买入 4 卖出 5 撤销 6 加工制作业务）
        public const string CT_RGS_EXCH_TYPE = "customer_trade_type";

        /// <summary>
        /// 短信费率
        /// </summary>
        public const string SMS_RATE = "SmsRate";
        /// <summary>
        /// 前置时间间隔
        /// </summary>
        public const string BEFOR_ORDER_TIME_INTERVAL = "BEFOR_ORDER_TIME_INTERVAL";
        /// <summary>
        /// 委托委托方式
        /// </summary>
        public const string ORDER_SEND_TYPE = "order_send_type";


        #region 积存金常量
        //交易方案定投模式
        public const string AIP_MODE = "aip_mode";
        //定投周期
        public const string AIP_PERIODS = "aip_periods";
        /// <summary>
        /// 定投成交模式   
        /// </summary>
        // 定投产品成交模式
        public const string AIP_PROD_MODE = "aip_prod_mode";
        //定投产品定投周期
        public const string AIP_PROD_PERIODS = "aip_prod_periods";


        //方案状态
        public const string AIP_PLAN_STATE = "plan_stat";

        /// <summary>
        /// This is a code-table key name for savings-plan types.
        /// </summary>
        public const string T_AIP_TYPE = "t_aip_type";

        /// <summary>
        /// This is a code-table key name used by the savings-plan time query.
        /// </summary>
        public const string T_AIP_TIME_QUERY = "t_aip_time_query";

        //定投产品来源
        public const string AIP_PROD_SOURCE = "prod_source";
        //方案生成            
        public const string AIP_PROD_SOURCE_PLAN = "1";
        //买入申请
        public const string AIP_PROD_SOURCE_BUY = "2";
        //卖出申请
        public const string AIP_PROD_SOURCE_SELL = "3";
        //自动转换
        public const string AIP_PROD_SOURCE_CONVERT = "4";
        //转换申请
        public const string AIP_PROD_SOURCE_TRANS = "5";
        //提金单状态
        public const string AIP_PICKUP_STATE = "take_state";
        /// <summary>
        /// This is an alternative key for the pickup-state code table. Its values "1" to "5" are
        /// listed below.
        /// </summary>
        public const string AIP_PICKUP_STATE_NEW = "order_agency_state";
        //新建待审批
        public const string AIP_PICKUP_STATE_WAIT = "1";
        //申请完成
        public const string AIP_PICKUP_STATE_FINISH = "2";
        //申请取消
        public const string AIP_PICKUP_STATE_CANCLE = "3";
        //系统取消
        public const string AIP_PICKUP_STATE_CANCLE_SYSTEM = "4";
        //客户自行取消
        public const string AIP_PICKUP_STATE_CANCLE_CUSTOMER = "5";

        /// <summary>
        /// This holds the same string as CT_CERT_TYPE_NEW, so both constants resolve the same code
        /// table.
        /// </summary>
        public const string PIM_TERM_TYPE_NEW = "m_cert_type";

        //定投周期：1周
        public const string AIP_PERIODS_WEEK = "1";
        //双周
        public const string AIP_PERIODS_DOUBLE_WEEK = "2";
        //1月
        public const string AIP_PERIODS_MONTH = "3";

        /// <summary>
        /// The savings-plan modes are by amount ("1") or by weight ("2").
        /// </summary>
        public const string AIP_MODE_MONEY = "1";

        /// <summary>
        /// This is the weight-based savings-plan mode.
        /// </summary>
        public const string AIP_MODE_WEIGHT = "2";

        /// <summary>
        /// Note that "no" here is "2", not "0" as it is in YES_NO_NO, so these two flag sets cannot
        /// be compared with each other.
        /// </summary>
        public const string AIP_STATE_YES = "1";
        /// <summary>
        /// This is the savings-plan "no" state value.
        /// </summary>
        public const string AIP_STATE_NO = "2";

        //业务关联
        //代理金
        public const string AIP_RELATE_RENNOVEL = "1";
        //积存金
        public const string AIP_RELATE_RGS = "2";
        //积存金,实物金在无支行时
        public const string AIP_RELATE_RGS_DESC = "实物金";
        //代理金
        public const string AIP_RELATE_RENNOVEL_DESC = "代理金";
        #endregion


        // 交易目的类型
        public const string PIM_EX_BRANCH_TYPE = "ex_branch_type";
        //实物金配置参数
        //销售方式
        public const string RGS_SELL_MODEL = "sell_model";
        //贵金属类型
        public const string RGS_PRO_SELL_TYPE = "pro_sell_type";
        //交易方式
        public const string RGS_TRADE_STATE = "trade_state";
        //销售状态
        public const string RGS_SELL_STATE = "sell_state";
        //销售渠道
        public const string RGS_SELL_CHANNEL = "sell_channel";

        ///<summary>
        ///升级下载文件类型
        ///</summary>
        public const String UPDATE_DOWN_FILE_TYPE = "0";
        ///<summary>
        ///文件类型:升级文件
        ///</summary>
        public const String FILE_TYPE_UPDATE = "0";
        ///<summary>
        ///文件类型:下载文件
        ///</summary>
        public const String FILE_TYPE_DOWNLOAD = "1";
        ///<summary>
        ///文件类型:图片
        ///</summary>
        public const String FILE_TYPE_PICTURE = "2";
        ///<summary>
        ///文件类型:附件（上传）
        ///</summary>
        public const String FILE_TYPE_ACCESSORY = "3";
        ///<summary>
        ///文件类型:机构导入配置文件
        ///</summary>
        public const String FILE_TYPE_ORGANFILE = "4";
        ///<summary>
        ///文件类型:操作员导入配置文件
        ///</summary>
        public const String FILE_TYPE_MANAGERFILE = "5";
        ///<summary>
        ///文件类型:报表模板定制文件
        ///</summary>
        public const String FILE_TYPE_TEMPLATE = "6";
        ///<summary>
        ///文件类型:合作机构接收文件
        ///</summary>
        public const String FILE_TYPE_SENDFILE = "7";

        /// <summary>
        /// This is a marker string used to tag picture references.
        /// </summary>
        public const String PICTURE_SYMBOL = "@@";

        //贵金属单位
        public const string RGS_PRODUCT_UNIT = "product_unit";

        //产品定制状态
        public const string RGS_CUSTOM_STATE = "product_custom_state";

        //贵金属风险等级
        public const string RGS_RISK_LEVEL = "product_risk_level";

        //产品推广节点
        public const string POPULARIZE_INI = "PopularizeInfoConfig.ini";
        #endregion 积存金

     

        // 计息周期
        public const string CT_INTE_PERIOD = "inte_period";
        // 计息方式
        public const string CT_INTE_TYTE="inte_tyte";
        // 产品属性：延期产品还是标靶产品
        public const string CT_IS_DELAY = "isDelay";
        // 是否交收
        public const string RGS_IS_DELIVERY = "is_delivery";

        // 开仓倍数的建议贵金属多单仓位
        public const string CT_OPEN_MULTI = "open_multi";

        /// <summary>
        /// This is the same value as CT_LEND_TYPE, so both constants name the same code table.
        /// </summary>
        public const string CT_V_CT_LEND_TYPE = "lend_type";

        /// <summary>
        /// This is a code-table key name for the newer lend-flag set.
        /// </summary>
        public const string CT_NEW_LEND_FLAG = "new_lend_flag";
        /// <summary>
        /// This is a code-table key name for lend-flag cancellation.
        /// </summary>
        public const string CT_LEND_FLAG_CANCEL = "lend_flag_cancel";

        /// <summary>
        /// 柜员图标
        /// </summary>
        public static string IMG_TELLER = "Teller.ico";

        /// <summary>
        /// 网点图标
        /// </summary>
        public static string IMG_BRANCH = "Branch.ico";

        /// <summary>
        /// 客户类型图标
        /// </summary>
        public static string IMG_CUST_TYPE = "CustType.ico";

        /// <summary>
        /// branch图片的索引值
        /// </summary>
        public const int BRANCH_IMAGEINDEX = 0;

        /// <summary>
        /// branch图片的选择索引值
        /// </summary>
        public const int BRANCH_SELECTIMAGEINDEX = 1;

        #region ETF相关
        /// <summary>
        /// ETF申赎标志(0-不能申赎，1-既可申购又可赎回，2-只可申购不可赎回，3-只可赎回不可申购)
        /// </summary>
        public const string ETF_SUBS_REDE_FLAG = "b_etf_subs_rede_flag";

        /// <summary>
        /// ETF场内申赎状态(0-没有申赎，1-允许申赎，2-禁止申赎)
        /// </summary>
        public const string ETF_SUB_STATE = "b_etf_sub_state";

        /// <summary>
        /// 捆绑ETF账户标志k
        /// </summary>
        public const string CT_B_ETF_BIND_FLAG = "b_etf_bind_flag";

        /// <summary>
        /// ETF实物兑现账户捆绑情况统计表
        /// </summary>
        public const string CT_ETF_COLLECT_TYPE = "etf_collect_type";

        /// <summary>
        /// ETF捆绑状态(未绑定)
        /// </summary>
        public const string CT_B_ETF_NO_BIND = "0";

        /// <summary>
        /// ETF捆绑状态(已捆绑)
        /// </summary>
        public const string CT_B_ETF_HAVE_BIND = "1";

        /// <summary>
        /// ETF捆绑状态(申请捆绑)
        /// </summary>
        public const string CT_B_ETF_REQ_BINDING = "2";

        /// <summary>
        /// ETF捆绑状态(解除捆绑)
        /// </summary>
        public const string CT_B_ETF_REMOVE_BINDING = "3";

        /// <summary>
        /// ETF捆绑状态(确认捆绑)
        /// </summary>
        public const string CT_B_ETF_CONFIRMED_BINDING = "4";

        /// <summary>
        /// ETF场内申赎状态(申赎)
        /// </summary>
        public const string CT_B_ETF_SUB_STATE_S = "0";

        /// <summary>
        /// ETF场内申赎状态(不允许申赎)
        /// </summary>
        public const string CT_B_ETF_SUB_STATE_N = "1";

        /// <summary>
        /// ETF场内申赎状态(买入)
        /// </summary>
        public const string CT_B_ETF_SUB_STATE_E = "2";

        /// <summary>
        /// 金属工艺类型
        /// </summary>
        public const string RGS_CUSTOM_METALWORK = "metalwork_type";

        /// <summary>
        /// ETF申赎标志(0-不能申赎，1-既可申购又可赎回，2-只可申购不可赎回，3-只可赎回不可申购)
        /// </summary>
        public const string CT_B_ETF_SUBS_REDE_FLAG_NONE = "0";

        /// <summary>
        /// ETF申赎标志(0-不能申赎，1-既可申购又可赎回，2-只可申购不可赎回，3-只可赎回不可申购)
        /// </summary>
        public const string CT_B_ETF_SUBS_REDE_FLAG_BOTH = "1";

        /// <summary>
        /// ETF申赎标志(0-不能申赎，1-既可申购又可赎回，2-只可申购不可赎回，3-只可赎回不可申购)
        /// </summary>
        public const string CT_B_ETF_SUBS_REDE_FLAG_PURCHASEONLY = "2";

        /// <summary>
        /// ETF申赎标志(0-不能申赎，1-既可申购又可赎回，2-只可申购不可赎回，3-只可赎回不可申购)
        /// </summary>
        public const string CT_B_ETF_SUBS_REDE_FLAG_REDEMONLY = "3";

        /// <summary>
        /// ETF交易类型(认购)
        /// </summary>
        public const string CT_B_ETF_TRADE_TYPE_SUBSCRIBE = "020";
       
        /// <summary>
        /// ETF交易类型(申购)
        /// </summary>
        public const string CT_B_ETF_TRADE_TYPE_PURCHASE = "022";
        
        /// <summary>
        /// ETF交易类型(赎回)
        /// </summary>
        public const string CT_B_ETF_TRADE_TYPE_REDEM = "024";
        
        /// <summary>
        /// ETF交易类型
        /// </summary>
        public const string CT_B_ETF_TRADE_TYPE = "b_etf_trade_type";
        
        /// <summary>
        /// ETF成交状态
        /// </summary>
        public const string CT_B_ETF_TRADE_STATE = "b_etf_trade_state";
        
        /// <summary>
        /// ETF委托类型
        /// </summary>
        public const string CT_B_B_ORDER_TYPE = "b_order_type";
        
        /// <summary>
        /// ETF报盘委托状态
        /// </summary>
        public const string CT_APPLY_STAT = "apply_stat";
        
        /// <summary>
        /// ETF报盘委托状态(申报）
        /// </summary>
        public const string CT_B_APPLY_STAT_ON = "1";
    
        /// <summary>
        /// ETF交易委托状态(复核)
        /// </summary>
        public const string CT_B_APPLY_STAT_CHECK = "2";
        
        /// <summary>
        /// ETF交易委托状态(已报)
        /// </summary>
        public const string CT_B_APPLY_STAT_ALREADY = "3";

        /// <summary>
        /// ETF交易委托状态(撤消)
        /// </summary>
        public const string CT_B_APPLY_STAT_CANCEL = "4";

        /// <summary>
        /// ETF交易委托状态(成交回报配对)
        /// </summary>
        public const string CT_B_APPLY_STAT_PAIR = "5";

        /// <summary>
        /// ETF交易委托状态(成交)
        /// </summary>
        public const string CT_B_APPLY_STAT_PASS = "6";

        /// <summary>
        /// ETF交易委托状态(废单)
        /// </summary>
        public const string CT_B_APPLY_STAT_FAILE = "7";

        /// <summary>
        /// ETF交易委托状态(申报失败)
        /// </summary>
        public const string CT_B_APPLY_STAT_UNPASS = "8";

        /// <summary>
        /// ETF交易委托状态(重报)
        /// </summary>
        public const string CT_B_APPLY_STAT_RESET = "9";

        /// <summary>
        /// ETF交易委托状态(本地违约)
        /// </summary>
        public const string CT_B_APPLY_STAT_BREACH = "10";

        /// <summary>
        /// ETF交易委托状态(重报申请)
        /// </summary>
        public const string CT_B_APPLY_STAT_RESET_REQ = "11";
        #endregion ETF相关   

        #region 费率区间
        /// <summary>
        /// 未定义的区间
        /// </summary>
        public const string FAREAREA_UNDEFINED = "未定义";
        public const long FAREAREA_UNDEFINED_MIN = 0;
        public const long FAREAREA_UNDEFINED_MAX = 9999999999;
        /// <summary>
        /// 区间之间的分隔
        /// </summary>
        public const string FAREAREA_DELIMITER = ";";
        /// <summary>
        /// 费率设置网格中费率类型名称列和编号列
        /// </summary>
        public const string FAREAREA_MATCHMODE_CN = "FareTypeName";
        public const string FAREAREA_MATCHMODE_USD = "FareTypeId";
        /// <summary>
        /// 费率来源 1:费率区间 2:费率类型
        /// </summary>
        public const string FARESRC_FAREAREA = "1";
        public const string FARESRC_YFARETYPE = "2";
        /// <summary>
        /// 费率类型列标题
        /// </summary>
        public const string FARE_TYPE_ID = "类型编号";
        public const string FARE_TYPE_NAME = "费率类型";
        /// <summary>
        /// 不受上级区间限制的机构级别
        /// </summary>
        public const string BRANCH_LEVEL = "1";
        #endregion

        /// <summary>
        /// 验证码位数
        /// </summary>
        public const int VerificationCodeNum = 4;
    }
}
