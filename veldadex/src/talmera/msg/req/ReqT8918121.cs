/*
 * Carries a query of contest entries and rankings for an account, filtered by flag, match number
 * and a date range, all held as text.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.talmera.msg.req
{
    /// <summary>
    /// 参赛记录及排名查询 请求
    /// </summary>
    public class ReqT8918121 : ReqBase
    {
        public string acct_no = "";
        public string flag = "";
        public string match_no = "";
        public string query_start_date = "";
        public string query_end_match_date = "";
    }
}
