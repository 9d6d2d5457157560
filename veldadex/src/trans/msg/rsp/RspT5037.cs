/*
 * Response body with oper_flag, string fields, lend_std_amt as a long defaulting to 0, and
 * htm_lend_flow_detail as an empty HashtableMsg; trans_price is held as a string.
 */
using veldadex.comm;
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
    public class RspT5037 : RspBase
    {
        public int oper_flag = 0;
        public string local_lend_no = "";
        public string lend_no = "";
        public string acct_no = "";
        public string stor_id = "";
        public string variety_id = "";
        public long lend_std_amt = 0;
        public string rsp_code = "";
        public string rsp_msg = "";
        public string trans_price = "";
        public HashtableMsg htm_lend_flow_detail = new HashtableMsg();
    }
}
