/*
 * Carries a contest query for one account, with an operation flag as text.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.talmera.msg.req
{
    /// <summary>
    /// 实盘大赛查询 请求
    /// </summary>
    public class ReqT8918101 : ReqBase
    {
        public string acct_no = "";
        public string operateFlag = "";
    }
}
