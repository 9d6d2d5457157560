/*
 * Message body holding five system status fields as strings, each starting as an empty string
 * rather than null.
 */
using veldadex.comm;
namespace veldadex.broadcast.bcmsg
{
        public class BcMsgSysStat : BcMsgBase
        {
            public string sys_date = "";
            public string exch_date = "";
            public string m_sys_stat = "";
            public string b_sys_stat = "";
            public string sub_sys_code = "";
        }
}
