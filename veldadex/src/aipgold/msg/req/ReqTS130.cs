/*
 * Internal request message, usable only inside its assembly, derived from ReqBase and holding
 * query filter fields with defaults; the empty constructor changes none of them.
 */
namespace veldadex.aipgold.msg.req
{
	/// <summary>ReqTS130 的摘要说明。</summary>
	internal class ReqTS130: veldadex.trans.msg.req.ReqBase
	{
        public int oper_flag = 0; //操作标志,
		public string acct_type="";//账户类别1经纪,
        public string acct_stat = ""; //账户状态,
        public string branch_id = ""; //营业部编号,
        /// <summary>
        /// Preset to "1"; this field and the two "0" flags below are the only strings that do not
        /// start empty.
        /// </summary>
        public string is_contain_sub = "1";
        public string grade_id = ""; //客户等级,
        public string cust_type_id = ""; //客户类别,
        public string cust_id = ""; //客户代码,
        public string acct_no = ""; //帐号(交易所),
        public string broker_id = ""; //经纪单位,
        public string is_query_normal = "0"; //是否查询正常状态客户,
        public string is_set_spec_fare = "0"; //是否特殊收费,
        public string defer_flag = "";
        public string charge_flag = "";
        public string account_no = "";

		
		public ReqTS130()
		{
		}
	}
}
