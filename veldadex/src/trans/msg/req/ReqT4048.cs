/*
 * Request message extending ReqP4001 with preset values: b_market_id "02", deli_flag "2" and bs
 * "s"; offset_flag and cov_type start empty.
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 以下是根据类型体系自动生成的请求应用包类定义
    /// </summary>
    public class ReqT4048 : ReqP4001
    {
        public string b_market_id = "02";
        public string offset_flag = "";
        public string deli_flag = "2";
        public string bs = "s";
        public string cov_type = "";
    }
}
