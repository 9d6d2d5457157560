/*
 * Request message on ReqBase carrying product filters, a weight range and paging; unset strings
 * stay empty and weights zero.
 */
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.req
{
   public class ReqT8100022 : ReqBase
    {

        //商品分组
        public string group_id = "";
        //供应商名称
        public string supplier_id = "";
        //销售类型
        public string sale_model = "";
        //买卖类型
        public string sale_type = "";
        //商品品种
        public string product_type = "";
        //商品名称
        public string product_id = "";
        //最小重量
        public double min_weight = 0;
        //最大重量
        public double max_weight = 0;

        public int page_num = 1;
        /// <summary>
        /// A default of 999999 with page_num 1 asks for one very large first page.
        /// </summary>
        public int page_count = 999999;

        //买方客户账号
        public string account_no = "";
    }
}
