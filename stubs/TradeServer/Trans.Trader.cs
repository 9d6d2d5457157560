// Stand-in for the bank's trading server (not part of the terminal): agency-gold trading (代理金).
// Orders T4011..T4044 (ReqP4001 subclasses created by name in FrmTradeMarket / FrmTradeCommit /
// FrmForecastOrderPop), quick orders T4087, pre-set orders (order_send_type 4 = at a time,
// 8 = inside a price range), cancels at once and timed (T4061 / T4073 / T4076 / T4079), condition orders
// T4075, special-order confirmation T4088, fee model T2040 / T2001, lots for a position ratio
// T4078, trial calculations T4071 and T9540, trading hours T4062, forced-liquidation orders T3069
// and the trader's account list T1010 (the gold ETF codes T4530, T4531, T4550..T4553 are not written yet).
//
// An accepted order freezes funds (spot buy: value + fee; open: margin + fee), stock (spot sell)
// or lots (close) and is pushed to the account's links: the echo (ReqSpotOrder / ReqForwardOrder /
// ReqDeferOrder, status 1), the exchange answer (onRecvRsp*Order, status o). It fills at once when
// its price reaches the quote (buy >= ask1, sell <= bid1; an order without price fills at the
// quote), otherwise when a later quote reaches it (a matcher thread looks every 500 ms). A fill
// moves funds, stock and positions (T1020 reads them back) and pushes onRecvRtn*Order (status c)
// and onRecvRtn*Match, then the risk pushes (Trans.Push.cs). A cancel releases what was frozen and pushes onRecvRtn*OrderCancel.
// Fee and margin come from table fare (codes as FrmTradeCommit reads them: 101 spot fee,
// 103 forward/deferred fee, 105 long margin, 125 short margin; mode 1 rate of value, 2 per gram,
// 3 per lot; the b (exchange) and m (member) rows are both charged).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;

namespace TradeServer
{
    public partial class Trans
    {
        private static readonly CultureInfo TrInv = CultureInfo.InvariantCulture;
        private static int s_trorderSeq = 0;
        private Thread m_trmatcher = null;

        #region 代理金 helpers

        /// <summary>The trading account of a request: acct_no when it is an account, a user id
        /// in acct_no stands for that user's account; else the requesting user's account.</summary>
        private string TrTraderAcct(Request req)
        {
            string a = req["acct_no"];
            if (a.Length > 0 && Store["cust_acct"].First("acct_no", a) != null) return a;
            Row u = a.Length > 0 ? Store["users"].First("user_id", a) : null;
            if (u != null) return u["acct_no"];
            return AcctOf(req);
        }

        private static string TrMoney(double v) { return Math.Round(v, 2).ToString("0.00", TrInv); }

        private static void TrAdd(Row r, string col, double delta)
        {
            r[col] = TrMoney(r.Dbl(col) + delta);
        }

        private static void TrAddInt(Row r, string col, int delta)
        {
            int v; int.TryParse(r[col], out v);
            r[col] = (v + delta).ToString();
        }

        private static int TrInt(Row r, string col)
        {
            int v; return int.TryParse(r[col], out v) ? v : (int)r.Dbl(col);
        }

        /// <summary>Grams (or the quote's unit) per lot.</summary>
        private double TrUnitOf(string prod)
        {
            Row q = Store["quotes"].First("instID", prod);
            if (q != null && q.Dbl("unit") > 0) return q.Dbl("unit");
            Row p = Store["prod_code"].First("prod_code", prod);
            return p != null && p.Dbl("measure_unit") > 0 ? p.Dbl("measure_unit") : 1;
        }

        /// <summary>Fee or margin of a fare code for lots at price, both sides (b and m) charged.</summary>
        private double TrFareOf(string prod, string code, double price, int lots)
        {
            double unit = TrUnitOf(prod), sum = 0;
            foreach (Row f in Store["fare"].Where("prod_code", prod).Where(f => f["fare_type_id"] == code))
            {
                double v = f.Dbl("fare_value");
                switch (f["fare_mode_id"])
                {
                    case "1": sum += v * price * unit * lots; break;
                    case "2": sum += v * unit * lots; break;
                    case "3": sum += v * lots; break;
                }
            }
            return sum;
        }

        /// <summary>Market, side and open/close of an exchange code.</summary>
        private static bool TrOrderKind(string exch, out string market, out string bs, out string offset)
        {
            market = ""; bs = ""; offset = "";
            switch (exch)
            {
                case "4011": market = "00"; bs = "b"; return true;
                case "4012": market = "00"; bs = "s"; return true;
                case "4021": market = "01"; bs = "b"; offset = "0"; return true;
                case "4022": market = "01"; bs = "s"; offset = "0"; return true;
                case "4041": market = "02"; bs = "b"; offset = "0"; return true;
                case "4042": market = "02"; bs = "s"; offset = "0"; return true;
                case "4043": market = "02"; bs = "s"; offset = "1"; return true;
                case "4044": market = "02"; bs = "b"; offset = "1"; return true;
            }
            return false;
        }

        private static string TrMarketPush(string market)
        {
            return market == "00" ? "Spot" : market == "01" ? "Forward" : "Defer";
        }

        /// <summary>Position row of the account (posi_t5 for forward, posi_td for deferred), made
        /// when missing.</summary>
        private Row TrPosiRow(string acct, string market, string prod)
        {
            string table = market == "01" ? "posi_t5" : "posi_td";
            string pre = market == "01" ? "t5_" : "td_";
            Row p = Store[table].Rows.FirstOrDefault(r => r["acct_no"] == acct && r[pre + "prod_code"] == prod);
            if (p == null)
            {
                p = Store[table].NewRow();
                p["acct_no"] = acct;
                p[pre + "prod_code"] = prod;
                foreach (string c in Store[table].Columns.Where(c => c != "acct_no" && c != pre + "prod_code")) p[c] = "0";
            }
            return p;
        }

