// Stand-in for the bank's trading server (not part of the terminal): the transactions of the
// trans3 lease / stock screens (trans3/form/stor) and the pickup screens' extras (trans3 and
// talmera form/other). Seed tables in seed.trans3.txt.
//
// Renewals (续租 TG502) and status changes (状态变更 TG503) of a lease in force (Trans.Stor.cs's
// table lend, found by its lend_check_no, sent as sheet_no) go like the lease returns there: 2
// add enters one (apply_state 1, check_stat 1); 3 modify and the review take only one still
// entered (1); no screen reviews them: the bank's back office does, on the console (review,
// Program.cs), as 7 pass -> 2 复核通过, which the renewal and change screens apply, or 8 fail
// -> 5; 4 delete (1, 2, 5), 5 apply (2 -> 3 申请成功), 6 revoke an applied renewal (3 -> 4).
// An applied renewal moves the lease's due date to the renewal's and adds its days; revoking it
// puts them back. The weight of a renewal or change may not exceed what is still lent
// (lend_std_amt - cancel_amt) less the other live ones of the lease.
// Stock transfers (库存划转 TG504): 2 enters one (stat 1) with lines [variety, store, weight],
// 4 submits it: the account's stock of each variety goes to the counterparty (stat 3).
// Also the warehouse and city lists the pickup screens load (T1006, T1007).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using veldadex.trans.msg;

namespace TradeServer
{
    public partial class Trans
    {
        #region 续租 TG502, 租借状态变更 TG503

        /// <summary>One of the lease follow-up applications: its table and what it may do.</summary>
        private class LeaseApp
        {
            public string Table, Prefix, What;
            public bool Renewal;
        }

        private static readonly LeaseApp Relet = new LeaseApp { Table = "lend_relet", Prefix = "XZ", What = "续租", Renewal = true };
        private static readonly LeaseApp LendChange = new LeaseApp { Table = "lend_change", Prefix = "BG", What = "状态变更", Renewal = false };

        /// <summary>TG502 租借续租: 1 list (local_no, sheet_no, orig_app; apply_date in
        /// start_date..end_date) in htm_lend_flow_detail; 2 add, 3 modify, 4 delete, 5 apply,
        /// 6 revoke, 7 review pass, 8 review fail.</summary>
        public void TG502(Request req, Reply rsp)
        {
            LeaseAppRun(Relet, req, rsp);
        }

        /// <summary>TG503 租借状态变更: as TG502 (no revoke); the list also filters cust_id and
        /// op_cust_id.</summary>
        public void TG503(Request req, Reply rsp)
        {
            LeaseAppRun(LendChange, req, rsp);
        }

