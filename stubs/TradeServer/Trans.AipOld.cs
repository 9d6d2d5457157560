// Stand-in for the bank's trading server (not part of the terminal): the older regular-investment
// (定投) transactions TSxxx of the aipgold screens (FrmTradeRequest, FrmTradeBuyCommit,
// FrmTradeSellCommit, FrmAipPlanManage, FrmAipPwdModify), sent by AipMsgUtil with the exchange
// code taken from the request class name (ReqTS607 -> "S607" -> TS607).
// They work on the accumulation tables of Trans.Aip.cs: an old 定投 product (aip_type) is an
// accumulation product (aip_prod, aip_type = aip_prod_code) with the extra limits of table
// aipold_type; holdings are aip_storage (summed per product over the protocols), the money is
// aip_fund, trades are aip_flow, plans are aip_plan (a 定投 plan is one with a term,
// invest_time_value months). The aipgold screens never set AipGlobal.login_account_no, so they
// send an empty account_no: an empty account is the requesting user's savings account
// (users.bank_acct_no, a pim_acct row of the user's customer). Code tables: aipold_code.
using System;
using System.Collections.Generic;
using System.Linq;

namespace TradeServer
{
    public partial class Trans
    {
        #region 定投 helpers

        /// <summary>The savings account of the request's account_no (of the requesting user's
        /// customer), or the user's own one when account_no is empty.</summary>
        private Row AipOldAccount(Request req, Reply rsp)
        {
            Row u = UserOf(req);
            string cust = u == null ? req.UserId : u["cust_id"];
            string no = req["account_no"].Length > 0 ? req["account_no"] : (u == null ? "" : u["bank_acct_no"]);
            Row a = Store["pim_acct"].Rows.FirstOrDefault(r => r["customer_id"] == cust && r["account_no"] == no);
            if (a == null) rsp.Fail("定投账户不存在：" + no);
            return a;
        }

        private Row AipOldType(Request req, Reply rsp)
        {
            Row prod = AipProd(req["aip_type"]);
            if (prod == null || prod["trans_state"] != "1") { rsp.Fail("定投产品不可交易：" + req["aip_type"]); return null; }
            return prod;
        }

        private IEnumerable<Row> AipOldHoldings(Row acct, string prodCode)
        {
            return Store["aip_storage"].Rows.Where(s => s["account_no"] == acct["account_no"] && (prodCode.Length == 0 || s["aip_prod_code"] == prodCode));
        }

        /// <summary>Grams of a product of the account booked for redemption and not yet taken
        /// (aip_pickup state 1; the part beyond the holding was paid in money).</summary>
        private double AipOldTakeFrozen(Row acct, string prodCode)
        {
            return Store["aip_pickup"].Rows.Where(p => p["account_no"] == acct["account_no"] && p["aip_prod_code"] == prodCode && p["pickup_state"] == "1")
                .Sum(p => p.Dbl("app_amount") - p.Dbl("over_weight"));
        }

