// Stand-in for the bank's trading server (not part of the terminal): the transactions of the
// customer-data, contest, position P&L, deferred-fee, OTC and lease-state screens (prinoro,
// talmera, trans3, transPIM). Tables are seeded from seed.cust.txt.
//
// One customer record (table cust_info) is read and written by the agency screens (T2012/T2021)
// and by the PIM screens (T8008001/T8000004), so what one screen saves the others show. Its
// pickup persons (takeman) and account managers with their shares (cust_broker) hang off the
// account number; the PIM account rows (pim_acct) carry the pause state and the broker per line
// of business.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using veldadex.trans.msg;

namespace TradeServer
{
    public partial class Trans
    {
        #region 客户资料

        /// <summary>Fields that T2021 writes into cust_info when the request carries them (a field
        /// sent empty is left out of the message by the terminal, so it cannot be told from one not
        /// sent: such fields keep their value).</summary>
        private static readonly string[] CustEditable = {
            "cust_abbr", "cust_name", "cert_type_id", "cert_num", "area_code", "corp_prop_id", "corp_code",
            "contacter", "tel", "addr", "position", "fax", "zipcode", "mobile_phone", "email", "reg_capital",
            "tax_no", "exec_name", "exec_posi", "exec_sex", "exec_tel", "exec_cert_type_id", "exec_cert_num",
            "exec_fax", "memo", "is_sms" };

        /// <summary>The customer a request names by acct_no (account or customer number), or the
        /// requesting user's.</summary>
        private Row CustOf(string key, Request req)
        {
            Table t = Store["cust_info"];
            if (key.Length == 0)
            {
                Row u = UserOf(req);
                key = u == null ? "" : u["cust_id"];
            }
            return t.Rows.FirstOrDefault(r => r["cust_id"] == key || r["acct_no"] == key);
        }

        private static string Inv(double v) { return v.ToString("0.##", CultureInfo.InvariantCulture); }

        /// <summary>T2012 客户信息查询: the customer record and member seat, its managers alm_broker_list
        /// [broker_id, percent] and pickup persons alm_takeman_info [name, cert_num, cert_type].</summary>
        public void T2012(Request req, Reply rsp)
        {
            Row c = CustOf(req["acct_no"], req);
            if (c == null) { rsp.Fail("客户不存在：" + req["acct_no"]); return; }
            rsp.SetRow(c);
            rsp.Set("oper_flag", req["oper_flag"]);
            // The member seat the customer trades through (the trans3 lease dialogs take their own
            // seat from it): that of the customer's login, else that of the teller asking.
            Row mu = Store["users"].First("cust_id", c["cust_id"]) ?? UserOf(req);
            rsp.Set("member_id", mu == null ? "" : mu["member_id"]);
            Row b = Store["broker"].First("broker_id", Store["cust_broker"].Where("acct_no", c["acct_no"]).Select(r => r["broker_id"]).FirstOrDefault() ?? "");
            rsp.Set("broker_name", b == null ? "" : b["broker_name"]);
            rsp.SetList("alm_broker_list", Store["cust_broker"].Where("acct_no", c["acct_no"])
                .Select(r => (IList<string>)new[] { r["broker_id"], r["percent"] }));
            rsp.SetList("alm_takeman_info", Store["takeman"].Where("acct_no", c["acct_no"])
                .Select(r => (IList<string>)new[] { r["takeman_name"], r["takeman_cert_num"], r["takeman_cert_type"] }));
        }