        private Row TrStorRow(string acct, string prod)
        {
            Row pc = Store["prod_code"].First("prod_code", prod);
            string variety = pc != null ? pc["variety_id"] : prod;
            Row s = Store["stor"].Rows.FirstOrDefault(r => r["acct_no"] == acct && r["s_variety_id"] == variety);
            if (s == null)
            {
                s = Store["stor"].NewRow();
                s["acct_no"] = acct;
                s["s_variety_id"] = variety;
                foreach (string c in Store["stor"].Columns.Where(c => c != "acct_no" && c != "s_variety_id")) s[c] = "0";
            }
            return s;
        }

        private void TrStartMatcher()
        {
            if (m_trmatcher != null) return;
            m_trmatcher = new Thread(() =>
            {
                while (true)
                {
                    Thread.Sleep(500);
                    try
                    {
                        lock (Store.Sync) TrMatcherPass();
                    }
                    catch (Exception e) { Server.Log("matcher: " + e.Message); }
                }
            });
            m_trmatcher.IsBackground = true;
            m_trmatcher.Start();
        }

        /// <summary>Sends held pre-set orders whose time or price range has come, fills resting
        /// orders the quote has reached and carries out due timed cancels.</summary>
        private void TrMatcherPass()
        {
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            foreach (Row o in Store["orders"].Where("status", "h").ToList())
            {
                Row q = Store["quotes"].First("instID", o["prod_code"]);
                bool due = o["order_send_type"] == "4"
                    ? string.CompareOrdinal(o["auto_send_time_s"], now) <= 0
                    : q != null && q.Dbl("last") >= o.Dbl("auto_send_price_down") && q.Dbl("last") <= o.Dbl("auto_send_price_up");
                if (due) TrSendOrder(o);
            }
            foreach (Row o in Store["orders"].Rows.Where(r => r["status"] == "o" || r["status"] == "p").ToList())
                TrTryMatch(o);
            foreach (Row c in Store["auto_cancel"].Rows.Where(r => r["state"] == "01").ToList())
            {
                if (string.CompareOrdinal(c["cancel_time"], now) > 0) continue;
                c["state"] = "02";
                Row o = Store["orders"].Rows.FirstOrDefault(r => r["order_no"] == c["order_no"]);
                if (o != null) TrCancelOrder(o);
            }
        }

        #endregion

        #region 品种、账户列表

        /// <summary>T1004 品种: htm_variety_list (table variety).</summary>
        public void T1004(Request req, Reply rsp)
        {
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.SetTable("htm_variety_list", Store["variety"].Columns, Store["variety"].Rows);
        }

        /// <summary>T1010 客户账户列表 (DBCache.GetCustInfo): htm_teller_acct rows [acct_no, cust_id,
        /// bank_no, cust_abbr, ocma_flag, acct_type, acct_stat, b_fare_model_id, m_fare_model_id,
        /// branch_id, broker_id] of the accounts the user may trade (its own).</summary>
        public void T1010(Request req, Reply rsp)
        {
            Table t = new Table("teller_acct");
            t.Columns.AddRange(new[] { "acct_no", "cust_id", "bank_no", "cust_abbr", "ocma_flag", "acct_type", "acct_stat", "b_fare_model_id", "m_fare_model_id", "branch_id", "broker_id" });
            Row u = UserOf(req);
            foreach (Row a in Store["cust_acct"].Rows.Where(a => u != null && a["acct_no"] == u["acct_no"]))
            {
                Row r = t.NewRow();
                r["acct_no"] = a["acct_no"];
                r["cust_id"] = u["cust_id"];
                r["bank_no"] = a["c_account_no"];
                r["cust_abbr"] = a["c_cust_abbr"];
                r["ocma_flag"] = "0";
                r["acct_type"] = a["c_acct_type"];
                r["acct_stat"] = a["c_acct_stat"];
                r["b_fare_model_id"] = "B01";
                r["m_fare_model_id"] = "M01";
                r["branch_id"] = a["c_branch_id"];
            }
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.SetTable("htm_teller_acct", t.Columns, t.Rows);
        }

        #endregion

        #region 报单

        public void T4011(Request req, Reply rsp) { TrPlaceOrder(req, rsp, "4011"); }
        public void T4012(Request req, Reply rsp) { TrPlaceOrder(req, rsp, "4012"); }
        public void T4021(Request req, Reply rsp) { TrPlaceOrder(req, rsp, "4021"); }
        public void T4022(Request req, Reply rsp) { TrPlaceOrder(req, rsp, "4022"); }
        public void T4041(Request req, Reply rsp) { TrPlaceOrder(req, rsp, "4041"); }
        public void T4042(Request req, Reply rsp) { TrPlaceOrder(req, rsp, "4042"); }
        public void T4043(Request req, Reply rsp) { TrPlaceOrder(req, rsp, "4043"); }
        public void T4044(Request req, Reply rsp) { TrPlaceOrder(req, rsp, "4044"); }

