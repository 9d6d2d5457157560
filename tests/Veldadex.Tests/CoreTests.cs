using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using veldadex;
using veldadex.comm;
using veldadex.control;
using veldadex.net;
using veldadex.trans.form.query;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;
using veldadex.transPIM.msg.rsp;
using Xunit;

namespace Veldadex.Tests
{
    /// <summary>
    /// The core the screens stand on: the message text and its parsing, the menu tree and what a
    /// click on it opens, pushes handed to their handler, the Windows stand-ins the program
    /// reads its settings and reports through, and the updater's download.
    /// </summary>
    public class CoreTests
    {
        static MainForm s_main;

        public CoreTests()
        {
            Session.Begin(this);
            Assert.Equal("00000000", Session.Login().rsp_code);
            // One main form for the class (menu clicks open into its tool strip, pushes land in its grids).
            if (s_main == null) s_main = new MainForm();
            Global.GMainForm = s_main;
        }

        // The text a message sends (ToString) read back by Parse, field by field by type.
        [Fact]
        public void Message_text_parses_back_into_strings_numbers_lists_and_tables()
        {
            RspT5109 sent = new RspT5109 { oper_flag = 2, c_lend_no = "L0001", acct_no = "1020000012", c_lend_amt = 3000, rsp_code = "00000000" };
            sent.alm_lend_flow_detail_can_cancel.Add(new ArrayListMsg(new[] { "F1", "100" }));
            sent.alm_lend_flow_detail_can_cancel.Add(new ArrayListMsg(new[] { "F2", "200" }));
            sent.htm_lend_flow_detail_cancel.Add(new Hashtable { { "flow_no", "W1" }, { "amt", "5" } });
            sent.htm_lend_flow_detail_cancel.Add(new Hashtable { { "flow_no", "W2" }, { "amt", "6" } });

            RspT5109 got = new RspT5109();
            got.Parse(sent.ToString());

            Assert.Equal(2, got.oper_flag);
            Assert.Equal(3000L, got.c_lend_amt);
            Assert.Equal("L0001", got.c_lend_no);
            Assert.Equal("1020000012", got.acct_no);
            // The redeclared rsp_code and RspBase's are both filled.
            Assert.Equal("00000000", got.rsp_code);
            Assert.Equal("00000000", ((RspBase)got).rsp_code);
            Assert.Equal(2, got.alm_lend_flow_detail_can_cancel.Count);
            Assert.Equal("200", ((ArrayListMsg)got.alm_lend_flow_detail_can_cancel[1])[1]);
            Assert.Equal(2, got.htm_lend_flow_detail_cancel.Count);
            Assert.Equal(new[] { "5", "6" }, Enumerable.Range(0, 2).Select(i => (string)got.htm_lend_flow_detail_cancel[i]["amt"]).ToArray());
            Assert.Equal("W2", got.htm_lend_flow_detail_cancel[1]["flow_no"]);
        }

        // Menu rows as the login reply carries them (a folder and a screen under it) make
        // the tree; a click on the screen's row opens the form the row names with its parameter.
        [Fact]
        public void Menu_rows_build_the_tree_and_a_click_opens_the_named_screen()
        {
            ArrayListMsg rows = new ArrayListMsg("M990000｜测试查询｜｜0｜｜｜｜｜｜0｜∧"
                + "M990100｜资金流水｜M990000｜1｜｜｜veldadex.trans.form.query.frmQuery｜ShowForm｜QryFundFlow｜1｜∧");
            s_main.setMenuInfo(rows);
            TreeNode folder = s_main.goldTreeView.GetTreeNode("M990000");
            Assert.Equal("测试查询", folder.Text);
            Assert.Equal(new[] { "M990100" }, folder.Nodes.Cast<TreeNode>().Select(n => n.Name).ToArray());

            Assert.Empty(Boxes.Run(() => s_main.goldTreeView.GoldTreeViewClick("M990100")));

            frmQuery frm = (frmQuery)s_main.MainFormToolStrip.GetForm("M990100");
            try
            {
                Assert.Equal("资金流水", frm.Text);
                Assert.Equal("QryFundFlow", Boxes.Field<string>(frm, "m_sQueryID"));
                // The query's own conditions (from its T6001 definition) are on the form.
                Assert.NotNull(Boxes.Field<Control>(frm, "gbQuery").Controls["start_date"]);
            }
            finally { frm.Close(); }
        }