        /// <summary>A subscription (bs b) or redemption (bs s) of a product at its published price
        /// (TS602 b_price, which both FrmTradeBuyCommit and FrmTradeSellCommit trade at: the
        /// reference price), checked against its limits and the holding: grams, money, fee and
        /// price; false with rsp set when it cannot be done (a price sent that was not the
        /// published one within the last minute too; one that was is traded at). aip_mode 1 gives
        /// money (aip_bal or match_bal), 2 grams (aip_amount).</summary>
        private bool AipOldQuote(Request req, Reply rsp, Row acct, Row prod, string bs, ref double money, out double grams, out double price, out double fare)
        {
            price = AipPrices(prod)[0];
            grams = 0; fare = 0;
            double sent = req.Dbl(req.Has("match_price") ? "match_price" : "price", 0);
            if (sent > 0 && !AipPriceQuoted(prod, 0, sent)) { rsp.Fail("产品价格已变动，最新价格：" + Num(price, 2)); return false; }
            if (sent > 0) price = sent;
            if (bs == "b")
            {
                if (req["aip_mode"] == "1")
                {
                    if (money <= 0) { rsp.Fail("认购金额必须大于0"); return false; }
                    if (money < prod.Dbl("buy_min_bal")) { rsp.Fail("认购金额不能低于起点金额" + prod["buy_min_bal"] + "元"); return false; }
                    if (prod.Dbl("buy_max_bal") > 0 && money > prod.Dbl("buy_max_bal")) { rsp.Fail("认购金额超过单笔上限" + prod["buy_max_bal"] + "元"); return false; }
                    grams = Math.Round(money / price, 4);
                }
                else
                {
                    grams = req.Dbl("aip_amount", 0);
                    if (grams <= 0) { rsp.Fail("认购重量必须大于0克"); return false; }
                    if (grams < prod.Dbl("buy_min_weight")) { rsp.Fail("认购重量不能低于起点重量" + prod["buy_min_weight"] + "克"); return false; }
                    if (prod.Dbl("buy_max_weight") > 0 && grams > prod.Dbl("buy_max_weight")) { rsp.Fail("认购重量超过单笔上限" + prod["buy_max_weight"] + "克"); return false; }
                    money = Math.Round(grams * price, 2);
                }
                fare = AipFare(prod, money);
                if (AipFund(acct["account_no"]).Dbl("curr_bal") < money + fare) { rsp.Fail("储蓄账户余额不足"); return false; }
            }
            else
            {
                grams = req.Dbl("aip_amount", 0);
                Row extra = Store["aipold_type"].First("aip_type", prod["aip_prod_code"]);
                double min = extra == null ? 0 : extra.Dbl("back_min_weight");
                if (grams <= 0) { rsp.Fail("赎回重量必须大于0克"); return false; }
                if (grams < min) { rsp.Fail("赎回重量不能低于起点重量" + extra["back_min_weight"] + "克"); return false; }
                if (prod.Dbl("sell_max_weight") > 0 && grams > prod.Dbl("sell_max_weight")) { rsp.Fail("赎回重量超过单笔上限" + prod["sell_max_weight"] + "克"); return false; }
                if (grams > AipOldHoldings(acct, prod["aip_prod_code"]).Sum(s => s.Dbl("curr_can_use")) + 1e-9) { rsp.Fail("赎回重量大于可用库存"); return false; }
                money = Math.Floor(grams * price * 100) / 100;
                fare = AipFare(prod, money);
            }
            money = Math.Round(money, 2);
            return true;
        }

        private static string AipOldBs(string tradeType)
        {
            return tradeType == "buy" || tradeType == "plan" || tradeType == "convert_in" || tradeType == "pickup_cancel" ? "b" : "s";
        }

        private static string AipOldMemo(string tradeType)
        {
            switch (tradeType)
            {
                case "buy": return "主动认购";
                case "sell": return "赎回";
                case "plan": return "定投扣款";
                case "convert_out": return "产品转换转出";
                case "convert_in": return "产品转换转入";
                case "pickup": return "预约兑换";
                case "pickup_cancel": return "预约兑换撤销";
                default: return tradeType;
            }
        }

        #endregion

        #region 代码、产品、价格

        /// <summary>TS100 代码表: htm_code_list (code_type, code_id, code_desc) of table
        /// aipold_code, all or of code_type.</summary>
        public void TS100(Request req, Reply rsp)
        {
            Table t = Store["aipold_code"];
            string type = req["code_type"].Trim();
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.SetTable("htm_code_list", new[] { "code_type", "code_id", "code_desc" },
                type.Length > 0 ? t.Where("code_type", type).ToList() : t.Rows);
        }

        /// <summary>TS224 定投类型: the products (aip_prod, with the redemption limits and remarks of
        /// aipold_type) as htm_result rows in the fields of RspTS224.</summary>
        public void TS224(Request req, Reply rsp)
        {
            Table t = new Table("aip_type");
            foreach (Row prod in Store["aip_prod"].Rows.Where(r => req["aip_type"].Length == 0 || r["aip_prod_code"] == req["aip_type"]))
            {
                Row extra = Store["aipold_type"].First("aip_type", prod["aip_prod_code"]);
                Row r = t.NewRow();
                r["aip_type"] = prod["aip_prod_code"];
                r["type_name"] = prod["aip_prod_name"];
                r["trans_stat"] = prod["trans_state"];
                r["aip_mode"] = prod["aip_mode"];
                foreach (string c in new[] { "min_bal", "step_bal", "max_bal", "buy_min_bal", "buy_step_bal", "buy_max_bal", "buy_min_weight", "buy_step_weight", "buy_max_weight" })
                    r[c] = prod[c];
                r["back_max_weight"] = prod["sell_max_weight"];
                foreach (string c in new[] { "back_min_weight", "back_step_weight", "fund_freeze_rate", "max_passive_amt", "remark" })
                    r[c] = extra == null ? "" : extra[c];
            }
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.SetTable("htm_result", t.Columns, t.Rows);
        }

