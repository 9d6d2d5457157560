namespace veldadex.transAIPGS.msg.req
{
    /// <summary>
    /// 定期定额申请交易
    /// </summary>
    public class ReqT8200181 : veldadex.trans.msg.req.ReqBase
    {
        /// <summary>
        /// Request that carries only the product code.
        /// </summary>
        public string aip_prod_code = "";//产品代码
    }
}
