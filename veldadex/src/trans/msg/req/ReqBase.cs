 

/*
 * Base for request messages. It adds nothing to MsgBase's reflection-based Parse and ToString.
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 请求报文基类
    /// </summary>
    public class ReqBase:MsgBase
    {
        public ReqBase()
        {
        }
    }
}
