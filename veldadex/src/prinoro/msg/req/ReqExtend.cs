using veldadex.trans.msg;
using veldadex.trans.msg.req;

//自定义第三方组件请求消息体，参考他claim添加
namespace veldadex.prinoro.msg.req
{
    public class ReqT4610 : ReqBase
    {
        /// <summary>
        /// Default 0 selects adding a record. Mode 6 needs the trade amount worked out before
        /// sending.
        /// </summary>
        public int oper_flag = 0;     // 业务类型  0:新增 1:删除 2:汇总信息修改 3:明细修改 4:查询 5:下载 6:批量ETF买入/卖出(需自行预算成交金额)
        //           (6:批量查出待处理的ETF, 根据现有单篮子买入、卖出指令进行金额计算处理, 审核备案待成交明细, 按申赎最大上限金额获取可申赎金额进行)
        public string etf_id = "";     // ETF代码
        public string etf_name = "";     // ETF缩写
        public string exch_id = "";     // ETF市场
        /// <summary>
        /// Created up front so callers can add ETF entries without a null check.
        /// </summary>
        public HashtableMsg htm_etf_info = new HashtableMsg();    // 批量调推保留
    }
    /// <summary>
    /// Order query scoped to one trading account and market.
    /// </summary>
    public class ReqT4588 : ReqBase
    {
        public string acct_no = "";  // 交易账户 C10
        public string exch_id = "";  // 交易市场
    }
}
