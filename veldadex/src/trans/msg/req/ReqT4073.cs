/*
 * Five fields: oper_flag starts at 0, the four strings start empty, and nothing here checks their
 * format.
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 定时撤单设置 请求
    /// </summary>
    public class ReqT4073 : ReqBase
    {
        public int oper_flag = 0;
        public string acct_no = "";
        public string exch_date = "";
        public string seq_no = "";
        public string try_b_exch_time = "";
    }
}
