using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using veldadex;
using veldadex.control;
using veldadex.trans.form.stor;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using Xunit;
using ReqT5035 = veldadex.trans3.msg.req.ReqT5035;

namespace Veldadex.Tests
{
    /// <summary>Pledge (质押) and lease (租借) screens against the stand-in: an application made
    /// by one teller, reviewed by another (user 40000001 of seed.stor.txt), applied on the
    /// screen, and what it does to the stock.</summary>
    public class StorTests
    {
        /// <summary>
        /// Logs in with the same Session.Password as the default customer.
        /// </summary>
        const string Reviewer = "40000001";

        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each test. Session.Begin
        /// resets state only when the test class changes.
        /// </summary>
        public StorTests()
        {
            Session.Begin(this);
            // Every test starts logged in as Session.User, so Global.CUST_ID, ACCT_NO and
            // GReqHead.user_id belong to the customer.
            Assert.Equal("00000000", Session.Login().rsp_code);
        }

        /// <summary>Enters a pledge of the logged-in customer's stock as T5035 add (what
        /// FrmImpawn.btnOK_Click sends).</summary>
        static RspT5035 EnterPledge(long amt)
        {
            // The due date is three months ahead of today. o_teller_id records the logged-in
            // customer's teller as the one who entered the pledge, which is what later blocks that
            // teller from reviewing it.
            ReqT5035 req = new ReqT5035 { oper_flag = 2, impawn_flag = "CZ", out_cust_id = Global.CUST_ID, in_cust_id = "20000001",
                contact_no = "ZYHT001", loan_no = "DK001", loan_bal = 100000, due_date = DateTime.Now.AddMonths(3).ToString("yyyyMMdd"),
                impawn_std_amt = amt, count = 1, variety_id = "Au99.99", o_teller_id = Global.GReqHead.user_id };
            ArrayListMsg line = new ArrayListMsg();
            // The first cell of a detail line is left empty. The cells that follow are account,
            // variety and amount.
            line.Add("");
            // The line's account as the screens send it (FrmImpawn.GetAllDetailInfo): the fund
            // account DBCache resolves (T1008), here the account itself, with no error box.
            Assert.Empty(Boxes.Run(() => line.Add(veldadex.dbcache.DBCache.GetTBranchFundAccount(Global.ACCT_NO, Global.GReqHead.branch_id))));
            // The fund account DBCache resolves for this account is the account itself, so the
            // line's second cell must equal ACCT_NO.
            Assert.Equal(Global.ACCT_NO, line[1]);
            line.Add("Au99.99");
            line.Add(amt.ToString());
            req.alm_impawn_flow_detail.Add(line);
            RspT5035 rsp = new RspT5035();
            // No timeout is passed here, unlike the 40000 that Session.Login gives for login.
            MsgUtil.TransForNormal(req, rsp);
            Assert.Equal("00000000", rsp.rsp_code);
            return rsp;
        }

        /// <summary>
        /// Sends only the operation flag and the pledge number. The test below shows 8 as review
        /// and 5 as apply. It returns the response code instead of asserting, so callers can check
        /// for a refusal.
        /// </summary>
        static string Review(string localNo, int flag)
        {
            RspT5035 rsp = new RspT5035();
            MsgUtil.TransForNormal(new ReqT5035 { oper_flag = flag, local_impawn_no = localNo }, rsp);
            return rsp.rsp_code;
        }

