/*
 * Pre-sale purchase request. product_num is an int count defaulting to 0, and the other four
 * fields are strings defaulting to empty.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.req
{
    /// <summary>
    /// 实物金预售产品购买 请求
    /// </summary>
    public class ReqT8100003 : ReqBase
    {
        public string account_no = "";
        public string customer_type = "";
        public string product_id = "";
        public int product_num = 0;
        public string sale_type = "";
    }
}