        [Fact]
        public void Code_combo_selects_by_code_and_shows_the_name()
        {
            ComboBoxChar box = new ComboBoxChar();
            box.AddItem("b", "买入");
            box.AddItem("s", "卖出");
            box.SelectedItemValue = "s";
            Assert.Equal("卖出", box.SelectedItemText);
            box.SelectedItemValue = "x";    // no such code: the selection stays
            Assert.Equal("s", box.SelectedItemValue);
        }

        // A login reply's text read back by the reply's own Parse.
        [Fact]
        public void Login_reply_text_parses_into_its_menu_list_and_server_table()
        {
            RspT8004001 rsp = new RspT8004001();
            rsp.Parse("#rsp_code=00000000#user_id=10000001#user_name=张三#no_affirm_rpt_num=2#"
                + "alm_rennovel_menu_info=M010000｜交易中心｜｜0｜｜｜｜｜｜0｜∧M010100｜资金流水｜M010000｜1｜｜｜veldadex.trans.form.query.frmQuery｜ShowForm｜QryFundFlow｜1｜∧#"
                + "htm_server_info=server_code｜server_name｜∧1ˇlocalˇ｜∧#");
            Assert.Equal("00000000", rsp.rsp_code);
            Assert.Equal("张三", rsp.user_name);
            Assert.Equal(2, rsp.no_affirm_rpt_num);
            Assert.Equal(2, rsp.alm_rennovel_menu_info.Count);
            ArrayListMsg screen = (ArrayListMsg)rsp.alm_rennovel_menu_info[1];
            Assert.Equal(10, screen.Count);
            Assert.Equal("M010000", screen[2]);
            Assert.Equal("QryFundFlow", screen[8]);
            Assert.Equal(1, rsp.htm_server_info.Count);
            Assert.Equal("local", rsp.htm_server_info[0]["server_name"]);
        }

        // An order return of a kind the stand-in does not push (exchange-for-physical
        // application) goes through the handler BusiClassMap names into the order grid.
        [Fact]
        public void Order_return_push_lands_in_the_order_grid()
        {
            s_main.InitDgvEntrFlow();
            Assert.Equal("veldadex.broadcast.bctrans.BcTransonRecvRtnMiddleAppOrder", Global.SBusiClassMap["onRecvRtnMiddleAppOrder"]);
            s_main.dealBcRecvMsg("#ApiName=onRecvRtnMiddleAppOrder#localOrderID=LM990001#orderNo=M0099#clientID=10000001#instID=Au(T+D)"
                + "#buyOrSell=b#applyTime=10:30:00#amount=3#remainAmount=3#status=1#acctNo=10000001#");
            DataGridViewRow row = s_main.DgvEntrFlow.Rows.Cast<DataGridViewRow>()
                .Single(r => Convert.ToString(r.Cells["local_order_no"].Value) == "LM990001");
            Assert.Equal("M0099", Convert.ToString(row.Cells["order_no"].Value));
            Assert.Equal("Au(T+D)", Convert.ToString(row.Cells["prod_code"].Value));
            Assert.Equal("-", Convert.ToString(row.Cells["entr_price"].Value));
            Assert.Equal("3", Convert.ToString(row.Cells["remain_amount"].Value));
        }

