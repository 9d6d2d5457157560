/*
 * Request message with an integer operation flag that defaults to 0, plus user and session
 * identifiers.
 */
using veldadex.trans.msg.req;

namespace veldadex.transPIM.msg.req
{
    public class ReqT8004002 : ReqBase
    {
        public int oper_flag = 0;
        public string user_type = "";
        public string user_id = "";
        public string session_id = "";
    }
}
