using veldadex.comm;

namespace veldadex.broadcast.bcmsg
{
    /// <summary>
    /// Exchange bulletin broadcast carrying only its sequence number and title.
    /// </summary>
    public class BcMsgTNewBourseBulletin : BcMsgBase
    {
        /// <summary>
        /// 公告序号
        /// </summary>
        public string seq_no = "";

        /// <summary>
        /// 公告名称
        /// </summary>
        public string title = "";

    }
}
