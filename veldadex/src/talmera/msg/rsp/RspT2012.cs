/*
 * Response message derived from RspBase carrying one customer account's details: account and
 * identity fields, corporate and contact data, executive details, taxpayer and bank data, fare
 * model ids and branch. Every string starts as "", oper_flag as 0 and each list as an empty
 * ArrayListMsg, so a field the reply leaves unset still reads as a defined value.
 */
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;


namespace veldadex.talmera.msg.rsp
{
    public class RspT2012 : RspBase
    {
        /// <summary>
        /// oper_flag is the only int here; every other scalar is a string, reg_capital included, so
        /// numeric handling falls to the code that reads these values.
        /// </summary>
        public int oper_flag = 0;
        public string acct_no = "";
        public string cust_id = "";
        public string acct_type = "";
        public string ocma_flag = "";
        public string bank_no = "";
        public string account_no = "";
        public string cust_abbr = "";
        public string cust_name = "";
        public string cert_type_id = "";
        public string cert_num = "";
        public string acct_stat = "";
        public string open_channel = "";
        public string area_code = "";
        public string corp_prop_id = "";
        public string corp_code = "";
        public string org_type = "";
        public string contacter = "";
        public string tel = "";
        public string addr = "";
        public string position = "";
        public string fax = "";
        public string zipcode = "";
        public string mobile_phone = "";
        public string email = "";
        public string reg_capital = "";
        public string tax_no = "";
        public string exec_name = "";
        public string exec_posi = "";
        public string exec_sex = "";
        public string exec_tel = "";
        public string exec_cert_type_id = "";
        public string exec_cert_num = "";
        public string exec_fax = "";
        public string pawnee_flag = "";
        public string is_val_added_taxplayer = "";
        public string taxplayer_address = "";
        public string taxpayer_telephone = "";
        public string taxpayer_bankcode = "";
        public string taxpayer_bankinfo = "";
        public string taxpayer_account_id = "";
        public string memo = "";
        public string b_fare_model_id = "";
        public string m_fare_model_id = "";
        public string branch_id = "";
        public string trans_check_info = "";
        /// <summary>
        /// The three lists are created eagerly rather than left null, so code can add to or
        /// enumerate them without a null check unless something assigns null to these public
        /// fields.
        /// </summary>
        public ArrayListMsg alm_cust_type_id = new ArrayListMsg();
        public ArrayListMsg alm_broker_list = new ArrayListMsg();
        public ArrayListMsg alm_takeman_info = new ArrayListMsg();

        //添加一下信息是为了防止显示客户交易资料查询的时候没有查询到对应信息的变量！
        public string o_date = "";
        /// <summary>
        /// The class declares no constructor, so the default one calls RspBase's parameterless
        /// constructor, with all these field initializers run first.
        /// </summary>
        public string is_defer_sign = "";
        public string risk_sense_grade_id = "";
        public string is_sms = "" ; 
        public string grade_id = "";
        public string acct_name = "";
        public string taxpayer_identifier = "";
       
    }
}
