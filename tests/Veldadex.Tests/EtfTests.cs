/*
 * These tests drive the ETF screens through the Boxes helpers. Those helpers read private fields,
 * call handlers and return the texts shown while an action runs, which the asserts then compare.
 * Each test builds its forms directly, picks a fund through the ComboBoxChar and types into text
 * boxes. It then checks the grid cells or the request object the form fills (req4551). The first
 * test chains binding, buying, listing and redeeming, so each later step relies on what an earlier
 * one left behind: the bound account and the reduced usable Au99.99 stock.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using veldadex;
using veldadex.control;
using veldadex.trans.form.ETF;
using veldadex.trans.form.etf;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using Xunit;

namespace Veldadex.Tests
{
    /// <summary>Gold ETF screens against the stand-in (Trans.Etf.cs, seed.etf.txt): fund
    /// 518880 trades (申购 / 赎回), 159934 is in its subscription period (认购).</summary>
    public class EtfTests
    {
        /// <summary>
        /// xUnit makes a new instance for every test, so each test opens its own session and logs
        /// in; a login reply other than "00000000" fails the test before its body runs.
        /// </summary>
        public EtfTests()
        {
            Session.Begin(this);
            Assert.Equal("00000000", Session.Login().rsp_code);
        }

        /// <summary>
        /// Single throws when the fund has no row or more than one, so a missing or duplicated seed
        /// row fails loudly; Convert.ToString turns a null cell into "" instead of throwing.
        /// </summary>
        static DataGridViewRow FundRow(DataGridView grid, string etf)
        {
            return grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["etf_id"].Value) == etf);
        }

        [Fact]
        public void FundBoundOnTheScreenIsBoughtThenListedAndRedeemedOnlyUpToTheSharesHeld()
        {
            // Bind 518880 in FrmEtfFareRateSet: type the securities account into the row, press its button.
            FrmEtfFareRateSet set = new FrmEtfFareRateSet();
            DataGridView grid = Boxes.Field<DataGridView>(set, "dgvresult");
            DataGridViewRow row = FundRow(grid, "518880");
            Assert.Equal("未绑定", Convert.ToString(row.Cells["etf_bind_flag"].Value));
            row.Cells["acct_stock_no"].Value = "A123456789";
            row.Cells["deposit_unit"].Value = "1001";
            // The click on the operation column's cell sends the bind request, and the text shown
            // must contain 绑定申请中.
            Assert.Contains("绑定申请中", Boxes.Run(() => Boxes.Call(set, "DataGridView1_CellContentClick", grid,
                new DataGridViewCellEventArgs(grid.Columns["operation"].Index, row.Index))));
            set.Dispose();
            // A new form reloads its rows, so 已绑定 below shows that the binding was kept, not only
            // painted into the first grid.
            set = new FrmEtfFareRateSet();
            row = FundRow(Boxes.Field<DataGridView>(set, "dgvresult"), "518880");
            Assert.Equal("已绑定", Convert.ToString(row.Cells["etf_bind_flag"].Value));
            Assert.Equal("A123456789", Convert.ToString(row.Cells["acct_stock_no"].Value));
            set.Dispose();

            // Buy (申购) 100 g of Au99.99 in FrmEtfBuy: 10 shares at 10 g a share.
            double before = Session.UsableStock("Au99.99");
            FrmEtfBuy buy = new FrmEtfBuy();
            buy.Show();
            // 申购 mode is chosen before the fund; choosing the bound fund then fills lbStockNo with
            // its account and enables the commit button.
            Boxes.Click(buy, "rdBuy_Click");
            ComboBoxChar fund = Boxes.Field<ComboBoxChar>(buy, "cmbEtfIdBuy");
            fund.SelectedItemValue = "518880";
            Assert.Equal("A123456789", Boxes.Field<Label>(buy, "lbStockNo").Text);
            Assert.True(Boxes.Field<Control>(buy, "btnBuyCommit").Enabled);
            // Typed key by key (WM_CHAR): the box has no length limit (MaxLength 0) and keeps the decimals.
            Control grams = Boxes.Field<Control>(buy, "txtInst1");
            // Reading Handle creates the window, so the WndProc calls below have a handle to
            // address.
            Assert.NotEqual(IntPtr.Zero, grams.Handle);
            foreach (char c in "100.5")
                Boxes.Call(grams, "WndProc", Message.Create(grams.Handle, 0x0102, (IntPtr)c, IntPtr.Zero));
            Assert.Equal("100.5", grams.Text);
            // The text is set back to a whole 100 before the commit, which the stock check below
            // counts on.
            Boxes.Field<Control>(buy, "txtInst1").Text = "100";
            Assert.Contains(Boxes.Run(() => Boxes.Click(buy, "btnCommit_Click")), t => t.StartsWith("已申购"));
            // Trace: 100 g at 10 g a share makes 10 shares, and usable Au99.99 falls by exactly
            // 100.
            Assert.Equal(before - 100, Session.UsableStock("Au99.99"));

            Boxes.Click(buy, "btnEtfQuery_Click");
            DataGridView list = Boxes.Field<DataGridView>(buy, "dgEtfList");
            // The assertions read the first row of the list as the purchase just made.
            DataGridViewRow trade = list.Rows.Cast<DataGridViewRow>().First();
            Assert.Equal("申购", Convert.ToString(trade.Cells["b_etf_trade_type"].Value));
            Assert.Equal("10", Convert.ToString(trade.Cells["total_volume"].Value));
            Assert.Equal("交易成功", Convert.ToString(trade.Cells["trade_state"].Value));
            buy.Close();

            // Redeem in FrmEtfRedemption (as FrmBindInfo fills it): 10 shares give the 100 g back; more is refused.
            Func<string, System.Collections.Generic.List<string>> redeem = vol =>
            {
                // The properties are set as FrmBindInfo sets them; a share weight of 10 means 10
                // shares return 100 g.
                FrmEtfRedemption red = new FrmEtfRedemption { sEtfID = "518880", sEtfName = "黄金ETF", sWeightOfshare = "10", sMinExchWeight = "0.1" };
                red.txtdunit.Text = "1001";
                red.txt_acct_stock_no.Text = "A123456789";
                red.txt_redemption_volumes.Text = vol;
                System.Collections.Generic.List<string> texts = Boxes.Run(() => Boxes.Click(red, "btnOK_Click"));
                red.Dispose();
                return texts;
            };
            // The first redemption of 10 shares succeeds.
            Assert.Contains("赎回成功", redeem("10"));
            // Usable Au99.99 is back to its value before the purchase.
            Assert.Equal(before, Session.UsableStock("Au99.99"));
            // No shares are left now, so the same 10 exceed the holding and bring no 赎回成功.
            Assert.DoesNotContain("赎回成功", redeem("10"));
        }

        [Fact]
        public void DoubleClickOpensTheSecuritiesAccountCellForTyping()
        {
            // A double click raises CellDoubleClick under Mono (never CellContentDoubleClick).
            FrmEtfFareRateSet set = new FrmEtfFareRateSet();
            set.ShowForm("");
            DataGridView grid = Boxes.Field<DataGridView>(set, "dgvresult");
            DataGridViewRow row = FundRow(grid, "518880");
            // OnCellDoubleClick is protected, so it is called through Boxes.Call to raise the
            // event as a double click would.
            Boxes.Call(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(grid.Columns["acct_stock_no"].Index, row.Index));
            // Unless the cell is in edit mode, EditingControl is null and the next line throws.
            Assert.True(grid.IsCurrentCellInEditMode);
            grid.EditingControl.Text = "A123456789";
            // EndEdit commits the editing control's text into the cell's value.
            grid.EndEdit();
            Assert.Equal("A123456789", Convert.ToString(row.Cells["acct_stock_no"].Value));
            set.Dispose();
        }

        [Fact]
        public void UnboundFundCannotBeSubscribed()
        {
            FrmEtfBuy buy = new FrmEtfBuy();
            buy.Show();
            Boxes.Click(buy, "rdSub_Click");
            ComboBoxChar fund = Boxes.Field<ComboBoxChar>(buy, "cmbEtfIdBuy");
            // In 认购 mode, choosing the unbound 159934 shows the refusal, and the commit button
            // stays disabled.
            Assert.Contains(Boxes.Run(() => fund.SelectedItemValue = "159934"), t => t == "未绑定ETF不能参加交易！");
            Assert.False(Boxes.Field<Control>(buy, "btnBuyCommit").Enabled);
            buy.Close();

            RspT4550 rsp = new RspT4550();
            // The server is asked directly as well, so the refusal does not rest on the screen
            // alone.
            MsgUtil.TransForNormal(new ReqT4550 { acct_no = Global.GReqHead.user_id, etf_id = "159934", total_weight = "100",
                prod_code1 = "Au99.99", weight1 = "100" }, rsp);
            Assert.NotEqual("00000000", rsp.rsp_code);
        }

        [Fact]
        public void WeightOfAContractTheNextFundLacksIsDropped()
        {
            // 518880 holds Au99.99 and Au99.95, 518800 Au99.99 only (neither is bound here).
            FrmEtfBuy buy = new FrmEtfBuy();
            buy.Show();
            Boxes.Click(buy, "rdBuy_Click");
            ComboBoxChar fund = Boxes.Field<ComboBoxChar>(buy, "cmbEtfIdBuy");
            Boxes.Run(() => fund.SelectedItemValue = "518880");
            Boxes.Field<Control>(buy, "txtInst1").Text = "100";
            Boxes.Field<Control>(buy, "txtInst2").Text = "50";
            // 518800 holds one contract, so switching to it hides the second weight box and
            // empties it.
            Boxes.Run(() => fund.SelectedItemValue = "518800");
            Assert.False(Boxes.Field<Control>(buy, "txtInst2").Visible);
            Assert.Equal("", Boxes.Field<Control>(buy, "txtInst2").Text);
            Boxes.Field<Control>(buy, "txtInst1").Text = "30";
            // req4551 follows the boxes: before the switch it would hold 100 + 50 = 150; after it,
            // total_weight is 30 from txtInst1 alone and prod_code2 is empty.
            ReqT4551 req = Boxes.Field<ReqT4551>(buy, "req4551");
            Assert.Equal("30", req.total_weight);
            Assert.Equal("Au99.99", req.prod_code1);
            Assert.Equal("", req.prod_code2);
            buy.Close();
        }

        [Fact]
        public void PastedTextThatIsNoNumberIsRefused()
        {
            FrmEtfBuy buy = new FrmEtfBuy();
            buy.Show();
            Boxes.Click(buy, "rdBuy_Click");
            Boxes.Run(() => Boxes.Field<ComboBoxChar>(buy, "cmbEtfIdBuy").SelectedItemValue = "518880");
            Boxes.Field<Control>(buy, "txtInst1").Text = "100";
            TextBox grams = Boxes.Field<TextBox>(buy, "txtInst2");
            // Pasted text arrives whole rather than key by key; "50g" is refused with a message,
            // the box is left empty and the request keeps total 100 with no second contract.
            Assert.Contains("请输入正确的重量！", Boxes.Run(() => grams.Paste("50g")));
            Assert.Equal("", grams.Text);
            ReqT4551 req = Boxes.Field<ReqT4551>(buy, "req4551");
            Assert.Equal("100", req.total_weight);
            Assert.Equal("", req.prod_code2);

            // In redemption mode the share box refuses "10份" with its own message.
            Boxes.Click(buy, "rdRed_Click");
            Boxes.Run(() => Boxes.Field<ComboBoxChar>(buy, "cbcRedemEtfId").SelectedItemValue = "518880");
            TextBox shares = Boxes.Field<TextBox>(buy, "txtRedemVol");
            Assert.Contains("请输入正确的赎回份额！", Boxes.Run(() => shares.Paste("10份")));
            Assert.Equal("", shares.Text);
            buy.Close();
        }
    }
}
