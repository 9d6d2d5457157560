/*
 * Sends request messages to remote servers over a SocketChannel and turns each reply into a
 * response object or raw string. Each public method opens its own channel, connects to one server,
 * and on success hands the channel to SendTrans. SendTrans stamps the shared Global.GReqHead with
 * an exchange code, sends header plus body, reads one reply and parses it into the response.
 * Depending on the overload, connect failures and exceptions are shown in a message box, written
 * to the log, or dropped. The channel is closed in a finally block on every path.
 */
using System;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

using veldadex.comm;
using veldadex.net;


namespace veldadex.aipgold.msg
{
    public class AipMsgUtil
    {
        /// <summary>
        /// Returns true only when the channel is non-null and connected and the whole send, receive
        /// and parse finished. If the channel is not connected it returns false and leaves v_rspMsg
        /// untouched. Any exception turns into rsp_code "99999999" with the exception text as
        /// rsp_msg.
        /// </summary>
        private static bool SendTrans(SocketChannel scLink, ReqBase v_reqMsg, RspBase v_rspMsg)
        {
            string sSendMsg = "";
            string sRecvMsg = "";

            try
            {

                if (scLink != null && scLink.IsConnected)
                {

                    string sTmp = v_reqMsg.GetType().Name;
                    // The exchange code is the last four characters of the request's runtime class
                    // name; a class named ReqAb1234 gives "1234". A name shorter than four
                    // characters throws here and ends in the 99999999 path. Every call overwrites
                    // this field on the shared global header.
                    Global.GReqHead.exch_code = sTmp.Substring(sTmp.Length - 4);

                    sSendMsg = Global.GReqHead.ToString() + v_reqMsg.ToString();
                    scLink.SendGoldMsg(sSendMsg);
                    sRecvMsg = scLink.RecvGoldMsg();

                    // Closing here happens before parsing, and the calling method's finally calls
                    // CloseSocket again on the same channel.
                    if (scLink != null)
                        scLink.CloseSocket();

                    // The response code is the eight characters at offset 44, which are characters
                    // 44 through 51. A reply shorter than 52 characters throws and yields rsp_code
                    // "99999999". The code is set before Parse runs.
                    v_rspMsg.rsp_code = sRecvMsg.Substring(44, "00000000".Length);
                    v_rspMsg.Parse(sRecvMsg);

                    return true;
                }

            }
            catch (Exception ex)
            {
                v_rspMsg.rsp_code = "99999999";
                v_rspMsg.rsp_msg = ex.Message;
            }

            return false;
        }

        /// <summary>
        /// Connects with ConnectTransServer rather than the AIP servers. With IsShowErrorMsgBox
        /// false, failures are neither shown nor logged, and only the false result reports them.
        /// </summary>
        public static bool TransForNormal(ReqBase v_reqMsg, RspBase v_rspMsg, bool IsShowErrorMsgBox)
        {

            SocketChannel scLink = null;

            try
            {
                scLink = new SocketChannel(30000);
                bool bRt = scLink.ConnectTransServer();
                if (bRt)
                {
                    // Returning inside try still runs the finally that closes the channel.
                    return SendTrans(scLink, v_reqMsg, v_rspMsg);
                }
                else
                {
                    if (IsShowErrorMsgBox) CommUtil.ShowErrMsg("连接定投交易服务器失败");
                }
            }
            catch (Exception ex)
            {


                if (IsShowErrorMsgBox)
                {
                    string sErrMsg = CommUtil.GetExceptionMsg(ex);
                    CommUtil.ShowErrMsg(sErrMsg);
                }
            }
            finally
            {
                if (scLink != null)
                    scLink.CloseSocket();
            }

            // Reached after a failed connect or an exception.
            return false;
        }

        /// <param name="v_sExchCode">交易代码</param>
        public static string TransForAipQuery(string v_sExchCode, string v_sReqMsg)
        {
            // Sends the caller's body string under the given exchange code and returns the raw
            // reply unparsed. It returns "" when the connect fails or an exception occurs, and in
            // both cases shows a message box.
            SocketChannel scLink = null;


            string sSendMsg = "";
            string sRecvMsg = "";

            try
            {

                // This channel is created with the default constructor and is closed in the finally
                // block.
                scLink = new SocketChannel();
                // Unlike the other methods, this channel gets no explicit timeout.
                bool bRt = scLink.ConnectAipQueryServer();
                if (bRt)
                {
                    Global.GReqHead.exch_code = v_sExchCode;

                    sSendMsg = Global.GReqHead.ToString() + v_sReqMsg;
                    scLink.SendGoldMsg(sSendMsg);
                    sRecvMsg = scLink.RecvGoldMsg();
                }
                else
                {
                    CommUtil.ShowErrMsg("连接定投查询服务器失败");
                }
            }
            catch (Exception ex)
            {
                string sErrMsg = CommUtil.GetExceptionMsg(ex);
                CommUtil.ShowErrMsg(sErrMsg);
            }


            finally
            {
                if (scLink != null)
                    scLink.CloseSocket();
            }

            return sRecvMsg;
        }