        // Entered by the customer's teller, reviewed and submitted (提交) by another on FrmImpawnCheck.
        [Fact]
        public void PledgeReviewedByAnotherTellerIsSubmittedOnTheReviewScreenAndFreezesTheStock()
        {
            // The stock is read while still logged in as the customer, before the pledge freezes
            // any of it.
            double before = Session.UsableStock("Au99.99");
            string no = EnterPledge(200).local_impawn_no;
            // From here on the Global session is the reviewer's, so the form below queries and
            // acts as the reviewer.
            Assert.Equal("00000000", Session.Login(Reviewer, Session.Password).rsp_code);

            FrmImpawnCheck frm = new FrmImpawnCheck();
            frm.ShowForm("");
            Boxes.Click(frm, "btnQry_Click");
            ListViewGold list = Boxes.Field<ListViewGold>(frm, "lsvInFlow");
            // The lookup is re-run after each query because the query refills the list. Single
            // throws unless the pledge appears exactly once.
            Func<int> find = () => Enumerable.Range(0, list.Items.Count).Single(i => list.GetCellValue("local_impawn_no", i) == no);
            // Reading Handle creates the list's window before an item is selected.
            Action pick = () => { Assert.NotEqual(IntPtr.Zero, list.Handle); list.Items[find()].Selected = true; };
            Assert.Equal("未复核", list.GetCellValue("check_stat", find()));
            pick();
            // The pass button must be enabled once an unreviewed pledge is selected.
            Assert.True(Boxes.Field<Button>(frm, "btnCheckPass").Enabled);
            Boxes.Click(frm, "btnCheckPass_Click");
            Assert.Equal("复核通过", list.GetCellValue("check_stat", find()));
            pick();
            Assert.True(Boxes.Field<Button>(frm, "btnApply").Enabled);
            Boxes.Click(frm, "btnApply_Click");
            // After the apply, the pledge reads as applied and has been given a check number.
            Assert.Equal("申请成功", list.GetCellValue("impawn_stat", find()));
            Assert.NotEqual("", list.GetCellValue("impawn_check_no", find()));
            frm.Close();
            // Logs back in as the customer, because UsableStock queries Global.ACCT_NO for the
            // logged-in account.
            Session.Login();
            // Example: with 1000 usable before, the applied pledge of 200 leaves 800.
            Assert.Equal(before - 200, Session.UsableStock("Au99.99"));
        }

        /// <summary>
        /// Wraps the cells as one detail line inside an outer list, which is the shape the detail
        /// fields of these requests take.
        /// </summary>
        static ArrayListMsg Line(params string[] cells)
        {
            ArrayListMsg l = new ArrayListMsg();
            foreach (string c in cells) l.Add(c);
            ArrayListMsg all = new ArrayListMsg();
            all.Add(l);
            return all;
        }

        /// <summary>Sends a request as the reviewer and logs back in as the customer.</summary>
        static string AsReviewer(ReqBase req, RspBase rsp)
        {
            // Always logs back in as the default customer afterwards, whoever was logged in before
            // the call.
            Assert.Equal("00000000", Session.Login(Reviewer, Session.Password).rsp_code);
            MsgUtil.TransForNormal(req, rsp);
            Session.Login();
            return rsp.rsp_code;
        }

