/*
 * Covers query, report, password, fund, bulletin and pickup screens, each test starting from a
 * fresh login made by the constructor. Screens are driven as in the other screen tests: conditions
 * are written through IQueryControl, private handlers are fired by Boxes.Click, and results are
 * read from grids, from the DataTables bound to report viewers, or from exported workbooks read
 * back with NPOI. Tests that change server-side state, such as the passwords or the safe-fund
 * ratio, put the earlier value back in a finally block or at the end, so later tests and later
 * logins see the seed values. Private form methods are reached through reflection where no button
 * leads to them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using veldadex;
using veldadex.control;
using veldadex.control.query;
using veldadex.trans.form.other;
using veldadex.trans.form.query;
using veldadex.trans.form.trader;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using Xunit;

namespace Veldadex.Tests
{
    public class QueryTests
    {
        public QueryTests()
        {
            Session.Begin(this);
            Assert.Equal("00000000", Session.Login().rsp_code);
        }

        /// <summary>
        /// The condition control is found by name in the query group box; a name not found gives
        /// null and the property write then throws, failing the test.
        /// </summary>
        static void SetCondition(Control box, string name, string value)
        {
            ((IQueryControl)box.Controls[name]).ControlValue = value;
        }

        [Fact]
        public void QueryWithDateRangeListsOnlyThoseRowsAndExportsThem()
        {
            frmQuery frm = new frmQuery();
            frm.ShowForm("QryFundFlow");
            Control gb = Boxes.Field<Control>(frm, "gbQuery");
            // Start after end: the screen refuses with a message and sends no query.
            SetCondition(gb, "start_date", "20251206");
            SetCondition(gb, "end_date", "20251201");
            Assert.Contains("开始日期不能大于结束日期！", Boxes.Run(() => Boxes.Click(frm, "btnQuery_Click")));
            SetCondition(gb, "start_date", "20251201");
            SetCondition(gb, "end_date", "20251206");
            Boxes.Click(frm, "btnQuery_Click");

            DataGridViewQuery grid = Boxes.Field<DataGridViewQuery>(frm, "dgqResult");
            string[] dates = grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["exch_date"].Value)).ToArray();
            // Only the rows inside the range come back, newest first.
            Assert.Equal(new[] { "20251205", "20251203" }, dates);

            // A fresh temp path for each export, which the export writes to, so an earlier file is
            // never read back.
            Boxes.SavePath = Path.Combine(Path.GetTempPath(), "qry-" + Guid.NewGuid().ToString("N") + ".xls");
            Boxes.Click(frm, "btnToExcel_Click");
            using (FileStream fs = File.OpenRead(Boxes.SavePath))
            {
                NPOI.SS.UserModel.ISheet sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(fs).GetSheetAt(0);
                // LastRowNum is zero-based: header row 0 plus two data rows gives 2, and row 2
                // holds the older date as in the grid.
                Assert.Equal(2, sheet.LastRowNum);
                Assert.Equal("交易日期", sheet.GetRow(0).GetCell(0).StringCellValue);
                Assert.Equal("20251203", sheet.GetRow(2).GetCell(0).StringCellValue);
            }
            // The same export from the grid's own right-click menu (the one Mono shows).
            Boxes.SavePath = Path.Combine(Path.GetTempPath(), "grid-" + Guid.NewGuid().ToString("N") + ".xls");
            // A right mouse-down on the first cell raises the grid's context menu, whose Import
            // item then runs the same export.
            Boxes.Call(grid, "OnCellMouseDown", new DataGridViewCellMouseEventArgs(0, 0, 1, 1, new MouseEventArgs(MouseButtons.Right, 1, 1, 1, 0)));
            Boxes.Call(grid.ContextMenuStrip, "OnItemClicked", new ToolStripItemClickedEventArgs(grid.ContextMenuStrip.Items["Import"]));
            using (FileStream fs = File.OpenRead(Boxes.SavePath))
                Assert.Equal(2, new NPOI.HSSF.UserModel.HSSFWorkbook(fs).GetSheetAt(0).LastRowNum);
            frm.Close();
        }

        [Fact]
        public void QueryPagesFollowThePageSize()
        {
            frmRennovelQuery frm = new frmRennovelQuery();
            frm.ShowForm("QryMatchHis");
            Control gb = Boxes.Field<Control>(frm, "gbQuery");
            SetCondition(gb, "start_date", "20251101");
            SetCondition(gb, "end_date", "20251213");
            // Looked up by its (int, int) signature and called with both arguments 2: three
            // matching rows at two per page give two pages, the second holding one row.
            frm.GetType().GetMethod("QueryData", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(int), typeof(int) }, null)
                .Invoke(frm, new object[] { 2, 2 });
            DataGridViewQuery grid = Boxes.Field<DataGridViewQuery>(frm, "dgqResult");
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("20251128", Convert.ToString(grid.Rows[0].Cells["exch_date"].Value));
            Assert.Equal(2, Boxes.Field<ComboBox>(frm, "cmbCurrPage").Items.Count);
            frm.Close();
        }

        [Fact]
        public void DailyStatementOpensFromTheReminderAndIsConfirmed()
        {
            // The system state, last exchange date and affirm mark are set before the screen
            // opens, since ShowForm uses them to open the unconfirmed statement by itself.
            Global.GSysStat = "1";
            Global.LAST_EXCH_DATE = "20251210";
            Global.AFFIRM_MARK = true;
            frmReportQuery frm = new frmReportQuery();
            frm.ShowForm("RptAcctSettleCollectTrader");
            // Lets work the screen queued on the message loop run, so the report view exists
            // before it is looked up.
            Application.DoEvents();
            frmReportView view = Application.OpenForms.OfType<frmReportView>().Last();
            Assert.Equal("20251210", view.Affirm_Date);
            // Only that day's statement (the seed has 20251205 too).
            var settle = (System.Data.DataTable)Boxes.Field<Microsoft.Reporting.WinForms.ReportViewer>(view, "reportViewer1")
                .LocalReport.DataSources.Single(d => d.Name == "rpt_settle").Value;
            Assert.Equal(new[] { "20251210" }, settle.Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToString(r["exch_date"])).ToArray());
            Assert.True(Boxes.Field<Control>(view, "btnAffirm").Visible);

            Boxes.Click(view, "btnAffirm_Click");

            // T2201 reads the confirmation back from the server, and a new login must then report
            // no unconfirmed statement.
            ReqT2201 req = new ReqT2201 { oper_flag = 1, acct_no = Global.GReqHead.user_id };
            RspT2201 rsp = new RspT2201();
            MsgUtil.TransForNormal(req, rsp);
            Assert.Equal("20251210", rsp.affirm_date);
            Assert.Equal(0, Session.Login().no_affirm_rpt_num);
            frm.Close();
        }

        [Fact]
        public void PasswordChangeNeedsTheOldPasswordAndCountsAtNextLogin()
        {
            FrmLoginPwdModify frm = new FrmLoginPwdModify();
            frm.ShowForm("");
            Action<string, string> change = (oldPwd, newPwd) =>
            {
                Boxes.Field<TextBox>(frm, "OldPwdBoxChar").Text = oldPwd;
                Boxes.Field<TextBox>(frm, "NewPwdBoxChar").Text = newPwd;
                Boxes.Field<TextBox>(frm, "ConfirmPwdBoxChar").Text = newPwd;
                Boxes.Click(frm, "ConfirmButtonGold_Click");
            };
            // A wrong old password changes nothing, so the seed password still logs in.
            change("999999", "246810");
            Assert.Equal("00000000", Session.Login().rsp_code);

            change(Session.Password, "246810");
            try
            {
                // The lock screen (FrmAipLockSystem) checks against what the change kept.
                Assert.Equal(veldadex.comm.CommUtil.MD5("246810"), Global.GPassWord);
                Assert.NotEqual("00000000", Session.Login(Session.User, Session.Password).rsp_code);
                Assert.Equal("00000000", Session.Login(Session.User, "246810").rsp_code);
            }
            finally
            {
                // The screen refuses "123456" as too simple, so the seed password is put back directly.
                RspT2022 back = new RspT2022();
                MsgUtil.TransForNormal(new ReqT2022 { oper_flag = 1, acct_no = Session.User,
                    old_exch_pwd = veldadex.comm.CommUtil.MD5("246810"), exch_pwd = veldadex.comm.CommUtil.MD5(Session.Password) }, back);
                Assert.Equal("00000000", back.rsp_code);
                // Logs in again with the restored password so the session state matches the seed
                // for later tests.
                Session.Login();
                frm.Close();
            }
        }

        /// <summary>
        /// Reads the named string field of a funds-only T1020 response by reflection; a wrong field
        /// name gives null from GetField and the read then throws.
        /// </summary>
        static double Fund(string field)
        {
            RspT1020 rsp = new RspT1020();
            MsgUtil.TransForNormal(new ReqT1020 { oper_flag = 1, acct_no = Global.ACCT_NO, qry_fund = "1" }, rsp);
            return double.Parse((string)typeof(RspT1020).GetField(field).GetValue(rsp));
        }

        /// <summary>A transfer as FrmCashAccessSelf.button_submit_Click sends it; the funds T1020
        /// reads follow it. (The screen itself asks T1020 with the user id as acct_no, which the
        /// stand-in's T1020 does not resolve yet, and its Yes/No box is not raised under Mono.)</summary>
        [Fact]
        public void BankTransferInChangesTheFundsTheScreenShowsAndAWrongFundPasswordIsRefused()
        {
            double before = Fund("f_can_use_bal");
            Func<string, string> transfer = pwd =>
            {
                RspT3021 rsp = new RspT3021();
                // Sends 1000 with the fund password hashed by ShortMD5; the wrong password must be
                // refused before the right one moves the balance by exactly 1000.
                MsgUtil.TransForNormal(new ReqT3021 { oper_flag = 2, acct_no = Global.GReqHead.user_id, access_way = "1", exch_bal = 1000,
                    fund_pwd = veldadex.comm.CommUtil.ShortMD5(pwd), remark = "" }, rsp);
                return rsp.rsp_code;
            };
            Assert.NotEqual("00000000", transfer("000000"));
            Assert.Equal("00000000", transfer(Session.Password));
            Assert.Equal(before + 1000, Fund("f_can_use_bal"));
        }

        [Fact]
        public void CashOutApplicationFreezesTheAmountAndIsListedForTheDay()
        {
            FrmCashOutReq frm = new FrmCashOutReq();
            frm.ShowForm("");
            // Withdrawable balance before the application, so the freeze can be checked to the
            // unit.
            double before = Fund("f_can_get_bal");
            Boxes.Field<ComboBoxChar>(frm, "cmbAccessWay").SelectedItemValue = "2";
            Boxes.Field<Control>(frm, "txtExchBal").Text = "500";
            Boxes.Field<Control>(frm, "FundPwd").Text = Session.Password;
            Boxes.Field<Control>(frm, "txtAccountNo").Text = "6222020000000001";
            Boxes.Field<Control>(frm, "txtOpenBankName").Text = "示例银行北京分行";
            Boxes.Click(frm, "btnOK_Click");
            Assert.Equal(before - 500, Fund("f_can_get_bal"));
            DataGridViewGold grid = Boxes.Field<DataGridViewGold>(frm, "dgvCashFlow");
            // The day's list must show a withdrawal row dated today.
            Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["access_way"].Value) == "出金"
                && Convert.ToString(r.Cells["o_date"].Value) == DateTime.Now.ToString("yyyyMMdd"));
            frm.Close();
        }

        [Fact]
        public void SafeFundRatioIsSavedAndReadBack()
        {
            veldadex.trans.form.system.FrmSystemPara frm = new veldadex.trans.form.system.FrmSystemPara();
            NumericUpDown rate = Boxes.Field<NumericUpDown>(frm, "NumRate");
            MethodInfo load = frm.GetType().GetMethod("LoadSetup", BindingFlags.NonPublic | BindingFlags.Instance);
            MethodInfo save = frm.GetType().GetMethod("SaveSetup", BindingFlags.NonPublic | BindingFlags.Instance);
            load.Invoke(frm, new object[] { "PSafeFund" });
            // The form shows the ratio as a percent, while the saved value is the fraction: 85 is
            // kept as "0.85".
            Assert.Equal(80, rate.Value);
            rate.Value = 85;
            save.Invoke(frm, new object[] { "PSafeFund" });
            Assert.Equal("0.85", Global.SAFE_RATE);
            // Changed on the form but not saved, so loading again must bring back the stored 85.
            rate.Value = 50;
            load.Invoke(frm, new object[] { "PSafeFund" });
            Assert.Equal(85, rate.Value);
            frm.Dispose();
        }

        // 0.29 * 100 in double is just below 29: the page still reads back the 29 percent saved,
        // and the order screen shows it.
        [Fact]
        public void SafeFundRatioOfTwentyNinePercentReadsBackWhole()
        {
            veldadex.trans.form.system.FrmSystemPara frm = new veldadex.trans.form.system.FrmSystemPara();
            NumericUpDown rate = Boxes.Field<NumericUpDown>(frm, "NumRate");
            MethodInfo load = frm.GetType().GetMethod("LoadSetup", BindingFlags.NonPublic | BindingFlags.Instance);
            MethodInfo save = frm.GetType().GetMethod("SaveSetup", BindingFlags.NonPublic | BindingFlags.Instance);
            load.Invoke(frm, new object[] { "PSafeFund" });
            // Kept so the ratio found at the start can be saved back at the end.
            decimal before = rate.Value;
            rate.Value = 29;
            save.Invoke(frm, new object[] { "PSafeFund" });
            load.Invoke(frm, new object[] { "PSafeFund" });
            Assert.Equal(29, rate.Value);
            FrmTradeCommit commit = new FrmTradeCommit();
            // With these fund values the order screen must show the saved 29 percent as "29%", not
            // a rounded-down 28.
            commit.SetCustInfoByNormal(new RspT1020 { r_surplus = "0", f_can_use_bal = "1000", f_exch_froz_bal = "0", f_posi_margin = "0", f_take_margin = "0", f_curr_bal = "1000" });
            Assert.Equal("29%", Boxes.Field<Control>(commit, "lbSafeRate").Text);
            commit.Dispose();
            rate.Value = before;
            save.Invoke(frm, new object[] { "PSafeFund" });
            frm.Dispose();
        }

        // 公告 finds a bulletin by date and title; 查看 opens it in FrmNotifyDetail, and the
        // next login no longer lists it unread (as another user, so the session user's unread
        // bulletins stay as MainTests expects them).
        [Fact]
        public void MemberBulletinsAreFoundByDateAndTitle()
        {
            // Unread bulletins of a second user, taken as the first column of each row in the
            // login response.
            Func<IEnumerable<string>> unread = () => Session.Login("40000001").alm_noread_bulletin_list.Cast<ArrayListMsg>().Select(r => Convert.ToString(r[0]));
            Assert.Contains("B20261201", unread());
            FrmQryNotifyOfMember frm = new FrmQryNotifyOfMember();
            Boxes.Field<DateTimePicker>(frm, "dtStartDate").Value = new DateTime(2026, 12, 1);
            Boxes.Field<DateTimePicker>(frm, "dtEndDate").Value = new DateTime(2026, 12, 31);
            Boxes.Field<Control>(frm, "txtTitle").Text = "交易时间";
            Boxes.Click(frm, "btnQuery_Click");
            DataGridViewGold grid = Boxes.Field<DataGridViewGold>(frm, "dgvBulletin");
            Assert.Equal(new[] { "B20261201" }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["bulletin_id"].Value)).ToArray());
            // Setting CurrentCell chooses the bulletin the view button opens; the callback reads
            // its text and closes the detail form.
            grid.CurrentCell = grid.Rows[0].Cells["title"];
            string content = null;
            Boxes.Run(() => Boxes.Click(frm, "btnView_Click"), f =>
            {
                content = Boxes.Field<RichTextBox>(f, "rtbContent").Text;
                f.Close();
            });
            Assert.Contains("20:00", content);
            frm.Dispose();
            Assert.DoesNotContain("B20261201", unread());
        }

        [Fact]
        public void FundPasswordChangeNeedsTheOldOneAndTheTransferThenTakesTheNewOne()
        {
            FrmAcctPwdModify frm = new FrmAcctPwdModify();
            frm.ShowForm("");
            Action<string, string> change = (oldPwd, newPwd) =>
            {
                Boxes.Field<Control>(frm, "OldPwdBoxChar").Text = oldPwd;
                Boxes.Field<Control>(frm, "NewPwdBoxChar").Text = newPwd;
                Boxes.Field<Control>(frm, "ConfirmPwdBoxChar").Text = newPwd;
                Boxes.Click(frm, "ConfirmButtonGold_Click");
            };
            Func<string, string> transfer = pwd =>
            {
                RspT3021 rsp = new RspT3021();
                MsgUtil.TransForNormal(new ReqT3021 { oper_flag = 2, acct_no = Global.GReqHead.user_id, access_way = "2", exch_bal = 10,
                    fund_pwd = veldadex.comm.CommUtil.ShortMD5(pwd) }, rsp);
                return rsp.rsp_code;
            };
            // A wrong old password leaves the fund password unchanged, so a transfer with the
            // intended new one is refused.
            change("999999", "864202");
            Assert.NotEqual("00000000", transfer("864202"));
            change(Session.Password, "864202");
            try
            {
                // After the real change the old fund password is refused and the new one accepted.
                Assert.NotEqual("00000000", transfer(Session.Password));
                Assert.Equal("00000000", transfer("864202"));
            }
            finally
            {
                // The screen refuses "123456" as consecutive digits, so the seed password is put back directly.
                RspT2022 back = new RspT2022();
                // Restored through T2022 directly, with MD5 of the new password as the old one and
                // MD5 of the session password as the new one.
                MsgUtil.TransForNormal(new ReqT2022 { oper_flag = 1, acct_no = Session.User,
                    old_fund_pwd = veldadex.comm.CommUtil.MD5("864202"), fund_pwd = veldadex.comm.CommUtil.MD5(Session.Password) }, back);
                Assert.Equal("00000000", back.rsp_code);
                frm.Close();
            }
        }

        [Fact]
        public void PickupAppliedForIsListedAndCancelled()
        {
            // Applies directly through T5101 for 1000 of Au99.99 with a pickup password, so the
            // screen only has to list and cancel it.
            ReqT5101 app = new ReqT5101 { oper_flag = 2, acct_no = Global.GReqHead.user_id, cust_id = Global.GReqHead.user_id,
                variety_id = "Au99.99", app_amount = "1000", city_code = "110000", stor_id = "S001", take_man = "张三",
                cert_type_id = "s", cert_num = "110101198001010011", app_pwd = "123456", app_record = Global.GReqHead.user_id };
            RspT5101 made = new RspT5101();
            MsgUtil.TransForNormal(app, made);
            Assert.Equal("00000000", made.rsp_code);

            FrmTakeSheetFlowInterface frm = new FrmTakeSheetFlowInterface();
            frm.ShowForm("");
            Boxes.Click(frm, "btnQry_Click");
            DataGridViewGold grid = Boxes.Field<DataGridViewGold>(frm, "dgvInFlow");
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["local_sheet_no"].Value) == made.local_sheet_no);
            Assert.Equal("申请成功", Convert.ToString(row.Cells["stat"].Value));

            // CurrentCell picks the sheet the release print and the cancel act on.
            grid.CurrentCell = row.Cells["local_sheet_no"];
            // The warehouse release (called here on this thread, not its print thread) carries
            // the variety's minimum pickup weight (Au99.99: 1000 g).
            Boxes.Call(frm, "PrintOutStor");
            Assert.Equal("1KG", StorOutMinPickupPrinted());
            row.Selected = true;
            Boxes.Click(frm, "btnDel_Click");
            Boxes.Click(frm, "btnQry_Click");
            row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["local_sheet_no"].Value) == made.local_sheet_no);
            Assert.Equal("已撤销", Convert.ToString(row.Cells["stat"].Value));
            frm.Close();
        }

        [Fact]
        public void PickupSheetForPrintingCarriesTheWarehouse()
        {
            ReqT5101 app = new ReqT5101 { oper_flag = 2, acct_no = Global.GReqHead.user_id, cust_id = Global.GReqHead.user_id,
                variety_id = "Au99.99", app_amount = "100", city_code = "110000", stor_id = "S001", take_man = "张三",
                cert_type_id = "s", cert_num = "110101198001010011", app_pwd = "123456", app_record = Global.GReqHead.user_id };
            RspT5101 made = new RspT5101();
            MsgUtil.TransForNormal(app, made);
            Assert.Equal("00000000", made.rsp_code);

            FrmTakeSheetPrint frm = new FrmTakeSheetPrint();
            frm.ShowForm("");
            Boxes.Field<Control>(frm, "txtQrySheetNo").Text = made.local_sheet_no;
            Boxes.Click(frm, "btnQry_Click");
            // Querying by the local sheet number must return exactly one row, which Single
            // asserts.
            DataGridViewRow row = Boxes.Field<DataGridViewGold>(frm, "dgvInFlow").Rows.Cast<DataGridViewRow>().Single();
            Assert.Equal("示例金业有限公司", Convert.ToString(row.Cells["stor_name"].Value));
            Assert.Equal("张三", Convert.ToString(row.Cells["take_man"].Value));
            // Its warehouse release carries the variety's minimum pickup weight (Au99.99: 1000 g).
            row.DataGridView.CurrentCell = row.Cells["sheet_no"];
            row.Selected = true;
            Boxes.Click(frm, "btnStorOutPrint_Click");
            Assert.Equal("1KG", StorOutMinPickupPrinted());
            frm.Close();
        }

        // The minimum pickup weight on the warehouse release (出库申请单) of the report view
        // that was opened last, which is then closed.
        static string StorOutMinPickupPrinted()
        {
            // The newest open report view is the one the print just opened; it is closed before
            // returning so the next lookup of the last view cannot find it again.
            frmReportView view = Application.OpenForms.OfType<frmReportView>().Last();
            var dt = (System.Data.DataTable)Boxes.Field<Microsoft.Reporting.WinForms.ReportViewer>(view, "reportViewer1")
                .LocalReport.DataSources.Single(d => d.Name == "dsStorOutPrint").Value;
            view.Close();
            return Convert.ToString(dt.Rows[0]["variety_min_pickup"]);
        }
    }
}
