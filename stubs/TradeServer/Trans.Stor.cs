// Stand-in for the bank's trading server (not part of the terminal): the transactions of the
// pledge (质押) and lease (租借) screens (trans/form/stor; trans3/form/stor reuses them). Seed
// tables and their codes in seed.stor.txt.
//
// Every application (pledge T5035, lease T5037, pledge cancel T5106, lease return T5109) goes
// the same way: 2 add / 3 modify / 4 delete while entered, then apply, which makes it take effect
// on the stock; an applied one can be revoked (pledge, lease, pledge cancel, lease return; a
// pledge cancel also while entered or passed, giving its frozen part back), logged out (pledge)
// or defaulted (lease). A pledge or lease is reviewed first (pass or fail, by another teller than
// the one who entered it, on FrmImpawnCheck / FrmLendCheck, which apply it by 提交): a pass
// leaves it entered with check_stat 2, from which it is applied. A pledge cancel or lease return
// is entered (apply_stat 1, check_stat 1) too, but no screen reviews it: the bank's back office
// does, on the console (review, Program.cs), as 6 pass -> 2 复核通过, which the cancel and
// return screens apply, or 7 fail -> 5. apply_stat: 1 已录入, 2 复核通过, 3 申请成功, 4 已撤销,
// 5 复核不通过, 6 部分注销, 7 已注销, 8 已违约. check_stat: 1 未复核, 2 复核通过, 3 复核不通过.
// A pledge or lease freezes the detail account's stock of the variety (usable and drawable
// amounts; s_impawn_in counts what is pledged or lent); cancelling or returning part of it
// freezes that part on the registration (cancel_app_froz) until it is applied, then gives the
// stock back. Lease pickups (T5101 with lend_check_no) count against what can still be taken.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using veldadex.trans.msg;

namespace TradeServer
{
    public partial class Trans
    {
        #region helpers (stor area)

        /// <summary>One kind of application: its store tables and column names.</summary>
        private class StorKind
        {
            public string Head, Detail, Key, No, CheckNo, Stat, Amt, DetailAmt, Prefix, What;
            /// <summary>Positions in a request detail row: account, store (-1: none), variety, amount.</summary>
            public int IAcct, IStor, IVariety, IAmt;
            /// <summary>The registration it cancels (pledge cancel, lease return), else null.</summary>
            public StorKind Parent;
        }

        private static readonly StorKind Impawn = new StorKind { Head = "impawn", Detail = "impawn_detail", Key = "local_impawn_no",
            No = "impawn_no", CheckNo = "impawn_check_no", Stat = "impawn_stat", Amt = "impawn_std_amt", DetailAmt = "impawn_std_amt",
            Prefix = "ZY", What = "质押", IAcct = 1, IStor = -1, IVariety = 2, IAmt = 3 };
        private static readonly StorKind Lend = new StorKind { Head = "lend", Detail = "lend_detail", Key = "local_lend_no",
            No = "lend_no", CheckNo = "lend_check_no", Stat = "lend_stat", Amt = "lend_std_amt", DetailAmt = "lend_std_amt",
            Prefix = "ZJ", What = "租借", IAcct = 1, IStor = 2, IVariety = 3, IAmt = 4 };
        private static readonly StorKind ImpawnCancel = new StorKind { Head = "impawn_cancel", Detail = "impawn_cancel_detail",
            Key = "c_local_impawn_no", No = "c_impawn_no", CheckNo = "c_impawn_check_no", Stat = "c_impawn_stat", Amt = "c_impawn_amt",
            DetailAmt = "c_impawn_amt", Prefix = "ZC", What = "质押注销", IAcct = 1, IStor = -1, IVariety = 2, IAmt = 3, Parent = Impawn };
        private static readonly StorKind LendCancel = new StorKind { Head = "lend_cancel", Detail = "lend_cancel_detail",
            Key = "c_local_lend_no", No = "c_lend_no", CheckNo = "c_lend_check_no", Stat = "c_lend_stat", Amt = "c_lend_amt",
            DetailAmt = "c_lend_amt", Prefix = "HJ", What = "租借还金", IAcct = 1, IStor = 2, IVariety = 3, IAmt = 4, Parent = Lend };

