using veldadex.trans.msg.req;

namespace veldadex.prinoro.msg.req
{
    public class ReqT4587 : ReqBase
    {
        public string acct_id = ""; // 账户代码 C10
        /// <summary>
        /// Batch number used to locate the orders of one batch.
        /// </summary>
        public int batch_num = 0;   // 批号 9
        public string contract_num = ""; // 合同编号 C15
        public string exch_id = ""; // 市场代码 C1
        public string is_cancellable = ""; // 是否可撤单 C1
        public string order_status = ""; // 委托撤单状态 C1
        public string order_type = ""; // 委托类型 C1
        public int query_type = 0; //1:委托STKcode 2:fundid（默认要求）
        public string reg_id = ""; // 客户自定义 C10
        public string send_flag = ""; // 发送申报类型标志 C1
        public string stk_id = ""; // 证券代码 C6
        /// <summary>
        /// Value 3 asks for both orders (1) and trades (2).
        /// </summary>
        public int valid_flag = 0; // 有效标志 1 : 委托 2: 成交 3: 委托+成交 加时间
        public string withdraw_flag = ""; // 撤单标志 C1
        public string password = ""; // 交易密码 C20
    }
}