        /// <summary>Checks and freezes an order, keeps it in table orders and (unless it is a held
        /// pre-set order) sends it: pushes and an immediate match attempt.</summary>
        private void TrPlaceOrder(Request req, Reply rsp, string exch)
        {
            string market, bs, offset;
            TrOrderKind(exch, out market, out bs, out offset);
            string acct = TrTraderAcct(req);
            string prod = req["prod_code"];
            Row pc = Store["prod_code"].First("prod_code", prod);
            if (Store["cust_acct"].First("acct_no", acct) == null) { rsp.Fail("账户不存在：" + acct); return; }
            if (pc == null) { rsp.Fail("合约代码不存在：" + prod); return; }
            if (pc["market_id"] != market) { rsp.Fail("合约" + prod + "不能做该交易类型"); return; }
            int amount = req.Int("entr_amount", 0);
            if (amount <= 0) { rsp.Fail("委托数量必须大于0！"); return; }
            Row q = Store["quotes"].First("instID", prod);
            double price = req.Dbl("entr_price", 0);
            bool noPrice = price <= 0;
            if (noPrice && q != null) price = bs == "b" ? q.Dbl("ask1") : q.Dbl("bid1");
            if (price <= 0) { rsp.Fail("委托价格无效！"); return; }
            if (!noPrice && q != null && ((q.Dbl("highLimit") > 0 && price > q.Dbl("highLimit")) || (q.Dbl("lowLimit") > 0 && price < q.Dbl("lowLimit"))))
            { rsp.Fail("委托价格超出涨跌停板！"); return; }

            string err = TrFreeze(acct, exch, market, bs, offset, prod, price, amount, out double frozBal);
            if (err != null) { rsp.Fail(err); return; }

            int seq = Interlocked.Increment(ref s_trorderSeq);
            Row o = Store["orders"].NewRow();
            o["acct_no"] = acct;
            o["cust_id"] = req["cust_id"];
            o["client_serial_no"] = req["client_serial_no"];
            // The terminal reads the order kind from the second-to-last digit (8 = 强平).
            o["local_order_no"] = DateTime.Now.ToString("HHmmss") + seq.ToString("D4") + "01";
            o["order_no"] = "";
            o["exch_code"] = exch;
            o["market_id"] = market;
            o["prod_code"] = prod;
            o["bs"] = bs;
            o["offset_flag"] = offset;
            o["price"] = price.ToString("0.00", TrInv);
            o["no_price"] = noPrice ? "1" : "0";
            o["amount"] = amount.ToString();
            o["remain_amount"] = amount.ToString();
            o["froz_bal"] = TrMoney(frozBal);
            o["order_type"] = req["order_type"];
            o["order_send_type"] = req["order_send_type"];
            o["auto_send_time_s"] = req["auto_send_time_s"];
            o["auto_send_time_e"] = req["auto_send_time_e"];
            o["auto_send_price_up"] = req["auto_send_price_up"];
            o["auto_send_price_down"] = req["auto_send_price_down"];
            o["apply_date"] = Today;
            o["apply_time"] = DateTime.Now.ToString("HH:mm:ss");
            o["match_type"] = req["match_type"];
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.Set("client_serial_no", req["client_serial_no"]);
            rsp.Set("local_order_no", o["local_order_no"]);
            if (o["order_send_type"] == "4" || o["order_send_type"] == "8")
            {
                // Held by the server until its time or price range comes.
                o["status"] = "h";
                rsp.Msg = "预埋单已受理";
                TrStartMatcher();
                return;
            }
            TrSendOrder(o);
            rsp.Msg = "报单已受理";
        }

        /// <summary>Checks what an order needs and freezes it; returns the refusal text or null.</summary>
        private string TrFreeze(string acct, string exch, string market, string bs, string offset, string prod, double price, int amount, out double frozBal)
        {
            frozBal = 0;
            Row fund = Store["fund"].First("acct_no", acct);
            double unit = TrUnitOf(prod);
            double value = price * unit * amount;
            if (market == "00" && bs == "s")
            {
                Row s = TrStorRow(acct, prod);
                double grams = unit * amount;
                if (s.Dbl("s_can_use_amt") < grams) return "可用库存不足！";
                TrAdd(s, "s_can_use_amt", -grams);
                TrAdd(s, "s_entr_sell_amt", grams);
                return null;
            }
            if (offset == "1")
            {
                Row p = TrPosiRow(acct, market, prod);
                string side = bs == "s" ? "long" : "short";
                if (TrInt(p, "td_can_use_" + side) < amount) return "可平仓位不足！";
                TrAddInt(p, "td_can_use_" + side, -amount);
                TrAddInt(p, "td_day_cov_" + side + "_froz", amount);
                return null;
            }
            if (market == "00")
                frozBal = value + TrFareOf(prod, "101", price, amount);
            else
                frozBal = TrFareOf(prod, "103", price, amount) + TrFareOf(prod, bs == "b" ? "105" : "125", price, amount);
            if (fund == null || fund.Dbl("f_can_use_bal") < frozBal) return "可用资金不足！";
            TrAdd(fund, "f_can_use_bal", -frozBal);
            TrAdd(fund, "f_can_get_bal", -frozBal);
            TrAdd(fund, "f_exch_froz_bal", frozBal);
            return null;
        }

        /// <summary>Gives the order its number, pushes the echo and the answer, and tries to fill it.</summary>
        private void TrSendOrder(Row o)
        {
            o["order_no"] = Today + Interlocked.Increment(ref s_trorderSeq).ToString("D8");
            o["status"] = "1";
            string m = TrMarketPush(o["market_id"]);
            PushToAcct(o["acct_no"], TrOrderPush("Req" + m + "Order", o, ""));
            o["status"] = "o";
            PushToAcct(o["acct_no"], TrOrderPush("onRecvRsp" + m + "Order", o, "交易所已接受报单"));
            TrStartMatcher();
            TrTryMatch(o);
        }