        /// <summary>T2021 客户信息修改: oper_flag 1 (corporate) and 2 (personal) save the details
        /// (and, when sent, the pickup persons alm_sub_take_man [name, cert_type, cert_num]);
        /// oper_flag 3 replaces the account managers alm_broker_list [broker_id, percent], whose
        /// shares must total 100.</summary>
        public void T2021(Request req, Reply rsp)
        {
            Row c = CustOf(req["acct_no"], req);
            if (c == null) { rsp.Fail("客户不存在：" + req["acct_no"]); return; }
            string acct = c["acct_no"];
            string flag = req["oper_flag"];
            rsp.Set("oper_flag", flag);
            if (flag == "3")
            {
                ArrayListMsg list = req.List("alm_broker_list");
                double sum = 0;
                List<string[]> rows = new List<string[]>();
                foreach (object o in list)
                {
                    ArrayListMsg r = (ArrayListMsg)o;
                    string id = Convert.ToString(r[0]);
                    double pct;
                    if (Store["broker"].First("broker_id", id) == null) { rsp.Fail("理财经理不存在：" + id); return; }
                    if (!double.TryParse(Convert.ToString(r[1]), NumberStyles.Float, CultureInfo.InvariantCulture, out pct) || pct <= 0)
                    { rsp.Fail("业绩占比不正确：" + Convert.ToString(r[1])); return; }
                    sum += pct;
                    rows.Add(new[] { id, Inv(pct) });
                }
                if (Math.Abs(sum - 100) > 1e-6) { rsp.Fail("理财经理业绩占比之和应为100！"); return; }
                Store["cust_broker"].Rows.RemoveAll(r => r["acct_no"] == acct);
                foreach (string[] r in rows)
                    Store["cust_broker"].Add(new Dictionary<string, string> { { "acct_no", acct }, { "broker_id", r[0] }, { "percent", r[1] } });
                rsp.Msg = "理财经理信息修改成功";
                return;
            }
            if (flag != "1" && flag != "2") { rsp.Fail("不支持的操作类型：" + flag); return; }
            foreach (string f in CustEditable)
                if (req.Has(f)) c[f] = req[f];
            if (req.Has("alm_sub_take_man"))
            {
                Store["takeman"].Rows.RemoveAll(r => r["acct_no"] == acct);
                foreach (object o in req.List("alm_sub_take_man"))
                {
                    ArrayListMsg r = (ArrayListMsg)o;
                    Store["takeman"].Add(new Dictionary<string, string> { { "acct_no", acct }, { "takeman_name", Convert.ToString(r[0]) },
                        { "takeman_cert_type", Convert.ToString(r[1]) }, { "takeman_cert_num", Convert.ToString(r[2]) } });
                }
            }
            rsp.Msg = "客户信息修改成功";
        }

        /// <summary>T8008001 客户信息查询 (PIM): the same customer record under the PIM field
        /// names, as plain fields and as the one row of htm_customer_info (o_date as yyyyMMdd
        /// HH:mm:ss); takeman1/2 are the first two pickup persons.</summary>
        public void T8008001(Request req, Reply rsp)
        {
            Row c = CustOf(req["customer_id"], req);
            if (c == null) { rsp.Fail("客户不存在：" + req["customer_id"]); return; }
            Dictionary<string, string> f = new Dictionary<string, string>
            {
                { "customer_id", c["cust_id"] }, { "customer_name", c["cust_abbr"] }, { "customer_full_name", c["cust_name"] },
                { "customer_cert_type", c["cert_type_id"] }, { "customer_cert_num", c["cert_num"] }, { "risk_level_id", c["risk_sense_grade_id"] },
                { "phone", c["mobile_phone"] }, { "tel", c["tel"] }, { "address", c["addr"] }, { "zip_code", c["zipcode"] }, { "email", c["email"] },
                { "customer_level", c["customer_level"] }, { "customer_level_name", c["customer_level_name"] }, { "o_date", c["o_date"].Replace("-", "") },
                { "sign_branch_id", c["sign_branch_id"] }, { "sign_branch_name", c["sign_branch_name"] }, { "reg_capital", c["reg_capital"] },
                { "corp_prop_id", c["corp_prop_id"] }, { "contacter", c["contacter"] }, { "org_type", c["org_type"] },
                { "taxparey_identifier", c["tax_no"] }, { "is_val_added_taxplayer", c["is_val_added_taxplayer"] },
                { "taxpayer_bankcode", c["taxpayer_bankcode"] }, { "taxpayer_bankinfo", c["taxpayer_bankinfo"] },
                { "taxpayer_account_id", c["taxpayer_account_id"] }, { "area_code", c["area_code"] }, { "exec_name", c["exec_name"] },
                { "exec_cert_type", c["exec_cert_type_id"] }, { "exec_cert_num", c["exec_cert_num"] }, { "exec_tel", c["exec_tel"] },
                { "exec_phone", c["exec_tel"] },
            };
            List<Row> men = Store["takeman"].Where("acct_no", c["acct_no"]).ToList();
            for (int i = 0; i < 2; i++)
            {
                Row m = i < men.Count ? men[i] : null;
                string p = "takeman" + (i + 1) + "_";
                f[p + "name"] = m == null ? "" : m["takeman_name"];
                f[p + "cert_type"] = m == null ? "" : m["takeman_cert_type"];
                f[p + "cert_num"] = m == null ? "" : m["takeman_cert_num"];
                f[p + "phone"] = m == null ? "" : m["takeman_phone"];
            }
            foreach (KeyValuePair<string, string> kv in f) rsp.Set(kv.Key, kv.Value);
            Table one = new Table("customer_info");
            one.Columns.AddRange(f.Keys);
            one.Add(f);
            rsp.SetTable("htm_customer_info", one.Columns, one.Rows);
        }

