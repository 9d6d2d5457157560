using veldadex.trans.msg.req;

namespace veldadex.transAIPGS.msg.req
{
    /// <summary>
    /// 新增定投计划
    /// </summary>
    public class ReqT8200013 : ReqBase
    {
        /// <summary>
        /// The three signature-check fields stay empty strings unless the caller sets them.
        /// </summary>
        public string customer_type = "";	// 客户类型
        public string yanyin_type = "";	// 验印方式
        public string yanyin_num = "";	// 验印参数
        /// <summary>
        /// exch_pwd is only meaningful when is_ver_pwd is 1.
        /// </summary>
        public int is_ver_pwd = 0;	//1-校验交易密码  0-不校验交易密码
        public string account_no = "";   // 资金账号,可变参数*用户登录成功返回参数
        public string exch_pwd = "";//交易密码
        public string aip_prod_code = "";   //定投产品代码
        public string aip_mode = "";  //定投方式
        /// <summary>
        /// The amount is a double, while the period count is sent as text.
        /// </summary>
        public double aip_amount = 0.0;   //定投金额
        public string aip_periods = "";   //定投期数
        public string broke_id = "";   //经纪代理人
    }
}