        private Push TrOrderPush(string api, Row o, string msg)
        {
            Push p = new Push(api)
                .Set("orderNo", o["order_no"]).Set("localOrderNo", o["local_order_no"]).Set("acctNo", o["acct_no"])
                .Set("clientID", o["cust_id"]).Set("instID", o["prod_code"]).Set("buyOrSell", o["bs"])
                .Set("applyDate", o["apply_date"]).Set("applyTime", o["apply_time"]).Set("price", o["price"])
                .Set("amount", o["amount"]).Set("remainAmount", o["remain_amount"]).Set("status", o["status"])
                .Set("matchType", o["match_type"]).Set("RspMsg", msg);
            if (o["market_id"] == "02") p.Set("offSetFlag", o["offset_flag"]).Set("orderType", o["order_type"]);
            return p;
        }

        /// <summary>Fills the whole order at the quote when its price reaches it.</summary>
        private void TrTryMatch(Row o)
        {
            Row q = Store["quotes"].First("instID", o["prod_code"]);
            if (q == null) return;
            bool buy = o["bs"] == "b";
            double quote = buy ? q.Dbl("ask1") : q.Dbl("bid1");
            if (quote <= 0) quote = q.Dbl("last");
            if (quote <= 0) return;
            if (o["no_price"] != "1" && (buy ? o.Dbl("price") < quote : o.Dbl("price") > quote)) return;
            TrFill(o, quote, TrInt(o, "remain_amount"));
        }

        private void TrFill(Row o, double price, int vol)
        {
            string acct = o["acct_no"], prod = o["prod_code"], market = o["market_id"], bs = o["bs"];
            Row fund = Store["fund"].First("acct_no", acct);
            double unit = TrUnitOf(prod);
            double value = price * unit * vol;
            int amount = TrInt(o, "amount");
            double part = o.Dbl("froz_bal") * vol / amount;
            if (part > 0)
            {
                TrAdd(fund, "f_exch_froz_bal", -part);
                TrAdd(fund, "f_can_use_bal", part);
                TrAdd(fund, "f_can_get_bal", part);
            }
            double fee;
            if (market == "00")
            {
                fee = TrFareOf(prod, "101", price, vol);
                Row s = TrStorRow(acct, prod);
                double grams = unit * vol;
                if (bs == "b")
                {
                    TrAdd(s, "s_curr_amt", grams);
                    TrAdd(s, "s_can_use_amt", grams);
                    TrAdd(s, "s_real_buy_amt", grams);
                    TrAdd(fund, "f_buy_bal", value);
                    TrCash(fund, -value - fee);
                }
                else
                {
                    TrAdd(s, "s_entr_sell_amt", -grams);
                    TrAdd(s, "s_curr_amt", -grams);
                    TrAdd(s, "s_can_get_amt", -Math.Min(grams, s.Dbl("s_can_get_amt")));
                    TrAdd(s, "s_real_sell_amt", grams);
                    TrAdd(fund, "f_sell_bal", value);
                    TrCash(fund, value - fee);
                }
            }
            else
            {
                fee = TrFareOf(prod, "103", price, vol);
                Row p = TrPosiRow(acct, market, prod);
                string pre = market == "01" ? "t5_" : "td_";
                if (o["offset_flag"] == "0")
                {
                    string side = bs == "b" ? "long" : "short";
                    double margin = TrFareOf(prod, bs == "b" ? "105" : "125", price, vol);
                    int old = TrInt(p, pre + side + "_amt");
                    if (market == "02")
                    {
                        double avg = (p.Dbl("td_" + side + "_posi_avg_price") * old + price * vol) / (old + vol);
                        p["td_" + side + "_posi_avg_price"] = avg.ToString("0.00", TrInv);
                        p["td_" + side + "_open_avg_price"] = avg.ToString("0.00", TrInv);
                        TrAdd(p, "td_" + side + "_margin", margin);
                    }
                    TrAddInt(p, pre + side + "_amt", vol);
                    TrAddInt(p, pre + "can_use_" + side, vol);
                    TrAddInt(p, pre + "day_open_" + side, vol);
                    TrAdd(fund, "f_posi_margin", margin);
                    TrAdd(fund, "f_can_use_bal", -margin);
                    TrAdd(fund, "f_can_get_bal", -margin);
                    TrCash(fund, -fee);
                }
                else
                {
                    // 4043 sells to close a long position, 4044 buys to close a short one.
                    string side = bs == "s" ? "long" : "short";
                    int old = TrInt(p, "td_" + side + "_amt");
                    double release = old > 0 ? p.Dbl("td_" + side + "_margin") * vol / old : 0;
                    double avg = p.Dbl("td_" + side + "_posi_avg_price");
                    double profit = (side == "long" ? price - avg : avg - price) * unit * vol;
                    TrAddInt(p, "td_" + side + "_amt", -vol);
                    TrAddInt(p, "td_day_cov_" + side + "_froz", -vol);
                    TrAddInt(p, "td_day_cov_" + side, vol);
                    TrAdd(p, "td_" + side + "_margin", -release);
                    TrAdd(fund, "f_posi_margin", -release);
                    TrAdd(fund, "f_can_use_bal", release);
                    TrAdd(fund, "f_can_get_bal", release);
                    TrCash(fund, profit - fee);
                }
            }
            TrAdd(fund, "f_exch_fare", fee);

            int remain = TrInt(o, "remain_amount") - vol;
            o["remain_amount"] = remain.ToString();
            o["status"] = remain > 0 ? "p" : "c";
            int n = Interlocked.Increment(ref s_trorderSeq);
            Row m = Store["matches"].NewRow();
            m["acct_no"] = acct;
            m["match_no"] = Today + n.ToString("D8");
            m["order_no"] = o["order_no"];
            m["local_order_no"] = o["local_order_no"];
            m["exch_code"] = o["exch_code"];
            m["prod_code"] = prod;
            m["bs"] = bs;
            m["offset_flag"] = o["offset_flag"];
            m["price"] = price.ToString("0.00", TrInv);
            m["volume"] = vol.ToString();
            m["match_date"] = Today;
            m["match_time"] = DateTime.Now.ToString("HH:mm:ss");
            m["fee"] = TrMoney(fee);

            string mk = TrMarketPush(market);
            PushToAcct(acct, TrOrderPush("onRecvRtn" + mk + "Order", o, "成交"));
            PushToAcct(acct, new Push("onRecvRtn" + mk + "Match")
                .Set("matchNo", m["match_no"]).Set("orderNo", m["order_no"]).Set("localOrderNo", m["local_order_no"])
                .Set("acctNo", acct).Set("clientID", o["cust_id"]).Set("instID", prod).Set("buyOrSell", bs)
                .Set("offsetFlag", m["offset_flag"]).Set("matchDate", m["match_date"]).Set("matchTime", m["match_time"])
                .Set("price", m["price"]).Set("volume", m["volume"]).Set("matchType", o["match_type"]));
            RiskAfterFill(acct);
        }

