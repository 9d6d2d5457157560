/*
 * Carries only seq_no, a string that defaults to empty.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.req
{
    /// <summary>
    /// 组合拆分明细查询 请求
    /// </summary>
    public class ReqT8100036 : ReqBase
    {
        public string seq_no = "";
    }
}