        /// <summary>TS602 公布价格: per product today's prices in htm_pub_price: bourse_price (the
        /// exchange quote it follows), reference_price and b_price, the price 定投 subscriptions and
        /// redemptions are done at (both screens show b_price): the reference price.</summary>
        public void TS602(Request req, Reply rsp)
        {
            Table t = new Table("pub_price");
            foreach (Row prod in Store["aip_prod"].Rows.Where(r => req["aip_type"].Length == 0 || r["aip_prod_code"] == req["aip_type"]))
            {
                double[] p = AipPrices(prod);
                Row q = Store["quotes"].First("instID", prod["relate_prod_code"]);
                Row r = t.NewRow();
                r["exch_date"] = SysDate("aip_exch_date");
                r["aip_type"] = prod["aip_prod_code"];
                r["type_name"] = prod["aip_prod_name"];
                r["bourse_price"] = Num(q != null && q.Dbl("last") > 0 ? q.Dbl("last") : prod.Dbl("price"), 2);
                r["reference_price"] = Num(p[0], 2);
                r["b_price"] = Num(p[0], 2);
            }
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.SetTable("htm_pub_price", t.Columns, t.Rows);
        }

        #endregion

        #region 认购、赎回

        /// <summary>TS605 委托试算 (oper_flag 0): the grams (aip_amount), money (exch_bal) and fee
        /// (fare) of a subscription (bs b; aip_mode 1 from aip_bal yuan, 2 from aip_amount grams)
        /// or a redemption (bs s, aip_amount grams) at the price sent.</summary>
        public void TS605(Request req, Reply rsp)
        {
            Row acct = AipOldAccount(req, rsp);
            Row prod = acct == null ? null : AipOldType(req, rsp);
            if (prod == null) return;
            double money = req.Dbl("aip_bal", 0), grams, price, fare;
            if (!AipOldQuote(req, rsp, acct, prod, req["bs"], ref money, out grams, out price, out fare)) return;
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.Set("aip_amount", Num(grams, 4)).Set("exch_bal", Num(money, 2)).Set("fare", Num(fare, 2)).Set("price", Num(price, 2));
        }

        /// <summary>TS604 定投委托: oper_flag 2 主动认购 (bs_flag b) pays money and fee from the savings
        /// balance and adds the grams to the product's holding; oper_flag 3 赎回 (bs_flag s) takes the
        /// grams from the holdings and pays money less fee into the balance. Each is done at once
        /// and written to aip_flow (the trade list of TS608).</summary>
        public void TS604(Request req, Reply rsp)
        {
            if (req["oper_flag"] != "2" && req["oper_flag"] != "3") { rsp.Fail("不支持的操作：" + req["oper_flag"]); return; }
            Row acct = AipOldAccount(req, rsp);
            Row prod = acct == null ? null : AipOldType(req, rsp);
            if (prod == null) return;
            string bs = req["oper_flag"] == "2" ? "b" : "s";
            double money = req.Dbl("match_bal", 0), grams, price, fare;
            if (!AipOldQuote(req, rsp, acct, prod, bs, ref money, out grams, out price, out fare)) return;
            Row fund = AipFund(acct["account_no"]);
            List<string> seqs = new List<string>();
            if (bs == "b")
            {
                Row s = AipOldHoldings(acct, prod["aip_prod_code"]).FirstOrDefault() ?? AipStorage(acct, "", prod, true);
                fund.SetDbl("curr_bal", fund.Dbl("curr_bal") - money - fare, 2);
                AipMove(s, grams, money);
                s.SetDbl("accu_buy_amt", s.Dbl("accu_buy_amt") + grams, 5);
                seqs.Add(AipFlow(s, "buy", grams, price, money, fare));
            }
            else
            {
                fund.SetDbl("curr_bal", fund.Dbl("curr_bal") + money - fare, 2);
                double left = grams;
                foreach (Row s in AipOldHoldings(acct, prod["aip_prod_code"]).Where(h => h.Dbl("curr_can_use") > 0).ToList())
                {
                    double g = Math.Min(left, s.Dbl("curr_can_use"));
                    AipMove(s, -g, 0);
                    s.SetDbl("accu_sell_amt", s.Dbl("accu_sell_amt") + g, 5);
                    // The money and the fee go on the first line.
                    seqs.Add(AipFlow(s, "sell", g, price, seqs.Count == 0 ? money : 0, seqs.Count == 0 ? fare : 0));
                    left = Math.Round(left - g, 5);
                    if (left <= 0) break;
                }
            }
            foreach (string seq in seqs)
            {
                Row f = Store["aip_flow"].First("seq_no", seq);
                f["aip_mode"] = req["aip_mode"];
                f["entr_source"] = "1";
            }
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.Set("order_no", seqs[0]).Set("exch_date", SysDate("aip_exch_date")).Set("account_no", acct["account_no"])
               .Set("aip_type", prod["aip_prod_code"]).Set("bs_flag", bs).Set("aip_mode", req["aip_mode"])
               .Set("match_amount", Num(grams, 4)).Set("match_bal", Num(money, 2)).Set("match_price", Num(price, 2))
               .Set("exch_fare", Num(fare, 2)).Set("deal_stat", "1");
        }