        /// <summary>T8008002 客户账户查询 (PIM): the customer's accounts (pim_acct) with their
        /// states and managers, in htm_search_result_info.</summary>
        public void T8008002(Request req, Reply rsp)
        {
            Row c = CustOf(req["customer_id"], req);
            if (c == null) { rsp.Fail("客户不存在：" + req["customer_id"]); return; }
            Table t = Store["pim_acct"];
            rsp.SetTable("htm_search_result_info", t.Columns, t.Where("customer_id", c["cust_id"]).ToList());
        }

        /// <summary>T8000004 客户信息修改 (PIM): saves, for the customer of account_no, the risk
        /// level and the contact and executor details it carries (PIM names, stored where T8008001
        /// reads them), and the pickup persons takeman1/takeman2 sent with a name (the first two
        /// takeman rows of the account, made when missing).</summary>
        public void T8000004(Request req, Reply rsp)
        {
            Row a = Store["pim_acct"].First("account_no", req["account_no"]);
            Row c = a == null ? null : CustOf(a["customer_id"], req);
            if (c == null) { rsp.Fail("账户不存在：" + req["account_no"]); return; }
            if (req["risk_level_id"].Length > 0) c["risk_sense_grade_id"] = req["risk_level_id"];
            foreach (string[] f in new[] { new[] { "phone", "mobile_phone" }, new[] { "tel", "tel" }, new[] { "address", "addr" },
                new[] { "zip_code", "zipcode" }, new[] { "email", "email" }, new[] { "exec_name", "exec_name" },
                new[] { "exec_cert_type", "exec_cert_type_id" }, new[] { "exec_cert_num", "exec_cert_num" } })
                if (req.Has(f[0])) c[f[1]] = req[f[0]];
            List<Row> men = Store["takeman"].Where("acct_no", c["acct_no"]).ToList();
            for (int i = 0; i < 2; i++)
            {
                string p = "takeman" + (i + 1) + "_";
                if (!req.Has(p + "name")) continue;
                Row m = i < men.Count ? men[i] : Store["takeman"].NewRow();
                m["acct_no"] = c["acct_no"];
                foreach (string k in new[] { "name", "cert_type", "cert_num", "phone" })
                    if (req.Has(p + k)) m["takeman_" + k] = req[p + k];
            }
            rsp.Msg = "客户信息修改成功";
        }

        private static string KindPrefix(string kind)
        {
            return kind == "2000" ? "rennovel" : kind == "4000" ? "rgs" : null;
        }

        /// <summary>T8000014 理财经理查询 (PIM): the broker of account_no for business_kind_code
        /// (2000 agency gold, 4000 physical gold). With broker_id sent (query_flag 1, FrmPayoff)
        /// it checks that broker exists.</summary>
        public void T8000014(Request req, Reply rsp)
        {
            if (req["broker_id"].Length > 0)
            {
                Row br = Store["broker"].First("broker_id", req["broker_id"]);
                if (br == null) { rsp.Fail("理财经理不存在：" + req["broker_id"]); return; }
                rsp.Set("broker_id", br["broker_id"]);
                rsp.Set("broker_name", br["broker_name"]);
                return;
            }
            Row a = Store["pim_acct"].First("account_no", req["account_no"]);
            if (a == null) { rsp.Fail("账户不存在：" + req["account_no"]); return; }
            string p = KindPrefix(req["business_kind_code"]);
            if (p == null) { rsp.Fail("请选择业务种类！"); return; }
            rsp.Set("broker_id", a[p + "_broker_id"]);
            rsp.Set("broker_name", a[p + "_broker_name"]);
        }

        /// <summary>T8000007 理财经理修改 (PIM): sets the broker of account_no for the business
        /// kind; the broker must exist.</summary>
        public void T8000007(Request req, Reply rsp)
        {
            Row a = Store["pim_acct"].First("account_no", req["account_no"]);
            if (a == null) { rsp.Fail("账户不存在：" + req["account_no"]); return; }
            string p = KindPrefix(req["business_kind_code"]);
            if (p == null) { rsp.Fail("请选择业务种类！"); return; }
            Row b = Store["broker"].First("broker_id", req["broker_id"]);
            if (b == null) { rsp.Fail("理财经理不存在：" + req["broker_id"]); return; }
            a[p + "_broker_id"] = b["broker_id"];
            a[p + "_broker_name"] = b["broker_name"];
            rsp.Set("broker_name", b["broker_name"]);
        }

