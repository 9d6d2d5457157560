using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.req
{
    /// <summary>
    /// 交易流水明细
    /// </summary>
    public class ReqT8100017:ReqBase
    {
        /// <summary>
        /// 业务流水号
        /// </summary>
        public string seq_no = "";
        /// <summary>
        /// 授权客户经理
        /// </summary>
        public string impower_assistant_id = "";
        /// <summary>
        /// 客户账号
        /// </summary>
        public string account_no = "";

        /// <summary>
        /// Detail lookup for one transaction by seq_no; all three fields start empty.
        /// </summary>
        public ReqT8100017()
        {
        }
    }
}