        #endregion

        #region 账户、交易流水

        /// <summary>TS607 定投账户 (oper_flag 1): the account (acct_no the customer number, account_no,
        /// cust_name), its totals (buy_fund money and buy_amt grams subscribed, avg_price,
        /// back_bal money redeemed, month_wait_bal the savings balance left to invest, surplus the
        /// holdings' worth at the published price less their cost) and one msg row per product held.</summary>
        public void TS607(Request req, Reply rsp)
        {
            Row acct = AipOldAccount(req, rsp);
            if (acct == null) return;
            List<Row> hold = AipOldHoldings(acct, "").ToList();
            List<Row> flows = Store["aip_flow"].Where("account_no", acct["account_no"]).ToList();
            double buyFund = flows.Where(f => f["trade_type"] == "buy" || f["trade_type"] == "plan").Sum(f => f.Dbl("bal"));
            double buyAmt = flows.Where(f => f["trade_type"] == "buy" || f["trade_type"] == "plan").Sum(f => f.Dbl("amount"));
            double backBal = flows.Where(f => f["trade_type"] == "sell").Sum(f => f.Dbl("bal"));
            double surplus = 0;
            Table t = new Table("msg");
            foreach (string code in hold.Select(s => s["aip_prod_code"]).Distinct())
            {
                List<Row> hs = hold.Where(s => s["aip_prod_code"] == code).ToList();
                Row prod = AipProd(code);
                if (prod != null) surplus += hs.Sum(s => s.Dbl("curr_amt")) * AipPrices(prod)[0] - hs.Sum(s => s.Dbl("cost"));
                Row r = t.NewRow();
                r["aip_type"] = code;
                r["type_name"] = prod == null ? hs[0]["aip_prod_name"] : prod["aip_prod_name"];
                foreach (string c in new[] { "curr_amt", "curr_can_use", "sell_froz_amt" })
                    r[c] = Num(hs.Sum(s => s.Dbl(c)), 4);
                r["take_froz_amt"] = Num(AipOldTakeFrozen(acct, code), 4);
            }
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.Set("exch_date", SysDate("aip_exch_date")).Set("acct_no", acct["customer_id"]).Set("account_no", acct["account_no"])
               .Set("cust_name", CustomerName(acct["customer_id"]))
               .Set("buy_fund", Num(buyFund, 2)).Set("buy_amt", Num(buyAmt, 4)).Set("avg_price", Num(buyAmt > 0 ? buyFund / buyAmt : 0, 2))
               .Set("back_bal", Num(backBal, 2)).Set("month_wait_bal", Num(AipFund(acct["account_no"]).Dbl("curr_bal"), 2))
               .Set("surplus", Num(surplus, 2));
            rsp.SetTable("msg", t.Columns, t.Rows);
        }

