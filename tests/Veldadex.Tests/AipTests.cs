/*
 * Drives the accumulation-gold screens through their own handlers and checks what they show after
 * each server reply. Each test builds forms through Open so Dispose frees them, sets controls
 * found by field name with Boxes.Field, calls handlers by name with Boxes.Click or Boxes.Call,
 * then reads grid cells with Cell. OpenTrade, Holding, Detail and Price give the before and after
 * readings the tests compare. Static state shared across tests, such as FrmAipPlanManage.flag and
 * Global.hashAccountList, is set explicitly by the constructor or by each test that depends on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using veldadex;
using veldadex.control;
using veldadex.trans.msg;
using veldadex.transAIPGS.msg.req;
using veldadex.transAIPGS.msg.rsp;
using Xunit;

namespace Veldadex.Tests
{
    /// <summary>
    /// Accumulation gold (积存金): the transAIPGS screens and the transRCS hedge task,
    /// driven through their own handlers against the stand-in. Message boxes the screens raise are
    /// answered by the shared answerer (Boxes) and their texts recorded.
    /// </summary>
    public class AipTests : IDisposable
    {
        /// <summary>
        /// Both values must appear in the rows the screens list, since OpenTrade, Holding and the
        /// other row lookups use First, which throws when no row matches.
        /// </summary>
        const string Acct = "6222020000000001";
        const string Protocol = "AIP202401010001";

        /// <summary>
        /// Every form made through Open is kept here so Dispose can free it after each test,
        /// including one that fails midway.
        /// </summary>
        readonly List<Form> opened = new List<Form>();

        /// <summary>
        /// xUnit makes a new instance for each test, so login and the resets below run before every
        /// test.
        /// </summary>
        public AipTests()
        {
            Session.Begin(this);
            var login = Session.Login();
            // The failure message joins rsp_msg with the recorded box texts, separated by ";", so
            // a refused login shows what the screens reported.
            Assert.True(login.rsp_code == "00000000", login.rsp_msg + string.Join(";", Boxes.Texts));
            // A fresh empty table, so no account list left in this static field by an earlier test
            // carries over.
            Global.hashAccountList = new HashtableMsg();
            // The screens read pictures and reports under LOCAL_APP_PATH: the test's own folder,
            // where the program's files are copied.
            Global.LOCAL_APP_PATH = System.IO.Path.GetDirectoryName(typeof(AipTests).Assembly.Location);
        }

        public void Dispose()
        {
            // Forms a test already closed are disposed and are skipped.
            foreach (Form f in opened) if (!f.IsDisposed) f.Dispose();
        }

        /// <summary>
        /// Returns its argument, so a form can be built and registered in one expression.
        /// </summary>
        T Open<T>(T f) where T : Form { opened.Add(f); return f; }

        /// <summary>
        /// Convert.ToString turns a null cell into an empty string, so a comparison with a code
        /// simply fails instead of throwing.
        /// </summary>
        static string Cell(DataGridView g, string col, int row) { return Convert.ToString(g[col, row].Value); }

        /// <summary>Opens the trading screen, picks the account and the holding row of the protocol.</summary>
        veldadex.transAIPGS.form.FrmTradeRequest OpenTrade()
        {
            var f = Open(new veldadex.transAIPGS.form.FrmTradeRequest());
            // The screen is shown before the account is chosen; choosing the account is what fills
            // lvResult for the search below.
            f.ShowForm("");
            var cmb = Boxes.Field<ComboBoxChar>(f, "cmbQryAccountNo");
            cmb.SelectedItemValue = Acct;
            var grid = Boxes.Field<DataGridView>(f, "lvResult");
            int row = Enumerable.Range(0, grid.Rows.Count).First(r => Cell(grid, "protocol_id", r) == Protocol);
            grid.CurrentCell = grid["protocol_id", row];
            // The handler gets a null sender and null args, so the chosen row reaches it only
            // through the CurrentCell set above.
            f.lvResult_CellMouseClick(null, null);
            return f;
        }

        static double Holding(veldadex.transAIPGS.form.FrmTradeRequest f)
        {
            var grid = Boxes.Field<DataGridView>(f, "lvResult");
            // Both protocol and product must match, because one protocol can hold several
            // products, as the conversion test shows with AIP001 and AIP002.
            int row = Enumerable.Range(0, grid.Rows.Count).First(r => Cell(grid, "protocol_id", r) == Protocol && Cell(grid, "aip_prod_code", r) == "AIP001");
            return Convert.ToDouble(Cell(grid, "curr_amt", row));
        }

        /// <summary>FrmAipDetail queried for the protocol.</summary>
        veldadex.transAIPGS.form.query.FrmAipDetail Detail()
        {
            // Each call opens a new FrmAipDetail and queries again, so DetailGrams and DetailCosts
            // always reflect the latest trades.
            var d = Open(new veldadex.transAIPGS.form.query.FrmAipDetail());
            d.ShowForm("");
            Boxes.Field<ComboBoxChar>(d, "cmbAccountNo").SelectedItemValue = Acct;
            var prot = Boxes.Field<ComboBox>(d, "cmbProtocalId");
            // IndexOf gives -1 when the protocol is not listed, which leaves nothing selected.
            prot.SelectedIndex = prot.Items.IndexOf(Protocol);
            Boxes.Click(d, "btnQuery_Click");
            return d;
        }

        /// <summary>FrmAipDetail's current weight (当前克重) of the protocol.</summary>
        double DetailGrams()
        {
            var g = Boxes.Field<DataGridView>(Detail(), "lstResult1");
            // Only the first row of lstResult1 is read.
            return Convert.ToDouble(Cell(g, "accu_buy_amount", 0));
        }

        /// <summary>FrmAipDetail's chart of the protocol: "date cost" of each day, the last one today's.</summary>
        string[] DetailCosts()
        {
            var rv = Boxes.Field<Microsoft.Reporting.WinForms.ReportViewer>(Detail(), "reportViewer1");
            // Each chart row becomes "Date CurrCost", for example "20240105 11000.00", which is
            // the form the redemption test compares against.
            return ((System.Data.DataTable)rv.LocalReport.DataSources[0].Value).Rows.Cast<System.Data.DataRow>().Select(r => r["Date"] + " " + r["CurrCost"]).ToArray();
        }

        /// <summary>Price of AIP001 as the stand-in quotes it (T8200161).</summary>
        static RspT8200161 Price()
        {
            var req = new ReqT8200161 { account_no = Acct, aip_prod_code = "AIP001" };
            var rsp = new RspT8200161();
            // Sends the request and fills rsp; the tests use sell_price for buys, buy_price for
            // sells and price for the trial calculation.
            MsgUtil.TransForNormal(req, rsp);
            return rsp;
        }

        // 主动积存 then 库存卖出 through the commit dialogs; both show in FrmAipDetail.
        [Fact]
        public void BuyAndSellChangeTheHoldingsFrmAipDetailShows()
        {
            var trade = OpenTrade();
            double before = Holding(trade);
            double detailBefore = DetailGrams();
            RspT8200161 p = Price();

            // The dialog receives the price rounded to two decimals, while the expected grams
            // below use the unrounded sell_price.
            var buy = Open(new veldadex.transAIPGS.form.FrmTradeBuyCommit(p.sell_price.ToString("0.00"), Acct, "AIP001", "积存金", Protocol));
            buy.RelateType = Boxes.Field<Control>(trade, "relate_type").Text;
            buy.Owner = trade;
            buy.Show();
            // Index 0 picks the first mode in the list.
            Boxes.Field<ComboBoxChar>(buy, "cmbAipMode").SelectedIndex = 0;
            Boxes.Field<Control>(buy, "txtAipMoney").Text = "5600";
            Boxes.Field<Control>(buy, "keyExchPwd").Text = Session.Password;
            // Setting Text does not raise Leave, so the handler is called directly before the
            // commit.
            Boxes.Click(buy, "txtAipMoney_Leave");
            Boxes.Click(buy, "btnCommit_Click");
            // For example, 5600 at a sell price of 555.5 gives 10.081008, which rounds to 10.08101
            // grams.
            double bought = Math.Round(5600 / p.sell_price, 5);
            // No refresh is called before this read, so the check holds only if the commit updates
            // the grid of its owner, the trade screen.
            Assert.Equal(before + bought, Holding(trade), 4);

            var sell = Open(new veldadex.transAIPGS.form.FrmTradeSellCommit());
            sell.accountNo1 = Acct; sell.protocolId1 = Protocol; sell.aipProdCode1 = "AIP001"; sell.aipProdName1 = "积存金";
            // Current and usable amounts are both set to the holding after the buy, so selling 3
            // grams stays within what can be used.
            sell.currAmt1 = Holding(trade).ToString(); sell.currCanUse1 = Holding(trade).ToString();
            sell.price1 = p.buy_price.ToString("0.00"); sell.RelateType1 = Boxes.Field<Control>(trade, "relate_type").Text;
            sell.SetValue(); sell.init(); sell.Owner = trade; sell.Show();
            Boxes.Field<Control>(sell, "txtSellAmt").Text = "3";
            Boxes.Field<Control>(sell, "keyExchPwd").Text = Session.Password;
            Boxes.Click(sell, "txtSellAmt_Leave");
            Boxes.Click(sell, "btnCommit_Click");
            Assert.Equal(before + bought - 3, Holding(trade), 4);
            // The trade screen and FrmAipDetail must both show the same net change: the bought
            // grams minus 3.
            Assert.Equal(detailBefore + bought - 3, DetailGrams(), 4);
        }

        // The screen's own checks: nothing is sent for a zero amount or a zero sell weight.
        [Fact]
        public void ZeroBuyAndZeroSellAreRefusedByTheScreen()
        {
            var trade = OpenTrade();
            double before = Holding(trade);
            var buy = Open(new veldadex.transAIPGS.form.FrmTradeBuyCommit("600.00", Acct, "AIP001", "积存金", Protocol));
            buy.Owner = trade;
            buy.Show();
            Boxes.Field<ComboBoxChar>(buy, "cmbAipMode").SelectedIndex = 0;
            Boxes.Field<Control>(buy, "txtAipMoney").Text = "0";
            // CheckInputItems is called directly; a false result means nothing was sent, and the
            // refusal text is recorded.
            Assert.False(buy.CheckInputItems());
            Assert.Contains(Boxes.Texts, m => m.Contains("主动积存金额不能小于0元"));

            var sell = Open(new veldadex.transAIPGS.form.FrmTradeSellCommit());
            sell.accountNo1 = Acct; sell.protocolId1 = Protocol; sell.aipProdCode1 = "AIP001"; sell.aipProdName1 = "积存金";
            // A fixed price and relation type suffice, because the zero weight is refused before
            // anything is sent.
            sell.currAmt1 = before.ToString(); sell.currCanUse1 = before.ToString(); sell.price1 = "550.00"; sell.RelateType1 = "代理金";
            sell.SetValue(); sell.Owner = trade; sell.Show();
            Boxes.Field<Control>(sell, "txtSellAmt").Text = "0";
            Boxes.Click(sell, "btnCommit_Click");
            Assert.Contains(Boxes.Texts, m => m.Contains("卖出重量不能小于0克"));
            // Refreshing and finding the holding unchanged shows that no sell reached the server.
            trade.btnRefresh_Click(null, null);
            Assert.Equal(before, Holding(trade), 4);
        }

        // The stand-in's rule the buy dialog relies on: a stale price is answered DT2086
        // with the new price, and nothing is bought.
        [Fact]
        public void BuyAtAStalePriceGetsTheNewPrice()
        {
            RspT8200161 p = Price();
            // The match price is 5 below the quote, so the server must treat it as stale.
            var req = new ReqT8200042 { account_no = Acct, protocol_id = Protocol, aip_prod_code = "AIP001", aip_mode = "1", aip_amount = 1000, match_price = p.sell_price - 5, customer_type = "2" };
            var rsp = new RspT8200042();
            MsgUtil.TransForNormal(req, rsp);
            Assert.Equal("DT2086", rsp.rsp_code.Trim());
            // The reply carries the current sell price in new_price_margin, compared to 2 decimal
            // places.
            Assert.Equal(p.sell_price, rsp.new_price_margin, 2);
        }

        // 积存计划: add, list, end through FrmAipPlanManage (terms already accepted).
        [Fact]
        public void PlanIsCreatedListedAndEnded()
        {
            // The flag is static and so persists between tests; each plan test sets it rather than
            // depending on the order tests run in.
            veldadex.transAIPGS.form.FrmAipPlanManage.flag = true;
            var f = Open(new veldadex.transAIPGS.form.FrmAipPlanManage());
            f.ShowForm("");
            var plans = Boxes.Field<DataGridView>(f, "lvPlan");
            // Rows are counted first so the new plan must appear as exactly one extra row, and the
            // last one.
            int before = plans.Rows.Count;
            Boxes.Click(f, "btnAdd_Click");
            Boxes.Field<ComboBoxChar>(f, "cmbAccountNo").SelectedItemValue = Acct;
            Boxes.Field<ComboBoxChar>(f, "cmbAipProd").SelectedItemValue = "AIP002";
            Boxes.Field<ComboBoxChar>(f, "cmbAipMode").SelectedItemValue = "1";
            Boxes.Field<ComboBoxChar>(f, "cmbAipPeriod").SelectedItemValue = "3";
            Boxes.Field<Control>(f, "txtAipAmountMoney").Text = "800";
            Boxes.Field<Control>(f, "keyExchPwd").Text = Session.Password;
            Boxes.Click(f, "btnSave_Click");
            Assert.Contains(Boxes.Texts, m => m.Contains("积存计划新增成功"));
            Assert.Equal(before + 1, plans.Rows.Count);
            int row = plans.Rows.Count - 1;
            Assert.Equal("AIP002", Cell(plans, "aip_prod_code", row));
            // The new plan's protocol id is kept so its absence can be checked after it is ended.
            string protocol = Cell(plans, "protocol_id", row);

            plans.CurrentCell = plans["protocol_id", row];
            Boxes.Call(f, "dgvplan_CellMouseClick", null, null);
            // The password is entered again for the end step.
            Boxes.Field<Control>(f, "keyExchPwd").Text = Session.Password;
            Boxes.Click(f, "btnDel_Click");
            Assert.Contains(Boxes.Texts, m => m.Contains("积存计划终止成功"));
            // No remaining row may carry the protocol, so the ended plan must drop out of the
            // list.
            Assert.DoesNotContain(Enumerable.Range(0, plans.Rows.Count), r => Cell(plans, "protocol_id", r) == protocol);
        }

        // 按重量积存: AIP001 (aip_mode 3) takes a plan by weight in the weight box the screen
        // shows; an empty weight is asked for first.
        [Fact]
        public void PlanByWeightIsAdded()
        {
            veldadex.transAIPGS.form.FrmAipPlanManage.flag = true;
            var f = Open(new veldadex.transAIPGS.form.FrmAipPlanManage());
            f.ShowForm("");
            var plans = Boxes.Field<DataGridView>(f, "lvPlan");
            Boxes.Click(f, "btnAdd_Click");
            Boxes.Field<ComboBoxChar>(f, "cmbAccountNo").SelectedItemValue = Acct;
            Boxes.Field<ComboBoxChar>(f, "cmbAipProd").SelectedItemValue = "AIP001";
            Boxes.Field<ComboBoxChar>(f, "cmbAipMode").SelectedItemValue = "2";
            Boxes.Field<ComboBoxChar>(f, "cmbAipPeriod").SelectedItemValue = "3";
            Boxes.Field<Control>(f, "keyExchPwd").Text = Session.Password;
            Boxes.Click(f, "btnSave_Click");
            // Exactly this one text must have been recorded, so no other box may appear before the
            // weight prompt.
            Assert.Equal(new[] { "请输入积存重量" }, Boxes.Texts);
            var weight = Boxes.Field<Control>(f, "txtAipAmountWeight");
            // The weight box must be visible and enabled once this product and mode are chosen.
            Assert.True(weight.Visible && weight.Enabled);
            weight.Text = "2.5";
            Boxes.Click(f, "btnSave_Click");
            Assert.Contains("积存计划新增成功", Boxes.Texts);
            int row = plans.Rows.Count - 1;
            Assert.Equal("AIP001", Cell(plans, "aip_prod_code", row));
            // For this plan aip_amount holds the weight, 2.5, not a sum of money.
            Assert.Equal(2.5, Convert.ToDouble(Cell(plans, "aip_amount", row)));
        }

        // The terms window FrmAipPlanManage opens: accepting sets its flag.
        [Fact]
        public void AcceptingTheTermsLetsThePlansShow()
        {
            // Starting from false shows that accepting the terms, and nothing else, sets the flag.
            veldadex.transAIPGS.form.FrmAipPlanManage.flag = false;
            var terms = Open(new veldadex.transAIPGS.form.FrmUserNeedToKnow());
            terms.Show();
            // The box is checked before the button's Enabled state is read.
            Boxes.Field<CheckBox>(terms, "cbAccept").Checked = true;
            Assert.True(Boxes.Field<Button>(terms, "btnYes").Enabled);
            Boxes.Click(terms, "btnYes_Click");
            Assert.True(veldadex.transAIPGS.form.FrmAipPlanManage.flag);
        }

        // First open of the session: the terms are shown, and once they are accepted the
        // customer's plans are listed.
        [Fact]
        public void PlansAreListedOnceTheTermsAreAccepted()
        {
            // A plan is created first through T8200013, so the list has a known protocol_id to
            // look for.
            var req = new ReqT8200013 { account_no = Acct, aip_prod_code = "AIP002", aip_mode = "1", aip_periods = "3", aip_amount = 800, customer_type = "2" };
            var rsp = new RspT8200013();
            MsgUtil.TransForNormal(req, rsp);
            Assert.Equal("00000000", rsp.rsp_code);
            veldadex.transAIPGS.form.FrmAipPlanManage.flag = false;
            var f = Open(new veldadex.transAIPGS.form.FrmAipPlanManage());
            // ShowForm opens the terms window; Boxes.Run hands that window to the callback, which
            // accepts it so ShowForm can go on to list the plans.
            Boxes.Run(() => f.ShowForm(""), terms =>
            {
                Boxes.Field<CheckBox>(terms, "cbAccept").Checked = true;
                Boxes.Click(terms, "btnYes_Click");
            });
            // Accepting must leave the plan screen open.
            Assert.False(f.IsDisposed);
            var plans = Boxes.Field<DataGridView>(f, "lvPlan");
            Assert.Contains(Enumerable.Range(0, plans.Rows.Count), r => Cell(plans, "protocol_id", r) == rsp.protocol_id);
        }

        // 产品转换: grams move from AIP001 to AIP002 under the same protocol.
        [Fact]
        public void ConversionMovesGramsBetweenProducts()
        {
            var f = Open(new veldadex.transAIPGS.form.FrmAipProChange());
            f.ShowForm("");
            Boxes.Field<ComboBoxChar>(f, "cmbQryAccountNo").SelectedItemValue = Acct;
            var lv = Boxes.Field<ListView>(f, "lvResult");
            // Matches a row when any subitem equals the product code and any equals Protocol, then
            // reads curr_amt; a product with no row counts as 0 grams.
            Func<string, double> grams = code =>
            {
                foreach (ListViewItem it in lv.Items)
                    if (it.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(s => s.Text == code) && it.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(s => s.Text == Protocol))
                        return Convert.ToDouble(((ListViewGold)lv).GetCellValue("curr_amt", it.Index));
                return 0;
            };
            double out0 = grams("AIP001"), in0 = grams("AIP002");
            // The AIP001 row of the protocol is both selected and focused before the selection
            // handler runs.
            int idx = lv.Items.Cast<ListViewItem>().First(it => ((ListViewGold)lv).GetCellValue("aip_prod_code", it.Index) == "AIP001"
                && ((ListViewGold)lv).GetCellValue("protocol_id", it.Index) == Protocol).Index;
            lv.Items[idx].Selected = true;
            lv.Items[idx].Focused = true;
            Boxes.Call(f, "lvResult_ItemSelectionChanged", null, null);
            Boxes.Field<ComboBoxChar>(f, "cmbInProName").SelectedItemValue = "AIP002";
            Boxes.Field<Control>(f, "textbOutWeight").Text = "2";
            Boxes.Field<Control>(f, "keyExchPwd").Text = Session.Password;
            // Leave is raised by hand, as in the buy dialog, before the conversion is confirmed.
            Boxes.Click(f, "textbOutWeight_Leave");
            Boxes.Click(f, "btnOK_Click");
            Assert.Contains(Boxes.Texts, m => m.Contains("产品转换成功"));
            Assert.Equal(out0 - 2, grams("AIP001"), 4);
            Assert.Equal(in0 + 2, grams("AIP002"), 4);
        }
        // 预约兑换 takes the pieces' weight from the holding; 撤销 (FrmPickupGoodsCancle) gives it back.
        // FrmAipDetail's history keeps the seed day's cost, and the cancel leaves the cost as it was.
        [Fact]
        public void RedemptionTakesGramsAndCancelReturnsThem()
        {
            var trade = OpenTrade();
            double before = Holding(trade);
            // The chart is read before the redemption so its last cost can be compared after the
            // cancel.
            string[] costs = DetailCosts();
            var f = Open(new veldadex.transAIPGS.form.FrmPickupGoodsApply());
            f.ShowForm("");
            Boxes.Field<ComboBoxChar>(f, "cmbAccountNo").SelectedItemValue = Acct;
            var st = Boxes.Field<DataGridView>(f, "lvStorage");
            st.CurrentCell = st["protocol_id", Enumerable.Range(0, st.Rows.Count).First(r => Cell(st, "protocol_id", r) == Protocol && Cell(st, "aip_prod_code", r) == "AIP001")];
            Boxes.Call(f, "lvStorage_CellMouseClick", null, null);
            // One piece of RGS010; the check below expects it to take 10 grams from the holding.
            Boxes.Field<Control>(f, "txtAppNum").Text = "1";
            var prods = Boxes.Field<DataGridView>(f, "lvPickUpProd");
            prods.CurrentCell = prods["take_prod_code", Enumerable.Range(0, prods.Rows.Count).First(r => Cell(prods, "take_prod_code", r) == "RGS010")];
            Boxes.Call(f, "lvPickUpProd_CellMouseClick", null, null);
            Boxes.Field<Control>(f, "keyExchPwd").Text = Session.Password;
            // The same value goes into both pickup boxes; the cancel later gives it again in
            // keyPickPwd.
            Boxes.Field<Control>(f, "keyPickUp").Text = "111111";
            Boxes.Field<Control>(f, "keyPickUpTwo").Text = "111111";
            Boxes.Click(f, "btnSubmit_Click");
            // The apply screen is not the trade screen's child, so the trade grid is refreshed by
            // hand.
            trade.btnRefresh_Click(null, null);
            Assert.Equal(before - 10, Holding(trade), 4);
            // The first chart entry must still show the seed day's cost after the redemption.
            Assert.Equal("20240105 11000.00", DetailCosts()[0]);

            var c = Open(new veldadex.transAIPGS.form.FrmPickupGoodsCancle());
            c.ShowForm("");
            Boxes.Field<ComboBoxChar>(c, "cmbAccountNo").SelectedItemValue = Acct;
            Boxes.Click(c, "btnQuery_Click");
            var lv = Boxes.Field<DataGridView>(c, "lvResult");
            // Last picks the final pending row, which the test takes as the sheet just applied.
            int row = Enumerable.Range(0, lv.Rows.Count).Last(r => Cell(lv, "pickup_state", r) == "待提");
            Assert.Equal("10克金条", Cell(lv, "pickup_prod_name", row));
            lv.CurrentCell = lv["local_sheet_no", row];
            Boxes.Call(c, "lvResult_CellMouseClick", null, null);
            Boxes.Field<Control>(c, "keyPickPwd").Text = "111111";
            Boxes.Field<Control>(c, "keyExchPwd").Text = Session.Password;
            Boxes.Click(c, "btnSubmit_Click");
            Assert.Contains(Boxes.Texts, m => m.Contains("撤销成功"));
            // The same grid row must change in place to the cancelled state.
            Assert.Equal("已撤销", Cell(lv, "pickup_state", row));
            trade.btnRefresh_Click(null, null);
            Assert.Equal(before, Holding(trade), 4);
            // Only the cost part, after the space, of the last chart entry is compared.
            Assert.Equal(costs.Last().Split(' ')[1], DetailCosts().Last().Split(' ')[1]);
        }

        // 积存试算: target weight at the reference price spread over the instalments.
        [Fact]
        public void TrialCalculationSpreadsTheTargetOverTheInstalments()
        {
            var f = Open(new veldadex.transAIPGS.form.query.FrmAipPriceCalculateQuery());
            f.ShowForm("");
            Boxes.Field<ComboBoxChar>(f, "CmbAipProdCode").SelectedItemValue = "AIP001";
            Boxes.Field<ComboBoxChar>(f, "cmbAipPeriod").SelectedItemValue = "3";
            Boxes.Field<Control>(f, "txtAipAmount").Text = "10";
            Boxes.Field<Control>(f, "txtAipLong").Text = "4";
            Boxes.Click(f, "buttonGold1_Click");
            var g = Boxes.Field<DataGridView>(f, "lstResult");
            Assert.Equal(4, g.Rows.Count);
            // For example, 10 grams at 561.23 over 4 instalments: 5612.3 / 4 = 1403.075, rounded
            // up to whole cents gives 1403.08.
            double each = Math.Ceiling(10 * Price().price / 4 * 100) / 100;
            // Row 3 is the fourth and last instalment.
            Assert.Equal(each, Convert.ToDouble(Cell(g, "aip_total_amount", 3)), 2);
            Assert.Equal(DateTime.Now.Date.AddMonths(3).ToString("yyyyMMdd"), Cell(g, "start_date", 3));
        }

        // 积存金交易任务: a buy of the day raises the unplanned exposure the dealer must cover.
        [Fact]
        public void HedgeTaskShowsTheDaysAccumulationExposure()
        {
            var f = Open(new veldadex.transRCS.form.FrmAipTradeTask());
            f.ShowForm("");
            var g = Boxes.Field<DataGridView>(f, "dvgProduct");
            // Reads expo_weight of the type "2" row for Au99.99; First throws if the task lists no
            // such row.
            Func<double> exposure = () => Convert.ToDouble(Cell(g, "expo_weight", Enumerable.Range(0, g.Rows.Count).First(r => Cell(g, "type", r) == "2" && Cell(g, "prod_code", r) == "Au99.99")));
            double before = exposure();
            RspT8200161 p = Price();
            // The match price equals the quote, so the buy is not refused as stale.
            var req = new ReqT8200042 { account_no = Acct, protocol_id = Protocol, aip_prod_code = "AIP001", aip_mode = "1", aip_amount = 1120, match_price = p.sell_price, customer_type = "2" };
            var rsp = new RspT8200042();
            MsgUtil.TransForNormal(req, rsp);
            Assert.Equal("00000000", rsp.rsp_code);
            Boxes.Click(f, "btnQry_Click");
            // The exposure must grow by the bought grams, rounded to 5 places as the buy test
            // does, and is compared to 4 places.
            Assert.Equal(before + Math.Round(1120 / p.sell_price, 5), exposure(), 4);
        }
    }
}
