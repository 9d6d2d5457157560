using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using veldadex;
using veldadex.control;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.trans3.msg.req;
using veldadex.trans3.msg.rsp;
using Xunit;

namespace Veldadex.Tests
{
    /// <summary>trans3 lease / stock screens (renewal TG502, status change TG503, stock transfer
    /// TG504, pickup password reset T9501), the physical pickup's product picker (T8101028) and
    /// gold ETF dealing through the securities system (T4580-T4588, T4610) against the stand-in.</summary>
    public class Trans3Tests
    {
        /// <summary>
        /// Lease sheet number shared by the renewal, status-change and return tests. They expect it
        /// to start on 2025-11-01 and fall due in 2026 until a renewal is applied.
        /// </summary>
        const string Lease = "DZJT3SEED01";

        public Trans3Tests()
        {
            // xUnit builds a new instance for every test, so each test starts its own session and
            // logs in before it runs.
            Session.Begin(this);
            Assert.Equal("00000000", Session.Login().rsp_code);
        }

        static ListViewGold List(object frm, string name) { return Boxes.Field<ListViewGold>(frm, name); }

        static int Row(ListViewGold list, string col, string value)
        {
            // Single fails the test if no row has the value or if more than one row has it.
            return Enumerable.Range(0, list.Items.Count).Single(i => list.GetCellValue(col, i) == value);
        }

        static void Pick(ListViewGold list, int i)
        {
            // Reading Handle creates the list's window before items are ticked and selected, as it
            // would be on a shown list.
            Assert.NotEqual(IntPtr.Zero, list.Handle);
            list.Items[i].Checked = true;
            list.Items[i].Selected = true;
        }

        static void FromEarly(object frm, string start)
        {
            // Starts the query on 2025-01-01 so records older than the default start date, such as
            // the lease itself, are listed.
            Boxes.Field<DateTimePicker>(frm, start).Value = new DateTime(2025, 1, 1);
        }

        /// <summary>Sends an internal trans3 request (ReqTG502 is not public) with the fields given
        /// as name, value pairs; returns the reply.</summary>
        static RspBase SendTG502(params string[] fields)
        {
            // ReqTG502 and RspTG502 are looked up by name. If either name is not found, GetType
            // gives null and CreateInstance throws.
            Type req = typeof(ReqTG503).Assembly.GetType("veldadex.trans3.msg.req.ReqTG502");
            Type rspT = typeof(ReqTG503).Assembly.GetType("veldadex.trans3.msg.rsp.RspTG502");
            ReqBase r = (ReqBase)Activator.CreateInstance(req);
            // Fields come in name, value pairs. An odd count throws at fields[i + 1].
            for (int i = 0; i < fields.Length; i += 2) veldadex.comm.CommUtil.SetFieldValue(r, fields[i], fields[i + 1]);
            RspBase rsp = (RspBase)Activator.CreateInstance(rspT);
            MsgUtil.TransForNormal(r, rsp);
            return rsp;
        }

        static string Renewal(string weight)
        {
            // oper_flag 2 enters a new renewal, which is then listed as 已录入. due_date 20271101
            // becomes the lease's due date once the renewal is applied.
            RspBase rsp = SendTG502("oper_flag", "2", "sheet_no", Lease, "orig_app", "1", "acct_no", "3020000003", "cust_id", "30000003",
                "member_no", "M001", "member_id", "M00101", "op_member_no", "M002", "op_member_id", "M00201", "op_cust_id", "20000001",
                "contract_no", "XZHT001", "due_date", "20271101", "days_count", "365", "notional_principal", "280000", "std_weight", weight, "annual_rate", "0.03");
            Assert.Equal("00000000", rsp.rsp_code);
            // Read by field name because the reply is only known here as RspBase.
            return Boxes.Field<string>(rsp, "local_no");
        }

