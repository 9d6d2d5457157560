// Stand-in for the bank's trading server (not part of the terminal): the push link.
// The terminal's BroadcastServer connects to the market port (SocketChannel.ConnectMarketServer),
// sends the link request (exch code 1903: GReqHead + BcMsgReqLink, the same 8-digit framing as
// any request) and reads the reply ([68,76) == "00000000"). From then on the server writes pushes
// on that connection, each framed the same way: 8 digits + "#ApiName=<name>#field=value#...".
// The terminal hands each push to the handler Global.SBusiClassMap[ApiName] names
// (comm/BusiClassMap.cs), e.g. onRecvSpotQuotation, onRecvRtnSpotOrder, onRecvRtnSpotMatch.
//
// Hooks for transactions: Hub.ToUser(user_id, push) / Hub.ToAll(push). An order transaction calls
// them to send the echo (ReqSpotOrder, ReqDeferOrder, ...), the exchange answer (onRecvRsp*), the
// order return (onRecvRtn*Order), the fill (onRecvRtn*Match) and the risk pushes after it
// (Trans.Push.cs); the operator's console commands (Program.cs) send theirs the same way.
// A new link gets the contracts' states (on*InstStateUpdate, table inst_state) at once; the quote
// cycle (RunQuotes) sends the quotes, the delivery quotes and the quote alerts.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Threading;

namespace TradeServer
{
    public class PushHub
    {
        private class Link
        {
            public TcpClient Client;
            public NetworkStream Stream;
            public string UserId;
            public readonly object WriteSync = new object();
        }

        private readonly Server m_server;
        private readonly List<Link> m_links = new List<Link>();
        private readonly Random m_rnd = new Random();

        public PushHub(Server server) { m_server = server; }

        public int LinkCount { get { lock (m_links) return m_links.Count; } }

        /// <summary>Serves one push link until the client goes away.</summary>
        public void Serve(TcpClient client)
        {
            Link link = new Link { Client = client, Stream = client.GetStream() };
            try
            {
                string text = Frame.ReadText(link.Stream);
                if (text == null) { client.Close(); return; }
                Request req = new Request(text, "market");
                Reply rsp = new Reply();
                if (req.ExchCode != "1903")
                {
                    rsp.Fail("推送连接须先发送注册请求(1903)");
                }
                else
                {
                    lock (m_server.Store.Sync)
                    {
                        Row user = m_server.Store["users"].First("user_id", req["user_id"]);
                        // The link carries the hashed password that login accepted (Global.GPassWord);
                        // after a password change it is the old one, so a live login session is enough.
                        if (user == null || (user["online"] != "1" && !Trans.PasswordMatches(user, req["user_pwd"])))
                            rsp.Fail("推送注册失败：用户或密码错误");
                    }
                }
                Frame.WriteText(link.Stream, rsp.Build(req));
                Server.Log("market 1903 user=" + req["user_id"] + " -> " + rsp.Code);
                if (!rsp.Ok) { client.Close(); return; }
                link.UserId = req["user_id"];
                List<Push> states;
                lock (m_server.Store.Sync) states = m_server.Store["inst_state"].Rows.Select(InstStatePush).ToList();
                lock (link.WriteSync) foreach (Push p in states) Frame.WriteText(link.Stream, p.ToString());
                lock (m_links) m_links.Add(link);

                // The client sends nothing more; a read returning 0 means it closed the link.
                byte[] buf = new byte[256];
                while (link.Stream.Read(buf, 0, buf.Length) > 0) { }
            }
            catch (Exception e)
            {
                Server.Log("market: " + e.Message);
            }
            finally
            {
                lock (m_links) m_links.Remove(link);
                try { client.Close(); } catch (Exception) { }
                Server.Log("market: 推送连接断开 user=" + link.UserId);
            }
        }

        public void ToAll(Push push) { Send(push, null); }

        public void ToUser(string userId, Push push) { Send(push, userId); }

        private void Send(Push push, string userId)
        {
            Link[] links;
            lock (m_links) links = m_links.Where(l => userId == null || l.UserId == userId).ToArray();
            string text = push.ToString();
            foreach (Link l in links)
            {
                try
                {
                    lock (l.WriteSync) Frame.WriteText(l.Stream, text);
                }
                catch (Exception e)
                {
                    Server.Log("market: 推送失败 " + e.Message);
                    lock (m_links) m_links.Remove(l);
                    try { l.Client.Close(); } catch (Exception) { }
                }
            }
        }

        /// <summary>ApiName of a quote push by the quote row's kind.</summary>
        public static string QuoteApiName(string kind)
        {
            switch (kind)
            {
                case "defer": return "onRecvDeferQuotation";
                case "forward": return "onRecvForwardQuotation";
                default: return "onRecvSpotQuotation";
            }
        }

        /// <summary>A contract's state (row of table inst_state: instID, tradeState, a b_inst_stat
        /// code) as its market's on*InstStateUpdate push.</summary>
        public Push InstStatePush(Row st)
        {
            Row q = m_server.Store["quotes"].First("instID", st["instID"]);
            string kind = q == null ? "" : q["kind"];
            string market = kind == "defer" ? "Defer" : kind == "forward" ? "Forward" : "Spot";
            return new Push("onRecvRtn" + market + "InstStateUpdate").Set("instID", st["instID"]).Set("tradeState", st["tradeState"]);
        }

