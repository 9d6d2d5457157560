using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.transAIPGS.msg.rsp
{
    /// <summary>
    /// 积存金预约兑换 响应
    /// </summary>
    public class RspT8200052 : RspBase
    {
    }
}
