using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using veldadex;
using veldadex.broadcast;
using veldadex.comm;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.transPIM.msg.req;
using veldadex.transPIM.msg.rsp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Veldadex.Tests
{
    /// <summary>
    /// Test helper: starts the stand-in server (stubs/TradeServer) once on free ports, points the
    /// terminal's Global at it the way MainForLoad and FrmLogin do, and logs in through the
    /// terminal's own request path (MsgUtil.TransForNormal with ReqT8004001).
    /// </summary>
    public static class Session
    {
        public const string User = "10000001";
        public const string Password = "123456";
        static Process server;

        [DllImport("libdl.so.2")]
        static extern IntPtr dlopen(string file, int mode);

        /// <summary>The test host is not the terminal's exe: load the native stand-in from the program
        /// folder by its full path, so the terminal's dllmap target (libwinapi.so) resolves to it.</summary>
        static Session()
        {
            dlopen(Path.Combine(ProgramDir, "libwinapi.so"), 2 | 0x100);
        }

        /// <summary>The test's program folder: the terminal's exe and its data files are copied here.</summary>
        public static string ProgramDir { get { return Path.GetDirectoryName(typeof(Session).Assembly.Location); } }

        /// <summary>The program folder the build made (out/), which holds the stand-in server.</summary>
        static string BuiltProgramDir()
        {
            foreach (var a in typeof(Session).Assembly.GetCustomAttributes(typeof(System.Reflection.AssemblyMetadataAttribute), false))
            {
                var m = (System.Reflection.AssemblyMetadataAttribute)a;
                if (m.Key == "ProgramDir") return m.Value;
            }
            return ProgramDir;
        }

        static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int p = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return p;
        }

        /// <summary>Starts the stand-in (once) and sets Global's hosts and settings.</summary>
        public static void Start()
        {
            if (server != null && !server.HasExited) return;
            int trans = FreePort(), query = FreePort(), market = FreePort(), risk = FreePort();
            string exe = Path.Combine(BuiltProgramDir(), "TradeServer", "TradeServer.exe");
            var psi = new ProcessStartInfo("mono", "\"" + exe + "\" --quiet --quote-interval 0 --parent " + Process.GetCurrentProcess().Id + " --trans " + trans
                + " --query " + query + " --market " + market + " --risk " + risk);
            psi.UseShellExecute = false;
            server = Process.Start(psi);
            AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { server.Kill(); } catch { } };

            Global.LOCAL_APP_PATH = ProgramDir;
            Global.CONNECT_TYPE = "2";
            Global.GServerInfo.sTransHost = Global.GServerInfo.sQueryHost = "127.0.0.1";
            Global.GServerInfo.sMarketHost = Global.GServerInfo.sRiskTransHost = "127.0.0.1";
            Global.GServerInfo.sTransPort = trans.ToString();
            Global.GServerInfo.sQueryPort = query.ToString();
            Global.GServerInfo.sMarketPort = market.ToString();
            Global.GServerInfo.sRiskTransPort = risk.ToString();
            if (Global.SBusiClassMap.Count == 0) new BusiClassMap().LoadMap();
            for (int i = 0; i < 100; i++)
            {
                try { using (TcpClient c = new TcpClient("127.0.0.1", trans)) break; }
                catch (SocketException) { System.Threading.Thread.Sleep(100); }
            }
        }

        static Type s_owner;
        static Dictionary<FieldInfo, object> s_fresh;
        static readonly Dictionary<object, object> s_entries = new Dictionary<object, object>();

        /// <summary>Begins a test of the given test class: on the class's first test, puts back
        /// what a fresh process has (each class was written to run alone in one); then starts
        /// answering the message boxes.</summary>
        public static void Begin(object test)
        {
            if (test.GetType() != s_owner)
            {
                s_owner = test.GetType();
                Reset();
            }
            Boxes.Start();
        }

        /// <summary>What a new terminal process has before its login (log off restarts the exe):
        /// no forms open, empty DBCache tables, Global's plain settings as the stand-in session
        /// set them, and no pushes waiting.</summary>
        public static void Reset()
        {
            Start();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                try { f.Dispose(); } catch (Exception) { }
            veldadex.dbcache.DBCache.htTableCache.Clear();
            veldadex.dbcache.DBCache.htMenuTableCache.Clear();
            FieldInfo[] fields = typeof(Global).GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)
                .Where(fi => !fi.IsLiteral && !fi.IsInitOnly).ToArray();
            if (s_fresh == null)
            {
                s_fresh = fields.ToDictionary(fi => fi, fi => fi.GetValue(null));
                // Tables and lists are filled in place (quotes, alarms...): their entries are kept too.
                foreach (object v in s_fresh.Values)
                    if (v is IDictionary) s_entries[v] = ((IDictionary)v).Cast<DictionaryEntry>().ToList();
                    else if (v is ArrayList) s_entries[v] = ((ArrayList)v).ToArray();
            }
            foreach (FieldInfo fi in fields) fi.SetValue(null, s_fresh[fi]);
            foreach (KeyValuePair<object, object> e in s_entries)
            {
                if (e.Key is IDictionary)
                {
                    IDictionary d = (IDictionary)e.Key;
                    d.Clear();
                    foreach (DictionaryEntry de in (List<DictionaryEntry>)e.Value) d.Add(de.Key, de.Value);
                }
                else
                {
                    ((ArrayList)e.Key).Clear();
                    ((ArrayList)e.Key).AddRange((object[])e.Value);
                }
            }
            while (BroadcastServer.Dequeue() != null) { }
        }

        /// <summary>Sends the login request as FrmLogin.UserLogin does and keeps what it keeps.</summary>
        public static RspT8004001 Login(string user = User, string pwd = Password)
        {
            Start();
            Global.GReqHead.term_type = "03";
            Global.GReqHead.user_type = "2";
            Global.GReqHead.user_id = user;
            Global.GReqHead.msg_type = "1";
            Global.GReqHead.msg_flag = "1";
            ReqT8004001 req = new ReqT8004001();
            RspT8004001 rsp = new RspT8004001();
            req.oper_flag = 1;
            req.user_type = "2";
            req.user_id_type = "1";
            req.user_id = user;
            req.user_pwd = veldadex.security.CSecurity.CreateSecurityInstance().Encrypt(pwd, "0");
            req.is_down_para = "1";
            Global.GPassWord = req.user_pwd;
            MsgUtil.TransForNormal(req, rsp, 40000);
            if (rsp.rsp_code == "00000000")
            {
                Global.GReqHead.user_id = rsp.user_id;
                Global.GReqHead.branch_id = rsp.branch_id;
                Global.IS_LOGIN_SUCCESS = true;
                Global.AccountType = rsp.acct_type;
                Global.GExchDate = rsp.exch_date;
                Global.CUST_ID = rsp.cust_id;
                Global.ACCT_NO = rsp.acct_no;
                Global.member_id = rsp.member_id;
                Global.sysDate = rsp.sys_date;
                Global.UserName = rsp.user_name;
                Global.BranchName = rsp.branch_name;
                // The push link registers as the login's user: one already running for another
                // user (an earlier login of this process) registers again.
                bool other = Global.GBcMsgReqLink.user_id != rsp.user_id;
                Global.GBcMsgReqLink.user_id = rsp.user_id;
                Global.GBcMsgReqLink.user_pwd = req.user_pwd;
                Global.GBcMsgReqLink.branch_id = rsp.branch_id;
                Thread push = (Thread)typeof(BroadcastServer).GetField("s_thread", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                if (other && push != null && push.IsAlive)
                {
                    BroadcastServer.ReLink(false);
                    while (BroadcastServer.Dequeue() != null) { }
                }
            }
            return rsp;
        }

        /// <summary>The usable stock of a variety on the logged-in account, as T1020 reports it.</summary>
        public static double UsableStock(string variety)
        {
            RspT1020 rsp = new RspT1020();
            MsgUtil.TransForNormal(new ReqT1020 { oper_flag = 1, acct_no = Global.ACCT_NO, qry_storage = "1" }, rsp);
            for (int i = 0; i < rsp.hlm_stor_info.Count; i++)
            {
                System.Collections.Hashtable row = rsp.hlm_stor_info[i];
                if (Convert.ToString(row["s_variety_id"]) == variety) return double.Parse(Convert.ToString(row["s_can_use_amt"]));
            }
            return 0;
        }
    }
}