        [Fact]
        public void LeaseAppliedIsListedForReturnAndTheReturnGivesTheStockBack()
        {
            // Usable stock is read before the lease so the drops that follow can be measured.
            double before = Session.UsableStock("Au99.99");
            ReqT5037 lend = new ReqT5037 { oper_flag = 2, lend_type = "1", lend_flag = "CC", out_cust_id = Global.CUST_ID, in_cust_id = "20000001",
                contact_no = "ZJHT001", due_date = DateTime.Now.AddMonths(1).ToString("yyyyMMdd"), lend_rate = "0.02", days = "30",
                lend_std_amt = 100, count = 1, stor_id = "S001", variety_id = "Au99.99",
                alm_lend_flow_detail = Line("", Global.ACCT_NO, "S001", "Au99.99", "100") };
            RspT5037 made = new RspT5037();
            MsgUtil.TransForNormal(lend, made);
            Assert.Equal("00000000", made.rsp_code);
            // The lease is reviewed by the other teller (flag 8), then applied by the customer
            // (flag 5). The applied lease takes 100 off the usable stock.
            Assert.Equal("00000000", AsReviewer(new ReqT5037 { oper_flag = 8, local_lend_no = made.local_lend_no }, new RspT5037()));
            RspT5037 applied = new RspT5037();
            MsgUtil.TransForNormal(new ReqT5037 { oper_flag = 5, local_lend_no = made.local_lend_no }, applied);
            Assert.Equal("00000000", applied.rsp_code);
            Assert.Equal(before - 100, Session.UsableStock("Au99.99"));

            FrmLendReturn frm = new FrmLendReturn();
            frm.ShowForm("");
            Boxes.Click(frm, "btnQry_Click");
            ListViewGold leases = Boxes.Field<ListViewGold>(frm, "lsvCanCancelFlow");
            int i = Enumerable.Range(0, leases.Items.Count).Single(n => leases.GetCellValue("local_lend_no", n) == made.local_lend_no);
            // Nothing has been returned yet, so the whole 100 can still be cancelled.
            Assert.Equal("100", leases.GetCellValue("can_cancel_amt", i));
            // The check number from the list is what the return request names the lease by.
            string checkNo = leases.GetCellValue("lend_check_no", i);

            RspT5109 ret = new RspT5109();
            // Returns 60 of the 100 leased, with a detail line naming the same account, store and
            // variety.
            MsgUtil.TransForNormal(new ReqT5109 { oper_flag = 2, lend_check_no = checkNo, c_lend_amt = 60, count = 1,
                alm_lend_flow_detail_cancel = Line("", Global.ACCT_NO, "S001", "Au99.99", "60") }, ret);
            Assert.Equal("00000000", ret.rsp_code);
            // No screen reviews a return: the back office passes it (the console's review
            // sends T5109 6), then the screen applies it.
            Assert.Equal("00000000", AsReviewer(new ReqT5109 { oper_flag = 6, c_local_lend_no = ret.c_local_lend_no }, new RspT5109()));
            // The query is run again so the reviewed return shows in the returns list.
            Boxes.Click(frm, "btnQry_Click");
            ListViewGold returns = Boxes.Field<ListViewGold>(frm, "lsvCancelFlow");
            Assert.NotEqual(IntPtr.Zero, returns.Handle);
            int r = Enumerable.Range(0, returns.Items.Count).Single(n => returns.GetCellValue("c_local_lend_no", n) == ret.c_local_lend_no);
            // The row is both checked and selected before the apply button is tested.
            returns.Items[r].Checked = true;
            returns.Items[r].Selected = true;
            Assert.True(Boxes.Field<Button>(frm, "btnApply").Enabled);
            // Boxes.Run collects the message boxes the click raises, and one of them must carry
            // the success text.
            Assert.Contains("操作成功！", Boxes.Run(() => Boxes.Click(frm, "btnApply_Click")));

            Boxes.Click(frm, "btnQry_Click");
            i = Enumerable.Range(0, leases.Items.Count).Single(n => leases.GetCellValue("local_lend_no", n) == made.local_lend_no);
            Assert.Equal("部分注销", leases.GetCellValue("lend_stat", i));
            // Example: 100 leased minus 60 returned leaves 40 cancellable, and the lease now reads
            // as partly cancelled.
            Assert.Equal("40", leases.GetCellValue("can_cancel_amt", i));
            Assert.Contains(Enumerable.Range(0, returns.Items.Count), n => returns.GetCellValue("c_local_lend_no", n) == ret.c_local_lend_no
                && returns.GetCellValue("c_lend_stat", n) == "申请成功");
            // The returned 60 is usable again, so stock is down only 40 from the start.
            Assert.Equal(before - 40, Session.UsableStock("Au99.99"));
            frm.Close();
        }

        // A return line's weight box takes decimals: a weight with a fraction is refused with a message.
        [Fact]
        public void LeaseReturnWithAWeightThatIsNoWholeNumberIsRefused()
        {
            // This lease uses its own contact number, ZJHT003, to keep it apart from the other
            // lease tests.
            ReqT5037 lend = new ReqT5037 { oper_flag = 2, lend_type = "1", lend_flag = "CC", out_cust_id = Global.CUST_ID, in_cust_id = "20000001",
                contact_no = "ZJHT003", due_date = DateTime.Now.AddMonths(1).ToString("yyyyMMdd"), lend_rate = "0.02", days = "30",
                lend_std_amt = 100, count = 1, stor_id = "S001", variety_id = "Au99.99",
                alm_lend_flow_detail = Line("", Global.ACCT_NO, "S001", "Au99.99", "100") };
            RspT5037 made = new RspT5037();
            MsgUtil.TransForNormal(lend, made);
            // The lease is reviewed and then applied, so it is listed for return. The apply
            // response is not checked here.
            Assert.Equal("00000000", AsReviewer(new ReqT5037 { oper_flag = 8, local_lend_no = made.local_lend_no }, new RspT5037()));
            MsgUtil.TransForNormal(new ReqT5037 { oper_flag = 5, local_lend_no = made.local_lend_no }, new RspT5037());

            FrmLendReturn frm = new FrmLendReturn();
            frm.ShowForm("");
            Boxes.Click(frm, "btnQry_Click");
            ListViewGold leases = Boxes.Field<ListViewGold>(frm, "lsvCanCancelFlow");
            int i = Enumerable.Range(0, leases.Items.Count).Single(n => leases.GetCellValue("local_lend_no", n) == made.local_lend_no);
            // The return-detail dialog is built for the chosen lease row. It is never shown, so
            // its load handler is called directly.
            FrmLendCancelDetail dlg = new FrmLendCancelDetail("A", leases.Items[i]);
            Boxes.Call(dlg, "FrmLendCancelDetail_Load");
            // The first detail line's controls sit in a group box inside panel1, looked up by
            // name.
            Control line = Boxes.Field<Panel>(dlg, "panel1").Controls["gbDetail0"];
            line.Controls["txtCImpawnAcctNo0"].Text = Global.ACCT_NO;
            ((ComboBoxChar)line.Controls["cmbStorId0"]).SelectedItemValue = "S001";
            ((ComboBoxChar)line.Controls["cmbVarityType0"]).SelectedItemValue = "Au99.99";
            // A weight of 60.5 has a fraction, so the OK handler must answer with the whole-number
            // message.
            line.Controls["txtCLendAmt0"].Text = "60.5";
            Assert.Contains("租借还金重量必须为整数", Boxes.Run(() => Boxes.Click(dlg, "btnOK_Click")));
            // The dialog was never shown, so it is disposed rather than closed.
            dlg.Dispose();
            frm.Close();
        }

