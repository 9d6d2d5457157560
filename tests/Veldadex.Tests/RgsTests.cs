/*
 * Drives the physical-gold forms as a clerk would. Each test logs in with Start, opens a form with
 * ShowForm and selects the account. It then invokes the form's event handlers by name through
 * Boxes and checks both the texts Boxes recorded and the holdings the stock query reports
 * afterwards. Holding and Kept reopen the stock query on every call, so each check reads the state
 * left by the step before it. Dialogs are answered by callbacks put in Boxes.Modal before the
 * action that opens them. Start fills Global, so it runs before any form is created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using veldadex;
using veldadex.ixnoVio.form;
using veldadex.ixnoVio.form.formPop;
using veldadex.ixnoVio.form.query;
using veldadex.trans.msg;
using Xunit;

namespace Veldadex.Tests
{
    /// <summary>
    /// Physical-gold screens (ixnoVio) against the stand-in (seed.rgs.txt): 张三 (10000001) has
    /// the open physical-gold account 6222020000000011 (trading password 123456) holding 3 x P0002
    /// and 3 x P0003; 李四 (20000001, type 3) has 6222020000000022 not yet open. Each test works
    /// on its own products.
    /// </summary>
    public class RgsTests
    {
        /// <summary>
        /// Default login user and account; Pwd serves both as the login password in Start and as
        /// the account's trading password in the forms.
        /// </summary>
        const string User = "10000001";
        const string Acct = "6222020000000011";
        const string Pwd = "123456";

        public RgsTests()
        {
            // xUnit builds a new instance for every test, so Session.Begin runs once per test
            // before any of its steps.
            Session.Begin(this);
        }

        static void Start(string user = User, string pwd = Pwd)
        {
            // The reply code is asserted before the reply's exchange date is copied, so a failed
            // login stops the test here rather than inside a form.
            var rsp = Session.Login(user, pwd);
            Assert.Equal("00000000", rsp.rsp_code);
            // Forms read the exchange date from Global; the pickup steps below parse it as
            // yyyyMMdd and add a day.
            Global.RGSExchDate = rsp.rgs_exch_date;
            // A fresh, empty account table replaces whatever Global held before the login.
            Global.hashAccountList = new HashtableMsg();
        }

        /// <summary>Sets Text through the control's own Text (some controls hide Control.Text).</summary>
        static void SetText(object form, string field, string text)
        {
            object c = Boxes.Field<object>(form, field);
            // Walks from the runtime type toward object and uses the first type that declares its
            // own writable public Text. A control that hides Control.Text with new gets its own
            // setter, which an assignment through a Control reference would bypass. If no type
            // declares a writable Text, nothing is set and no error is raised.
            for (Type t = c.GetType(); t != null; t = t.BaseType)
            {
                PropertyInfo pi = t.GetProperty("Text", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (pi != null && pi.CanWrite) { pi.SetValue(c, text, null); return; }
            }
        }

        static DataGridViewCellMouseEventArgs MouseAt(int col, int row)
        {
            // A left single click on the given cell; only the column and row indices carry
            // information, the location is 0,0.
            return new DataGridViewCellMouseEventArgs(col, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        /// <summary>The grid's rows as column name → text.</summary>
        static List<Dictionary<string, string>> Rows(DataGridView g)
        {
            // The placeholder new-row is skipped. Cells are keyed by column Name, so ToDictionary
            // throws if two columns share a name. A null cell value becomes "" through
            // Convert.ToString(object).
            return g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => g.Columns.Cast<DataGridViewColumn>()
                .ToDictionary(c => c.Name, c => Convert.ToString(r.Cells[c.Index].Value))).ToList();
        }

        static DataGridViewRow RowOf(DataGridView g, string col, string value)
        {
            // First throws when no row matches, so a missing product fails the test at this call;
            // an unknown column name throws as well.
            return g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[col].Value) == value);
        }

        /// <summary>The holdings row of a product in the stock query screen (FrmRGSStockQry).</summary>
        static Dictionary<string, string> Holding(string product)
        {
            // A new query form on every call, so the figures include the latest operation; the
            // form is closed once the row is read.
            var q = new FrmRGSStockQry();
            q.ShowForm("");
            SelectAcct(q);
            Boxes.Click(q, "btnQry_Click");
            // FirstOrDefault yields null when the product has no row, which Kept and the pre-order
            // test rely on.
            var row = Rows(Boxes.Field<DataGridView>(q, "dgvStockSerialNo")).FirstOrDefault(r => r["product_id"] == product);
            q.Close();
            return row;
        }

        /// <summary>Pieces kept by the bank for the product (0 when it is not held).</summary>
        static int Kept(string product)
        {
            var h = Holding(product);
            // int.Parse throws if safekeep_num is empty, so an existing row must carry a number.
            return h == null ? 0 : int.Parse(h["safekeep_num"]);
        }

        static void SelectAcct(object form, string acct = Acct)
        {
            // The account is chosen by value in the account combo; the forms query whichever
            // account is selected when btnQry is clicked.
            Boxes.Field<veldadex.control.ComboBoxChar>(form, "accountNumQry").SelectedItemValue = acct;
        }

        /// <summary>A product put in the cart in the shop and paid with the trading
        /// password shows in the holdings query; it is booked for pickup (the holding moves to 待提)
        /// and the same-day cancel, refused with a wrong pickup password, gives it back.</summary>
        [Fact]
        public void ShopBuy_ShowsInHoldings_PickupBookedAndCancelled()
        {
            Start();
            var shop = new FrmRGSSellProduct();
            shop.ShowForm("");
            SelectAcct(shop);
            Boxes.Click(shop, "btnQry_Click");
            var grid = Boxes.Field<DataGridView>(shop, "dvgProduct");
            // The row is made current before its click handler is called with the same row index,
            // matching the order a real mouse click produces.
            var row = RowOf(grid, "product_id", "P0001");
            grid.CurrentCell = row.Cells["product_name"];
            Boxes.Call(shop, "dvgProduct_CellMouseClick", null, MouseAt(2, row.Index));
            SetText(shop, "buyNum", "1");
            Boxes.Click(shop, "btnAddToShopCar_Click");
            // The add-to-cart success text must be among the texts Boxes recorded.
            Assert.Contains("加入购物车成功", Boxes.Texts);

            // Both dialog callbacks are registered before paying, because the pay action opens
            // these dialogs. The notice needs its accept box ticked before Yes is pressed.
            Boxes.Modal["FrmUserBuyProductNeedToKnow"] = f => { Boxes.Field<CheckBox>(f, "cbAccept").Checked = true; Boxes.Field<Button>(f, "btnYes").PerformClick(); };
            Boxes.Modal["FrmPayoff"] = f => { SetText(f, "txtGoldTraderPwd", Pwd); Boxes.Click(f, "btnOk_Click"); };
            // Tag carries the account number the cart works on.
            var cart = new FrmShopping { Tag = Acct };
            cart.ShowForm();
            Boxes.Click(cart, "btnPayOff_Click");
            Assert.Contains("购买成功！", Boxes.Texts);
            Assert.Contains("购物车更新成功。", Boxes.Texts);
            shop.Close();

            // One piece bought means stocknum 1, and all of it is in safekeeping (safekeep_num 1).
            var h = Holding("P0001");
            Assert.NotNull(h);
            Assert.Equal("1", h["stocknum"]);
            Assert.Equal("1", h["safekeep_num"]);

            // Book the pickup of that piece at another Beijing outlet, for tomorrow.
            var pk = new FrmRGSPickup();
            pk.ShowForm("");
            SelectAcct(pk);
            Boxes.Click(pk, "btnQry_Click");
            var st = Boxes.Field<DataGridView>(pk, "dgvStockInfo");
            var sr = RowOf(st, "product_id", "P0001");
            // The row is ticked before the content-click handler runs, so the handler finds it
            // chosen.
            sr.Cells["chkColumn"].Value = true;
            st.CurrentCell = sr.Cells["product_name"];
            Boxes.Call(pk, "dgvStockInfo_CellContentClick", null, new DataGridViewCellEventArgs(0, sr.Index));
            var branch = Boxes.Field<veldadex.control.CmbPickUpGoldBranchNew>(pk, "branchGoldPick1");
            branch.Value = "11005302";
            branch.Text = "[11005302]北京王府井支行";
            Boxes.Field<veldadex.control.ComboBoxChar>(pk, "tjms").SelectedItemValue = "01";
            // The pickup date is the login exchange date plus one day; AddDays rolls the last day
            // of a month into the first of the next.
            Boxes.Field<DateTimePicker>(pk, "dtpPickupdate").Value = DateTime.ParseExact(Global.RGSExchDate, "yyyyMMdd", null).AddDays(1);
            // The booking dialog takes the trading password and a pickup password typed twice; the
            // cancel below must give that same pickup password.
            Boxes.Modal["FrmYuYueTiJin"] = f =>
            {
                SetText(f, "exchPwd", Pwd);
                SetText(f, "txtAppPwd", "888888");
                SetText(f, "txtAppPwdReWrite", "888888");
                Boxes.Click(f, "btnCommit_Click");
            };
            Boxes.Click(pk, "btnApply_Click");
            Assert.Contains("预约提金成功！", Boxes.Texts);
            pk.Close();
            // Booking moves the piece out of safekeeping into the awaiting-pickup count: 1 and 0
            // become 0 and 1.
            h = Holding("P0001");
            Assert.Equal("0", h["safekeep_num"]);
            Assert.Equal("1", h["dt_Num"]);

            // Same-day cancel: a wrong pickup password is refused, the right one gives the piece back.
            var pc = new FrmRGSPickupCancel();
            pc.ShowForm("");
            SelectAcct(pc);
            Boxes.Click(pc, "btnQry_Click");
            var bg = Boxes.Field<DataGridView>(pc, "dgvgProductSerialNo");
            // This account has exactly one booking now, so row 0 below is that booking.
            Assert.Single(Rows(bg));
            Boxes.Call(pc, "dgvgProductSerialNo_CellMouseClick", null, MouseAt(1, 0));
            bg.Rows[0].Cells["chkColumn"].Value = true;
            // A wrong pickup password comes first, so the refusal is checked on the same booking
            // that the correct password then cancels.
            SetText(pc, "txtAppPwd", "000000");
            Boxes.Click(pc, "btnDel_Click");
            Assert.Contains("提金密码错误！", Boxes.Texts);
            SetText(pc, "txtAppPwd", "888888");
            Boxes.Click(pc, "btnDel_Click");
            Assert.Contains("撤销成功！", Boxes.Texts);
            pc.Close();
            // The cancel restores the counts to 1 in safekeeping and 0 awaiting pickup.
            h = Holding("P0001");
            Assert.Equal("1", h["safekeep_num"]);
            Assert.Equal("0", h["dt_Num"]);
        }

        /// <summary>Paying with a wrong trading password is refused and nothing is bought.</summary>
        [Fact]
        public void Payoff_WrongTradingPassword_Refused()
        {
            Start();
            // Before must be non-null, since its stocknum is read at the end; a product not held
            // would throw there.
            var before = Holding("P0003");
            var pay = new FrmPayoff { Tag = Acct };
            var prod = new ArrayListMsg();
            // A seven-item product record, built by hand as the payment form's input instead of
            // coming from the cart.
            foreach (string c in new[] { "P0003", "如意金条5克", "1", "1", "", "2950.00", "" }) prod.Add(c);
            var list = new ArrayListMsg();
            list.Add(prod);
            var bill = new ArrayListMsg();
            // The bill and delivery records are padded with empty items to six and nine entries.
            for (int i = 0; i < 6; i++) bill.Add("");
            var deli = new ArrayListMsg();
            for (int i = 0; i < 9; i++) deli.Add("");
            // The outright-purchase flag is set before ShowForm, which receives the records.
            pay.is_outright_purchase = true;
            pay.ShowForm(list, bill, deli, false, false);
            SetText(pay, "txtGoldTraderPwd", "654321");
            Boxes.Click(pay, "btnOk_Click");
            // A substring match rather than an exact text, so any message containing the refusal
            // passes.
            Assert.Contains(Boxes.Texts, b => b.Contains("交易密码错误"));
            // An unchanged stocknum shows that the refused payment booked nothing.
            Assert.Equal(before["stocknum"], Holding("P0003")["stocknum"]);
        }

        /// <summary>李四 (account type 3, the only type 添加 is enabled for) opens the service
        /// on an account of his; a second opening of the same account is refused.</summary>
        [Fact]
        public void OpenService()
        {
            // Logs in as the second customer; for this customer the login and trading password are
            // the same value.
            Start("20000001", "135790");
            var add = new FrmRGSAdd();
            add.ShowForm("");
            Assert.Equal("李四", Boxes.Field<Control>(add, "custName").Text);
            Assert.True(Boxes.Field<Control>(add, "btnAdd").Enabled);
            Boxes.Click(add, "btnAdd_Click");
            SetText(add, "accountNum", "6222020000000022");
            SetText(add, "exchPwd", "135790");
            var ct = Boxes.Field<veldadex.control.ComboBoxChar>(add, "custType");
            // The first customer type is chosen only when the combo has items and nothing is
            // selected yet; an existing choice is left alone.
            if (ct.Items.Count > 0 && ct.SelectedIndex < 0) ct.SelectedIndex = 0;
            Boxes.Click(add, "btnSave_Click");
            Assert.Contains("加办贵金属实物金业务成功！", Boxes.Texts);
            add.Close();
            // A fresh form with the same account and no click on Add; saving again must be refused
            // because the service is already open.
            add = new FrmRGSAdd();
            add.ShowForm("");
            SetText(add, "accountNum", "6222020000000022");
            SetText(add, "exchPwd", "135790");
            Boxes.Click(add, "btnSave_Click");
            Assert.Contains("该账户已开通实物金业务！", Boxes.Texts);
            add.Close();
        }
        /// <summary>Picks a product in a screen's stock grid (dgvStockInfo) as a click on it does.</summary>
        static void PickStock(object form, string product)
        {
            // As in the other row picks, the current cell is set before the mouse-click handler is
            // called with that row's index.
            var st = Boxes.Field<DataGridView>(form, "dgvStockInfo");
            var r = RowOf(st, "product_id", product);
            st.CurrentCell = r.Cells["product_name"];
            Boxes.Call(form, "dgvStockInfo_CellMouseClick", null, MouseAt(2, r.Index));
        }

        /// <summary>One piece is bought back; the holding loses it.</summary>
        [Fact]
        public void BuyBack()
        {
            Start();
            // Kept gives 0 for a product not held; the seed's 3 pieces become 2 after the
            // buy-back.
            int before = Kept("P0002");
            var bb = new FrmRGSBuyBack();
            bb.ShowForm("");
            SelectAcct(bb);
            Boxes.Click(bb, "btnQry_Click");
            PickStock(bb, "P0002");
            SetText(bb, "product_num", "1");
            // Add moves the chosen quantity into the buy-back list; the trading password is
            // entered afterwards, just before the buy-back itself.
            Boxes.Click(bb, "btnAdd_Click");
            SetText(bb, "exchPwd", Pwd);
            Boxes.Click(bb, "btnBuyBack_Click");
            Assert.Contains("代保管回购成功！", Boxes.Texts);
            bb.Close();
            Assert.Equal(before - 1, Kept("P0002"));
        }

        /// <summary>Two 5 g pieces go to 李四's account (a wrong payee name is refused first);
        /// the transfer query shows their 10 g.</summary>
        [Fact]
        public void TransferGold()
        {
            Start();
            int before = Kept("P0003");
            var tg = new FrmRGSTransferGold();
            tg.ShowForm("");
            SelectAcct(tg);
            Boxes.Click(tg, "btnQry_Click");
            PickStock(tg, "P0003");
            SetText(tg, "product_num", "2");
            // A payee name that does not match the payee account is tried first, to check the
            // refusal.
            SetText(tg, "inAccountNum", "6222020000000002");
            SetText(tg, "inCustName", "王五");
            Boxes.Click(tg, "btnAdd_Click");
            SetText(tg, "exchPwd", Pwd);
            Boxes.Click(tg, "btnTransferCost_Click");
            Assert.Contains("转入账户户名不符！", Boxes.Texts);
            SetText(tg, "inCustName", "李四");
            // If the refused attempt emptied the basket, the same pick is added again; otherwise
            // the basket keeps its row and only the name and password change.
            if (Boxes.Field<DataGridView>(tg, "dgvBuyBackProduct").Rows.Count == 0)
            {
                PickStock(tg, "P0003");
                SetText(tg, "product_num", "2");
                Boxes.Click(tg, "btnAdd_Click");
            }
            SetText(tg, "exchPwd", Pwd);
            Boxes.Click(tg, "btnTransferCost_Click");
            Assert.Contains("转账汇金成功！", Boxes.Texts);
            tg.Close();
            // Two pieces leave safekeeping, so the 3 held pieces become 1.
            Assert.Equal(before - 2, Kept("P0003"));

            var q = new FrmRGSTransferGoldQry();
            q.ShowForm("");
            SelectAcct(q);
            Boxes.Click(q, "btnQry_Click");
            var g = Boxes.Field<DataGridView>(q, "dgvTransferSerailInfo");
            // The newest transfer is taken as the last real row.
            int i = g.Rows.Cast<DataGridViewRow>().Last(r => !r.IsNewRow).Index;
            // The first visible cell is used because DataGridView refuses an invisible cell as
            // CurrentCell.
            g.CurrentCell = g.Rows[i].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            Boxes.Call(q, "dgvTransferSerailInfo_CellMouseClick", null, MouseAt(1, i));
            // Two 5 g pieces give a product_weight of 10.
            Assert.Equal("10", Rows(Boxes.Field<DataGridView>(q, "dgvTransferProduct")).Single()["product_weight"]);
            q.Close();
        }

        /// <summary>A piece put in the basket from one account is dropped when another
        /// account is queried, so it is not transferred out of that account.</summary>
        [Fact]
        public void TransferGold_BasketDroppedForAnotherAccount()
        {
            Start();
            var tg = new FrmRGSTransferGold();
            tg.ShowForm("");
            SelectAcct(tg);
            Boxes.Click(tg, "btnQry_Click");
            PickStock(tg, "P0003");
            SetText(tg, "product_num", "1");
            SetText(tg, "inAccountNum", "6222020000000002");
            SetText(tg, "inCustName", "李四");
            Boxes.Click(tg, "btnAdd_Click");
            var basket = Boxes.Field<DataGridView>(tg, "dgvBuyBackProduct");
            Assert.Single(Rows(basket));
            // Selecting another account and querying again must clear the basket that was filled
            // for the first account.
            SelectAcct(tg, "6222020000000001");
            Boxes.Click(tg, "btnQry_Click");
            Assert.Empty(Rows(basket));
            tg.Close();
        }

        /// <summary>Fee trial: two 5 g pieces cost 10 at the seed's rate of 1 a gram; a
        /// missing payee account is asked for first.</summary>
        [Fact]
        public void TransferFeeTrial()
        {
            Start();
            var f = new FrmRGSTransferGoldFee();
            f.ShowForm("");
            SelectAcct(f);
            Boxes.Click(f, "btnQry_Click");
            PickStock(f, "P0003");
            SetText(f, "product_num", "2");
            Boxes.Click(f, "btnCount_Click");
            // Comparing with a one-item array requires the missing-account prompt to be the only
            // text recorded so far; no fee is computed on that click.
            Assert.Equal(new[] { "请输入转入储蓄账号!" }, Boxes.Texts);
            SetText(f, "inAccountNum", "6222020000000002");
            Boxes.Click(f, "btnCount_Click");
            // 2 pieces × 5 g × 1 per gram = 10.
            Assert.Equal("10", Boxes.Field<Control>(f, "transferFee").Text);
            f.Close();
        }

        /// <summary>The trade-flow query lists what the account did (a buy-back here) and
        /// its products.</summary>
        [Fact]
        public void ExchDetailQuery()
        {
            // BuyBack runs inside this instance to create a buy-back record; it calls Start
            // itself.
            BuyBack();
            var q = new FrmRGSExchDetailQry();
            q.ShowForm("");
            SelectAcct(q);
            // A 30-day window ending on the local clock's today, not on the exchange date.
            Boxes.Field<DateTimePicker>(q, "startDateQry").Value = DateTime.Today.AddDays(-30);
            Boxes.Field<DateTimePicker>(q, "endDateQry").Value = DateTime.Today;
            Boxes.Click(q, "btnQry_Click");
            var g = Boxes.Field<DataGridView>(q, "dgvExchDetailSerialNo");
            var rows = Rows(g);
            Assert.Contains(rows, r => r.Values.Contains("回购"));
            // An index in Rows equals the grid row index, because Rows drops only the new-row,
            // which comes last.
            int i = rows.FindIndex(r => r.Values.Contains("回购"));
            g.CurrentCell = g.Rows[i].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            Boxes.Call(q, "dgvExchDetailSerialNo_CellMouseClick", null, MouseAt(1, i));
            // Either the product id or its name in the product grid counts as a match.
            Assert.Contains(Rows(Boxes.Field<DataGridView>(q, "dgvProductInfo")), r => r.Values.Contains("P0002") || r.Values.Contains("如意金条50克"));
            q.Close();
        }
        /// <summary>The delivery-state query lists the customer's delivery orders of the dates.</summary>
        [Fact]
        public void DeliveryStateQuery()
        {
            Start();
            var q = new FrmDeliveryStateQuery();
            q.ShowForm("");
            // Only the start date is set; the end date keeps the form's default.
            Boxes.Field<DateTimePicker>(q, "startDateQry").Value = new DateTime(2025, 12, 1);
            Boxes.Click(q, "btnQuery_Click");
            // Single requires exactly one delivery order in the range.
            var row = Rows(Boxes.Field<DataGridView>(q, "lstResult")).Single();
            Assert.Equal("P0004", row["product_id"]);
            Assert.Equal("已发货", row["flag"]);
            q.Close();
        }

        /// <summary>A pre-order (not yet arrived: 未到货 in the holdings) is cancelled the same
        /// day from the cancel screen; the holding is empty again.</summary>
        [Fact]
        public void PreOrder_CancelledSameDay()
        {
            Start();
            var ps = new FrmRGSPreSellProduct();
            ps.ShowForm("");
            SelectAcct(ps);
            Boxes.Click(ps, "btnQry_Click");
            var g = Boxes.Field<DataGridView>(ps, "dvgProduct");
            var r = RowOf(g, "product_id", "P0005");
            g.CurrentCell = r.Cells["product_name"];
            // This form's handler carries a _1 suffix; the column and row indices follow the same
            // pattern as the other picks.
            Boxes.Call(ps, "dvgProduct_CellMouseClick_1", null, MouseAt(2, r.Index));
            // The account number is typed in as text as well as selected in the combo.
            SetText(ps, "accountNum", Acct);
            SetText(ps, "buyNum", "2");
            SetText(ps, "exchPwd", Pwd);
            Boxes.Click(ps, "btnSave_Click");
            Assert.Contains("预购成功！", Boxes.Texts);
            ps.Close();
            // Two pre-ordered pieces show in the not-yet-arrived count wdh_num.
            Assert.Equal("2", Holding("P0005")["wdh_num"]);

            var pc = new FrmRGSPreSellProductCancel();
            pc.ShowForm("");
            SelectAcct(pc);
            Boxes.Click(pc, "btnQuery_Click");
            var sg = Boxes.Field<DataGridView>(pc, "dgvSellServial");
            // The newest pre-order is taken as the last real row.
            var sr = sg.Rows.Cast<DataGridViewRow>().Last(x => !x.IsNewRow);
            sg.CurrentCell = sr.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            Boxes.Call(pc, "dgvSellServial_CellMouseClick", null, MouseAt(1, sr.Index));
            SetText(pc, "accountNum", Acct);
            SetText(pc, "exchPwd", Pwd);
            Boxes.Click(pc, "btnSellCancel_Click");
            Assert.Contains("撤销成功！", Boxes.Texts);
            pc.Close();
            // After the cancel the product has no holdings row, so Holding returns null.
            Assert.Null(Holding("P0005"));
        }
        /// <summary>One 50 g bar is split into ten 5 g bars; the query shows the bar before
        /// and the ten after.</summary>
        [Fact]
        public void CombineSplit()
        {
            Start();
            int b50 = Kept("P0002"), b5 = Kept("P0003");
            var cs = new FrmRGSComSpiltGold();
            cs.ShowForm("");
            SelectAcct(cs);
            Boxes.Click(cs, "btnQry_Click");
            var old = RowOf(Boxes.Field<DataGridView>(cs, "dgvGroupProductOld"), "product_id", "P0002");
            // Checkboxes and counts are written into the grid cells directly: one P0002 goes out
            // and ten P0003 come in.
            old.Cells["chkColumn"].Value = true;
            old.Cells["changeNum"].Value = "1";
            var nw = RowOf(Boxes.Field<DataGridView>(cs, "dgvGroupProductNew"), "product_id", "P0003");
            nw.Cells["chkColumn"].Value = true;
            nw.Cells["product_num"].Value = "10";
            SetText(cs, "exchPwd", Pwd);
            Boxes.Click(cs, "btnTransferProduct_Click");
            Assert.Contains("组合拆分成功！", Boxes.Texts);
            cs.Close();
            // With the seed's 3 and 3 pieces, the counts become 2 and 13.
            Assert.Equal(b50 - 1, Kept("P0002"));
            Assert.Equal(b5 + 10, Kept("P0003"));

            var q = new FrmRGSComSpiltGoldQry();
            q.ShowForm("");
            SelectAcct(q);
            Boxes.Click(q, "btnQry_Click");
            int i = Boxes.Field<DataGridView>(q, "dgvTransferProInfo").Rows.Cast<DataGridViewRow>().Last(r => !r.IsNewRow).Index;
            // Double-clicking the last real row loads the products of the newest combine-split.
            Boxes.Call(q, "dgvTransferProInfo_CellMouseDoubleClick", null, MouseAt(1, i));
            var d = Rows(Boxes.Field<DataGridView>(q, "dgvGroupProduct"));
            // Detail shows one bar traded on the old side and a new-side weight of 10.
            Assert.Equal("1", d.Single(r => r["product_id"] == "P0002")["trade_num"]);
            Assert.Equal("10", d.Single(r => r["product_id"] == "P0003")["trade_weight_new"]);
            q.Close();
        }

        /// <summary>Backspace in the pickup branch box clears the chosen branch; a handler of
        /// its change already sees it gone (index -1, no value).</summary>
        [Fact]
        public void PickupBranchBackspace()
        {
            Start();
            var pk = new FrmRGSPickup();
            pk.ShowForm("");
            var branch = Boxes.Field<veldadex.control.CmbPickUpGoldBranchNew>(pk, "branchGoldPick1");
            branch.Value = "11005302";
            branch.Text = "[11005302]北京王府井支行";
            // Starting at 0 and null means that if SelectedIndexChanged never fires, both
            // assertions fail instead of passing by default.
            int index = 0;
            string value = null;
            branch.SelectedIndexChanged += (s, e) => { index = branch.SelectedIndex; value = branch.Value; };
            // (char)8 is the backspace character sent to the box's own key-press handler.
            Boxes.Call(branch, "txtOrder_KeyPress", null, new KeyPressEventArgs((char)8));
            Assert.Equal(-1, index);
            Assert.Equal("", value);
            pk.Close();
        }

        /// <summary>Of two pickups booked today (one piece each), the same-day cancel
        /// takes the ticked one, though the other was the last clicked (its products shown).</summary>
        [Fact]
        public void PickupCancel_TakesTheTickedBooking()
        {
            Start();
            // Registered once, the callback answers the booking dialog for both products in the
            // loop.
            Boxes.Modal["FrmYuYueTiJin"] = f =>
            {
                SetText(f, "exchPwd", Pwd);
                SetText(f, "txtAppPwd", "888888");
                SetText(f, "txtAppPwdReWrite", "888888");
                Boxes.Click(f, "btnCommit_Click");
            };
            foreach (string product in new[] { "P0002", "P0003" })
            {
                var pk = new FrmRGSPickup();
                pk.ShowForm("");
                SelectAcct(pk);
                Boxes.Click(pk, "btnQry_Click");
                var st = Boxes.Field<DataGridView>(pk, "dgvStockInfo");
                var sr = RowOf(st, "product_id", product);
                sr.Cells["chkColumn"].Value = true;
                st.CurrentCell = sr.Cells["product_name"];
                Boxes.Call(pk, "dgvStockInfo_CellContentClick", null, new DataGridViewCellEventArgs(0, sr.Index));
                // The first row of the booking grid is set to 1, so each booking takes one piece.
                Boxes.Field<DataGridView>(pk, "dgvgPreProduct").Rows[0].Cells["product_num"].Value = "1";
                var branch = Boxes.Field<veldadex.control.CmbPickUpGoldBranchNew>(pk, "branchGoldPick1");
                branch.Value = "11005302";
                branch.Text = "[11005302]北京王府井支行";
                Boxes.Field<veldadex.control.ComboBoxChar>(pk, "tjms").SelectedItemValue = "01";
                Boxes.Field<DateTimePicker>(pk, "dtpPickupdate").Value = DateTime.ParseExact(Global.RGSExchDate, "yyyyMMdd", null).AddDays(1);
                Boxes.Click(pk, "btnApply_Click");
                pk.Close();
            }

            var pc = new FrmRGSPickupCancel();
            pc.ShowForm("");
            SelectAcct(pc);
            Boxes.Click(pc, "btnQry_Click");
            var bg = Boxes.Field<DataGridView>(pc, "dgvgProductSerialNo");
            Assert.Equal(2, Rows(bg).Count);
            // Row 0's seq_no is remembered and row 1 is ticked, while the click goes to row 0. The
            // remaining row after the cancel must be the clicked one, which proves the ticked
            // booking was cancelled.
            string clicked = Convert.ToString(bg.Rows[0].Cells["seq_no"].Value);
            bg.Rows[1].Cells["chkColumn"].Value = true;
            Boxes.Call(pc, "dgvgProductSerialNo_CellMouseClick", null, MouseAt(1, 0));
            SetText(pc, "txtAppPwd", "888888");
            Boxes.Click(pc, "btnDel_Click");
            Assert.Contains("撤销成功！", Boxes.Texts);
            Assert.Equal(clicked, Rows(bg).Single()["seq_no"]);
            // The other one is cancelled too, so the pieces are kept again.
            bg.Rows[0].Cells["chkColumn"].Value = true;
            SetText(pc, "txtAppPwd", "888888");
            Boxes.Click(pc, "btnDel_Click");
            // With the second cancel the grid is empty, so no booking is left for the account.
            Assert.Empty(Rows(bg));
            pc.Close();
        }
    }
}
