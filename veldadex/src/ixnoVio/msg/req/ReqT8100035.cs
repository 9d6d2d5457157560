namespace veldadex.ixnoVio.msg.req
{
    /// <summary>
    /// 交易账户查询
    /// </summary>
    public class ReqT8100035:veldadex.trans.msg.req.ReqBase
    {
        /// <summary>
        /// 资金交易流水号
        /// </summary>
        public string seq_no = "";
    }
}
