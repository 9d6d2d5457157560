using System;
using veldadex.comm;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace veldadex.net
{
    /// <summary>
    /// 认证服务器通讯（连接方式 1/8 的 T8006 认证，以及 T2202 密码找回）。
    /// The link goes to the certificate servers of SSLNetInfo.ini (Global.almCertServerList),
    /// tried in order by SocketChannel.ConnectSSLServer, and uses the same 8-digit framing,
    /// request header and reply layout as the trade link.
    /// No certificates are available here, so the link is plain TCP without SSL: the
    /// [CERTINFO] settings of Config.ini are not used.
    /// </summary>
    public class SSLClient
    {
        /// <summary>
        /// Receive timeout in ms; the same as the login request on the trade link.
        /// </summary>
        private int m_iTimeOut = 40000;

        public SSLClient()
        {
        }

        /// <summary>
        /// Sends one request and fills the reply. Failures do not throw: the reply then carries
        /// rsp_code "99999999" and the reason in rsp_msg, as MsgUtil does for an exception.
        /// </summary>
        public void SendTrans(ReqBase v_reqMsg, RspBase v_rspMsg)
        {
            SocketChannel scLink = null;
            try
            {
                scLink = new SocketChannel(m_iTimeOut);
                if (scLink.ConnectSSLServer() == null)
                {
                    v_rspMsg.rsp_code = "99999999";
                    v_rspMsg.rsp_msg = "连接认证服务器失败!";
                    return;
                }

                // The exchange code is the text after the last "T" of the request class name,
                // e.g. ReqT8006 gives "8006".
                string sTypeName = v_reqMsg.GetType().Name;
                Global.GReqHead.exch_code = sTypeName.Substring(sTypeName.LastIndexOf("T") + 1);
                scLink.SendGoldMsg(Global.GReqHead.ToString() + v_reqMsg.ToString());
                string sRspMsg = scLink.RecvGoldMsg();

                if (!"".Equals(sRspMsg))
                {
                    // Same reply layout as the trade link: the code sits at [68, 76).
                    v_rspMsg.rsp_code = sRspMsg.Substring(68, "00000000".Length);
                    v_rspMsg.Parse(sRspMsg);
                }
                else
                {
                    v_rspMsg.rsp_code = "99999999";
                    v_rspMsg.rsp_msg = "交易响应报文为空,交易码：" + Global.GReqHead.exch_code;
                }
            }
            catch (Exception ex)
            {
                v_rspMsg.rsp_code = "99999999";
                v_rspMsg.rsp_msg = ex.Message;
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
            }
            finally
            {
                if (scLink != null) scLink.CloseSocket();
            }
        }
    }
}
