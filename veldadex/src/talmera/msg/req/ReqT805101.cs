/*
 * Carries a delivery margin query: account, storage site, variety and product weight, with the
 * weight sent as text.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.talmera.msg.req
{
    /// <summary>
    /// 提货保证金查询 请求
    /// </summary>
    public class ReqT805101 : ReqBase
    {
        public string acct_no = "";
        public string stor_id = "";
        public string variety_id = "";
        public string product_weight = "";
    }
}
