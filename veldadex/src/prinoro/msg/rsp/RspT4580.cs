/*
 * Response message built on RspBase describing one order: holder, market and security codes,
 * quantity, sequence number, time, amount, an integer success flag, an error code and failure
 * text. Numbers start at zero and strings start empty.
 */
using veldadex.trans.msg.rsp;

namespace veldadex.prinoro.msg.rsp
{
    public class RspT4580 : RspBase
    {
        /// <summary>
        /// 股东代码
        /// </summary>
        public string reg_id = "";

        /// <summary>
        /// 交易市场代码
        /// </summary>
        public string exch_id = "";

        /// <summary>
        /// 证券代码
        /// </summary>
        public string stk_id = "";

        public int order_qty = 0;

        /// <summary>
        /// 委托序号
        /// </summary>
        public string contract_num = "";

        public string order_time = "";

        public double order_amt = 0d;

        public int success_flg = 0;

        public string error_code = "";

        public string fail_info = "";
    }
}
