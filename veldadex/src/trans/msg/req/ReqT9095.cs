/*
 * Request body whose six rate fields are all strings defaulting to empty, with oper_flag
 * defaulting to 0.
 */
using veldadex.comm;
using veldadex.trans.msg;

namespace veldadex.trans.msg.req
{
    public class ReqT9095 : ReqBase
    {
        public int oper_flag = 0;
        public string inte_rate = "";
        public string puni_rate = "";
        public string lend_rate = "";
        public string inte_tax_rate = "";
        public string puni_tax_rate = "";
        public string lend_tax_rate = "";
    }
}
