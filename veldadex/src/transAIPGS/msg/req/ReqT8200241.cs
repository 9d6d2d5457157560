/*
 * Carries the account, product code and amount to price; prod_amt defaults to 0 and the strings to
 * empty.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.transAIPGS.msg.req
{
    /// <summary>
    /// 积存金卖出金额计算 请求
    /// </summary>
    public class ReqT8200241 : ReqBase
    {
        public string account_no = "";
        public string aip_prod_code = "";
        public double prod_amt = 0;
    }
}
