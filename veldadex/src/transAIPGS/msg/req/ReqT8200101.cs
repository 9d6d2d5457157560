using veldadex.trans.msg.req;

namespace veldadex.transAIPGS.msg.req
{
    /// <summary>
    /// 系统服务-定投计划查询
    /// </summary>
    public class ReqT8200101 : ReqBase
    {
        /// <summary>
        /// exch_pwd is only meaningful when is_ver_pwd is 1.
        /// </summary>
        public int is_ver_pwd = 0;	//1-校验交易密码  0-不校验交易密码
        public string account_no = "";   // 资金账号,可变参数*用户登录成功返回参数
        public string exch_pwd = "";
        public string aip_prod_code = ""; //定投产品代码
        public string start_date = "";   //查询开始日期
        public string end_date = "";   //查询结束日期
        /// <summary>
        /// Paging values default to 0 here, unlike the 1 and 100 defaults in the plan response.
        /// </summary>
        public int page_num = 0;    //查询页号
        public int page_count = 0;   //每页条数

    }
}
