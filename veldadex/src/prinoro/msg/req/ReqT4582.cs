using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace veldadex.prinoro.msg.req
{
    /// <summary>
    /// OTC下委托请求
    /// </summary>
    public class ReqT4582 : ReqBase
    {
        /// <summary>
        /// 必填,经济公司帐号
        /// </summary>
        public string reg_id = "";

        /// <summary>
        /// 必填,交易市场
        /// </summary>
        public string exch_id = "";

        /// <summary>
        /// 必填,交易品种代码
        /// </summary>
        public string stk_id = "";

        /// <summary>
        /// 必填,委托类型
        /// </summary>
        public string order_type = "";

        /// <summary>
        /// 必填,委托价格
        /// </summary>
        public double  order_price = 0d;

        /// <summary>
        /// 必填,委托数量
        /// </summary>
        public int  order_qty = 0;

        /// <summary>
        /// 必填,公司八位数字账号
        /// </summary>
        public string acct_no = "";

        /// <summary>
        /// 必填,资金账号
        /// </summary>
        public string fund_id = "";
        
        /// <summary>
        /// 必填,资金密码
        /// </summary>
        public string fund_password = "";
    }
}
