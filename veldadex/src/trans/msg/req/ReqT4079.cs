/*
 * Three string fields, all empty by default; this request has no oper_flag.
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 定时撤单查询 请求
    /// </summary>
    public class ReqT4079 : ReqBase
    {
        public string acct_no = "";
        public string exch_date = "";
        public string auto_cancel_order_no = "";
    }
}