        private static long Lng(Row r, string col) { return (long)Math.Round(r.Dbl(col)); }
        private static void SetLng(Row r, string col, long v) { r[col] = v.ToString(CultureInfo.InvariantCulture); }

        private string CustName(string custId)
        {
            Row u = Store["users"].First("cust_id", custId) ?? Store["users"].First("acct_no", custId);
            return u == null ? "" : u["user_name"];
        }

        /// <summary>The account's stock row of the variety (stor), or null.</summary>
        private Row StockOf(string acct, string variety)
        {
            return Store["stor"].Where("acct_no", acct).FirstOrDefault(r => r["s_variety_id"] == variety);
        }

        /// <summary>Freezes (amt &gt; 0) or gives back (amt &lt; 0) stock for a pledge or lease.</summary>
        private void FreezeStock(Row stock, long amt)
        {
            stock.SetDbl("s_can_use_amt", stock.Dbl("s_can_use_amt") - amt, 4);
            stock.SetDbl("s_can_get_amt", stock.Dbl("s_can_get_amt") - amt, 4);
            stock.SetDbl("s_impawn_in", stock.Dbl("s_impawn_in") + amt, 4);
        }

        /// <summary>Header rows selected by the request's conditions: numbers, states, parties,
        /// o_date inside start_date..end_date; newest first.</summary>
        private List<Row> StorSelect(StorKind k, Request req, params string[] stats)
        {
            IEnumerable<Row> q = Store[k.Head].Rows;
            foreach (string c in new[] { k.Key, k.No, k.CheckNo, k.Stat, "check_stat", "impawn_flag", "lend_flag", "lend_type",
                "in_cust_id", "out_cust_id", "impawn_check_no", "lend_check_no", "local_impawn_no", "local_lend_no", "local_serial_no" }.Distinct())
            {
                string v = req[c];
                if (v.Length > 0 && Store[k.Head].Columns.Contains(c)) q = q.Where(r => r[c] == v);
            }
            q = q.Where(r => InRange(r["o_date"], req["start_date"], req["end_date"]));
            if (stats.Length > 0) q = q.Where(r => stats.Contains(r[k.Stat]));
            return q.OrderByDescending(r => r[k.Key]).ToList();
        }

        /// <summary>The detail rows a request sends: [no, acct, (store,) variety, amount] lines.</summary>
        private List<string[]> StorLines(StorKind k, Request req, string field, Reply rsp)
        {
            List<string[]> lines = new List<string[]>();
            foreach (object o in req.List(field))
            {
                ArrayListMsg l = o as ArrayListMsg;
                if (l == null) continue;
                // A line without a store in the trans screens carries one in the trans3 screens
                // (pledge cancel: [no, acct, store, variety, amount]).
                int more = k.IStor < 0 && l.Count > k.IAmt + 1 ? 1 : 0;
                string acct = Convert.ToString(l[k.IAcct]).Trim();
                string stor = k.IStor < 0 && more == 0 ? "" : Convert.ToString(l[k.IStor < 0 ? k.IVariety : k.IStor]).Trim();
                string variety = Convert.ToString(l[k.IVariety + more]).Trim();
                long amt;
                if (!long.TryParse(Convert.ToString(l[k.IAmt + more]).Trim(), out amt) || amt <= 0)
                { rsp.Fail("【标准重量必须为大于0的整数！】"); return null; }
                if (acct.Length == 0 || variety.Length == 0) { rsp.Fail("【明细中客户号和品种不能为空！】"); return null; }
                lines.Add(new[] { acct, stor, variety, amt.ToString(CultureInfo.InvariantCulture) });
            }
            if (lines.Count == 0) { rsp.Fail("【没有明细数据！】"); return null; }
            return lines;
        }

        /// <summary>Header fields a request may set (add / modify): every column of the table the
        /// request carries, except numbers and states the server keeps.</summary>
        private void StorCopyFields(StorKind k, Request req, Row h)
        {
            string[] kept = { k.Key, k.No, k.CheckNo, k.Stat, "check_stat", k.Amt, "count", "o_date", "o_teller_id", "o_term_type",
                "c_date", "c_teller_id", "c_term_type", "cancel_amt", "cancel_app_froz", "can_cancel_amt", "branch_id", "app_exch_date" };
            foreach (string c in Store[k.Head].Columns)
                if (!kept.Contains(c) && req.Has(c)) h[c] = req[c];
        }