        [Fact]
        public void RenewalEnteredAndAppliedOnTheScreenMovesTheLeaseDueDate()
        {
            string no = Renewal("200");
            var frm = new veldadex.trans3.form.stor.FrmReletAsk();
            frm.ShowForm("");
            FromEarly(frm, "dtQryStart");
            Boxes.Click(frm, "btnReletFind_Click");
            ListViewGold leases = List(frm, "lsvCanReletFlow"), renewals = List(frm, "listView");
            // Before any renewal is applied, the lease falls due in 2026.
            Assert.StartsWith("2026", leases.GetCellValue("due_date", Row(leases, "lend_check_no", Lease)));
            Assert.Equal("M001", leases.GetCellValue("op_member_id", Row(leases, "lend_check_no", "DZJSEED0001")));
            // A new renewal of the lease takes both seats from the lease row and the customer (T2012).
            var add = new veldadex.trans3.form.stor.FrmLendReletDetail("A", leases.Items[Row(leases, "lend_check_no", Lease)]);
            Boxes.Call(add, "FrmLendCancelDetail_Load");
            Assert.Equal("M001", Boxes.Field<Control>(add, "txtMember").Text);
            Assert.Equal("M00201", Boxes.Field<Control>(add, "txtOpMember").Text);
            add.Dispose();
            // Entered, it can be changed (修改) but not yet applied; the back office passes it
            // (the console's review sends TG502 7) and 申请 opens.
            int i = Row(renewals, "local_no", no);
            Assert.Equal("已录入", renewals.GetCellValue("apply_state", i));
            Pick(renewals, i);
            Assert.True(Boxes.Field<Button>(frm, "btnModify").Enabled);
            Assert.False(Boxes.Field<Button>(frm, "btnApply").Enabled);
            // A click on another row first leaves nothing selected while this row stays ticked.
            renewals.Items[i].Selected = false;
            // The review is sent as user 40000001; Session.Login() then returns to the default
            // user.
            Assert.Equal("00000000", Session.Login("40000001", Session.Password).rsp_code);
            Assert.Equal("00000000", SendTG502("oper_flag", "7", "local_no", no).rsp_code);
            Session.Login();
            // The list is reloaded after the review, so the row index is looked up again.
            Boxes.Click(frm, "btnReletFind_Click");
            i = Row(renewals, "local_no", no);
            Assert.Equal("复核通过", renewals.GetCellValue("apply_state", i));
            Pick(renewals, i);
            Assert.True(Boxes.Field<Button>(frm, "btnApply").Enabled);
            // Any dialog text other than one mentioning 续租 or 成功 fails the apply.
            Assert.Empty(Boxes.Run(() => Boxes.Click(frm, "btnApply_Click")).Where(t => !t.Contains("续租") && !t.Contains("成功")));

            Boxes.Click(frm, "btnReletFind_Click");
            Assert.Equal("申请成功", renewals.GetCellValue("apply_state", Row(renewals, "local_no", no)));
            Assert.StartsWith("2027", leases.GetCellValue("due_date", Row(leases, "lend_check_no", Lease)));
            // 730 is the number of days from the start on 2025-11-01 to the new due date
            // 2027-11-01, that is 365 + 365.
            Assert.Equal("730", leases.GetCellValue("days", Row(leases, "lend_check_no", Lease)));

            // Revoked, the lease gets its due date back.
            Pick(renewals, Row(renewals, "local_no", no));
            Boxes.Click(frm, "btnRevoke_Click");
            Boxes.Click(frm, "btnReletFind_Click");
            Assert.StartsWith("2026", leases.GetCellValue("due_date", Row(leases, "lend_check_no", Lease)));
            frm.Close();
        }

