using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.transPIM.msg.req
{
    /// <summary>
    /// 客户风险等级修改 请求
    /// </summary>
    public class ReqT8000004 : ReqBase
    {
        public string account_no = "";
        public string customer_type = "";
        public string customer_cert_type = "";
        public string risk_level_id = "";
    }
}
