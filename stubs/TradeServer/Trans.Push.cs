// Stand-in for the bank's trading server (not part of the terminal): the pushes that follow a fill
// and the operator's console commands (Program.cs lists them).
//
// After each fill (Trans.Trader.cs TrFill) the account's risk degree is computed from the store
// (RiskOf; T3099 answers the same) and pushed to the account's users (onCustRiskDegreeChange).
// When it rises into a level of table risk_level that has a notify_title, the notice is kept in
// risk_notify (T3064 reads it) and pushed (onRiskNotify); the usable-funds alerts of table
// sys_alarm (type 1) of those users are checked and pushed (onRiskAlarmNotify) when they turn true.
// The quote alerts (type 0) are checked by the quote cycle (PushHub.RunQuotes).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace TradeServer
{
    public partial class Trans
    {
        private static int s_pushSeq = 0;

        #region 风险度、风险通知、预警

        /// <summary>Risk degree of an account from the store, kept in table risk (acct_no,
        /// risk_degree1, risk_degree2, risk_grade). margin = the deferred positions' margin (posi_td
        /// td_long_margin + td_short_margin); equity = usable funds + floating profit + margin.
        /// risk_degree1 = margin ÷ equity (the formula the terminal's 风险度 button names);
        /// risk_degree2 = 1 − equity ÷ margin (≤0 normal, ≤0.8 margin call, ≤1 relative, over 1
        /// absolute liquidation, as its other mode names them). risk_grade: the last level of
        /// risk_level whose risk_from the degree of sys_para ClientRiskMode reaches (else the
        /// first). Null for an account without funds; oldGrade is the grade it had before.</summary>
        private Row RiskOf(string acct, out string oldGrade, out double margin, out double equity)
        {
            oldGrade = "";
            margin = equity = 0;
            Row fund = Store["fund"].First("acct_no", acct);
            if (fund == null) return null;
            margin = Store["posi_td"].Where("acct_no", acct).Sum(p => p.Dbl("td_long_margin") + p.Dbl("td_short_margin"));
            equity = fund.Dbl("f_can_use_bal") + Surplus(acct) + margin;
            Row r = Store["risk"].First("acct_no", acct);
            if (r == null) { r = Store["risk"].NewRow(); r["acct_no"] = acct; }
            oldGrade = r["risk_grade"];
            r.SetDbl("risk_degree1", equity > 0 ? margin / equity : margin > 0 ? 9.9999 : 0, 4);
            r.SetDbl("risk_degree2", margin > 0 ? 1 - equity / margin : 0, 4);
            double degree = r.Dbl(RiskMode() == "2" ? "risk_degree2" : "risk_degree1");
            List<Row> levels = Store["risk_level"].Rows.OrderBy(l => l.Dbl("risk_from")).ToList();
            Row level = levels.LastOrDefault(l => degree >= l.Dbl("risk_from")) ?? levels.FirstOrDefault();
            if (level != null) r["risk_grade"] = level["risk_grade"];
            if (oldGrade.Length == 0) oldGrade = r["risk_grade"];
            return r;
        }

        private string RiskMode()
        {
            Row m = Store["sys_para"].First("para_id", "ClientRiskMode");
            return m == null ? "1" : m["para_value"];
        }

        /// <summary>After a fill: the risk degree to the account's users; a notice when it rises
        /// into a level with a notify_title (notify_content: {0} the degree, {1} the money that
        /// brings it back under the level's risk_from); their usable-funds alerts.</summary>
        private void RiskAfterFill(string acct)
        {
            string oldGrade;
            double margin, equity;
            Row r = RiskOf(acct, out oldGrade, out margin, out equity);
            if (r == null) return;
            PushToAcct(acct, new Push("onCustRiskDegreeChange").Set("acct_no", acct)
                .Set("risk_degree1", r["risk_degree1"]).Set("risk_degree2", r["risk_degree2"]).Set("risk_grade", r["risk_grade"]));
            Row level = Store["risk_level"].First("risk_grade", r["risk_grade"]);
            Row old = Store["risk_level"].First("risk_grade", oldGrade);
            if (level != null && level["notify_title"].Length > 0 && (old == null || old.Dbl("risk_from") < level.Dbl("risk_from")))
            {
                double from = level.Dbl("risk_from");
                double call = Math.Max(0, RiskMode() == "2" ? margin * (1 - from) - equity : (from > 0 ? margin / from : 0) - equity);
                Row cust = Store["cust_acct"].First("acct_no", acct);
                Row user = Store["users"].First("acct_no", acct);
                Row n = Store["risk_notify"].NewRow();
                n["exch_date"] = SysDate("exch_date");
                n["notify_id"] = "N" + Today + (++s_pushSeq).ToString("D4");
                n["tip_type"] = level["tip_type"];
                n["acct_no"] = acct;
                n["cust_abbr"] = cust == null ? "" : cust["c_cust_abbr"];
                n["branch_id"] = cust == null ? "" : cust["c_branch_id"];
                n["branch_name"] = user == null ? "" : user["branch_name"];
                n["notify_time"] = DateTime.Now.ToString("HHmmss");
                n["risk_idx1"] = r["risk_degree1"];
                n["risk_idx2"] = r["risk_degree2"];
                n["call_margin"] = TrMoney(call);
                n["notify_title"] = level["notify_title"];
                n["notify_content"] = string.Format(level["notify_content"], r[RiskMode() == "2" ? "risk_degree2" : "risk_degree1"], n["call_margin"]);
                // Pushed now, so T3064's "not yet delivered" (oper_flag 2) leaves it out.
                n["sent"] = "1";
                PushToAcct(acct, new Push("onRiskNotify").Set("acct_no", acct).Set("risk_idx1", n["risk_idx1"]).Set("risk_idx2", n["risk_idx2"])
                    .Set("call_margin", n["call_margin"]).Set("exch_date", n["exch_date"]).Set("notify_title", n["notify_title"])
                    .Set("notify_content", Uri.EscapeDataString(n["notify_content"])));
            }
            foreach (Row u in Store["users"].Where("acct_no", acct).ToList())
                foreach (Row a in Store["sys_alarm"].Rows.Where(a => a["alarm_type"] == "1" && a["user_id"] == u["user_id"]).ToList())
                {
                    Push p = AlarmCrossed(a, Store["fund"].First("acct_no", acct).Dbl("f_can_use_bal"));
                    if (p != null) Hub.ToUser(u["user_id"], p);
                }
        }

        /// <summary>A server alert (row of table sys_alarm) against the current value: the
        /// onRiskAlarmNotify push when its condition has turned true since the last check (was_on
        /// keeps the last result), else null. alarm_trigger is
        /// the side and the comparison for a quote alert ("买" bid1, "卖" ask1, "新" last, then
        /// &lt; &lt;= &gt; &gt;=) and the comparison alone for a usable-funds alert. The row sent is
        /// [alarm_type, user_id, inst_id, alarm_value, alarm_to, time, alarm_trigger, current],
        /// as MainForm.SysQuoAlarm and FrmMessage read it.</summary>
        public static Push AlarmCrossed(Row a, double current)
        {
            string op = a["alarm_type"] == "0" ? a["alarm_trigger"].Substring(1) : a["alarm_trigger"];
            double v = a.Dbl("alarm_value");
            bool on = op == "<" ? current < v : op == "<=" ? current <= v : op == ">" ? current > v : op == ">=" && current >= v;
            string was = a["was_on"];
            a["was_on"] = on ? "1" : "0";
            if (!on || was == "1") return null;
            return new Push("onRiskAlarmNotify").Set("oper_flag", "1").SetList("alarm_result", new[] { (IList<string>)new[] {
                a["alarm_type"], a["user_id"], a["inst_id"], a["alarm_value"], a["alarm_to"], DateTime.Now.ToString("HH:mm:ss"),
                a["alarm_trigger"], current.ToString("0.00", CultureInfo.InvariantCulture) } });
        }

        #endregion

        #region 操作员命令

        /// <summary>One line typed on the server's console (see Program.cs); returns what to print.</summary>
        public string Operator(string line)
        {
            string[] w = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            if (w.Length == 0) return "";
            string rest = line.Trim().Substring(w[0].Length).Trim();
            switch (w[0])
            {
                case "member":
                case "bourse":
                    {
                        string[] tc = rest.Split(new[] { '|' }, 2);
                        if (tc[0].Trim().Length == 0) return "用法: " + w[0] + " 标题|内容";
                        string content = tc.Length > 1 ? tc[1].Trim() : "";
                        if (w[0] == "member")
                        {
                            Row b = Store["bulletin"].NewRow();
                            b["bulletin_id"] = "B" + Today + (++s_pushSeq).ToString("D4");
                            b["title"] = tc[0].Trim();
                            b["content"] = content;
                            b["pub_date"] = Today;
                            Hub.ToAll(new Push("onNewMemberBulletin").Set("bulletin_id", b["bulletin_id"]).Set("title", b["title"]));
                            return "会员公告 " + b["bulletin_id"] + " 已发布";
                        }
                        Row e = Store["bourse_bulletin"].NewRow();
                        e["seq_no"] = "E" + Today + (++s_pushSeq).ToString("D4");
                        e["title"] = tc[0].Trim();
                        e["content"] = content;
                        e["exch_date"] = SysDate("exch_date");
                        Hub.ToAll(new Push("onNewBourseBulletin").Set("seq_no", e["seq_no"]).Set("title", e["title"]));
                        return "交易所公告 " + e["seq_no"] + " 已发布";
                    }
                case "exchdate":
                    {
                        DateTime d;
                        if (!DateTime.TryParseExact(rest, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return "用法: exchdate yyyyMMdd";
                        string old = SysDate("exch_date");
                        Store.SetSys("last_exch_date", old);
                        Store.SetSys("exch_date", rest);
                        Hub.ToAll(new Push("onSysInit").Set("old_exch_date", old).Set("new_exch_date", rest));
                        Hub.ToAll(SysStatPush("89"));
                        return "代理金交易日 " + old + " -> " + rest;
                    }
                case "init":
                    Hub.ToAll(new Push("onSysInit").Set("old_exch_date", Store.Sys("last_exch_date")).Set("new_exch_date", SysDate("exch_date")));
                    return "系统初始化已广播";
                case "sysstat":
                    {
                        string[] a = rest.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        string name = a.Length == 2 ? SysStatName(a[0]) : null;
                        if (name == null) return "用法: sysstat 89|81|82 状态";
                        Store.SetSys(name, a[1]);
                        Hub.ToAll(SysStatPush(a[0]));
                        return name + " = " + a[1];
                    }
                case "inst":
                    {
                        string[] a = rest.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        Row st = a.Length == 2 ? Store["inst_state"].First("instID", a[0]) : null;
                        if (st == null) return "用法: inst 合约代码 交易状态（合约须在 inst_state 中）";
                        st["tradeState"] = a[1];
                        Hub.ToAll(Hub.InstStatePush(st));
                        return a[0] + " 交易状态 = " + a[1];
                    }
                case "logout":
                    {
                        Row u = Store["users"].First("user_id", w.Length > 1 ? w[1] : "");
                        if (u == null) return "用法: logout 用户号 [提示]";
                        u["online"] = "0";
                        Hub.ToUser(u["user_id"], new Push("onForceLogout").Set("hint_msg", w.Length > 2 ? w[2] : "您已被系统强制退出！"));
                        return u["user_id"] + " 已强制退出";
                    }
                case "review":
                    {
                        // The back office's review of what no screen reviews, sent as its transaction's
                        // review flags (Trans.Stor.cs, Trans.Trans3.cs): [table, number, state, exch
                        // code, pass, fail].
                        string[] a = rest.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        string[][] kinds = { new[] { "impawn_cancel", "c_local_impawn_no", "c_impawn_stat", "5106", "6", "7" },
                            new[] { "lend_cancel", "c_local_lend_no", "c_lend_stat", "5109", "6", "7" },
                            new[] { "lend_relet", "local_no", "apply_state", "G502", "7", "8" },
                            new[] { "lend_change", "local_no", "apply_state", "G503", "7", "8" } };
                        string[] k = a.Length == 2 && (a[1] == "pass" || a[1] == "fail") ? kinds.FirstOrDefault(x => Store[x[0]].First(x[1], a[0]) != null) : null;
                        if (k == null) return "用法: review 本地编号 pass|fail（质押注销、还金、续租、状态变更申请）";
                        if (Store[k[0]].First(k[1], a[0])[k[2]] != "1") return a[0] + " 不是已录入的申请，不能复核";
                        Reply rsp = m_server.Handle(new Request(("".PadRight(9) + k[3]).PadRight(Request.HEAD_LEN)
                            + "#oper_flag=" + k[a[1] == "pass" ? 4 : 5] + "#" + k[1] + "=" + a[0] + "#", "console"));
                        return a[0] + " " + (!rsp.Ok ? rsp.Msg : a[1] == "pass" ? "复核通过" : "复核不通过");
                    }
            }
            return "未知命令：" + w[0] + "（member, bourse, exchdate, init, sysstat, inst, logout, review）";
        }

        /// <summary>Table sys's state of a sub-system: 89 代理金, 81 实物金, 82 积存金 (as
        /// MainForm.UpdateSysStat reads sub_sys_code).</summary>
        private static string SysStatName(string sub)
        {
            return sub == "89" ? "m_sys_stat" : sub == "81" ? "rgs_sys_stat" : sub == "82" ? "aip_sys_stat" : null;
        }

        private Push SysStatPush(string sub)
        {
            string date = sub == "81" ? "rgs_exch_date" : sub == "82" ? "aip_exch_date" : "exch_date";
            return new Push("onSysStatChange").Set("sub_sys_code", sub).Set("sys_date", Today).Set("exch_date", SysDate(date))
                .Set("m_sys_stat", Store.Sys(SysStatName(sub))).Set("b_sys_stat", Store.Sys("b_sys_stat"));
        }

        #endregion
    }
}