        private void LeaseAppRun(LeaseApp k, Request req, Reply rsp)
        {
            Table t = Store[k.Table];
            rsp.Set("oper_flag", req["oper_flag"]);
            string op = req["oper_flag"];
            if (op == "1")
            {
                IEnumerable<Row> q = t.Rows.Where(r => InRange(r["apply_date"], req["start_date"], req["end_date"]));
                foreach (string c in new[] { "local_no", "sheet_no", "orig_app", "cust_id", "op_cust_id" })
                {
                    string v = req[c];
                    if (v.Length > 0) q = q.Where(r => r[c] == v);
                }
                rsp.SetTable("htm_lend_flow_detail", t.Columns, q.OrderByDescending(r => r["local_no"]).ToList());
                return;
            }
            Row h = op == "2" ? null : t.First("local_no", req["local_no"]);
            if (op != "2" && h == null) { rsp.Fail("【" + k.What + "申请不存在：" + req["local_no"] + "】"); return; }
            string stat = h == null ? "" : h["apply_state"];
            Row lease = Store["lend"].First("lend_check_no", h != null ? h["sheet_no"] : req["sheet_no"]);
            switch (op)
            {
                case "2":
                case "3":
                {
                    if (op == "3" && stat != "1") { rsp.Fail("【只有已录入的" + k.What + "申请可以修改！】"); return; }
                    if (lease == null || (lease["lend_stat"] != "3" && lease["lend_stat"] != "6"))
                    { rsp.Fail("【租借登记不存在或未生效：" + req["sheet_no"] + "】"); return; }
                    long amt;
                    if (!long.TryParse(req["std_weight"].Trim(), out amt) || amt <= 0) { rsp.Fail("【标准重量必须为大于0的整数！】"); return; }
                    long can = LeaseAppCan(k, lease, h);
                    if (amt > can) { rsp.Fail("【" + k.What + "重量超过可" + k.What + "重量" + can + "！】"); return; }
                    if (k.Renewal && string.CompareOrdinal(req["due_date"], lease["due_date"]) <= 0)
                    { rsp.Fail("【续租到期日期必须晚于原到期日期" + lease["due_date"] + "！】"); return; }
                    if (h == null)
                    {
                        h = t.NewRow();
                        h["local_no"] = NextNo(k.Table, k.Prefix + Today, 4);
                        h["apply_date"] = Today;
                        h["o_date"] = Today;
                        h["apply_exch_date"] = SysDate("exch_date");
                        h["o_teller_id"] = req.UserId;
                        h["o_term_type"] = req.TermType;
                    }
                    string[] kept = { "local_no", "apply_sheet_no", "apply_state", "check_stat", "apply_date", "apply_exch_date", "o_date", "o_teller_id",
                        "o_term_type", "c_date", "c_teller_id", "c_term_type", "relend_check_no", "old_due_date", "old_days" };
                    foreach (string c in t.Columns.ToList())
                        if (!kept.Contains(c) && req.Has(c)) h[c] = req[c];
                    h["sheet_no"] = lease["lend_check_no"];
                    h["std_weight"] = amt.ToString(CultureInfo.InvariantCulture);
                    h["apply_state"] = "1";
                    h["check_stat"] = "1";
                    break;
                }
                case "4":
                    if (stat != "1" && stat != "2" && stat != "5") { rsp.Fail("【该" + k.What + "申请当前状态不能删除！】"); return; }
                    t.Rows.Remove(h);
                    return;
                case "7":
                case "8":
                    if (stat != "1") { rsp.Fail("【只有已录入的" + k.What + "申请可以复核！】"); return; }
                    if (h["o_teller_id"] == req.UserId) { rsp.Fail("【复核人不能是录入人！】"); return; }
                    h["apply_state"] = op == "7" ? "2" : "5";
                    h["check_stat"] = op == "7" ? "2" : "3";
                    h["c_date"] = Today;
                    h["c_teller_id"] = req.UserId;
                    h["c_term_type"] = req.TermType;
                    break;
                case "5":
                    if (stat != "2") { rsp.Fail("【只有复核通过的" + k.What + "申请可以申报！】"); return; }
                    if (lease == null || (lease["lend_stat"] != "3" && lease["lend_stat"] != "6")) { rsp.Fail("【租借登记已不在生效中！】"); return; }
                    if (Lng(h, "std_weight") > LeaseAppCan(k, lease, h)) { rsp.Fail("【" + k.What + "重量超过可" + k.What + "重量！】"); return; }
                    h["apply_state"] = "3";
                    h["apply_sheet_no"] = NextNo(k.Table + "_sheet", "E" + k.Prefix + Today, 4);
                    if (k.Renewal)
                    {
                        h["old_due_date"] = lease["due_date"];
                        h["old_days"] = lease["days"];
                        h["relend_check_no"] = NextNo(k.Table + "_check", "D" + k.Prefix + Today, 4);
                        lease["due_date"] = h["due_date"];
                        long days, add;
                        long.TryParse(lease["days"], out days);
                        long.TryParse(h["days_count"], out add);
                        lease["days"] = (days + add).ToString(CultureInfo.InvariantCulture);
                    }
                    break;
                case "6":
                    if (!k.Renewal) { rsp.Fail("不支持的操作：" + op); return; }
                    if (stat != "3") { rsp.Fail("【只有申请成功的续租可以撤销！】"); return; }
                    if (lease != null && lease["due_date"] == h["due_date"])
                    {
                        lease["due_date"] = h["old_due_date"];
                        lease["days"] = h["old_days"];
                    }
                    h["apply_state"] = "4";
                    break;
                default:
                    rsp.Fail("不支持的操作：" + op);
                    return;
            }
            rsp.SetRow(h);
        }

