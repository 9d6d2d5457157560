
/*
 * Response to a plan application, adding only the customer's name.
 */
namespace veldadex.transAIPGS.msg.rsp
{
    /// <summary>
    /// 返回(定投申请)
    /// </summary>
    public class RspT8200025 : veldadex.trans.msg.rsp.RspBase
    {
        public string customer_full_name = ""; // 客户名称
    }
}
