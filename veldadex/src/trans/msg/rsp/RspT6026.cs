/*
 * Response body with oper_flag and two strings, s_rdlc_ver and rdlc_file, both defaulting to
 * empty.
 */
using veldadex.comm;
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
    public class RspT6026 : RspBase
    {
        public int oper_flag = 0;
        public string s_rdlc_ver = "";
        public string rdlc_file = "";
    }
}
