/*
 * Five strings, all empty by default; unlike the ETF requests above, there are no per-product
 * slots, only total_volume.
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// ETF赎回 请求
    /// </summary>
    public class ReqT4552 : ReqBase
    {
        public string acct_no = "";
        public string etf_id = "";
        public string acct_stock_no = "";
        public string deposit_unit = "";
        public string total_volume = "";
    }
}
