using veldadex.trans.msg.req;

namespace veldadex.transAIPGS.msg.req
{
    /// <summary>
    /// 根据产品查询储蓄账户的价格区间接口
    /// </summary>
    public class ReqT8200161 : ReqBase
    {
        /// <summary>
        /// 积存账户
        /// </summary>
        public string account_no = "";


        /// <summary>
        /// 产品代码
        /// </summary>
        public string aip_prod_code = "";

        /// <summary>
        /// Both fields start empty; callers set account_no and aip_prod_code before each send.
        /// </summary>
        public ReqT8200161()
        {
        }
    }
}