        // trans3: a release line carries its store; no screen reviews a release: the back
        // office passes it (the console's review sends T5106 6), then the screen applies it.
        [Fact]
        public void PledgeReleaseOfTheTrans3ScreenIsAppliedAfterTheBackOfficePassesIt()
        {
            // The release is entered for another customer's account against the seeded pledge
            // DZYSEED0001, not for the logged-in customer.
            RspT5106 made = new RspT5106();
            MsgUtil.TransForNormal(new veldadex.trans3.msg.req.ReqT5106 { oper_flag = 2, impawn_flag = "CZ", out_cust_id = "30000003",
                in_cust_id = "20000001", impawn_check_no = "DZYSEED0001", c_impawn_amt = 1000, count = 1,
                alm_impawn_flow_detail_cancel = Line("", "3020000003", "S001", "Au99.99", "1000") }, made);
            Assert.Equal("00000000", made.rsp_code);

            var frm = new veldadex.trans3.form.stor.FrmImpawnCancel();
            frm.ShowForm("");
            Boxes.Click(frm, "btnQry_Click");
            ListViewGold list = Boxes.Field<ListViewGold>(frm, "lsvCancelFlow");
            // First rather than Single, because other tests add more releases of the same seeded
            // pledge. The newest release is listed first.
            Func<int> find = () => Enumerable.Range(0, list.Items.Count).First(i => list.GetCellValue("impawn_check_no", i) == "DZYSEED0001");
            // A release that has only been entered shows the entered status before any review.
            Assert.Equal("已录入", list.GetCellValue("c_impawn_stat", find()));
            // The back-office review is sent as the reviewer, using the release number read from
            // the screen's own list.
            Assert.Equal("00000000", AsReviewer(new ReqT5106 { oper_flag = 6, c_local_impawn_no = list.GetCellValue("c_local_impawn_no", find()) }, new RspT5106()));
            Boxes.Click(frm, "btnQry_Click");
            Assert.NotEqual(IntPtr.Zero, list.Handle);
            list.Items[find()].Selected = true;
            // The screen's apply handler reports success, and the release then reads as applied.
            Assert.Contains("【操作成功！】", Boxes.Run(() => Boxes.Click(frm, "btnApply_Click")));
            Assert.Equal("申请成功", list.GetCellValue("c_impawn_stat", find()));
            frm.Close();
        }