        [Fact]
        public void StatusChangeIsListedUnderItsLeaseAndCannotExceedWhatIsLent()
        {
            RspTG503 made = new RspTG503();
            MsgUtil.TransForNormal(new ReqTG503 { oper_flag = 2, sheet_no = Lease, orig_app = "1", acct_no = "3020000003", cust_id = "30000003",
                member_no = "M001", member_id = "M00101", op_member_no = "M002", op_member_id = "M00201", op_cust_id = "20000001",
                std_weight = "300", status_chage_reason = "1", remark = "转购买" }, made);
            Assert.Equal("00000000", made.rsp_code);
            RspTG503 tooMuch = new RspTG503();
            // 1701 g is more than the lease has lent, so this change is refused.
            MsgUtil.TransForNormal(new ReqTG503 { oper_flag = 2, sheet_no = Lease, std_weight = "1701", status_chage_reason = "2", remark = "x" }, tooMuch);
            Assert.NotEqual("00000000", tooMuch.rsp_code);

            var frm = new veldadex.trans3.form.stor.FrmLendStateChange();
            frm.ShowForm("");
            FromEarly(frm, "dtQryStart");
            Boxes.Click(frm, "btnQry_Click");
            ListViewGold leases = List(frm, "lsvLendFlow");
            // Picking a lease fills lsvTransferFlow with that lease's status changes.
            Pick(leases, Row(leases, "lend_check_no", Lease));
            ListViewGold changes = List(frm, "lsvTransferFlow");
            int i = Row(changes, "local_no", made.local_no);
            Assert.Equal("已录入", changes.GetCellValue("apply_state", i));
            Assert.Equal("300", changes.GetCellValue("std_weight", i));

            Pick(changes, i);
            Boxes.Click(frm, "btnDelete_Click");
            // Picking the lease again reloads its changes, and the deleted one must be gone from
            // them.
            Pick(leases, Row(leases, "lend_check_no", Lease));
            Assert.DoesNotContain(Enumerable.Range(0, changes.Items.Count), n => changes.GetCellValue("local_no", n) == made.local_no);
            frm.Close();
        }

        // The return dialog's interest estimate (利息试算) runs from the lease's start (2025-11-01)
        // to today and counts every day, also across the turn of the year.
        [Fact]
        public void ReturnInterestOfTheLeaseCountsEveryDaySinceItsStart()
        {
            var frm = new veldadex.trans3.form.stor.FrmLendReturn();
            frm.ShowForm("");
            FromEarly(frm, "dtQryStart");
            Boxes.Click(frm, "btnQry_Click");
            ListViewGold leases = List(frm, "lsvCanCancelFlow");
            var ret = new veldadex.trans3.form.stor.FrmLendCancelDetail("A", leases.Items[Row(leases, "lend_check_no", Lease)]);
            Boxes.Call(ret, "FrmLendCancelDetail_Load");
            // gbDetail0 is the first detail line of the return dialog.
            Control line = Boxes.Field<Panel>(ret, "panel1").Controls["gbDetail0"];
            ((ComboBoxChar)line.Controls["cmbStorId0"]).SelectedItemValue = "S001";
            ((ComboBoxChar)line.Controls["cmbVarityType0"]).SelectedItemValue = "Au99.99";
            line.Controls["txtCLendAmt0"].Text = "1000";
            line.Controls["txtTransPrice0"].Text = "365";
            Assert.Empty(Boxes.Run(() => Boxes.Click(ret, "btnInterest_Click")));
            // 1000 g at 365 and the lease's 3 % a year: 30.00 a day.
            int days = (Boxes.Field<DateTimePicker>(ret, "dtpDueDate").Value - new DateTime(2025, 11, 1)).Days;
            Assert.Equal(30m * days, decimal.Parse(Boxes.Field<Control>(ret, "txtInterest").Text));
            ret.Dispose();
            frm.Close();
        }