        /// <summary>The detail rows of a parent registration matching a cancel line.</summary>
        private Row ParentLine(StorKind parent, Row ph, string acct, string stor, string variety)
        {
            return Store[parent.Detail].Where(parent.Key, ph[parent.Key]).FirstOrDefault(d => d["acct_no"] == acct && d["variety_id"] == variety
                && (stor.Length == 0 || d["stor_id"].Length == 0 || d["stor_id"] == stor));
        }

        /// <summary>Per line of a registration: [acct, store, variety, amount, cancel frozen,
        /// cancelled, still cancellable].</summary>
        private IEnumerable<IList<string>> CanCancelRows(StorKind parent, Row ph)
        {
            return Store[parent.Detail].Where(parent.Key, ph[parent.Key]).Select(d => (IList<string>)new[] { d["acct_no"], d["stor_id"], d["variety_id"],
                Lng(d, parent.DetailAmt).ToString(), Lng(d, "cancel_app_froz").ToString(), Lng(d, "cancel_amt").ToString(),
                (Lng(d, parent.DetailAmt) - Lng(d, "cancel_app_froz") - Lng(d, "cancel_amt") - Lng(d, "take_apply_amt")).ToString() });
        }

        /// <summary>Keeps a registration's totals (cancel_amt, cancel_app_froz, can_cancel_amt, and
        /// for a lease take_apply_amt, can_take_amt) the sums of its lines.</summary>
        private void StorTotals(StorKind k, Row h)
        {
            List<Row> lines = Store[k.Detail].Where(k.Key, h[k.Key]).ToList();
            long std = lines.Sum(d => Lng(d, k.DetailAmt)), done = lines.Sum(d => Lng(d, "cancel_amt")), froz = lines.Sum(d => Lng(d, "cancel_app_froz"));
            long take = 0;
            if (k == Lend)
                take = Store["take_sheet"].Where("lend_check_no", h["lend_check_no"]).Where(t => h["lend_check_no"].Length > 0
                    && (t["stat"] == "0" || t["stat"] == "1" || t["stat"] == "4")).Sum(t => (long)Math.Round(t.Dbl("app_amount")));
            SetLng(h, "cancel_amt", done);
            SetLng(h, "cancel_app_froz", froz);
            SetLng(h, "can_cancel_amt", std - done - froz - take);
            if (k == Lend)
            {
                SetLng(h, "take_apply_amt", take);
                SetLng(h, "can_take_amt", std - done - froz - take);
            }
        }