        /// <summary>T8000009 账户暂停/恢复 (PIM): oper_type 0 pauses, 1 restores account_no; the
        /// exchange password (exch_pwd, hashed as at login) of the requesting user must match (PwdHash:
        /// a changed password counts).</summary>
        public void T8000009(Request req, Reply rsp)
        {
            Row a = Store["pim_acct"].First("account_no", req["account_no"]);
            if (a == null) { rsp.Fail("账户不存在：" + req["account_no"]); return; }
            Row u = UserOf(req);
            if (u == null || !SameHash(PwdHash(u), req["exch_pwd"])) { rsp.Fail("交易密码错误！"); return; }
            if (req["oper_type"] == "0")
            {
                if (a["pause_state"] == "暂停") { rsp.Fail("该账户已暂停！"); return; }
                a["pause_state"] = "暂停";
            }
            else if (req["oper_type"] == "1")
            {
                if (a["pause_state"] != "暂停") { rsp.Fail("该账户未暂停，无需恢复！"); return; }
                a["pause_state"] = "正常";
            }
            else { rsp.Fail("不支持的操作类型：" + req["oper_type"]); return; }
        }

        /// <summary>T8000010 登录密码修改: account_no is the user; old_exch_pwd must be the hash of the
        /// current password (PwdHash); new_exch_pwd (the hash) is what the next login is checked
        /// against (user_pwd_md5, as T2022 keeps it).</summary>
        public void T8000010(Request req, Reply rsp)
        {
            Row u = req["account_no"].Length > 0 ? Store["users"].First("user_id", req["account_no"]) : UserOf(req);
            if (u == null) { rsp.Fail("用户不存在！"); return; }
            if (req["is_ver_pwd"] != "0" && !SameHash(PwdHash(u), req["old_exch_pwd"])) { rsp.Fail("原密码错误！"); return; }
            if (req["new_exch_pwd"].Length == 0) { rsp.Fail("新密码不能为空！"); return; }
            u["user_pwd_md5"] = req["new_exch_pwd"];
            u["need_change_pwd"] = "0";
            u["first_login"] = "0";
            rsp.Msg = "修改密码成功";
        }

        #endregion

        #region 机构、客户等级

        /// <summary>T9010 分支机构: htm_branch_info, every row of table branch (branch_id,
        /// branch_name, branch_level, parent_branch_id).</summary>
        public void T9010(Request req, Reply rsp)
        {
            Table t = Store["branch"];
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.SetTable("htm_branch_info", t.Columns, t.Rows);
        }

        /// <summary>T9025 客户等级: htm_result, every row of table cust_grade.</summary>
        public void T9025(Request req, Reply rsp)
        {
            Table t = Store["cust_grade"];
            rsp.SetTable("htm_result", t.Columns, t.Rows);
        }

        #endregion

        #region 缓存表 (DBCache): 经纪人、客户类型、费率模板、操作员、费用类型、收取方资金账户

        /// <summary>A table of the given columns with one row per cell array.</summary>
        private static Table NewTable(string[] cols, IEnumerable<string[]> rows)
        {
            Table t = new Table("result");
            t.Columns.AddRange(cols);
            foreach (string[] cells in rows)
            {
                Row r = t.NewRow();
                for (int i = 0; i < cols.Length; i++) r[cols[i]] = cells[i];
            }
            return t;
        }

        /// <summary>T9017 经纪人: htm_result, the rows of table broker (of branch_id when sent).</summary>
        public void T9017(Request req, Reply rsp)
        {
            Table t = Store["broker"];
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.SetTable("htm_result", t.Columns, t.Rows.Where(r => req["branch_id"].Length == 0 || r["branch_id"] == req["branch_id"]).ToList());
        }

        /// <summary>T9013 机构客户类型: htm_branch_cust_type rows [branch_id, branch_name,
        /// branch_level, parent_branch_id, cust_type_id, cust_type_name] of table cust_type, those
        /// of branch_id when sent.</summary>
        public void T9013(Request req, Reply rsp)
        {
            Table t = NewTable(new[] { "branch_id", "branch_name", "branch_level", "parent_branch_id", "cust_type_id", "cust_type_name" },
                Store["cust_type"].Rows.Where(c => req["branch_id"].Length == 0 || c["branch_id"] == req["branch_id"]).Select(c =>
                {
                    Row b = Store["branch"].First("branch_id", c["branch_id"]);
                    return new[] { c["branch_id"], b == null ? "" : b["branch_name"], b == null ? "" : b["branch_level"],
                        b == null ? "" : b["parent_branch_id"], c["cust_type_id"], c["cust_type_name"] };
                }));
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.SetTable("htm_branch_cust_type", t.Columns, t.Rows);
        }