        private static void TrCash(Row fund, double delta)
        {
            TrAdd(fund, "f_curr_bal", delta);
            TrAdd(fund, "f_can_use_bal", delta);
            TrAdd(fund, "f_can_get_bal", delta);
        }

        /// <summary>Cancels what is left of a live order: releases the frozen part and pushes the
        /// cancel return.</summary>
        private void TrCancelOrder(Row o)
        {
            if (o["status"] != "o" && o["status"] != "p" && o["status"] != "h") return;
            string acct = o["acct_no"];
            int remain = TrInt(o, "remain_amount"), amount = TrInt(o, "amount");
            double part = o.Dbl("froz_bal") * remain / amount;
            Row fund = Store["fund"].First("acct_no", acct);
            if (part > 0)
            {
                TrAdd(fund, "f_exch_froz_bal", -part);
                TrAdd(fund, "f_can_use_bal", part);
                TrAdd(fund, "f_can_get_bal", part);
            }
            if (o["market_id"] == "00" && o["bs"] == "s")
            {
                Row s = TrStorRow(acct, o["prod_code"]);
                double grams = TrUnitOf(o["prod_code"]) * remain;
                TrAdd(s, "s_entr_sell_amt", -grams);
                TrAdd(s, "s_can_use_amt", grams);
            }
            else if (o["offset_flag"] == "1")
            {
                Row p = TrPosiRow(acct, o["market_id"], o["prod_code"]);
                string side = o["bs"] == "s" ? "long" : "short";
                TrAddInt(p, "td_can_use_" + side, remain);
                TrAddInt(p, "td_day_cov_" + side + "_froz", -remain);
            }
            bool sent = o["status"] != "h";
            o["status"] = "d";
            o["cancel_time"] = DateTime.Now.ToString("HH:mm:ss");
            if (sent)
                PushToAcct(acct, new Push("onRecvRtn" + TrMarketPush(o["market_id"]) + "OrderCancel")
                    .Set("orderNo", o["order_no"]).Set("instID", o["prod_code"]).Set("clientID", o["cust_id"]));
        }

        /// <summary>T4087 快速下单: exch_type OPLG/OPSH/CLLG/CLSH on a deferred contract, price and
        /// volume; sent as the matching deferred order.</summary>
        public void T4087(Request req, Reply rsp)
        {
            string exch;
            switch (req["exch_type"])
            {
                case "OPLG": exch = "4041"; break;
                case "OPSH": exch = "4042"; break;
                case "CLLG": exch = "4043"; break;
                case "CLSH": exch = "4044"; break;
                default: rsp.Fail("交易类型错误：" + req["exch_type"]); return;
            }
            Request r = new Request(req.Head + "#acct_no=" + req["acct_no"] + "#prod_code=" + req["prod_code"]
                + "#entr_price=" + req["price"] + "#entr_amount=" + req["volume"] + "#", req.Port);
            TrPlaceOrder(r, rsp, exch);
            if (!rsp.Ok) return;
            rsp.Set("acct_type", Store["cust_acct"].First("acct_no", TrTraderAcct(req))["c_acct_type"]);
        }

        #endregion

        #region 定时撤单、交易时间

        /// <summary>T4061 (order_send_type 9): oper_flag 1 cancels auto_cancel_order_no at once
        /// (FrmTradeRequest 撤单); oper_flag 2 registers a timed cancel of it at auto_send_time_s
        /// ("yyyy-MM-dd HH:mm:ss").</summary>
        public void T4061(Request req, Reply rsp)
        {
            rsp.Set("oper_flag", req["oper_flag"]);
            if (req["order_send_type"] != "9") { rsp.Fail("不支持的发单方式：" + req["order_send_type"]); return; }
            Row o = Store["orders"].First("order_no", req["auto_cancel_order_no"]);
            if (o == null || (o["status"] != "o" && o["status"] != "p")) { rsp.Fail("报单不存在或已不能撤销：" + req["auto_cancel_order_no"]); return; }
            if (req["oper_flag"] == "1") { TrCancelOrder(o); return; }
            Table t = Store["auto_cancel"];
            Row c = t.NewRow();
            c["exch_date"] = SysDate("exch_date");
            c["seq_no"] = (t.Rows.Count).ToString("D8");
            c["acct_no"] = o["acct_no"];
            c["exch_code"] = o["exch_code"];
            c["prod_code"] = o["prod_code"];
            c["entr_price"] = o["price"];
            c["entr_amt"] = o["remain_amount"];
            c["send_type"] = "9";
            c["state"] = "01";
            c["cancel_time"] = req["auto_send_time_s"];
            c["cancel_time_e"] = req["auto_send_time_e"];
            c["order_no"] = o["order_no"];
            TrStartMatcher();
        }

