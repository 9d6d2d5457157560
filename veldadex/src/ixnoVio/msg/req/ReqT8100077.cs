/*
 * Request message on ReqBase naming a product together with account, branch and coffer_id values,
 * each defaulting to empty.
 */
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.req
{
    public class ReqT8100077 : ReqBase
    {
        //商品编号
        public string product_id = "";
        //当前客商账户
        public string account_no = "";
        //机构号
        public string branch_id = "";
        //账户类型
        public string coffer_id = "";

    }
}
