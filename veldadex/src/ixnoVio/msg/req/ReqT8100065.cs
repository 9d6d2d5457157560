/*
 * Split-flow query request. All five fields, including the start_date and end_date bounds, are
 * strings defaulting to empty.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.req
{
    /// <summary>
    /// 组合拆分流水查询 请求
    /// </summary>
    public class ReqT8100065 : ReqBase
    {
        public string account_no = "";
        public string cust_id = "";
        public string customer_type = "";
        public string start_date = "";
        public string end_date = "";
    }
}
