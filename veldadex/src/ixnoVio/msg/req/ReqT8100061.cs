/*
 * A request message with customer, account, type and date-range fields, each defaulting to an
 * empty string.
 */
namespace veldadex.ixnoVio.msg.req
{
    public class ReqT8100061 : veldadex.trans.msg.req.ReqBase
    {
        public string cust_id = "";
        public string account_no = "";
        public string customer_type = "";
        public string start_date = "";
        public string end_date = "";
    } //end class ReqT8100061

}
