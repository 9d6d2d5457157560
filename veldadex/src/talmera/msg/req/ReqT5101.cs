using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.talmera.msg.req
{
    /// <summary>
    /// take_mode here hides the base class field of the same name. Code holding this object as the
    /// base type reads and writes the other take_mode.
    /// </summary>
    public class ReqT5101 : veldadex.trans.msg.req.ReqT5101
    {
        /// <summary>
        /// 领料方式
        /// </summary>
        public string take_mode = "";
        /// <summary>
        /// 收料方网点
        /// </summary>
        public string take_branch_id = "";
        /// <summary>
        /// 是否本人自取
        /// </summary>
        public string is_self = "";        
        /// <summary>
        /// 商品销售类型
        /// </summary>
        public string product_sell_type = "";
        /// <summary>
        /// 申请单类型
        /// </summary>
        public string pickup_sourt = "";
        /// <summary>
        /// 多品种预约提货标识
        /// </summary>
        public ArrayListMsg alm_product_list = new ArrayListMsg();
    }
}
