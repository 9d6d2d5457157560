/*
 * Buyback fee request. product_num is an int quantity, while account, product, sbranch_id and
 * coffer_id are strings defaulting to empty.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.req
{
    /// <summary>
    /// 回购手续费计算 请求
    /// </summary>
    public class ReqT8100047 : ReqBase
    {
        public string account_no = "";
        public string product_id = "";
        public int product_num = 0;
        public string sbranch_id = "";
        public string coffer_id = "";
    }
}
