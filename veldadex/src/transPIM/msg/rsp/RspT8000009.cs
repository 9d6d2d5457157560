/*
 * Response message type that adds no fields to RspBase.
 */
using veldadex.trans.msg.rsp;

namespace veldadex.transPIM.msg.rsp
{
    public class RspT8000009 : RspBase
    {
    }
}
