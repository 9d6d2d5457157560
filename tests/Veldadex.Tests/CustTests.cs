/*
 * Tests of the customer, account, contest and position screens, driven as a user would drive them.
 * Each test logs in through Session.Login, opens a form with ShowForm, and fills its private
 * controls through Boxes.Field. It then calls handlers by name with Boxes.Click and collects the
 * texts of the message boxes raised with Boxes.Run. Most tests reopen the screen on a fresh form,
 * so the values come back from the server rather than from the old controls. Tests that change
 * seeded data (password, manager shares, PIM manager, suspension) put it back before they end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using veldadex;
using veldadex.control;
using veldadex.trans.msg;
using veldadex.transPIM.msg.req;
using veldadex.transPIM.msg.rsp;
using Xunit;

namespace Veldadex.Tests
{
    public class CustTests
    {
        /// <summary>
        /// The second account, used for the password change and the contest. PlayerPwd is its
        /// seeded password, which the password test restores in its finally block.
        /// </summary>
        const string Player = "20000001", PlayerPwd = "135790";

        /// <summary>
        /// xUnit builds a new instance for every test, so Session.Begin runs before each test and
        /// before any LoginAs.
        /// </summary>
        public CustTests()
        {
            Session.Begin(this);
        }

        /// <summary>Runs a step that should raise no message box.</summary>
        static void Quiet(Action step)
        {
            // A step that must stay silent fails with every box text joined by " | " in the
            // assertion message, so the failure shows what was raised.
            List<string> texts = Boxes.Run(step);
            Assert.True(texts.Count == 0, string.Join(" | ", texts));
        }

        static void LoginAs(string user, string pwd)
        {
            // "00000000" is the reply code these tests treat as success, here and in every other
            // rsp_code check.
            Assert.Equal("00000000", Session.Login(user, pwd).rsp_code);
        }

        // The login password changed on FrmPwdModifyPIM is the one the next login checks;
        // the push link, which still carries the hash the login took, registers again (连接).
        [Fact]
        public void PasswordChangeTakesEffectAtNextLogin()
        {
            // Logs in as the second account, so the password that changes is that account's and
            // not Session.User's.
            LoginAs(Player, PlayerPwd);
            var frm = new veldadex.transPIM.form.system.FrmPwdModifyPIM("login");
            try
            {
                Quiet(() => frm.Show());
                Boxes.Field<Control>(frm, "OldPwdBoxChar").Text = PlayerPwd;
                Boxes.Field<Control>(frm, "NewPwdBoxChar").Text = "246813";
                Boxes.Field<Control>(frm, "ConfirmPwdBoxChar").Text = "246813";
                // The success text is one of the collected box texts; other boxes may appear
                // alongside it.
                var texts = Boxes.Run(() => Boxes.Click(frm, "ConfirmButtonGold_Click"));
                Assert.Contains("修改密码成功！", texts);
                // Empties the broadcast queue first, so the QueueCount check below counts only
                // what arrives after ReLink.
                while (veldadex.broadcast.BroadcastServer.Dequeue() != null) { }
                veldadex.broadcast.BroadcastServer.ReLink(false);
                // Polls every 50 ms for up to 5 seconds. Any queued message counts as the push
                // link having registered again with the new password's hash.
                DateTime end = DateTime.Now.AddSeconds(5);
                while (veldadex.broadcast.BroadcastServer.QueueCount == 0 && DateTime.Now < end) System.Threading.Thread.Sleep(50);
                Assert.NotEqual(0, veldadex.broadcast.BroadcastServer.QueueCount);
                // Any code other than success passes, so the old password only has to be refused.
                Assert.NotEqual("00000000", Session.Login(Player, PlayerPwd).rsp_code);
                Assert.Equal("00000000", Session.Login(Player, "246813").rsp_code);
            }
            finally
            {
                // Back to the seeded password for the other tests.
                ReqT8000010 req = new ReqT8000010();
                // The finally block runs even when an assertion above fails. It sends the MD5
                // hashes of the changed and the seeded password to put the seeded password back,
                // and its reply is not checked.
                req.account_no = Player;
                req.old_exch_pwd = veldadex.comm.CommUtil.MD5("246813");
                req.new_exch_pwd = veldadex.comm.CommUtil.MD5(PlayerPwd);
                req.is_ver_pwd = "1";
                MsgUtil.TransForNormal(req, new RspT8000010());
                // The save handler may already have disposed the form, so it is closed only if
                // still open.
                if (!frm.IsDisposed) frm.Close();
            }
        }

        // Contact details saved on the agency screen are shown changed when the
        // screen is opened again, and on the PIM customer screen.
        [Fact]
        public void ContactDetailsSavedShowOnReopenAndOnPimScreen()
        {
            // Each test logs in explicitly, so it does not depend on which account the previous
            // test left logged in.
            LoginAs(Session.User, Session.Password);
            var modify = new veldadex.prinoro.form.cust.FrmCustNormalInfoModify();
            Quiet(() => modify.ShowForm(""));
            Boxes.Field<Control>(modify, "mobile_phone").Text = "13911112222";
            Boxes.Field<Control>(modify, "tel").Text = "13811112222";
            var texts = Boxes.Run(() => Boxes.Click(modify, "btnModify_Click"));
            modify.Close();
            Assert.Contains("个人客户信息修改成功！", texts);

            // A new instance, so the shown numbers come from a fresh load and not from the
            // controls just edited.
            var again = new veldadex.prinoro.form.cust.FrmCustNormalInfoModify();
            Quiet(() => again.ShowForm(""));
            Assert.Equal("13911112222", Boxes.Field<Control>(again, "mobile_phone").Text);
            Assert.Equal("13811112222", Boxes.Field<Control>(again, "tel").Text);
            again.Close();

            // The PIM customer screen loads the same record, so the saved mobile number must show
            // there too.
            var pim = new veldadex.transPIM.form.cust.FrmCustNormalInfoPIM();
            Quiet(() => pim.ShowForm(""));
            Assert.Equal("13911112222", Boxes.Field<Control>(pim, "mobile_phone").Text);
            pim.Close();
        }

        // The phone number and pickup person changed on 客户信息 (FrmCustInfoManager, T8000004)
        // are shown when it is opened again.
        [Fact]
        public void CustInfoKeepsChangedPhoneAndPickupPerson()
        {
            LoginAs(Session.User, Session.Password);
            // names and values are paired by index. The loop below writes values[i] into the
            // control names[i], and the final assertion reads them back in the same order.
            string[] names = { "mobile_phone", "takeman1_name", "takeman1_phone" };
            string[] values = { "13922223333", "赵六", "13744445555" };
            // The edits, the save and the close run in the callback, which receives the opened
            // screen as f.
            var texts = Boxes.Run(() => new veldadex.transPIM.form.cust.FrmCustInfoManager().ShowForm(""), f =>
            {
                for (int i = 0; i < names.Length; i++) Boxes.Field<Control>(f, names[i]).Text = values[i];
                Boxes.Click(f, "btnModify_Click");
                f.Close();
            });
            Assert.Contains("个人客户信息修改成功！", texts);
            // Stays null if the callback never runs, and then the final assertion fails.
            string[] shown = null;
            Boxes.Run(() => new veldadex.transPIM.form.cust.FrmCustInfoManager().ShowForm(""), f =>
            {
                shown = names.Select(n => Boxes.Field<Control>(f, n).Text).ToArray();
                f.Close();
            });
            Assert.Equal(values, shown);
        }

        // A change of the pickup person alone on FrmCustNormalInfoPIM is sent and shown when
        // the screen is opened again.
        [Fact]
        public void PickupPersonChangedAloneIsSent()
        {
            LoginAs(Session.User, Session.Password);
            var frm = new veldadex.transPIM.form.cust.FrmCustNormalInfoPIM();
            Quiet(() => frm.ShowForm(""));
            // Alternates between two names so that every run sends a real change. If the screen
            // shows 钱七, 孙八 is sent, and otherwise 钱七.
            string name = Boxes.Field<Control>(frm, "takeman1_name").Text == "钱七" ? "孙八" : "钱七";
            // The first account row is selected before the save, as a user would select it.
            Boxes.Field<ListViewGold>(frm, "dgvAccount").Items[0].Selected = true;
            Boxes.Field<Control>(frm, "takeman1_name").Text = name;
            var texts = Boxes.Run(() => Boxes.Click(frm, "btnModify_Click"));
            frm.Close();
            Assert.Contains("个人客户信息修改成功！", texts);

            var again = new veldadex.transPIM.form.cust.FrmCustNormalInfoPIM();
            Quiet(() => again.ShowForm(""));
            Assert.Equal(name, Boxes.Field<Control>(again, "takeman1_name").Text);
            again.Close();
        }

        // An unchanged screen is not sent.
        [Fact]
        public void UnchangedContactDetailsAreNotSent()
        {
            LoginAs(Session.User, Session.Password);
            var modify = new veldadex.prinoro.form.cust.FrmCustNormalInfoModify();
            Quiet(() => modify.ShowForm(""));
            var texts = Boxes.Run(() => Boxes.Click(modify, "btnModify_Click"));
            modify.Close();
            // Exactly one box with this text is expected, so a success box or any other box fails
            // the test.
            Assert.Equal(new[] { "客户信息没有改变" }, texts);
        }

        // A pickup person added in FrmGoldTakerModify (opened from the corporate screen) and
        // saved there with 修改 is shown when the screen is opened again.
        [Fact]
        public void PickupPersonIsAddedAndKept()
        {
            LoginAs(Session.User, Session.Password);
            var corp = new veldadex.talmera.form.cust.FrmCustCorporationInfo();
            Quiet(() => corp.ShowForm(""));
            // btnModif_Click, not btnModify_Click, opens the pickup-person dialog. The newest open
            // FrmGoldTakerModify is taken as that dialog.
            Boxes.Click(corp, "btnModif_Click");
            var taker = Application.OpenForms.OfType<veldadex.talmera.form.cust.FrmGoldTakerModify>().Last();
            Boxes.Click(taker, "btnAdd_Click");
            Boxes.Field<Control>(taker, "txtTakeMan").Text = "赵六";
            // Cert-type code "h" is expected to read back as 本国护照 in the grid below.
            Boxes.Field<ComboBoxChar>(taker, "cmbCertType").SelectedItemValue = "h";
            Boxes.Field<Control>(taker, "txtCertNum").Text = "E12345678";
            Quiet(() => Boxes.Click(taker, "btnSave_Click"));
            // Saving in the dialog closes it. The person is sent only by the corporate screen's
            // own btnModify_Click that follows.
            Assert.True(taker.IsDisposed);
            Assert.Contains("保存成功", Boxes.Run(() => Boxes.Click(corp, "btnModify_Click")));
            corp.Close();

            var again = new veldadex.talmera.form.cust.FrmCustCorporationInfo();
            Quiet(() => again.ShowForm(""));
            // Single requires exactly one pickup person on file when the screen is reopened.
            DataGridViewRow man = Boxes.Field<DataGridView>(again, "dgvTakeman").Rows.Cast<DataGridViewRow>().Single();
            Assert.Equal(new[] { "赵六", "E12345678", "本国护照" },
                new[] { "takeman_name", "takeman_cert_num", "takeman_cert_type" }.Select(c => Convert.ToString(man.Cells[c].Value)).ToArray());
            again.Close();
        }

        // 修改提金人 opens with the persons ticked on the corporate screen; one added there
        // (a 本国护照) is then changed, keeps its type, and the others stay.
        [Fact]
        public void PickupPersonsOnFileAreChangedAndKept()
        {
            LoginAs(Session.User, Session.Password);
            var corp = new veldadex.talmera.form.cust.FrmCustCorporationInfo();
            Quiet(() => corp.ShowForm(""));
            DataGridView onFile = Boxes.Field<DataGridView>(corp, "dgvTakeman");
            // Every row on file is ticked, so the dialog opens with all of them. With two on file,
            // names has three entries and the dialog grid must show two rows.
            foreach (DataGridViewRow r in onFile.Rows) r.Cells["chkColumn"].Value = true;
            // Reads the corporate grid each time it is called, so the later checks see the rows as
            // they are after the save.
            Func<string, string[]> column = c => onFile.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[c].Value)).ToArray();
            string[] names = column("takeman_name").Concat(new[] { "钱七" }).ToArray();
            Boxes.Click(corp, "btnModif_Click");
            var taker = Application.OpenForms.OfType<veldadex.talmera.form.cust.FrmGoldTakerModify>().Last();
            // The dialog grid holds only the persons on file, one fewer than names, which already
            // ends with the person still to be added.
            Assert.Equal(names.Length - 1, Boxes.Field<DataGridView>(taker, "dgvTakeman1").Rows.Count);
            Boxes.Click(taker, "btnAdd_Click");
            Boxes.Field<Control>(taker, "txtTakeMan").Text = "钱七";
            Boxes.Field<ComboBoxChar>(taker, "cmbCertType").SelectedItemValue = "h";
            Boxes.Field<Control>(taker, "txtCertNum").Text = "E7654321";
            Quiet(() => Boxes.Click(taker, "btnSave_Click"));

            // The dialog is opened again from the same corporate screen, now listing the newly
            // added person last.
            Boxes.Click(corp, "btnModif_Click");
            taker = Application.OpenForms.OfType<veldadex.talmera.form.cust.FrmGoldTakerModify>().Last();
            DataGridView grid = Boxes.Field<DataGridView>(taker, "dgvTakeman1");
            // Makes the added person's check cell current and raises the content click for column
            // 0 of that row, as a click on the box would.
            grid.CurrentCell = grid.Rows[names.Length - 1].Cells["chkColumn"];
            Boxes.Call(taker, "dgvTakeman1_CellContentClick", null, new DataGridViewCellEventArgs(0, names.Length - 1));
            // btnModify_Click edits the selected person. Only the cert number is changed, so the
            // type must stay 本国护照.
            Boxes.Click(taker, "btnModify_Click");
            Boxes.Field<Control>(taker, "txtCertNum").Text = "E1111111";
            Quiet(() => Boxes.Click(taker, "btnSave_Click"));
            // The persons on file keep their order, and the added one comes last.
            Assert.Equal(names, column("takeman_name"));
            Assert.Equal("E1111111", column("takeman_cert_num").Last());
            Assert.Equal("本国护照", column("takeman_cert_type").Last());
            corp.Close();
        }

        // 查询 on the fee-rate detail screen lists the account's fee rows (T2001).
        [Fact]
        public void FeeRateDetailListsTheRows()
        {
            LoginAs(Session.User, Session.Password);
            var frm = new veldadex.trans.form.para.FrmCustFareModelQry();
            Quiet(() => frm.ShowForm(""));
            Quiet(() => Boxes.Click(frm, "cmdQuery_Click"));
            DataGridView grid = Boxes.Field<DataGridView>(frm, "grdShow");
            // The fee value is compared as its formatted text with six decimals, not as a number.
            Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["prod_code"].Value) == "Au(T+D)"
                && Convert.ToString(r.Cells["fee_code"].Value) == "105" && Convert.ToString(r.Cells["fare_value"].Value) == "0.070000");
            frm.Close();
        }

        static DataGridView Shares(veldadex.prinoro.form.cust.FrmBrokerModif frm)
        {
            // The managers' share grid, read afresh on each call because a form and its reopened
            // copy each have their own.
            return Boxes.Field<DataGridView>(frm, "dgvPercent");
        }

        // Shares that do not total 100% are refused by the screen; a list that does is saved
        // and read back.
        [Fact]
        public void ManagerSharesMustTotal100()
        {
            LoginAs(Session.User, Session.Password);
            var frm = new veldadex.prinoro.form.cust.FrmBrokerModif();
            Quiet(() => frm.ShowForm(""));
            // Two managers are on file. The cancel below shows the second holds 40, and the end of
            // the test restores 60/40. Setting the second to 30 makes 60 + 30 = 90, which must be
            // refused.
            Assert.Equal(2, Shares(frm).Rows.Count);
            Shares(frm).Rows[1].Cells["percent"].Value = "30";
            var texts = Boxes.Run(() => Boxes.Click(frm, "btnSave_Click"));
            Assert.Equal(new[] { "理财经理业绩占比之和应为100！" }, texts);

            // Cancel reloads the stored shares, so the refused 30 is replaced by 40.
            Quiet(() => Boxes.Click(frm, "btnCancel_Click"));
            Assert.Equal("40", Convert.ToString(Shares(frm).Rows[1].Cells["percent"].Value));

            // 50 + 50 = 100, so this list is accepted.
            Shares(frm).Rows[0].Cells["percent"].Value = "50";
            Shares(frm).Rows[1].Cells["percent"].Value = "50";
            texts = Boxes.Run(() => Boxes.Click(frm, "btnSave_Click"));
            Assert.Contains("理财经理信息修改成功", texts);
            frm.Close();

            var again = new veldadex.prinoro.form.cust.FrmBrokerModif();
            Quiet(() => again.ShowForm(""));
            Assert.Equal("50", Convert.ToString(Shares(again).Rows[0].Cells["percent"].Value));
            // Puts back the 60/40 split that the start of the test expects. The reply of this save
            // is not checked.
            Shares(again).Rows[0].Cells["percent"].Value = "60";
            Shares(again).Rows[1].Cells["percent"].Value = "40";
            Boxes.Run(() => Boxes.Click(again, "btnSave_Click"));
            again.Close();
        }

        // PIM: the manager of an account's line of business is changed and read back.
        [Fact]
        public void PimManagerChangeIsReadBack()
        {
            LoginAs(Session.User, Session.Password);
            var frm = new veldadex.transPIM.form.cust.FrmBrokerModifPIM();
            Quiet(() => frm.ShowForm(""));
            var acct = Boxes.Field<ComboBoxChar>(frm, "cmbAccountNo");
            var kind = Boxes.Field<ComboBoxChar>(frm, "cmbBusinessKind");
            // The account and line of business are chosen by code before the query.
            acct.SelectedItemValue = "6222020000000001";
            kind.SelectedItemValue = "2000";
            Quiet(() => Boxes.Click(frm, "btnQuery_Click"));
            DataGridView grid = Boxes.Field<DataGridView>(frm, "dgvPercent");
            Assert.Equal("B001", Convert.ToString(grid.Rows[0].Cells["broker_id"].Value));
            // B001 is replaced by B002. The name read after the next query is the one the server
            // holds for B002.
            grid.Rows[0].Cells["broker_id"].Value = "B002";
            var texts = Boxes.Run(() => Boxes.Click(frm, "btnSave_Click"));
            Assert.Contains("理财经理信息修改成功", texts);
            // Both combos are set again, so the second query asks for the same account and kind
            // whatever the save left in them.
            acct.SelectedItemValue = "6222020000000001";
            kind.SelectedItemValue = "2000";
            Quiet(() => Boxes.Click(frm, "btnQuery_Click"));
            Assert.Equal("钱经理", Convert.ToString(grid.Rows[0].Cells["broker_name"].Value));
            // Restores B001 so the first assertion holds on the next run.
            grid.Rows[0].Cells["broker_id"].Value = "B001";
            Boxes.Run(() => Boxes.Click(frm, "btnSave_Click"));
            frm.Close();
        }

        /// <summary>
        /// Fills the suspension dialog and confirms it. If btnOk_Click leaves the dialog open, for
        /// example after a refusal, it is closed here.
        /// </summary>
        static void Pause(Form dlg, string pwd)
        {
            Boxes.Field<CheckBox>(dlg, "pauseAccount").Checked = true;
            Boxes.Field<Control>(dlg, "txtPassword").Text = pwd;
            Boxes.Click(dlg, "btnOk_Click");
            if (!dlg.IsDisposed) dlg.Close();
        }

        // An account suspended on the customer screen is listed suspended; a wrong password
        // or a second suspension changes nothing. (The dialog's 恢复账户 box is hidden, disabled
        // and not wired in its designer, so the restore is sent here as the dialog would send it.)
        [Fact]
        public void AccountIsSuspendedAndRestored()
        {
            LoginAs(Session.User, Session.Password);
            var frm = new veldadex.transPIM.form.cust.FrmCustNormalInfoPIM();
            Quiet(() => frm.ShowForm(""));
            ListViewGold list = Boxes.Field<ListViewGold>(frm, "dgvAccount");
            // The row is found by account number on every call rather than kept as an index, so it
            // still points at the right item after the list is refilled.
            Func<int> row = () => list.Items.Cast<ListViewItem>().First(i => list.GetCellValue("account_no", i.Index) == "6222020000000001").Index;
            Func<string> state = () => list.GetCellValue("pause_state", row());

            list.Items[row()].Selected = true;
            // 654321 is not the account's password, so the suspension is refused and the state
            // stays 正常.
            var texts = Boxes.Run(() => Boxes.Click(frm, "dgvAccount_DoubleClick"), d => Pause(d, "654321"));
            Assert.Contains("交易密码错误！", texts);
            Assert.Equal("正常", state());

            list.Items[row()].Selected = true;
            texts = Boxes.Run(() => Boxes.Click(frm, "dgvAccount_DoubleClick"), d => Pause(d, Session.Password));
            Assert.Contains("暂停账户成功！", texts);
            Assert.Equal("暂停", state());

            list.Items[row()].Selected = true;
            // A second suspension of an account already suspended is refused with its own text.
            texts = Boxes.Run(() => Boxes.Click(frm, "dgvAccount_DoubleClick"), d => Pause(d, Session.Password));
            Assert.Contains("该账户已暂停！", texts);

            // Restores the account through ReqT8000009 with oper_type 1 and the MD5 of the
            // password, the message these tests use for the restore.
            ReqT8000009 req = new ReqT8000009();
            RspT8000009 rsp = new RspT8000009();
            req.account_no = "6222020000000001";
            req.exch_pwd = veldadex.comm.CommUtil.MD5(Session.Password);
            req.oper_type = 1;
            MsgUtil.TransForNormal(req, rsp);
            Assert.Equal("00000000", rsp.rsp_code);
            // btnReset_Click reloads the list, so state() reads the restored value.
            Quiet(() => Boxes.Click(frm, "btnReset_Click"));
            Assert.Equal("正常", state());
            frm.Close();
        }

        // The corporate data screen (M510500) shows the opening day without its time.
        [Fact]
        public void CorporationInfoShowsTheOpeningDay()
        {
            LoginAs(Session.User, Session.Password);
            var frm = new veldadex.talmera.form.cust.FrmCustCorporationInfo();
            // Boxes.Run rather than Quiet, so boxes raised while the screen loads do not fail this
            // test.
            Boxes.Run(() => frm.ShowForm(""));
            // Trimmed, then compared as yyyy-MM-dd with no time part.
            Assert.Equal("2015-03-01", Boxes.Field<Control>(frm, "o_date").Text.Trim());
            frm.Close();
        }

        // A contest is joined, listed, left, and cannot be joined again.
        [Fact]
        public void ContestIsJoinedListedAndLeft()
        {
            LoginAs(Player, PlayerPwd);
            // The confirmation step shared by join and leave: tick the commitment box, enter the
            // trade password, confirm, and close the dialog if it is still open.
            Action<Form> confirm = d =>
            {
                Boxes.Field<CheckBox>(d, "checkCommit").Checked = true;
                Boxes.Field<Control>(d, "goldPWD").Text = PlayerPwd;
                Boxes.Click(d, "confirm_Click");
                if (!d.IsDisposed) d.Close();
            };
            var join = new veldadex.talmera.form.game.FrmJoinGame();
            Boxes.Run(() => join.ShowForm(""));
            ListViewGold games = Boxes.Field<ListViewGold>(join, "lvSearchResult");
            Assert.Equal("G2025001", games.GetCellValue("match_no", 0));
            var texts = Boxes.Run(() =>
            {
                // The contest row is both checked and selected before Join_Click.
                games.Items[0].Checked = true;
                games.Items[0].Selected = true;
                Boxes.Click(join, "Join_Click");
            }, confirm);
            // Only the start of the success text is fixed.
            Assert.Contains(texts, t => t.StartsWith("恭喜您预报名成功"));
            // After the join, the branch field shows the branch as [code]name.
            Assert.Equal("[B0001]北京营业部", Boxes.Field<Control>(join, "branch_id").Text);

            var quit = new veldadex.talmera.form.game.FrmQuitGameJoin();
            Quiet(() => quit.ShowForm(""));
            Boxes.Run(() => Boxes.Click(quit, "btnQuery_Click"));
            ListViewGold mine = Boxes.Field<ListViewGold>(quit, "lvSearchResult");
            Assert.Equal("已报名", mine.GetCellValue("cust_stat", 0));
            texts = Boxes.Run(() =>
            {
                mine.Items[0].Selected = true;
                Boxes.Click(quit, "quit_Click");
            }, confirm);
            Assert.Contains("退赛成功！", texts);
            Assert.Equal("已退赛", Boxes.Field<Control>(quit, "acct_stat").Text);
            quit.Close();

            // Joining again on the still-open join screen is refused even after leaving, so a
            // contest that was left cannot be rejoined.
            texts = Boxes.Run(() =>
            {
                games.Items[0].Checked = true;
                games.Items[0].Selected = true;
                Boxes.Click(join, "Join_Click");
            }, confirm);
            Assert.Contains("您已报名过本次大赛，不能再次报名！", texts);
            join.Close();
        }

        // The long P&L total is (last - open average) * lots * grams per lot; silver, priced
        // per kilogram, divided by 1000.
        [Fact]
        public void PositionProfitUsesLastPrice()
        {
            LoginAs(Session.User, Session.Password);
            var open = new veldadex.trans.msg.rsp.RspP4001();
            // Opens one lot of Ag(T+D) at 7521 so that a silver row exists. Its reply must be
            // success before the screen is read.
            MsgUtil.TransForNormal(new veldadex.trans.msg.req.ReqT4041 { acct_no = Global.ACCT_NO, cust_id = Global.CUST_ID, prod_code = "Ag(T+D)", entr_price = "7521", entr_amount = 1 }, open);
            Assert.Equal("00000000", open.rsp_code);
            var frm = new veldadex.talmera.form.posiQuery.Query_NowTimePosi();
            Boxes.Run(() => frm.ShowForm(""));
            ListViewGold list = Boxes.Field<ListViewGold>(frm, "lvSearchResult");
            Assert.Equal("Au(T+D)", list.GetCellValue("prod_code", 0));
            // Single requires exactly one silver row in the position list.
            int ag = Enumerable.Range(0, list.Items.Count).Single(i => list.GetCellValue("prod_code", i) == "Ag(T+D)");
            // Silver's part is (7520 - average price) * lots, with thousands separators removed
            // before parsing. For example, an average of 7521 on 1 lot gives -1.
            decimal agProfit = (7520m - decimal.Parse(list.GetCellValue("stor_price", ag).Replace(",", ""))) * decimal.Parse(list.GetCellValue("stor_ant", ag));
            // Gold's part is (559.5 - 552.3) * 2 lots * 1000 = 14400. The sum with silver's part
            // is formatted by FormatFund and compared with the total box's text.
            Assert.Equal(veldadex.comm.CommUtil.FormatFund(((559.5m - 552.3m) * 2 * 1000 + agProfit).ToString()),
                Boxes.Field<Control>(frm, "numberBoxGold1").Text);
            frm.Close();
        }

        // The deferred-compensation rates of the dates given come back (not the 3rd's), the
        // all-contract code shown as such.
        [Fact]
        public void DeferredFeeRatesAreListed()
        {
            LoginAs(Session.User, Session.Password);
            var frm = new veldadex.prinoro.form.other.FrmDefFee();
            Quiet(() => frm.ShowForm(""));
            // The query covers 1 and 2 December 2025 only, so two rows are expected.
            Boxes.Field<DateTimePicker>(frm, "dtQryFromExch").Value = new DateTime(2025, 12, 1);
            Boxes.Field<DateTimePicker>(frm, "dtQryEndExch").Value = new DateTime(2025, 12, 2);
            Boxes.Run(() => Boxes.Click(frm, "btnQuery_Click"));
            ListView list = Boxes.Field<ListView>(frm, "lsvResult");
            Assert.Equal(2, list.Items.Count);
            // One of the rows shows the all-contract code by its displayed name in the second
            // column.
            Assert.Contains(list.Items.Cast<ListViewItem>(), i => i.SubItems[1].Text == "所有合约代码");
            frm.Close();
        }

        // An OTC deal is added, listed, then delivered once.
        [Fact]
        public void OtcDealIsAddedAndDelivered()
        {
            LoginAs(Session.User, Session.Password);
            var frm = new veldadex.prinoro.form.otc.FrmOtcMatchFlow();
            Quiet(() => frm.ShowForm(""));
            // btnAdd_Click prepares the entry fields. It must raise no box.
            Quiet(() => Boxes.Click(frm, "btnAdd_Click"));
            Boxes.Field<ComboBoxChar>(frm, "cmbProdCode").SelectedItemValue = "Au99.99";
            Boxes.Field<ComboBoxChar>(frm, "cmbPosiDirection").SelectedItemValue = "b";
            Boxes.Field<Control>(frm, "txtMatchAmt").Text = "1000";
            Boxes.Field<Control>(frm, "txtMatchPrice").Text = "550";
            // The amount matches the other fields: 1000 * 550 = 550000.
            Boxes.Field<Control>(frm, "txtExchBal").Text = "550000";
            var texts = Boxes.Run(() => Boxes.Click(frm, "btnOK_Click"));
            // On failure, the message lists every box text raised by the OK click.
            Assert.True(texts.Contains("增加成功"), string.Join(" | ", texts));
            ListViewGold list = Boxes.Field<ListViewGold>(frm, "lsOtcMatchFlow");
            // The new deal is expected as the last row of the list.
            int row = list.Items.Count - 1;
            Assert.Equal("Au99.99", list.GetCellValue("prod_code", row));
            Assert.Equal("否", list.GetCellValue("is_deal", row));

            // Delivery works on the selected row, so the new deal is selected first.
            list.Items[row].Selected = true;
            texts = Boxes.Run(() => Boxes.Click(frm, "btnDeliveryDeal_Click"));
            Assert.Contains("记录交割处理成功!", texts);
            // The last row now reads 是, so that deal has been delivered.
            Assert.Equal("是", list.GetCellValue("is_deal", list.Items.Count - 1));
            frm.Close();
        }
    }
}
