using System;
using System.Collections;
using System.Threading;
using veldadex.comm;
using veldadex.net;

namespace veldadex.broadcast
{
    /// <summary>
    /// 推送接收服务：后台线程连接行情服务器并注册推送(1903)，把收到的推送报文放入队列，
    /// 由 MainForm.DisposeThreadMethod 取出，按 ApiName 交给 BcTrans 处理类。
    /// In socket mode the link is a plain connection to sMarketHost:sMarketPort that carries the
    /// register request and then the pushes, every message framed as SendGoldMsg/RecvGoldMsg do.
    /// In API mode, and when replaying recorded messages, SocketChannel.BcMsgReqLink and
    /// RecvBcMsg do the same work.
    /// </summary>
    public class BroadcastServer
    {
        private static Queue s_queue = Queue.Synchronized(new Queue());
        private static Thread s_thread = null;
        private static volatile bool s_bRun = false;
        // Whether the next link attempt waits RELINK_WAIT first; ReLink(false) clears it once.
        private static volatile bool s_bDelay = true;
        private static volatile SocketChannel s_link = null;
        // The link state last shown in the status bar (null: none shown yet).
        private static bool? s_bShownUp = null;
        private const int RELINK_WAIT = 5000;

        /// <summary>
        /// 队列中的推送报文数
        /// </summary>
        public static int QueueCount
        {
            get { return s_queue.Count; }
        }

        /// <summary>
        /// 取出一条推送报文(string)，队列为空时返回 null
        /// </summary>
        public static object Dequeue()
        {
            lock (s_queue.SyncRoot)
            {
                if (s_queue.Count == 0) return null;
                return s_queue.Dequeue();
            }
        }

        /// <summary>
        /// 启动推送接收线程，已在运行时不重复启动
        /// </summary>
        public static void RunServer()
        {
            if (s_thread != null && s_thread.IsAlive) return;
            s_bRun = true;
            s_thread = new Thread(new ThreadStart(RecvThreadMethod));
            s_thread.IsBackground = true;
            s_thread.Start();
        }

        /// <summary>
        /// 重新连接：断开当前推送连接，接收线程随即重新连接并注册
        /// </summary>
        /// <param name="v_bDelay">true 时按断线重连的间隔等待后再连，false 时立即重连</param>
        public static void ReLink(bool v_bDelay)
        {
            s_bDelay = v_bDelay;
            SocketChannel link = s_link;
            s_link = null;
            if (link != null) link.CloseSocket();
            RunServer();
        }

        /// <summary>
        /// 关闭推送服务
        /// </summary>
        public static void CloseServer()
        {
            s_bRun = false;
            SocketChannel link = s_link;
            s_link = null;
            if (link != null) link.CloseSocket();
        }

        private static bool IsApiMode
        {
            get { return Global.SOCKETCHANNEL_TYPE.Equals("1") || Global.IS_USE_RECORD_RSP_MSG.Equals("1"); }
        }

        private static void RecvThreadMethod()
        {
            while (s_bRun)
            {
                SocketChannel link = new SocketChannel();
                s_link = link;
                try
                {
                    if (link.ConnectMarketServer() && ReqLink(link))
                    {
                        CommUtil.WriteLog("推送连接注册成功");
                        ShowLinkStatus(true);
                        // ReLink and CloseServer clear s_link and close the socket, which ends
                        // a blocked receive with an exception.
                        while (s_bRun && s_link == link)
                        {
                            string sMsg = IsApiMode ? link.RecvBcMsg() : link.RecvGoldMsg();
                            if (sMsg != null && sMsg.Length > 0) s_queue.Enqueue(sMsg);
                        }
                    }
                    else
                    {
                        CommUtil.WriteLog("推送连接失败");
                    }
                }
                catch (Exception e)
                {
                    if (s_bRun && s_link == link)
                        CommUtil.WriteLog("推送连接断开：" + CommUtil.GetExceptionMsg(e));
                }
                finally
                {
                    link.CloseSocket();
                }
                ShowLinkStatus(false);

                if (s_bDelay)
                {
                    for (int i = 0; i < RELINK_WAIT / 100 && s_bRun && s_bDelay; i++) Thread.Sleep(100);
                }
                s_bDelay = true;
            }
        }

        /// <summary>
        /// 状态栏的行情连接状态：连接建立、断开、重连时经 MainForm.UpdateSLinkStatus 显示，
        /// 状态未变或服务已关闭时不报。BeginInvoke 把它排到界面线程，接收线程不等界面。
        /// </summary>
        private static void ShowLinkStatus(bool v_bUp)
        {
            MainForm main = Global.GMainForm;
            if (!s_bRun || main == null || !main.IsHandleCreated || s_bShownUp == v_bUp) return;
            s_bShownUp = v_bUp;
            try { main.BeginInvoke(new Action<bool>(main.UpdateSLinkStatus), new object[] { v_bUp }); }
            catch (Exception e) { CommUtil.WriteLog(CommUtil.GetExceptionMsg(e)); }
        }

        /// <summary>
        /// 注册推送：与普通请求同样的报文头(交易码1903)加 GBcMsgReqLink，应答码为 00000000 时成功
        /// </summary>
        private static bool ReqLink(SocketChannel link)
        {
            if (IsApiMode) return link.BcMsgReqLink();

            Global.GReqHead.exch_code = "1903";
            Global.GBcMsgReqLink.user_key = DateTime.Now.ToString("HHmmssfff");
            link.SendGoldMsg(Global.GReqHead.ToString() + Global.GBcMsgReqLink.ToString());
            string rsp = link.RecvGoldMsg();
            return rsp.Length >= 76 && rsp.Substring(68, "00000000".Length) == "00000000";
        }
    }
}
