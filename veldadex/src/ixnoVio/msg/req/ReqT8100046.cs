namespace veldadex.ixnoVio.msg.req
{
    /// <summary>
    /// 免费商品兑换
    /// </summary>
    public class ReqT8100046:veldadex.trans.msg.req.ReqBase
    {
        /// <summary>
        /// 商品编号
        /// </summary>
        public string product_id = "";
        /// <summary>
        /// 商品数量
        /// </summary>
        public double product_num = 0d;
    }
}
