using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using veldadex;
using veldadex.broadcast;
using veldadex.broadcast.bcmsg;
using veldadex.control;
using veldadex.net;
using veldadex.trans.form.other;
using veldadex.trans.form.system;
using veldadex.trans.msg;
using veldadex.transPIM.msg.rsp;
using Xunit;

namespace Veldadex.Tests
{
    /// <summary>
    /// From the start to a usable main window: the login form's own login against the stand-in,
    /// the menu tree it fills on the main form, its refusals, and a push through BroadcastServer.
    /// </summary>
    public class MainTests
    {
        static MainForm s_main;

        public MainTests()
        {
            Session.Begin(this);
        }

        /// <summary>Stand-in up, the main form the login fills made, NetInfo.ini pointing at the
        /// stand-in (UserLogin reads its hosts from there for connect type 2).</summary>
        static void Start()
        {
            Session.Start();
            if (s_main != null) { Global.GMainForm = s_main; return; }
            Global.CONNECT_TYPE = "2";
            ServerInfo si = Global.GServerInfo;
            File.WriteAllText(Path.Combine(Global.LOCAL_APP_PATH, "NetInfo.ini"),
                "#bIsUsed=True#sServerCode=1#sServerName=local#sTransHost=127.0.0.1#sTransPort=" + si.sTransPort
                + "#sQueryHost=127.0.0.1#sQueryPort=" + si.sQueryPort + "#sMarketHost=127.0.0.1#sMarketPort=" + si.sMarketPort
                + "#sRiskTransHost=127.0.0.1#sRiskTransPort=" + si.sRiskTransPort + "#\n");
            s_main = new MainForm();
            Global.GMainForm = s_main;
        }

        /// <summary>A login form with the user and password typed in. FrmLogin_Load is not run: it
        /// loads its picture from Application.StartupPath, which in a test is the test host's
        /// folder; what the login needs from it is set here as it sets it.</summary>
        static FrmLogin NewLoginForm(string pwd)
        {
            FrmLogin frm = new FrmLogin();
            // A handle (the form stays hidden, so Load is not raised) for the login's Invoke calls.
            IntPtr h = frm.Handle;
            Global.CHECK_PWD_LENGTH = 6;
            Boxes.Set(frm, "au", new AutoUpdater());
            Boxes.Field<ComboBoxChar>(frm, "txtTeller").DropDownStyle = ComboBoxStyle.DropDown;
            Boxes.Field<ComboBoxChar>(frm, "txtTeller").Text = Session.User;
            Boxes.Field<TextBoxKeyBoardNum>(frm, "txtPassword").Text = pwd;
            return frm;
        }

        /// <summary>Runs the login thread's method (FrmLogin.UserLogin) with the inputs
        /// btnLogin_Click hands it, here on the test's thread, so its Invoke calls run in place.</summary>
        static void UserLogin(FrmLogin frm, string pwd)
        {
            Boxes.Set(frm, "TellerId", Session.User);
            Boxes.Set(frm, "TellerName", "");
            Boxes.Set(frm, "PassWord", pwd);
            Boxes.Set(frm, "UserIdType", "1");
            // A process logs in once (log off restarts it) and DBCache.UpdateData adds each menu
            // set to htMenuTableCache without a check, so an earlier login's sets are dropped.
            veldadex.dbcache.DBCache.htMenuTableCache.Clear();
            Boxes.Call(frm, "UserLogin");
        }

        [Fact]
        public void Login_form_signs_in_and_fills_the_menu_tree()
        {
            Start();
            Global.IS_LOGIN_SUCCESS = false;
            UserLogin(NewLoginForm(Session.Password), Session.Password);
            Assert.True(Global.IS_LOGIN_SUCCESS);
            Assert.Equal("rennovel", Global.HQ_VALUE);
            Assert.Equal("张三", Global.UserName);
            // The agency menu of the seed: its top rows are the tree's roots.
            List<string> roots = s_main.goldTreeView.Nodes.Cast<TreeNode>().Select(n => n.Text).ToList();
            Assert.Contains("交易中心", roots);
            Assert.Contains("代理金交易", roots);
            Assert.NotNull(s_main.goldTreeView.GetTreeNode("M010000"));
            // The push link is registered with what the login kept.
            Assert.Equal(Global.GPassWord, Global.GBcMsgReqLink.user_pwd);
        }

        [Fact]
        public void Wrong_password_is_refused_with_the_servers_message()
        {
            Start();
            Global.IS_LOGIN_SUCCESS = false;
            FrmLogin frm = NewLoginForm("654321");
            List<string> texts = Boxes.Run(() => UserLogin(frm, "654321"));
            // The box shows the reply's text.
            RspT8004001 rsp = Boxes.Field<RspT8004001>(frm, "rsp8004001");
            Assert.Equal("HJ9999", rsp.rsp_code);
            Assert.Equal("密码错误！", rsp.rsp_msg);
            Assert.Equal(new[] { "密码错误！" }, texts);
            Assert.False(Global.IS_LOGIN_SUCCESS);
            frm.Dispose();
        }