        /// <summary>Runs oper_flag <paramref name="op"/> of an application kind.</summary>
        private void StorApply(StorKind k, string op, Request req, Reply rsp, string detailField, string refField)
        {
            Table ht = Store[k.Head], dt = Store[k.Detail];
            string key = req[k.Key];
            Row h = key.Length > 0 ? ht.First(k.Key, key) : (req[k.No].Length > 0 ? ht.First(k.No, req[k.No]) : null);
            if (op != "add" && h == null) { rsp.Fail("【" + k.What + "单不存在：" + key + "】"); return; }
            string stat = h == null ? "" : h[k.Stat];
            Row ph = null;
            if (k.Parent != null)
            {
                string refNo = h != null ? h[refField] : req[refField];
                ph = Store[k.Parent.Head].First(refField, refNo);
                if (ph == null) { rsp.Fail("【原" + k.Parent.What + "登记不存在：" + refNo + "】"); return; }
            }
            switch (op)
            {
                case "add":
                case "modify":
                {
                    if (op == "modify" && stat != "1") { rsp.Fail("【只有已录入的" + k.What + "单可以修改！】"); return; }
                    List<string[]> lines = StorLines(k, req, detailField, rsp);
                    if (lines == null) return;
                    if (ph != null)
                    {
                        if (ph[k.Parent.Stat] != "3" && ph[k.Parent.Stat] != "6") { rsp.Fail("【原" + k.Parent.What + "未生效，不能" + k.What + "！】"); return; }
                        // The lines of this application being modified give their frozen part back first.
                        List<Row> old = h == null ? new List<Row>() : dt.Where(k.Key, h[k.Key]).ToList();
                        foreach (string[] l in lines)
                        {
                            Row pl = ParentLine(k.Parent, ph, l[0], l[1], l[2]);
                            if (pl == null) { rsp.Fail("【原" + k.Parent.What + "中没有该客户的品种：" + l[0] + " " + l[2] + "】"); return; }
                            long mine = old.Where(o => o["acct_no"] == l[0] && o["variety_id"] == l[2]).Sum(o => Lng(o, k.DetailAmt));
                            long can = Lng(pl, k.Parent.DetailAmt) - Lng(pl, "cancel_amt") - Lng(pl, "cancel_app_froz") + mine - Lng(pl, "take_apply_amt");
                            if (long.Parse(l[3]) > can) { rsp.Fail("【" + k.What + "重量超过可" + (k == LendCancel ? "还" : "注销") + "重量" + can + "！】"); return; }
                        }
                        foreach (Row o in old) ParentFroz(k, ph, o, -Lng(o, k.DetailAmt));
                    }
                    if (h == null)
                    {
                        h = ht.NewRow();
                        // The trans3 lists show the local number as 本地申报流水号 too.
                        h["local_serial_no"] = h[k.Key] = NextNo(k.Head, k.Prefix + Today, 4);
                        h["o_date"] = Today;
                        h["o_teller_id"] = req.UserId;
                        h["o_term_type"] = req.TermType;
                        h["branch_id"] = req.BranchId;
                        h["app_exch_date"] = SysDate("exch_date");
                        if (ph != null) foreach (string c in new[] { k.Parent.No, k.Parent.CheckNo, "branch_id", "impawn_flag", "lend_flag", "lend_type", "out_cust_id", "in_cust_id", "out_cust_name", "in_cust_name", "start_date", "op_member_no", "op_member_id" })
                            if (ph.Table.Columns.Contains(c) && ht.Columns.Contains(c)) h[c] = ph[c];
                        // A lease return keeps the lease's interest basis and its rate in percent, as the return dialog reads them.
                        if (k == LendCancel) { h["inte_type"] = ph["inte_type"]; h.SetDbl("lend_rate", ph.Dbl("lend_rate") * 100, 6); }
                    }
                    StorCopyFields(k, req, h);
                    // The trans3 lease screen prices its lines only and sends the sum of price times
                    // weight as lend_bal: the lease gets the mean price.
                    if (k == Lend && !req.Has("trans_price")) h.SetDbl("trans_price", req.Dbl("lend_bal", 0) / lines.Sum(l => long.Parse(l[3])), 2);
                    if (ht.Columns.Contains("out_cust_name")) { h["out_cust_name"] = CustName(h["out_cust_id"]); h["in_cust_name"] = CustName(h["in_cust_id"]); }
                    // A lease sent without the counterparty's seat (neither lease screen sends one) takes the
                    // member seat of the counterparty's login (users.member_id, as T2012 gives it): the
                    // borrower, or the lender when the declaring side borrows (CT 拆入, 2 借入方).
                    Row opu = k == Lend && !req.Has("op_member_id") ? Store["users"].First("cust_id", h[h["lend_flag"] == "CT" || h["lend_flag"] == "2" ? "out_cust_id" : "in_cust_id"]) : null;
                    if (opu != null) h["op_member_no"] = h["op_member_id"] = opu["member_id"];
                    h[k.Stat] = "1";
                    h["check_stat"] = "1";
                    dt.Rows.RemoveAll(d => d[k.Key] == h[k.Key]);
                    foreach (string[] l in lines)
                    {
                        Row d = dt.NewRow();
                        d[k.Key] = h[k.Key];
                        d["acct_no"] = l[0];
                        d["stor_id"] = l[1];
                        d["variety_id"] = l[2];
                        d[k.DetailAmt] = l[3];
                        if (ph != null) ParentFroz(k, ph, d, long.Parse(l[3]));
                    }
                    SetLng(h, k.Amt, lines.Sum(l => long.Parse(l[3])));
                    SetLng(h, "count", lines.Count);
                    h["variety_id"] = lines.Count == 1 ? lines[0][2] : "";
                    h["stor_id"] = lines.Count == 1 ? lines[0][1] : "";
                    if (ph != null) StorTotals(k.Parent, ph);
                    break;
                }
                case "delete":
                    if (stat != "1" && stat != "2" && stat != "5") { rsp.Fail("【该" + k.What + "单当前状态不能删除！】"); return; }
                    foreach (Row d in dt.Where(k.Key, h[k.Key]).ToList())
                    {
                        if (ph != null && stat != "5") ParentFroz(k, ph, d, -Lng(d, k.DetailAmt));
                        dt.Rows.Remove(d);
                    }
                    ht.Rows.Remove(h);
                    if (ph != null) StorTotals(k.Parent, ph);
                    break;
                case "pass":
                case "fail":
                    if (stat != "1" || h["check_stat"] != "1") { rsp.Fail("【只有未复核的" + k.What + "单可以复核！】"); return; }
                    if (h["o_teller_id"] == req.UserId) { rsp.Fail("【复核人不能是录入人！】"); return; }
                    h[k.Stat] = op == "fail" ? "5" : ph == null ? "1" : "2";
                    h["check_stat"] = op == "pass" ? "2" : "3";
                    h["c_date"] = Today;
                    h["c_teller_id"] = req.UserId;
                    h["c_term_type"] = req.TermType;
                    if (op == "fail" && ph != null)
                    {
                        foreach (Row d in dt.Where(k.Key, h[k.Key])) ParentFroz(k, ph, d, -Lng(d, k.DetailAmt));
                        StorTotals(k.Parent, ph);
                    }
                    break;
                case "apply":
                {
                    if (ph == null ? stat != "1" || h["check_stat"] != "2" : stat != "2") { rsp.Fail("【只有复核通过的" + k.What + "单可以申请！】"); return; }
                    List<Row> lines = dt.Where(k.Key, h[k.Key]).ToList();
                    if (ph == null)
                    {
                        foreach (var g in lines.GroupBy(d => d["acct_no"] + "|" + d["variety_id"]))
                        {
                            Row s = StockOf(g.First()["acct_no"], g.First()["variety_id"]);
                            long need = g.Sum(d => Lng(d, k.DetailAmt));
                            if (s == null || s.Dbl("s_can_use_amt") < need || s.Dbl("s_can_get_amt") < need)
                            { rsp.Fail("【" + g.First()["acct_no"] + " " + g.First()["variety_id"] + " 可用库存不足！】"); return; }
                        }
                        foreach (Row d in lines) FreezeStock(StockOf(d["acct_no"], d["variety_id"]), Lng(d, k.DetailAmt));
                    }
                    else
                    {
                        foreach (Row d in lines)
                        {
                            Row pl = ParentLine(k.Parent, ph, d["acct_no"], d["stor_id"], d["variety_id"]);
                            SetLng(pl, "cancel_app_froz", Lng(pl, "cancel_app_froz") - Lng(d, k.DetailAmt));
                            SetLng(pl, "cancel_amt", Lng(pl, "cancel_amt") + Lng(d, k.DetailAmt));
                            Row s = StockOf(d["acct_no"], d["variety_id"]);
                            if (s != null) FreezeStock(s, -Lng(d, k.DetailAmt));
                        }
                        StorTotals(k.Parent, ph);
                        ph[k.Parent.Stat] = Lng(ph, "cancel_amt") >= Lng(ph, k.Parent.Amt) ? "7" : "6";
                    }
                    h[k.Stat] = "3";
                    h[k.No] = NextNo(k.Head + "_no", "E" + k.Prefix + Today, 4);
                    h[k.CheckNo] = NextNo(k.Head + "_check", "D" + k.Prefix + Today, 4);
                    if (ph != null) h[refField] = ph[refField];
                    if (ph == null) h["start_date"] = SysDate("exch_date");
                    break;
                }
                case "revoke":
                    if (stat != "3" && (k != ImpawnCancel || stat != "1" && stat != "2"))
                    { rsp.Fail("【只有" + (k == ImpawnCancel ? "已录入、复核通过或" : "") + "申请成功的" + k.What + "单可以撤销！】"); return; }
                    if (ph == null)
                    {
                        StorTotals(k, h);
                        if (Lng(h, "cancel_amt") > 0 || Lng(h, "cancel_app_froz") > 0 || Lng(h, "take_apply_amt") > 0)
                        { rsp.Fail("【该" + k.What + "已有注销或提货，不能撤销！】"); return; }
                        foreach (Row d in dt.Where(k.Key, h[k.Key])) FreezeStock(StockOf(d["acct_no"], d["variety_id"]), -Lng(d, k.DetailAmt));
                    }
                    else
                    {
                        foreach (Row d in dt.Where(k.Key, h[k.Key]))
                        {
                            // An entered or passed pledge cancel only gives back what it froze.
                            if (stat != "3") { ParentFroz(k, ph, d, -Lng(d, k.DetailAmt)); continue; }
                            Row pl = ParentLine(k.Parent, ph, d["acct_no"], d["stor_id"], d["variety_id"]);
                            SetLng(pl, "cancel_amt", Lng(pl, "cancel_amt") - Lng(d, k.DetailAmt));
                            FreezeStock(StockOf(d["acct_no"], d["variety_id"]), Lng(d, k.DetailAmt));
                        }
                        StorTotals(k.Parent, ph);
                        ph[k.Parent.Stat] = Lng(ph, "cancel_amt") > 0 ? "6" : "3";
                    }
                    h[k.Stat] = "4";
                    break;
                case "logout":
                case "break":
                    if (stat != "3" && stat != "6") { rsp.Fail("【只有生效中的" + k.What + "可以" + (op == "logout" ? "注销" : "违约划转") + "！】"); return; }
                    StorTotals(k, h);
                    if (Lng(h, "cancel_app_froz") > 0 || Lng(h, "take_apply_amt") > 0) { rsp.Fail("【该" + k.What + "有未完成的注销或提货申请！】"); return; }
                    foreach (Row d in dt.Where(k.Key, h[k.Key]))
                    {
                        long rest = Lng(d, k.DetailAmt) - Lng(d, "cancel_amt");
                        Row s = StockOf(d["acct_no"], d["variety_id"]);
                        FreezeStock(s, -rest);
                        // A default moves the lent stock away for good.
                        if (op == "break") { s.SetDbl("s_curr_amt", s.Dbl("s_curr_amt") - rest, 4); s.SetDbl("s_can_use_amt", s.Dbl("s_can_use_amt") - rest, 4); s.SetDbl("s_can_get_amt", s.Dbl("s_can_get_amt") - rest, 4); }
                        SetLng(d, "cancel_amt", Lng(d, k.DetailAmt));
                    }
                    h[k.Stat] = op == "logout" ? "7" : "8";
                    break;
                default:
                    rsp.Fail("不支持的操作：" + req["oper_flag"]);
                    return;
            }
            if (ht.Rows.Contains(h)) { if (ph == null) StorTotals(k, h); rsp.SetRow(h); }
        }

