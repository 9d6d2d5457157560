/*
 * Holds connection settings as public fields: host and port pairs for the trans, market, query and
 * SSL servers, plus the proxy type, host, port and credentials, and the bIsUsed flag. Strings
 * default to empty and ports to 0.
 */
namespace veldadex.net
{
	using veldadex.trans.msg;

	public class NetInfo : MsgBase 
	{
		//网络状态标记，是否在处理
		public bool bIsUsed=false;
		//连接服务器名
		public string sServerName="";
		//连接交易服务器
		public string sTransHost="";
		public int	iTransPort=0;
		//连接公告服务器
		public string sMarketHost="";
		public int	iMarketPort=0;
		//连接查询服务器
		public string sQueryHost="";
		public int	iQueryPort=0;
        /// <summary>
        /// ssl服务器IP
        /// </summary>
        public string sSSLServerHost = "";
        /// <summary>
        /// ssl服务器端口
        /// </summary>
        public int iSSLServerPort = 0;
        //代理服务器
        public string sProxyType ="";
        public string sProxyHost = "";
        public int iProxyPort = 0;
        public string sProxyUserName = "";
        public string sProxyPassword = "";
	}
}
