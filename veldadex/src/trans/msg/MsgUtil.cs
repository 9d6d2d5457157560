/*
 * Wraps each client request to the transfer, query, download and risk servers in a short-lived
 * SocketChannel. A public method opens a channel with a timeout value, connects to one server,
 * hands the channel to a private worker, and closes it in a finally block. The workers set the
 * exchange code on the shared static Global.GReqHead, put the header text before the request body,
 * and pick between SendTrans and the SendGoldMsg/RecvGoldMsg pair according to
 * Global.SOCKETCHANNEL_TYPE. Replies are parsed into RspBase objects, and CheckRspCode turns their
 * codes into true/false plus user messages. Most failures are shown through CommUtil dialogs and
 * come back as false or an empty string rather than as exceptions.
 */
using System;
using veldadex.net;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.comm;

namespace veldadex.trans.msg
{
    /// <summary>
    /// Holds no fields of its own; the state it reads and writes lives in Global, chiefly GReqHead
    /// and SOCKETCHANNEL_TYPE.
    /// </summary>
    public class MsgUtil
    {        
        /// <summary>
        /// 文件上传
        /// </summary>
        public static String upFile(string fullfileName, string fileType, string desFilePath)
        {
            // The local path is split into directory and bare name because the channel's upFile
            // takes them separately, e.g. C:\data\a.txt gives C:\data and a.txt.
            string path = System.IO.Path.GetDirectoryName(fullfileName);

            string file = System.IO.Path.GetFileName(fullfileName);

            veldadex.net.SocketChannel m_OFileLink = null;
            try
            {
                // Each call builds its own channel with a timeout value of 60000 and never reuses
                // it across calls.
                m_OFileLink = new veldadex.net.SocketChannel(60000);
                bool isConnected = m_OFileLink.ConnectTransServer();
                if (isConnected)
                {
                    // On success the name returned by the channel is passed straight back; a
                    // failed connection or any exception shows a dialog and falls through to the
                    // empty string at the end.
                    string sfileName = m_OFileLink.upFile(file, path, desFilePath, fileType);
                    return sfileName;
                }
                else
                {
                    CommUtil.ShowErrMsg("连接文件服务器失败!");
                }

            }
            catch (Exception ex)
            {
                string strErrMsg = CommUtil.GetExceptionMsg(ex);
                CommUtil.ShowErrMsg(strErrMsg);
            }
            finally
            {
                // Runs on every exit path, including the early return above, so the socket is
                // closed even when the upload throws.
                if (m_OFileLink != null) m_OFileLink.CloseSocket();
            }
            return "";
        }

        //设置文件下载目录 存放路径
        //fullfileName 客户端本地路径 包含文件名
        //s_path   服务器端文件路径 包含文件名
        public static string DownLoadFile(String fullfileName, String s_path, String fileType)
        {

            veldadex.net.SocketChannel m_OFileLink = null;
            // An empty name is rejected before the try block, so this exception reaches the caller
            // instead of being shown as a dialog like the later failures.
            if (!(fullfileName.Length > 0))
            {
                throw new Exception("下载的文件名不能为空！");
            }

            string path = System.IO.Path.GetDirectoryName(fullfileName);

            string file = System.IO.Path.GetFileName(fullfileName);

            try
            {

                m_OFileLink = new veldadex.net.SocketChannel(60000);
                bool isConnected = m_OFileLink.ConnectTransServer();
                if (isConnected)
                {

                    string sfileName = m_OFileLink.downFile(file, path, fileType, s_path);
                    CommUtil.WriteLog("文件下载完毕，从服务器[" + sfileName + "]下载到本地[" + s_path + "]");
                    return sfileName;

                }
                else
                {
                    // Thrown inside the try, so it is caught below, shown as a dialog, and the
                    // method returns an empty string.
                    throw new Exception("连接文件服务器失败!");

                }

            }
            catch (Exception ex)
            {
                string strErrMsg = CommUtil.GetExceptionMsg(ex);
                CommUtil.ShowErrMsg(strErrMsg);
            }
            finally
            {
                if (m_OFileLink != null) m_OFileLink.CloseSocket();
            }
            return "";
        }