        /// <summary>T4079 定时撤单登记: the order must have a pending timed cancel.</summary>
        public void T4079(Request req, Reply rsp)
        {
            if (Store["auto_cancel"].Rows.All(r => r["order_no"] != req["auto_cancel_order_no"] || r["state"] != "01"))
                rsp.Fail("没有该报单的定时撤单：" + req["auto_cancel_order_no"]);
        }

        /// <summary>T4076 撤销定时撤单后的确认: the timed cancel of acct_cancel_order_no must be revoked.</summary>
        public void T4076(Request req, Reply rsp)
        {
            if (Store["auto_cancel"].Rows.Any(r => r["order_no"] == req["acct_cancel_order_no"] && r["state"] == "01"))
                rsp.Fail("定时撤单尚未撤销：" + req["acct_cancel_order_no"]);
        }

        /// <summary>T4073: oper_flag 1 lists the account's timed cancels of exch_date as rows of 19
        /// columns ([1] seq_no, [8] state 01 pending, [9] cancel time, [18] order_no); 3 revokes
        /// seq_no; 4 converts an exchange time (HH:mm:ss) to the server's clock as
        /// try_m_exch_time "yyyy-MM-dd HH:mm:ss" (exchange clock offset sys exch_time_offset,
        /// seconds); 5 gives server_time.</summary>
        public void T4073(Request req, Reply rsp)
        {
            rsp.Set("oper_flag", req["oper_flag"]);
            Table t = Store["auto_cancel"];
            switch (req["oper_flag"])
            {
                case "1":
                    rsp.SetList("alm_result_list", t.Rows.Where(r => r["acct_no"] == TrTraderAcct(req) && (req["exch_date"] == "" || r["exch_date"] == req["exch_date"]))
                        .Select(r => (IList<string>)new[] { r["exch_date"], r["seq_no"], r["acct_no"], r["exch_code"], r["prod_code"], r["entr_price"],
                            r["entr_amt"], r["send_type"], r["state"], r["cancel_time"], r["cancel_time_e"], "", "", "", "", "", "", "", r["order_no"] }));
                    break;
                case "3":
                    Row c = t.First("seq_no", req["seq_no"]);
                    if (c == null || c["state"] != "01") { rsp.Fail("定时撤单不存在或已执行：" + req["seq_no"]); return; }
                    c["state"] = "03";
                    break;
                case "4":
                    DateTime ex;
                    if (!DateTime.TryParseExact(req["try_b_exch_time"], "HH:mm:ss", TrInv, DateTimeStyles.None, out ex)) { rsp.Fail("交易所时间格式错误！"); return; }
                    double off; double.TryParse(Store.Sys("exch_time_offset"), NumberStyles.Float, TrInv, out off);
                    rsp.Set("try_m_exch_time", ex.AddSeconds(off).ToString("yyyy-MM-dd HH:mm:ss"));
                    break;
                case "5":
                    rsp.Set("server_time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    break;
                default:
                    rsp.Fail("操作标志错误：" + req["oper_flag"]);
                    break;
            }
        }

        /// <summary>T4062 时间是否在交易时段内 (table trade_time, HH:mm:ss begin..end):
        /// time_in_tradertime 1 or 0.</summary>
        public void T4062(Request req, Reply rsp)
        {
            string tm = req["start_time"];
            bool inside = Store["trade_time"].Rows.Any(r => string.CompareOrdinal(r["begin_time"], tm) <= 0 && string.CompareOrdinal(tm, r["end_time"]) <= 0);
            rsp.Set("time_in_tradertime", inside ? "1" : "0");
        }

        #endregion

        #region 费率、测算

        private IList<string> TrFareRow(Row f)
        {
            return new[] { f["prod_code"], f["fare_model_id"], f["fare_type_id"], f["fare_type_name"], f["fare_mode_id"], f["fare_mode_name"], f["fare_value"] };
        }

        /// <summary>T2040 客户费率模板: alm_b_fare_list (exchange) and alm_m_fare_list (member) rows
        /// [prod_code, fare_model_id, fare_type_id, fare_type_name, fare_mode_id, fare_mode_name, fare_value].</summary>
        public void T2040(Request req, Reply rsp)
        {
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.SetList("alm_b_fare_list", Store["fare"].Where("side", "b").Select(TrFareRow));
            rsp.SetList("alm_m_fare_list", Store["fare"].Where("side", "m").Select(TrFareRow));
        }

        /// <summary>T2001 客户费率明细: rows [exch_date, fare_model_type, prod_code, prod_name,
        /// fee_code, fee_code_name, fare_mode, fare_mode_name, fare_value, fare_src], of prod_code
        /// when given.</summary>
        public void T2001(Request req, Reply rsp)
        {
            string date = req["exch_date"].Length > 0 ? req["exch_date"] : SysDate("exch_date");
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.Set("exch_date", date);
            rsp.Set("acct_no", TrTraderAcct(req));
            rsp.SetList("alm_fare_info", Store["fare"].Rows.Where(f => req["prod_code"] == "" || f["prod_code"] == req["prod_code"])
                .Select(f => (IList<string>)new[] { date, f["side"] == "b" ? "交易所费率" : "会员费率", f["prod_code"],
                    Store["prod_code"].First("prod_code", f["prod_code"]) == null ? "" : Store["prod_code"].First("prod_code", f["prod_code"])["prod_name"],
                    f["fare_type_id"], f["fare_type_name"], f["fare_mode_id"], f["fare_mode_name"], f["fare_value"], f["fare_model_id"] }));
        }

        /// <summary>T4078 按持仓比例计算委托手数: lots whose margin and fee use position_rate of
        /// the usable funds at the last price (entrust_volume "n.00").</summary>
        public void T4078(Request req, Reply rsp)
        {
            string acct = TrTraderAcct(req), prod = req["prod_code"];
            Row fund = Store["fund"].First("acct_no", acct);
            Row q = Store["quotes"].First("instID", prod);
            string market, bs, offset;
            if (fund == null || q == null || !TrOrderKind(req["exch_code"], out market, out bs, out offset)) { rsp.Fail("无法计算委托手数"); return; }
            double rate = req.Dbl("position_rate", 0);
            if (rate > 1) rate /= 100;
            double price = q.Dbl("last");
            double perLot = market == "00" ? price * TrUnitOf(prod) + TrFareOf(prod, "101", price, 1)
                : TrFareOf(prod, "103", price, 1) + TrFareOf(prod, bs == "b" ? "105" : "125", price, 1);
            int lots = perLot > 0 ? (int)(fund.Dbl("f_can_use_bal") * rate / perLot) : 0;
            rsp.Set("entrust_volume", lots.ToString("0.00", TrInv));
        }

        /// <summary>T9540 交易试算 (FrmCovTry 计算, FrmFundCal): for volume lots of prod_code by the
        /// order code exch_type at price (0: the last quote, sent back as cal_price), the contract
        /// value (exch_bal), the fee (exch_fare) and the margin an opening order freezes, as an
        /// order of that code computes them (delivery codes 4045..4048 are charged neither).</summary>
        public void T9540(Request req, Reply rsp)
        {
            string prod = req["prod_code"], market, bs, offset;
            Row pc = Store["prod_code"].First("prod_code", prod);
            if (pc == null) { rsp.Fail("合约代码不存在：" + prod); return; }
            bool order = TrOrderKind(req["exch_type"], out market, out bs, out offset);
            bool delivery = new[] { "4045", "4046", "4047", "4048" }.Contains(req["exch_type"]);
            if (!(order || delivery) || pc["market_id"] != (delivery ? "02" : market))
            { rsp.Fail("合约" + prod + "不能做该交易类型"); return; }
            int lots = req.Int("volume", 0);
            if (lots <= 0) { rsp.Fail("委托数量必须大于0！"); return; }
            Row q = Store["quotes"].First("instID", prod);
            double price = req.Dbl("price", 0);
            if (price <= 0 && q != null) price = q.Dbl("last");
            if (price <= 0) { rsp.Fail("委托价格无效！"); return; }
            rsp.Set("exch_bal", TrMoney(price * TrUnitOf(prod) * lots));
            rsp.Set("exch_fare", TrMoney(delivery ? 0 : TrFareOf(prod, market == "00" ? "101" : "103", price, lots)));
            rsp.Set("margin", TrMoney(delivery || market == "00" || offset == "1" ? 0 : TrFareOf(prod, bs == "b" ? "105" : "125", price, lots)));
            rsp.Set("cal_price", price.ToString("0.00", TrInv));
        }

        /// <summary>T4071 平仓试算: for closing cov_amount lots of prod_code (cov_bs b = close
        /// short, s = close long) at cov_price: usable funds after the close (released margin and
        /// profit in, fee out, as a fill books them), lots left, profit and fee.</summary>
        public void T4071(Request req, Reply rsp)
        {
            string acct = TrTraderAcct(req), prod = req["prod_code"];
            Row fund = Store["fund"].First("acct_no", acct);
            if (fund == null) { rsp.Fail("账户不存在：" + acct); return; }
            Row p = Store["posi_td"].Rows.FirstOrDefault(r => r["acct_no"] == acct && r["td_prod_code"] == prod);
            double price = req.Dbl("cov_price", 0);
            int lots = req.Int("cov_amount", 0);
            string side = req["cov_bs"] == "b" ? "short" : "long";
            int longs = p == null ? 0 : TrInt(p, "td_can_use_long"), shorts = p == null ? 0 : TrInt(p, "td_can_use_short");
            double avg = p == null ? 0 : p.Dbl("td_" + side + "_posi_avg_price");
            double profit = (side == "long" ? price - avg : avg - price) * TrUnitOf(prod) * lots;
            int held = p == null ? 0 : TrInt(p, "td_" + side + "_amt");
            double release = held > 0 ? p.Dbl("td_" + side + "_margin") * lots / held : 0;
            double fee = TrFareOf(prod, "103", price, lots);
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.Set("can_use_bal", TrMoney(fund.Dbl("f_can_use_bal") + release + profit - fee));
            rsp.Set("remain_long", (side == "long" ? longs - lots : longs).ToString());
            rsp.Set("remain_short", (side == "short" ? shorts - lots : shorts).ToString());
            rsp.Set("cov_surplus", TrMoney(profit));
            rsp.Set("cov_exch_fare", TrMoney(fee));
            rsp.Set("today_avaliable_offset_quota", TrMoney(fund.Dbl("f_avaliable_offset_quota")));
        }

        #endregion

        #region 条件单、特殊报单确认

        private static readonly string[] TrCondCols = { "seq_no", "acct_no", "cust_id", "order_send_type", "exch_code", "prod_code",
            "trigger_price_type", "operation", "trigger_value", "entr_price_type", "entr_price_offset_type", "entr_price_offset",
            "entr_amt", "due_date", "send_stat", "amt_type" };

        /// <summary>T4075 条件单/止盈止损单: oper_flag 1 lists the account's orders in
        /// htm_condition_order (filters prod_code, send_stat, seq_no, order_send_type), 2 adds,
        /// 3 modifies a waiting order, 4 cancels seq_no. send_stat 0 waiting, 2 cancelled.</summary>
        public void T4075(Request req, Reply rsp)
        {
            Table t = Store["cond_orders"];
            string acct = TrTraderAcct(req);
            rsp.Set("oper_flag", req["oper_flag"]);
            switch (req["oper_flag"])
            {
                case "2":
                case "3":
                    if (req.Int("entr_amt", 0) <= 0) { rsp.Fail("委托数量必须大于0！"); return; }
                    if (Store["prod_code"].First("prod_code", req["prod_code"]) == null) { rsp.Fail("合约代码不存在：" + req["prod_code"]); return; }
                    Row r = req["oper_flag"] == "2" ? t.NewRow() : t.Rows.FirstOrDefault(x => x["seq_no"] == req["seq_no"] && x["acct_no"] == acct);
                    if (r == null) { rsp.Fail("条件单不存在：" + req["seq_no"]); return; }
                    if (req["oper_flag"] == "3" && r["send_stat"] != "0") { rsp.Fail("条件单已触发或已撤销，不能修改"); return; }
                    foreach (string c in TrCondCols) if (req.Has(c)) r[c] = req[c];
                    r["acct_no"] = acct;
                    if (req["oper_flag"] == "2")
                    {
                        r["seq_no"] = (t.Rows.Count).ToString("D8");
                        r["exch_date"] = SysDate("exch_date");
                        r["o_time"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    r["send_stat"] = "0";
                    r["m_time"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    rsp.SetRow(r);
                    break;
                case "4":
                    Row d = t.Rows.FirstOrDefault(x => x["seq_no"] == req["seq_no"] && x["acct_no"] == acct);
                    if (d == null || d["send_stat"] != "0") { rsp.Fail("条件单不存在或已不能撤销：" + req["seq_no"]); return; }
                    d["send_stat"] = "2";
                    break;
                case "1":
                    IEnumerable<Row> q = t.Rows.Where(x => x["acct_no"] == acct);
                    foreach (string f in new[] { "prod_code", "send_stat", "seq_no", "order_send_type" })
                    {
                        string v = req[f];
                        if (v.Length > 0) q = q.Where(x => x[f] == v);
                    }
                    rsp.SetTable("htm_condition_order", t.Columns, q.ToList());
                    break;
                default:
                    rsp.Fail("操作标志错误：" + req["oper_flag"]);
                    break;
            }
        }

        /// <summary>T4088 特殊报单风险确认: oper_flag 1 reads the account's confirmation
        /// (confirm_flag, confirm_text), 2 records the customer's confirmation.</summary>
        public void T4088(Request req, Reply rsp)
        {
            string acct = TrTraderAcct(req);
            Table t = Store["special_confirm"];
            Row r = t.First("acct_no", acct);
            rsp.Set("oper_flag", req["oper_flag"]);
            if (req["oper_flag"] == "2")
            {
                if (r == null) { r = t.NewRow(); r["acct_no"] = acct; }
                r["confirm_flag"] = req["confirm_flag"];
                r["special_order_flag"] = req["special_order_flag"];
                r["confirm_time"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
            if (r != null) rsp.SetRow(r);
        }

        #endregion

        #region 强平单

        private static readonly string[] TrFlatCols = ("cust_id,cust_arr,cust_grade_id,acct_type,prod_code,derection,entr_price,entr_amount,float_id,order_status,"
            + "order_id,trans_price,trans_amount,float_oper,cancel_oper,entr_time,cancel_time,branch_id,branch_abbr,sbatchno,"
            + "scurrbal,sfloatsurplus,sriskdegree1,sriskdegree2,mem_margin,trans_margin,all_margin,prod_price").Split(',');

        /// <summary>T3069 强平单查询 (risk port): forced-liquidation orders of table flat_orders
        /// (cust_id = the trading account) filtered by acct_no, branch_id, instid, gene_type,
        /// order_status_set (list of statuses) and exch_date begin_date..end_date; rows in the
        /// column order FrmFlatManage shows.</summary>
        public void T3069(Request req, Reply rsp)
        {
            IEnumerable<Row> q = Store["flat_orders"].Rows;
            if (req["acct_no"].Length > 0) { string acct = TrTraderAcct(req); q = q.Where(r => r["cust_id"] == acct); }
            if (req["branch_id"].Length > 0) q = q.Where(r => r["branch_id"] == req["branch_id"]);
            if (req["instid"].Length > 0) q = q.Where(r => r["prod_code"] == req["instid"]);
            if (req["gene_type"].Length > 0) q = q.Where(r => r["gene_type"] == req["gene_type"]);
            if (req["order_status_set"].Length > 0)
            {
                List<string> set = req.List("order_status_set").Cast<object>().Select(x => Convert.ToString(x)).ToList();
                q = q.Where(r => set.Contains(r["order_status"]));
            }
            if (req["begin_date"].Length > 0) q = q.Where(r => string.CompareOrdinal(r["exch_date"], req["begin_date"]) >= 0);
            if (req["end_date"].Length > 0) q = q.Where(r => string.CompareOrdinal(r["exch_date"], req["end_date"]) <= 0);
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.SetList("alm_result", q.Select(r => (IList<string>)r.Cells(TrFlatCols)));
        }

        #endregion
    }
}