        /// <summary>What a lease still has for a renewal or change: the weight still lent less the
        /// other entered, reviewed or applied ones of the same kind (not <paramref name="self"/>).</summary>
        private long LeaseAppCan(LeaseApp k, Row lease, Row self)
        {
            StorTotals(Lend, lease);
            long live = Store[k.Table].Where("sheet_no", lease["lend_check_no"])
                .Where(r => r != self && (r["apply_state"] == "1" || r["apply_state"] == "2" || r["apply_state"] == "3"))
                .Sum(r => Lng(r, "std_weight"));
            return Lng(lease, "lend_std_amt") - Lng(lease, "cancel_amt") - live;
        }

        /// <summary>For T5109 oper_flag 9 (Trans.Stor.cs), the cells the trans3 renewal and status
        /// change dialogs read after the 7 there (indexes 7-13): renewed, renewal frozen, still
        /// renewable, change frozen, changed, still changeable, applied for pickup.</summary>
        private IList<string> LeaseFollowUpCells(Row lease)
        {
            Func<LeaseApp, string[], long> sum = (k, stats) => Store[k.Table].Where("sheet_no", lease["lend_check_no"])
                .Where(r => stats.Contains(r["apply_state"])).Sum(r => Lng(r, "std_weight"));
            StorTotals(Lend, lease);
            return new[] { sum(Relet, new[] { "3" }), sum(Relet, new[] { "1", "2" }), LeaseAppCan(Relet, lease, null),
                sum(LendChange, new[] { "1", "2" }), sum(LendChange, new[] { "3" }), LeaseAppCan(LendChange, lease, null),
                Lng(lease, "take_apply_amt") }.Select(v => v.ToString(CultureInfo.InvariantCulture)).ToList();
        }

        #endregion

        #region 库存划转 TG504

