/*
 * Request message pairing old_acct_no with new_acct_no, both empty until set.
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 以下是根据类型体系自动生成的请求应用包类定义
    /// </summary>
    public class ReqT2024 : ReqBase
    {
        public int oper_flag = 0;
        public string old_acct_no = "";
        public string new_acct_no = "";
    }
}
