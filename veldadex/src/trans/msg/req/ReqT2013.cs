/*
 * Request message carrying acct_no with old_acct_stat and new_acct_stat strings; oper_flag
 * defaults to 0.
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 以下是根据类型体系自动生成的请求应用包类定义
    /// </summary>
    public class ReqT2013 : ReqBase
    {
        public int oper_flag = 0;
        public string acct_no = "";
        public string old_acct_stat = "";
        public string new_acct_stat = "";
    }
}
