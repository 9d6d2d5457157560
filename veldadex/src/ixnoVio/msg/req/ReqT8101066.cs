/*
 * Request derived from ReqBase with no fields of its own.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.req
{
    public class ReqT8101066 : ReqBase
    {
        public ReqT8101066()
        {
        }
    }
}