        /// <summary>T9080 费率模板: htm_fare_tree, the rows of table fare_model (fare_model_id,
        /// fare_model_name, fare_model_type: 2 exchange, 1 member).</summary>
        public void T9080(Request req, Reply rsp)
        {
            Table t = Store["fare_model"];
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.SetTable("htm_fare_tree", t.Columns, t.Rows);
        }

        /// <summary>T8010 操作员: htm_branch_teller_info rows [teller_id, teller_name, branch_id,
        /// branch_name, parent_branch_id, branch_level], one per user (every user sends requests
        /// under its own id as the teller).</summary>
        public void T8010(Request req, Reply rsp)
        {
            Table t = NewTable(new[] { "teller_id", "teller_name", "branch_id", "branch_name", "parent_branch_id", "branch_level" },
                Store["users"].Rows.Select(u =>
                {
                    Row b = Store["branch"].First("branch_id", u["branch_id"]);
                    return new[] { u["user_id"], u["user_name"], u["branch_id"], b == null ? u["branch_name"] : b["branch_name"],
                        b == null ? "" : b["parent_branch_id"], b == null ? "" : b["branch_level"] };
                }));
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.SetTable("htm_branch_teller_info", t.Columns, t.Rows);
        }

        /// <summary>T1003 费用类型: htm_fare_type rows [fare_type_id, fare_kind, fare_type_desc], one
        /// per fee code of table fare (fare_type_name as the description; the fare table has no kind).</summary>
        public void T1003(Request req, Reply rsp)
        {
            Table t = NewTable(new[] { "fare_type_id", "fare_kind", "fare_type_desc" },
                Store["fare"].Rows.GroupBy(f => f["fare_type_id"]).Select(g => new[] { g.Key, "", g.First()["fare_type_name"] }));
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.SetTable("htm_fare_type", t.Columns, t.Rows);
        }

        /// <summary>T1008 收取方资金账户 (DBCache.GetTBranchFundAccount, for each detail line of the
        /// pledge and lease screens): htm_result rows [branch_id, acct_no, main_acct_no] of table
        /// branch_fund_acct, filtered by the fields sent. An account without a row is sent as it is.</summary>
        public void T1008(Request req, Reply rsp)
        {
            Table t = Store["branch_fund_acct"];
            IEnumerable<Row> rows = t.Rows;
            foreach (string c in new[] { "branch_id", "acct_no", "main_acct_no" })
            {
                string v = req[c];
                if (v.Length > 0) rows = rows.Where(r => r[c] == v);
            }
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.SetTable("htm_result", new[] { "branch_id", "acct_no", "main_acct_no" }, rows.ToList());
        }

        #endregion

        #region 实盘大赛

        /// <summary>The contest entry of the customer still running (signed up, contest not ended).</summary>
        private Row ActiveEntry(string custId)
        {
            return Store["game_join"].Where("cust_id", custId).FirstOrDefault(j => j["cust_stat"] == "1"
                && (Store["game_match"].First("match_no", j["match_no"]) ?? j)["stat"] != "3");
        }

        /// <summary>T8918101 大赛查询: operateFlag doQuery lists the contests not yet ended
        /// (htm_result); joinAlready tells (joinFlag) whether the user has a running entry.</summary>
        public void T8918101(Request req, Reply rsp)
        {
            Row u = UserOf(req);
            if (u == null) { rsp.Fail("用户不存在！"); return; }
            if (req["operateFlag"] == "joinAlready")
            {
                rsp.Set("joinFlag", ActiveEntry(u["cust_id"]) != null ? "true" : "false");
                return;
            }
            Table t = Store["game_match"];
            rsp.SetTable("htm_result", t.Columns, t.Rows.Where(m => m["stat"] != "3").ToList());
        }

