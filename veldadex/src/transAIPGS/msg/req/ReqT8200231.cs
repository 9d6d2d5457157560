/*
 * Request message built on ReqBase that carries only protocol_id, which starts empty.
 */
using veldadex.trans.msg.req;
using veldadex.trans.msg;

namespace veldadex.transAIPGS.msg.req
{
    public class ReqT8200231 : ReqBase
    {
        public string protocol_id = "";
    }
}