        // 质押注销撤销 (T5106 9): an applied release goes back to the pledge, an entered one gives
        // its frozen grams back; either reads 已撤销 and the pledge can release as much as before.
        [Fact]
        public void PledgeReleaseOfTheTrans3ScreenIsWithdrawnAppliedOrEntered()
        {
            var frm = new veldadex.trans3.form.stor.FrmImpawnCancel();
            frm.ShowForm("");
            // The query's start date is fixed before the first query, so every query in this test
            // lists from the same start.
            Boxes.Field<DateTimePicker>(frm, "dtQryStart").Value = new DateTime(2025, 1, 1);
            ListViewGold pledges = Boxes.Field<ListViewGold>(frm, "lsvCanCancelFlow"), list = Boxes.Field<ListViewGold>(frm, "lsvCancelFlow");
            Func<string> can = () => pledges.GetCellValue("can_cancel_amt", Enumerable.Range(0, pledges.Items.Count).Single(i => pledges.GetCellValue("impawn_check_no", i) == "DZYSEED0001"));
            Boxes.Click(frm, "btnQry_Click");
            // The seeded pledge's cancellable amount before any release is what both passes must
            // return to.
            string before = can();
            Assert.NotEqual(IntPtr.Zero, list.Handle);
            // The first pass withdraws a release that was applied; the second withdraws one that
            // was only entered.
            foreach (bool applied in new[] { true, false })
            {
                // Each pass enters a release of 100 against the seeded pledge.
                MsgUtil.TransForNormal(new veldadex.trans3.msg.req.ReqT5106 { oper_flag = 2, impawn_flag = "CZ", out_cust_id = "30000003", in_cust_id = "20000001",
                    impawn_check_no = "DZYSEED0001", c_impawn_amt = 100, count = 1, alm_impawn_flow_detail_cancel = Line("", "3020000003", "S001", "Au99.99", "100") }, new RspT5106());
                Boxes.Click(frm, "btnQry_Click");
                // The newest release is listed first.
                string no = list.GetCellValue("c_local_impawn_no", 0);
                if (applied)
                {
                    // Only the applied pass reviews the release as the reviewer and then applies
                    // it as the customer. The query is re-run so the list shows the new status.
                    Assert.Equal("00000000", AsReviewer(new ReqT5106 { oper_flag = 6, c_local_impawn_no = no }, new RspT5106()));
                    MsgUtil.TransForNormal(new ReqT5106 { oper_flag = 5, c_local_impawn_no = no }, new RspT5106());
                    Boxes.Click(frm, "btnQry_Click");
                }
                Assert.Equal(applied ? "申请成功" : "已录入", list.GetCellValue("c_impawn_stat", 0));
                // Whether entered or applied, the release has taken 100 from what the pledge can
                // still release.
                Assert.NotEqual(before, can());
                list.Items[0].Selected = true;
                // The withdraw handler acts on the selected row, which is row 0, the newest
                // release.
                Assert.Contains("【操作成功！】", Boxes.Run(() => Boxes.Click(frm, "btnRevoke_Click")));
                Assert.Equal("已撤销", list.GetCellValue("c_impawn_stat", 0));
                // After the withdrawal the pledge can release as much as before the pass.
                Assert.Equal(before, can());
            }
            frm.Close();
        }

        /// <summary>Lease entry on the screen: 增加, a warehouse picked in each line's combo,
        /// 添 加 for the second line, 确定.</summary>
        [Fact]
        public void LeaseEnteredOnTheScreenWithTwoLinesIsSaved()
        {
            FrmLend frm = new FrmLend();
            frm.ShowForm("");
            Boxes.Click(frm, "btnAdd_Click");
            // Each combo takes its first item, so the test does not depend on what the items are.
            Boxes.Field<ComboBoxChar>(frm, "cmbLendFlag").SelectedIndex = 0;
            Boxes.Field<Control>(frm, "txtContactNo").Text = "ZJHT002";
            Boxes.Field<Control>(frm, "txtInCust").Text = "20000001";
            Boxes.Field<Control>(frm, "lblPeriod").Text = "30";
            Boxes.Field<Control>(frm, "lend_rate").Text = "2";
            Boxes.Field<Control>(frm, "txtTransPrice").Text = "550";
            foreach (string c in new[] { "cmbIntePeriod", "cmbInteTyte", "cmbisDelay" })
                Boxes.Field<ComboBoxChar>(frm, c).SelectedIndex = 0;
            // For this screen every line also gets the customer's account in its acct_no cell.
            RspT5037 lines = SaveTwoLeaseLines(frm, "ZJHT002", r => r.Cells["acct_no"].Value = Global.ACCT_NO);
            // The lines were given variety display names on the screen. The stored lines carry
            // variety ids, which are sorted so the order of storage does not matter.
            Assert.Equal(new[] { "Au99.95", "Au99.99" }, lines.htm_lend_flow_detail.ToObjects(typeof(RspT5037)).Cast<RspT5037>().Select(l => l.variety_id).OrderBy(v => v).ToArray());
            frm.Close();
        }

