/*
 * Drives the older regular-investment screens and the custom-product screens the way a user would:
 * each test logs in, makes a form through Open, sets its private controls by field name with
 * Boxes, and calls its event handlers by name. Boxes.Run collects the message-box texts a handler
 * raises, and the tests check those texts along with the grids the forms fill. HeldGrams reads the
 * 积存金 holding from a fresh trading centre, so tests that buy or redeem can compare the holding
 * before and after. Every form made through Open is kept in one list and disposed when the test
 * ends.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using veldadex;
using veldadex.control;
using veldadex.trans.msg;
using Xunit;

namespace Veldadex.Tests
{
    /// <summary>
    /// The older regular-investment (定投) screens of aipgold with the
    /// accumulation customer 30000001 (savings account 6222020000000003, 10 g of 积存金 AIP001 at
    /// the published price 560.00), and the physical-gold custom products with
    /// 10000001 (account 6222020000000011, trading password 123456), driven through the screens'
    /// own handlers against the stand-in. Boxes answers the message boxes Yes/OK.
    /// </summary>
    public class AipOldTests : IDisposable
    {
        /// <summary>
        /// Both tests that change a password end with this password still in force. The
        /// fund-password test changes it and then changes it back.
        /// </summary>
        const string AipUser = "30000001";
        const string AipPwd = "246810";
        /// <summary>
        /// This account is chosen in both the custom-product request screen and its query screen.
        /// </summary>
        const string RgsAcct = "6222020000000011";

        /// <summary>
        /// Forms registered by Open, disposed in Dispose. HeldGrams disposes its centre early, and
        /// that form stays in this list.
        /// </summary>
        readonly System.Collections.Generic.List<Form> opened = new System.Collections.Generic.List<Form>();

        public AipOldTests()
        {
            // Runs before every test, because xUnit makes a new instance of the class for each
            // test.
            Session.Begin(this);
        }

        public void Dispose()
        {
            // The colour thread flag is cleared before disposing, so a trading centre is not
            // disposed with its thread still running.
            foreach (Form f in opened)
            {
                // FrmTradeRequest's closing detaches the main form's grids (none here) and ends its
                // colour thread.
                if (f is veldadex.aipgold.form.trader.FrmTradeRequest) Boxes.Set(f, "s_IsRunThread", false);
                // Forms already disposed, such as the centre HeldGrams closes, are skipped.
                if (!f.IsDisposed) f.Dispose();
            }
        }

        /// <summary>
        /// Registers the form for Dispose and hands it back, so a test can write var f = Open(new
        /// ...).
        /// </summary>
        T Open<T>(T f) where T : Form { opened.Add(f); return f; }

        static void LoginAip()
        {
            // "00000000" is the success rsp_code, so any other code fails the test right here.
            Assert.Equal("00000000", Session.Login(AipUser, AipPwd).rsp_code);
        }

        /// <summary>
        /// An empty or null cell reads as "", so comparisons with expected text never hit a null.
        /// </summary>
        static string Cell(DataGridView g, string col, int row) { return Convert.ToString(g[col, row].Value); }

        /// <summary>
        /// The holdings grid shows weight with a 克 suffix. For example, "10.0000 克" becomes 10.0
        /// once the suffix is cut and the invariant culture parses the rest.
        /// </summary>
        static double Grams(string text) { return double.Parse(text.Replace("克", "").Trim(), NumberStyles.Any, CultureInfo.InvariantCulture); }

        /// <summary>Opens the 定投 trading centre; returns its holdings and trades grids.</summary>
        veldadex.aipgold.form.trader.FrmTradeRequest OpenCentre(out DataGridView hold, out DataGridView flow)
        {
            var f = Open(new veldadex.aipgold.form.trader.FrmTradeRequest());
            // The form loads its account, holdings and trades here.
            f.ShowForm("");
            // Its Load leaves the size to the host (a form of size 0 cannot be painted).
            f.Size = new System.Drawing.Size(914, 655);
            // Handles the messages still waiting after the resize, so the grids are filled and
            // laid out before the test reads them.
            Application.DoEvents();
            hold = Boxes.Field<DataGridView>(f, "dgvAccountInfo");
            flow = Boxes.Field<DataGridView>(f, "dgvExchFlow");
            return f;
        }

        double HeldGrams()
        {
            DataGridView hold, flow;
            var f = OpenCentre(out hold, out flow);
            // First throws when there is no 积存金 row, which fails the calling test.
            int row = Enumerable.Range(0, hold.Rows.Count).First(i => Cell(hold, "aip_type", i) == "积存金");
            double g = Grams(Cell(hold, "curr_amt", row));
            // The centre is closed at once because only the figure is needed; a later OpenCentre
            // makes a new one that reads fresh data.
            f.Dispose();
            return g;
        }

        [Fact]
        public void TradeCentreShowsTheLoggedInCustomersAccountHoldingsAndTrades()
        {
            LoginAip();
            DataGridView hold, flow;
            var f = OpenCentre(out hold, out flow);
            Assert.Empty(Boxes.Texts);
            Assert.Equal("6222020000000003", Boxes.Field<Control>(f, "lbAccountNo").Text);
            Assert.Equal("王五", Boxes.Field<Control>(f, "lbAcctName").Text);
            Assert.Contains(Enumerable.Range(0, hold.Rows.Count), i => Cell(hold, "aip_type", i) == "积存金");
            Assert.Contains(Enumerable.Range(0, flow.Rows.Count), i => Cell(flow, "order_no", i) == "20200106000001"
                && Cell(flow, "bs_flag", i) == "b" && Cell(flow, "match_amt", i) == "10.0000");
        }

        [Fact]
        public void SubscriptionByMoneyIsQuotedFilledAndReadBack()
        {
            LoginAip();
            double before = HeldGrams();
            var buy = Open(new veldadex.aipgold.form.trader.FrmTradeBuyCommit());
            buy.Show();
            Application.DoEvents();
            // Choosing the product makes the form show its price, which the next line checks.
            Boxes.Field<ComboBoxChar>(buy, "cmbAipType").SelectedItemValue = "AIP001";
            Assert.Equal("560.00", Boxes.Field<Control>(buy, "labBuyPrice").Text);
            Boxes.Field<TextBox>(buy, "txtBal").Text = "1000";
            // The amount and fee are worked out only when the mouse leaves the money box, so that
            // handler is called by hand.
            Boxes.Click(buy, "txtBal_MouseLeave");
            // 1000 / 560 = 1.7857 g, fee 0.5% of 1000.
            Assert.Equal("1.7857", Boxes.Field<TextBox>(buy, "txtAmount").Text);
            Assert.Equal("5", Boxes.Field<TextBox>(buy, "txtFare").Text);
            // texts.Last() is used because a confirmation box may come before the final notice.
            var texts = Boxes.Run(() => Boxes.Click(buy, "btnCommit_Click"));
            Assert.Equal("报单已发送！请稍后点击刷新按钮查看信息...", texts.Last());

            DataGridView hold, flow;
            OpenCentre(out hold, out flow);
            int row = Enumerable.Range(0, hold.Rows.Count).First(i => Cell(hold, "aip_type", i) == "积存金");
            // Checked to 4 decimal places, the precision the grid shows: the new holding is the
            // old one plus the 1.7857 g bought.
            Assert.Equal(before + 1.7857, Grams(Cell(hold, "curr_amt", row)), 4);
            Assert.Contains(Enumerable.Range(0, flow.Rows.Count), i => Cell(flow, "memo", i) == "主动认购"
                && Cell(flow, "match_bal", i) == "1,000.00" && Cell(flow, "match_amt", i) == "1.7857" && Cell(flow, "aip_mode", i) == "1");
        }

        [Fact]
        public void RedemptionTakesTheGramsAndMoreThanTheHoldingIsRefused()
        {
            LoginAip();
            double before = HeldGrams();
            var sell = Open(new veldadex.aipgold.form.trader.FrmTradeSellCommit());
            sell.Show();
            Application.DoEvents();
            Boxes.Field<ComboBoxChar>(sell, "cmbAipType").SelectedItemValue = "AIP001";
            TextBox amount = Boxes.Field<TextBox>(sell, "txtAmount");

            // One gram more than the holding must be refused by the leave handler before any money
            // is worked out.
            amount.Text = (before + 1).ToString(CultureInfo.InvariantCulture);
            var refused = Boxes.Run(() => Boxes.Click(sell, "txtAmount_MouseLeave"));
            Assert.Equal(new[] { "赎回重量大于可用库存" }, refused);
            // Nothing is computed for a refused amount, so the money box stays empty.
            Assert.Equal("", Boxes.Field<TextBox>(sell, "txtBal").Text);

            amount.Text = "2";
            Boxes.Click(sell, "txtAmount_MouseLeave");
            // 2 g at 560.00 is 1120, with no fee taken.
            Assert.Equal("1120", Boxes.Field<TextBox>(sell, "txtBal").Text);
            var texts = Boxes.Run(() => Boxes.Click(sell, "btnCommit_Click"));
            Assert.Equal("报单已发送！请稍后点击刷新按钮查看信息...", texts.Last());
            // HeldGrams opens a fresh centre, so the drop of 2 g is read back from the server and
            // not from this form.
            Assert.Equal(before - 2, HeldGrams(), 4);
        }

        [Fact]
        public void PlanIsAddedListedAndEnded()
        {
            LoginAip();
            var f = Open(new veldadex.aipgold.form.plan.FrmAipPlanManage());
            f.ShowForm("");
            // Its period pickers (both today) are made a moment apart: no "start after end".
            Assert.Empty(Boxes.Texts);
            Boxes.Click(f, "btnAdd_Click");
            Boxes.Field<ComboBoxChar>(f, "cmbAipType").SelectedItemValue = "AIP001";
            Boxes.Field<ComboBoxChar>(f, "cmbInvestValue").SelectedItemValue = "2";
            Boxes.Field<ComboBoxChar>(f, "cmbIsDefer").SelectedItemValue = "1";
            Boxes.Field<TextBox>(f, "txtAmount").Text = "500";
            // The first text is the confirmation Boxes answers Yes to; the second reports the
            // save.
            var texts = Boxes.Run(() => Boxes.Click(f, "btnSave_Click"));
            Assert.Equal(new[] { "是否增加？", "定投计划增加成功" }, texts);

            ListViewGold list = Boxes.Field<ListViewGold>(f, "lvResult");
            Assert.Equal(1, list.Items.Count);
            Assert.Equal("积存金", list.GetCellValue("aip_type", 0));
            Assert.Equal("24", list.GetCellValue("invest_time_value", 0));
            Assert.Equal("生效", list.GetCellValue("plan_stat", 0));
            Assert.Equal("是", list.GetCellValue("defer_flag", 0));

            // Selecting the row alone does not reach the form. The selection handler is then
            // called by hand so the form knows which plan btnEnd acts on.
            list.Items[0].Selected = true;
            Boxes.Call(f, "lvResult_ItemSelectionChanged", null, null);
            texts = Boxes.Run(() => Boxes.Click(f, "btnEnd_Click"));
            Assert.Equal(new[] { "是否终止计划？", "定投计划已终止" }, texts);
            Assert.Equal("终止", list.GetCellValue("plan_stat", 0));
            // Ending a plan records today's date, yyyyMMdd, as its end date.
            Assert.Equal(DateTime.Today.ToString("yyyyMMdd"), list.GetCellValue("end_exch_date", 0));
        }

        [Fact]
        public void PasswordChangeWithAWrongOldPasswordIsRefused()
        {
            LoginAip();
            var f = Open(new veldadex.aipgold.form.system.FrmAipPwdModify("login"));
            Boxes.Field<Control>(f, "OldPwdBoxChar").Text = "975310";
            Boxes.Field<Control>(f, "NewPwdBoxChar").Text = "192837";
            Boxes.Field<Control>(f, "ConfirmPwdBoxChar").Text = "192837";
            var texts = Boxes.Run(() => Boxes.Click(f, "ConfirmButtonGold_Click"));
            Assert.Equal(new[] { "原密码错误！" }, texts);
            // The refused change leaves the login password as it was.
            Assert.Equal("00000000", Session.Login(AipUser, AipPwd).rsp_code);
        }

        /// <summary>Opens the custom-product request screen on the account and lists its offers.</summary>
        veldadex.ixnoVio.form.FrmRGSSpaciousProduct OpenCustom(out DataGridView grid)
        {
            Assert.Equal("00000000", Session.Login().rsp_code);
            Global.hashAccountList = new HashtableMsg();
            var f = Open(new veldadex.ixnoVio.form.FrmRGSSpaciousProduct());
            f.ShowForm("");
            // The product list is queried for the chosen account only after it is selected and the
            // query handler runs.
            Boxes.Field<ComboBoxChar>(f, "accountNumQry").SelectedItemValue = RgsAcct;
            Boxes.Click(f, "btnQry_Click");
            grid = Boxes.Field<DataGridView>(f, "dgvSpaciousProduct");
            return f;
        }

        static void PickRow(Form f, DataGridView grid, string seq)
        {
            // The grid row is found by its seq_no. A left click on column 0 of that row is then
            // passed to the grid's click handler, which makes it the chosen product.
            int row = Enumerable.Range(0, grid.Rows.Count).First(i => Cell(grid, "seq_no", i) == seq);
            Boxes.Call(f, "dgvSpaciousProduct_CellMouseClick", grid,
                new DataGridViewCellMouseEventArgs(0, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
        }

        [Fact]
        public void CustomProductConfirmedIsListedAsConfirmedByTheQuery()
        {
            DataGridView grid;
            var f = OpenCustom(out grid);
            PickRow(f, grid, "100001");
            Boxes.Field<Control>(f, "exchPwd").Text = "123456";
            var texts = Boxes.Run(() => Boxes.Click(f, "btnSave_Click"));
            // The confirmation names the product picked by seq_no 100001, which shows the click
            // above took effect.
            Assert.Equal(new[] { "确定要定制产品：生肖纪念金条100克 吗？", "该产品定制成功！" }, texts);

            var q = Open(new veldadex.ixnoVio.form.query.FrmRGSSpaciousProductQry());
            q.ShowForm("");
            Boxes.Field<ComboBoxChar>(q, "accountNumQry").SelectedItemValue = RgsAcct;
            // Filters the query on custom state "2"; the row is then expected to show as 已确认.
            Boxes.Field<ComboBoxChar>(q, "customStateQry").SelectedItemValue = "2";
            Boxes.Click(q, "btnQry_Click");
            DataGridView qg = Boxes.Field<DataGridView>(q, "dgvSpaciousProduct");
            Assert.Contains(Enumerable.Range(0, qg.Rows.Count), i => Cell(qg, "seq_no", i) == "100001" && Cell(qg, "custom_state", i) == "已确认");
        }

        [Fact]
        public void CustomProductWithAWrongTradingPasswordIsRefused()
        {
            DataGridView grid;
            var f = OpenCustom(out grid);
            PickRow(f, grid, "100002");
            Boxes.Field<Control>(f, "exchPwd").Text = "654321";
            // The wrong password is refused through this button's handler, and the password box is
            // cleared afterwards.
            var texts = Boxes.Run(() => Boxes.Click(f, "btn_canel_Click"));
            Assert.Equal("交易密码错误！", texts.Last());
            Assert.Equal("", Boxes.Field<Control>(f, "exchPwd").Text);
        }

        /// <summary>The fund password form sends the change: the old password no longer
        /// passes after it, the new one does (and puts the old one back).</summary>
        [Fact]
        public void FundPasswordChangeIsSentAndShown()
        {
            LoginAip();
            // Each call makes a new fund-password form, fills all three boxes and returns every
            // message the confirm handler shows.
            Func<string, string, System.Collections.Generic.List<string>> change = (oldPwd, newPwd) =>
            {
                var f = Open(new veldadex.aipgold.form.system.FrmAipPwdModify("fund"));
                Boxes.Field<Control>(f, "OldPwdBoxChar").Text = oldPwd;
                Boxes.Field<Control>(f, "NewPwdBoxChar").Text = newPwd;
                Boxes.Field<Control>(f, "ConfirmPwdBoxChar").Text = newPwd;
                return Boxes.Run(() => Boxes.Click(f, "ConfirmButtonGold_Click"));
            };
            Assert.Equal(new[] { "修改密码成功！" }, change(AipPwd, "192837"));
            // Repeating the change with the old password now fails, which shows the first change
            // reached the server.
            Assert.Equal(new[] { "原资金密码错误！" }, change(AipPwd, "192837"));
            // Changing back restores AipPwd for the tests that log in with it.
            Assert.Equal(new[] { "修改密码成功！" }, change("192837", AipPwd));
        }
    }
}
