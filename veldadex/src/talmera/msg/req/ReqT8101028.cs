/*
 * Carries a physical product query filtered by type, sell model and product sell type, all held as
 * strings.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.talmera.msg.req
{
    /// <summary>
    /// 实物产品查询 请求
    /// </summary>
    public class ReqT8101028 : ReqBase
    {
        public string type_id = "";
        public string sell_model = "";
        public string product_sell_type = "";
    }
}
