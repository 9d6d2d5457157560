namespace veldadex.ixnoVio.msg.req
{
    /// <summary>
    /// 交收模式查询
    /// </summary>
    public class ReqT8101069:veldadex.trans.msg.req.ReqBase
    {
        /// <summary>
        /// 供应商编号
        /// </summary>
        public string group_id = "";
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string supplier_id = "";
        /// <summary>
        /// 销售方式编号
        /// </summary>
        public string sale_model = "";
        /// <summary>
        /// 销售类型编号
        /// </summary>
        public string sale_type = "";
        /// <summary>
        /// 商品类型编号
        /// </summary>
        public string product_type = "";
        /// <summary>
        /// 商品编号
        /// </summary>
        public string product_id = "";
        /// <summary>
        /// 商品名称
        /// </summary>
        public string product_name = "";
        /// <summary>
        /// 克重范围最小克重
        /// </summary>
        public double min_weight = 0d;
        /// <summary>
        /// 克重范围最大克重
        /// </summary>
        public double max_weight = 0d;
        /// <summary>
        /// 面值范围最小面值
        /// </summary>
        public double min_money = 0d;
        /// <summary>
        /// 面值范围最大面值
        /// </summary>
        public double max_money = 0d;
        /// <summary>
        /// 请求页数
        /// </summary>
        public int page_num = 1;
        /// <summary>
        /// 请求总数
        /// </summary>
        public int page_count = 999999;
        /// <summary>
        /// 提货标识
        /// </summary>
        public string is_delivery = "";
        /// <summary>
        /// 账号
        /// </summary>
        public string account_no = "";
    }
}