        /// <summary>TS608 交易流水 (oper_flag 1): the account's trades (aip_flow), newest first, as
        /// msg rows in the fields of RspTS608 (bs_flag b/s, memo the kind of trade).</summary>
        public void TS608(Request req, Reply rsp)
        {
            Row acct = AipOldAccount(req, rsp);
            if (acct == null) return;
            string name = CustomerName(acct["customer_id"]);
            Table t = new Table("msg");
            foreach (Row f in Store["aip_flow"].Where("account_no", acct["account_no"]).OrderByDescending(f => f["exch_date"] + f["exch_time"] + f["seq_no"]).ToList())
            {
                if (req["entr_source"].Length > 0 && f["entr_source"] != req["entr_source"]) continue;
                Row prod = AipProd(f["aip_prod_code"]);
                Row r = t.NewRow();
                r["entr_date"] = f["exch_date"];
                r["exch_date"] = f["exch_date"];
                r["order_no"] = f["seq_no"];
                r["acct_no"] = acct["customer_id"];
                r["account_no"] = acct["account_no"];
                r["cust_name"] = name;
                r["aip_type"] = f["aip_prod_code"];
                r["type_name"] = prod == null ? f["aip_prod_code"] : prod["aip_prod_name"];
                r["aip_mode"] = f["aip_mode"];
                r["bs_flag"] = AipOldBs(f["trade_type"]);
                r["match_bal"] = f["bal"];
                r["match_amount"] = f["amount"];
                r["match_price"] = f["price"];
                r["exch_fare"] = f["exch_fare"];
                r["deal_stat"] = "1";
                r["entr_source"] = f["entr_source"];
                r["memo"] = AipOldMemo(f["trade_type"]);
            }
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.SetTable("msg", t.Columns, t.Rows);
        }

        #endregion

        #region 定投计划

        /// <summary>Checks of a plan's amount against the product's plan limits (min_bal, max_bal)
        /// and its term (invest_time_value, years).</summary>
        private bool AipOldPlanCheck(Request req, Reply rsp, Row prod)
        {
            double amount = req.Dbl("aip_amount", 0);
            if (amount <= 0) { rsp.Fail("定投金额必须大于0"); return false; }
            if (amount < prod.Dbl("min_bal")) { rsp.Fail("定投金额不能低于起点金额" + prod["min_bal"] + "元"); return false; }
            if (prod.Dbl("max_bal") > 0 && amount > prod.Dbl("max_bal")) { rsp.Fail("定投金额超过上限" + prod["max_bal"] + "元"); return false; }
            if (req.Int("invest_time_value", 0) <= 0) { rsp.Fail("定投期数不能为空"); return false; }
            return true;
        }

