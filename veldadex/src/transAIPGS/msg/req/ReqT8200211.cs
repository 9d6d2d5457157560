using veldadex.trans.msg.req;

namespace veldadex.transAIPGS.msg.req
{
    /// <summary>
    /// 系统服务-定投计划查询
    /// </summary>
    public class ReqT8200211 : ReqBase
    {
        /// <summary>
        ///  资金账号
        /// </summary>
        public string account_no = "";   // 资金账号,可变参数*用户登录成功返回参数

    }
}
