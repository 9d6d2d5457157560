using veldadex.trans.msg;
using veldadex.comm;

namespace veldadex.net
{
    /// <summary>
    /// The defaults leave the risk link off, and the broadcast host and port have no default value.
    /// </summary>
    public class RiskNetInfo : MsgBase
    {
        /// <summary>
        /// 实时风控系统主机
        /// </summary>
        public string sRiskTransHost = "203.0.113.10";

        /// <summary>
        /// 实时风控系统端口
        /// </summary>
        public int iRiskTransPort = 20000;

        /// <summary>
        /// 实时风控系统主机
        /// </summary>
        public string sRiskBroadcastHost = "";

        /// <summary>
        /// 实时风控系统端口
        /// </summary>
        public int iRiskBroadcastPort = 0;

        /// <summary>
        /// 是否启用，1－启用，0－不启用
        /// </summary>
        public bool bIsUsed = false; 
    }
}