        /// <summary>Freezes (or gives back) part of a registration's line for a cancel / return.</summary>
        private void ParentFroz(StorKind k, Row ph, Row line, long amt)
        {
            Row pl = ParentLine(k.Parent, ph, line["acct_no"], line["stor_id"], line["variety_id"]);
            if (pl != null) SetLng(pl, "cancel_app_froz", Lng(pl, "cancel_app_froz") + amt);
        }

        private static string StorOp(string flag, params string[] opsBy1)
        {
            int i;
            return int.TryParse(flag, out i) && i >= 2 && i - 2 < opsBy1.Length ? opsBy1[i - 2] : "";
        }

        private void StorDetail(StorKind k, Request req, Reply rsp, string field, params string[] cols)
        {
            Row h = Store[k.Head].First(k.Key, req[k.Key]) ?? (req[k.No].Length > 0 ? Store[k.Head].First(k.No, req[k.No]) : null);
            List<Row> lines = h == null ? new List<Row>() : Store[k.Detail].Where(k.Key, h[k.Key]).ToList();
            foreach (Row d in lines) if (h != null) { d[k.No] = h[k.No]; }
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.SetTable(field, cols, lines);
        }

        #endregion

        #region 质押 T5034 T5035 T5104 T5105 T5106

        /// <summary>T5034 质押申报查询: pledge applications in htm_impawn_flow_detail.</summary>
        public void T5034(Request req, Reply rsp)
        {
            List<Row> rows = StorSelect(Impawn, req);
            foreach (Row h in rows) StorTotals(Impawn, h);
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.SetTable("htm_impawn_flow_detail", Store["impawn"].Columns, rows);
        }

