/*
 * Response body with session fields, a server code and name, and five address pairs, each a string
 * IP with an int port. It also holds htm_server_list as an empty HashtableMsg.
 */
using veldadex.comm;
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
    public class RspT8006 : RspBase
    {
        public int oper_flag = 0;
        public string session_id = "";
        public string session_key = "";
        public string server_code = "";
        public string server_name = "";
        public string trans_ip = "";
        /// <summary>
        /// Ports default to 0 and IP strings to empty until they are filled.
        /// </summary>
        public int trans_port = 0;
        public string query_ip = "";
        public int query_port = 0;
        public string broadcast_ip = "";
        public int broadcast_port = 0;
        public string risk_trans_ip = "";
        public int risk_trans_port = 0;
        public string risk_broadcast_ip = "";
        public int risk_broadcast_port = 0;
        public HashtableMsg htm_server_list = new HashtableMsg();
    }
}