        //查询文件服务器上的文件目录的文件
        public static String searchFiles(String desFilePath, String fileType)
        {
            veldadex.net.SocketChannel m_OFileLink = null;
            // An empty directory is reported and returns an empty string without opening any
            // connection.
            if (!(desFilePath.Length > 0))
            {
                CommUtil.ShowErrMsg("文件目录不能为空！");
                return "";
            }
            try
            {
                m_OFileLink = new veldadex.net.SocketChannel(60000);
                bool isConnected = m_OFileLink.ConnectTransServer();
                if (isConnected)
                {

                    string sfileName = m_OFileLink.searchFiles(desFilePath, fileType);
                    CommUtil.WriteLog("文件查询[" + sfileName + "]");
                    //字符串封装 
                    string[] buf1 = sfileName.Split('#');
                    string strIns = "";
                    // The reply is a '#'-separated list of records with '|'-separated fields, and
                    // only the first field of each record is kept, followed by '|'. The loop stops
                    // one short of the last segment, so text after the final '#' is dropped:
                    // "a|1#b|2#" splits into a|1, b|2 and an empty tail and yields "a|b|".
                    for (int i = 0; i < buf1.Length - 1; i++)
                    {
                        string x = buf1[i].ToString();
                        string[] buf2 = x.Split('|');
                        // A record with no '|' is kept whole, since Split then returns the record
                        // as its only element.
                        strIns = strIns + buf2[0].ToString() + "|";
                    }

                    return strIns;
                }
                else
                {
                    CommUtil.ShowErrMsg("连接文件服务器失败!");

                }

            }
            catch (Exception ex)
            {
                string strErrMsg = CommUtil.GetExceptionMsg(ex);
                CommUtil.ShowErrMsg(strErrMsg);
            }
            finally
            {
                if (m_OFileLink != null) m_OFileLink.CloseSocket();
            }
            return "";
        }

        //删除文件服务器上的文件
        private void delFile(String fullfileName, String fileType)
        {

            veldadex.net.SocketChannel m_OFileLink = null;
            if (!(fullfileName.Length > 0))
            {
                CommUtil.ShowErrMsg("删除的文件名不能为空！");
                return;
            }

            string path = System.IO.Path.GetDirectoryName(fullfileName);

            string file = System.IO.Path.GetFileName(fullfileName);

            try
            {
                m_OFileLink = new veldadex.net.SocketChannel(60000);
                bool isConnected = m_OFileLink.ConnectTransServer();
                if (isConnected)
                {

                    // The channel reports the result as a bool, which is only shown to the user;
                    // the method itself returns nothing.
                    bool fIsDelete = m_OFileLink.delFile(file, path, fileType);
                    CommUtil.ShowInfoMsg("文件删除" + (fIsDelete ? "成功" : "失败"));

                }
                else
                {
                    CommUtil.ShowErrMsg("连接文件服务器失败!");

                }

            }
            catch (Exception ex)
            {
                string strErrMsg = CommUtil.GetExceptionMsg(ex);
                CommUtil.ShowErrMsg(strErrMsg);
            }
            finally
            {
                if (m_OFileLink != null) m_OFileLink.CloseSocket();
            }
        }

        /// <summary>
        /// 参数： d_path 下载文件名，s_path 本地保存文件名（可以修改为目录路径）
        /// 成功：返回true, 失败返回false
        /// 文件请求报文,提取方法添加用于区分当前中登还是金税通（Global.SOCKETCHANNEL_TYPE的值）
        /// </summary>
        public static bool DownLoadFile(String d_path, String s_path)
        {
            // Type "1" goes through the file-transfer path with file type "0" and maps an empty
            // result to false. Any other value sends a download request to the file download
            // server instead.
            if (Global.SOCKETCHANNEL_TYPE.Equals("1"))
            {
                string rs = DownLoadFile(d_path, s_path, "0");
                if (rs.Equals(""))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                
                // The class name ReqT1999 later yields exchange code 1999 in recDownFileTrans, and
                // the local save path is passed along as v_sFilePath.
                return MsgUtil.TransDownFile(new ReqT1999() { oper_flag = 1, file_name = d_path }, s_path);
            }
        }