        /// <summary>T5035 质押申报: 1 lines of local_impawn_no; 2 add, 3 modify, 4 delete, 5 apply,
        /// 6 revoke, 7 logout, 8 review pass, 9 review fail.</summary>
        public void T5035(Request req, Reply rsp)
        {
            if (req["oper_flag"] == "1")
            {
                StorDetail(Impawn, req, rsp, "htm_impawn_flow_detail", "local_impawn_no", "impawn_no", "acct_no", "variety_id", "impawn_std_amt", "stor_id");
                return;
            }
            rsp.Set("oper_flag", req["oper_flag"]);
            StorApply(Impawn, StorOp(req["oper_flag"], "add", "modify", "delete", "apply", "revoke", "logout", "pass", "fail"), req, rsp, "alm_impawn_flow_detail", null);
        }

        /// <summary>T5104 质押登记查询: pledges in force (申请成功 / 部分注销) with what is
        /// cancelled, frozen for cancelling and still cancellable.</summary>
        public void T5104(Request req, Reply rsp)
        {
            List<Row> rows = StorSelect(Impawn, req, "3", "6");
            foreach (Row h in rows) StorTotals(Impawn, h);
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.SetTable("htm_impawn_flow_detail", Store["impawn"].Columns, rows);
        }

        /// <summary>T5105 质押注销查询: pledge cancel applications in htm_impawn_flow_detail_cancel.</summary>
        public void T5105(Request req, Reply rsp)
        {
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.SetTable("htm_impawn_flow_detail_cancel", Store["impawn_cancel"].Columns, StorSelect(ImpawnCancel, req));
        }