        // Settings files through the kernel32 stand-in.
        [Fact]
        public void Ini_values_are_written_and_read_back_and_Config_ini_is_read()
        {
            string ini = Path.Combine(Path.GetTempPath(), "hct-" + Guid.NewGuid().ToString("N") + ".ini");
            IniFile.IniWriteValue(ini, "APP", "prod_code", "Au99.99");
            Assert.Equal("Au99.99", IniFile.IniReadValue(ini, "APP", "prod_code"));
            Assert.Equal("", IniFile.IniReadValue(ini, "APP", "no_such_key"));
            File.Delete(ini);

            // The program folder's Config.ini as shipped, then a value written into it.
            Assert.Equal("\\image\\title.ico", IniFile.readConfigByString("title_icon_path"));
            Assert.Equal("UpdateList.xml", IniFile.IniReadUpServer("upxmlpath"));
            string cfg = Path.Combine(Global.LOCAL_APP_PATH, "Config.ini");
            byte[] saved = File.ReadAllBytes(cfg);
            try
            {
                IniFile.writeConfigByInt("market_column_height", 30);
                Assert.Equal(30, IniFile.readConfigByInt("market_column_height"));
                Assert.Equal(0, IniFile.readConfigByInt("no_such_key"));
            }
            finally { File.WriteAllBytes(cfg, saved); }
        }

        // (ExcelUtil's export is read back with NPOI in QueryTests.) The report form
        // shows the data table it is given.
        [Fact]
        public void Report_form_shows_the_rows_of_its_data_source()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("exch_date");
            dt.Columns.Add("amt");
            dt.Rows.Add("20251201", "10");
            dt.Rows.Add("20251202", "20");
            frmReportView view = new frmReportView();
            view.AddDataSource("rpt_data", dt);
            view.Show();
            Application.DoEvents();
            try
            {
                Control rv = Boxes.Field<Control>(view, "reportViewer1");
                DataGridView grid = All(rv).OfType<DataGridView>().Single();
                Assert.Equal(new[] { "20251201", "20251202" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                    .Select(r => Convert.ToString(r.Cells["exch_date"].Value)).ToArray());
            }
            finally { view.Close(); }
        }

        static System.Collections.Generic.IEnumerable<Control> All(Control c)
        {
            foreach (Control k in c.Controls)
            {
                yield return k;
                foreach (Control g in All(k)) yield return g;
            }
        }

        // The stand-in offers ErrorCode.ini 1.0.1 (update.config has 1.0.0); the update
        // server list is as FrmLogin.GetUpdateServerList makes it, pointing at the stand-in.
        // AutoUpdater works in Global.LOCAL_APP_PATH, the test's program folder.
        [Fact]
        public void Updater_finds_the_newer_file_downloads_it_and_records_its_version()
        {
            string dir = Global.LOCAL_APP_PATH;
            string cfg = Path.Combine(dir, "update.config"), temp = Path.Combine(dir, "temp");
            Assert.False(Directory.Exists(temp));
            string saved = File.ReadAllText(cfg);
            Global.ALM_UPDATE_SERVER.Clear();
            Global.ALM_UPDATE_SERVER.Add(new ServerInfo { sTransHost = "127.0.0.1", sTransPort = Global.GServerInfo.sTransPort });
            try
            {
                AutoUpdater au = new AutoUpdater();
                Assert.Equal("1.0.0", au.GetCurrentVer());
                Assert.Equal(1, au.CheckNewVer());
                Assert.Equal("1.0.1", Global.NEW_VER);
                Assert.True(au.Update());
                string served = Path.Combine(ServerDir(), "files", "ErrorCode.ini");
                Assert.Equal(File.ReadAllBytes(served), File.ReadAllBytes(Path.Combine(temp, "ErrorCode.ini")));
                Assert.Equal("1.0.1", new AutoUpdater().GetCurrentVer());
                Assert.Equal(0, new AutoUpdater().CheckNewVer());
            }
            finally
            {
                File.WriteAllText(cfg, saved);
                if (Directory.Exists(temp)) Directory.Delete(temp, true);
            }
        }

        /// <summary>The stand-in server's folder (TradeServer/ under the built program folder).</summary>
        static string ServerDir()
        {
            foreach (AssemblyMetadataAttribute a in typeof(Session).Assembly.GetCustomAttributes(typeof(AssemblyMetadataAttribute), false))
                if (a.Key == "ProgramDir") return Path.Combine(a.Value, "TradeServer");
            return Path.Combine(Session.ProgramDir, "TradeServer");
        }
    }
}
