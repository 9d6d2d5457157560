using veldadex.trans.msg.req;

namespace veldadex.transAIPGS.msg.req
{
    /// <summary>
    /// 账户和产品主动积存交易流水查询接口
    /// </summary>
    public class ReqT8200271 : ReqBase
    {
        /// <summary>
        /// 是否验证交易密码,0-不验证,1-验证
        /// </summary>
        public int is_ver_pwd = 0;

        /// <summary>
        /// 积存账户
        /// </summary>
        public string account_no = "";

        /// <summary>
        /// 交易密码组
        /// </summary>
        public string exch_pwd = "";

        /// <summary>
        /// 产品代码
        /// </summary>
        public string aip_prod_code = "";

        /// <summary>
        /// 起始日期
        /// </summary>
        public string start_date = "";

        /// <summary>
        /// 结束日期
        /// </summary>
        public string end_date = "";

        /// <summary>
        /// 当前页(从1开始)
        /// </summary>
        public int page_num = 0;

        /// <summary>
        /// 每页显示条数
        /// </summary>
        public int page_count = 0;

        /// <summary>
        /// Paging defaults to 0 although pages count from 1, so callers must set page_num and
        /// page_count before sending.
        /// </summary>
        public ReqT8200271()
        {
        }
    }
}