        /// <summary>T8918113 大赛报名: flag query gives the user's settlement account, gold
        /// exchange code and certificate; pwd checks the trading password (pwd_flag); apply signs
        /// the customer of gold exchange code acct_no up for match_no.</summary>
        public void T8918113(Request req, Reply rsp)
        {
            Row u = UserOf(req);
            if (u == null) { rsp.Fail("用户不存在！"); return; }
            Row c = CustOf(u["cust_id"], req);
            switch (req["flag"])
            {
                case "query":
                    if (c == null) { rsp.Fail("客户不存在！"); return; }
                    rsp.Set("account_no", c["account_no"]);
                    rsp.Set("gold_exch_no", c["gold_exch_no"]);
                    rsp.Set("cert_type_id", c["cert_type_id"]);
                    rsp.Set("cert_num", c["cert_num"]);
                    return;
                case "pwd":
                    rsp.Set("pwd_flag", SameHash(PwdHash(u), req["pwd"]) ? "true" : "false");
                    return;
                case "apply":
                    Row who = Store["cust_info"].First("gold_exch_no", req["acct_no"]);
                    if (who == null) { rsp.Fail("黄金交易编码不存在：" + req["acct_no"]); return; }
                    Row m = Store["game_match"].First("match_no", req["match_no"]);
                    if (m == null) { rsp.Fail("大赛不存在：" + req["match_no"]); return; }
                    string day = SysDate("exch_date");
                    if (string.CompareOrdinal(day, m["start_join_date"]) < 0 || string.CompareOrdinal(day, m["end_join_date"]) > 0)
                    { rsp.Fail("不在大赛报名期内！"); return; }
                    if (Store["game_join"].Where("cust_id", who["cust_id"]).Any(j => j["match_no"] == m["match_no"]))
                    { rsp.Fail("您已报名过本次大赛，不能再次报名！"); return; }
                    if (ActiveEntry(who["cust_id"]) != null) { rsp.Fail("您有正在进行或正在审核的大赛申请，无法再报名！"); return; }
                    Row f = Store["fund"].First("acct_no", who["acct_no"]);
                    Row j2 = Store["game_join"].NewRow();
                    j2["flow_id"] = NextNo("game_join", "GJ", 6);
                    j2["match_no"] = m["match_no"];
                    j2["cust_id"] = who["cust_id"];
                    j2["cust_stat"] = "1";
                    j2["join_date"] = day;
                    j2["start_bal"] = f == null ? "0" : f["f_curr_bal"];
                    rsp.Msg = "报名成功";
                    return;
                default:
                    rsp.Fail("不支持的操作类型：" + req["flag"]);
                    return;
            }
        }

        /// <summary>The group of an entry: the match group whose start_fund..end_fund holds the
        /// balance at sign-up.</summary>
        private Row GroupOf(Row entry)
        {
            double bal = entry.Dbl("start_bal");
            return Store["game_group"].Where("match_no", entry["match_no"])
                .FirstOrDefault(g => bal >= g.Dbl("start_fund") && (g.Dbl("end_fund") <= 0 || bal < g.Dbl("end_fund")));
        }

        /// <summary>T8918121 参赛信息: flag queryAll lists the user's entries (match_htm_result:
        /// flow_id, match_name, stat, cust_stat, match_no), optionally of contests starting from
        /// query_start_date and ending by query_end_match_date; queryOne gives the detail row
        /// alm_result and the entry's record today (record_htm_result: exch_date, exch_bal,
        /// profit as a fraction, cust_type_name the group).</summary>
        public void T8918121(Request req, Reply rsp)
        {
            Row u = UserOf(req);
            if (u == null) { rsp.Fail("用户不存在！"); return; }
            List<Row> mine = Store["game_join"].Where("cust_id", u["cust_id"]).ToList();
            if (req["flag"] == "queryAll")
            {
                Table t = new Table("entries");
                t.Columns.AddRange(new[] { "flow_id", "match_name", "stat", "cust_stat", "match_no" });
                foreach (Row j in mine)
                {
                    Row m = Store["game_match"].First("match_no", j["match_no"]);
                    if (m == null) continue;
                    if (req["query_start_date"].Length > 0 && string.CompareOrdinal(m["start_match_date"], req["query_start_date"]) < 0) continue;
                    if (req["query_end_match_date"].Length > 0 && string.CompareOrdinal(m["end_match_date"], req["query_end_match_date"]) > 0) continue;
                    t.Add(new Dictionary<string, string> { { "flow_id", j["flow_id"] }, { "match_name", m["match_name"] },
                        { "stat", m["stat"] }, { "cust_stat", j["cust_stat"] }, { "match_no", m["match_no"] } });
                }
                rsp.SetTable("match_htm_result", t.Columns, t.Rows);
                return;
            }
            if (req["flag"] != "queryOne") { rsp.Fail("不支持的操作类型：" + req["flag"]); return; }
            Row e = mine.FirstOrDefault(j => j["match_no"] == req["match_no"]);
            Row mm = Store["game_match"].First("match_no", req["match_no"]);
            if (e == null || mm == null) { rsp.Fail("没有参赛信息！"); return; }
            Row g = GroupOf(e);
            rsp.SetList("alm_result", new[] { (IList<string>)new[] { mm["match_no"], mm["match_name"], mm["branch_id"],
                mm["start_join_date"], mm["end_join_date"], mm["start_match_date"], mm["end_match_date"], mm["init_fund"],
                mm["bulletin_content"], mm["stat"], mm["bulletin_annex"], e["flow_id"], mm["memo"], g == null ? "" : g["cust_type_name"],
                e["join_date"], e["cust_stat"] } });
            Row c = CustOf(u["cust_id"], req);
            Row f = c == null ? null : Store["fund"].First("acct_no", c["acct_no"]);
            if (e["cust_stat"] == "1" && f != null)
            {
                double start = e.Dbl("start_bal");
                Table rec = new Table("record");
                rec.Columns.AddRange(new[] { "exch_date", "exch_bal", "profit", "cust_type_name" });
                rec.Add(new Dictionary<string, string> { { "exch_date", SysDate("exch_date") }, { "exch_bal", f["f_curr_bal"] },
                    { "profit", (start > 0 ? (f.Dbl("f_curr_bal") - start) / start : 0).ToString("0.####", CultureInfo.InvariantCulture) },
                    { "cust_type_name", g == null ? "" : g["cust_type_name"] } });
                rsp.SetTable("record_htm_result", rec.Columns, rec.Rows);
            }
        }