        /// <summary>TG504 库存划转: 1 the lines of local_no (alm_lend_flow_detail [local_no,
        /// acct_no, variety_id, stor_id, weight]); 2 enters a transfer of acct_no (the screen
        /// sends the login id, which stands for its account) to the counterparty (op_member_no,
        /// op_member_id) with lines [variety_id, stor_id, weight];
        /// 3 lists them (local_no, stat; o_date in start_date..end_date) in htm_transfer_flow;
        /// 4 submits an entered one: the account's stock of each variety is handed over.</summary>
        public void TG504(Request req, Reply rsp)
        {
            Table t = Store["transfer_flow"], dt = Store["transfer_detail"];
            rsp.Set("oper_flag", req["oper_flag"]);
            switch (req["oper_flag"])
            {
                case "1":
                    rsp.SetList("alm_lend_flow_detail", dt.Where("local_no", req["local_no"]).Select(d => (IList<string>)d.Cells(new[] { "local_no", "acct_no", "variety_id", "stor_id", "weight" })));
                    return;
                case "3":
                {
                    IEnumerable<Row> q = t.Rows.Where(r => InRange(r["o_date"], req["start_date"], req["end_date"]));
                    if (req["local_no"].Length > 0) q = q.Where(r => r["local_no"] == req["local_no"]);
                    if (req["stat"].Trim().Length > 0) q = q.Where(r => r["stat"] == req["stat"].Trim());
                    rsp.SetTable("htm_transfer_flow", t.Columns, q.OrderByDescending(r => r["local_no"]).ToList());
                    return;
                }
                case "2":
                {
                    string acct = AcctOf(req);
                    Row cust = Store["cust_acct"].First("acct_no", acct);
                    if (cust == null) { rsp.Fail("【客户号不存在：" + req["acct_no"] + "】"); return; }
                    List<string[]> lines = new List<string[]>();
                    foreach (object o in req.List("alm_lend_flow_detail"))
                    {
                        ArrayListMsg l = o as ArrayListMsg;
                        if (l == null) continue;
                        long w;
                        if (!long.TryParse(Convert.ToString(l[2]).Trim(), out w) || w <= 0) { rsp.Fail("【划转重量必须为大于0的整数！】"); return; }
                        lines.Add(new[] { Convert.ToString(l[0]).Trim(), Convert.ToString(l[1]).Trim(), w.ToString(CultureInfo.InvariantCulture) });
                    }
                    if (lines.Count == 0) { rsp.Fail("【本方明细数量不能为空！】"); return; }
                    Row h = t.NewRow();
                    h["local_no"] = NextNo("transfer_flow", "HZ" + Today, 4);
                    foreach (string c in new[] { "cust_id", "member_id", "op_member_no", "op_member_id" }) h[c] = req[c];
                    h["acct_no"] = acct;
                    h["cust_abbr"] = cust["c_cust_abbr"];
                    h["o_term_type"] = req.TermType;
                    h["o_teller_id"] = req.UserId;
                    h["o_date"] = Today;
                    h["stat"] = "1";
                    foreach (string[] l in lines)
                    {
                        Row d = dt.NewRow();
                        d["local_no"] = h["local_no"];
                        d["acct_no"] = h["acct_no"];
                        d["variety_id"] = l[0];
                        d["stor_id"] = l[1];
                        d["weight"] = l[2];
                    }
                    rsp.SetRow(h);
                    return;
                }
                case "4":
                {
                    Row h = t.First("local_no", req["local_no"]);
                    if (h == null) { rsp.Fail("【划转流水不存在：" + req["local_no"] + "】"); return; }
                    if (h["stat"] != "1") { rsp.Fail("【只有已录入的划转流水可以申报！】"); return; }
                    List<Row> lines = dt.Where("local_no", h["local_no"]).ToList();
                    foreach (var g in lines.GroupBy(d => d["variety_id"]))
                    {
                        Row s = StockOf(h["acct_no"], g.Key);
                        long need = g.Sum(d => Lng(d, "weight"));
                        if (s == null || s.Dbl("s_can_use_amt") < need || s.Dbl("s_can_get_amt") < need)
                        { rsp.Fail("【" + h["acct_no"] + " " + g.Key + " 可用库存不足！】"); return; }
                    }
                    foreach (Row d in lines)
                    {
                        Row s = StockOf(h["acct_no"], d["variety_id"]);
                        foreach (string c in new[] { "s_curr_amt", "s_can_use_amt", "s_can_get_amt" }) s.SetDbl(c, s.Dbl(c) - d.Dbl("weight"), 4);
                    }
                    h["stat"] = "3";
                    h["transfer_no"] = NextNo("transfer_no", "EHZ" + Today, 4);
                    h["rsp_code"] = Reply.SUCCESS;
                    h["rsp_msg"] = "交易成功";
                    rsp.SetRow(h);
                    return;
                }
            }
            rsp.Fail("不支持的操作：" + req["oper_flag"]);
        }

        #endregion

        #region 仓库 T1006, 城市 T1007 (DBCache.GetStorName / GetCityCodeInfo)