        /// <summary>
        /// 普通交易, （并非所有交易可以用此函数）
        /// </summary>
        /// <param name="v_reqMsg">请求报文</param>
        /// <param name="v_rspMsg">响应报文</param>
        /// <returns>成功返回：true，失败返回false；</returns>
        public static bool TransForNormal(veldadex.trans.msg.req.ReqBase v_reqMsg, veldadex.trans.msg.rsp.RspBase v_rspMsg)
        {
            veldadex.net.SocketChannel m_OFileLink = null;

            try
            {
                // Connects to the transaction server with a timeout value of 60000; the next
                // overload is the same except that the caller supplies that value.
                m_OFileLink = new veldadex.net.SocketChannel(60000);
                bool isConnected = m_OFileLink.ConnectTransServer();
                if (isConnected)
                {
                    // SendTrans's result is returned directly. A connection failure or an
                    // exception shows a dialog and ends at the final return false.
                    return SendTrans(m_OFileLink, v_reqMsg, v_rspMsg);
                }
                else
                {
                    CommUtil.ShowErrMsg("连接网关失败!");
                }


            }
            catch (Exception ex)
            {
                string strErrMsg = CommUtil.GetExceptionMsg(ex);
                CommUtil.ShowErrMsg(strErrMsg);
            }
            finally
            {
                if (m_OFileLink != null) m_OFileLink.CloseSocket();
            }
            return false;
        }

        /// <summary>
        /// 普通交易, （并非所有交易可以用此函数）
        /// </summary>
        /// <param name="v_reqMsg">请求报文</param>
        /// <param name="v_rspMsg">响应报文</param>
        /// <param name="v_iOutTime">超时时间</param>
        /// <returns>成功返回：true，失败返回false；</returns>
        public static bool TransForNormal(veldadex.trans.msg.req.ReqBase v_reqMsg, veldadex.trans.msg.rsp.RspBase v_rspMsg, int v_iOutTime)
        {
            veldadex.net.SocketChannel m_OFileLink = null;

            try
            {
                m_OFileLink = new veldadex.net.SocketChannel(v_iOutTime);
                bool isConnected = m_OFileLink.ConnectTransServer();
                if (isConnected)
                {
                    return SendTrans(m_OFileLink, v_reqMsg, v_rspMsg);
                }
                else
                {
                    CommUtil.ShowErrMsg("连接网关失败!");
                }


            }
            catch (Exception ex)
            {
                string strErrMsg = CommUtil.GetExceptionMsg(ex);
                CommUtil.ShowErrMsg(strErrMsg);
            }
            finally
            {
                if (m_OFileLink != null) m_OFileLink.CloseSocket();
            }
            return false;
        }

        /// <summary>
        /// 查询交易, （并非所有交易可以用此函数）
        /// </summary>
        /// <param name="v_reqMsg">请求报文</param>
        /// <param name="v_rspMsg">响应报文</param>
        /// <returns>成功返回：true，失败返回false；</returns>
        public static bool TransForQuery(veldadex.trans.msg.req.ReqBase v_reqMsg, veldadex.trans.msg.rsp.RspBase v_rspMsg)
        {
            veldadex.net.SocketChannel m_OFileLink = null;

            try
            {
                m_OFileLink = new veldadex.net.SocketChannel(60000);
                // Same flow as TransForNormal, but the channel connects to the query server
                // instead of the transaction server.
                bool isConnected = m_OFileLink.ConnectQueryServer();
                if (isConnected)
                {
                    return SendTrans(m_OFileLink, v_reqMsg, v_rspMsg);
                }
                else
                {
                    CommUtil.ShowErrMsg("连接网关失败!");
                }


            }
            catch (Exception ex)
            {
                string strErrMsg = CommUtil.GetExceptionMsg(ex);
                CommUtil.ShowErrMsg(strErrMsg);
            }
            finally
            {
                if (m_OFileLink != null) m_OFileLink.CloseSocket();
            }
            return false;
        }

        /// <summary>
        /// 查询交易, （并非所有交易可以用此函数）
        /// </summary>
        /// <param name="v_reqMsg">请求报文</param>
        /// <param name="v_rspMsg">响应报文</param>
        /// <param name="v_iOutTime">超时时间</param>
        /// <returns>成功返回：true，失败返回false；</returns>
        public static bool TransForQuery(veldadex.trans.msg.req.ReqBase v_reqMsg, veldadex.trans.msg.rsp.RspBase v_rspMsg, int v_iOutTime)
        {
            veldadex.net.SocketChannel m_OFileLink = null;

            try
            {
                m_OFileLink = new veldadex.net.SocketChannel(v_iOutTime);
                bool isConnected = m_OFileLink.ConnectQueryServer();
                if (isConnected)
                {
                    return SendTrans(m_OFileLink, v_reqMsg, v_rspMsg);
                }
                else
                {
                    CommUtil.ShowErrMsg("连接查询服务器失败");
                }


            }
            catch (Exception ex)
            {
                string strErrMsg = CommUtil.GetExceptionMsg(ex);
                CommUtil.ShowErrMsg(strErrMsg);
            }
            finally
            {
                if (m_OFileLink != null) m_OFileLink.CloseSocket();
            }
            return false;
        }

