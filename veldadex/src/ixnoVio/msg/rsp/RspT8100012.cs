/*
 * Response message that adds a sequence number and a date string to RspBase; both start as empty
 * strings.
 */
using veldadex.trans.msg.rsp;
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.rsp
{
    /// <summary>
    /// 提货预约（查询）
    /// </summary>
    public class RspT8100012 : RspBase
    {
        public string seq_no = "";
        public string date = "";
    }
}
