// Stand-in for the bank's trading server (not part of the terminal): transactions of screens
// spread over several areas: lease interest settlement T8005071 (trans/form/stor/FrmFineQuery),
// the pickup deposit T805101 (trans/form/other/FrmAppPopup), the older pickup screen T5010 /
// T5011 / T9016 (trans/form/other/FrmTakeSheetFlow), message reports T6025..T6027
// (trans/form/query/frmMessReportQuery) and deferred delivery orders T4045..T4048
// (FrmTradeCommit sends ReqT<exch_code> by name). Seed tables in seed.more.txt.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;

namespace TradeServer
{
    public partial class Trans
    {
        #region 租借结息 T8005071

        // Interest of a lease in force (Trans.Stor.cs, table lend, lend_stat 3 / 6) falls due on
        // its interest dates: inte_type 1 (到期一次付息) once at due_date; 2 (按期付息) every day
        // (inte_period 1) or every month from start_date (inte_period 2), the last at due_date.
        // Each date up to the exchange date is a settlement flow (table lend_inte, made when first
        // read): curr_incr_inte = lend_std_amt * trans_price * lend_rate * days / 365. A flow of
        // an earlier date is settled (is_inte 1) with the interest entered for it, else the
        // computed one; the flow of the exchange date is still open (is_inte 0): the interest
        // actually settled (curr_settle_inte) may be entered (1 apply, inte_flag 2 手工录入),
        // changed (3 modify) or withdrawn (2, inte_flag 1 结息冲正) until then.

        private static readonly string[] InteCols = { "local_lend_no", "lend_check_no", "contact_no", "lend_type", "out_cust_id", "in_cust_id",
            "inte_date", "is_inte", "u_date", "s_lend_flag", "curr_settle_inte", "curr_incr_inte", "stor_id", "variety_id", "lend_std_amt",
            "trans_price", "lend_bal", "lend_rate", "start_date", "due_date", "inte_period", "inte_type", "is_delay", "inte_flag", "flow_type",
            "o_date", "c_date", "effect_date", "exch_date", "inte_times", "state" };

        private static DateTime Ymd(string s)
        {
            return DateTime.ParseExact(s, "yyyyMMdd", CultureInfo.InvariantCulture);
        }

