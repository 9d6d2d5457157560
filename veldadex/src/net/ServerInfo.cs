/*
 * One server entry derived from MsgBase: code, name, an in-use flag defaulting to false, and
 * host/port string pairs for trans, market, query and risk-trans.
 */
#region

using veldadex.trans.msg;

#endregion

namespace veldadex.net
{
    public class ServerInfo : MsgBase
    {
        public bool bIsUsed = false;
        public string sServerCode = "";
        public string sServerName = "";
        public string sTransHost = "";
        public string sTransPort = "";
        public string sMarketHost = "";
        public string sMarketPort = "";
        public string sQueryHost = "";
        public string sQueryPort = "";
        public string sRiskTransHost = "";
        public string sRiskTransPort = "";
    }
}