        /// <summary>T1006 仓库: the warehouses (table warehouse, with what table stor_city adds:
        /// city_code the cities served, comma-separated; is_take 1 has a pickup point;
        /// use_variety_type) in htm_stor_info.</summary>
        public void T1006(Request req, Reply rsp)
        {
            Table t = new Table("stor_info");
            foreach (Row w in Store["warehouse"].Rows)
            {
                if (req["stor_id"].Length > 0 && w["stor_id"] != req["stor_id"]) continue;
                Row c = Store["stor_city"].First("stor_id", w["stor_id"]);
                Row r = t.NewRow();
                foreach (string col in new[] { "stor_id", "stor_name", "addr", "tel", "link_man" }) r[col] = w[col];
                foreach (string col in new[] { "fax", "zip_code", "use_variety_type", "is_take", "city_code" }) r[col] = c == null ? "" : c[col];
            }
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.SetTable("htm_stor_info", t.Columns, t.Rows);
        }

        /// <summary>T1007 城市: the cities (table city: all_stor_id the warehouses serving it,
        /// comma-separated) in htm_code_list.</summary>
        public void T1007(Request req, Reply rsp)
        {
            Table t = Store["city"];
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.SetTable("htm_code_list", t.Columns, req["city_code"].Length > 0 ? t.Where("city_code", req["city_code"]).ToList() : t.Rows);
        }

        #endregion

        #region 提货密码重置 T9501, 实物产品 T8101028

        /// <summary>T9501 提货密码重置: the pickup sheet
        /// sheet_no of the account (acct_no carries the user id) gets new_take_pwd, digits only,
        /// while it is still unsent or accepted (stat 0/1).</summary>
        public void T9501(Request req, Reply rsp)
        {
            string acct = AcctOfUser(req);
            Row s = Store["take_sheet"].Where("acct_no", acct).FirstOrDefault(r => r["sheet_no"] == req["sheet_no"] && req["sheet_no"].Length > 0);
            if (s == null) { rsp.Fail("提货单不存在：" + req["sheet_no"]); return; }
            if (s["stat"] != "0" && s["stat"] != "1") { rsp.Fail("该提货单当前状态不能重置密码！"); return; }
            string pwd = req["new_take_pwd"];
            if (pwd.Length == 0 || !pwd.All(char.IsDigit)) { rsp.Fail("提货密码只能使用数字！"); return; }
            s["app_pwd"] = pwd;
            rsp.Set("oper_flag", req["oper_flag"]);
        }

        /// <summary>T8101028 实物产品查询 (the physical pickup screen's product picker): products
        /// on sale (rgs_product, state 1) of sell_type product_sell_type, sell_model and
        /// product_type type_id, in htm_product_list.</summary>
        public void T8101028(Request req, Reply rsp)
        {
            int type;
            bool byType = int.TryParse(req["type_id"], out type);
            List<Row> rows = Store["rgs_product"].Rows.Where(p => p["state"] == "1" && p["custom"] != "1"
                && (req["product_sell_type"].Trim().Length == 0 || p["sell_type"] == req["product_sell_type"].Trim())
                && (req["sell_model"].Length == 0 || p["sell_model"] == req["sell_model"])
                && (!byType || p["product_type"] == type.ToString())).ToList();
            Table t = new Table("product_list");
            foreach (Row p in rows)
            {
                Row r = t.NewRow();
                r["product_id"] = p["product_id"];
                r["product_name"] = p["product_name"];
                r["product_sell_type"] = p["sell_type"];
                r["type_id"] = req["type_id"];
                r["sell_model"] = p["sell_model"];
                r["product_quality"] = p["product_quality"];
                r["product_unit"] = p["product_unit"];
                r["single_weight"] = p["product_weight"];
                r["supplier_id"] = p["supplier_id"];
                r["supplier_name"] = p["supplier_name"];
                r["public_number"] = p["public_number"];
                r["has_certificate"] = p["has_certificate"];
                r["risk_level"] = p["risk_level"];
                r["product_introduce"] = p["product_introduce"];
            }
            rsp.SetTable("htm_product_list", t.Columns, t.Rows);
        }

        #endregion
    }
}
