/*
 * Request message derived from ReqBase whose public fields carry customer, account, product,
 * pickup, agency and invoice values. Strings default to "" and numbers to 0, so any field the
 * caller leaves unset still has a defined value.
 */
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.req;


namespace veldadex.ixnoVio.msg.req
{
    public class ReqT8100004 : ReqBase
    {
        public string customer_type = "";
        public string yanyin_type = "";
        public string yanyin_num = "";
        public string account_no = "";
        public string product_type = "";
        public string product_id = "";
        /// <summary>
        /// product_num is an int, and leader_favorable, product_quote and order_breach_cost are
        /// doubles; every other field is a string.
        /// </summary>
        public int product_num = 0;
        public double leader_favorable = 0;
        public string manager_card = "";
        public double product_quote = 0;
        public string is_today = "";
        public string is_order = "";
        public string is_agency = "";
        public string agency_name = "";
        public string agency_papers = "";
        public string agency_card = "";
        public string pickup_branch_id = "";
        public string order_pickup_date = "";
        public double order_breach_cost = 0;
        public string pickup_pd = "";
        public string exch_pwd = "";
        public string is_checkpwd = "";
        public string seq_no = "";

	public string invofname = ""; //抬头
	public string nsrno = ""; //纳税人识别号
	public string address = ""; //地址
	public string phone = ""; //电话
	public string obname = ""; //商品名称
	
	/// <summary>
	/// Only chains to ReqBase's parameterless constructor; all defaults come from the field
	/// initializers, which C# runs first.
	/// </summary>
	public ReqT8100004()
            : base()
        {
         
        }
    }
}
