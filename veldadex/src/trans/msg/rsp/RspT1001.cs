/*
 * Response body with oper_flag, three string fields and htm_code_list, a HashtableMsg created
 * empty rather than null.
 */
using veldadex.comm;
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
    public class RspT1001 : RspBase
    {
        public int oper_flag = 0;
        public string code_type = "";
        public string code_id = "";
        public string code_desc = "";
        public HashtableMsg htm_code_list = new HashtableMsg();
    }
}
