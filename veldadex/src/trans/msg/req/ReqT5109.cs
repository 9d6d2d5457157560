/*
 * Request body made mostly of string fields, with two long fields and a nested ArrayListMsg list;
 * every field starts at 0, as an empty string, or as an empty list.
 */
using veldadex.comm;
using veldadex.trans.msg;

namespace veldadex.trans.msg.req
{
    public class ReqT5109 : ReqBase
    {
        public int oper_flag = 0;
        public string c_local_lend_no = "";
        public string c_lend_no = "";
        public string lend_check_no = "";
        public string lend_type = "";
        public string lend_flag = "";
        public string out_cust_id = "";
        public string in_cust_id = "";
        public string c_lend_stat = "";
        /// <summary>
        /// count and c_lend_amt are the only long fields, and both default to 0.
        /// </summary>
        public long count = 0;
        public string stor_id = "";
        public string variety_id = "";
        public long c_lend_amt = 0;
        public string check_stat = "";
        public string o_term_type = "";
        public string o_teller_id = "";
        public string o_date = "";
        public string c_term_type = "";
        public string c_teller_id = "";
        public string c_date = "";
        /// <summary>
        /// Created as an empty list so callers can add entries without a null check.
        /// </summary>
        public ArrayListMsg alm_lend_flow_detail_cancel = new ArrayListMsg();
    }
}
