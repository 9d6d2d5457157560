/*
 * Carries the server name, host address and port of an SSL server as a message object; all start
 * empty or zero.
 */
using System;
using veldadex.trans.msg;

//SSL服务器连接参数
namespace veldadex.net
{
    public class SSLNetInfo : MsgBase
    {
        public string sServerName = "";	//服务器名称
        public string sSSLServerHost = "";//SSL服务器IP.
        public Int32 iSSLServerPort = 0;  //SSL服务器端口.
        
        public SSLNetInfo()
        {
            
        }

    }
}
