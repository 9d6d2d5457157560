/*
 * Response body with oper_flag, seven string fields and htm_result, a HashtableMsg created empty
 * so rows can be counted without a null check.
 */
using veldadex.comm;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.trans.msg.rsp
{
    public class RspT9017 : RspBase
    {
        public int oper_flag = 0;
        public string broker_id = "";
        public string broker_name = "";
        public string branch_id = "";
        public string cert_type_id = "";
        public string identity_code = "";
        public string phone_num = "";
        public string memo = "";
        public HashtableMsg htm_result = new HashtableMsg();
    }
}
