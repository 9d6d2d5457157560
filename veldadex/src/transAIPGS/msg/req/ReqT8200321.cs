/*
 * Request holding only an account number and a plan product code, both empty strings by default.
 */
using veldadex.trans.msg.req;

namespace veldadex.transAIPGS.msg.req
{
    /// <summary>
    /// 服务码8200321::查询交易流水服务
    /// </summary>
    public class ReqT8200321 : ReqBase
    {
        public string account_no = "";  //资金账号
        public string aip_prod_code = "";   //定投产品代码


    }
}
