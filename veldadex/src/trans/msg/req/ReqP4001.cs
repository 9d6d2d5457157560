/*
 * Request field sets whose public field names become keys in the '#'-separated text. The
 * initializers act as defaults. Empty strings are left out of the output, while int fields such as
 * entr_amount always appear, with 0 written as "0". ReqT4043 and ReqT4021 redeclare same-named
 * fields with their own defaults.
 */
using veldadex.trans;

namespace veldadex.trans.msg.req
{
    // T4021,T4022,T4026
    public class ReqP4001 : ReqBase
    {
        public int oper_flag = 1; // 操作标志
        public string client_serial_no = ""; // 客户端报单流水号
        public string acct_no = "";         // 账户
        public string cust_id = ""; // 客户代码
        public string bank_no = ""; // 银行代码
        public string b_market_id = ""; // 交易市场
        public string prod_code = ""; // 产品代码
        public string offset_flag = "";      // 开平仓标志
        public string deli_flag = "";        // 交收标志
        public string bs = "";     // 买卖方向
        public string entr_price = "";     // 委托价格
        public int entr_amount = 0;     // 委托数量
        public string cov_type = "";
        public string match_type = "1";     // 开平方式
        public string src_match_no = "";
        public string order_send_type = "1";     // 发单模式
        /// <summary>
        /// The default price handling comes from Constant.CT_B_ORDER_TYPE_NORMAL rather than a
        /// literal.
        /// </summary>
        public string order_type = Constant.CT_B_ORDER_TYPE_NORMAL;     // 价格处理方式
        public string auto_send_time_s = "";     // 开始发单时间
        public string auto_send_time_e = "";     // 结束发单时间
        public string auto_send_stat_s = "";
        public string auto_send_stat_t = "";
        public string auto_send_way = "";     // 发单方式
        public string auto_send_comp = "";     // 比较方式
        public string auto_send_price = "";
        public string auto_send_price_up = "";     // 开始发单价格（大）
        public string auto_send_price_down = "";     // 停止发单价格（小）
        public string auto_cancel_order_no = "";     // 撤销的原始委托单号
        public string is_sms = "0";         // 成交后是否发送短信
        public string is_Reverse = "0";         // 是否反向建仓
        public string reverse_prise = "";         // 反向建仓价格
        public int reverse_amount = 0;         // 反向建仓手数
        public string is_new_trader = "1";
        public int oper_type = 0;          // 报单方式
    }

    /// <summary>
    /// These fields hide ReqP4001's fields of the same name. Code holding a ReqP4001-typed
    /// reference reads and writes the base fields, which keep the base defaults, for example an
    /// empty b_market_id.
    /// </summary>
    public class ReqT4043 : ReqP4001
    {
        public string b_market_id = "02";
        public string offset_flag = "1";      // 1:平仓
        public string deli_flag = "";
        public string bs = "s";
        public string cov_type = "1";
    }

    public class ReqT4021 : ReqP4001
    {
        public string b_market_id = "01";
        public string bs = "b";
        public string offset_flag = "0";        // 开仓
    }
}