        [Fact]
        public void StockTransferEnteredAndSubmittedOnTheScreenHandsTheStockOver()
        {
            // Usable stock is read before the transfer so the amount handed over can be compared
            // after the apply.
            double before = Session.UsableStock("Au99.99");
            var frm = new veldadex.trans3.form.stor.FrmTransferFlow();
            frm.ShowForm("");
            Boxes.Click(frm, "btnAdd_Click");
            Boxes.Field<Control>(frm, "txtCustId").Text = Global.CUST_ID;
            Boxes.Field<Control>(frm, "txtOpMemberNo").Text = "M002";
            Boxes.Field<Control>(frm, "txtOpMemberId").Text = "M00201";
            DataGridView lines = Boxes.Field<DataGridView>(frm, "lsvLocalDetail");
            // One line of 100 g of Au99.99 from warehouse S001.
            lines.Rows.Add("示例金业", "Au99.99", "100", "S001", "Au99.99");
            Boxes.Click(frm, "btnOk_Click");

            ListViewGold list = List(frm, "lvResult");
            // Newest first.
            int i = 0;
            Assert.Equal("已录入", list.GetCellValue("stat", i));
            // Entering the transfer alone leaves usable stock unchanged.
            Assert.Equal(before, Session.UsableStock("Au99.99"));
            Assert.NotEqual(IntPtr.Zero, list.Handle);
            list.Items[i].Selected = true;
            // Selecting the transfer shows its single detail line.
            Assert.Equal(1, lines.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            Boxes.Click(frm, "btnApp_Click");
            Assert.Equal("申请成功", list.GetCellValue("stat", 0));
            Assert.NotEqual("", list.GetCellValue("transfer_no", 0));
            // Only the apply takes the 100 g from usable stock.
            Assert.Equal(before - 100, Session.UsableStock("Au99.99"));
            frm.Close();
        }

        [Fact]
        public void PickupPasswordIsResetFromThePickupScreenOnlyForTheCustomersOwnSheet()
        {
            var frm = new veldadex.trans3.form.other.FrmTakeSheetFlowInterface();
            frm.ShowForm("");
            FromEarly(frm, "dtpQryStartdate");
            Boxes.Click(frm, "btnQry_Click");
            DataGridView grid = Boxes.Field<DataGridView>(frm, "dgvInFlow");
            // The sheet THD2025120001 must be listed exactly once.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["sheet_no"].Value) == "THD2025120001");
            // The current cell and the selection both point at this row, as a click on it would.
            grid.CurrentCell = row.Cells["sheet_no"];
            row.Selected = true;
            // The callback fills in and confirms the password dialog that the modify click opens.
            var texts = Boxes.Run(() => Boxes.Click(frm, "btnModify_Click"), f =>
            {
                Boxes.Field<Control>(f, "txtAppPwd").Text = "654321";
                Boxes.Field<Control>(f, "txtAppPwdReWrite").Text = "654321";
                Boxes.Click(f, "btnOK_Click");
            });
            Assert.Contains("已向交易所发送提货密码重置申请", texts);
            frm.Close();

            RspT9501 other = new RspT9501();
            // A sheet that is not the customer's own is refused.
            MsgUtil.TransForNormal(new ReqT9501 { oper_flag = 1, sheet_no = "THD-NOT-MINE", acct_no = Global.GReqHead.user_id, new_take_pwd = "1" }, other);
            Assert.NotEqual("00000000", other.rsp_code);
        }

        // A new pickup sheet gets its exchange number when accepted, and 打印 (here on this
        // thread, not its print thread) gets the member and warehouse cells it reads from T5103.
        [Fact]
        public void NewPickupSheetIsNumberedAndPrinted()
        {
            var made = new veldadex.trans.msg.rsp.RspT5101();
            MsgUtil.TransForNormal(new veldadex.trans.msg.req.ReqT5101 { oper_flag = 2, acct_no = Global.GReqHead.user_id, cust_id = Global.GReqHead.user_id,
                variety_id = "Au99.99", app_amount = "100", city_code = "110000", stor_id = "S001", take_man = "张三",
                cert_type_id = "s", cert_num = "110101198001010011", app_pwd = "123456", app_record = Global.GReqHead.user_id }, made);
            Assert.Equal("00000000", made.rsp_code);
            var frm = new veldadex.trans3.form.other.FrmTakeSheetFlowInterface();
            frm.ShowForm("");
            Boxes.Click(frm, "btnQry_Click");
            DataGridView grid = Boxes.Field<DataGridView>(frm, "dgvInFlow");
            // The new sheet is found by its local number; its exchange sheet_no must be filled
            // once it is accepted.
            string sheet = Convert.ToString(grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["local_sheet_no"].Value) == made.local_sheet_no).Cells["sheet_no"].Value);
            Assert.NotEqual("", sheet);
            // PintTakeSheet prints the sheet named in this field.
            Boxes.Set(frm, "sheet_no", sheet);
            Boxes.Call(frm, "PintTakeSheet");
            // Last picks the report view opened most recently.
            var view = Application.OpenForms.OfType<veldadex.trans.form.query.frmReportView>().Last();
            var rv = Boxes.Field<Microsoft.Reporting.WinForms.ReportViewer>(view, "reportViewer1");
            var dt = (System.Data.DataTable)rv.LocalReport.DataSources.Cast<Microsoft.Reporting.WinForms.ReportDataSource>().Single(d => d.Name == "dsTakeSheet").Value;
            // member_title is one of the cells the print fills from T5103.
            Assert.Equal("示例银行", Convert.ToString(dt.Rows[0]["member_title"]));
            view.Close();
            frm.Close();
        }

