using veldadex.trans.msg.rsp;

namespace veldadex.prinoro.msg.rsp
{
    public class RspT4582 : RspBase
    {
        public string exch_id = "";     // 交易市场 1
        public string stk_id = "";     // 证券代码 6
        public string order_type = "";     // 委托类型 1
        public double order_price = 0;      // 委托价格 15s9
        public int order_qty = 0;     // 委托数量 15
        public string fund_id = "";     // 资金账号 c18
        public string contract_num = "";  // 合同编号(客户端产生) C32
        /// <summary>
        /// order_amt is the amount of this order, while usable_amt is the funds still available.
        /// </summary>
        public double order_amt = 0;      // 委托金额 15s9
        public double usable_amt = 0;      // 可用资金 15s9
        public string reg_id = "";     // 客户自定义 c10
        public int batch_num = 0;       // 批号 9
        /// <summary>
        /// Batch ETF packing is still running while this is 0. Read order results only once it
        /// reads 1.
        /// </summary>
        public int flag = 0; 			 // ETF批量打包处理，是否处理完成标志  0: 进行中 1: 完成
        public string error_msg = ""; // 错误信息
        public string client_id = "";     // 客户编号 C15
        public string price_strategy = "";     // 申赎委托价格策略 C1  1:快速申赎(默认) 2:即时行情 3、非即时行情
        /// <summary>
        /// Result of this single order. On failure, error_code and fail_info explain why.
        /// </summary>
        public int success_flg = 0;     // 成功标志
        public string error_code = "";     // 错误码
        public string fail_info = "";     // 失败信息
    }
}
