/*
 * Request message for the query, carrying an integer operation flag (default 0) and three string
 * criteria that start empty.
 */
using veldadex.trans.msg.req;

namespace veldadex.prinoro.msg.req
{
    /// <summary>
    /// 理财经理查询
    /// </summary>
    public class ReqT2012 : ReqBase
    {
        public int oper_flag = 0;

        public string acct_no = "";

        public string cust_abbr = "";

        public string exec_cert_num = "";
    }
}
