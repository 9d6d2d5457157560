 
 

/*
 * Request carrying date, account and cancel-order number. All three default to "", so a fresh
 * instance serialises to just "#".
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 交易请求报文
    /// </summary>
    public class ReqT4076 : ReqBase
    {
        public string exch_date = "";
        public string acct_no = "";
        public string acct_cancel_order_no = "";
    }
}
