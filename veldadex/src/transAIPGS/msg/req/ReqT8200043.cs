/*
 * Holds the trial-calculation inputs as public fields; unset fields keep their defaults, an empty
 * string or zero.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.transAIPGS.msg.req
{
    /// <summary>
    /// 积存金目标克重试算 请求
    /// </summary>
    public class ReqT8200043 : ReqBase
    {
        public string aip_prod_code = "";
        public double aip_amount = 0;
        public string aip_periods = "";
        public string aip_long = "";
    }
}