        [Fact]
        public void Empty_captcha_is_refused_before_anything_is_sent()
        {
            Start();
            FrmLogin frm = NewLoginForm(Session.Password);
            Boxes.Set(frm, "strCode", "AB12");
            List<string> texts = Boxes.Run(() => Boxes.Click(frm, "btnLogin_Click"));
            Assert.Equal(new[] { "请输入验证码!" }, texts);
            // No login thread, and unlike a wrong code the drawn code stays.
            Assert.Null(Boxes.Field<System.Threading.Thread>(frm, "LoginThread"));
            Assert.Equal("AB12", Boxes.Field<string>(frm, "strCode"));
            frm.Dispose();
        }

        static List<string> UnreadIds()
        {
            return Global.UNREAD_BULLENTIN_LIST.Cast<ArrayListMsg>().Select(r => Convert.ToString(r[0])).ToList();
        }

        /// <summary>The login hands over the unread bulletins (FrmUnReadNotify lists them); its
        /// 查看 opens FrmNotifyDetail, which fetches the bulletin (T8010002) and decodes its
        /// content; the next login no longer lists it.</summary>
        [Fact]
        public void A_viewed_bulletin_leaves_the_unread_list_of_the_next_login()
        {
            Start();
            UserLogin(NewLoginForm(Session.Password), Session.Password);
            Assert.Contains("B20261210", UnreadIds());
            using (FrmNotifyDetail d = new FrmNotifyDetail("B20261210"))
            {
                Assert.Equal("系统升级通知", Boxes.Field<Label>(d, "lbTitle").Text);
                Assert.Equal("本周六09:00至18:00系统升级，期间暂停交易服务。", Boxes.Field<RichTextBox>(d, "rtbContent").Text);
            }
            UserLogin(NewLoginForm(Session.Password), Session.Password);
            Assert.DoesNotContain("B20261210", UnreadIds());
            Assert.Contains("B20261201", UnreadIds());
        }

        static bool PumpUntil(Func<bool> cond, int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                if (cond()) return true;
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return cond();
        }

        static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int p = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return p;
        }

        /// <summary>A stand-in that pushes quotes (the session's one is quiet): BroadcastServer
        /// links to its market port, registers, and the quote it receives reaches the quote
        /// handler through MainForm.dealBcRecvMsg, which keeps it in GHtInstQuotation.</summary>
        [Fact]
        public void Quote_push_arrives_through_BroadcastServer_and_reaches_its_handler()
        {
            Start();
            Assert.Equal("00000000", Session.Login().rsp_code);
            Global.GBcMsgReqLink.user_id = Session.User;
            Global.GBcMsgReqLink.user_pwd = Global.GPassWord;
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            foreach (var a in typeof(Session).Assembly.GetCustomAttributes(typeof(AssemblyMetadataAttribute), false))
                if (((AssemblyMetadataAttribute)a).Key == "ProgramDir") dir = ((AssemblyMetadataAttribute)a).Value;
            int market = FreePort();
            var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "TradeServer", "TradeServer.exe") + "\" --quiet --quote-interval 100 --parent "
                + Process.GetCurrentProcess().Id + " --trans " + FreePort() + " --query " + FreePort() + " --market " + market + " --risk " + FreePort());
            psi.UseShellExecute = false;
            string oldPort = Global.GServerInfo.sMarketPort;
            using (Process quotes = Process.Start(psi))
            {
                try
                {
                    for (int i = 0; i < 100; i++)
                    {
                        try { using (TcpClient c = new TcpClient("127.0.0.1", market)) break; }
                        catch (SocketException) { System.Threading.Thread.Sleep(100); }
                    }
                    Global.GServerInfo.sMarketPort = market.ToString();
                    Global.GHtInstQuotation.Remove("Au99.99");
                    BroadcastServer.ReLink(false);
                    Assert.True(PumpUntil(() =>
                    {
                        object m;
                        while ((m = BroadcastServer.Dequeue()) != null) s_main.dealBcRecvMsg((string)m);
                        return Global.GHtInstQuotation.ContainsKey("Au99.99");
                    }, 10000));
                    BcMsgInstQuotation q = (BcMsgInstQuotation)Global.GHtInstQuotation["Au99.99"];
                    Assert.True(q.last > 500 && q.last < 620);
                }
                finally
                {
                    Global.GServerInfo.sMarketPort = oldPort;
                    BroadcastServer.ReLink(false);
                    quotes.Kill();
                }
            }
        }
    }
}
