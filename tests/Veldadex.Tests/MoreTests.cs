/*
 * Drives the client's screens end to end against a logged-in session: each test fills controls
 * found by field name through Boxes.Field, fires private click handlers through Boxes.Click, then
 * checks both what the screen lists and how the account changed. Account state comes from one
 * T1020 request (Acct), whose storage and deferred-position rows Stock and LongLots scan by key.
 * Boxes.Run returns the message-box texts raised during an action, which the asserts search; its
 * optional callback receives dialog forms opened by the action so the test can fill and confirm
 * them. Rows are always found again by a column value after a list is refreshed, never kept by
 * index.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using veldadex;
using veldadex.control;
using veldadex.control.query;
using veldadex.trans.form.other;
using veldadex.trans.form.query;
using veldadex.trans.form.stor;
using veldadex.trans.form.trader;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using Xunit;

namespace Veldadex.Tests
{
    /// <summary>Screens whose transactions live in Trans.More.cs (seed.more.txt): lease interest
    /// settlement, pickups, message reports, pre-set
    /// orders and deferred delivery orders.</summary>
    public class MoreTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test begins its own session and logs
        /// in first; a failed login fails the test here, before any screen is opened.
        /// </summary>
        public MoreTests()
        {
            Session.Begin(this);
            Assert.Equal("00000000", Session.Login().rsp_code);
        }

        /// <summary>
        /// The yyyyMMdd form is the one the list's exch_date cells use, so RowOf can match today's
        /// row by plain string comparison.
        /// </summary>
        static string Today { get { return DateTime.Today.ToString("yyyyMMdd"); } }

        /// <summary>
        /// Setting all three query flags makes the one response carry the fund fields, the
        /// hlm_stor_info rows read by Stock and the htm_td_info rows read by LongLots; each call
        /// sends a new request, so values read after a transaction are current.
        /// </summary>
        static RspT1020 Acct()
        {
            RspT1020 rsp = new RspT1020();
            MsgUtil.TransForNormal(new ReqT1020 { oper_flag = 1, acct_no = Global.ACCT_NO, qry_fund = "1", qry_storage = "1", qry_defer = "1" }, rsp);
            return rsp;
        }

        /// <summary>
        /// Returns the first matching row's usable amount, scanning in list order; an absent
        /// variety gives 0, so no row and zero stock look the same to callers.
        /// </summary>
        static double Stock(RspT1020 rsp, string variety)
        {
            for (int i = 0; i < rsp.hlm_stor_info.Count; i++)
            {
                Hashtable row = rsp.hlm_stor_info[i];
                if (Convert.ToString(row["s_variety_id"]) == variety) return double.Parse(Convert.ToString(row["s_can_use_amt"]));
            }
            return 0;
        }

        /// <summary>
        /// Same scan over deferred positions, returning the long lots of the first row for the
        /// product, or 0 when none matches.
        /// </summary>
        static int LongLots(RspT1020 rsp, string prod)
        {
            for (int i = 0; i < rsp.htm_td_info.Count; i++)
            {
                Hashtable row = rsp.htm_td_info[i];
                if (Convert.ToString(row["td_prod_code"]) == prod) return int.Parse(Convert.ToString(row["td_long_amt"]));
            }
            return 0;
        }

        /// <summary>
        /// Single throws when no row or more than one row matches, so the lookup also asserts the
        /// value is unique in that column.
        /// </summary>
        static int RowOf(ListViewGold list, string col, string value)
        {
            return Enumerable.Range(0, list.Items.Count).Single(i => list.GetCellValue(col, i) == value);
        }

        /// <summary>
        /// Reading Handle creates the list's native window if it does not exist yet, so the check
        /// and selection are set on a live list view before a handler reads them.
        /// </summary>
        static void Pick(ListViewGold list, int i)
        {
            Assert.NotEqual(IntPtr.Zero, list.Handle);
            list.Items[i].Checked = true;
            list.Items[i].Selected = true;
        }

        // The seeded lease (daily interest of 1000 g at 560 and 3.65 %: 56.00 a day).
        [Fact]
        public void LeaseInterestOfTodayIsChangedAndWithdrawnWhileEarlierDaysAreSettled()
        {
            FrmFineQuery frm = new FrmFineQuery();
            frm.ShowForm("");
            Boxes.Field<DateTimePicker>(frm, "dtQryStart").Value = DateTime.Today.AddDays(-1);
            Boxes.Field<DateTimePicker>(frm, "dtpQryEnd").Value = DateTime.Today;
            Boxes.Field<Control>(frm, "lendNoQuery").Text = "DZJSEED0001";
            Boxes.Click(frm, "btnQuery_Click");
            ListViewGold list = Boxes.Field<ListViewGold>(frm, "lsvResult");
            // One row per day of the two-day range: 1000 g × 560 × 3.65 % is 20440 a year, and
            // 20440 / 365 gives the 56.00 in both rows.
            Assert.Equal(2, list.Items.Count);
            // The settled day shows its amount under netinterestPayable, while the unsettled day
            // still shows it under interestPayable.
            int y = RowOf(list, "exch_date", DateTime.Today.AddDays(-1).ToString("yyyyMMdd"));
            Assert.Equal("已结算", list.GetCellValue("settle_state", y));
            Assert.Equal("56.00", list.GetCellValue("netinterestPayable", y));
            int t = RowOf(list, "exch_date", Today);
            Assert.Equal("未结算", list.GetCellValue("settle_state", t));
            Assert.Equal("56.00", list.GetCellValue("interestPayable", t));

            Pick(list, t);
            Boxes.Click(frm, "btnAlter_Click");
            // Typed key by key (WM_CHAR), as the number box takes it: the decimals are kept.
            Control pay = Boxes.Field<Control>(frm, "txtNetInterestPay");
            // Cleared first so the typed characters make the whole value instead of being appended
            // to the old one.
            pay.Text = "";
            Assert.NotEqual(IntPtr.Zero, pay.Handle);
            foreach (char c in "55.50")
                Boxes.Call(pay, "WndProc", Message.Create(pay.Handle, 0x0102, (IntPtr)c, IntPtr.Zero));
            Assert.Equal("55.50", pay.Text);
            Assert.Contains("参数修改申请已提交！", Boxes.Run(() => Boxes.Click(frm, "btnSaveNew_Click")));
            // Re-querying reloads the list, so today's row is looked up again rather than reusing
            // the old index.
            Boxes.Click(frm, "btnQuery_Click");
            t = RowOf(list, "exch_date", Today);
            Assert.Equal("55.50", list.GetCellValue("netinterestPayable", t));
            Assert.Equal("手工录入", list.GetCellValue("inte_flag", t));

            // The withdrawal acts on the manually entered row; afterwards the flag turns to a
            // reversal and the net amount goes empty.
            Pick(list, t);
            Assert.Contains("撤销成功！", Boxes.Run(() => Boxes.Click(frm, "btnCancel_Click")));
            Boxes.Click(frm, "btnQuery_Click");
            t = RowOf(list, "exch_date", Today);
            Assert.Equal("结息冲正", list.GetCellValue("inte_flag", t));
            Assert.Equal("", list.GetCellValue("netinterestPayable", t));
            frm.Close();
        }

        // FrmAppPopup shows the deposit (T805101) and applies (T5101) with a pickup password,
        // which the cancel on the talmera pickup screen asks for.
        [Fact]
        public void PickupPopupShowsTheDepositAndApplies()
        {
            // A pickup request with oper_flag 2 for 1000 of Au99.99, built as the talmera request
            // type, which the popup takes whole in its constructor.
            veldadex.talmera.msg.req.ReqT5101 req = new veldadex.talmera.msg.req.ReqT5101 { oper_flag = 2, acct_no = Global.GReqHead.user_id,
                cust_id = Global.GReqHead.user_id, take_mode = "1", take_man = "张三", city_code = "110000", stor_id = "S001",
                variety_id = "Au99.99", app_amount = "1000", cert_type_id = "s", cert_num = "110101198001010011" };
            FrmAppPopup pop = null;
            // Built inside Boxes.Run because the constructor already talks to the server (the
            // deposit query), so any message it raises is collected instead of waiting for a
            // click.
            Boxes.Run(() => pop = new FrmAppPopup(req));
            Assert.True(pop.showflag);
            Assert.Equal("10000.00", Boxes.Field<Label>(pop, "takeMoney").Text);
            // The pickup password and its repetition must agree; the gold-trader password is the
            // session's own login password.
            Boxes.Field<TextBoxKeyBoardNum>(pop, "txtAppPwd").Text = "246810";
            Boxes.Field<TextBoxKeyBoardNum>(pop, "txtAppPwdReWrite").Text = "246810";
            Boxes.Field<TextBoxKeyBoardNum>(pop, "txtGoldTraderPwd").Text = Session.Password;
            // Only the start of the text is fixed, so the check matches by prefix.
            Assert.Contains(Boxes.Run(() => Boxes.Click(pop, "btnOk_Click")), s => s.StartsWith("已向交易所发送提货申请"));

            // The pickup screen cancels it only with that pickup password: an empty one is refused.
            RspT5101 made = Boxes.Field<RspT5101>(pop, "m_rspT5101");
            // Fully qualified because the other.FrmTakeSheetFlowInterface imported at the top is a
            // different form of the same name.
            var frm = new veldadex.talmera.form.other.FrmTakeSheetFlowInterface();
            frm.ShowForm("");
            Boxes.Click(frm, "btnQry_Click");
            DataGridView grid = Boxes.Field<DataGridView>(frm, "dgvInFlow");
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["local_sheet_no"].Value) == made.local_sheet_no);
            grid.CurrentCell = row.Cells["local_sheet_no"];
            row.Selected = true;
            // The first confirm is tried with the password box left empty; if the dialog stays
            // open (DialogResult still None) the pickup password is typed and confirmed again, so
            // one dialog yields both the refusal and the accepted cancel.
            List<string> texts = Boxes.Run(() => Boxes.Click(frm, "btnDel_Click"), f =>
            {
                Boxes.Click(f, "ConfirmButtonGold_Click");
                if (f.DialogResult != DialogResult.None) return;
                Boxes.Field<TextBoxKeyBoardNum>(f, "NewPwdBoxChar").Text = "246810";
                Boxes.Click(f, "ConfirmButtonGold_Click");
            });
            Assert.Contains("提货密码错误！", texts);
            Assert.Contains(texts, t => t.StartsWith("已向交易所发送撤单申请"));
            frm.Close();
        }

        // The older FrmTakeSheetFlow applies (T5011) a sheet that 提货申请 shows with the
        // exchange number its print asks for, lists (T5010) with that number and cancels
        // by it.
        [Fact]
        public void OldPickupScreenAppliesListsAndCancels()
        {
            // Usable Au99.99 stock before the application, so the hold and its release can be
            // checked exactly.
            double before = Stock(Acct(), "Au99.99");
            FrmTakeSheetFlow frm = new FrmTakeSheetFlow();
            frm.ShowForm("");
            Boxes.Field<DateTimePicker>(frm, "dtpQryStartdate").Value = DateTime.Today;
            Boxes.Field<DateTimePicker>(frm, "dtpQryEndDate").Value = DateTime.Today;
            Boxes.Field<ComboBoxChar>(frm, "cmbVarietyID").SelectedItemValue = "Au99.99";
            Boxes.Field<ComboBoxChar>(frm, "cmbDrawType").SelectedIndex = 0;
            Boxes.Field<Control>(frm, "txtAppAmount").Text = "1000";
            // The seed's b_pickup_type 1 (自提) takes the screen's second weight box.
            Boxes.Field<Control>(frm, "txtTradeDraw").Text = "1000";
            Assert.Contains("提货单已提交", Boxes.Run(() => Boxes.Click(frm, "btnAdd_Click")));
            // The application holds the full 1000 from usable stock as soon as it is accepted.
            Assert.Equal(before - 1000, Stock(Acct(), "Au99.99"));

            ListViewGold list = Boxes.Field<ListViewGold>(frm, "lsvInFlow");
            // The new sheet is taken as the list's last row.
            int i = list.Items.Count - 1;
            Assert.Equal("申请成功", list.GetCellValue("stat", i));
            string no = list.GetCellValue("local_sheet_no", i);
            Assert.StartsWith("THD", list.GetCellValue("sheet_no", i));
            // The newer pickup screen must list the same local sheet with the exchange number
            // beginning THD as well.
            FrmTakeSheetFlowInterface flow = new FrmTakeSheetFlowInterface();
            flow.ShowForm("");
            Boxes.Click(flow, "btnQry_Click");
            Assert.StartsWith("THD", Convert.ToString(Boxes.Field<DataGridView>(flow, "dgvInFlow").Rows.Cast<DataGridViewRow>()
                .Single(r => Convert.ToString(r.Cells["local_sheet_no"].Value) == no).Cells["sheet_no"].Value));
            flow.Close();
            Pick(list, i);
            Assert.Contains("撤销申请成功！", Boxes.Run(() => Boxes.Click(frm, "btnCancelApply_Click")));
            // The row is found again by its local number after the cancel, and the held stock must
            // come back in full.
            Assert.Equal("已撤销", list.GetCellValue("stat", RowOf(list, "local_sheet_no", no)));
            Assert.Equal(before, Stock(Acct(), "Au99.99"));
            frm.Close();
        }

        // A message report (T6025 definition, T6026 layout, T6027 data) for a date range.
        [Fact]
        public void MessageReportShowsTheRowsOfTheDates()
        {
            // Global is shared by every test and QueryTests sets AFFIRM_MARK to true, so it is
            // reset before this report is opened.
            Global.AFFIRM_MARK = false;
            frmMessReportQuery frm = new frmMessReportQuery();
            frm.ShowForm("RptMessNotify");
            Control gb = Boxes.Field<Control>(frm, "gbQuery");
            ((IQueryControl)gb.Controls["start_date"]).ControlValue = "20261201";
            ((IQueryControl)gb.Controls["end_date"]).ControlValue = "20261231";
            frm.QueryReport();
            // QueryReport opens a report view; the newest open one is the one this query made.
            frmReportView view = Application.OpenForms.OfType<frmReportView>().Last();
            Microsoft.Reporting.WinForms.ReportViewer rv = Boxes.Field<Microsoft.Reporting.WinForms.ReportViewer>(view, "reportViewer1");
            DataTable dt = (DataTable)rv.LocalReport.DataSources.Cast<Microsoft.Reporting.WinForms.ReportDataSource>().Single(d => d.Name == "rpt_mess").Value;
            // Sorted because only which rows appear is asserted, not their order; both rows fall
            // inside the month queried.
            Assert.Equal(new[] { "20261201", "20261210" }, dt.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["exch_date"])).OrderBy(s => s).ToArray());
            view.Close();
            frm.Close();
        }

        // A pre-set order to be sent tomorrow; its tips dialog is confirmed and the server
        // holds it with its margin and fee frozen.
        [Fact]
        public void PresetOrderIsConfirmedInItsTipsAndHeldWithItsMarginFrozen()
        {
            // A one-row product list, holding the contract code and "1", is installed before the
            // order form is built so that Ag(T+D) can be chosen in it.
            ArrayListMsg prod = new ArrayListMsg();
            prod.Add("Ag(T+D)");
            prod.Add("1");
            Global.GAlmProdCodeStor = new ArrayListMsg();
            Global.GAlmProdCodeStor.Add(prod);
            double before = double.Parse(Acct().f_can_use_bal);
            // Choosing a contract refreshes the trading centre's price panel (Global.GTransManager),
            // which this test does not open: an empty one, without quotes, stands in.
            Global.GTransManager = (FrmTradeMarket)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(FrmTradeMarket));
            // Its fields were never set, so its finalizer is suppressed to keep it from later
            // running disposal on that empty object.
            GC.SuppressFinalize(Global.GTransManager);

            FrmForecastOrderPop frm = new FrmForecastOrderPop();
            ComboBoxChar prodBox = Boxes.Field<ComboBoxChar>(frm, "cmbProdCode");
            prodBox.SelectedItemValue = "Ag(T+D)";
            Boxes.Field<ComboBoxChar>(frm, "cmbExchCode").SelectedItemValue = "4041";
            Boxes.Field<Control>(frm, "txtPrice").Text = "7000";
            Boxes.Field<Control>(frm, "txtAmount").Text = "2";
            // Shown before moving on so the second tab page can report itself as visible.
            frm.Show();
            Boxes.Click(frm, "nextPage_Click");
            Assert.True(Boxes.Field<TabPage>(frm, "tabPage2").Visible);
            Boxes.Field<CheckBox>(frm, "checkBox1").Checked = true;
            Boxes.Field<DateTimePicker>(frm, "dateTimePickerStart").Value = DateTime.Today.AddDays(1);
            bool tips = false;
            // Records whether the dialog raised by the confirm is the tips form and confirms it
            // there, so the order is only sent through the tips step.
            List<string> texts = Boxes.Run(() => Boxes.Click(frm, "btnOk_Click"), f =>
            {
                tips = f is FrmForecastOrderTips;
                Boxes.Click(f, "btnOk_Click");
            });
            Assert.True(tips);
            Assert.Contains("添加预报单成功！", texts);
            // Margin and fee frozen for 2 lots at 7000 lower the usable balance by 1131.2,
            // compared to two decimal places.
            Assert.Equal(before - 1131.2, double.Parse(Acct().f_can_use_bal), 2);
            frm.Dispose();
        }

        // Deferred delivery (交收) of a long lot: the lot goes, the gold comes; more than held is refused.
        [Fact]
        public void LongDeliveryTurnsALotIntoGoldAndNoMoreThanHeld()
        {
            RspP4001 open = new RspP4001();
            // Opens two long lots directly with T4041, so there is a position to deliver whatever
            // the seed held before.
            MsgUtil.TransForNormal(new ReqT4041 { acct_no = Global.ACCT_NO, cust_id = Global.CUST_ID, prod_code = "Ag(T+D)", entr_price = "7521", entr_amount = 2 }, open);
            Assert.Equal("00000000", open.rsp_code);
            RspT1020 before = Acct();
            int lots = LongLots(before, "Ag(T+D)");

            RspP4001 deli = new RspP4001();
            MsgUtil.TransForNormal(new ReqT4045 { acct_no = Global.ACCT_NO, cust_id = Global.CUST_ID, prod_code = "Ag(T+D)", entr_amount = 1 }, deli);
            Assert.Equal("00000000", deli.rsp_code);
            RspT1020 after = Acct();
            // Delivering one lot removes exactly one long lot and adds one to usable Ag99.9 stock.
            Assert.Equal(lots - 1, LongLots(after, "Ag(T+D)"));
            Assert.Equal(Stock(before, "Ag99.9") + 1, Stock(after, "Ag99.9"));

            RspP4001 tooMany = new RspP4001();
            // lots was read before the delivery, so it is one more than is now held, and the
            // request must be refused.
            MsgUtil.TransForNormal(new ReqT4045 { acct_no = Global.ACCT_NO, cust_id = Global.CUST_ID, prod_code = "Ag(T+D)", entr_amount = lots }, tooMany);
            Assert.NotEqual("00000000", tooMany.rsp_code);
        }
    }
}