        /// <summary>
        /// 下载文件交易
        /// </summary>
        /// <param name="v_reqMsg">请求报文</param>
        /// <param name="v_sFilePath">本地保存文件名</param>
        /// <returns>成功返回：true，失败返回false；</returns>
        public static bool TransDownFile(veldadex.trans.msg.req.ReqBase v_reqMsg, string v_sFilePath)
        {
            veldadex.net.SocketChannel m_OFileLink = null;
            try
            {
                // Uses the channel's parameterless constructor, so the timeout is the one
                // SocketChannel sets by default.
                m_OFileLink = new veldadex.net.SocketChannel();
                bool isConnected = m_OFileLink.ConnectDownFileTransServer();
                if (isConnected)
                {
                    return recDownFileTrans(m_OFileLink, v_reqMsg, v_sFilePath);
                }
                else
                {
                    CommUtil.ShowErrMsg("连接文件下载服务器失败!");
                }


            }
            catch (Exception ex)
            {
                string strErrMsg = CommUtil.GetExceptionMsg(ex);
                CommUtil.ShowErrMsg(strErrMsg);
            }
            finally
            {
                if (m_OFileLink != null) m_OFileLink.CloseSocket();
            }
            return false;
        }

        private static bool recDownFileTrans(SocketChannel scLink, ReqBase v_reqMsg, string v_sFilePath)
        {
            string reqBase = "";
            bool isSuseess = false;
            try
            {

                // If the channel is null or not connected, nothing is sent and the method returns
                // false without any message.
                if (scLink != null && scLink.IsConnected)
                {
                    //发送数据               
                    string staTmp = v_reqMsg.GetType().Name;
                    // The exchange code is the request class name after its last 'T', e.g.
                    // ReqT1999 gives 1999. A name with no 'T' makes LastIndexOf return -1, so the
                    // whole name is used.
                    Global.GReqHead.exch_code = staTmp.Substring(staTmp.LastIndexOf("T") + 1);
                    // exch_code has to be set before the header is turned into text so that the
                    // request carries this message's code. GReqHead is a shared static, so each
                    // call overwrites the code left by the previous one.
                    reqBase = Global.GReqHead.ToString() + v_reqMsg.ToString();
                    scLink.SendGoldMsg(reqBase);
                    //接收数据
                    isSuseess = scLink.RecvGoldMsg(v_sFilePath);
                    // The socket is closed here once the reply has been received; TransDownFile
                    // also calls CloseSocket in its finally block.
                    if (scLink != null) scLink.CloseSocket();

                    return isSuseess;
                }

            }
            catch (Exception ex)
            {

                // The exception is shown with its full ToString text rather than
                // CommUtil.GetExceptionMsg, and the method then returns false.
                CommUtil.ShowErrMsg("下载出错，出错信息：" + ex.ToString());
            }
            return false;

        }


        /// <summary>
        /// 交易
        /// </summary>
        /// <param name="scLink">socketchannel</param>
        /// <param name="v_reqMsg">请求报文</param>
        /// <param name="v_rspMsg">响应报文</param>
        /// <returns></returns>
        private static bool SendTrans(SocketChannel scLink, ReqBase v_reqMsg, RspBase v_rspMsg)
        {

            string reqBase = "";
            string rspBase = "";
            try
            {

                if (scLink != null && scLink.IsConnected)
                {
                    //发送数据               
                    string staTmp = v_reqMsg.GetType().Name;
                    Global.GReqHead.exch_code = staTmp.Substring(staTmp.LastIndexOf("T") + 1);
                    reqBase = Global.GReqHead.ToString() + v_reqMsg.ToString();
                    // Type "1" uses the channel's single request/response call, which also takes
                    // the exchange code. Other types send with SendGoldMsg and read the reply with
                    // RecvGoldMsg.
                    if (Global.SOCKETCHANNEL_TYPE.Equals("1"))
                    {
                        scLink.SendTrans(reqBase, ref rspBase, Global.GReqHead.exch_code);
                    }
                    else
                    {
                        scLink.SendGoldMsg(reqBase);
                        //接收数据
                        rspBase = scLink.RecvGoldMsg();
                    }
                    if (scLink != null) scLink.CloseSocket();

                    // An empty reply skips parsing and shows an info message, but the method still
                    // returns true. Callers must therefore check rsp_code, which this path leaves
                    // unchanged.
                    if (!"".Equals(rspBase))
                    {
                        // The 8-character response code is taken from offset 68 of the raw reply,
                        // i.e. characters 68 to 75. A non-empty reply shorter than 76 characters
                        // makes Substring throw, and the catch turns that into rsp_code 99999999.
                        v_rspMsg.rsp_code = rspBase.Substring(68, "00000000".Length);
                        v_rspMsg.Parse(rspBase);
                    }
                    else
                    {
                        veldadex.comm.CommUtil.ShowInfoMsg("交易响应报文为空,交易码：" + Global.GReqHead.exch_code);
                    }
                    return true;
                }

            }
            catch (Exception ex)
            {
                // Any exception from sending, receiving or parsing is written onto the response as
                // code 99999999 with the exception message, and false is returned without a
                // dialog.
                v_rspMsg.rsp_code = "99999999";
                v_rspMsg.rsp_msg = ex.Message;
            }


            return false;

        }

