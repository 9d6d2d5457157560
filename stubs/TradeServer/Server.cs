// Stand-in for the bank's trading server (not part of the terminal): listeners and dispatcher.
// trans, query and risk ports: one request per connection (the terminal's MsgUtil.TransFor*/
// RiskForTrans connect, send one framed request, read one framed reply, close). The exchange code
// in the header picks the method "T" + code of class Trans (e.g. 8004001 -> Trans.T8004001,
// S607 -> Trans.TS607); an unknown code gets a failure reply "交易未实现".
// market port: the push link (see PushHub).
using System;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;

namespace TradeServer
{
    public class Server
    {
        public readonly Store Store;
        public readonly PushHub Hub;
        private readonly Trans m_trans;

        public Server(Store store)
        {
            Store = store;
            Hub = new PushHub(this);
            m_trans = new Trans(this);
        }

        public void Listen(string host, int port, string portName)
        {
            TcpListener listener = new TcpListener(IPAddress.Parse(host), port);
            listener.Start();
            Log("监听 " + portName + " " + host + ":" + port);
            Thread t = new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    if (portName == "market")
                        new Thread(() => Hub.Serve(client)) { IsBackground = true }.Start();
                    else
                        ThreadPool.QueueUserWorkItem(_ => ServeOne(client, portName));
                }
            });
            t.IsBackground = true;
            t.Start();
        }

        private void ServeOne(TcpClient client, string portName)
        {
            try
            {
                using (client)
                {
                    NetworkStream s = client.GetStream();
                    byte[] payload = Frame.Read(s);
                    if (payload == null) return;
                    // Modes 2/3 of TripleDes.encryptMsg put the mode byte first; only plain text
                    // (ENCRYPT_MODEL other than 2/3) is served.
                    if (payload.Length > 0 && (payload[0] == 2 || payload[0] == 3))
                    {
                        Log(portName + ": 收到加密报文，不支持（请用 ENCRYPT_MODEL=1）");
                        return;
                    }
                    Request req = new Request(System.Text.Encoding.Default.GetString(payload), portName);
                    Reply rsp = Handle(req);
                    if (rsp.RawBytes != null)
                        Frame.WriteBytes(s, rsp.RawBytes);
                    else
                        Frame.WriteText(s, rsp.Build(req));
                }
            }
            catch (Exception e)
            {
                Log(portName + ": " + e.Message);
            }
        }

        public Reply Handle(Request req)
        {
            Reply rsp = new Reply();
            string code = req.ExchCode;
            MethodInfo m = typeof(Trans).GetMethod("T" + code, BindingFlags.Public | BindingFlags.Instance, null,
                new Type[] { typeof(Request), typeof(Reply) }, null);
            if (m == null)
            {
                rsp.Fail("交易未实现：" + code);
            }
            else
            {
                try
                {
                    lock (Store.Sync) m.Invoke(m_trans, new object[] { req, rsp });
                }
                catch (TargetInvocationException e)
                {
                    rsp = new Reply();
                    rsp.Fail("交易处理出错：" + e.InnerException.Message);
                    Log(e.InnerException.ToString());
                }
            }
            Log(req.Port + " T" + code + " user=" + req.UserId + " oper_flag=" + req["oper_flag"] + " -> " + rsp.Code + " " + (rsp.Ok ? "" : rsp.Msg));
            return rsp;
        }

        /// <summary>An operator's console line (Trans.Operator), run under the store lock.</summary>
        public string Command(string line)
        {
            lock (Store.Sync) return m_trans.Operator(line);
        }

        public static bool Quiet = false;
        private static readonly object s_logSync = new object();

        public static void Log(string msg)
        {
            if (Quiet) return;
            lock (s_logSync) Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + msg);
        }
    }
}
