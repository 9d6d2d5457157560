using veldadex.trans.msg.rsp;

namespace veldadex.prinoro.msg.rsp
{
    public class RspT4581 : RspBase
    {
        public string reg_id = "";     // 客户自定义	C10
        public string exch_id = "";     // 交易市场	C1
        public string stk_id = "";     // 证券代码	C6
        public int order_qty = 0;     // 委托数量	15(qty)
        public string contract_num = "";     // 合同编号	C15
        public string order_time = "";     // 委托时间	C8
        public double order_amt = 0;     // 实时金额		15s9
        /// <summary>
        /// 1 means success. With 0, error_code and fail_info carry the reason.
        /// </summary>
        public int success_flg = 0;     // 成功标志 0: 失败 1: 成功	C1
        public string error_code = "";     // 错误码	C8
        public string fail_info = "";     // 失败信息	C64
    }
}
