/*
 * Request message built on ReqBase; aip_flag and trans_state start as "1", and the other strings
 * start empty.
 */
using veldadex.trans.msg.req;
using veldadex.trans.msg;

namespace veldadex.transAIPGS.msg.req
{
    public class ReqT8201011 : ReqBase
    {
        public string aip_flag = "1";
        public string aip_prod_code = "";
        public string branch_id = "";
        public string trans_state = "1";
    }
}
