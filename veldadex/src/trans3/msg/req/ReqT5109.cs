/*
 * Request for transaction T5109, adding public lending, party, teller and terminal fields and a
 * detail list to ReqBase.
 */
namespace veldadex.trans3.msg.req
{
    using veldadex.comm;
    using veldadex.trans.msg;
    using veldadex.trans.msg.req;

    public class ReqT5109 : ReqBase
    {
        /// <summary>
        /// Strings start empty, numbers start at zero and the list starts empty, so no field is
        /// null before the caller fills it in.
        /// </summary>
        public string acct_no = "";
        public ArrayListMsg alm_lend_flow_detail_cancel = new ArrayListMsg();
        public string app_exch_date = "";
        public string c_date = "";
        public long c_lend_amt = 0L;
        public string c_lend_no = "";
        public string c_lend_stat = "";
        public string c_local_lend_no = "";
        public string c_teller_id = "";
        public string c_term_type = "";
        public string check_stat = "";
        public long count = 0L;
        public string in_cust_id = "";
        public string in_member_id = "";
        public string interest = "";
        public string lend_check_no = "";
        public string lend_flag = "";
        public string lend_type = "";
        public string local_serial_no = "";
        public int oper_flag = 0;
        public string o_date = "";
        public string out_cust_id = "";
        public string out_member_id = "";
        public string o_teller_id = "";
        public string o_term_type = "";
        public string stor_id = "";
        public string variety_id = "";
    }
}