        /// <summary>T5106 质押注销: 1 lines; 2 add, 3 modify, 4 delete, 5 apply, 6 review pass,
        /// 7 review fail (of c_local_impawn_no, for the pledge impawn_check_no); 8 what each line
        /// of the pledge impawn_check_no can still cancel (alm_impawn_flow_detail_can_cancel);
        /// 9 revoke (an entered, passed or applied one).</summary>
        public void T5106(Request req, Reply rsp)
        {
            rsp.Set("oper_flag", req["oper_flag"]);
            if (req["oper_flag"] == "1")
            {
                StorDetail(ImpawnCancel, req, rsp, "htm_impawn_flow_detail_cancel", "c_local_impawn_no", "acct_no", "variety_id", "c_impawn_amt", "stor_id");
                return;
            }
            if (req["oper_flag"] == "8")
            {
                Row ph = Store["impawn"].First("impawn_check_no", req["impawn_check_no"]);
                if (ph == null) { rsp.Fail("【质押登记不存在：" + req["impawn_check_no"] + "】"); return; }
                rsp.SetList("alm_impawn_flow_detail_can_cancel", CanCancelRows(Impawn, ph));
                return;
            }
            StorApply(ImpawnCancel, StorOp(req["oper_flag"], "add", "modify", "delete", "apply", "pass", "fail", "", "revoke"), req, rsp, "alm_impawn_flow_detail_cancel", "impawn_check_no");
        }

        #endregion

        #region 租借 T5036 T5037 T5107 T5108 T5109, 提货日期 T5041

        /// <summary>T5036 租借申报查询: lease applications in htm_lend_flow_detail.</summary>
        public void T5036(Request req, Reply rsp)
        {
            List<Row> rows = StorSelect(Lend, req);
            foreach (Row h in rows) StorTotals(Lend, h);
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.SetTable("htm_lend_flow_detail", Store["lend"].Columns, rows);
        }

