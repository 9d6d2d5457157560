// Stand-in for the bank's trading server (not part of the terminal): the transactions of the
// query / report / password / pickup / pledge / lease screens (trans/form/query, system, other,
// stor). Seed tables in seed.query.txt.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace TradeServer
{
    public partial class Trans
    {
        #region helpers (query area)

        /// <summary>The hash a password check compares with: user_pwd_md5 once the password was
        /// changed (T2022 can only store the hash it is sent), else the hash of the plain user_pwd.</summary>
        public static string PwdHash(Row user)
        {
            return user["user_pwd_md5"].Length > 0 ? user["user_pwd_md5"] : Md5Hex(user["user_pwd"]);
        }

        private static bool SameHash(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>The user a request names in acct_no (the screens send the user id there), else
        /// the requesting user.</summary>
        private Row UserByAcctField(Request req)
        {
            Row u = req["acct_no"].Length > 0 ? Store["users"].First("user_id", req["acct_no"]) : null;
            if (u == null && req["acct_no"].Length > 0) u = Store["users"].First("acct_no", req["acct_no"]);
            return u ?? UserOf(req);
        }

        /// <summary>The account of the requesting user (the screens put the user id in acct_no).</summary>
        private string AcctOfUser(Request req)
        {
            Row u = UserByAcctField(req);
            return u == null ? req["acct_no"] : u["acct_no"];
        }

        private static string Now6 { get { return DateTime.Now.ToString("HHmmss"); } }

        /// <summary>Next number of a counter kept in table "sys" (name seq_&lt;key&gt;).</summary>
        private string NextNo(string key, string prefix, int width)
        {
            int n;
            int.TryParse(Store.Sys("seq_" + key), out n);
            n++;
            Store.SetSys("seq_" + key, n.ToString());
            return prefix + n.ToString().PadLeft(width, '0');
        }

        /// <summary>Rows whose column is inside [from, to] (yyyyMMdd text; an empty bound is open).</summary>
        private static bool InRange(string v, string from, string to)
        {
            return (from.Length == 0 || string.CompareOrdinal(v, from) >= 0) && (to.Length == 0 || string.CompareOrdinal(v, to) <= 0);
        }

        /// <summary>Filters rows by the request's conditions: start_date/end_date bound date_col, any
        /// field named like a column of the table (date_col too) must equal it; rows of other
        /// accounts are left out when the table has acct_no.</summary>
        private IEnumerable<Row> Select(Table t, Request req, string dateCol, string acct)
        {
            IEnumerable<Row> q = t.Rows;
            if (acct.Length > 0 && t.Columns.Contains("acct_no")) q = q.Where(r => r["acct_no"] == acct);
            if (dateCol.Length > 0) q = q.Where(r => InRange(r[dateCol], req["start_date"], req["end_date"]));
            foreach (KeyValuePair<string, string> f in req.Fields)
            {
                if (f.Value.Length == 0 || f.Key == "acct_no" || f.Key == "oper_flag") continue;
                if (t.Columns.Contains(f.Key)) { string v = f.Value; string k = f.Key; q = q.Where(r => r[k] == v); }
            }
            return q;
        }

        #endregion

        #region 集中查询 T6001 T6002 T6010

        /// <summary>T6001 查询定义: header of query_def, options [name, value, type, rate] of
        /// query_option, columns of query_field.</summary>
        public void T6001(Request req, Reply rsp)
        {
            Row d = Store["query_def"].First("query_id", req["query_id"]);
            if (d == null) { rsp.Fail("查询不存在：" + req["query_id"]); return; }
            rsp.Set("oper_flag", req["oper_flag"]);
            foreach (string c in new[] { "query_id", "query_name", "cell_num", "cell_inv_width", "cell_inv_height" }) rsp.Set(c, d[c]);
            rsp.SetList("alm_options", Store["query_option"].Where("query_id", d["query_id"]).Select(r => (IList<string>)r.Cells(new[] { "name", "value", "type", "rate" })));
            List<Row> fields = Store["query_field"].Where("query_id", d["query_id"]).ToList();
            foreach (string c in new[] { "en_name", "cn_name", "width", "align", "format" })
                rsp.Set("alm_field_" + c, FlatList(fields.Select(r => r[c])));
        }

        /// <summary>A one-level list: each value followed by the list separator.</summary>
        private static string FlatList(IEnumerable<string> values)
        {
            veldadex.trans.msg.ArrayListMsg alm = new veldadex.trans.msg.ArrayListMsg();
            foreach (string v in values) alm.Add(v);
            return alm.Count == 0 ? "" : alm.ToString();
        }

        /// <summary>T6002 查询数据: rows of the query's table (query_def.table) selected by the
        /// conditions sent (start_date..end_date on query_def.date_col), the account's own rows only,
        /// newest first; page curr_page of paginal_num rows, columns in alm_view_field order.</summary>
        public void T6002(Request req, Reply rsp)
        {
            Row d = Store["query_def"].First("query_id", req["query_id"]);
            if (d == null) { rsp.Fail("查询不存在：" + req["query_id"]); return; }
            List<string> cols = req.List("alm_view_field").Cast<object>().Select(o => Convert.ToString(o)).ToList();
            if (cols.Count == 0) cols = Store["query_field"].Where("query_id", d["query_id"]).Select(r => r["en_name"]).ToList();
            List<Row> rows = Select(Store[d["table"]], req, d["date_col"], AcctOfUser(req)).ToList();
            if (d["date_col"].Length > 0) rows = rows.OrderByDescending(r => r[d["date_col"]]).ToList();
            Page(req, rsp, rows, cols, "alm_result");
        }

        /// <summary>T6010 集中查询 (frmRennovelQuery): as T6002; acct_no carries the user id.</summary>
        public void T6010(Request req, Reply rsp)
        {
            T6002(req, rsp);
        }

        private static void Page(Request req, Reply rsp, List<Row> rows, List<string> cols, string field)
        {
            int size = Math.Max(1, req.Int("paginal_num", 500));
            int pages = Math.Max(1, (rows.Count + size - 1) / size);
            int page = Math.Min(Math.Max(1, req.Int("curr_page", 1)), pages);
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.Set("paginal_num", size);
            rsp.Set("page_count", pages);
            rsp.Set("curr_page", page);
            rsp.SetList(field, rows.Skip((page - 1) * size).Take(size).Select(r => (IList<string>)r.Cells(cols)));
        }

        #endregion

        #region 报表 T6005 T6006 T6007, 日结单确认 T2201

        /// <summary>T6005 报表定义: report_def header, options of report_option, data source names.</summary>
        public void T6005(Request req, Reply rsp)
        {
            Row d = Store["report_def"].First("report_id", req["report_id"]);
            if (d == null) { rsp.Fail("报表不存在：" + req["report_id"]); return; }
            rsp.Set("oper_flag", req["oper_flag"]);
            foreach (string c in new[] { "report_id", "report_name", "cell_num", "cell_inv_width", "cell_inv_height" }) rsp.Set(c, d[c]);
            rsp.Set("s_rdlc_ver", d["rdlc_ver"]);
            rsp.SetList("alm_options", Store["report_option"].Where("report_id", d["report_id"]).Select(r => (IList<string>)r.Cells(new[] { "name", "value", "type", "rate" })));
            rsp.Set("alm_data_source", FlatList(DataSources(d)));
        }

        private static IEnumerable<string> DataSources(Row d)
        {
            return d["data_sources"].Split(',').Select(s => s.Trim()).Where(s => s.Length > 0);
        }

        /// <summary>T6006 报表格式下载: an RDLC naming the report's data sets (URL-encoded, as the
        /// terminal decodes it).</summary>
        public void T6006(Request req, Reply rsp)
        {
            Row d = Store["report_def"].First("report_id", req["report_id"]);
            if (d == null) { rsp.Fail("报表不存在：" + req["report_id"]); return; }
            string rdlc = "<?xml version=\"1.0\" encoding=\"utf-8\"?><Report xmlns=\"http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition\"><DataSets>"
                + string.Concat(DataSources(d).Select(n => "<DataSet Name=\"" + n + "\"/>")) + "</DataSets></Report>";
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.Set("s_rdlc_ver", d["rdlc_ver"]);
            rsp.Set("rdlc_file", Uri.EscapeDataString(rdlc));
        }

        /// <summary>T6007 报表数据: one table per data source named in alm_ds_list; the rows of the
        /// store table of that name for the account, selected by the conditions sent (exch_date, or
        /// start_date..end_date on exch_date).</summary>
        public void T6007(Request req, Reply rsp)
        {
            string acct = AcctOfUser(req);
            rsp.Set("oper_flag", req["oper_flag"]);
            foreach (object o in req.List("alm_ds_list"))
            {
                string ds = Convert.ToString(o);
                Table t = Store[ds];
                rsp.SetTable(ds, t.Columns.Where(c => c != "acct_no").ToList(), Select(t, req, t.Columns.Contains("exch_date") ? "exch_date" : "", acct).ToList());
            }
        }

        /// <summary>Statement dates of the account (rpt_settle) after the last confirmed one.</summary>
        public int NoAffirmRptNum(Row user)
        {
            Row a = Store["rpt_affirm"].First("user_id", user["user_id"]);
            string last = a == null ? "" : a["affirm_date"];
            return Store["rpt_settle"].Where("acct_no", user["acct_no"]).Select(r => r["exch_date"])
                .Where(x => string.CompareOrdinal(x, last) > 0).Distinct().Count();
        }

        /// <summary>T2201 日结单确认: oper_flag 1 reads the last confirmed date (affirm_date,
        /// "0" when none); 2 confirms affirm_date and keeps the user's unconfirmed count
        /// (users.no_affirm_rpt_num, sent at login) up to date.</summary>
        public void T2201(Request req, Reply rsp)
        {
            Row user = UserByAcctField(req);
            if (user == null) { rsp.Fail("用户不存在"); return; }
            Table t = Store["rpt_affirm"];
            Row a = t.First("user_id", user["user_id"]);
            rsp.Set("oper_flag", req["oper_flag"]);
            if (req["oper_flag"] == "2")
            {
                string date = req["affirm_date"];
                if (!Store["rpt_settle"].Where("acct_no", user["acct_no"]).Any(r => r["exch_date"] == date))
                { rsp.Fail("该日无日结单：" + date); return; }
                if (a == null) { a = t.NewRow(); a["user_id"] = user["user_id"]; }
                if (string.CompareOrdinal(date, a["affirm_date"]) > 0) a["affirm_date"] = date;
                user["no_affirm_rpt_num"] = NoAffirmRptNum(user).ToString();
            }
            rsp.Set("affirm_date", a == null || a["affirm_date"].Length == 0 ? "0" : a["affirm_date"]);
        }

        #endregion

        #region 密码 T2022

        /// <summary>T2022 交易密码修改: old_exch_pwd must be the hash of the current password;
        /// exch_pwd (hash) becomes the password checked at the next login.</summary>
        public void T2022(Request req, Reply rsp)
        {
            Row user = UserByAcctField(req);
            if (user == null) { rsp.Fail("用户不存在"); return; }
            if (req.Has("old_fund_pwd") || req.Has("fund_pwd"))
            {
                // 资金密码修改 (FrmAcctPwdModify): the same check on the fund password.
                if (!SameHash(FundPwdHash(user), req["old_fund_pwd"])) { rsp.Fail("原资金密码错误！"); return; }
                if (req["fund_pwd"].Length == 0) { rsp.Fail("新密码不能为空！"); return; }
                user["fund_pwd_md5"] = req["fund_pwd"];
                rsp.Set("oper_flag", req["oper_flag"]);
                rsp.Msg = "修改密码成功";
                return;
            }
            if (!SameHash(PwdHash(user), req["old_exch_pwd"])) { rsp.Fail("原密码错误！"); return; }
            if (req["exch_pwd"].Length == 0) { rsp.Fail("新密码不能为空！"); return; }
            user["user_pwd_md5"] = req["exch_pwd"];
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.Msg = "修改密码成功";
        }

        #endregion

        #region 资金密码、银行转账 T3021、出金申请 T3010、安全资金比率 T9058

        /// <summary>The fund password's hash: users.fund_pwd_md5 once changed (T2022), else the
        /// hash of the login password (the seed has no separate fund password).</summary>
        public static string FundPwdHash(Row user)
        {
            return user["fund_pwd_md5"].Length > 0 ? user["fund_pwd_md5"] : Md5Hex(user["user_pwd"]);
        }

        /// <summary>The transfer screens send CommUtil.ShortMD5: the middle 16 characters.</summary>
        private static bool FundPwdMatches(Row user, string shortMd5)
        {
            return SameHash(FundPwdHash(user).Substring(8, 16), shortMd5);
        }

        private static string AccessWayName(string way) { return way == "1" ? "入金" : way == "2" ? "出金" : way; }

        /// <summary>T3021 银行转账 (FrmCashAccessSelf), oper_flag 2: access_way 1 transfers exch_bal
        /// in from the bank, 2 out to the bank (no more than the drawable funds); the fund row
        /// (T1020) and the fund flow (qry_fund_flow) change.</summary>
        public void T3021(Request req, Reply rsp)
        {
            Row user = UserByAcctField(req);
            if (user == null) { rsp.Fail("用户不存在"); return; }
            if (!FundPwdMatches(user, req["fund_pwd"])) { rsp.Fail("资金密码错误！"); return; }
            Row f = Store["fund"].First("acct_no", user["acct_no"]);
            if (f == null) { rsp.Fail("资金账户不存在！"); return; }
            double bal = req.Dbl("exch_bal", 0);
            if (bal <= 0) { rsp.Fail("转账金额必须大于0！"); return; }
            string way = req["access_way"];
            if (way != "1" && way != "2") { rsp.Fail("请选择转账方向！"); return; }
            double sign = way == "1" ? 1 : -1;
            if (way == "2" && f.Dbl("f_can_get_bal") < bal) { rsp.Fail("可提资金不足！"); return; }
            foreach (string c in new[] { "f_curr_bal", "f_can_use_bal", "f_can_get_bal" }) f.SetDbl(c, f.Dbl(c) + sign * bal, 2);
            string sum = way == "1" ? "f_in_bal" : "f_out_bal";
            f.SetDbl(sum, f.Dbl(sum) + bal, 2);
            Row flow = Store["qry_fund_flow"].NewRow();
            flow["acct_no"] = user["acct_no"];
            flow["exch_date"] = SysDate("exch_date");
            flow["serial_no"] = NextNo("fund_flow", "F" + Today, 4);
            flow["access_way"] = AccessWayName(way);
            flow["exch_bal"] = bal.ToString("0.00", CultureInfo.InvariantCulture);
            flow["remark"] = req["remark"].Length > 0 ? req["remark"] : (way == "1" ? "银行转入" : "转出至银行");
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.Msg = (way == "1" ? "入金" : "出金") + "成功";
        }

        /// <summary>T3010 出入金申请 (FrmCashOutReq): 1 applies (fund password checked; an
        /// out-application freezes the amount from the usable and drawable funds until the bank
        /// reviews it); 4 lists the user's applications of the day in alm_custtype_list, columns
        /// as the screen's grid.</summary>
        public void T3010(Request req, Reply rsp)
        {
            Row user = UserByAcctField(req);
            if (req["oper_flag"] == "4") user = Store["users"].First("user_id", req["cust_id"]) ?? UserOf(req);
            if (user == null) { rsp.Fail("用户不存在"); return; }
            Table t = Store["cash_apply"];
            rsp.Set("oper_flag", req["oper_flag"]);
            if (req["oper_flag"] == "4")
            {
                string[] cols = { "serial_no", "acct_no", "cust_abbr", "acct_stat", "access_way", "pre_avai", "_bal", "after_avai_bal", "account_no",
                    "open_bank_name", "check_falg", "o_teller_id", "o_date", "c_teller_id", "c_date", "remark" };
                rsp.SetList("alm_custtype_list", t.Where("acct_no", user["acct_no"]).Where(r => r["o_date"] == Today).Select(r => (IList<string>)r.Cells(cols)));
                return;
            }
            if (req["oper_flag"] != "1") { rsp.Fail("不支持的操作：" + req["oper_flag"]); return; }
            if (!FundPwdMatches(user, req["fund_pwd"])) { rsp.Fail("资金密码错误！"); return; }
            Row f = Store["fund"].First("acct_no", user["acct_no"]);
            if (f == null) { rsp.Fail("资金账户不存在！"); return; }
            double bal = req.Dbl("exch_bal", 0);
            if (bal <= 0) { rsp.Fail("申请金额必须大于0！"); return; }
            string way = req["access_way"];
            double pre = f.Dbl("f_can_use_bal");
            if (way == "2")
            {
                if (f.Dbl("f_can_get_bal") < bal) { rsp.Fail("可提资金不足！"); return; }
                f.SetDbl("f_can_use_bal", pre - bal, 2);
                f.SetDbl("f_can_get_bal", f.Dbl("f_can_get_bal") - bal, 2);
                f.SetDbl("f_exch_froz_bal", f.Dbl("f_exch_froz_bal") + bal, 2);
            }
            Row cust = Store["cust_acct"].First("acct_no", user["acct_no"]);
            Row r2 = t.NewRow();
            r2["serial_no"] = NextNo("cash_apply", "CA" + Today, 4);
            r2["acct_no"] = user["acct_no"];
            r2["cust_abbr"] = cust == null ? user["user_name"] : cust["c_cust_abbr"];
            r2["acct_stat"] = "正常";
            r2["access_way"] = AccessWayName(way);
            r2["pre_avai"] = pre.ToString("0.00", CultureInfo.InvariantCulture);
            r2["_bal"] = bal.ToString("0.00", CultureInfo.InvariantCulture);
            r2["after_avai_bal"] = (way == "2" ? pre - bal : pre).ToString("0.00", CultureInfo.InvariantCulture);
            r2["account_no"] = req["account_no"];
            r2["open_bank_name"] = req["open_bank_name"];
            r2["check_falg"] = "未复核";
            r2["o_teller_id"] = req["o_teller_id"];
            r2["o_date"] = Today;
            r2["remark"] = req["remark"];
            rsp.Msg = "申请成功";
        }

        /// <summary>T9058 递延安全资金比率 (FrmSystemPara): 1 reads the account's rate (safe_rate;
        /// sys "safe_rate" when it has none) in htm_result; 2 sets it (0 &lt; rate &lt;= 1).</summary>
        public void T9058(Request req, Reply rsp)
        {
            Table t = Store["safe_rate"];
            Row r = t.First("acct_no", req["acct_no"]);
            rsp.Set("oper_flag", req["oper_flag"]);
            if (req["oper_flag"] == "2")
            {
                double rate = req.Dbl("rate", -1);
                if (rate <= 0 || rate > 1) { rsp.Fail("安全资金比率必须大于0且不大于100%！"); return; }
                if (r == null) { r = t.NewRow(); r["acct_no"] = req["acct_no"]; }
                r["acct_type"] = req["acct_type"];
                r["grade_id"] = req["grade_id"];
                r["rate"] = rate.ToString("0.00", CultureInfo.InvariantCulture);
                rsp.Set("rate", r["rate"]);
                return;
            }
            string v = r != null ? r["rate"] : Store.Sys("safe_rate");
            Row show = new Table("safe_rate").NewRow();
            show["rate"] = v;
            rsp.Set("rate", v);
            if (v.Length > 0) rsp.SetTable("htm_result", new[] { "rate" }, new[] { show });
        }

        #endregion

        #region 提货 T5101 T5103

        /// <summary>T5101 提货申请: 1 lists the customer's applications (app_exch_date in
        /// start_date..end_date, or the one local_sheet_no; lend_check_no: that lease's, "any": every
        /// lease's, as the lease pickup screens ask) in htm_take_sheet_detail; 2 applies
        /// (checks the pickup password twice typed by the screen is not empty and the account's
        /// usable stock of the variety, freezes it; the sheet is accepted with its sheet_no); 3
        /// cancels an application still unsent or accepted (stat 0/1) and gives the stock back.</summary>
        public void T5101(Request req, Reply rsp)
        {
            Table t = Store["take_sheet"];
            string acct = AcctOfUser(req);
            rsp.Set("oper_flag", req["oper_flag"]);
            switch (req["oper_flag"])
            {
                case "1":
                {
                    IEnumerable<Row> q = t.Where("acct_no", acct);
                    if (req["local_sheet_no"].Length > 0) q = q.Where(r => r["local_sheet_no"] == req["local_sheet_no"]);
                    else q = q.Where(r => InRange(r["app_exch_date"], req["start_date"], req["end_date"]));
                    if (req["lend_check_no"] == "any") q = q.Where(r => r["lend_check_no"].Length > 0);
                    else if (req["lend_check_no"].Length > 0) q = q.Where(r => r["lend_check_no"] == req["lend_check_no"]);
                    // The pickup password goes out as take_pwd: the talmera screen checks a cancel against it.
                    Table view = new Table("take_sheet");
                    view.Columns.AddRange(t.Columns.Where(c => c != "app_pwd").Concat(new[] { "take_pwd" }));
                    foreach (Row r in q) view.Add(view.Columns.ToDictionary(c => c, c => c == "take_pwd" ? r["app_pwd"] : r[c]));
                    rsp.SetTable("htm_take_sheet_detail", view.Columns, view.Rows);
                    return;
                }
                case "2":
                {
                    double amt;
                    if (!double.TryParse(req["app_amount"], NumberStyles.Float, CultureInfo.InvariantCulture, out amt) || amt <= 0)
                    { rsp.Fail("提货重量必须大于0！"); return; }
                    if (req["app_pwd"].Length == 0) { rsp.Fail("提货密码不能为空！"); return; }
                    Row s = Store["stor"].Where("acct_no", acct).FirstOrDefault(r => r["s_variety_id"] == req["variety_id"]);
                    if (s == null || s.Dbl("s_can_get_amt") < amt) { rsp.Fail("可提库存不足！"); return; }
                    s.SetDbl("s_can_get_amt", s.Dbl("s_can_get_amt") - amt, 4);
                    s.SetDbl("s_can_use_amt", s.Dbl("s_can_use_amt") - amt, 4);
                    s.SetDbl("s_app_froz_amt", s.Dbl("s_app_froz_amt") + amt, 4);
                    Row r2 = t.NewRow();
                    r2["local_sheet_no"] = NextNo("take_sheet", "TS" + Today, 4);
                    r2["acct_no"] = acct;
                    foreach (string c in new[] { "cust_id", "variety_id", "app_amount", "city_code", "stor_id", "take_man", "cert_type_id", "cert_num", "app_record", "app_pwd", "lend_check_no", "take_date" })
                        if (req[c].Length > 0) r2[c] = req[c];
                    r2["draw_type"] = req["lend_check_no"].Length > 0 ? "2" : "1";
                    r2["self_draw"] = req["app_amount"];
                    r2["trade_draw"] = "0";
                    r2["app_date"] = Today;
                    r2["app_time"] = Now6;
                    r2["app_exch_date"] = SysDate("exch_date");
                    r2["app_start_date"] = SysDate("exch_date");
                    r2["app_end_date"] = DateTime.Now.AddDays(10).ToString("yyyyMMdd");
                    r2["stat"] = "1";
                    r2["send_stat"] = "1";
                    r2["sheet_no"] = TakeSheetNo();
                    r2["take_affirm"] = "0";
                    r2["is_other_take"] = "0";
                    rsp.SetRow(r2);
                    rsp.Set("app_pwd", "");
                    return;
                }
                case "3":
                {
                    Row r3 = t.Where("acct_no", acct).FirstOrDefault(r => r["local_sheet_no"] == req["local_sheet_no"]);
                    if (r3 == null) { rsp.Fail("提货单不存在：" + req["local_sheet_no"]); return; }
                    if (r3["stat"] != "0" && r3["stat"] != "1") { rsp.Fail("该提货单当前状态不能撤销！"); return; }
                    r3["stat"] = "3";
                    r3["cancel_date"] = Today;
                    r3["cancel_time"] = Now6;
                    r3["cancel_exch_date"] = SysDate("exch_date");
                    r3["cancel_record"] = req.UserId;
                    double amt = r3.Dbl("app_amount");
                    Row s = Store["stor"].Where("acct_no", acct).FirstOrDefault(r => r["s_variety_id"] == r3["variety_id"]);
                    if (s != null)
                    {
                        s.SetDbl("s_can_get_amt", s.Dbl("s_can_get_amt") + amt, 4);
                        s.SetDbl("s_can_use_amt", s.Dbl("s_can_use_amt") + amt, 4);
                        s.SetDbl("s_app_froz_amt", s.Dbl("s_app_froz_amt") - amt, 4);
                    }
                    rsp.SetRow(r3);
                    rsp.Set("app_pwd", "");
                    return;
                }
            }
            rsp.Fail("不支持的操作：" + req["oper_flag"]);
        }

        /// <summary>The exchange's number of a pickup sheet accepted (T5101, T5011).</summary>
        private string TakeSheetNo() { return NextNo("take_sheet_no", "THD" + Today, 4); }

        /// <summary>T5103 提货单打印查询 (FrmTakeSheetPrint, the print of FrmTakeSheetFlowInterface and
        /// FrmLendTakeSheetFlow): the account's pickup applications (sheet_no matches the exchange
        /// or the local sheet number; else app_exch_date in start_date..end_date) with the
        /// customer, member and warehouse (table warehouse) filled in, columns in the order of
        /// FrmTakeSheetPrint's grid, then (31-35) the cells the trans3 and physical-gold prints
        /// read: one unused, member number (a_unit_code), member title, warehouse address, contact.</summary>
        public void T5103(Request req, Reply rsp)
        {
            Row user = req["acct_no"].Length > 0 || req["cust_id"].Length == 0 ? UserByAcctField(req) : (Store["users"].First("user_id", req["cust_id"]) ?? UserOf(req));
            if (user == null) { rsp.Fail("用户不存在"); return; }
            IEnumerable<Row> q = Store["take_sheet"].Where("acct_no", user["acct_no"]);
            string no = req["sheet_no"].Length > 0 ? req["sheet_no"] : req["local_sheet_no"];
            if (no.Length > 0) q = q.Where(r => r["sheet_no"] == no || r["local_sheet_no"] == no);
            else q = q.Where(r => InRange(r["app_exch_date"], req["start_date"], req["end_date"]));
            Row cust = Store["cust_acct"].First("acct_no", user["acct_no"]);
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.SetList("alm_take_sheet_detail", q.Select(r =>
            {
                Row w = Store["warehouse"].First("stor_id", r["stor_id"]);
                Func<string, string> ws = c => w == null ? "" : w[c];
                return (IList<string>)new[] { r["local_sheet_no"], r["sheet_no"], r["acct_no"], r["cust_id"], cust == null ? user["user_name"] : cust["c_cust_abbr"],
                    user["member_id"], user["member_name"], ws("a_unit_code"), r["variety_id"], r["app_amount"], r["draw_type"], r["self_draw"], r["trade_draw"],
                    r["city_code"], r["stor_id"], ws("stor_name"), ws("addr"), ws("link_man"), ws("tel"), r["take_man"], r["cert_type_id"], r["cert_num"],
                    r["app_exch_date"], r["app_start_date"], r["app_end_date"], r["stat"], r["send_stat"], r["is_other_take"], r["take_affirm"], "00000000", "",
                    "", ws("a_unit_code"), user["member_name"], ws("addr"), ws("link_man") };
            }));
        }

        #endregion
    }
}