        public static String TransForQuery(string v_sExchCode, string v_sReqMsg)
        {

            string reqBase = "";
            string rspBase = "";
            veldadex.net.SocketChannel m_OFileLink = null;
            try
            {
                m_OFileLink = new veldadex.net.SocketChannel();
                bool isConnected = m_OFileLink.ConnectQueryServer();
                if (isConnected)
                {
                    // Here the exchange code comes from the caller instead of a request class
                    // name, and the body is an already built string.
                    Global.GReqHead.exch_code = v_sExchCode;
                    reqBase = Global.GReqHead.ToString() + v_sReqMsg;

                    if (Global.SOCKETCHANNEL_TYPE.Equals("1"))
                    {
                        m_OFileLink.SendTrans(reqBase, ref rspBase, Global.GReqHead.exch_code);
                    }
                    else
                    {
                        m_OFileLink.SendGoldMsg(reqBase);
                        //接收数据
                        rspBase = m_OFileLink.RecvGoldMsg();
                    }


                }
                else
                {
                    CommUtil.ShowErrMsg("连接查询服务器失败");
                }

            }
            catch (Exception ex)
            {
                string strErrMsg = CommUtil.GetExceptionMsg(ex);
                CommUtil.ShowErrMsg(strErrMsg);
            }
            finally
            {
                if (m_OFileLink != null) m_OFileLink.CloseSocket();
            }
            // Returns the raw reply string, which stays empty when the connection fails or an
            // exception is caught.
            return rspBase;
        }

        /// <summary>
        /// 交易响应校验：成功返回true,不成功返回false，系统异常则直接弹出异常信息。
        /// </summary>
        /// <param name="v_rspBase"></param>
        /// <returns></returns>
        public static bool CheckRspCode(RspBase v_rspBase)
        {
            // Success needs the exact untrimmed string 00000000, while the later branches compare
            // trimmed codes.
            if (v_rspBase.rsp_code == "00000000")
            {
                return true;
            }
            else
            {
                // For HJ9999 the server's own rsp_msg is shown as it stands.
                if (v_rspBase.rsp_code.Trim() == "HJ9999")
                {
                    veldadex.comm.CommUtil.ShowInfoMsg(v_rspBase.rsp_msg);
                }
                else
                {
                    // Other codes are looked up with IniFile.ReadErrorDesc. An empty lookup falls
                    // back to rsp_msg, and nothing is shown if that is empty too; every path other
                    // than success returns false.
                    string sTmp = veldadex.comm.IniFile.ReadErrorDesc(v_rspBase.rsp_code.Trim());
                    if (sTmp == string.Empty)
                    {
                        if (v_rspBase.rsp_msg.Length > 0)
                            veldadex.comm.CommUtil.ShowInfoMsg(v_rspBase.rsp_msg);
                    }
                    else
                    {
                        veldadex.comm.CommUtil.ShowInfoMsg(sTmp);
                    }
                }

                return false;
            }

        }

        public static void MsgObjectCopy(object src, object tag)
        {
        }

        public static bool RiskForTrans(veldadex.trans.msg.req.ReqBase v_reqMsg, veldadex.trans.msg.rsp.RspBase v_rspMsg)
        {
            veldadex.net.SocketChannel m_OFileLink = null;
            try
            {
                // Risk requests connect to the risk transaction server with a timeout value of
                // 30000 and pass terminal type "12" into the header.
                m_OFileLink = new veldadex.net.SocketChannel(30000);
                bool isConnected = m_OFileLink.ConnectRiskTransServer();
                if (isConnected)
                {
                    return SendTrans(m_OFileLink, v_reqMsg, v_rspMsg, "12");
                }
                else
                {
                    CommUtil.ShowErrMsg("连接风险交易服务器失败");
                }
            }
            catch (Exception ex)
            {
                string strErrMsg = CommUtil.GetExceptionMsg(ex);
                CommUtil.ShowErrMsg(strErrMsg);
            }
            finally
            {
                if (m_OFileLink != null) m_OFileLink.CloseSocket();
            }
            return false;
        }

