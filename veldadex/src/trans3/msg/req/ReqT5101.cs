/*
 * Request message derived from ReqBase with no methods of its own; callers set its public fields
 * directly, and every field starts as an empty string except the integer oper_flag, which starts
 * at zero.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace veldadex.trans3.msg.req
{
    public class ReqT5101 : ReqBase
    {
        public int oper_flag = 0;
        public string local_sheet_no = "";
        public string sheet_no = "";
        public string acct_no = "";
        public string cust_id = "";
        public string variety_id = "";
        /// <summary>
        /// The amount is kept as a string, so any numeric parsing or range check is left to the
        /// code that reads it.
        /// </summary>
        public string app_amount = "";
        public string city_code = "";
        public string stor_id = "";
        public string take_man = "";
        public string cert_type_id = "";
        public string cert_num = "";
        public string app_pwd = "";
        public string app_record = "";
        public string take_date = "";
        public string start_date = "";
        public string end_date = "";
        public string lend_check_no = "";
        public string take_mode = "";
        public string pickup_sourt = "";
        public string app_exch_date = "";
 
    }
}