        /// <summary>Fills two detail lines of a lease entry screen (the warehouse picked in each
        /// line's combo, 添 加 for the second line) and saves them; returns the stored lines.</summary>
        static RspT5037 SaveTwoLeaseLines(Form frm, string contact, Action<DataGridViewRow> fill)
        {
            // The grid is looked up by name, so the plain and trans3 lease screens can share this
            // helper.
            DataGridViewGold grid = Boxes.Field<DataGridViewGold>(frm, "dgvLendDetail");
            Action<int, string> line = (row, variety) =>
            {
                DataGridViewRow r = grid.Rows[row];
                // The caller's fill runs first, for cells that differ between the two screens.
                fill(r);
                grid.CurrentCell = r.Cells["stor_id"];
                // Editing must start so the grid shows its combo editing control. The first
                // warehouse in it is then picked and committed by EndEdit.
                Assert.True(grid.BeginEdit(false));
                ((ComboBox)grid.EditingControl).SelectedIndex = 0;
                grid.EndEdit();
                r.Cells["variety_id"].Value = variety;
                r.Cells["std_amt"].Value = "1000";
            };
            line(0, "黄金99.99");
            grid.CurrentCell = grid.Rows[1].Cells["oper_btn"];
            // Clicking the button cell of row 1 runs the screen's add-line handler, as a mouse
            // click would.
            Boxes.Call(frm, "dgvLendDetail_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["oper_btn"].Index, 1));
            line(1, "黄金99.95");
            // Every row, including the one just added, must have a cell for each column.
            Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(grid.ColumnCount, r.Cells.Count));
            Assert.Contains("操作成功！", Boxes.Run(() => Boxes.Click(frm, "btnOK_Click")));

            ListViewGold list = Boxes.Field<ListViewGold>(frm, "lsvInFlow");
            // The saved lease is found in the list by its contact number, then its lines are read
            // back with a query (flag 1).
            int i = Enumerable.Range(0, list.Items.Count).Single(n => list.GetCellValue("contact_no", n) == contact);
            RspT5037 lines = new RspT5037();
            MsgUtil.TransForNormal(new ReqT5037 { oper_flag = 1, local_lend_no = list.GetCellValue("local_lend_no", i) }, lines);
            return lines;
        }

        /// <summary>trans3 lease entry on the screen: 增加, a warehouse picked in each line's
        /// combo, 添 加 for the second line, 确定.</summary>
        [Fact]
        public void Trans3LeaseEnteredOnTheScreenWithTwoLinesIsSaved()
        {
            var frm = new veldadex.trans3.form.stor.FrmLend();
            frm.ShowForm("");
            Boxes.Click(frm, "btnAdd_Click");
            Boxes.Field<ComboBoxChar>(frm, "cmbLendFlag").SelectedIndex = 0;
            Boxes.Field<Control>(frm, "txtInAcctNo").Text = "1020000002";
            // Runs the handler the account box runs when focus leaves it, as a user tabbing out
            // would.
            Boxes.Click(frm, "InAcct_Leave");
            Boxes.Field<Control>(frm, "txtContactNo").Text = "ZJHT3002";
            Boxes.Field<Control>(frm, "txtPrincipal").Text = "1100000";
            Boxes.Field<Control>(frm, "lblPeriod").Text = "30";
            Boxes.Field<Control>(frm, "lend_rate").Text = "2";
            Boxes.Field<Control>(frm, "txtTransPrice").Text = "550";
            foreach (string c in new[] { "cmbIntePeriod", "cmbInteTyte", "cmbisDelay" })
                Boxes.Field<ComboBoxChar>(frm, c).SelectedIndex = 0;
            // The trans3 lines take a transfer price in each row instead of an account.
            RspT5037 lines = SaveTwoLeaseLines(frm, "ZJHT3002", r => r.Cells["trans_price"].Value = "550");
            Assert.Equal(2, lines.htm_lend_flow_detail.ToObjects(typeof(RspT5037)).Length);
            Boxes.Field<Control>(frm, "txtQryLend").Text = "ZJ0";
            Boxes.Click(frm, "btnQry_Click");
            // The test expects a query by this lease text to list nothing.
            Assert.Empty(Boxes.Field<ListViewGold>(frm, "lsvInFlow").Items);
            frm.Close();
        }

