/*
 * Holds one request message as public fields layered on ReqBase, with no behaviour of its own.
 * Each field gets a non-null default, so callers set only the fields they need and the rest keep
 * empty strings, zeros or empty list objects.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;


namespace veldadex.talmera.msg.req
{
	public class ReqT2021  : ReqBase
	{
        /// <summary>
        /// Starts at zero, and nothing in this class checks or limits the value.
        /// </summary>
        public int oper_flag = 0;
        public string acct_type = "";
        public string ocma_flag = "";
        public string acct_no = "";
        public string bank_no = "";
        public string cust_abbr = "";
        public string cust_name = "";
        public string broker_id = "";
        /// <summary>
        /// Each instance creates its own list object, so two requests never share one list.
        /// </summary>
        public ArrayListMsg alm_cust_type_id = new ArrayListMsg();
        public string area_code = "";
        public string trans_check_info = "";
        public string busi_lic = "";
        public string corp_prop_id = "";
        public string corp_code = "";
        public string contacter = "";
        public string tel = "";
        public string addr = "";
        public string position = "";
        public string fax = "";
        public string zipcode = "";
        public string mobile_phone = "";
        public string email = "";
        /// <summary>
        /// This is one of only two non-string scalars here, and it defaults to 0.
        /// </summary>
        public double reg_capital = 0;
        public string tax_no = "";
        public string exec_name = "";
        public string exec_posi = "";
        public string exec_sex = "";
        public string exec_tel = "";
        public string exec_cert_type_id = "";
        public string exec_cert_num = "";
        public string exec_fax = "";
        public string memo = "";
        public string open_channel = "";
        public string is_sms = "";
        /// <summary>
        /// These two lists are likewise created fresh for each instance.
        /// </summary>
        public ArrayListMsg alm_sub_take_man = new ArrayListMsg();
        public ArrayListMsg alm_broker_list = new ArrayListMsg();

        /// <summary>
        /// The call passes nothing to ReqBase, and every default above comes from the field
        /// initializers.
        /// </summary>
        public ReqT2021() :base(){}
	}
}