        /// <summary>TS601 定投计划. oper_flag 0: the products (htm_aip_type). 1: the account's 定投
        /// plans (aip_plan rows with a term) by plan_stat and opening date start_date..end_date
        /// (htm_aip_plan). 2 adds a monthly plan of aip_amount yuan for invest_time_value years
        /// (kept as months, end_exch_date the last month); 3 changes amount, term and defer_flag
        /// of the running plan serial_no; 4 ends it (plan_stat 2, end_exch_date today).</summary>
        public void TS601(Request req, Reply rsp)
        {
            rsp.Set("oper_flag", req["oper_flag"]);
            if (req["oper_flag"] == "0")
            {
                Table types = new Table("aip_type");
                foreach (Row prod in Store["aip_prod"].Where("trans_state", "1"))
                {
                    Row extra = Store["aipold_type"].First("aip_type", prod["aip_prod_code"]);
                    Row r = types.NewRow();
                    r["aip_type"] = prod["aip_prod_code"];
                    r["type_name"] = prod["aip_prod_name"];
                    r["min_bal"] = prod["min_bal"];
                    r["step_bal"] = prod["step_bal"];
                    r["max_bal"] = prod["max_bal"];
                    r["remark"] = extra == null ? "" : extra["remark"];
                }
                rsp.SetTable("htm_aip_type", types.Columns, types.Rows);
                return;
            }
            Row acct = AipOldAccount(req, rsp);
            if (acct == null) return;
            Row plan = null;
            if (req["oper_flag"] == "3" || req["oper_flag"] == "4")
            {
                plan = Store["aip_plan"].Rows.FirstOrDefault(p => p["protocol_id"] == req["serial_no"] && p["account_no"] == acct["account_no"]);
                if (plan == null) { rsp.Fail("定投计划不存在：" + req["serial_no"]); return; }
                if (plan["plan_stat"] != "1") { rsp.Fail("定投计划已终止：" + req["serial_no"]); return; }
            }
            switch (req["oper_flag"])
            {
                case "1":
                    Table t = new Table("aip_plan");
                    foreach (Row p in Store["aip_plan"].Rows.Where(p => p["account_no"] == acct["account_no"] && p["invest_time_value"].Length > 0
                        && (req["plan_stat"].Length == 0 || p["plan_stat"] == req["plan_stat"])
                        && (req["start_date"].Length == 0 || string.CompareOrdinal(p["o_date"], req["start_date"]) >= 0)
                        && (req["end_date"].Length == 0 || string.CompareOrdinal(p["o_date"], req["end_date"]) <= 0)))
                    {
                        Row r = t.NewRow();
                        r["serial_no"] = p["protocol_id"];
                        r["account_no"] = p["account_no"];
                        r["aip_type"] = p["aip_prod_code"];
                        r["type_name"] = p["aip_prod_name"];
                        r["aip_amount"] = p["aip_amount"];
                        r["invest_time_value"] = p["invest_time_value"];
                        r["plan_stat"] = p["plan_stat"];
                        r["fail_times"] = p["fail_times"].Length > 0 ? p["fail_times"] : "0";
                        r["end_exch_date"] = p["end_exch_date"];
                        r["defer_flag"] = p["defer_flag"];
                        r["e_exch_time"] = p["e_exch_time"];
                    }
                    rsp.SetTable("htm_aip_plan", t.Columns, t.Rows);
                    return;
                case "2":
                    {
                        Row prod = AipOldType(req, rsp);
                        if (prod == null || !AipOldPlanCheck(req, rsp, prod)) return;
                        Row p = Store["aip_plan"].NewRow();
                        string protocol = "AIP" + Today + AipNextSeq("protocol").ToString("0000");
                        int months = req.Int("invest_time_value", 0) * 12;
                        p["protocol_id"] = protocol;
                        p["customer_id"] = acct["customer_id"];
                        p["customer_name"] = CustomerName(acct["customer_id"]);
                        p["account_no"] = acct["account_no"];
                        p["aip_prod_code"] = prod["aip_prod_code"];
                        p["aip_prod_name"] = prod["aip_prod_name"];
                        p["aip_mode"] = "1";
                        p["aip_amount"] = req["aip_amount"];
                        p["aip_periods"] = "3";
                        p["accu_deduct_bal"] = "0";
                        p["refer_surplus"] = "0";
                        p["deduct_times"] = "0";
                        p["plan_stat"] = "1";
                        p["o_date"] = Today;
                        p["m_date"] = Today;
                        p["invest_time_value"] = months.ToString();
                        p["end_exch_date"] = DateTime.Now.Date.AddMonths(months).ToString("yyyyMMdd");
                        p["defer_flag"] = req["defer_flag"];
                        p["fail_times"] = "0";
                        p["e_exch_time"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        rsp.Set("serial_no", protocol);
                        return;
                    }
                case "3":
                    {
                        Row prod = AipProd(plan["aip_prod_code"]);
                        if (prod == null || !AipOldPlanCheck(req, rsp, prod)) return;
                        int months = req.Int("invest_time_value", 0) * 12;
                        plan["aip_amount"] = req["aip_amount"];
                        plan["invest_time_value"] = months.ToString();
                        plan["end_exch_date"] = DateTime.ParseExact(plan["o_date"], "yyyyMMdd", null).AddMonths(months).ToString("yyyyMMdd");
                        plan["defer_flag"] = req["defer_flag"];
                        plan["m_date"] = Today;
                        rsp.Set("serial_no", plan["protocol_id"]);
                        return;
                    }
                case "4":
                    plan["plan_stat"] = "2";
                    plan["end_exch_date"] = Today;
                    plan["m_date"] = Today;
                    rsp.Set("serial_no", plan["protocol_id"]);
                    return;
                default:
                    rsp.Fail("不支持的操作：" + req["oper_flag"]);
                    return;
            }
        }

        #endregion

        #region 密码

        /// <summary>TS211 登录密码修改 (oper_flag 1): old_login_pwd must be the hash of the current
        /// login password of the user acct_no names; login_pwd (a hash) is checked at the next login.</summary>
        public void TS211(Request req, Reply rsp)
        {
            Row user = UserByAcctField(req);
            if (user == null) { rsp.Fail("用户不存在"); return; }
            if (!SameHash(PwdHash(user), req["old_login_pwd"])) { rsp.Fail("原密码错误！"); return; }
            if (req["login_pwd"].Length == 0) { rsp.Fail("新密码不能为空！"); return; }
            user["user_pwd_md5"] = req["login_pwd"];
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.Msg = "修改密码成功";
        }

        #endregion
    }
}