        [Fact]
        public void PhysicalPickupPickerOffersTheProductsOfTheChosenSaleType()
        {
            var frm = new veldadex.talmera.form.other.takeMaterial.FrmTakeSheetFlowInterfaceForRgs();
            frm.ShowForm("");
            // The sale type is set before the picker opens, and the picker lists that type's
            // products.
            Boxes.Field<ComboBoxChar>(frm, "cmbMakeFor").SelectedItemValue = "1";
            string[] names = null;
            Boxes.Run(() => Boxes.Click(frm, "btnAddDetail_Click"), f =>
            {
                // The product names are read while the picker is open, and then it is closed.
                names = Boxes.Field<ComboBoxChar>(f, "cmbProdName").Items.Cast<object>().Select(o => o.ToString()).ToArray();
                f.Close();
            });
            Assert.Contains(names, n => n.Contains("如意金条10克"));
            frm.Close();
        }

        [Fact]
        public void PhysicalPickupQueryRunsOnItsDefaultDates()
        {
            var frm = new veldadex.talmera.form.other.takeMaterial.FrmTakeSheetFlowInterfaceForRgs();
            frm.ShowForm("");
            Assert.DoesNotContain("开始日期不能大于结束日期！", Boxes.Run(() => Boxes.Click(frm, "btnQry_Click")));
            frm.Close();
        }

