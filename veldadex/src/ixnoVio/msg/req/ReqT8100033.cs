/*
 * Request message on ReqBase pairing an account with a product id.
 */
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.req
{
    public class ReqT8100033 : ReqBase
    {
        //当前客商账户
        public string account_no = "";
        //商品编号
        public string product_id = "";
    }
}