        /// <summary>T5037 租借申报: 1 lines of local_lend_no; 2 add, 3 modify, 4 delete, 5 apply,
        /// 6 revoke, 7 default (违约划转), 8 review pass, 9 review fail.</summary>
        public void T5037(Request req, Reply rsp)
        {
            if (req["oper_flag"] == "1")
            {
                StorDetail(Lend, req, rsp, "htm_lend_flow_detail", "local_lend_no", "lend_no", "acct_no", "stor_id", "variety_id", "lend_std_amt");
                return;
            }
            rsp.Set("oper_flag", req["oper_flag"]);
            StorApply(Lend, StorOp(req["oper_flag"], "add", "modify", "delete", "apply", "revoke", "break", "pass", "fail"), req, rsp, "alm_lend_flow_detail", null);
        }

        /// <summary>T5107 租借登记查询: leases in force with returned, frozen for return, applied
        /// for pickup and still takeable amounts (1: all; 2: the pickup screen's list, the same).</summary>
        public void T5107(Request req, Reply rsp)
        {
            List<Row> rows = StorSelect(Lend, req, "3", "6");
            foreach (Row h in rows) StorTotals(Lend, h);
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.SetTable("htm_lend_flow_detail", Store["lend"].Columns, rows);
        }

        /// <summary>T5108 租借还金查询: return applications in htm_lend_flow_detail_cancel.</summary>
        public void T5108(Request req, Reply rsp)
        {
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.SetTable("htm_lend_flow_detail_cancel", Store["lend_cancel"].Columns, StorSelect(LendCancel, req));
        }

        /// <summary>T5109 租借还金: 1 lines; 2 add, 3 modify, 4 delete, 5 apply, 6 review pass (an
        /// entered one) or revoke (an applied one), 7 review fail; 9 what each line of the lease
        /// lend_check_no must still return (alm_lend_flow_detail_can_cancel).</summary>
        public void T5109(Request req, Reply rsp)
        {
            rsp.Set("oper_flag", req["oper_flag"]);
            if (req["oper_flag"] == "1")
            {
                StorDetail(LendCancel, req, rsp, "htm_lend_flow_detail_cancel", "c_local_lend_no", "acct_no", "stor_id", "variety_id", "c_lend_amt");
                return;
            }
            if (req["oper_flag"] == "9")
            {
                Row ph = Store["lend"].First("lend_check_no", req["lend_check_no"]);
                if (ph == null) { rsp.Fail("【租借登记不存在：" + req["lend_check_no"] + "】"); return; }
                // The trans3 renewal and status-change dialogs read the lease's follow-up cells after the 7.
                rsp.SetList("alm_lend_flow_detail_can_cancel", CanCancelRows(Lend, ph).Select(r => (IList<string>)r.Concat(LeaseFollowUpCells(ph)).ToList()));
                return;
            }
            string op = StorOp(req["oper_flag"], "add", "modify", "delete", "apply", "pass", "fail");
            if (op == "pass")
            {
                Row h = Store["lend_cancel"].First("c_local_lend_no", req["c_local_lend_no"]);
                if (h != null && h["c_lend_stat"] == "3") op = "revoke";
            }
            StorApply(LendCancel, op, req, rsp, "alm_lend_flow_detail_cancel", "lend_check_no");
        }

        /// <summary>T5041 提货日期: the next search_num working days (Monday to Friday) from the
        /// exchange date, the days listed in take_date_off left out.</summary>
        public void T5041(Request req, Reply rsp)
        {
            int n = req.Int("search_num", 10);
            DateTime d = DateTime.ParseExact(SysDate("exch_date"), "yyyyMMdd", CultureInfo.InvariantCulture);
            List<IList<string>> days = new List<IList<string>>();
            for (int i = 0; days.Count < n && i < 366; i++, d = d.AddDays(1))
            {
                string s = d.ToString("yyyyMMdd");
                if (d.DayOfWeek == DayOfWeek.Saturday || d.DayOfWeek == DayOfWeek.Sunday || Store["take_date_off"].First("date", s) != null) continue;
                days.Add(new[] { s });
            }
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.Set("year", d.Year);
            rsp.Set("branch_id", req["branch_id"]);
            rsp.SetList("alm_take_sheet_date", days);
        }

        #endregion
    }
}