        [Fact]
        public void EtfBuyOrderIsListedAndHeldFrozenUntilCancelled()
        {
            var order = new veldadex.prinoro.form.rootnet.FrmStockOrder();
            order.ShowForm("");
            // The fund account is filled in when the order form opens.
            Assert.Equal("RN0010000001", Boxes.Field<Control>(order, "txtFundId").Text);
            Boxes.Field<ComboBoxChar>(order, "cmbEtfInfo").SelectedItemValue = "518880";
            Assert.Equal("A100000001", Boxes.Field<Control>(order, "txtRegId").Text);
            Assert.Equal("5.51", Boxes.Field<Control>(order, "lbNewPrice").Text);
            Boxes.Field<RadioButton>(order, "rbBuy").Checked = true;
            Boxes.Field<Control>(order, "tbnOrderPrice").Text = "5.5";
            Boxes.Field<Control>(order, "tbcQty").Text = "200";
            Boxes.Field<Control>(order, "tbkbPassword").Text = "888888";
            // 200 shares at 5.5 come to 1100, and the success text must carry that amount.
            Assert.Contains(Boxes.Run(() => Boxes.Click(order, "btnOrder_Click")), t => t.StartsWith("委托成功") && t.Contains("1100"));
            order.Close();

            var held = new veldadex.prinoro.form.rootnet.FrmETFPositionResult();
            held.ShowForm("");
            Boxes.Field<Control>(held, "tbkbPassword").Text = "888888";
            // Each call queries positions again. The tenth column of the 518880 row is read as the
            // frozen quantity.
            Func<string> frozen = () =>
            {
                Boxes.Click(held, "btnQuery_Click");
                DataGridView g = Boxes.Field<DataGridView>(held, "dataGridViewGoldOne");
                return Convert.ToString(g.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[0].Value) == "518880").Cells[9].Value);
            };
            Assert.Equal("200", frozen());

            var orders = new veldadex.prinoro.form.rootnet.FrmOrderResult();
            orders.ShowForm("");
            Boxes.Field<Control>(orders, "tbkbPassword").Text = "888888";
            Boxes.Click(orders, "btnOrder_Click");
            ListViewGold list = List(orders, "lsOtcMatchFlow");
            // Takes the first order whose isCancel is 是, meaning it can still be withdrawn; on an
            // empty list i stays -1 and the next assert fails.
            int i = list.Items.Count > 0 ? Enumerable.Range(0, list.Items.Count).First(n => list.GetCellValue("isCancel", n) == "是") : -1;
            Assert.True(i >= 0);
            Assert.NotEqual(IntPtr.Zero, list.Handle);
            list.Items[i].Checked = true;
            string contract = list.GetCellValue("contract_num", i);
            Assert.Contains(Boxes.Run(() => Boxes.Click(orders, "btnWithdraw_Click")), t => t.StartsWith("撤单成功") && t.Contains("成功笔数：1"));
            // After the withdraw, the row is found again by contract number and can no longer be
            // cancelled.
            Assert.Equal("否", list.GetCellValue("isCancel", Row(list, "contract_num", contract)));
            Assert.Equal("0", frozen());
            orders.Close();
            held.Close();
        }

        // A buy of more than 32767 shares goes to the securities system (which refuses it here
        // for want of cash: 40000 x 5.5 is more than the 100000 usable).
        [Fact]
        public void EtfBuyOrderOfMoreThan32767SharesIsSent()
        {
            var order = new veldadex.prinoro.form.rootnet.FrmStockOrder();
            order.ShowForm("");
            Boxes.Field<ComboBoxChar>(order, "cmbEtfInfo").SelectedItemValue = "518880";
            Boxes.Field<RadioButton>(order, "rbBuy").Checked = true;
            Boxes.Field<Control>(order, "tbnOrderPrice").Text = "5.5";
            // 40000 is above 32767, the Int16 maximum. The cash refusal shows the order reached
            // the securities system.
            Boxes.Field<Control>(order, "tbcQty").Text = "40000";
            Boxes.Field<Control>(order, "tbkbPassword").Text = "888888";
            Assert.Contains("根网资金账户可用资金不足！", Boxes.Run(() => Boxes.Click(order, "btnOrder_Click")));
            order.Close();
        }

        [Fact]
        public void EtfRedemptionFreezesTheSharesAndNeedsEnoughOfThem()
        {
            var frm = new veldadex.prinoro.form.rootnet.FrmETFPurchaseRedeem();
            Boxes.Field<ComboBoxChar>(frm, "cmbEtfInfo").SelectedItemValue = "518880";
            Assert.Equal("A100000001", Boxes.Field<Control>(frm, "txtRegId").Text);
            Boxes.Field<RadioButton>(frm, "rbSell").Checked = true;
            // 5000 shares are more than the account holds, so no order is placed.
            Boxes.Field<Control>(frm, "tbOrderQty").Text = "5000";
            Assert.DoesNotContain(Boxes.Run(() => Boxes.Click(frm, "btnOrder_Click")), t => t.StartsWith("委托成功"));
            Boxes.Field<Control>(frm, "tbOrderQty").Text = "300";
            Assert.Contains(Boxes.Run(() => Boxes.Click(frm, "btnOrder_Click")), t => t.StartsWith("委托成功"));

            veldadex.prinoro.msg.rsp.RspT4584 rsp = new veldadex.prinoro.msg.rsp.RspT4584();
            MsgUtil.TransForNormal(new veldadex.prinoro.msg.req.ReqT4584 { acct_no = Global.GReqHead.user_id, password = "888888", stk_id = "518880" }, rsp);
            Assert.Equal("00000000", rsp.rsp_code);
            // The accepted 300-share redemption is frozen for sale.
            Assert.Equal("300", Convert.ToString(rsp.htm_etf_info[0]["sell_frozen_qty"]));
            frm.Close();
        }
    }
}
