using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.aipgold.msg.rsp
{
	/// <summary>
	/// 服务器信息查询
	/// </summary>
	public class RspT8806 : RspBase
	{
        public int oper_flag = 0;

        /// <summary>
        /// The session fields come with the server list; they do not describe any single server.
        /// </summary>
        public string session_id = "";

        public string session_key = ""; 
		/// <summary>
		/// 服务器编号
		/// </summary>
		public string server_code= "";

        /// <summary>
        /// 服务器名称
        /// </summary>
        public string server_name = "";
		/// <summary>
		/// 交易IP
		/// </summary>
		public string trans_ip= "";
		/// <summary>
		/// 交易端口
		/// </summary>
		public int trans_port= 0;
		/// <summary>
		/// 查询IP
		/// </summary>
		public string query_ip= "";
		/// <summary>
		/// 查询端口
		/// </summary>
		public int query_port= 0;
		/// <summary>
		/// 广播IP
		/// </summary>
		public string broadcast_ip= "";
		/// <summary>
		/// 广播端口
		/// </summary>
		public int broadcast_port= 0;
        /// <summary>
        /// 风控IP
        /// </summary>
        public string risk_trans_ip = "";
        /// <summary>
        /// 风控端口
        /// </summary>
        public int risk_trans_port= 0;
        /// <summary>
        /// 风控广播IP
        /// </summary>
        public string risk_broadcast_ip = "";
        /// <summary>
        /// 风控广播端口
        /// </summary>
        public int risk_broadcast_port= 0;
        /// <summary>
        /// 定投交易IP
        /// </summary>
        public string aip_trans_ip = "";
        /// <summary>
        /// 定投交易端口
        /// </summary>
        public int aip_trans_port = 0;
        /// <summary>
        /// 定投查询IP
        /// </summary>
        public string aip_query_ip = "";
        /// <summary>
        /// 定投查询端口
        /// </summary>
        public int aip_query_port = 0;

		/// <summary>
		/// 服务器列表
		/// </summary>
		public veldadex.trans.msg.HashtableMsg htm_server_list = new veldadex.trans.msg.HashtableMsg();


		public RspT8806()
		{
		}
	}
}
