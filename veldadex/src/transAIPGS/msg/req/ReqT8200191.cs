/*
 * Request for the savings information query; it adds only aip_prod_code to what ReqBase holds.
 */
using veldadex.trans.msg.req;

namespace veldadex.transAIPGS.msg.req
{
    //积存信息查询
    public class ReqT8200191 : ReqBase
    {
        /// <summary>
        /// 积存产品代码
        /// </summary>
        public string aip_prod_code = "";
        public ReqT8200191()
            : base()
        { }
    }
}
