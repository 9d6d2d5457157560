// Stand-in for the bank's trading server (not part of the terminal): the transactions.
// One public method per exchange code, named "T" + code, taking (Request req, Reply rsp); the
// dispatcher (Server.Handle) finds it by name and runs it under the store lock. Answer from the
// store (Server.Store) and the request; a transaction that writes changes the store so that a
// later query reads it back. This class is partial: add further transactions in more files
// (Trans.<area>.cs) the same way. Field names are the terminal's Req/Rsp field names.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace TradeServer
{
    public partial class Trans
    {
        private readonly Server m_server;

        public Trans(Server server) { m_server = server; }

        private Store Store { get { return m_server.Store; } }
        private PushHub Hub { get { return m_server.Hub; } }

        #region helpers

        /// <summary>Hex MD5 of the text, as the default security class (CommUtil.MD5) hashes
        /// the login password.</summary>
        public static string Md5Hex(string text)
        {
            using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
            {
                byte[] h = md5.ComputeHash(Encoding.Default.GetBytes(text));
                return string.Concat(h.Select(b => b.ToString("x2")));
            }
        }

        /// <summary>The seed keeps the plain password, a change keeps the new hash (PwdHash);
        /// the terminal sends its hash.</summary>
        public static bool PasswordMatches(Row user, string sentPwd)
        {
            return string.Equals(PwdHash(user), sentPwd, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>The user a request comes from (header user_id, set from the login reply).</summary>
        private Row UserOf(Request req)
        {
            return Store["users"].First("user_id", req.UserId);
        }

        /// <summary>The account a request names, or the requesting user's account.</summary>
        private string AcctOf(Request req)
        {
            // Screens send the login id as acct_no: a user id stands for that user's account.
            Row named = Store["users"].First("user_id", req["acct_no"]);
            if (named != null) return named["acct_no"];
            if (req["acct_no"].Length > 0) return req["acct_no"];
            Row u = UserOf(req);
            return u == null ? "" : u["acct_no"];
        }

        /// <summary>Push hook for order transactions: sends a push (echo ReqSpotOrder/ReqDeferOrder...,
        /// answer onRecvRsp*, return onRecvRtn*Order, fill onRecvRtn*Match) to the push links of the
        /// users that own the account.</summary>
        private void PushToAcct(string acct, Push push)
        {
            foreach (Row u in Store["users"].Where("acct_no", acct)) Hub.ToUser(u["user_id"], push);
        }

        private static string Today { get { return DateTime.Now.ToString("yyyyMMdd"); } }

        /// <summary>A date of table "sys"; empty in the seed means today.</summary>
        private string SysDate(string name)
        {
            string v = Store.Sys(name);
            return v.Length > 0 ? v : Today;
        }

        /// <summary>Menu rows of table menu_&lt;set&gt; as the 10-column rows the login reply carries:
        /// [MenuID, MenuName, parentID, ViewType, image1, image2, InvokeClass, InvokeMethod,
        /// MethodPara, ViewType]; a row with agency 1 only for a user with an agency account
        /// (cust_acct of the user's acct_no).</summary>
        private IEnumerable<IList<string>> MenuRows(string set, Row user)
        {
            foreach (Row r in Store["menu_" + set].Rows.Where(r => r["agency"] != "1" || Store["cust_acct"].First("acct_no", user["acct_no"]) != null))
                yield return new[] { r["MenuID"], r["MenuName"], r["ParentID"], r["ViewType"], r["Image1"], r["Image2"],
                    r["InvokeClass"], r["InvokeMethod"], r["MethodPara"], r["ViewType"] };
        }

        /// <summary>The highest Ver of the update list served for download (files/UpdateList.xml).</summary>
        private static string NewestVer()
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "files", "UpdateList.xml"));
            string ver = "";
            foreach (System.Xml.XmlElement e in doc.GetElementsByTagName("RemoteFile"))
                if (CompareVer(e.GetAttribute("Ver"), ver) > 0) ver = e.GetAttribute("Ver");
            return ver;
        }

        /// <summary>Compares versions part by part ("."), numerically where both parts are numbers.</summary>
        private static int CompareVer(string a, string b)
        {
            string[] pa = a.Split('.'), pb = b.Split('.');
            for (int i = 0; i < Math.Max(pa.Length, pb.Length); i++)
            {
                string sa = i < pa.Length ? pa[i] : "", sb = i < pb.Length ? pb[i] : "";
                long na, nb;
                int c = long.TryParse(sa, out na) && long.TryParse(sb, out nb) ? na.CompareTo(nb) : string.CompareOrdinal(sa, sb);
                if (c != 0) return c;
            }
            return 0;
        }

        #endregion

        #region 系统参数、登录、注销

        /// <summary>T9030 系统参数: oper_flag=1 reads (one para_id, or all when para_id is empty);
        /// oper_flag=2 changes para_value of para_id. Reply htm_para_info.</summary>
        public void T9030(Request req, Reply rsp)
        {
            Table t = Store["sys_para"];
            string id = req["para_id"];
            if (req["oper_flag"] == "2")
            {
                Row r = t.First("para_id", id);
                if (r == null) { rsp.Fail("参数不存在：" + id); return; }
                r["para_value"] = req["para_value"];
            }
            IEnumerable<Row> rows = id.Length > 0 ? t.Where("para_id", id) : t.Rows;
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.SetTable("htm_para_info", t.Columns, rows.ToList());
        }

        /// <summary>T8004001 登录. The login number is matched by user_id_type: 1 客户号 (cust_id),
        /// 2 银行账号 (bank_acct_no), other types the certificate number (cert_type, cert_num);
        /// user_id itself always matches.</summary>
        public void T8004001(Request req, Reply rsp)
        {
            string id = req["user_id"];
            string type = req["user_id_type"];
            Row user = Store["users"].Rows.FirstOrDefault(u =>
                u["user_id"] == id
                || (type == "1" && u["cust_id"] == id)
                || (type == "2" && u["bank_acct_no"] == id)
                || (type.Length > 0 && u["cert_type"] == type && u["cert_num"] == id));
            if (user == null) { rsp.Fail("用户不存在！"); return; }
            if (!PasswordMatches(user, req["user_pwd"])) { rsp.Fail("密码错误！"); return; }
            if (user["stat"] == "1") { rsp.Fail("该用户已被冻结，不能登录！"); return; }

            rsp.Set("oper_flag", req["oper_flag"]);
            foreach (string f in new[] { "user_id", "user_name", "member_id", "member_name", "branch_id", "branch_name",
                "acct_type", "acct_no", "cust_id", "first_login", "need_change_pwd" })
                rsp.Set(f, user[f]);
            rsp.Set("exch_date", SysDate("exch_date"));
            rsp.Set("sys_date", Today);
            rsp.Set("exch_time", DateTime.Now.ToString("HH:mm:ss"));
            rsp.Set("last_exch_date", Store.Sys("last_exch_date"));
            rsp.Set("rgs_exch_date", SysDate("rgs_exch_date"));
            rsp.Set("aip_exch_date", SysDate("aip_exch_date"));
            foreach (string f in new[] { "m_sys_stat", "b_sys_stat", "rgs_sys_stat", "aip_sys_stat", "is_running_branch", "version" })
                rsp.Set(f, Store.Sys(f));
            // The seed's update offer only while the update list holds a version above the client's.
            rsp.Set("comp_stat", CompareVer(NewestVer(), req["ver_num"]) > 0 ? Store.Sys("comp_stat") : "1");
            rsp.Set("exist_login", "0");
            rsp.Set("no_affirm_rpt_num", NoAffirmRptNum(user).ToString());
            // Pickup persons of the account [take_man, cert_type, cert_num] (talmera pickup screens).
            rsp.SetList("alm_take_man_list", Store["takeman"].Where("acct_no", user["acct_no"])
                .Select(t => (IList<string>)new[] { t["takeman_name"], t["takeman_cert_type"], t["takeman_cert_num"] }));

            // Menus by the user's menu sets (column menus, e.g. "rennovel,rgs,aip").
            foreach (string set in user["menus"].Split(',').Select(s => s.Trim()).Where(s => s.Length > 0))
                rsp.SetList("alm_" + set + "_menu_info", MenuRows(set, user));
            rsp.SetList("alm_code_table_list", Store["code_table"].Rows.Select(r => (IList<string>)new[] { r["code_type"], r["code_id"], r["code_desc"] }));
            rsp.SetList("alm_cust_type_id", user["cust_type_id"].Split(',').Where(s => s.Length > 0).Select(s => (IList<string>)new[] { s }));
            rsp.SetList("alm_noread_bulletin_list", Store["bulletin"].Rows
                .Where(b => !Store["bulletin_read"].Rows.Any(r => r["user_id"] == user["user_id"] && r["bulletin_id"] == b["bulletin_id"]))
                .Select(b => (IList<string>)new[] { b["bulletin_id"], b["title"] }));
            rsp.SetList("alm_delivery_quota", Store["delivery_quota"].Rows.Select(r => (IList<string>)new[] { r["instID"], r["bidLot"], r["askLot"], r["midBidLot"], r["midAskLot"] }));
            rsp.Msg = "登录成功";
            user["online"] = "1";
            user["last_login_date"] = Today;
            user["last_login_time"] = DateTime.Now.ToString("HH:mm:ss");
        }

        /// <summary>T8004002 注销.</summary>
        public void T8004002(Request req, Reply rsp)
        {
            Row user = Store["users"].First("user_id", req["user_id"].Length > 0 ? req["user_id"] : req.UserId);
            if (user != null) user["online"] = "0";
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.Msg = "注销成功";
        }

        #endregion

        #region 代码表、产品

        /// <summary>T1001 代码表: htm_code_list (code_type, code_id, code_desc), all or of code_type.</summary>
        public void T1001(Request req, Reply rsp)
        {
            Table t = Store["code_table"];
            string type = req["code_type"];
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.SetTable("htm_code_list", new[] { "code_type", "code_id", "code_desc" },
                type.Length > 0 ? t.Where("code_type", type).ToList() : t.Rows);
        }

        /// <summary>T1002 产品代码: htm_prod_code, all or the one prod_code.</summary>
        public void T1002(Request req, Reply rsp)
        {
            Table t = Store["prod_code"];
            string code = req["prod_code"];
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.SetTable("htm_prod_code", t.Columns, code.Length > 0 ? t.Where("prod_code", code).ToList() : t.Rows);
        }

        #endregion

        #region 资金、库存、持仓

        /// <summary>T1020 客户综合信息: the qry_* flags choose the parts. Customer (c_*) and fund (f_*)
        /// fields are plain fields; stock rows go in hlm_stor_info (s_*), forward positions in
        /// htm_t5_info (t5_*), deferred positions in htm_td_info (td_*); r_surplus is the floating
        /// profit of the deferred positions at the last quote.</summary>
        public void T1020(Request req, Reply rsp)
        {
            string acct = AcctOf(req);
            Row cust = Store["cust_acct"].First("acct_no", acct);
            if (cust == null) { rsp.Fail("账户不存在：" + acct); return; }
            rsp.Set("oper_flag", req["oper_flag"]);
            if (req["qry_cust_info"] == "1") rsp.SetRow(cust);
            if (req["qry_fund"] == "1") rsp.SetRow(Store["fund"].First("acct_no", acct));
            if (req["qry_storage"] == "1")
                rsp.SetTable("hlm_stor_info", Store["stor"].Columns, Store["stor"].Where("acct_no", acct).ToList());
            if (req["qry_forward"] == "1")
                rsp.SetTable("htm_t5_info", Store["posi_t5"].Columns, Store["posi_t5"].Where("acct_no", acct).ToList());
            if (req["qry_defer"] == "1")
                rsp.SetTable("htm_td_info", Store["posi_td"].Columns, Store["posi_td"].Where("acct_no", acct).ToList());
            if (req["qry_surplus"] == "1" || req["qry_fund"] == "1")
                rsp.Set("r_surplus", Surplus(acct).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
        }

        /// <summary>Floating profit of deferred positions: (last - long avg) * lots * unit for longs,
        /// (short avg - last) * lots * unit for shorts.</summary>
        private double Surplus(string acct)
        {
            double sum = 0;
            foreach (Row p in Store["posi_td"].Where("acct_no", acct))
            {
                Row q = Store["quotes"].First("instID", p["td_prod_code"]);
                if (q == null || q.Dbl("last") <= 0) continue;
                double unit = q.Dbl("unit") > 0 ? q.Dbl("unit") : 1;
                sum += (q.Dbl("last") - p.Dbl("td_long_posi_avg_price")) * p.Dbl("td_long_amt") * unit;
                sum += (p.Dbl("td_short_posi_avg_price") - q.Dbl("last")) * p.Dbl("td_short_amt") * unit;
            }
            return sum;
        }

        /// <summary>TS130 客户账户 (积存金 AipDBCache.GetCustInfo; the lock screen takes the
        /// user's customer abbreviation from it): htm_teller_acct [acct_no, cust_abbr, branch_id,
        /// fare_model_id] from table cust_acct, all or those of acct_no / branch_id.</summary>
        public void TS130(Request req, Reply rsp)
        {
            Table t = new Table("teller_acct");
            t.Columns.AddRange(new[] { "acct_no", "cust_abbr", "branch_id", "fare_model_id" });
            foreach (Row a in Store["cust_acct"].Rows)
            {
                if (req["acct_no"].Length > 0 && a["acct_no"] != req["acct_no"]) continue;
                if (req["branch_id"].Length > 0 && a["c_branch_id"] != req["branch_id"]) continue;
                Row r = t.NewRow();
                r["acct_no"] = a["acct_no"];
                r["cust_abbr"] = a["c_cust_abbr"];
                r["branch_id"] = a["c_branch_id"];
                r["fare_model_id"] = a["fare_model_id"];
            }
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.SetTable("htm_teller_acct", t.Columns, t.Rows);
        }

        #endregion

        #region 风险

        /// <summary>T3099 风险度: risk_degree1, risk_degree2, risk_grade of the account, computed
        /// from the store (Trans.Push.cs RiskOf).</summary>
        public void T3099(Request req, Reply rsp)
        {
            string acct = AcctOf(req);
            Row r = RiskOf(acct, out _, out _, out _);
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.Set("acct_no", acct);
            if (r != null) rsp.SetRow(r);
        }

        /// <summary>T3064 风险通知 (risk port). oper_flag=2: the account's notices not yet delivered,
        /// as rows [exch_date, notify_id, tip_type, acct_no, cust_abbr, branch_id, notify_time,
        /// risk_idx1, risk_idx2, call_margin, notify_title, notify_content], then marked delivered.
        /// oper_flag=1: history rows [time, type, acct_no, cust_abbr, content, branch_id,
        /// branch_name] filtered by acct_no (empty: the logged-in user's accounts), branch_id, tip_type
        /// and begin_time..end_time (HHmmss).</summary>
        public void T3064(Request req, Reply rsp)
        {
            Table t = Store["risk_notify"];
            rsp.Set("oper_flag", req["oper_flag"]);
            if (req["oper_flag"] == "2")
            {
                List<Row> rows = t.Where("acct_no", AcctOf(req)).Where(r => r["sent"] != "1").ToList();
                rsp.SetList("alm_result", rows.Select(r => (IList<string>)r.Cells(new[] { "exch_date", "notify_id", "tip_type", "acct_no",
                    "cust_abbr", "branch_id", "notify_time", "risk_idx1", "risk_idx2", "call_margin", "notify_title", "notify_content" })));
                foreach (Row r in rows) r["sent"] = "1";
                return;
            }
            IEnumerable<Row> q = t.Rows;
            if (req["acct_no"].Length > 0) q = q.Where(r => r["acct_no"] == req["acct_no"]);
            else q = q.Where(r => Store["users"].Where("user_id", req.UserId).Any(u => u["acct_no"] == r["acct_no"]));
            if (req["branch_id"].Length > 0) q = q.Where(r => r["branch_id"] == req["branch_id"]);
            if (req["tip_type"].Length > 0) q = q.Where(r => r["tip_type"] == req["tip_type"]);
            if (req["begin_time"].Length > 0) q = q.Where(r => string.CompareOrdinal(r["notify_time"], req["begin_time"]) >= 0);
            if (req["end_time"].Length > 0) q = q.Where(r => string.CompareOrdinal(r["notify_time"], req["end_time"]) <= 0);
            rsp.SetList("alm_result", q.Select(r => (IList<string>)new[] { r["exch_date"] + r["notify_time"], r["tip_type"], r["acct_no"],
                r["cust_abbr"], r["notify_content"], r["branch_id"], r["branch_name"] }));
        }

        #endregion

        #region 公告

        /// <summary>T8010002 会员公告: rows [bulletin_id, title, content URL-encoded (UTF-8),
        /// pub_date, annex] of table bulletin, the one bulletin_id, or those whose title contains
        /// title and whose pub_date lies in s_exch_date..e_exch_date. Asking for one bulletin_id
        /// marks it read for the requesting user.</summary>
        public void T8010002(Request req, Reply rsp)
        {
            IEnumerable<Row> q = Store["bulletin"].Rows;
            string id = req["bulletin_id"];
            if (id.Length > 0) q = q.Where(r => r["bulletin_id"] == id);
            if (req["title"].Length > 0) q = q.Where(r => r["title"].Contains(req["title"]));
            if (req["s_exch_date"].Length > 0) q = q.Where(r => string.CompareOrdinal(r["pub_date"], req["s_exch_date"]) >= 0);
            if (req["e_exch_date"].Length > 0) q = q.Where(r => string.CompareOrdinal(r["pub_date"], req["e_exch_date"]) <= 0);
            List<Row> rows = q.ToList();
            rsp.SetList("alm_result_info", rows.Select(r => (IList<string>)new[] { r["bulletin_id"], r["title"],
                Uri.EscapeDataString(r["content"]), r["pub_date"], r["annex"] }));
            if (id.Length > 0 && rows.Count > 0
                && !Store["bulletin_read"].Rows.Any(r => r["user_id"] == req.UserId && r["bulletin_id"] == id))
            {
                Row read = Store["bulletin_read"].NewRow();
                read["user_id"] = req.UserId;
                read["bulletin_id"] = id;
            }
        }

        /// <summary>T8030 交易所公告: oper_flag=1 the one seq_no, otherwise those whose title
        /// contains title and whose exch_date lies in s_exch_date..e_exch_date; rows [seq_no,
        /// title, content, exch_date] in alm_result.</summary>
        public void T8030(Request req, Reply rsp)
        {
            IEnumerable<Row> q = Store["bourse_bulletin"].Rows;
            if (req["oper_flag"] == "1") q = q.Where(r => r["seq_no"] == req["seq_no"]);
            if (req["title"].Length > 0) q = q.Where(r => r["title"].Contains(req["title"]));
            if (req["s_exch_date"].Length > 0) q = q.Where(r => string.CompareOrdinal(r["exch_date"], req["s_exch_date"]) >= 0);
            if (req["e_exch_date"].Length > 0) q = q.Where(r => string.CompareOrdinal(r["exch_date"], req["e_exch_date"]) <= 0);
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.SetList("alm_result", q.Select(r => (IList<string>)r.Cells(new[] { "seq_no", "title", "content", "exch_date" })));
        }

        #endregion

        #region 文件

        /// <summary>T1999 文件下载 (MsgUtil.DownLoadFile in socket mode): the reply is the 8-digit
        /// length and the file's bytes, no message text. Files are served from the folder "files"
        /// beside the server; file_name is taken relative to it ('\' or '/').</summary>
        public void T1999(Request req, Reply rsp)
        {
            string root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "files");
            string rel = req["file_name"].Replace('\\', '/').TrimStart('/');
            string full = Path.GetFullPath(Path.Combine(root, rel));
            if (!full.StartsWith(Path.GetFullPath(root) + Path.DirectorySeparatorChar) || !File.Exists(full))
            {
                // An empty body makes the client report the download as failed.
                rsp.RawBytes = new byte[0];
                Server.Log("T1999: 文件不存在 " + req["file_name"]);
                return;
            }
            byte[] data = File.ReadAllBytes(full);
            // The client gunzips a reply whose first byte is 0x01 and then drops 8 bytes
            // (SocketChannel.unzipReadBytes), so a file starting with 0x01 is sent in that form.
            if (data.Length > 1 && data[0] == 1)
            {
                MemoryStream ms = new MemoryStream();
                using (System.IO.Compression.GZipStream gz = new System.IO.Compression.GZipStream(ms, System.IO.Compression.CompressionMode.Compress, true))
                {
                    gz.Write(Encoding.ASCII.GetBytes(data.Length.ToString().PadLeft(8, '0')), 0, 8);
                    gz.Write(data, 0, data.Length);
                }
                data = new byte[] { 1 }.Concat(ms.ToArray()).ToArray();
            }
            rsp.RawBytes = data;
        }

        #endregion
    }
}
