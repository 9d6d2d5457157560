// Stand-in for the bank's trading server (not part of the terminal): the accumulation-gold (积存金)
// transactions of transAIPGS (T82xxxxx) and the dealer hedge task of transRCS (T8301101). The
// savings accounts are those of pim_acct (T8008002 in Trans.Cust.cs lists them), the customer
// names those of cust_info. Tables (seed.aip.txt): aip_fund, aip_prod, aip_branch, aip_storage,
// aip_flow, aip_plan, aip_notice, aip_take_prod, aip_pickup, aip_contact, aip_hedge_fill. Row layouts of the alm_* lists are
// the column orders the screens index by position (see each method).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace TradeServer
{
    public partial class Trans
    {
        #region 积存金 helpers

        private static readonly CultureInfo AipCulture = CultureInfo.InvariantCulture;

        /// <summary>T8200071/72 alm_aip_storage row: indexes 0-17 as AipTransUtil.GetCurrStorageInfo reads them.</summary>
        private static readonly string[] AipStorageCols = { "account_no", "customer_id", "customer_name", "protocol_id", "aip_prod_code",
            "aip_prod_name", "relate_type", "curr_amt", "curr_can_use", "sell_froz_amt", "impawn_froz_amt", "accu_buy_amt", "accu_sell_amt",
            "refer_price", "prod_source", "seq_num", "price_lowest", "price_highest" };

        /// <summary>T8200082 alm_aip_prod row (FrmAipProdDetail sColumnName).</summary>
        private static readonly string[] AipProdCols = { "aip_prod_code", "aip_prod_name", "relate_prod_code", "aip_mode", "aip_prod_periods",
            "is_impawn", "buy_min_bal", "buy_step_bal", "buy_max_bal", "buy_min_weight", "buy_step_weight", "buy_max_weight", "sell_max_weight",
            "min_bal", "step_bal", "max_bal", "trans_state", "seq_num" };

        /// <summary>T8200011 alm_aip_plan row (Query_AipAcctPlanDetail sColumnName).</summary>
        private static readonly string[] AipPlanCols = { "protocol_id", "customer_id", "customer_name", "account_no", "aip_prod_code",
            "aip_prod_name", "aip_mode", "aip_amount", "aip_periods", "accu_deduct_bal", "refer_price", "refer_surplus", "deduct_times",
            "plan_stat", "o_date", "m_date", "end_exch_date", "curr_amt", "curr_can_use", "sell_froz_amt", "impawn_froz_amt", "accu_buy_amt",
            "accu_sell_amt", "accu_sell_bal", "seq_num" };

        /// <summary>T8200121 alm_aip_take_flow row: 0-24 as FrmPickupGoodsCancle reads them, 25 seq_num, 30 exch_date
        /// (Query_AipAcctEarlyPickupDetail).</summary>
        private static readonly string[] AipPickupCols = { "account_no", "protocol_id", "aip_prod_code", "aip_prod_name", "pickup_prod_code",
            "pickup_prod_name", "app_amount", "add_bal", "is_agency", "agency_name", "agency_papers", "agency_card", "order_pickup_branch_id",
            "order_pickup_branch_name", "order_pickup_branch_addr", "order_pickup_branch_phone", "order_breach_cost", "trade_date",
            "pickup_date", "c_exch_time", "pickup_state", "local_sheet_no", "term_type", "add_amount", "pickup_end_date", "seq_num",
            "customer_id", "app_num", "over_weight", "broker_id", "exch_date" };

        /// <summary>T8200181 alm_take_prod row (FrmPickupGoodsApply sColumnName1).</summary>
        private static readonly string[] AipTakeProdCols = { "aip_prod_code", "take_prod_code", "take_prod_name", "product_quality",
            "product_unit", "single_specification", "single_weight", "product_sell_type" };

        private static string Num(double v, int digits)
        {
            return Math.Round(v, digits).ToString("0." + new string('0', digits), AipCulture);
        }

        private static string NowTime { get { return DateTime.Now.ToString("HHmmss"); } }

        /// <summary>Next number of a counter kept in table "sys" (name aip_seq_&lt;kind&gt;).</summary>
        private int AipNextSeq(string kind)
        {
            int n;
            int.TryParse(Store.Sys("aip_seq_" + kind), out n);
            n++;
            Store.SetSys("aip_seq_" + kind, n.ToString());
            return n;
        }

        /// <summary>The savings account of the request (pim_acct, the accounts T8008002 lists), when
        /// it belongs to the requesting user's customer.</summary>
        private Row AipAccount(Request req, Reply rsp)
        {
            Row u = UserOf(req);
            string cust = u == null ? req.UserId : u["cust_id"];
            Row a = Store["pim_acct"].Rows.FirstOrDefault(r => r["account_no"] == req["account_no"] && r["customer_id"] == cust);
            if (a == null) rsp.Fail("储蓄账户不存在：" + req["account_no"]);
            return a;
        }

        /// <summary>The trade password check when is_ver_pwd is 1: exch_pwd is CommUtil.MD5 of the
        /// password of the account's customer (users.user_pwd of the user with that cust_id).</summary>
        private bool AipPwdOk(Request req, Reply rsp, Row acct)
        {
            if (req["is_ver_pwd"] != "1") return true;
            Row u = Store["users"].First("cust_id", acct["customer_id"]);
            if (u == null || !PasswordMatches(u, req["exch_pwd"]))
            {
                rsp.Fail("贵金属交易密码错误！");
                return false;
            }
            return true;
        }

        private Row AipProd(string code)
        {
            return Store["aip_prod"].First("aip_prod_code", code);
        }

        /// <summary>Prices of a product: [reference, buy-back (bank buys), sell (bank sells)]. The
        /// reference is the last quote of relate_prod_code (or the one given) plus price_premium (or
        /// the seed price when there is no quote); buy_spread and sell_spread lie either side of it.</summary>
        private double[] AipPrices(Row prod, double last = 0)
        {
            Row q = Store["quotes"].First("instID", prod["relate_prod_code"]);
            if (last <= 0) last = q != null && q.Dbl("last") > 0 ? q.Dbl("last") : prod.Dbl("price");
            double p = last + prod.Dbl("price_premium");
            p = Math.Round(p, 2);
            return new[] { p, Math.Round(p - prod.Dbl("buy_spread"), 2), Math.Round(p + prod.Dbl("sell_spread"), 2) };
        }

        /// <summary>Whether a price sent is the product's price i (of AipPrices) now or at a quote
        /// of relate_prod_code pushed within the last minute (table quote_hist).</summary>
        private bool AipPriceQuoted(Row prod, int i, double sent)
        {
            IEnumerable<double> lasts = Store["quote_hist"].Where("instID", prod["relate_prod_code"])
                .Where(h => DateTime.Now.Ticks - long.Parse(h["ticks"]) <= TimeSpan.TicksPerMinute).Select(h => h.Dbl("last"));
            return new[] { AipPrices(prod)[i] }.Concat(lasts.Select(l => AipPrices(prod, l)[i])).Any(p => Math.Abs(sent - p) < 0.005);
        }

        private Row AipFund(string acct)
        {
            Row f = Store["aip_fund"].First("account_no", acct);
            if (f == null)
            {
                f = Store["aip_fund"].NewRow();
                f["account_no"] = acct;
                f["curr_bal"] = "0";
            }
            return f;
        }

        /// <summary>The holding of an account, protocol and product; created empty when asked.</summary>
        private Row AipStorage(Row acct, string protocol, Row prod, bool create)
        {
            Row s = Store["aip_storage"].Rows.FirstOrDefault(r => r["account_no"] == acct["account_no"]
                && r["protocol_id"] == protocol && r["aip_prod_code"] == prod["aip_prod_code"]);
            if (s != null || !create) return s;
            s = Store["aip_storage"].NewRow();
            s["account_no"] = acct["account_no"];
            s["customer_id"] = acct["customer_id"];
            s["customer_name"] = CustomerName(acct["customer_id"]);
            s["protocol_id"] = protocol;
            s["aip_prod_code"] = prod["aip_prod_code"];
            s["aip_prod_name"] = prod["aip_prod_name"];
            s["relate_type"] = prod["relate_type"];
            s["prod_source"] = prod["prod_source"];
            foreach (string c in new[] { "curr_amt", "curr_can_use", "sell_froz_amt", "impawn_froz_amt", "accu_buy_amt", "accu_sell_amt", "cost" })
                s[c] = "0";
            return s;
        }

        private string CustomerName(string customerId)
        {
            Row c = Store["cust_info"].First("cust_id", customerId);
            return c == null ? "" : c["cust_name"];
        }

        /// <summary>Adds grams (negative: takes them) to a holding; the cost of the holding moves
        /// by cost when adding, and in proportion when taking. The cost moved stays in last_cost
        /// for the flow line (AipFlow) that follows.</summary>
        private static void AipMove(Row s, double grams, double cost)
        {
            if (grams < 0 && s.Dbl("curr_amt") > 0)
                cost = s.Dbl("cost") * grams / s.Dbl("curr_amt");
            double old = s.Dbl("cost");
            s.SetDbl("curr_amt", s.Dbl("curr_amt") + grams, 5);
            s.SetDbl("curr_can_use", s.Dbl("curr_can_use") + grams, 5);
            s.SetDbl("cost", Math.Max(0, old + cost), 2);
            s.SetDbl("last_cost", s.Dbl("cost") - old, 2);
        }

        /// <summary>One line of table aip_flow: trade_type buy, sell, plan, convert_out, convert_in,
        /// pickup, pickup_cancel; cost: what the trade moved the holding's cost by.</summary>
        private string AipFlow(Row s, string type, double grams, double price, double bal, double fare)
        {
            Row f = Store["aip_flow"].NewRow();
            string seq = Today + AipNextSeq("flow").ToString("000000");
            f["seq_no"] = seq;
            f["account_no"] = s["account_no"];
            f["protocol_id"] = s["protocol_id"];
            f["aip_prod_code"] = s["aip_prod_code"];
            f["trade_type"] = type;
            f.SetDbl("amount", grams, 5);
            f.SetDbl("price", price, 2);
            f.SetDbl("bal", bal, 2);
            f.SetDbl("exch_fare", fare, 2);
            f["cost"] = s["last_cost"];
            f["exch_date"] = SysDate("aip_exch_date");
            f["exch_time"] = NowTime;
            return seq;
        }

        /// <summary>The fee of a trade of money yuan: fare_percent of the product.</summary>
        private static double AipFare(Row prod, double money)
        {
            return Math.Round(money * prod.Dbl("fare_percent"), 2);
        }

        private IList<string> AipStorageRow(Row s, int seq)
        {
            Row prod = AipProd(s["aip_prod_code"]);
            double[] p = prod == null ? new double[3] : AipPrices(prod);
            string[] cells = s.Cells(AipStorageCols);
            cells[13] = Num(p[0], 2);
            cells[15] = seq.ToString();
            cells[16] = Num(p[1], 2);
            cells[17] = Num(p[2], 2);
            return cells;
        }

        /// <summary>Last day of the n-th period (1 日, 2 周, 3 月) after start.</summary>
        private static DateTime AipAddPeriods(DateTime start, string period, int n)
        {
            switch (period)
            {
                case "1": return start.AddDays(n);
                case "2": return start.AddDays(7 * n);
                default: return start.AddMonths(n);
            }
        }

        #endregion

        #region 积存产品、价格、费用

        /// <summary>T8200082 积存产品查询: the products (aip_prod) in alm_aip_prod, of aip_prod_code
        /// when given; trans_state "1" keeps only open products.</summary>
        public void T8200082(Request req, Reply rsp)
        {
            IEnumerable<Row> rows = Store["aip_prod"].Rows;
            if (req["aip_prod_code"].Length > 0) rows = rows.Where(r => r["aip_prod_code"] == req["aip_prod_code"]);
            if (req["trans_state"] == "1") rows = rows.Where(r => r["trans_state"] == "1");
            int i = 0;
            rsp.SetList("alm_aip_prod", rows.Select(r => { string[] c = r.Cells(AipProdCols); c[17] = (++i).ToString(); return (IList<string>)c; }).ToList());
            rsp.Set("Return_count", i).Set("All_count", i).Set("All_page_num", 1);
        }

        /// <summary>T8201011 积存产品列表 (DBCache.GetAipProInfos reads code and name of each row).</summary>
        public void T8201011(Request req, Reply rsp)
        {
            IEnumerable<Row> rows = Store["aip_prod"].Rows;
            if (req["aip_prod_code"].Length > 0) rows = rows.Where(r => r["aip_prod_code"] == req["aip_prod_code"]);
            if (req["trans_state"] == "1") rows = rows.Where(r => r["trans_state"] == "1");
            int i = 0;
            rsp.SetList("alm_aip_prod", rows.Select(r => { string[] c = r.Cells(AipProdCols); c[17] = (++i).ToString(); return (IList<string>)c; }).ToList());
        }

        /// <summary>T8200161 产品当前价格: price (reference), buy_price (库存卖出价), sell_price (主动积存价).</summary>
        public void T8200161(Request req, Reply rsp)
        {
            Row prod = AipProd(req["aip_prod_code"]);
            if (prod == null) { rsp.Fail("积存产品不存在：" + req["aip_prod_code"]); return; }
            double[] p = AipPrices(prod);
            rsp.Set("price", Num(p[0], 2)).Set("buy_price", Num(p[1], 2)).Set("sell_price", Num(p[2], 2));
        }

        /// <summary>T8200241 成交金额: prod_amt grams of aip_prod_code at its sell price, or of a
        /// redemption product (aip_take_prod) at its take_price.</summary>
        public void T8200241(Request req, Reply rsp)
        {
            double amt = req.Dbl("prod_amt", 0);
            Row prod = AipProd(req["aip_prod_code"]);
            double price;
            if (prod != null) price = AipPrices(prod)[2];
            else
            {
                Row take = Store["aip_take_prod"].First("take_prod_code", req["aip_prod_code"]);
                if (take == null) { rsp.Fail("产品不存在：" + req["aip_prod_code"]); return; }
                price = take.Dbl("take_price");
            }
            rsp.Set("price", Num(amt * price, 2));
        }

        /// <summary>T8200171 手续费试算. aip_trade_type 2 主动积存 (aip_amount yuan in mode 1, grams
        /// otherwise), 3 库存卖出 and 4 产品转换 (aip_amount grams); the price sent, or the product's
        /// own. exch_fare = money * fare_percent.</summary>
        public void T8200171(Request req, Reply rsp)
        {
            Row prod = AipProd(req["aip_prod_code"]);
            if (prod == null) { rsp.Fail("积存产品不存在：" + req["aip_prod_code"]); return; }
            double[] p = AipPrices(prod);
            double amount = req.Dbl("aip_amount", 0);
            double money;
            switch (req["aip_trade_type"])
            {
                case "2": money = req["aip_mode"] == "1" ? amount : amount * (req.Dbl("price", 0) > 0 ? req.Dbl("price", 0) : p[2]); break;
                case "3": money = amount * (req.Dbl("price", 0) > 0 ? req.Dbl("price", 0) : p[1]); break;
                default: money = amount * (req.Dbl("price", 0) > 0 ? req.Dbl("price", 0) : p[0]); break;
            }
            rsp.Set("fare_percent", prod["fare_percent"]);
            rsp.Set("exch_fare", Num(AipFare(prod, money), 2));
            rsp.Set("sms_fare", "0");
        }

        /// <summary>T8200321 网点价格: per branch (aip_branch) and product, rows [branch_id,
        /// branch_name, aip_prod_code, aip_prod_name, back_price, sell_price] in alm_branch_price.</summary>
        public void T8200321(Request req, Reply rsp)
        {
            List<IList<string>> rows = new List<IList<string>>();
            foreach (Row b in Store["aip_branch"].Rows)
                foreach (Row prod in Store["aip_prod"].Rows.Where(r => req["aip_prod_code"].Length == 0 || r["aip_prod_code"] == req["aip_prod_code"]))
                {
                    double[] p = AipPrices(prod);
                    rows.Add(new[] { b["branch_id"], b["branch_name"], prod["aip_prod_code"], prod["aip_prod_name"], Num(p[1], 2), Num(p[2], 2) });
                }
            rsp.SetList("alm_branch_price", rows);
        }

        #endregion

        #region 库存、主动积存、库存卖出

        /// <summary>T8200071 积存库存查询: the account's holdings in alm_aip_storage (18 columns,
        /// AipStorageCols; refer_price and the price range are today's prices).</summary>
        public void T8200071(Request req, Reply rsp)
        {
            if (AipAccount(req, rsp) == null) return;
            int i = 0;
            List<IList<string>> rows = Store["aip_storage"].Where("account_no", req["account_no"])
                .Where(s => req["aip_prod_code"].Length == 0 || s["aip_prod_code"] == req["aip_prod_code"])
                .Select(s => AipStorageRow(s, ++i)).ToList();
            rsp.SetList("alm_aip_storage", rows);
            rsp.Set("Return_count", i).Set("All_count", i).Set("All_page_num", 1);
        }

        /// <summary>T8200072 一户通库存查询: as T8200071.</summary>
        public void T8200072(Request req, Reply rsp)
        {
            T8200071(req, rsp);
        }

        /// <summary>T8200042 主动积存. aip_mode 1: aip_amount yuan buys aip_amount / sell price grams;
        /// 2: aip_amount grams. The savings balance pays the amount and the fee. A match_price sent is
        /// traded at when it was the sell price within the last minute, else answered DT2086 with
        /// new_price_margin.</summary>
        public void T8200042(Request req, Reply rsp)
        {
            Row acct = AipAccount(req, rsp);
            if (acct == null || !AipPwdOk(req, rsp, acct)) return;
            Row prod = AipProd(req["aip_prod_code"]);
            if (prod == null || prod["trans_state"] != "1") { rsp.Fail("积存产品不可交易：" + req["aip_prod_code"]); return; }
            double price = AipPrices(prod)[2];
            double matchPrice = req.Dbl("match_price", 0);
            if (matchPrice > 0 && !AipPriceQuoted(prod, 2, matchPrice))
            {
                rsp.Fail("DT2086", "产品价格已变动，最新价格：" + Num(price, 2));
                rsp.Set("new_price_margin", Num(price, 2));
                return;
            }
            if (matchPrice > 0) price = matchPrice;
            double amount = req.Dbl("aip_amount", 0);
            if (amount <= 0) { rsp.Fail("主动积存数量必须大于0"); return; }
            double money, grams;
            if (req["aip_mode"] == "2")
            {
                grams = amount;
                money = Math.Round(grams * price, 2);
                if (grams < prod.Dbl("buy_min_weight")) { rsp.Fail("主动积存重量不能低于起点重量" + prod["buy_min_weight"] + "克"); return; }
                if (prod.Dbl("buy_max_weight") > 0 && grams > prod.Dbl("buy_max_weight")) { rsp.Fail("主动积存重量超过单笔上限" + prod["buy_max_weight"] + "克"); return; }
            }
            else
            {
                money = amount;
                grams = Math.Round(money / price, 5);
                if (money < prod.Dbl("buy_min_bal")) { rsp.Fail("主动积存金额不能低于起点金额" + prod["buy_min_bal"] + "元"); return; }
                if (prod.Dbl("buy_max_bal") > 0 && money > prod.Dbl("buy_max_bal")) { rsp.Fail("主动积存金额超过单笔上限" + prod["buy_max_bal"] + "元"); return; }
            }
            double fare = AipFare(prod, money);
            Row fund = AipFund(acct["account_no"]);
            if (fund.Dbl("curr_bal") < money + fare) { rsp.Fail("储蓄账户余额不足"); return; }
            fund.SetDbl("curr_bal", fund.Dbl("curr_bal") - money - fare, 2);
            Row s = AipStorage(acct, req["protocol_id"], prod, true);
            AipMove(s, grams, money);
            s.SetDbl("accu_buy_amt", s.Dbl("accu_buy_amt") + grams, 5);
            rsp.Set("seq_no", AipFlow(s, "buy", grams, price, money, fare));
            rsp.Set("customer_full_name", CustomerName(acct["customer_id"]));
        }

        /// <summary>T8200034 库存卖出: sell_amt grams of the holding at the buy-back price; the
        /// amount less the fee goes to the savings balance. A match_price that was not the buy-back
        /// price within the last minute gets DT2087.</summary>
        public void T8200034(Request req, Reply rsp)
        {
            Row acct = AipAccount(req, rsp);
            if (acct == null || !AipPwdOk(req, rsp, acct)) return;
            Row prod = AipProd(req["aip_prod_code"]);
            if (prod == null || prod["trans_state"] != "1") { rsp.Fail("积存产品不可交易：" + req["aip_prod_code"]); return; }
            Row s = AipStorage(acct, req["protocol_id"], prod, false);
            if (s == null) { rsp.Fail("积存库存不存在"); return; }
            double price = AipPrices(prod)[1];
            double matchPrice = req.Dbl("match_price", 0);
            if (matchPrice > 0 && !AipPriceQuoted(prod, 1, matchPrice))
            {
                rsp.Fail("DT2087", "产品价格已变动，最新价格：" + Num(price, 2));
                rsp.Set("new_price_margin", Num(price, 2));
                return;
            }
            if (matchPrice > 0) price = matchPrice;
            double grams = req.Dbl("sell_amt", 0);
            if (grams <= 0) { rsp.Fail("卖出重量必须大于0克"); return; }
            if (grams > s.Dbl("curr_can_use") + 1e-9) { rsp.Fail("卖出重量大于可用库存"); return; }
            if (prod.Dbl("sell_max_weight") > 0 && grams > prod.Dbl("sell_max_weight")) { rsp.Fail("卖出重量超过单笔上限" + prod["sell_max_weight"] + "克"); return; }
            double money = Math.Floor(grams * price * 100) / 100;
            double fare = AipFare(prod, money);
            Row fund = AipFund(acct["account_no"]);
            fund.SetDbl("curr_bal", fund.Dbl("curr_bal") + money - fare, 2);
            AipMove(s, -grams, 0);
            s.SetDbl("accu_sell_amt", s.Dbl("accu_sell_amt") + grams, 5);
            rsp.Set("seq_no", AipFlow(s, "sell", grams, price, money, fare));
            rsp.Set("customer_full_name", CustomerName(acct["customer_id"]));
        }

        #endregion

        #region 积存计划

        /// <summary>T8200011 积存计划查询: the plans (aip_plan) of customer_id (or of the header
        /// user), filtered by account_no, aip_prod_code and o_date in start_date..end_date, in
        /// alm_aip_plan (25 columns, AipPlanCols; the holding columns are the plan protocol's
        /// current stock). protocal_flag 1 when the customer is to be shown the terms
        /// (aip_notice.need_notice).</summary>
        public void T8200011(Request req, Reply rsp)
        {
            string cust = req["customer_id"].Length > 0 ? req["customer_id"] : req.UserId;
            IEnumerable<Row> rows = Store["aip_plan"].Rows;
            if (req["account_no"].Length > 0) rows = rows.Where(r => r["account_no"] == req["account_no"]);
            else rows = rows.Where(r => r["customer_id"] == cust);
            if (req["aip_prod_code"].Length > 0) rows = rows.Where(r => r["aip_prod_code"] == req["aip_prod_code"]);
            if (req["start_date"].Length > 0) rows = rows.Where(r => string.CompareOrdinal(r["o_date"], req["start_date"]) >= 0);
            if (req["end_date"].Length > 0) rows = rows.Where(r => string.CompareOrdinal(r["o_date"], req["end_date"]) <= 0);
            int i = 0;
            List<IList<string>> list = new List<IList<string>>();
            foreach (Row p in rows)
            {
                string[] c = p.Cells(AipPlanCols);
                List<Row> st = Store["aip_storage"].Rows.Where(s => s["account_no"] == p["account_no"] && s["protocol_id"] == p["protocol_id"]).ToList();
                string[] sum = { "curr_amt", "curr_can_use", "sell_froz_amt", "impawn_froz_amt", "accu_buy_amt", "accu_sell_amt" };
                for (int k = 0; k < sum.Length; k++) c[17 + k] = Num(st.Sum(s => s.Dbl(sum[k])), 5);
                c[23] = Num(Store["aip_flow"].Rows.Where(f => f["account_no"] == p["account_no"] && f["protocol_id"] == p["protocol_id"] && f["trade_type"] == "sell").Sum(f => f.Dbl("bal")), 2);
                Row prod = AipProd(p["aip_prod_code"]);
                if (prod != null) c[10] = Num(AipPrices(prod)[0], 2);
                c[24] = (++i).ToString();
                list.Add(c);
            }
            rsp.SetList("alm_aip_plan", list);
            Row notice = Store["aip_notice"].First("customer_id", cust);
            rsp.Set("protocal_flag", notice != null && notice["need_notice"] == "1" ? "1" : "0");
            rsp.Set("Return_count", i).Set("All_count", i).Set("All_page_num", 1);
        }

        /// <summary>Checks of a plan's product, mode, amount and period (T8200013, T8200014).</summary>
        private Row AipPlanCheck(Request req, Reply rsp)
        {
            Row prod = AipProd(req["aip_prod_code"]);
            if (prod == null || prod["trans_state"] != "1") { rsp.Fail("积存产品不可交易：" + req["aip_prod_code"]); return null; }
            string mode = req["aip_mode"];
            if (mode != "1" && mode != "2" || (prod["aip_mode"] != "3" && prod["aip_mode"] != mode)) { rsp.Fail("该产品不接受此积存方式"); return null; }
            double amount = req.Dbl("aip_amount", 0);
            if (amount <= 0) { rsp.Fail("积存金额/重量必须大于0"); return null; }
            if (mode == "1" && amount < prod.Dbl("min_bal")) { rsp.Fail("积存金额不能低于计划起点金额" + prod["min_bal"] + "元"); return null; }
            if (mode == "1" && prod.Dbl("max_bal") > 0 && amount > prod.Dbl("max_bal")) { rsp.Fail("积存金额超过计划单笔上限" + prod["max_bal"] + "元"); return null; }
            if (req["aip_periods"] != "1" && req["aip_periods"] != "2" && req["aip_periods"] != "3") { rsp.Fail("请选择积存周期"); return null; }
            return prod;
        }

        /// <summary>Next deduction day of a plan of that period, from today (yyyyMMdd).</summary>
        private static string AipDeductDay(string period)
        {
            return AipAddPeriods(DateTime.Now.Date, period, 1).ToString("yyyyMMdd");
        }

        /// <summary>T8200013 积存计划新增: a new plan under a new protocol_id, plan_stat 1.</summary>
        public void T8200013(Request req, Reply rsp)
        {
            Row acct = AipAccount(req, rsp);
            if (acct == null || !AipPwdOk(req, rsp, acct)) return;
            Row prod = AipPlanCheck(req, rsp);
            if (prod == null) return;
            Row p = Store["aip_plan"].NewRow();
            string protocol = "AIP" + Today + AipNextSeq("protocol").ToString("0000");
            p["protocol_id"] = protocol;
            p["customer_id"] = acct["customer_id"];
            p["customer_name"] = CustomerName(acct["customer_id"]);
            p["account_no"] = acct["account_no"];
            p["aip_prod_code"] = prod["aip_prod_code"];
            p["aip_prod_name"] = prod["aip_prod_name"];
            p["aip_mode"] = req["aip_mode"];
            p["aip_amount"] = req["aip_amount"];
            p["aip_periods"] = req["aip_periods"];
            p["accu_deduct_bal"] = "0";
            p["refer_surplus"] = "0";
            p["deduct_times"] = "0";
            p["plan_stat"] = "1";
            p["o_date"] = Today;
            p["m_date"] = Today;
            p["broker_id"] = req["broke_id"];
            rsp.Set("protocol_id", protocol);
            rsp.Set("seq_no", Today + AipNextSeq("flow").ToString("000000"));
            rsp.Set("customer_full_name", p["customer_name"]);
        }

        private Row AipPlanOf(Request req, Reply rsp)
        {
            Row p = Store["aip_plan"].Rows.FirstOrDefault(r => r["protocol_id"] == req["protocol_id"] && r["account_no"] == req["account_no"]);
            if (p == null) { rsp.Fail("积存计划不存在：" + req["protocol_id"]); return null; }
            if (p["plan_stat"] != "1") { rsp.Fail("积存计划已终止：" + req["protocol_id"]); return null; }
            return p;
        }

        /// <summary>T8200014 积存计划修改: mode, amount and period of a running plan; deductDay is the
        /// next deduction day.</summary>
        public void T8200014(Request req, Reply rsp)
        {
            Row acct = AipAccount(req, rsp);
            if (acct == null || !AipPwdOk(req, rsp, acct)) return;
            Row p = AipPlanOf(req, rsp);
            if (p == null) return;
            if (AipPlanCheck(req, rsp) == null) return;
            p["aip_mode"] = req["aip_mode"];
            p["aip_amount"] = req["aip_amount"];
            p["aip_periods"] = req["aip_periods"];
            p["m_date"] = Today;
            rsp.Set("seq_no", Today + AipNextSeq("flow").ToString("000000"));
            rsp.Set("customer_full_name", p["customer_name"]);
            rsp.Set("deductDay", AipDeductDay(p["aip_periods"]));
        }

        /// <summary>T8200015 积存计划终止: plan_stat 2, end_exch_date today.</summary>
        public void T8200015(Request req, Reply rsp)
        {
            Row acct = AipAccount(req, rsp);
            if (acct == null || !AipPwdOk(req, rsp, acct)) return;
            Row p = AipPlanOf(req, rsp);
            if (p == null) return;
            p["plan_stat"] = "2";
            p["end_exch_date"] = Today;
            p["m_date"] = Today;
            rsp.Set("seq_no", Today + AipNextSeq("flow").ToString("000000"));
            rsp.Set("customer_full_name", p["customer_name"]);
        }

        /// <summary>T8200043 积存试算: aip_amount grams (the target) at the product's reference price
        /// spread over aip_long instalments of period aip_periods starting today; one row per
        /// instalment [number, period start, period end, amount per instalment].</summary>
        public void T8200043(Request req, Reply rsp)
        {
            Row prod = AipProd(req["aip_prod_code"]);
            if (prod == null) { rsp.Fail("积存产品不存在：" + req["aip_prod_code"]); return; }
            double weight = req.Dbl("aip_amount", 0);
            int count = req.Int("aip_long", 0);
            string period = req["aip_periods"];
            if (weight <= 0) { rsp.Fail("请输入积存目标克重"); return; }
            if (count <= 0) { rsp.Fail("请输入积存期数"); return; }
            if (period != "1" && period != "2" && period != "3") { rsp.Fail("请选择积存周期"); return; }
            double total = Math.Round(weight * AipPrices(prod)[0], 2);
            double each = Math.Ceiling(total / count * 100) / 100;
            DateTime start = DateTime.Now.Date;
            List<IList<string>> rows = new List<IList<string>>();
            for (int i = 0; i < count; i++)
            {
                DateTime b = AipAddPeriods(start, period, i);
                DateTime e = AipAddPeriods(start, period, i + 1).AddDays(-1);
                rows.Add(new[] { (i + 1).ToString(), b.ToString("yyyyMMdd"), e.ToString("yyyyMMdd"), Num(each, 2) });
            }
            rsp.Set("start_date", start.ToString("yyyyMMdd"));
            rsp.Set("end_date", AipAddPeriods(start, period, count).AddDays(-1).ToString("yyyyMMdd"));
            rsp.Set("aip_total_amount", Num(total, 2));
            rsp.SetList("alm_aip_prod", rows);
        }

        #endregion

        #region 产品转换

        /// <summary>T8200141 可转换产品: rows [aip_prod_code, aip_prod_name, out price, in code, in
        /// name, in price] for each code of the product's convert_prod_code (comma list).</summary>
        public void T8200141(Request req, Reply rsp)
        {
            Row prod = AipProd(req["aip_prod_code"]);
            if (prod == null) { rsp.Fail("积存产品不存在：" + req["aip_prod_code"]); return; }
            double outPrice = AipPrices(prod)[0];
            List<IList<string>> rows = new List<IList<string>>();
            foreach (string code in prod["convert_prod_code"].Split(',').Select(s => s.Trim()).Where(s => s.Length > 0))
            {
                Row inProd = AipProd(code);
                if (inProd == null || inProd["trans_state"] != "1") continue;
                rows.Add(new[] { prod["aip_prod_code"], prod["aip_prod_name"], Num(outPrice, 2), code, inProd["aip_prod_name"], Num(AipPrices(inProd)[0], 2) });
            }
            rsp.SetList("alm_convert_prod", rows);
        }

        /// <summary>The price difference of converting grams from out to in: grams * (in - out).</summary>
        private double AipConvertAddBal(Row outProd, Row inProd, double grams)
        {
            return Math.Round(grams * (AipPrices(inProd)[0] - AipPrices(outProd)[0]), 2);
        }

        /// <summary>T8200151 转换补差价试算: add_bal.</summary>
        public void T8200151(Request req, Reply rsp)
        {
            Row outProd = AipProd(req["out_aip_prod_code"]), inProd = AipProd(req["in_aip_prod_code"]);
            if (outProd == null || inProd == null) { rsp.Fail("积存产品不存在"); return; }
            rsp.Set("add_bal", Num(AipConvertAddBal(outProd, inProd, req.Dbl("convert_amount", 0)), 2));
        }

        /// <summary>T8200023 产品转换: convert_amount grams move from the out product's holding to
        /// the in product's under the same protocol; the savings balance pays the price difference
        /// and the fee.</summary>
        public void T8200023(Request req, Reply rsp)
        {
            Row acct = AipAccount(req, rsp);
            if (acct == null || !AipPwdOk(req, rsp, acct)) return;
            Row outProd = AipProd(req["out_aip_prod_code"]), inProd = AipProd(req["in_aip_prod_code"]);
            if (outProd == null || inProd == null) { rsp.Fail("积存产品不存在"); return; }
            if (!outProd["convert_prod_code"].Split(',').Select(s => s.Trim()).Contains(inProd["aip_prod_code"]))
            { rsp.Fail("产品" + outProd["aip_prod_code"] + "不能转换为" + inProd["aip_prod_code"]); return; }
            Row outSt = AipStorage(acct, req["protocol_id"], outProd, false);
            double grams = req.Dbl("convert_amount", 0);
            if (grams <= 0) { rsp.Fail("转换重量必须大于0克"); return; }
            if (outSt == null || grams > outSt.Dbl("curr_can_use") + 1e-9) { rsp.Fail("产品转换重量不能大于可用库存"); return; }
            double addBal = AipConvertAddBal(outProd, inProd, grams);
            double outPrice = AipPrices(outProd)[0];
            double fare = AipFare(outProd, grams * outPrice);
            Row fund = AipFund(acct["account_no"]);
            if (fund.Dbl("curr_bal") < addBal + fare) { rsp.Fail("储蓄账户余额不足"); return; }
            fund.SetDbl("curr_bal", fund.Dbl("curr_bal") - addBal - fare, 2);
            double movedCost = outSt.Dbl("curr_amt") > 0 ? outSt.Dbl("cost") * grams / outSt.Dbl("curr_amt") : 0;
            AipMove(outSt, -grams, 0);
            Row inSt = AipStorage(acct, req["protocol_id"], inProd, true);
            AipMove(inSt, grams, movedCost + addBal);
            AipFlow(outSt, "convert_out", grams, outPrice, grams * outPrice, fare);
            AipFlow(inSt, "convert_in", grams, AipPrices(inProd)[0], addBal, 0);
        }

        #endregion

        #region 预约兑换、撤销

        /// <summary>T8200181 可兑换产品: rows of aip_take_prod for aip_prod_code (AipTakeProdCols).</summary>
        public void T8200181(Request req, Reply rsp)
        {
            rsp.SetList("alm_take_prod", Store["aip_take_prod"].Where("aip_prod_code", req["aip_prod_code"]).Select(r => (IList<string>)r.Cells(AipTakeProdCols)).ToList());
        }

        private Row AipTakeProd(string aipProd, string takeProd)
        {
            return Store["aip_take_prod"].Rows.FirstOrDefault(r => r["aip_prod_code"] == aipProd && r["take_prod_code"] == takeProd);
        }

        /// <summary>T8200261 兑换补差价试算: the weight beyond the holding (over_weight, when
        /// positive) is paid at the redemption product's take_price: add_bal; aip_prod_price and
        /// takeup_prod_price are the two prices.</summary>
        public void T8200261(Request req, Reply rsp)
        {
            Row prod = AipProd(req["aip_prod_code"]);
            Row take = AipTakeProd(req["aip_prod_code"], req["pickup_prod_code"]);
            if (prod == null || take == null) { rsp.Fail("兑换产品不存在：" + req["pickup_prod_code"]); return; }
            double over = Math.Max(0, req.Dbl("over_weight", 0));
            rsp.Set("add_bal", Num(over * take.Dbl("take_price"), 2));
            rsp.Set("aip_prod_price", Num(AipPrices(prod)[0], 2));
            rsp.Set("takeup_prod_price", Num(take.Dbl("take_price"), 2));
        }

        /// <summary>T8200052 预约兑换: app_num pieces of the redemption product (app_amount grams)
        /// come out of the holding; the part beyond the usable stock is paid from the savings
        /// balance at take_price. Writes an aip_pickup row, state 1 (待提).</summary>
        public void T8200052(Request req, Reply rsp)
        {
            Row acct = AipAccount(req, rsp);
            if (acct == null || !AipPwdOk(req, rsp, acct)) return;
            Row prod = AipProd(req["aip_prod_code"]);
            Row take = AipTakeProd(req["aip_prod_code"], req["pickup_prod_code"]);
            if (prod == null || take == null) { rsp.Fail("兑换产品不存在：" + req["pickup_prod_code"]); return; }
            Row s = AipStorage(acct, req["protocol_id"], prod, false);
            if (s == null) { rsp.Fail("积存库存不存在"); return; }
            long num = (long)req.Dbl("app_num", 0);
            double grams = Math.Round(num * take.Dbl("single_weight"), 5);
            if (num <= 0 || grams <= 0) { rsp.Fail("兑换数量必须大于0"); return; }
            if (req["take_pwd"].Length == 0) { rsp.Fail("提金密码不能为空"); return; }
            double over = Math.Max(0, Math.Round(grams - s.Dbl("curr_can_use"), 5));
            double addBal = Math.Round(over * take.Dbl("take_price"), 2);
            Row fund = AipFund(acct["account_no"]);
            if (fund.Dbl("curr_bal") < addBal) { rsp.Fail("储蓄账户余额不足"); return; }
            fund.SetDbl("curr_bal", fund.Dbl("curr_bal") - addBal, 2);
            double fromStock = grams - over;
            AipMove(s, -fromStock, 0);
            Row p = Store["aip_pickup"].NewRow();
            string sheet = "TK" + Today + AipNextSeq("pickup").ToString("000000");
            foreach (string c in AipPickupCols) p[c] = "";
            p["account_no"] = acct["account_no"];
            p["customer_id"] = acct["customer_id"];
            p["protocol_id"] = s["protocol_id"];
            p["aip_prod_code"] = prod["aip_prod_code"];
            p["aip_prod_name"] = prod["aip_prod_name"];
            p["pickup_prod_code"] = take["take_prod_code"];
            p["pickup_prod_name"] = take["take_prod_name"];
            p.SetDbl("app_amount", grams, 5);
            p.SetDbl("add_bal", addBal, 2);
            p.SetDbl("add_amount", over, 5);
            p.SetDbl("over_weight", over, 5);
            p["app_num"] = num.ToString();
            p["is_agency"] = req["is_agency"];
            p["agency_name"] = req["agency_name"];
            p["agency_papers"] = req["agency_papers"];
            p["agency_card"] = req["agency_card"];
            Row b = Store["aip_branch"].First("branch_id", req["order_pickup_branch_id"]) ?? Store["aip_branch"].Rows.FirstOrDefault();
            if (b != null)
            {
                p["order_pickup_branch_id"] = b["branch_id"];
                p["order_pickup_branch_name"] = b["branch_name"];
                p["order_pickup_branch_addr"] = b["branch_addr"];
                p["order_pickup_branch_phone"] = b["branch_tel"];
            }
            p["order_breach_cost"] = "0";
            p["trade_date"] = Today;
            p["pickup_date"] = req["order_branch_date"];
            p["pickup_end_date"] = DateTime.Now.Date.AddDays(30).ToString("yyyyMMdd");
            p["pickup_state"] = "1";
            p["local_sheet_no"] = sheet;
            p["term_type"] = req.TermType;
            p["broker_id"] = req["broker_id"];
            p["exch_date"] = SysDate("aip_exch_date");
            p["take_pwd"] = req["take_pwd"];
            p["cost"] = s["last_cost"];
            AipFlow(s, "pickup", grams, take.Dbl("take_price"), addBal, 0);
        }

        /// <summary>T8200054 预约兑换撤销: a pickup in state 1 with the right take password goes to
        /// state 3 (已撤销); the grams taken from the holding with the cost they took, and the price
        /// difference, return.</summary>
        public void T8200054(Request req, Reply rsp)
        {
            Row acct = AipAccount(req, rsp);
            if (acct == null || !AipPwdOk(req, rsp, acct)) return;
            Row p = Store["aip_pickup"].Rows.FirstOrDefault(r => r["local_sheet_no"] == req["local_sheet_no"] && r["account_no"] == acct["account_no"]);
            if (p == null) { rsp.Fail("预约提金记录不存在：" + req["local_sheet_no"]); return; }
            if (p["pickup_state"] != "1") { rsp.Fail("只能撤销待提的申请"); return; }
            if (!string.Equals(p["take_pwd"], req["take_pwd"], StringComparison.OrdinalIgnoreCase)) { rsp.Fail("提金密码错误！"); return; }
            p["pickup_state"] = "3";
            p["c_exch_time"] = Today + NowTime;
            Row prod = AipProd(p["aip_prod_code"]);
            Row s = prod == null ? null : AipStorage(acct, p["protocol_id"], prod, true);
            double grams = p.Dbl("app_amount") - p.Dbl("over_weight");
            if (s != null)
            {
                AipMove(s, grams, -p.Dbl("cost"));
                AipFlow(s, "pickup_cancel", p.Dbl("app_amount"), 0, p.Dbl("add_bal"), 0);
            }
            Row fund = AipFund(acct["account_no"]);
            fund.SetDbl("curr_bal", fund.Dbl("curr_bal") + p.Dbl("add_bal"), 2);
            rsp.Set("seq_no", p["local_sheet_no"]);
            rsp.Set("customer_full_name", CustomerName(acct["customer_id"]));
        }

        /// <summary>T8200121 预约兑换流水: the account's pickups (aip_pickup) filtered by
        /// aip_prod_code, local_sheet_no and trade_date in start_date..end_date (31 columns,
        /// AipPickupCols).</summary>
        public void T8200121(Request req, Reply rsp)
        {
            IEnumerable<Row> rows = Store["aip_pickup"].Where("account_no", req["account_no"]);
            if (req["aip_prod_code"].Length > 0) rows = rows.Where(r => r["aip_prod_code"] == req["aip_prod_code"]);
            if (req["local_sheet_no"].Length > 0) rows = rows.Where(r => r["local_sheet_no"] == req["local_sheet_no"]);
            if (req["take_state"].Length > 0) rows = rows.Where(r => r["pickup_state"] == req["take_state"]);
            if (req["start_date"].Length > 0) rows = rows.Where(r => string.CompareOrdinal(r["trade_date"], req["start_date"]) >= 0);
            if (req["end_date"].Length > 0) rows = rows.Where(r => string.CompareOrdinal(r["trade_date"], req["end_date"]) <= 0);
            int i = 0;
            rsp.SetList("alm_aip_take_flow", rows.Select(r => { string[] c = r.Cells(AipPickupCols); c[25] = (++i).ToString(); return (IList<string>)c; }).ToList());
            rsp.Set("Return_count", i).Set("All_count", i).Set("All_page_num", 1);
        }

        #endregion

        #region 账户总览

        /// <summary>T8200044 积存账户总览 of account_no and protocal_id: totals of the flows (buys,
        /// sells, redemptions) and of the holding (current grams, cost, worth at the reference
        /// price, profit and its ratio as a fraction); aip_alm_list one row per trading day
        /// [seq, date, account, worth, cost] with the holding as it stood after that day.</summary>
        public void T8200044(Request req, Reply rsp)
        {
            if (AipAccount(req, rsp) == null) return;
            string acct = req["account_no"], protocol = req["protocal_id"];
            List<Row> st = Store["aip_storage"].Rows.Where(s => s["account_no"] == acct && s["protocol_id"] == protocol).ToList();
            if (st.Count == 0) { rsp.Fail("积存协议不存在：" + protocol); return; }
            List<Row> flows = Store["aip_flow"].Rows.Where(f => f["account_no"] == acct && f["protocol_id"] == protocol).ToList();
            Func<string, string, double> sum = (type, col) => flows.Where(f => f["trade_type"] == type).Sum(f => f.Dbl(col));
            double grams = st.Sum(s => s.Dbl("curr_amt"));
            double cost = st.Sum(s => s.Dbl("cost"));
            double worth = st.Sum(s => { Row p = AipProd(s["aip_prod_code"]); return p == null ? 0 : s.Dbl("curr_amt") * AipPrices(p)[0]; });
            rsp.Set("aip_count", Store["aip_plan"].Rows.Count(p => p["account_no"] == acct && p["plan_stat"] == "1"));
            rsp.Set("accu_buy_cost", Num(cost, 2));
            rsp.Set("accu_buy_worth", Num(worth, 2));
            rsp.Set("accu_all_profit", Num(worth - cost, 2));
            rsp.Set("accu_all_profit_ratio", cost > 0 ? Num((worth - cost) / cost, 4) : "0");
            rsp.Set("curr_worth", Num(worth, 2));
            rsp.Set("curr_cost", Num(cost, 2));
            rsp.Set("accu_buyAll_amount", Num(sum("buy", "amount") + sum("plan", "amount") + sum("convert_in", "amount"), 5));
            rsp.Set("accu_sell_amount", Num(sum("sell", "amount"), 5));
            rsp.Set("order_take_amount", Num(sum("pickup", "amount") - sum("pickup_cancel", "amount"), 5));
            rsp.Set("accu_buy_amount", Num(grams, 5));
            rsp.Set("accu_buy_bal", Num(sum("buy", "bal") + sum("plan", "bal"), 2));
            rsp.Set("accu_sell_bal", Num(sum("sell", "bal"), 2));
            rsp.Set("accu_order_bal", Num(sum("pickup", "bal") - sum("pickup_cancel", "bal"), 2));
            // The holding after each day: today's holding less the later days' net grams and the
            // cost each of their trades moved.
            List<IList<string>> days = new List<IList<string>>();
            double g = grams, c = cost;
            double price = worth > 0 && grams > 0 ? worth / grams : 0;
            List<string> dates = flows.Select(f => f["exch_date"]).Distinct().OrderByDescending(d => d).ToList();
            foreach (string d in dates)
            {
                days.Add(new[] { "", d, acct, Num(g * price, 2), Num(c, 2) });
                foreach (Row f in flows.Where(f => f["exch_date"] == d))
                {
                    double sign = f["trade_type"] == "buy" || f["trade_type"] == "plan" || f["trade_type"] == "convert_in" || f["trade_type"] == "pickup_cancel" ? 1 : -1;
                    g -= sign * f.Dbl("amount");
                    c -= f.Dbl("cost");
                }
            }
            days.Reverse();
            for (int i = 0; i < days.Count; i++) days[i][0] = (i + 1).ToString();
            rsp.SetList("aip_alm_list", days);
        }

        #endregion

        #region 转赠联系人

        /// <summary>T8200211 转赠联系人: rows [customer_id, account_no, contact_customer_id,
        /// contact_customer_name, contact_account_no] of account_no (aip_contact).</summary>
        public void T8200211(Request req, Reply rsp)
        {
            rsp.SetList("alm_trans_contact", Store["aip_contact"].Where("account_no", req["account_no"])
                .Select(r => (IList<string>)r.Cells(new[] { "customer_id", "account_no", "contact_customer_id", "contact_customer_name", "contact_account_no" })).ToList());
        }

        /// <summary>T8200315 删除转赠联系人: the one contact_account_no of account_no, or all of
        /// them when it is empty.</summary>
        public void T8200315(Request req, Reply rsp)
        {
            if (req["account_no"].Length == 0) { rsp.Fail("请选择储蓄账户"); return; }
            int n = Store["aip_contact"].Rows.RemoveAll(r => r["account_no"] == req["account_no"]
                && (req["contact_account_no"].Length == 0 || r["contact_account_no"] == req["contact_account_no"]));
            if (n == 0) rsp.Fail("联系人不存在");
        }

        #endregion

        #region 积存金交易任务 (transRCS)

        /// <summary>T8301101 积存金交易任务: per exchange product that accumulation products relate
        /// to, the exposure of today's accumulation business: planned (plan flows) and unplanned
        /// (active buys less sells) grams; signum '-' (after closing) also nets the dealer's own
        /// spot fills of that product today (table aip_hedge_fill, grams, bs b/s). Direction 4011
        /// buy when the exposure is positive, 4012 sell otherwise; delta is the part below one lot.</summary>
        public void T8301101(Request req, Reply rsp)
        {
            string today = SysDate("aip_exch_date");
            bool after = req["signum"] == "-";
            List<Row> rows = new List<Row>();
            Table tasks = new Table("aip_task");
            foreach (string prodCode in Store["aip_prod"].Rows.Select(p => p["relate_prod_code"]).Where(c => c.Length > 0).Distinct())
            {
                List<string> aipCodes = Store["aip_prod"].Rows.Where(p => p["relate_prod_code"] == prodCode).Select(p => p["aip_prod_code"]).ToList();
                List<Row> flows = Store["aip_flow"].Rows.Where(f => f["exch_date"] == today && aipCodes.Contains(f["aip_prod_code"])).ToList();
                Func<Func<Row, bool>, double> grams = w => flows.Where(w).Sum(f => f.Dbl("amount"));
                Func<Func<Row, bool>, double> bal = w => flows.Where(w).Sum(f => f.Dbl("bal"));
                double plan = grams(f => f["trade_type"] == "plan");
                double noPlan = grams(f => f["trade_type"] == "buy") - grams(f => f["trade_type"] == "sell");
                if (after)
                {
                    foreach (Row h in Store["aip_hedge_fill"].Rows.Where(h => h["prod_code"] == prodCode && h["exch_date"] == today))
                    {
                        double w = h.Dbl("weight") * (h["bs"] == "b" ? -1 : 1);
                        if (h["type"] == "1") plan += w; else noPlan += w;
                    }
                }
                Row prodInfo = Store["prod_code"].First("prod_code", prodCode);
                double unit = prodInfo != null && prodInfo.Dbl("measure_unit") > 0 ? prodInfo.Dbl("measure_unit") : 1;
                Func<double, double> delta = e => e - Math.Sign(e) * Math.Truncate(Math.Abs(e) / unit + 0.5) * unit;
                Func<double, string> dir = e => e > 0 ? "4011" : "4012";
                double exchW = grams(f => f["trade_type"] == "plan" || f["trade_type"] == "buy" || f["trade_type"] == "sell");
                int exchN = flows.Count(f => f["trade_type"] == "plan" || f["trade_type"] == "buy" || f["trade_type"] == "sell");
                Func<Func<Row, bool>, double> avg = w => { double g = grams(w); return g > 0 ? bal(w) / g : 0; };
                Row q = Store["quotes"].First("instID", prodCode);
                Row t = tasks.NewRow();
                t["prod_code"] = prodCode;
                t["exch_code"] = prodCode;
                t.SetDbl("expo_weight", plan + noPlan, 5);
                t.SetDbl("expo_weight_plan", plan, 5);
                t.SetDbl("expo_weight_no_plan", noPlan, 5);
                t.SetDbl("exch_weight", exchW, 5);
                t["exch_amount"] = exchN.ToString();
                t["exch_direct"] = dir(plan + noPlan);
                t["exch_direct_plan"] = dir(plan);
                t["exch_direct_no_plan"] = dir(noPlan);
                t.SetDbl("delta", delta(plan + noPlan), 5);
                t.SetDbl("delta_plan", delta(plan), 5);
                t.SetDbl("delta_no_plan", delta(noPlan), 5);
                t.SetDbl("avrg_price", avg(f => f["trade_type"] == "plan" || f["trade_type"] == "buy" || f["trade_type"] == "sell"), 2);
                t.SetDbl("avrg_price_plan", avg(f => f["trade_type"] == "plan"), 2);
                t.SetDbl("avrg_price_no_plan", avg(f => f["trade_type"] == "buy" || f["trade_type"] == "sell"), 2);
                t.SetDbl("price_now", q == null ? 0 : q.Dbl("last"), 2);
                t.SetDbl("rgs_avrg_price", 0, 2);
                rows.Add(t);
            }
            rsp.SetTable("htm_task_list", tasks.Columns, rows);
        }

        #endregion
    }
}
