// Stand-in for the bank's trading server (not part of the terminal). Console program, run under
// mono:
//   mono TradeServer.exe [--netinfo <NetInfo.ini>] [--seed <seed.txt>] [--host 127.0.0.1]
//        [--trans 18001] [--query 18002] [--market 18003] [--risk 18004] [--quote-interval 3000] [--quiet]
// Ports: defaults 18001-18004 as the terminal's NetInfo.ini ships them; --netinfo reads the first
// "#bIsUsed=True#..." line of a NetInfo.ini (sTransPort, sQueryPort, sMarketPort,
// sRiskTransPort, sTransHost), and explicit port options override it. The seed defaults to
// seed.txt beside the exe. --quote-interval 0 turns the quote pushes off.
//
// Console: what an operator does at the bank's server, one line each, pushed to the terminals'
// push links (the answer is printed; without a console, e.g. started with '&', none is read):
//   member 标题|内容         new member bulletin (table bulletin: T8010002, the login's unread
//                            list), pushed as onNewMemberBulletin
//   bourse 标题|内容         new exchange bulletin (table bourse_bulletin: T8030), onNewBourseBulletin
//   exchdate yyyyMMdd        trading-day change of 代理金: sys exch_date (the old one becomes
//                            last_exch_date), pushed as onSysInit (old/new day) and onSysStatChange 89
//   sysstat 89|81|82 状态    system-state change (m_sys_stat, rgs_sys_stat, aip_sys_stat), onSysStatChange
//   init                     system init of the current day, onSysInit
//   inst 合约 状态           a contract's trading state (table inst_state, b_inst_stat code),
//                            on*InstStateUpdate
//   logout 用户号 [提示]     forced logout: ends the user's login session, onForceLogout to that user
//   review 本地编号 pass|fail
//                            the back office's review of an entered (1) pledge cancel, lease
//                            return, renewal or status change, which no screen reviews:
//                            2 复核通过 (then 申请 on the screen) or 5 复核不通过
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace TradeServer
{
    public static class Program
    {
        /// <summary>Ends the server when the process that started it (a test run) is gone.</summary>
        static void WatchParent(int pid)
        {
            System.Threading.Thread t = new System.Threading.Thread(() =>
            {
                while (true)
                {
                    try { if (System.Diagnostics.Process.GetProcessById(pid).HasExited) break; }
                    catch (ArgumentException) { break; }
                    System.Threading.Thread.Sleep(1000);
                }
                Environment.Exit(0);
            });
            t.IsBackground = true;
            t.Start();
        }

        public static int Main(string[] args)
        {
            string host = "127.0.0.1";
            int trans = 18001, query = 18002, market = 18003, risk = 18004, quoteMs = 3000;
            string seed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.txt");
            try
            {
                // NetInfo first, so explicit options given anywhere win over it.
                for (int i = 0; i + 1 < args.Length; i++)
                {
                    if (args[i] != "--netinfo") continue;
                    string line = File.ReadAllLines(args[i + 1], Encoding.UTF8)
                        .FirstOrDefault(l => NetField(l, "bIsUsed").Equals("True", StringComparison.OrdinalIgnoreCase));
                    if (line == null) throw new ArgumentException(args[i + 1] + " 中没有 bIsUsed=True 的行");
                    if (NetField(line, "sTransHost").Length > 0) host = NetField(line, "sTransHost");
                    trans = PortOr(NetField(line, "sTransPort"), trans);
                    query = PortOr(NetField(line, "sQueryPort"), query);
                    market = PortOr(NetField(line, "sMarketPort"), market);
                    risk = PortOr(NetField(line, "sRiskTransPort"), risk);
                }
                for (int i = 0; i < args.Length; i++)
                {
                    string a = args[i];
                    if (a == "--quiet") { Server.Quiet = true; continue; }
                    if (i + 1 >= args.Length) throw new ArgumentException("缺少参数值：" + a);
                    string v = args[++i];
                    switch (a)
                    {
                        case "--netinfo": break;
                        case "--seed": seed = v; break;
                        case "--host": host = v; break;
                        case "--trans": trans = int.Parse(v); break;
                        case "--query": query = int.Parse(v); break;
                        case "--market": market = int.Parse(v); break;
                        case "--risk": risk = int.Parse(v); break;
                        case "--quote-interval": quoteMs = int.Parse(v); break;
                        case "--parent": WatchParent(int.Parse(v)); break;
                        default: throw new ArgumentException("未知参数：" + a);
                    }
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                Console.Error.WriteLine("用法: mono TradeServer.exe [--netinfo NetInfo.ini] [--seed seed.txt] [--host 127.0.0.1] [--trans 18001] [--query 18002] [--market 18003] [--risk 18004] [--quote-interval 3000] [--quiet]");
                return 2;
            }

            Store store = Store.Load(seed);
            Server server = new Server(store);
            server.Listen(host, trans, "trans");
            server.Listen(host, query, "query");
            server.Listen(host, risk, "risk");
            server.Listen(host, market, "market");
            server.Hub.RunQuotes(quoteMs);
            Server.Log("交易服务替身已启动，数据来自 " + seed);
            string cmd;
            while ((cmd = Console.ReadLine()) != null)
            {
                string answer = server.Command(cmd);
                if (answer.Length > 0) Console.WriteLine(answer);
            }
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        /// <summary>Value of "#key=value#" in a NetInfo.ini line.</summary>
        private static string NetField(string line, string key)
        {
            foreach (string part in line.Split('#'))
                if (part.StartsWith(key + "=")) return part.Substring(key.Length + 1).Trim();
            return "";
        }

        private static int PortOr(string v, int def)
        {
            int p; return int.TryParse(v, out p) ? p : def;
        }
    }
}
