/*
 * Five string fields, all empty at first, and oper_flag at 0; etf_bind_flag is text, not a bool.
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// ETF绑定、解绑 请求
    /// </summary>
    public class ReqT4530 : ReqBase
    {
        public int oper_flag = 0;
        public string acct_no = "";
        public string etf_id = "";
        public string acct_stock_no = "";
        public string deposit_unit = "";
        public string etf_bind_flag = "";
    }
}
