using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace veldadex.prinoro.msg.req
{
    /// <summary>
    /// OTC下委托请求
    /// </summary>
    public class ReqT4581 : ReqBase
    {
        /// <summary>
        /// 必填,经济公司帐号
        /// </summary>
        public string reg_id = "";

        /// <summary>
        /// 必填,交易市场代码
        /// </summary>
        public string exch_id = "";

        /// <summary>
        /// 由于不存在下限价委托此域为""
        /// </summary>
        public double order_amt = 0;

        /// <summary>
        /// 必填,委托数量
        /// </summary>
        public int order_qty = 0;

        /// <summary>
        /// 必填,
        /// </summary>
        public string stk_id = "";

        /// <summary>
        /// 必填,公司九位数字账号
        /// </summary>
        public string acct_no = "";
        
        /// <summary>
        /// 必填,资金密码
        /// </summary>
        public string fund_password = "";
    }
}
