/*
 * Response with no fields of its own, relying wholly on the response base.
 */
namespace veldadex.transPIM.msg.rsp
{
    public class RspT8004002 : veldadex.trans.msg.rsp.RspBase
    {

    }
}
