/*
 * Request body with oper_flag defaulting to 0 and seven string fields; long_limit and short_limit
 * are held as strings, not numbers.
 */
using veldadex.comm;
using veldadex.trans.msg;

namespace veldadex.trans.msg.req
{
    public class ReqT9051 : ReqBase
    {
        public int oper_flag = 0;
        public string acct_no = "";
        public string acct_type = "";
        public string cust_type_id = "";
        public string prod_code = "";
        public string exch_code = "";
        public string long_limit = "";
        public string short_limit = "";
    }
}
