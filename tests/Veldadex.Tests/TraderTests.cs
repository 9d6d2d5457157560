using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using veldadex;
using veldadex.broadcast;
using veldadex.trans.form.trader;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using Xunit;

namespace Veldadex.Tests
{
    /// <summary>
    /// Agency-gold trading screens (quote board, order entry, order/fill monitor, account
    /// overview...) against the stand-in. The trader 1020000012 (seed.trader.txt) has its user id
    /// equal to its account, as the order screens send acct_no = the login user id.
    /// </summary>
    public class TraderTests
    {
        const string Trader = "1020000012";

        static MainForm s_main;
        static Form s_host;

        /// <summary>The quote board's [APP] settings (market_* / price_* / prod_code_stor); written
        /// into the test's Config.ini when it has none yet.</summary>
        static readonly string[] BoardConfig = {
            "market_view_field=instID｜合约｜∧name｜名称｜∧last｜最新价｜∧upDown｜涨跌｜∧upDownRate｜涨跌幅(%)｜∧bid1｜买价｜∧bidLot1｜买量｜∧ask1｜卖价｜∧askLot1｜卖量｜∧volume｜成交量｜∧weight｜成交重量｜∧turnOver｜成交金额｜∧open｜开盘价｜∧high｜最高价｜∧low｜最低价｜∧lastSettle｜昨结算｜∧Posi｜持仓量｜∧quoteTime｜行情时间｜∧",
            "market_all_field=instID｜合约｜∧name｜名称｜∧last｜最新价｜∧upDown｜涨跌｜∧upDownRate｜涨跌幅(%)｜∧bid1｜买价｜∧bidLot1｜买量｜∧ask1｜卖价｜∧askLot1｜卖量｜∧volume｜成交量｜∧weight｜成交重量｜∧turnOver｜成交金额｜∧open｜开盘价｜∧high｜最高价｜∧low｜最低价｜∧close｜收盘价｜∧settle｜结算价｜∧lastSettle｜昨结算｜∧lastClose｜昨收盘｜∧highLimit｜涨停板｜∧lowLimit｜跌停板｜∧average｜均价｜∧Posi｜持仓量｜∧quoteDate｜行情日期｜∧quoteTime｜行情时间｜∧",
            "market_color_field=last｜最新价｜∧upDown｜涨跌｜∧upDownRate｜涨跌幅(%)｜∧bid1｜买价｜∧ask1｜卖价｜∧open｜开盘价｜∧high｜最高价｜∧low｜最低价｜∧",
            "market_all_color=last｜最新价｜∧upDown｜涨跌｜∧upDownRate｜涨跌幅(%)｜∧bid1｜买价｜∧ask1｜卖价｜∧open｜开盘价｜∧high｜最高价｜∧low｜最低价｜∧average｜均价｜∧settle｜结算价｜∧",
            "market_format_field=turnOver∧",
            "market_right_field=last∧upDown∧upDownRate∧bid1∧bidLot1∧ask1∧askLot1∧volume∧weight∧turnOver∧open∧high∧low∧lastSettle∧Posi∧",
            "market_font=宋体∧10.5∧0∧",
            "price_font=宋体∧10.5∧0∧",
            "market_column_height=22",
            "price_column_height=18",
            "market_back_color=-1",
            "market_normal_color=-16777216",
            "market_up_color=-65536",
            "market_down_color=-16744448",
            "market_prod_color=-16776961",
            "price_back_color=-1",
            "price_buy_color=-65536",
            "price_sale_color=-16744448",
            "price_price_color=-16777216",
            "price_amount_color=-16776961",
            "prod_code_stor=Au99.99｜1｜∧Au99.95｜1｜∧Au(T+D)｜1｜∧Ag(T+D)｜1｜∧Au(T+5)｜1｜∧" };

        public TraderTests()
        {
            Session.Begin(this);
        }

        /// <summary>Logs the trader in, makes the main form that owns the order and fill grids,
        /// and starts the push link.</summary>
        static void Start()
        {
            if (s_main != null) return;
            Assert.Equal("00000000", Session.Login(Trader).rsp_code);
            if (veldadex.comm.IniFile.readConfigByString("market_view_field").Length == 0)
                foreach (string kv in BoardConfig)
                    veldadex.comm.IniFile.IniWriteValue("APP", kv.Substring(0, kv.IndexOf('=')), kv.Substring(kv.IndexOf('=') + 1));
            s_main = new MainForm();
            Global.GMainForm = s_main;
            s_main.InitDgvEntrFlow();
            s_main.InitDgvMatchFlow();
            // The upper panel the quote board sits in, as MainForm sets Global.GMarketPanel.
            s_host = new Form { Size = new System.Drawing.Size(1000, 400) };
            SplitContainer split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            s_host.Controls.Add(split);
            Global.GMarketPanel = split.Panel1;
            s_host.Show();
            // The push link registers with the login's user and password, as FrmLogin sets them.
            Global.GBcMsgReqLink.user_id = Trader;
            Global.GBcMsgReqLink.user_pwd = Global.GPassWord;
            Global.GBcMsgReqLink.branch_id = Global.GReqHead.branch_id;
            BroadcastServer.RunServer();
            // The link registers on its own thread; the stand-in pushes only to registered links.
            System.Threading.Thread.Sleep(1000);
        }

