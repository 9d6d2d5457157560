using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.transPIM.msg.rsp
{
    /// <summary>
    /// 客户风险等级修改 响应
    /// </summary>
    public class RspT8000004 : RspBase
    {
    }
}
