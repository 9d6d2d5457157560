/*
 * Response adding no fields; all its content is inherited from the response base.
 */
namespace veldadex.transPIM.msg.rsp
{
    public class RspT8000010 : veldadex.trans.msg.rsp.RspBase
    {

    }
}