        /// <summary>
        /// Same as the first overload except that the caller supplies the timeout value.
        /// </summary>
        public static bool RiskForTrans(veldadex.trans.msg.req.ReqBase v_reqMsg, veldadex.trans.msg.rsp.RspBase v_rspMsg, int v_iOutTime)
        {
            veldadex.net.SocketChannel m_OFileLink = null;
            try
            {
                m_OFileLink = new veldadex.net.SocketChannel(v_iOutTime);
                bool isConnected = m_OFileLink.ConnectRiskTransServer();
                if (isConnected)
                {
                    return SendTrans(m_OFileLink, v_reqMsg, v_rspMsg, "12");
                }
                else
                {
                    CommUtil.ShowErrMsg("连接风险交易服务器失败");
                }
            }
            catch (Exception ex)
            {
                string strErrMsg = CommUtil.GetExceptionMsg(ex);
                CommUtil.ShowErrMsg(strErrMsg);
            }
            finally
            {
                if (m_OFileLink != null) m_OFileLink.CloseSocket();
            }
            return false;
        }

        /// <summary>
        /// Same as the first overload with a timeout value of 30000, but when IsShowErrorMsgBox is
        /// false the connection and exception dialogs are suppressed; those cases still return
        /// false.
        /// </summary>
        public static bool RiskForTrans(veldadex.trans.msg.req.ReqBase v_reqMsg, veldadex.trans.msg.rsp.RspBase v_rspMsg, bool IsShowErrorMsgBox)
        {
            veldadex.net.SocketChannel m_OFileLink = null;
            try
            {
                m_OFileLink = new veldadex.net.SocketChannel(30000);
                bool isConnected = m_OFileLink.ConnectRiskTransServer();
                if (isConnected)
                {
                    return SendTrans(m_OFileLink, v_reqMsg, v_rspMsg, "12");
                }
                else
                {
                    if (IsShowErrorMsgBox)
                        CommUtil.ShowErrMsg("连接风险交易服务器失败");
                }
            }
            catch (Exception ex)
            {
                if (IsShowErrorMsgBox)
                {
                    string strErrMsg = CommUtil.GetExceptionMsg(ex);
                    CommUtil.ShowErrMsg(strErrMsg);
                }
            }
            finally
            {
                if (m_OFileLink != null) m_OFileLink.CloseSocket();
            }
            return false;
        }
        /// <summary>
        /// 风险用
        /// </summary>
        /// <param name="scLink"></param>
        /// <param name="v_reqMsg"></param>
        /// <param name="v_rspMsg"></param>
        /// <param name="v_Term_Type"></param>
        /// <returns></returns>
        private static bool SendTrans(SocketChannel scLink, ReqBase v_reqMsg, RspBase v_rspMsg, string v_Term_Type)
        {
            string reqBase = "";
            string rspBase = "";
            try
            {

                if (scLink != null && scLink.IsConnected)
                {
                    //发送数据               
                    string staTmp = v_reqMsg.GetType().Name;
                    Global.GReqHead.exch_code = staTmp.Substring(staTmp.LastIndexOf("T") + 1);
                    // RiskToString builds the header with the terminal type, where the plain
                    // SendTrans uses ToString.
                    reqBase = Global.GReqHead.RiskToString(v_Term_Type) + v_reqMsg.ToString();
                    if (Global.SOCKETCHANNEL_TYPE.Equals("1"))
                    {
                        scLink.SendTrans(reqBase, ref rspBase, Global.GReqHead.exch_code);
                    }
                    else
                    {
                        scLink.SendGoldMsg(reqBase);
                        //接收数据
                        rspBase = scLink.RecvGoldMsg();
                    }
                    if (scLink != null) scLink.CloseSocket();

                    // There is no empty-reply check on this path. An empty reply makes Substring
                    // throw, so the catch sets rsp_code 99999999 and the method returns false.
                    v_rspMsg.rsp_code = rspBase.Substring(68, "00000000".Length);
                    v_rspMsg.Parse(rspBase);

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
    }
}