        /// <summary>Pledge entry on the screen: 增加, a line, 添 加 clicked with the mouse for
        /// the second line, 确定.</summary>
        [Fact]
        public void PledgeEnteredOnTheScreenWithALineAddedByMouseIsSaved()
        {
            FrmImpawn frm = new FrmImpawn();
            frm.ShowForm("");
            Boxes.Click(frm, "btnAdd_Click");
            Boxes.Field<ComboBoxChar>(frm, "cmbImpawnFlag").SelectedIndex = 0;
            Boxes.Field<Control>(frm, "txtOutCust").Text = Global.CUST_ID;
            Boxes.Field<Control>(frm, "txtInCust").Text = "20000001";
            Boxes.Field<Control>(frm, "txtLoanBal").Text = "100000";
            Boxes.Field<Control>(frm, "txtContactNo").Text = "ZYHT002";
            Boxes.Field<Control>(frm, "txtLoanNo").Text = "DK002";
            DataGridViewGold grid = Boxes.Field<DataGridViewGold>(frm, "lsvDetail");
            Action<int, string> line = (row, variety) =>
            {
                grid.Rows[row].Cells["acct_no"].Value = Global.ACCT_NO;
                grid.Rows[row].Cells["variety_id"].Value = variety;
                grid.Rows[row].Cells["std_amt"].Value = "1000";
            };
            line(0, "黄金99.99");
            grid.CurrentCell = grid.Rows[1].Cells["oper_btn"];
            // The add handler is called with the cell position of row 1's button, as a mouse click
            // on it gives.
            Boxes.Call(frm, "LsvDetail_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["oper_btn"].Index, 1));
            line(1, "黄金99.95");
            Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(grid.ColumnCount, r.Cells.Count));
            // The messages are not checked here. The save is checked by the query that follows.
            Boxes.Run(() => Boxes.Click(frm, "btnOK_Click"));

            ListViewGold list = Boxes.Field<ListViewGold>(frm, "lsvInFlow");
            int i = Enumerable.Range(0, list.Items.Count).Single(n => list.GetCellValue("contact_no", n) == "ZYHT002");
            RspT5035 lines = new RspT5035();
            // The pledge is found by its contact number, and both stored lines must come back.
            MsgUtil.TransForNormal(new ReqT5035 { oper_flag = 1, local_impawn_no = list.GetCellValue("local_impawn_no", i) }, lines);
            Assert.Equal(2, lines.htm_impawn_flow_detail.ToObjects(typeof(RspT5035)).Length);
            frm.Close();
        }

        // The lease pickup of an account of type 3 (20000001) offers the pickup days (T5041) of its window.
        [Fact]
        public void LeasePickupOfAnAccountOfType3OffersThePickupDays()
        {
            // Logs in as account 20000001 with that account's own password, replacing the customer
            // session for this test.
            Assert.Equal("00000000", Session.Login("20000001", "135790").rsp_code);
            // The dialog is built for the seeded lease DZJSEED0001, variety Au99.99 and an amount
            // of 1000.
            FrmLendTakeSheetDetail frm = new FrmLendTakeSheetDetail("DZJSEED0001", "Au99.99", "1000");
            // Loading must not report that today is no pickup day. The pickup days are then
            // offered in the date combo and the amount box is enabled.
            Assert.DoesNotContain("您好，当前不是提货日，不能提货！", Boxes.Run(() => Boxes.Call(frm, "FrmLendTakeSheetDetail_Load")));
            Assert.NotEmpty(Boxes.Field<ComboBoxChar>(frm, "cmbTakeSheetDate").Items);
            Assert.True(Boxes.Field<Control>(frm, "txtAppAmount").Enabled);
            frm.Dispose();
        }

        [Fact]
        public void PledgeCannotBeReviewedByTheTellerWhoEnteredItNorAppliedUnreviewed()
        {
            // Only the customer's teller is logged in, and that teller entered this pledge.
            string no = EnterPledge(200).local_impawn_no;
            // A review (8) by the entering teller is refused, and so is an apply (5) of a pledge
            // that has not been reviewed.
            Assert.NotEqual("00000000", Review(no, 8));
            Assert.NotEqual("00000000", Review(no, 5));
        }
    }
}
