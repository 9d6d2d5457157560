using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.req
{
    /// <summary>
    /// 交易流水查询
    /// </summary>
    public class ReqT8100028 : ReqBase
    {
        /// <summary>
        /// 客户类型
        /// </summary>
        public string customer_type = "";
        /// <summary>
        /// 验印方式
        /// </summary>
        public string yanyin_type = "";
        /// <summary>
        /// 验印编号
        /// </summary>
        public string yanyin_num = "";
        /// <summary>
        /// 客户账号
        /// </summary>
        public string account_no = "";
        /// <summary>
        /// 业务类型
        /// </summary>
        public string service_type = "";
        /// <summary>
        /// 业务流水号
        /// </summary>
        public string seq_no = "";
        /// <summary>
        /// 反馈起始日期
        /// </summary>
        public string start_date = "";
        /// <summary>
        /// 反馈结束日期
        /// </summary>
        public string end_date = "";
        /// <summary>
        /// 委托客户经理
        /// </summary>
        public string assistant_id = "";
        /// <summary>
        /// 交易密码
        /// </summary>
        public string exch_pwd = "";
        /// <summary>
        /// 是否校验交易密码
        /// </summary>
        public string is_checkpwd = "";
        /// <summary>
        /// 页码
        /// </summary>
        public int page_num = 1;
        /// <summary>
        /// 每页记录数
        /// </summary>
        public int page_count = 0;

        /// <summary>
        /// Pages count from 1; page_count of 0 means the request names no page size of its own.
        /// Every string field starts empty rather than null, so unset criteria are sent as empty
        /// values.
        /// </summary>
        public ReqT8100028()
        {
        }
    }
}
