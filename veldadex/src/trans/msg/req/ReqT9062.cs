/*
 * Request body with oper_flag and six string fields, defaulting to empty; is_allow is held as a
 * string, not a bool.
 */
using veldadex.comm;
using veldadex.trans.msg;

namespace veldadex.trans.msg.req
{
    public class ReqT9062 : ReqBase
    {
        public int oper_flag = 0;
        public string acct_no = "";
        public string acct_type = "";
        public string cust_type_id = "";
        public string prod_code = "";
        public string exch_code = "";
        public string is_allow = "";
    }
}