        /// <summary>T8918135 退赛: the entry match_flow_id of the user, signed up (1), becomes
        /// withdrawn (2).</summary>
        public void T8918135(Request req, Reply rsp)
        {
            Row u = UserOf(req);
            Row e = u == null ? null : Store["game_join"].Where("cust_id", u["cust_id"]).FirstOrDefault(j => j["flow_id"] == req["match_flow_id"]);
            if (e == null) { rsp.Fail("参赛记录不存在：" + req["match_flow_id"]); return; }
            if (e["cust_stat"] != "1") { rsp.Fail("该大赛状态不符合退出！"); return; }
            e["cust_stat"] = "2";
            e["quit_date"] = SysDate("exch_date");
            rsp.Msg = "退赛成功";
        }

        /// <summary>T8918141 大赛分组: the groups of match_no (table game_group) in the field
        /// HashtableMsg, as RspT8918141 names it.</summary>
        public void T8918141(Request req, Reply rsp)
        {
            Table t = Store["game_group"];
            List<Row> rows = t.Where("match_no", req["match_no"]).ToList();
            if (req["cust_type_id"].Length > 0) rows = rows.Where(r => r["cust_type_id"] == req["cust_type_id"]).ToList();
            rsp.SetTable("HashtableMsg", t.Columns, rows);
        }

        #endregion

        #region 实时持仓盈亏、递延补偿费、场外成交

        /// <summary>T8911001 实时持仓盈亏: flag 1 lists the user's deferred positions as alm_msg rows
        /// [prod_code, match_no, order_no, long_short (1 long, 0 short), lots, open average price];
        /// flag 2 gives new_price, the last quote of prod_no.</summary>
        public void T8911001(Request req, Reply rsp)
        {
            if (req["flag"] == "2")
            {
                Row q = Store["quotes"].First("instID", req["prod_no"]);
                if (q == null) { rsp.Fail("没有该合约行情：" + req["prod_no"]); return; }
                rsp.Set("prod_code", req["prod_no"]);
                rsp.Set("new_price", q["last"]);
                return;
            }
            List<IList<string>> rows = new List<IList<string>>();
            foreach (Row p in Store["posi_td"].Where("acct_no", AcctOf(req)))
            {
                if (p.Dbl("td_long_amt") > 0)
                    rows.Add(new[] { p["td_prod_code"], "", "", "1", p["td_long_amt"], p["td_long_open_avg_price"] });
                if (p.Dbl("td_short_amt") > 0)
                    rows.Add(new[] { p["td_prod_code"], "", "", "0", p["td_short_amt"], p["td_short_open_avg_price"] });
            }
            rsp.SetList("alm_msg", rows);
        }