        /// <summary>Hands the queued pushes to the main form's handler, as its dispose thread
        /// does, until nothing more arrives for a while.</summary>
        static void Pump(int quietMs = 600)
        {
            DateTime last = DateTime.Now;
            while ((DateTime.Now - last).TotalMilliseconds < quietMs)
            {
                object m = BroadcastServer.Dequeue();
                if (m == null) { Application.DoEvents(); System.Threading.Thread.Sleep(20); continue; }
                s_main.dealBcRecvMsg((string)m);
                last = DateTime.Now;
            }
        }

        /// <summary>Hands pushes to the main form one by one until the condition holds.</summary>
        static bool PumpUntil(Func<bool> cond, int ms = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                if (cond()) return true;
                object m = BroadcastServer.Dequeue();
                if (m == null) { Application.DoEvents(); System.Threading.Thread.Sleep(20); continue; }
                s_main.dealBcRecvMsg((string)m);
            }
            return cond();
        }

        /// <summary>The quote the stand-in's seed holds for Au99.99, as its quote push carries it
        /// (the test server runs without the periodic quote pushes).</summary>
        static void QuotePush()
        {
            s_main.dealBcRecvMsg("#ApiName=onRecvSpotQuotation#instID=Au99.99#name=黄金99.99#lastSettle=560.0#last=560.0#open=560.0"
                + "#high=560.0#low=560.0#highLimit=616.0#lowLimit=504.0#bid1=559.99#bidLot1=10#ask1=560.01#askLot1=10#");
        }

