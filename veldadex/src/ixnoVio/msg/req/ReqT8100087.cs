/*
 * Request message for message number 8100087, derived from ReqBase. It carries an account's pickup
 * application: customer, account and branch fields, a per-variety product list, pickup date and
 * branch, pickup person, a password flag and optional agent details.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.req
{
	/// <summary>
	/// Every string field starts as an empty string and product_list as an empty HashtableMsg, so a
	/// freshly built request has no null members.
	/// </summary>
	public class ReqT8100087:ReqBase
	{
        public string customer_type = "";
        public string yanyin_type = "";
        public string yanyin_num = "";
        public string account_no = "";
        public HashtableMsg product_list = new HashtableMsg(); //(品种代码)：variety_id(价格)_price(提货标准重量)_pickup_amount(申请自提重量)_app_pickup(申请交提重量)_app_holddown
        public string order_branch_date = ""; // 预约提货日期,
        public string order_pickup_branch_id = ""; // 预约提货机构号,
        public string pickup_pd = ""; // 提货人姓名,
        public string exch_pwd = ""; // 精易交易密码
        public string is_checkpwd = ""; //是否需要校验交易密码
        public string is_agency = ""; //是否代办人提货
        public string agency_name = ""; //代办人姓名
        public string agency_papers = "";//代办人证件类型
        public string agency_card = "";//代办人证件号码

        public ReqT8100087()
		{
		}
	}
}
