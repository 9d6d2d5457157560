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
        static int s_updateOffers;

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
            // The stand-in offers its update list's newer version; 继续登录 goes on without it.
            Boxes.Modal["FrmUpdateDialog"] = f => { s_updateOffers++; Boxes.Click(f, "btnLogin_Click"); };
            // A process logs in once (log off restarts it), so an earlier login's menu sets are
            // dropped.
            veldadex.dbcache.DBCache.htMenuTableCache.Clear();
            Boxes.Call(frm, "UserLogin");
        }

        [Fact]
        public void Login_form_signs_in_and_fills_the_menu_tree()
        {
            Start();
            Global.IS_LOGIN_SUCCESS = false;
            s_updateOffers = 0;
            UserLogin(NewLoginForm(Session.Password), Session.Password);
            Assert.True(Global.IS_LOGIN_SUCCESS);
            Assert.Equal("rennovel", Global.HQ_VALUE);
            Assert.Equal("张三", Global.UserName);
            Assert.Equal("M001", Global.member_id);     // the stock swap's 本方席位代码
            // The agency menu of the seed: its top rows are the tree's roots.
            List<string> roots = s_main.goldTreeView.Nodes.Cast<TreeNode>().Select(n => n.Text).ToList();
            Assert.Contains("交易中心", roots);
            Assert.Contains("代理金交易", roots);
            Assert.NotNull(s_main.goldTreeView.GetTreeNode("M010000"));
            // The push link is registered with what the login kept.
            Assert.Equal(Global.GPassWord, Global.GBcMsgReqLink.user_pwd);
            // update.config's 1.0.0 is below the list's 1.0.1, so the update was offered; a
            // client that has 1.0.1 is offered nothing.
            Assert.Equal(1, s_updateOffers);
            string cfg = Path.Combine(Global.LOCAL_APP_PATH, "update.config"), saved = File.ReadAllText(cfg);
            try
            {
                File.WriteAllText(cfg, saved.Replace("Ver=\"1.0.0\"", "Ver=\"1.0.1\""));
                UserLogin(NewLoginForm(Session.Password), Session.Password);
                Assert.True(Global.IS_LOGIN_SUCCESS);
                Assert.Equal(1, s_updateOffers);
            }
            finally { File.WriteAllText(cfg, saved); }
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

        /// <summary>The daily-statement reminder's 查看 (MainForm.TriggerOpenForm) while the
        /// physical-gold tree is shown: the tree switches to the agency menu that holds the
        /// statement's row, and the statement opens.</summary>
        [Fact]
        public void Statement_reminder_opens_the_statement_from_the_physical_gold_tree()
        {
            Start();
            UserLogin(NewLoginForm(Session.Password), Session.Password);
            s_main.getMenuInfo("RgsMenuInfo");
            Assert.Null(s_main.goldTreeView.GetTreeNode("M160300"));
            s_main.TriggerOpenForm();
            Assert.Equal("M160300", s_main.goldTreeView.SelectedNode.Name);
            Form frm = s_main.MainFormToolStrip.GetForm("M160300");
            Assert.IsType<veldadex.trans.form.query.frmReportQuery>(frm);
            foreach (Form f in Application.OpenForms.OfType<veldadex.trans.form.query.frmReportView>().ToList()) f.Close();
            frm.Close();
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
        /// handler through MainForm.dealBcRecvMsg, which keeps it in GHtInstQuotation; so do the
        /// contracts' states sent at link time and the delivery quotes, a falling quote's
        /// rate comes unsigned (the board adds the "-"), and the status bar shows the link up
        /// and, when that server goes, down.</summary>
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
                    Global.GHtInstStatus.Remove("Au(T+D)");
                    Global.GHtDeliQuotation.Remove("Au(T+D)");
                    ToolStripStatusLabel link = Boxes.Field<ToolStripStatusLabel>(s_main, "LinkStatus");
                    link.Text = "";
                    IntPtr h = s_main.Handle;
                    BroadcastServer.ReLink(false);
                    Func<bool> falling = () => Global.GHtInstQuotation.Values.Cast<BcMsgInstQuotation>().Any(x => x.upDown < 0);
                    Assert.True(PumpUntil(() =>
                    {
                        object m;
                        while ((m = BroadcastServer.Dequeue()) != null) s_main.dealBcRecvMsg((string)m);
                        return Global.GHtInstQuotation.ContainsKey("Au99.99") && Global.GHtDeliQuotation.ContainsKey("Au(T+D)") && falling()
                            && link.Text == "行情连接状态:连接";
                    }, 10000));
                    BcMsgInstQuotation q = (BcMsgInstQuotation)Global.GHtInstQuotation["Au99.99"];
                    Assert.True(q.last > 500 && q.last < 620);
                    Assert.True(Global.GHtInstQuotation.Values.Cast<BcMsgInstQuotation>().Where(x => x.upDown < 0).All(x => x.upDownRate > 0));
                    Assert.Equal("2", ((BcMsgTInstState)Global.GHtInstStatus["Au(T+D)"]).tradeState);
                    quotes.Kill();
                    Assert.True(PumpUntil(() => link.Text == "行情连接状态:断开", 10000));
                }
                finally
                {
                    Global.GServerInfo.sMarketPort = oldPort;
                    BroadcastServer.ReLink(false);
                    if (!quotes.HasExited) quotes.Kill();
                }
            }
        }

        /// <summary>A login through the form, for the tests of the main window's jobs. The upper
        /// panel's forms (quote board, promotion) are not made here, so the flags that say they
        /// exist are cleared: the business buttons and the lock would show or hide them.</summary>
        static void LoggedIn()
        {
            Start();
            UserLogin(NewLoginForm(Session.Password), Session.Password);
            Assert.True(Global.IS_LOGIN_SUCCESS);
            Global.HQ_FORM = false;
            Global.POPULARIZE_FORM = false;
        }

        static List<string> Roots()
        {
            return s_main.goldTreeView.Nodes.Cast<TreeNode>().Select(n => n.Text).ToList();
        }

        /// <summary>实物金/代理金 rebuild the tree from their cached menu set; a set the
        /// customer does not have leaves the tree empty and says so.</summary>
        [Fact]
        public void Business_buttons_rebuild_the_tree_and_an_absent_set_is_refused()
        {
            LoggedIn();
            Assert.Empty(Boxes.Run(() => Boxes.Click(s_main, "rgsButton_Click")));
            Assert.Equal("RgsMenuInfo", Global.CurrBusinessMode);
            Assert.Contains("实物金业务", Roots());
            Assert.DoesNotContain("交易中心", Roots());
            Boxes.Click(s_main, "rennovelButton_Click");
            Assert.Contains("交易中心", Roots());
            Assert.DoesNotContain("实物金业务", Roots());
            object aip = veldadex.dbcache.DBCache.htTableCache["AipMenuInfo"];
            Assert.NotNull(aip);
            veldadex.dbcache.DBCache.htTableCache.Remove("AipMenuInfo");
            try
            {
                List<string> texts = Boxes.Run(() => Boxes.Click(s_main, "AipMenuItem_Click"));
                Assert.Equal(new[] { "尊敬的客户，您尚未加办本业务。请您前往我行营业网点咨询办理，谢谢！" }, texts);
                Assert.Equal("AipMenuInfo", Global.CurrBusinessMode);
                Assert.Empty(Roots());
            }
            finally { veldadex.dbcache.DBCache.htTableCache["AipMenuInfo"] = aip; }
        }

        /// <summary>The heart of a screen adds its menu row to the favourites, saves the
        /// user's ConfigFaver.ini and, in 常用交易 mode, the tree shows it.</summary>
        [Fact]
        public void Heart_adds_a_favourite_saved_to_the_users_file_and_shown_by_the_common_view()
        {
            LoggedIn();
            string file = Path.Combine(Global.LOCAL_APP_PATH, Global.GBcMsgReqLink.user_id + "ConfigFaver.ini");
            try
            {
                Boxes.Click(s_main, "rennovelButton_Click");
                veldadex.menu.MenuItemInfo row = (veldadex.menu.MenuItemInfo)s_main.goldTreeView.GetTreeNode("M010300").Tag;
                Boxes.Click(s_main, "pimButton_Click");
                Assert.Empty(Roots());
                FaverFrmControl heart = new FaverFrmControl { menueItemInfo = row, pic_name = "grayheart" };
                Assert.Empty(Boxes.Run(() => Boxes.Call(heart, "faverFrmControl_Clicked", null, null)));
                Assert.Equal("redheart", heart.pic_name);
                Assert.Equal("|rgs|M010300|账户信息||1|||veldadex.trans.form.trader.FrmAcctInfo|ShowForm||1",
                    File.ReadAllLines(file, System.Text.Encoding.Default).Single());
                // 常用交易 mode was on, so the heart rebuilt the tree; the button shows the same.
                Assert.Equal(new[] { "账户信息" }, Roots());
                Boxes.Click(s_main, "rennovelButton_Click");
                Boxes.Click(s_main, "FavorMenuItem_Click");
                Assert.Equal(new[] { "账户信息" }, Roots());
                Assert.Equal("M010300", s_main.goldTreeView.Nodes[0].Name);
            }
            finally
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().OfType<PersonalMessageBox>().ToList()) f.Dispose();
                Global.alm_favertree.Clear();
                File.Delete(file);
            }
        }

        /// <summary>The lock hides the main window and the modeless forms behind the lock
        /// form SBusiClassMap names; a wrong password is refused, the right one shows them again.</summary>
        [Fact]
        public void Lock_refuses_a_wrong_password_and_the_right_one_shows_the_window_again()
        {
            LoggedIn();
            // The fixture's main window was never shown: showing it again on unlock must not run
            // its start-up (MainForLoad logs in again) nor, ever, its exit (Application.Exit).
            typeof(Form).GetEvent("Load").RemoveEventHandler(s_main, Delegate.CreateDelegate(typeof(EventHandler), s_main, "MainForLoad"));
            typeof(Form).GetEvent("Shown").RemoveEventHandler(s_main, Delegate.CreateDelegate(typeof(EventHandler), s_main, "MainForm_Shown"));
            typeof(Form).GetEvent("FormClosed").RemoveEventHandler(s_main, Delegate.CreateDelegate(typeof(FormClosedEventHandler), s_main, "MainForm_FormClosed"));
            Form modeless = new Form { ShowInTaskbar = false };
            modeless.Show();
            Global.HT_MODALLESS_FORM["test"] = modeless;
            Form lockForm = null;
            try
            {
                Assert.Empty(Boxes.Run(() => Boxes.Click(s_main, "toolButton_Lock_Click")));
                lockForm = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "FrmAipLockSystem" && !f.IsDisposed);
                Assert.True(lockForm.Visible);
                Assert.False(s_main.Visible);
                Assert.False(modeless.Visible);
                Boxes.Field<TextBoxKeyBoard>(lockForm, "ConfirmPwdBoxChar").Text = "654321";
                Assert.Equal(new[] { "密码错误！" }, Boxes.Run(() => Boxes.Click(lockForm, "buttonGold1_Click")));
                Assert.False(lockForm.IsDisposed);
                Assert.False(s_main.Visible);
                Boxes.Field<TextBoxKeyBoard>(lockForm, "ConfirmPwdBoxChar").Text = Session.Password;
                Assert.Empty(Boxes.Run(() => Boxes.Click(lockForm, "buttonGold1_Click")));
                Assert.True(lockForm.IsDisposed);
                Assert.True(s_main.Visible);
                Assert.True(modeless.Visible);
            }
            finally
            {
                // A lock form left open must not close the main window when it goes.
                typeof(veldadex.aipgold.form.system.FrmAipLockSystem).GetField("open", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
                if (lockForm != null && !lockForm.IsDisposed) lockForm.Dispose();
                Global.HT_MODALLESS_FORM.Remove("test");
                modeless.Dispose();
                s_main.Visible = false;
            }
        }

        /// <summary>Exit: 退出 closes the main window, and its closing asks first. What the
        /// close then runs (MainForm_FormClosed: T8004002, then Application.Exit) is not run
        /// here: Application.Exit would close every form of the test host and end its loop.</summary>
        [Fact]
        public void Exit_asks_before_the_main_window_closes()
        {
            LoggedIn();
            s_main.open = true;
            FormClosingEventArgs e = new FormClosingEventArgs(CloseReason.UserClosing, false);
            Assert.Equal(new[] { "确实要退出吗？" }, Boxes.Run(() => Boxes.Call(s_main, "MainForm_FormClosing", s_main, e)));
            Assert.False(e.Cancel);
            Assert.False(Global.INIT_LOCK);
            s_main.open = false;
        }

        /// <summary>Forced logout: the push onForceLogout reaches BcTransonForceLogout, which
        /// shows the server's text and closes the main window without asking and without the
        /// logout request. A main window without a handle (never shown) closes by disposing, so
        /// its FormClosed (Application.Exit) does not run; it is also unhooked to be sure.</summary>
        [Fact]
        public void Forced_logout_push_shows_its_text_and_closes_the_main_window_without_asking()
        {
            Start();
            MainForm main = new MainForm();
            typeof(Form).GetEvent("FormClosed").RemoveEventHandler(main, Delegate.CreateDelegate(typeof(FormClosedEventHandler), main, "MainForm_FormClosed"));
            FieldInfo force = typeof(MainForm).GetField("b_ForceLogout", BindingFlags.NonPublic | BindingFlags.Static);
            Global.GMainForm = main;
            main.open = true;
            try
            {
                List<string> texts = Boxes.Run(() => main.dealBcRecvMsg("#ApiName=onForceLogout#hint_msg=您的账号已在别处登录#"));
                Assert.Equal(new[] { "您的账号已在别处登录" }, texts);
                Assert.False(main.open);
                Assert.True((bool)force.GetValue(null));
                Assert.True(main.IsDisposed);
            }
            finally
            {
                force.SetValue(null, false);
                main.Dispose();
                Global.GMainForm = s_main;
            }
        }

        /// <summary>A pushed member bulletin reaches BcTransonNewMemberBulletin, whose
        /// notice (FrmMessage.ScrollShow) slides in to its full height under Mono.</summary>
        [Fact]
        public void Pushed_bulletin_slides_in_its_notice()
        {
            Start();
            s_main.dealBcRecvMsg("#ApiName=onNewMemberBulletin#bulletin_id=B20261201#title=关于调整交易时间的公告#");
            FrmMessage msg = Application.OpenForms.OfType<FrmMessage>().Last();
            try
            {
                Assert.Equal("    关于调整交易时间的公告", Boxes.Field<LabelGold>(msg, "MessageTitle").Text);
                Assert.True(PumpUntil(() => msg.Height == msg.HeightMax, 10000));
                Assert.True(msg.Visible);
            }
            finally { msg.Dispose(); }
        }

        /// <summary>查看 on a pushed bulletin that the server no longer has (removed before it
        /// is viewed) opens the empty bulletin box and closes the notice.</summary>
        [Fact]
        public void Viewing_a_removed_bulletin_closes_its_notice()
        {
            LoggedIn();
            s_main.dealBcRecvMsg("#ApiName=onNewMemberBulletin#bulletin_id=B20261299#title=已撤下的公告#");
            FrmMessage msg = Application.OpenForms.OfType<FrmMessage>().Last();
            // 查看 acts only while the main window shows; its start-up and exit are not run here.
            typeof(Form).GetEvent("Load").RemoveEventHandler(s_main, Delegate.CreateDelegate(typeof(EventHandler), s_main, "MainForLoad"));
            typeof(Form).GetEvent("Shown").RemoveEventHandler(s_main, Delegate.CreateDelegate(typeof(EventHandler), s_main, "MainForm_Shown"));
            typeof(Form).GetEvent("FormClosed").RemoveEventHandler(s_main, Delegate.CreateDelegate(typeof(FormClosedEventHandler), s_main, "MainForm_FormClosed"));
            try
            {
                s_main.Visible = true;
                Boxes.Run(() => Boxes.Click(msg, "btnView_Click"), f => f.Close());
                Assert.True(msg.IsDisposed);
            }
            finally
            {
                s_main.Visible = false;
                msg.Dispose();
            }
        }

        /// <summary>A trading-day change (onSysInit with the new day, then onSysStatChange of
        /// 代理金) shows the new day in the status bar.</summary>
        [Fact]
        public void Trading_day_change_push_shows_the_new_day_in_the_status_bar()
        {
            Start();
            string day = Global.GExchDate;
            try
            {
                s_main.dealBcRecvMsg("#ApiName=onSysInit#old_exch_date=20261214#new_exch_date=20261216#");
                s_main.dealBcRecvMsg("#ApiName=onSysStatChange#sub_sys_code=89#sys_date=20261216#exch_date=20261216#m_sys_stat=1#");
                Assert.Equal("代理金交易日:2026-12-16", Boxes.Field<ToolStripStatusLabel>(s_main, "ExchDate").Text);
            }
            finally
            {
                Global.GExchDate = day;
                foreach (FrmMessage f in Application.OpenForms.OfType<FrmMessage>().ToList()) f.Dispose();
            }
        }

        /// <summary>数据 opens FrmDBCacheRush; refreshing the checked tables (all of them)
        /// reads them again from the server (DBCache.RefushData: branches T9010, brokers T9017,
        /// tellers T8010, ...).</summary>
        [Fact]
        public void Clear_cache_reads_a_checked_table_again()
        {
            Start();
            Assert.Equal("00000000", Session.Login().rsp_code);
            veldadex.dbcache.DBCache.htTableCache.Remove("BranchInfo");
            List<string> texts = Boxes.Run(() => Boxes.Click(s_main, "toolButton_RefushQuery_Click"), f =>
            {
                Boxes.Click(f, "btnRefush_Click");
                Boxes.Click(f, "btnSelectAll_Click");
                Boxes.Click(f, "btnRefush_Click");
            });
            Assert.Equal(new[] { "请选择需要刷新的数据！", "数据刷新完成！" }, texts);
            Assert.NotNull(veldadex.dbcache.DBCache.htTableCache["BranchInfo"]);
            Assert.Equal("北京营业部", veldadex.dbcache.DBCache.GetBranchName("B0001"));
            Assert.Equal("赵经理", veldadex.dbcache.DBCache.GetBrokerNameById("B001"));
            Assert.Contains(veldadex.dbcache.DBCache.GetTellerInfo(false), t => t.teller_id == "40000001" && t.branch_name == "北京营业部");
        }

        /// <summary>选项 saves a setting to the ini section SYSSETUP and shows it again
        /// when opened next (Config.ini is put back after).</summary>
        [Fact]
        public void Options_save_a_setting_and_read_it_back()
        {
            Start();
            string ini = Path.Combine(Global.LOCAL_APP_PATH, "Config.ini");
            byte[] old = File.Exists(ini) ? File.ReadAllBytes(ini) : null;
            try
            {
                bool was = true;
                List<string> texts = Boxes.Run(() => Boxes.Click(s_main, "SysOptionsMenuItem_Click"), f =>
                {
                    TreeView tv = Boxes.Field<TreeView>(f, "tvOption");
                    tv.SelectedNode = tv.Nodes.Find("AutoRefresh", true)[0];
                    CheckBox ck = Boxes.Field<CheckBox>(f, "ckAutoRefresh");
                    was = ck.Checked;
                    ck.Checked = !was;
                    Boxes.Click(f, "btnOk_Click");
                    f.Close();
                });
                Assert.Equal(new[] { "保存配置成功!" }, texts);
                Assert.Equal(was ? "0" : "1", veldadex.comm.IniFile.IniReadValue("SYSSETUP", "auto_refresh"));
                bool shown = was;
                Boxes.Run(() => Boxes.Click(s_main, "SysOptionsMenuItem_Click"), f =>
                {
                    TreeView tv = Boxes.Field<TreeView>(f, "tvOption");
                    tv.SelectedNode = tv.Nodes.Find("AutoRefresh", true)[0];
                    shown = Boxes.Field<CheckBox>(f, "ckAutoRefresh").Checked;
                    f.Close();
                });
                Assert.Equal(!was, shown);
            }
            finally
            {
                if (old != null) File.WriteAllBytes(ini, old); else File.Delete(ini);
            }
        }

        /// <summary>选项 shows the stored "0" as 不自动锁屏/不自动退出; idle lock turned on
        /// there is on again when the next start reads the ini (GetLockAndExitPara).</summary>
        [Fact]
        public void Idle_lock_set_in_options_is_on_after_a_restart()
        {
            Start();
            string ini = Path.Combine(Global.LOCAL_APP_PATH, "Config.ini");
            byte[] old = File.Exists(ini) ? File.ReadAllBytes(ini) : null;
            try
            {
                veldadex.comm.IniFile.IniWriteValue("SYSSETUP", "auto_lock", "0");
                veldadex.comm.IniFile.IniWriteValue("SYSSETUP", "auto_exit", "0");
                bool noLock = false, noExit = false;
                Boxes.Run(() => Boxes.Click(s_main, "SysOptionsMenuItem_Click"), f =>
                {
                    TreeView tv = Boxes.Field<TreeView>(f, "tvOption");
                    tv.SelectedNode = tv.Nodes.Find("AutoLock", true)[0];
                    noLock = Boxes.Field<RadioButton>(f, "radNoLock").Checked;
                    noExit = Boxes.Field<RadioButton>(f, "radNoExit").Checked;
                    Boxes.Field<RadioButton>(f, "radLock").Checked = true;
                    Boxes.Click(f, "btnOk_Click");
                    f.Close();
                });
                Assert.True(noLock && noExit);
                Assert.Equal("0", veldadex.comm.IniFile.IniReadValue("SYSSETUP", "auto_exit"));
                Global.AUTO_LOCK = false;
                Boxes.Call(s_main, "GetLockAndExitPara");
                Assert.True(Global.AUTO_LOCK);
                Assert.False(Global.AUTO_EXIT);
            }
            finally
            {
                if (old != null) File.WriteAllBytes(ini, old); else File.Delete(ini);
                Global.AUTO_LOCK = Global.AUTO_EXIT = false;
            }
        }

        /// <summary>With promotion on, 行情 shows the quote board again and hides the
        /// promotion over it.</summary>
        [Fact]
        public void Quote_button_shows_the_board_and_hides_the_promotion()
        {
            LoggedIn();
            Global.POPULARIZE_FORM = true;
            // Made without the main window's upper panel (never shown here), so Visible is each
            // form's own; the board's Load (quote grids, colour thread) is not what is tested.
            SplitterPanel panel = Global.GMarketPanel;
            Global.GMarketPanel = null;
            veldadex.trans.form.trader.FrmTradeMarket board = new veldadex.trans.form.trader.FrmTradeMarket();
            FrmPopularizeInfo promo = new FrmPopularizeInfo();
            Global.GMarketPanel = panel;
            typeof(Form).GetEvent("Load").RemoveEventHandler(board, Delegate.CreateDelegate(typeof(EventHandler), board, "FrmTradeMarket_Load"));
            try
            {
                promo.Visible = true;
                Boxes.Click(s_main, "toolButton_MarketForm_Click");
                Assert.True(board.Visible);
                Assert.False(promo.Visible);
            }
            finally
            {
                board.Dispose();
                promo.Dispose();
                Global.GTransManager = null;
                Global.GPopularizeInfo = null;
                Global.POPULARIZE_FORM = false;
            }
        }

        /// <summary>A usable-funds alarm pushed for another user, whose current value holds this
        /// user's id as digits, shows no notice here; the same alarm for this user does.</summary>
        [Fact]
        public void Risk_alarm_of_another_user_shows_no_notice()
        {
            Start();
            Assert.Equal("00000000", Session.Login().rsp_code);
            Func<string, string> push = user =>
            {
                ArrayListMsg row = new ArrayListMsg();
                foreach (string c in new[] { "1", user, "", "20000000", "1", "10:45:00", "<", "10000001.50" }) row.Add(c);
                ArrayListMsg rows = new ArrayListMsg();
                rows.Add(row);
                return "#ApiName=onRiskAlarmNotify#oper_flag=1#alarm_result=" + rows + "#";
            };
            int before = Application.OpenForms.OfType<FrmMessage>().Count();
            try
            {
                s_main.dealBcRecvMsg(push("20000001"));
                Assert.Equal(before, Application.OpenForms.OfType<FrmMessage>().Count());
                s_main.dealBcRecvMsg(push(Session.User));
                Assert.Equal("可用资金预警", Boxes.Field<Label>(Application.OpenForms.OfType<FrmMessage>().Last(), "lbTitle").Text);
            }
            finally
            {
                foreach (FrmMessage f in Application.OpenForms.OfType<FrmMessage>().ToList()) f.Dispose();
            }
        }
    }
}
