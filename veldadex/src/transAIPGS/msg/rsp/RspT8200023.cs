using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.transAIPGS.msg.rsp
{
    /// <summary>
    /// T8200023 响应
    /// </summary>
    public class RspT8200023 : RspBase
    {
    }
}
