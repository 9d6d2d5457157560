/*
 * Five fields; oper_flag starts at 0, which is neither of the two values listed in the summary
 * above.
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 递延安全资金比例读取、设置 请求（oper_flag：1 读取 2 设置）
    /// </summary>
    public class ReqT9058 : ReqBase
    {
        public int oper_flag = 0;
        public string acct_no = "";
        public string acct_type = "";
        public string grade_id = "";
        public string rate = "";
    }
}