        /// <summary>The interest dates of a lease up to (and including) the exchange date.</summary>
        private static List<DateTime> InteDates(Row lend, DateTime upTo)
        {
            List<DateTime> dates = new List<DateTime>();
            DateTime start, due;
            if (!DateTime.TryParseExact(lend["start_date"], "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out start)
                || !DateTime.TryParseExact(lend["due_date"], "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out due))
                return dates;
            if (lend["inte_type"] != "2") { if (due <= upTo) dates.Add(due); return dates; }
            for (int n = 1; ; n++)
            {
                DateTime d = lend["inte_period"] == "2" ? start.AddMonths(n) : start.AddDays(n);
                if (d > due) d = due;
                if (d > upTo) break;
                dates.Add(d);
                if (d == due) break;
            }
            return dates;
        }

        /// <summary>Makes the missing flows of the leases in force and settles those of days
        /// before the exchange date.</summary>
        private void InteRefresh()
        {
            Table t = Store["lend_inte"];
            DateTime exch = Ymd(SysDate("exch_date"));
            foreach (Row l in Store["lend"].Rows.Where(r => r["lend_stat"] == "3" || r["lend_stat"] == "6"))
            {
                List<DateTime> dates = InteDates(l, exch);
                DateTime from = Ymd(l["start_date"]);
                for (int i = 0; i < dates.Count; i++)
                {
                    string d = dates[i].ToString("yyyyMMdd");
                    Row f = t.Rows.FirstOrDefault(r => r["lend_check_no"] == l["lend_check_no"] && r["exch_date"] == d);
                    if (f == null)
                    {
                        f = t.NewRow();
                        foreach (string c in new[] { "local_lend_no", "lend_check_no", "contact_no", "lend_type", "out_cust_id", "in_cust_id",
                            "stor_id", "variety_id", "lend_std_amt", "trans_price", "lend_rate", "start_date", "due_date", "inte_period", "inte_type", "is_delay" })
                            f[c] = l[c];
                        f["s_lend_flag"] = l["lend_flag"];
                        double bal = l.Dbl("lend_std_amt") * l.Dbl("trans_price");
                        f.SetDbl("lend_bal", bal, 2);
                        int days = (dates[i] - (i == 0 ? from : dates[i - 1])).Days;
                        f["curr_incr_inte"] = (bal * l.Dbl("lend_rate") * days / 365).ToString("0.00", CultureInfo.InvariantCulture);
                        f["inte_date"] = d;
                        f["exch_date"] = d;
                        f["inte_times"] = (i + 1).ToString();
                        f["inte_flag"] = "0";
                        f["flow_type"] = l["inte_type"];
                        f["is_inte"] = "0";
                        f["effect_date"] = d;
                    }
                    if (f["is_inte"] == "0" && dates[i] < exch)
                    {
                        f["is_inte"] = "1";
                        f["u_date"] = dates[i].AddDays(1).ToString("yyyyMMdd");
                        if (f["curr_settle_inte"].Length == 0) f["curr_settle_inte"] = f["curr_incr_inte"];
                    }
                }
            }
        }

        /// <summary>T8005071 租借结息: 0 lists the flows (is_inte, inte_date in stat_date..end_date,
        /// lend_check_no, contact_no, out_cust_id, in_cust_id, s_lend_flag, state); 1 enters,
        /// 3 changes, 2 withdraws the settled interest (curr_net_inte) of the open flow of
        /// lend_check_no, exch_date, inte_times.</summary>
        public void T8005071(Request req, Reply rsp)
        {
            InteRefresh();
            Table t = Store["lend_inte"];
            rsp.Set("oper_flag", req["oper_flag"]);
            if (req["oper_flag"] == "0")
            {
                IEnumerable<Row> q = t.Rows.Where(r => InRange(r["inte_date"], req["stat_date"], req["end_date"]));
                foreach (string c in new[] { "is_inte", "lend_check_no", "contact_no", "out_cust_id", "in_cust_id", "s_lend_flag", "state" })
                {
                    string v = req[c];
                    if (v.Length > 0) q = q.Where(r => r[c] == v);
                }
                rsp.SetTable("htmResult", InteCols, q.OrderBy(r => r["lend_check_no"]).ThenByDescending(r => r["exch_date"]).ToList());
                return;
            }
            Row f = t.Rows.FirstOrDefault(r => r["lend_check_no"] == req["lend_check_no"] && r["exch_date"] == req["exch_date"]
                && (req["inte_times"].Length == 0 || r["inte_times"] == req["inte_times"]));
            if (f == null) { rsp.Fail("结息流水不存在：" + req["lend_check_no"] + " " + req["exch_date"]); return; }
            if (f["is_inte"] != "0") { rsp.Fail("该流水已结算，不能再修改！"); return; }
            double net = req.Dbl("curr_net_inte", -1);
            switch (req["oper_flag"])
            {
                case "1":
                case "3":
                    if (req["oper_flag"] == "1" && f["inte_flag"] == "2") { rsp.Fail("该流水已申请，请用修改！"); return; }
                    if (net < 0) { rsp.Fail("实际结算利息不能小于0！"); return; }
                    f["curr_settle_inte"] = net.ToString("0.00", CultureInfo.InvariantCulture);
                    f["inte_flag"] = "2";
                    f["o_date"] = Today;
                    f["oper_user"] = req.UserId;
                    break;
                case "2":
                    if (f["inte_flag"] != "2") { rsp.Fail("该流水没有可撤销的结算利息！"); return; }
                    f["curr_settle_inte"] = "";
                    f["inte_flag"] = "1";
                    f["c_date"] = Today;
                    f["oper_user"] = req.UserId;
                    break;
                default:
                    rsp.Fail("不支持的操作：" + req["oper_flag"]);
                    return;
            }
            foreach (string c in InteCols) rsp.Set(c, f[c]);
        }

        #endregion

        #region 提货保证金 T805101, 提货单 T5010 T5011, 特殊日期 T9016

        /// <summary>T805101 提货保证金: product_weight grams of variety_id at the rate per gram of
        /// table take_deposit (the row of stor_id, else the variety's row without a warehouse).</summary>
        public void T805101(Request req, Reply rsp)
        {
            Table t = Store["take_deposit"];
            Row r = t.Rows.FirstOrDefault(x => x["variety_id"] == req["variety_id"] && x["stor_id"] == req["stor_id"])
                ?? t.Rows.FirstOrDefault(x => x["variety_id"] == req["variety_id"] && x["stor_id"] == "");
            if (r == null) { rsp.Fail("该品种没有提货保证金设置：" + req["variety_id"]); return; }
            double w = req.Dbl("product_weight", -1);
            if (w <= 0) { rsp.Fail("提货重量必须大于0！"); return; }
            rsp.Set("take_money", (w * r.Dbl("rate")).ToString("0.00", CultureInfo.InvariantCulture));
        }

        /// <summary>A request to another transaction of this class: the same header, the fields given.</summary>
        private static Request MoReq(Request req, params string[] nameValues)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(req.Head).Append('#');
            for (int i = 0; i + 1 < nameValues.Length; i += 2) sb.Append(nameValues[i]).Append('=').Append(nameValues[i + 1]).Append('#');
            return new Request(sb.ToString(), req.Port);
        }

        /// <summary>T5010 提货单查询 (FrmTakeSheetFlow): the customer's (cust_id, the user id) pickup
        /// applications of app_exch_date start_date..end_date, as T5101 lists them.</summary>
        public void T5010(Request req, Reply rsp)
        {
            T5101(MoReq(req, "oper_flag", "1", "acct_no", req["cust_id"], "start_date", req["start_date"], "end_date", req["end_date"]), rsp);
        }

        /// <summary>T5011 提货单: oper_flag 1 applies for the one detail row [user, variety, self
        /// draw, trade draw] (the sum is taken from the account's drawable stock; the sheet is
        /// accepted with its sheet_no as in T5101); 3 cancels
        /// local_sheet_no as T5101 does, when sheet_no is that sheet's.</summary>
        public void T5011(Request req, Reply rsp)
        {
            if (req["oper_flag"] == "3")
            {
                Row u = UserOf(req);
                Row c = Store["take_sheet"].First("local_sheet_no", req["local_sheet_no"]);
                if (c != null && c["sheet_no"] != req["sheet_no"]) { rsp.Fail("提货单编号不符：" + req["sheet_no"]); return; }
                T5101(MoReq(req, "oper_flag", "3", "acct_no", u == null ? "" : u["user_id"], "local_sheet_no", req["local_sheet_no"]), rsp);
                return;
            }
            if (req["oper_flag"] != "1") { rsp.Fail("不支持的操作：" + req["oper_flag"]); return; }
            veldadex.trans.msg.ArrayListMsg rows = req.List("alm_take_sheet_detail");
            veldadex.trans.msg.ArrayListMsg line = rows.Count > 0 ? rows[0] as veldadex.trans.msg.ArrayListMsg : null;
            if (line == null || line.Count < 4) { rsp.Fail("【没有提货明细！】"); return; }
            string variety = Convert.ToString(line[1]).Trim();
            long self, trade;
            long.TryParse(Convert.ToString(line[2]).Trim(), out self);
            long.TryParse(Convert.ToString(line[3]).Trim(), out trade);
            if (self < 0 || trade < 0 || self + trade <= 0) { rsp.Fail("【提货重量必须大于0！】"); return; }
            string acct = AcctOfUser(req);
            Row s = StockOf(acct, variety);
            long amt = self + trade;
            if (s == null || s.Dbl("s_can_get_amt") < amt) { rsp.Fail("【可提库存不足！】"); return; }
            s.SetDbl("s_can_get_amt", s.Dbl("s_can_get_amt") - amt, 4);
            s.SetDbl("s_can_use_amt", s.Dbl("s_can_use_amt") - amt, 4);
            s.SetDbl("s_app_froz_amt", s.Dbl("s_app_froz_amt") + amt, 4);
            Row r = Store["take_sheet"].NewRow();
            r["local_sheet_no"] = NextNo("take_sheet", "TS" + Today, 4);
            r["sheet_no"] = TakeSheetNo();
            r["acct_no"] = acct;
            r["cust_id"] = req["cust_id"];
            r["variety_id"] = variety;
            r["app_amount"] = amt.ToString();
            r["draw_type"] = "1";
            r["self_draw"] = self.ToString();
            r["trade_draw"] = trade.ToString();
            r["app_record"] = req["app_record"];
            r["app_date"] = Today;
            r["app_time"] = Now6;
            r["app_exch_date"] = SysDate("exch_date");
            r["app_start_date"] = req["app_start_date"].Length > 0 ? req["app_start_date"] : SysDate("exch_date");
            r["app_end_date"] = req["app_end_date"].Length > 0 ? req["app_end_date"] : r["app_start_date"];
            r["stat"] = "1";
            r["send_stat"] = "1";
            r["edit_flag"] = "0";
            r["check_stat"] = "1";
            rsp.Set("oper_flag", req["oper_flag"]);
            foreach (string c in new[] { "local_sheet_no", "sheet_no", "acct_no", "variety_id", "self_draw", "trade_draw" }) rsp.Set(c, r[c]);
        }

        /// <summary>T9016 特殊日期: the dates of date_type in year (table spec_date) in htm_spec_date.</summary>
        public void T9016(Request req, Reply rsp)
        {
            Table t = Store["spec_date"];
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.SetTable("htm_spec_date", new[] { "date_type", "year", "spec_date" },
                t.Rows.Where(r => r["date_type"] == req["date_type"] && r["spec_date"].StartsWith(req["year"])).ToList());
        }

        #endregion

        #region 消息报表 T6025 T6026 T6027

        /// <summary>T6025 消息报表定义: as T6005 (table report_def).</summary>
        public void T6025(Request req, Reply rsp) { T6005(req, rsp); }

        /// <summary>T6026 消息报表格式下载: as T6006.</summary>
        public void T6026(Request req, Reply rsp) { T6006(req, rsp); }

        /// <summary>T6027 消息报表数据: as T6007.</summary>
        public void T6027(Request req, Reply rsp) { T6007(req, rsp); }

        #endregion

        #region 延期交收、中立仓 T4045..T4048

        // Delivery orders of a deferred contract, filled at once at the settlement price (settle,
        // else lastSettle, else last): 4045 long delivery (closes long lots, pays the value,
        // receives the gold), 4046 short delivery (closes short lots, hands over the gold, receives
        // the value), 4047 neutral position receiving gold (pays, receives), 4048 neutral position
        // handing over gold (hands over, receives). Closing lots release their share of the margin.
        // The order and its fill go in tables orders (status c) and matches, with the pushes
        // onRecvRspDeferDeliveryAppOrder / onRecvRspMiddleAppOrder and onRecvRtnDeferDeliveryAppMatch.

        public void T4045(Request req, Reply rsp) { MoDelivery(req, rsp, "4045", "b", false); }
        public void T4046(Request req, Reply rsp) { MoDelivery(req, rsp, "4046", "s", false); }
        public void T4047(Request req, Reply rsp) { MoDelivery(req, rsp, "4047", "b", true); }
        public void T4048(Request req, Reply rsp) { MoDelivery(req, rsp, "4048", "s", true); }

        private void MoDelivery(Request req, Reply rsp, string exch, string bs, bool middle)
        {
            string acct = TrTraderAcct(req);
            string prod = req["prod_code"];
            Row pc = Store["prod_code"].First("prod_code", prod);
            if (Store["cust_acct"].First("acct_no", acct) == null) { rsp.Fail("账户不存在：" + acct); return; }
            if (pc == null || pc["market_id"] != "02") { rsp.Fail("合约" + prod + "不能做交收申报"); return; }
            int lots = req.Int("entr_amount", 0);
            if (lots <= 0) { rsp.Fail("委托数量必须大于0！"); return; }
            Row q = Store["quotes"].First("instID", prod);
            double price = q == null ? 0 : (q.Dbl("settle") > 0 ? q.Dbl("settle") : q.Dbl("lastSettle") > 0 ? q.Dbl("lastSettle") : q.Dbl("last"));
            if (price <= 0) { rsp.Fail("没有交收价格！"); return; }
            double grams = TrUnitOf(prod) * lots, value = price * grams;
            Row fund = Store["fund"].First("acct_no", acct);
            Row p = TrPosiRow(acct, "02", prod);
            string side = bs == "b" ? "long" : "short";
            if (!middle && TrInt(p, "td_can_use_" + side) < lots) { rsp.Fail("可交收仓位不足！"); return; }
            int old = TrInt(p, "td_" + side + "_amt");
            double release = middle || old <= 0 ? 0 : p.Dbl("td_" + side + "_margin") * lots / old;
            Row s = TrStorRow(acct, prod);
            if (bs == "b" && (fund == null || fund.Dbl("f_can_use_bal") + release < value)) { rsp.Fail("可用资金不足！"); return; }
            if (bs == "s" && s.Dbl("s_can_use_amt") < grams) { rsp.Fail("可用库存不足！"); return; }

            if (!middle)
            {
                TrAddInt(p, "td_" + side + "_amt", -lots);
                TrAddInt(p, "td_can_use_" + side, -lots);
                TrAddInt(p, "td_day_deli_" + side, lots);
                TrAdd(p, "td_" + side + "_margin", -release);
                TrAdd(fund, "f_posi_margin", -release);
                TrAdd(fund, "f_can_use_bal", release);
                TrAdd(fund, "f_can_get_bal", release);
            }
            if (bs == "b")
            {
                TrCash(fund, -value);
                foreach (string c in new[] { "s_curr_amt", "s_can_use_amt", "s_can_get_amt" }) TrAdd(s, c, grams);
            }
            else
            {
                TrCash(fund, value);
                TrAdd(s, "s_curr_amt", -grams);
                TrAdd(s, "s_can_use_amt", -grams);
                TrAdd(s, "s_can_get_amt", -Math.Min(grams, s.Dbl("s_can_get_amt")));
            }

            int seq = Interlocked.Increment(ref s_trorderSeq);
            Row o = Store["orders"].NewRow();
            o["acct_no"] = acct;
            o["cust_id"] = req["cust_id"];
            o["client_serial_no"] = req["client_serial_no"];
            o["local_order_no"] = DateTime.Now.ToString("HHmmss") + seq.ToString("D4") + "01";
            o["order_no"] = Today + Interlocked.Increment(ref s_trorderSeq).ToString("D8");
            o["exch_code"] = exch;
            o["market_id"] = "02";
            o["prod_code"] = prod;
            o["bs"] = bs;
            o["offset_flag"] = "";
            o["price"] = price.ToString("0.00", TrInv);
            o["no_price"] = "1";
            o["amount"] = lots.ToString();
            o["remain_amount"] = "0";
            o["froz_bal"] = "0";
            o["order_type"] = req["order_type"];
            o["apply_date"] = Today;
            o["apply_time"] = DateTime.Now.ToString("HH:mm:ss");
            o["status"] = "c";
            Row m = Store["matches"].NewRow();
            m["acct_no"] = acct;
            m["match_no"] = Today + Interlocked.Increment(ref s_trorderSeq).ToString("D8");
            m["order_no"] = o["order_no"];
            m["local_order_no"] = o["local_order_no"];
            m["exch_code"] = exch;
            m["prod_code"] = prod;
            m["bs"] = bs;
            m["price"] = o["price"];
            m["volume"] = lots.ToString();
            m["match_date"] = Today;
            m["match_time"] = o["apply_time"];
            m["fee"] = "0.00";

            PushToAcct(acct, TrOrderPush(middle ? "onRecvRspMiddleAppOrder" : "onRecvRspDeferDeliveryAppOrder", o, "交易所已接受报单"));
            PushToAcct(acct, new Push("onRecvRtnDeferDeliveryAppMatch")
                .Set("matchNo", m["match_no"]).Set("orderNo", o["order_no"]).Set("acctNo", acct).Set("clientID", o["cust_id"])
                .Set("instID", prod).Set("buyOrSell", bs).Set("matchTime", m["match_time"]).Set("volume", lots).Set("middleFlag", middle ? "1" : "0"));
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.Set("client_serial_no", req["client_serial_no"]);
            rsp.Set("local_order_no", o["local_order_no"]);
            rsp.Msg = "交收申报已受理";
        }

        #endregion
    }
}