        /// <summary>T9088 递延补偿费率: htdeferfeeinfo rows (exch_date, prod_code, pay_direction,
        /// fee_rate) of table def_fee, within start_date..end_date when they are sent.</summary>
        public void T9088(Request req, Reply rsp)
        {
            Table t = Store["def_fee"];
            IEnumerable<Row> rows = t.Rows;
            if (req["start_date"].Length > 0) rows = rows.Where(r => string.CompareOrdinal(r["exch_date"], req["start_date"]) >= 0);
            if (req["end_date"].Length > 0) rows = rows.Where(r => string.CompareOrdinal(r["exch_date"], req["end_date"]) <= 0);
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.SetTable("htdeferfeeinfo", t.Columns, rows.ToList());
        }

        /// <summary>T4091 场外成交流水: oper_flag 1 query (signing date and delivery date ranges),
        /// 2 add, 3 modify (match_no), 4 delivery processing (is_deal 0 -> 1). profit is the
        /// floating result at the last quote of prod_code: (last - price) * amt for a buy (b),
        /// the reverse for a sell.</summary>
        public void T4091(Request req, Reply rsp)
        {
            Table t = Store["otc_flow"];
            string flag = req["oper_flag"];
            rsp.Set("oper_flag", flag);
            if (flag == "1")
            {
                IEnumerable<Row> rows = t.Rows;
                if (req["exch_date_start"].Length > 0) rows = rows.Where(r => string.CompareOrdinal(r["exch_date"], req["exch_date_start"]) >= 0);
                if (req["exch_date_end"].Length > 0) rows = rows.Where(r => string.CompareOrdinal(r["exch_date"], req["exch_date_end"]) <= 0);
                if (req["delivery_date_start"].Length > 0) rows = rows.Where(r => string.CompareOrdinal(r["delivery_date"], req["delivery_date_start"]) >= 0);
                if (req["delivery_date_end"].Length > 0) rows = rows.Where(r => string.CompareOrdinal(r["delivery_date"], req["delivery_date_end"]) <= 0);
                List<Row> list = rows.ToList();
                foreach (Row r in list)
                {
                    Row q = Store["quotes"].First("instID", r["prod_code"]);
                    if (q == null || q.Dbl("last") <= 0) continue;
                    double diff = (q.Dbl("last") - r.Dbl("match_price")) * r.Dbl("match_amt");
                    r.SetDbl("profit", r["long_short"] == "s" ? -diff : diff, 2);
                    r["calculate_time"] = DateTime.Now.ToString("HH:mm:ss");
                }
                rsp.SetTable("htm_otc_flow", t.Columns, list);
                return;
            }
            if (flag == "4")
            {
                Row r = t.First("match_no", req["match_no"]);
                if (r == null) { rsp.Fail("成交流水不存在：" + req["match_no"]); return; }
                if (r["is_deal"] == "1") { rsp.Fail("该流水已处理！"); return; }
                r["is_deal"] = "1";
                r["m_date"] = Today;
                return;
            }
            if (flag != "2" && flag != "3") { rsp.Fail("不支持的操作类型：" + flag); return; }
            if (req.Dbl("match_amt", 0) <= 0 || req.Dbl("match_price", 0) <= 0) { rsp.Fail("成交重量和成交价格必须大于0！"); return; }
            if (string.CompareOrdinal(req["delivery_date"], req["exch_date"]) < 0) { rsp.Fail("交割日期必须大于等于签约日期！"); return; }
            Row row;
            if (flag == "2")
            {
                Row u = UserOf(req);
                row = t.NewRow();
                row["match_no"] = NextNo("otc_flow", "OTC", 6);
                row["enter_exch_date"] = SysDate("exch_date");
                row["member_id"] = u == null ? "" : u["member_id"];
                row["acct_no"] = AcctOf(req);
                row["cust_id"] = u == null ? "" : u["cust_id"];
                row["is_deal"] = "0";
                row["o_date"] = Today;
            }
            else
            {
                row = t.First("match_no", req["match_no"]);
                if (row == null) { rsp.Fail("成交流水不存在：" + req["match_no"]); return; }
                if (row["is_deal"] == "1") { rsp.Fail("该流水已处理，不能修改！"); return; }
                row["m_date"] = Today;
            }
            foreach (string f in new[] { "prod_code", "long_short", "exch_date", "delivery_date" }) row[f] = req[f];
            foreach (string f in new[] { "match_amt", "match_price", "exch_bal" }) row.SetDbl(f, req.Dbl(f, 0), 4);
            DateTime d1, d2;
            if (DateTime.TryParseExact(row["exch_date"], "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d1)
                && DateTime.TryParseExact(row["delivery_date"], "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d2))
                row["due_day"] = ((int)(d2 - d1).TotalDays).ToString();
        }

        #endregion
    }
}