        /// <summary>
        /// Uses a 30000 timeout and always reports failures in a message box.
        /// </summary>
        public static bool TransForAip(ReqBase v_reqMsg, RspBase v_rspMsg)
        {

            SocketChannel scLink = null;

            try
            {
                scLink = new SocketChannel(30000); 
                bool bRt = scLink.ConnectAipTransServer();
                if (bRt)
                {
                    return SendTrans(scLink, v_reqMsg, v_rspMsg);
                }
                else
                {
                    CommUtil.ShowErrMsg("连接定投交易服务器失败!");
                }
            }
            catch (Exception ex)
            {
                string sErrMsg = CommUtil.GetExceptionMsg(ex);

                CommUtil.ShowErrMsg(sErrMsg);
            }
            finally
            {
                if (scLink != null)
                    scLink.CloseSocket();
            }

            return false;

        }

        /// <summary>
        /// v_showDig picks a message box when true, or a log entry when false, for both connect
        /// failures and exceptions.
        /// </summary>
        public static bool TransForAip(ReqBase v_reqMsg, RspBase v_rspMsg, bool v_showDig)
        {
            SocketChannel scLink = null;

            try
            {
                scLink = new SocketChannel(30000); 
                bool bRt = scLink.ConnectAipTransServer();
                if (bRt)
                {
                    return SendTrans(scLink, v_reqMsg, v_rspMsg);
                }
                else
                {
                    if (v_showDig)
                        CommUtil.ShowErrMsg("连接定投交易服务器失败!");
                    else
                        CommUtil.WriteLog("连接定投交易服务器失败!");
                }
            }
            catch (Exception ex)
            {
                if (v_showDig)
                {
                    string sErrMsg = CommUtil.GetExceptionMsg(ex);
                    CommUtil.ShowErrMsg(sErrMsg);
                }
                else
                {
                    string sErrMsg = CommUtil.GetExceptionMsg(ex);
                    CommUtil.WriteLog(sErrMsg);
                }

            }
            finally
            {
                if (scLink != null)
                    scLink.CloseSocket();
            }

            return false;
        }

        /// <summary>
        /// Passes the caller's timeout straight to the SocketChannel constructor; otherwise it
        /// matches the two-argument TransForAip.
        /// </summary>
        public static bool TransForAip(ReqBase v_reqMsg, RspBase v_rspMsg, int v_iOutTime)
        {

            SocketChannel scLink = null;

            try
            {
                scLink = new SocketChannel(v_iOutTime); 
                bool bRt = scLink.ConnectAipTransServer();
                if (bRt)
                {
                    return SendTrans(scLink, v_reqMsg, v_rspMsg);
                }
                else
                {
                    CommUtil.ShowErrMsg("连接定投交易服务器失败!");
                }
            }
            catch (Exception ex)
            {
                string sErrMsg = CommUtil.GetExceptionMsg(ex);

                CommUtil.ShowErrMsg(sErrMsg);
            }
            finally
            {
                if (scLink != null)
                    scLink.CloseSocket();
            }

            return false;

        }

        /// <summary>
        /// Delegates with the same 30000 timeout the other overloads use.
        /// </summary>
        public static bool TransForAipQuery(ReqBase v_reqMsg, RspBase v_rspMsg)
        {
            return TransForAipQuery(v_reqMsg, v_rspMsg, 30000);
        }

        /// <summary>
        /// Targets the query server but reuses SendTrans, so the reply is parsed the same way as a
        /// transaction reply, including the code at offset 44.
        /// </summary>
        public static bool TransForAipQuery(ReqBase v_reqMsg, RspBase v_rspMsg, int v_iOutTime)
        {
            SocketChannel scLink = null;

            try
            {
                scLink = new SocketChannel(v_iOutTime);
                bool bRt = scLink.ConnectAipQueryServer();
                if (bRt)
                {
                    return SendTrans(scLink, v_reqMsg, v_rspMsg);
                }
                else
                {
                    CommUtil.ShowErrMsg("连接定投查询服务器失败");
                }
            }
            catch (Exception ex)
            {
                string sErrMsg = CommUtil.GetExceptionMsg(ex);

                CommUtil.ShowErrMsg(sErrMsg);
            }
            finally
            {
                if (scLink != null)
                    scLink.CloseSocket();
            }

            return false;
        }
  
    }
}