        /// <summary>Runs the message loop until the condition holds (or 3 s pass).</summary>
        static void Idle(Func<bool> cond)
        {
            DateTime end = DateTime.Now.AddSeconds(3);
            while (!cond() && DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }

        static List<DataGridViewRow> Rows(DataGridView g, string col, string value)
        {
            return g.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells[col].Value) == value).ToList();
        }

        static RspT1020 Acct()
        {
            ReqT1020 req = new ReqT1020();
            RspT1020 rsp = new RspT1020();
            req.oper_flag = 1;
            req.acct_no = Trader;
            req.qry_fund = "1";
            req.qry_storage = "1";
            req.qry_defer = "1";
            MsgUtil.TransForNormal(req, rsp);
            return rsp;
        }

        /// <summary>FrmAcctInfo's fund grid: the value of the row with that caption.</summary>
        static string FundCell(FrmAcctInfo f, string caption)
        {
            DataGridView g = Boxes.Field<DataGridView>(f, "dgvFundInfo");
            foreach (DataGridViewRow r in g.Rows)
                if (Convert.ToString(r.Cells[0].Value) == caption) return Convert.ToString(r.Cells[1].Value);
            return null;
        }

        static FrmTradeMarket s_board;

        /// <summary>The quote board, open for the whole session as MainForm keeps it (the order
        /// screens take their products and ladder from it), with the current quote.</summary>
        static FrmTradeMarket Board()
        {
            if (s_board == null)
            {
                s_board = new FrmTradeMarket();
                s_board.ShowForm("");
                Application.DoEvents();
            }
            QuotePush();
            return s_board;
        }

        // The quote shows on the board, the one-click buy at
        // the ask is sent as ReqT4011, shows in the order grid by push, fills, and the account
        // overview shows less money and more stock.
        [Fact]
        public void QuoteBoardBuyFillsAndAccountShowsIt()
        {
            Start();
            FrmTradeMarket board = Board();
            DataGridView prod = Boxes.Field<DataGridView>(board, "dgvMarketProd");
            Assert.Equal("560", Convert.ToString(Rows(prod, "instID", "Au99.99")[0].Cells["last"].Value));
            board.Refush_MarketProd("Au99.99");
            Boxes.Field<TextBox>(board, "txtAmount").Text = "1";
            Button buy = Boxes.Field<Button>(board, "btn_buy");
            Assert.Equal("560.01", buy.Text);
            RspT1020 before = Acct();

            Boxes.Call(board, "btn_buy_Click", buy, EventArgs.Empty);

            Assert.Contains("报单已发送！", Boxes.Texts);
            bool seen = PumpUntil(() => s_main.DgvEntrFlow.Rows.Count > 0 && Rows(s_main.DgvEntrFlow, "prod_code", "Au99.99").Count > 0);
            Assert.True(seen);
            Assert.True(PumpUntil(() => Rows(s_main.DgvMatchFlow, "prod_code", "Au99.99").Count > 0));
            Pump();
            Assert.Empty(Rows(s_main.DgvEntrFlow, "prod_code", "Au99.99"));    // filled: gone from the live grid
            Assert.Equal("1", Convert.ToString(Rows(s_main.DgvMatchFlow, "prod_code", "Au99.99")[0].Cells["match_amount"].Value));

            FrmAcctInfo acct = new FrmAcctInfo(Trader, "李四", "Au99.99");
            acct.DispFundInfo();
            double cost = 560.01 * 1000 * (1 + 0.0008);
            double expect = double.Parse(before.f_curr_bal) - cost;
            Assert.Equal(expect, double.Parse(FundCell(acct, "当前余额").Replace(",", "")), 1);
            RspT1020 after = Acct();
            RspT1020 stor = (RspT1020)after.hlm_stor_info.ToObjects(after.GetType()).Cast<RspT1020>().First(s => s.s_variety_id == "Au99.99");
            Assert.Equal(4000, double.Parse(stor.s_curr_amt), 1);
        }

        // FrmTradeCommit: a buy below the ask rests in the order grid (funds
        // frozen), a timed cancel set through FrmAutoCancel takes it out and frees the funds.
        [Fact]
        public void CommitOrderRestsThenTimedCancelRemovesIt()
        {
            Start();
            Board();
            FrmTradeCommit commit = new FrmTradeCommit();
            commit.Set_CurrProd("Au99.99", "现货买入", 559.00m, "1");
            commit.Show();
            Idle(() => Boxes.Field<ComboBox>(commit, "cmbExchCode").SelectedIndex >= 0);
            Control btn = Boxes.Field<Control>(commit, "btnCommit");
            Boxes.Call(commit, "btnCommit_Click", btn, EventArgs.Empty);
            Assert.Contains("报单已发送！", Boxes.Texts);
            Assert.True(PumpUntil(() => Rows(s_main.DgvEntrFlow, "entr_price", "559.00").Count > 0));
            Pump();
            DataGridViewRow row = Rows(s_main.DgvEntrFlow, "entr_price", "559.00")[0];
            Assert.Equal("1", Convert.ToString(row.Cells["remain_amount"].Value));
            Assert.Equal("未成交", Convert.ToString(row.Cells["entr_stat"].Value));
            string orderNo = Convert.ToString(row.Cells["order_no"].Value);
            double frozen = double.Parse(Acct().f_exch_froz_bal);
            Assert.Equal(559.00 * 1000 * 1.0008, frozen, 1);

            FrmAutoCancel cancel = new FrmAutoCancel(new ArrayList { orderNo });
            Boxes.Field<DateTimePicker>(cancel, "AutoTime").Value = DateTime.Now;
            Boxes.Call(cancel, "btnOK_Click", null, EventArgs.Empty);
            Assert.Contains("定时撤单请求已发送！", Boxes.Texts);
            Assert.True(PumpUntil(() => Rows(s_main.DgvEntrFlow, "order_no", orderNo).Count == 0));
            Assert.Equal(0, double.Parse(Acct().f_exch_froz_bal), 1);
        }

        // The trading centre's 撤单 cancels the two orders checked in the order grid
        // (T4061); the cancel pushes take them out of the grid and the funds are freed.
        [Fact]
        public void TradeRequestCancelsTheCheckedOrders()
        {
            Start();
            Board();
            double frozen = double.Parse(Acct().f_exch_froz_bal);
            List<string> orderNos = new List<string>();
            foreach (decimal price in new[] { 558.00m, 557.00m })
            {
                FrmTradeCommit commit = new FrmTradeCommit();
                commit.Set_CurrProd("Au99.99", "现货买入", price, "1");
                commit.Show();
                Idle(() => Boxes.Field<ComboBox>(commit, "cmbExchCode").SelectedIndex >= 0);
                Boxes.Call(commit, "btnCommit_Click", Boxes.Field<Control>(commit, "btnCommit"), EventArgs.Empty);
                string p = price.ToString("0.00");
                Assert.True(PumpUntil(() => Rows(s_main.DgvEntrFlow, "entr_price", p).Any(r => Convert.ToString(r.Cells["order_no"].Value) != "")));
                orderNos.Add(Convert.ToString(Rows(s_main.DgvEntrFlow, "entr_price", p)[0].Cells["order_no"].Value));
            }
            Pump();
            FrmTradeRequest centre = new FrmTradeRequest();
            centre.ShowForm("");
            foreach (string no in orderNos)
                s_main.DgvEntrFlow_CellClick(null, new DataGridViewCellEventArgs(0, Rows(s_main.DgvEntrFlow, "order_no", no)[0].Index));
            Boxes.Click(centre, "btnCancelOrder_Click");
            Assert.Contains("撤单请求已发送！", Boxes.Texts);
            Assert.True(PumpUntil(() => orderNos.All(no => Rows(s_main.DgvEntrFlow, "order_no", no).Count == 0)));
            Assert.Equal(frozen, double.Parse(Acct().f_exch_froz_bal), 1);
            centre.Close();
        }

        // The board's own check: with no quantity nothing is sent.
        [Fact]
        public void EmptyQuantityIsRefusedByTheBoard()
        {
            Start();
            FrmTradeMarket board = Board();
            board.Refush_MarketProd("Au99.99");
            Boxes.Field<TextBox>(board, "txtAmount").Text = "";
            int n = Boxes.Texts.Count;
            Boxes.Call(board, "btn_buy_Click", Boxes.Field<Button>(board, "btn_buy"), EventArgs.Empty);
            Assert.Equal("请输入委托数量！", Boxes.Texts.Last());
            Assert.Equal(n + 1, Boxes.Texts.Count);   // no confirmation, no send
        }

        // A zero quantity passes the screens (none checks for 0) and the server refuses it.
        [Fact]
        public void ZeroQuantityIsRefused()
        {
            Start();
            Board();
            FrmTradeCommit commit = new FrmTradeCommit();
            commit.Set_CurrProd("Au99.99", "现货买入", 560.01m, "0");
            commit.Show();
            Idle(() => Boxes.Field<ComboBox>(commit, "cmbExchCode").SelectedIndex >= 0);
            Boxes.Call(commit, "btnCommit_Click", Boxes.Field<Control>(commit, "btnCommit"), EventArgs.Empty);
            Assert.Contains("委托数量必须大于0！", Boxes.Texts);
            Assert.DoesNotContain("报单已发送！", Boxes.Texts.Skip(Boxes.Texts.LastIndexOf("委托数量必须大于0！")));
        }
            // A deferred open long from FrmTradeCommit at the ask fills; FrmAcctInfo then
        // shows the margin taken on open and the larger long position once its contract is picked, and
        // the 风险度 button the risk degree pushed after the fill, the one T3099 answers.
        [Fact]
        public void CommitDeferOpenFillsAndPositionShows()
        {
            Start();
            Board();
            RspT1020 before = Acct();
            FrmTradeCommit commit = new FrmTradeCommit();
            commit.Set_CurrProd("Au(T+D)", "延期开多仓", 559.51m, "1");
            commit.Show();
            Idle(() => Boxes.Field<ComboBox>(commit, "cmbExchCode").SelectedIndex >= 0);
            Boxes.Call(commit, "btnCommit_Click", Boxes.Field<Control>(commit, "btnCommit"), EventArgs.Empty);
            Assert.True(PumpUntil(() => Rows(s_main.DgvMatchFlow, "prod_code", "Au(T+D)").Count > 0));
            Pump();
            Assert.Empty(Rows(s_main.DgvEntrFlow, "prod_code", "Au(T+D)"));
            commit.Close();
            RspT3099 risk = new RspT3099();
            MsgUtil.TransForNormal(new ReqT3099 { oper_flag = 0, acct_no = Trader }, risk);
            Assert.Equal("请点击刷新\n风险度:" + double.Parse(veldadex.comm.CommUtil.FormatDecimal(risk.risk_degree1)),
                Boxes.Field<ToolStripItem>(s_main, "tbtnRisk").Text);

            FrmAcctInfo acct = new FrmAcctInfo(Trader, "李四", "Au(T+D)");
            Boxes.Call(acct, "FrmAcctInfo_Load", null, EventArgs.Empty);
            Boxes.Field<veldadex.control.ComboBoxChar>(acct, "cmbProdCode").SelectedItemValue = "Au(T+D)";
            DataGridView posi = Boxes.Field<DataGridView>(acct, "dgvPosiInfo");
            string longs = posi.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells[0].Value) == "当前多仓").Select(r => Convert.ToString(r.Cells[1].Value)).First();
            Assert.Equal("4", longs);
            double margin = 559.51 * 1000 * 0.07;
            Assert.Equal(double.Parse(before.f_posi_margin) + margin, double.Parse(FundCell(acct, "持仓保证金").Replace(",", "")), 1);
        }

        // With 成交统计 on, each fill entering the fill grid recounts the summary: two Au99.95
        // buy fills show as 2 lots at their average price.
        [Fact]
        public void FillSummaryCountsTwoFills()
        {
            Start();
            DataGridView sum = s_main.DgvMatchSummary;
            Global.IS_MATCH_SUMMARY = true;
            foreach (string p in new[] { "560.00", "560.10" })
                s_main.dealBcRecvMsg("#ApiName=onRecvRtnSpotMatch#matchNo=MS" + p + "#orderNo=OS" + p + "#buyOrSell=b#clientID=" + Trader
                    + "#acctNo=" + Trader + "#instID=Au99.95#price=" + p + "#volume=1#matchTime=10:00:00#");
            Global.IS_MATCH_SUMMARY = false;
            List<DataGridViewRow> rows = Rows(sum, "prod_code", "Au99.95");
            Assert.Equal("2", Convert.ToString(rows.First(r => Convert.ToString(r.Cells["sum_type"].Value) == "总量(手)").Cells["4011"].Value));
            Assert.Equal("560.05", Convert.ToString(rows.First(r => Convert.ToString(r.Cells["sum_type"].Value) != "总量(手)").Cells["4011"].Value));
        }

        // FrmFlatManage lists the account's forced-liquidation orders of the date range.
        [Fact]
        public void FlatOrdersAreListed()
        {
            Start();
            veldadex.trans.form.risk.FrmFlatManage frm = new veldadex.trans.form.risk.FrmFlatManage();
            frm.ShowForm("");
            Boxes.Field<DateTimePicker>(frm, "dtStart").Value = new DateTime(2026, 1, 1);
            Boxes.Field<DateTimePicker>(frm, "dtEnd").Value = new DateTime(2026, 1, 31);
            Boxes.Call(frm, "btnQuery_Click", null, EventArgs.Empty);
            DataGridView grid = Boxes.Field<DataGridView>(frm, "dgOrderList");
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("F0000001", Convert.ToString(grid.Rows[0].Cells["float_id"].Value));
            Assert.Equal("卖", Convert.ToString(grid.Rows[0].Cells["derection"].Value));
            Assert.Equal("已成交", Convert.ToString(grid.Rows[0].Cells["order_status"].Value));
            Boxes.Field<DateTimePicker>(frm, "dtStart").Value = new DateTime(2026, 2, 1);
            Boxes.Field<DateTimePicker>(frm, "dtEnd").Value = new DateTime(2026, 2, 28);
            Boxes.Call(frm, "btnQuery_Click", null, EventArgs.Empty);
            Assert.Equal(0, grid.Rows.Count);
            frm.Close();
        }

        // An alert saved through FrmAlarmParaCfg (bid above 600, sound only) is left alone by
        // MainForm.QuoAlarm on a quote below it and fires on one above it (its last-fired stamp
        // replaces "begin").
        [Fact]
        public void PriceAlertFiresOnlyWhenTheQuoteCrossesIt()
        {
            Start();
            veldadex.trans.form.system.FrmAlarmParaCfg cfg = new veldadex.trans.form.system.FrmAlarmParaCfg();
            // Under the main form's workshop panel (not shown here) Load is not raised on Show.
            cfg.Show();
            Boxes.Call(cfg, "FrmAlarmParaCfg_Load", null, EventArgs.Empty);
            Boxes.Call(cfg, "btnAdd_Click", null, EventArgs.Empty);
            Boxes.Field<veldadex.control.ComboBoxChar>(cfg, "cmbAlarmItem").SelectedItemValue = "Au99.95";
            Boxes.Field<veldadex.control.ComboBoxChar>(cfg, "cmbCondition").SelectedItemValue = "买>";
            Boxes.Field<TextBox>(cfg, "txtAlarmValue").Text = "600";
            Boxes.Field<veldadex.control.ComboBoxChar>(cfg, "cmbAlarmMode").SelectedItemValue = "2";
            Boxes.Field<DateTimePicker>(cfg, "dtStart").Value = DateTime.Today;
            Boxes.Field<DateTimePicker>(cfg, "dtEnd").Value = DateTime.Today.AddDays(1).AddSeconds(-1);
            Boxes.Call(cfg, "btnSave_Click", null, EventArgs.Empty);
            Assert.Contains("操作成功!", Boxes.Texts);
            cfg.Close();
            veldadex.trans.msg.ArrayListMsg alarm = (veldadex.trans.msg.ArrayListMsg)Global.GHtAlarmCfg["Au99.95"];
            Assert.Equal("600", Convert.ToString(alarm[1]));

            s_main.QuoAlarm(new veldadex.broadcast.bcmsg.BcMsgInstQuotation { instID = "Au99.95", bid1 = 599.99, ask1 = 600.01 });
            Assert.Equal("begin", Convert.ToString(((veldadex.trans.msg.ArrayListMsg)Global.GHtAlarmCfg["Au99.95"])[6]));
            s_main.QuoAlarm(new veldadex.broadcast.bcmsg.BcMsgInstQuotation { instID = "Au99.95", bid1 = 600.01, ask1 = 600.03 });
            Assert.NotEqual("begin", Convert.ToString(((veldadex.trans.msg.ArrayListMsg)Global.GHtAlarmCfg["Au99.95"])[6]));
        }

        // A condition order added through FrmOrderTriggerSet shows in FrmConditionOrder's
        // list as waiting; 修改 there changes its trigger; cancelling it turns it to cancelled.
        [Fact]
        public void ConditionOrderIsListedAndCancelled()
        {
            Start();
            FrmConditionOrder list = new FrmConditionOrder();
            list.ShowForm("");
            Boxes.Call(list, "FrmConditionOrder_Load", null, EventArgs.Empty);
            FrmOrderTriggerSet add = new FrmOrderTriggerSet(2);
            add.Show();
            Boxes.Field<veldadex.control.ComboBoxChar>(add, "cmbProdCode").SelectedItemValue = "Au99.99";
            Boxes.Call(add, "cmbProdCode_SelectedIndexChanged", null, EventArgs.Empty);
            Boxes.Field<veldadex.control.ComboBoxChar>(add, "cmbExchCode").SelectedItemValue = "4011";
            Boxes.Field<veldadex.control.ComboBoxChar>(add, "cmbTriggerPriceType").SelectedItemValue = "last";
            Boxes.Field<veldadex.control.ComboBoxChar>(add, "operation").SelectedItemValue = "<=";
            Boxes.Field<TextBox>(add, "txtTriggerValue").Text = "550";
            Boxes.Field<veldadex.control.ComboBoxChar>(add, "entr_price_type").SelectedItemValue = "ask1";
            Boxes.Field<veldadex.control.ComboBoxChar>(add, "entr_price_offset_type").SelectedItemValue = "1";
            Boxes.Field<TextBox>(add, "entr_price_offset").Text = "0";
            Boxes.Field<TextBox>(add, "entr_amt").Text = "2";
            Boxes.Call(add, "btnSav_Click", null, EventArgs.Empty);
            Assert.Contains("保存成功", Boxes.Texts);
            add.Close();

            DataGridView grid = Boxes.Field<DataGridView>(list, "dgvResult");
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Last(r => Convert.ToString(r.Cells[8].Value) == "Au99.99");
            Assert.Equal("未发送", Convert.ToString(row.Cells[6].Value));
            Assert.Equal("550", Convert.ToString(row.Cells[11].Value));
            string seq = Convert.ToString(row.Cells[2].Value);
            grid.ClearSelection();
            row.Selected = true;
            Boxes.Call(list, "dgvResult_CellContentClick", grid, new DataGridViewCellEventArgs(8, row.Index));
            List<string> texts = Boxes.Run(() => Boxes.Click(list, "btnModify_Click"), f =>
            {
                Boxes.Field<TextBox>(f, "txtTriggerValue").Text = "545";
                Boxes.Click(f, "btnSav_Click");
                f.Close();
            });
            Assert.Contains("保存成功", texts);
            row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[2].Value) == seq);
            Assert.Equal("545", Convert.ToString(row.Cells[11].Value));
            grid.ClearSelection();
            row.Selected = true;
            Boxes.Call(list, "btnDelete_Click", null, EventArgs.Empty);
            row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[2].Value) == seq);
            Assert.Equal("已撤销", Convert.ToString(row.Cells[6].Value));
            list.Close();
        }

        // 修改 then 保存 without retyping keeps a condition order's 比率 offset (-0.5 %) and a
        // stop-loss order's trigger and 比率 offset (5 %, -0.5 %) as stored.
        [Fact]
        public void ModifyWithoutRetypingKeepsTheRatios()
        {
            Start();
            FrmConditionOrder list = new FrmConditionOrder();
            list.ShowForm("");
            Global.GFrmConditionOrder = null;   // an earlier test's list, closed, may hold it
            Boxes.Call(list, "FrmConditionOrder_Load", null, EventArgs.Empty);
            // 保存 once the dialog has loaded (the stop-loss one shows a box while loading).
            Action<Form> save = null;
            save = f =>
            {
                if (Boxes.Field<ComboBox>(f, "entr_price_offset_type").SelectedIndex < 0) { f.BeginInvoke((MethodInvoker)(() => save(f))); return; }
                Boxes.Click(f, "btnSav_Click");
                f.Close();
            };
            for (int tab = 0; tab < 2; tab++)
            {
                string trigger = tab == 0 ? "550" : "0.05";
                MsgUtil.TransForNormal(new ReqT4075 { oper_flag = 2, acct_no = Trader, order_send_type = tab == 0 ? "5" : "7", prod_code = "Au(T+D)",
                    exch_code = "4043", trigger_price_type = "last", operation = "<=", trigger_value = trigger, entr_price_type = "last",
                    entr_price_offset_type = "2", entr_price_offset = "-0.005", entr_amt = 1, due_date = Global.GExchDate, amt_type = "1" }, new RspT4075());
                Boxes.Field<TabControl>(list, "tbOrder").SelectedIndex = tab;
                Boxes.Click(list, tab == 0 ? "btnQuery_Click" : "btnQueryL_Click");
                DataGridView grid = Boxes.Field<DataGridView>(list, tab == 0 ? "dgvResult" : "dgvResultL");
                grid.ClearSelection();
                grid.Rows[grid.Rows.Count - 1].Selected = true;
                Boxes.Call(list, tab == 0 ? "dgvResult_CellContentClick" : "dgvResultL_CellContentClick", grid, new DataGridViewCellEventArgs(8, grid.Rows.Count - 1));
                Assert.Contains("保存成功", Boxes.Run(() => Boxes.Click(list, "btnModify_Click"), save));
                DataGridViewRow row = grid.Rows[grid.Rows.Count - 1];
                Assert.Equal(trigger + "|-0.005", row.Cells[11].Value + "|" + row.Cells[14].Value);
            }
            list.Close();
        }

        // 修改 changes the row selected in the list (here by keyboard, with no cell clicked),
        // not the row whose cell was clicked before.
        [Fact]
        public void ModifyChangesTheSelectedRow()
        {
            Start();
            FrmConditionOrder list = new FrmConditionOrder();
            list.ShowForm("");
            Global.GFrmConditionOrder = null;   // an earlier test's list, closed, may hold it
            Boxes.Call(list, "FrmConditionOrder_Load", null, EventArgs.Empty);
            foreach (string value in new[] { "531", "532" })
                MsgUtil.TransForNormal(new ReqT4075 { oper_flag = 2, acct_no = Trader, order_send_type = "5", prod_code = "Au(T+D)",
                    exch_code = "4043", trigger_price_type = "last", operation = "<=", trigger_value = value, entr_price_type = "last",
                    entr_price_offset_type = "1", entr_price_offset = "0", entr_amt = 1, due_date = Global.GExchDate, amt_type = "1" }, new RspT4075());
            Boxes.Click(list, "btnQuery_Click");
            DataGridView grid = Boxes.Field<DataGridView>(list, "dgvResult");
            DataGridViewRow first = grid.Rows.Cast<DataGridViewRow>().Last(r => Convert.ToString(r.Cells[11].Value) == "531");
            DataGridViewRow second = grid.Rows.Cast<DataGridViewRow>().Last(r => Convert.ToString(r.Cells[11].Value) == "532");
            string firstSeq = Convert.ToString(first.Cells[2].Value), secondSeq = Convert.ToString(second.Cells[2].Value);
            Boxes.Call(list, "dgvResult_CellContentClick", grid, new DataGridViewCellEventArgs(8, first.Index));
            grid.ClearSelection();
            second.Selected = true;
            Assert.Contains("保存成功", Boxes.Run(() => Boxes.Click(list, "btnModify_Click"), f =>
            {
                Boxes.Field<TextBox>(f, "txtTriggerValue").Text = "533";
                Boxes.Click(f, "btnSav_Click");
                f.Close();
            }));
            Func<string, string> triggerOf = seq => Convert.ToString(grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[2].Value) == seq).Cells[11].Value);
            Assert.Equal("533", triggerOf(secondSeq));
            Assert.Equal("531", triggerOf(firstSeq));
            list.Close();
            Global.GFrmConditionOrder = null;   // the next list registers itself on Load
        }

        // The calculator's close trial for one deferred long lot shows one lot fewer, the
        // close fee of that lot (560 x 1000 g x 0.0008) and the usable funds after it (the lot's
        // margin and profit in, the fee out); 计算 for opening 2 lots at 560 shows their value,
        // fee and margin (0.07).
        [Fact]
        public void CloseTrialShowsLotsLeftAndFee()
        {
            Start();
            Board();
            FrmCovTry calc = new FrmCovTry();
            calc.ShowForm("");
            Boxes.Field<veldadex.control.ComboBoxChar>(calc, "prod_code").SelectedItemValue = "Au(T+D)";
            int usable = int.Parse(Boxes.Field<Control>(calc, "lab_can_use_long").Text);
            Boxes.Field<veldadex.control.ComboBoxChar>(calc, "clear_stor_direct").SelectedItemValue = "s";
            Boxes.Field<TextBox>(calc, "clear_stor_price").Text = "560";
            Boxes.Field<TextBox>(calc, "clear_stor_number").Text = "1";
            Boxes.Call(calc, "try_do_Click", null, EventArgs.Empty);
            Assert.Equal((usable - 1).ToString("#,##0.00"), Boxes.Field<Control>(calc, "lab_remain_long").Text);
            Assert.Equal("448.00", Boxes.Field<Control>(calc, "lab_cov_exch_fare").Text);
            RspT1020 acct = Boxes.Field<RspT1020>(calc, "m_rspT1020");
            RspT1020 posi = acct.htm_td_info.ToArrayList(typeof(RspT1020)).Cast<RspT1020>().Single(p => p.td_prod_code == "Au(T+D)");
            double after = double.Parse(acct.f_can_use_bal) + double.Parse(posi.td_long_margin) / double.Parse(posi.td_long_amt)
                + (560 - double.Parse(posi.td_long_posi_avg_price)) * 1000 - 448;
            Assert.Equal(after.ToString("#,##0.00"), Boxes.Field<Control>(calc, "lab_can_use_bal").Text);

            Boxes.Call(calc, "cmbProdCode_MouseClick", null, null);
            Boxes.Field<veldadex.control.ComboBoxChar>(calc, "cmbProdCode").SelectedItemValue = "Au(T+D)";
            Boxes.Field<veldadex.control.ComboBoxChar>(calc, "cmbExchCode").SelectedItemValue = "4041";
            Boxes.Field<TextBox>(calc, "txtAmount").Text = "2";
            Boxes.Field<TextBox>(calc, "txtPrice").Text = "560";
            Assert.Empty(Boxes.Run(() => Boxes.Call(calc, "btnSure_Click", null, EventArgs.Empty)));
            Assert.Equal("1,120,000.00", Boxes.Field<Control>(calc, "labexchbal").Text);
            Assert.Equal("896.00", Boxes.Field<Control>(calc, "labexchfare").Text);
            Assert.Equal("78,400.00", Boxes.Field<Control>(calc, "labmargin").Text);
            calc.Close();
        }

        // FrmRiskNotifyQuery lists the trader's risk notice of the time window and none
        // outside it; with no account given, only the logged-in user's.
        [Fact]
        public void RiskNoticesAreListedByTime()
        {
            Start();
            veldadex.trans.form.risk.FrmRiskNotifyQuery frm = new veldadex.trans.form.risk.FrmRiskNotifyQuery();
            frm.ShowForm("");
            Boxes.Field<Control>(frm, "txtCustId").Text = Trader;
            Boxes.Field<veldadex.control.ComboBoxChar>(frm, "cmbAgentor").SelectedIndex = -1;
            Boxes.Field<Control>(frm, "txtbeiginTime").Text = "10:00:00";
            Boxes.Field<Control>(frm, "txtEndTime").Text = "11:00:00";
            Boxes.Call(frm, "btnQuery_Click", null, EventArgs.Empty);
            DataGridView grid = Boxes.Field<DataGridView>(frm, "dgvResult");
            Assert.Equal(1, grid.Rows.Count);
            Assert.Contains("追加保证金", Convert.ToString(grid.Rows[0].Cells["content"].Value));
            Boxes.Field<Control>(frm, "txtCustId").Text = "";
            Boxes.Call(frm, "btnQuery_Click", null, EventArgs.Empty);
            Assert.Equal(1, grid.Rows.Count);
            Boxes.Field<Control>(frm, "txtbeiginTime").Text = "11:00:00";
            Boxes.Field<Control>(frm, "txtEndTime").Text = "12:00:00";
            Boxes.Call(frm, "btnQuery_Click", null, EventArgs.Empty);
            Assert.Equal(0, grid.Rows.Count);
            frm.Close();
        }
    }
}
