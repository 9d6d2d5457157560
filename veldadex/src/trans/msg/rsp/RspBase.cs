 
 

/*
 * Base for responses. It adds rsp_code, rsp_msg and client_code, which Parse fills whenever the
 * reply carries them.
 */
namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 响应报文基类
    /// </summary>
    public class RspBase:MsgBase
    {
        public string rsp_code = "";  	//响应码
        public string rsp_msg = "";	//响应信息
        public string client_code = "";

        public RspBase()
        {
        }
    }
}