        /// <summary>Every interval: each contract of table "quotes" trades one tick up, down or
        /// not at all (kept inside lowLimit..highLimit), its ladder follows, and the quote is
        /// pushed to every link. Quote queries read the same rows. The T+D contracts' delivery
        /// quotes (table delivery_quota, which the login also sends) move by a few lots and are
        /// pushed too, and each quote alert of table sys_alarm (type 0) whose condition the new
        /// quote meets, and did not before, is pushed to its user.</summary>
        public void RunQuotes(int intervalMs)
        {
            if (intervalMs <= 0) return;
            Thread t = new Thread(() =>
            {
                while (true)
                {
                    Thread.Sleep(intervalMs);
                    if (LinkCount == 0) continue;
                    List<Push> pushes = new List<Push>();
                    List<KeyValuePair<string, Push>> alarms = new List<KeyValuePair<string, Push>>();
                    lock (m_server.Store.Sync)
                    {
                        Store st = m_server.Store;
                        foreach (Row q in st["quotes"].Rows)
                        {
                            Step(q);
                            pushes.Add(new Push(QuoteApiName(q["kind"])).SetRow(q, "kind", "tick", "unit"));
                            if (q["kind"] != "defer") continue;
                            Row d = st["delivery_quota"].First("instID", q["instID"]);
                            if (d == null) { d = st["delivery_quota"].NewRow(); d["instID"] = q["instID"]; }
                            foreach (string c in new[] { "bidLot", "askLot", "midBidLot", "midAskLot" })
                                d[c] = Math.Max(0, (int)d.Dbl(c) + m_rnd.Next(-3, 4)).ToString();
                            pushes.Add(new Push("onRecvDeferDeliveryQuotation").SetRow(d));
                        }
                        foreach (Row a in st["sys_alarm"].Where("alarm_type", "0"))
                        {
                            Row q = st["quotes"].First("instID", a["inst_id"]);
                            if (q == null) continue;
                            string side = a["alarm_trigger"].Substring(0, 1);
                            Push p = Trans.AlarmCrossed(a, q.Dbl(side == "买" ? "bid1" : side == "卖" ? "ask1" : "last"));
                            if (p != null) alarms.Add(new KeyValuePair<string, Push>(a["user_id"], p));
                        }
                    }
                    foreach (Push p in pushes) ToAll(p);
                    foreach (KeyValuePair<string, Push> a in alarms) ToUser(a.Key, a.Value);
                }
            });
            t.IsBackground = true;
            t.Start();
        }

        private void Step(Row q)
        {
            double tick = q.Dbl("tick");
            if (tick <= 0) tick = 0.01;
            double last = q.Dbl("last");
            double hi = q.Dbl("highLimit"), lo = q.Dbl("lowLimit");
            double next = last + tick * (m_rnd.Next(3) - 1);
            if (hi > 0 && next > hi) next = hi;
            if (lo > 0 && next < lo) next = lo;
            int vol = m_rnd.Next(1, 20);
            q.SetDbl("last", next, 4);
            if (q.Dbl("high") < next) q.SetDbl("high", next, 4);
            if (q.Dbl("low") == 0 || q.Dbl("low") > next) q.SetDbl("low", next, 4);
            q.SetDbl("volume", q.Dbl("volume") + vol, 0);
            q.SetDbl("weight", q.Dbl("weight") + vol * q.Dbl("unit"), 4);
            q.SetDbl("turnOver", q.Dbl("turnOver") + vol * q.Dbl("unit") * next, 2);
            double settle = q.Dbl("lastSettle");
            if (settle > 0)
            {
                q.SetDbl("upDown", next - settle, 4);
                // Unsigned: the quote board (FrmTradeMarket) puts the "-" before it from upDown.
                q.SetDbl("upDownRate", Math.Abs(next - settle) / settle, 6);
            }
            for (int i = 1; i <= 10; i++)
            {
                if (!q.Table.Columns.Contains("bid" + i)) break;
                q.SetDbl("bid" + i, next - tick * i, 4);
                q.SetDbl("ask" + i, next + tick * i, 4);
                q["bidLot" + i] = m_rnd.Next(1, 100).ToString();
                q["askLot" + i] = m_rnd.Next(1, 100).ToString();
            }
            q["quoteDate"] = DateTime.Now.ToString("yyyyMMdd");
            q["quoteTime"] = DateTime.Now.ToString("HH:mm:ss");
            // The last minute's prices, which the accumulation trades still accept.
            Table hist = m_server.Store["quote_hist"];
            hist.Rows.RemoveAll(h => DateTime.Now.Ticks - long.Parse(h["ticks"]) > TimeSpan.TicksPerMinute);
            Row r = hist.NewRow();
            r["instID"] = q["instID"];
            r["last"] = q["last"];
            r["ticks"] = DateTime.Now.Ticks.ToString();
        }
    }
}
