// Stand-in for the bank's trading server (not part of the terminal): the exchange gold ETF codes
// (trans/form/etf: FrmEtfBuy, FrmEtfFareRateSet, FrmEtfRedemption, FrmEtfBind, FrmBindInfo).
// Seed tables in seed.etf.txt.
//
// ETF funds (T4510, table etf_prod) are made of up to five gold contracts; weight_of_share is
// the grams of one share. An account binds a fund to its securities account (T4530, table
// etf_bind; etf_bind_flag 0 未绑定, 1 已绑定). A bound account subscribes in the raising
// period (认购 T4550, type 020, etf_sub_state 0 and the exchange date inside the subscription
// dates), buys (申购 T4551, type 022) or redeems (赎回 T4552, type 024) while the fund trades
// (etf_sub_state 1; subs_rede_flag 1 both, 2 buy only, 3 redeem only). Subscribing and buying
// hand over gold of the fund's contracts for shares; redeeming gives back shares for gold of
// the first contract. The stand-in answers for the exchange at once: a bind or unbind and a
// trade take effect when accepted (trade_state 1). T4553 lists the trades (table etf_trade).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace TradeServer
{
    public partial class Trans
    {
        #region helpers (etf)

        private static readonly string[] EtfTradeCols = { "exch_date", "b_etf_trade_type", "acct_no", "etf_id", "acct_stock_no", "deposit_unit",
            "prod_code1", "weight1", "prod_code2", "weight2", "prod_code3", "weight3", "prod_code4", "weight4", "prod_code5", "weight5",
            "total_weight", "total_volume", "b_real_exch_fare", "m_real_exch_fare", "real_case_bal", "local_serial_no", "b_serial_no",
            "trade_state", "branch_id" };

        private Row EtfBinding(string acct, string etf)
        {
            return Store["etf_bind"].Rows.FirstOrDefault(r => r["acct_no"] == acct && r["etf_id"] == etf);
        }

        /// <summary>Shares the account holds of the fund: successful subscriptions and purchases
        /// less redemptions.</summary>
        private double EtfShares(string acct, string etf)
        {
            return Store["etf_trade"].Rows.Where(r => r["acct_no"] == acct && r["etf_id"] == etf && r["trade_state"] == "1")
                .Sum(r => r["b_etf_trade_type"] == "024" ? -r.Dbl("total_volume") : r.Dbl("total_volume"));
        }

        /// <summary>Checks what every ETF trade needs: the fund open for this trade type and the
        /// account bound to it. Returns the fund row, or null after rsp.Fail.</summary>
        private Row EtfCheck(Request req, Reply rsp, string acct, string type)
        {
            Row etf = Store["etf_prod"].First("etf_id", req["etf_id"]);
            if (etf == null) { rsp.Fail("ETF基金不存在：" + req["etf_id"]); return null; }
            string date = SysDate("exch_date"), flag = etf["subs_rede_flag"];
            bool open = type == "020"
                ? etf["etf_sub_state"] == "0" && InRange(date, etf["start_subscription_date"], etf["end_subscription_date"])
                : etf["etf_sub_state"] == "1" && (flag == "1" || flag == (type == "022" ? "2" : "3"));
            if (!open) { rsp.Fail("该ETF基金当前不能" + (type == "020" ? "认购" : type == "022" ? "申购" : "赎回") + "！"); return null; }
            Row bind = EtfBinding(acct, etf["etf_id"]);
            if (bind == null || bind["etf_bind_flag"] != "1") { rsp.Fail("未绑定ETF不能参加交易！"); return null; }
            if (req["acct_stock_no"].Length > 0 && req["acct_stock_no"] != bind["acct_stock_no"]) { rsp.Fail("证券账户与绑定的不一致！"); return null; }
            return etf;
        }

        private Row EtfNewTrade(Request req, string acct, Row etf, string type)
        {
            Row t = Store["etf_trade"].NewRow();
            foreach (string c in EtfTradeCols) t[c] = "";
            Row bind = EtfBinding(acct, etf["etf_id"]);
            t["exch_date"] = SysDate("exch_date");
            t["b_etf_trade_type"] = type;
            t["acct_no"] = acct;
            t["etf_id"] = etf["etf_id"];
            t["acct_stock_no"] = bind["acct_stock_no"];
            t["deposit_unit"] = req["deposit_unit"].Length > 0 ? req["deposit_unit"] : bind["deposit_unit"];
            t["local_serial_no"] = NextNo("etf_trade", "ETF" + Today, 4);
            t["b_serial_no"] = NextNo("etf_trade_b", "B" + Today, 6);
            t["branch_id"] = req.BranchId;
            t["trade_state"] = "1";
            return t;
        }

        /// <summary>认购 / 申购: the gold of each contract line leaves the account's usable stock;
        /// the shares are the total grams over weight_of_share.</summary>
        private void EtfBuy(Request req, Reply rsp, string type)
        {
            string acct = AcctOf(req);
            Row etf = EtfCheck(req, rsp, acct, type);
            if (etf == null) return;
            string[] members = Enumerable.Range(1, 5).Select(i => etf["prod_code" + i]).Where(p => p.Length > 0).ToArray();
            List<KeyValuePair<Row, double>> lines = new List<KeyValuePair<Row, double>>();
            for (int i = 1; i <= 5; i++)
            {
                string prod = req["prod_code" + i];
                if (prod.Length == 0) continue;
                if (!members.Contains(prod)) { rsp.Fail("合约" + prod + "不是该ETF的成份合约！"); return; }
                double w = req.Dbl("weight" + i, 0);
                if (w <= 0) { rsp.Fail("合约" + prod + "的重量必须大于0！"); return; }
                Row pc = Store["prod_code"].First("prod_code", prod);
                Row s = StockOf(acct, pc == null ? prod : pc["variety_id"]);
                double want = w + lines.Where(l => l.Key == s).Sum(l => l.Value);
                if (s == null || s.Dbl("s_can_use_amt") < want || s.Dbl("s_can_get_amt") < want) { rsp.Fail("合约" + prod + "可用库存不足！"); return; }
                lines.Add(new KeyValuePair<Row, double>(s, w));
            }
            if (lines.Count == 0) { rsp.Fail("请输入成份合约的重量！"); return; }
            double share = etf.Dbl("weight_of_share");
            if (share <= 0) { rsp.Fail("ETF基金的单位份额重量无效！"); return; }
            foreach (KeyValuePair<Row, double> l in lines)
                foreach (string c in new[] { "s_curr_amt", "s_can_use_amt", "s_can_get_amt" }) l.Key.SetDbl(c, l.Key.Dbl(c) - l.Value, 4);
            Row t = EtfNewTrade(req, acct, etf, type);
            for (int i = 1; i <= 5; i++)
            {
                t["prod_code" + i] = req["prod_code" + i];
                t["weight" + i] = req["prod_code" + i].Length > 0 ? req["weight" + i] : "";
            }
            double total = lines.Sum(l => l.Value);
            t.SetDbl("total_weight", total, 4);
            t.SetDbl("total_volume", total / share, 2);
            rsp.Set("acct_no", acct);
            rsp.Set("etf_id", etf["etf_id"]);
            rsp.Set("local_serial_no", t["local_serial_no"]);
        }

        #endregion

        #region ETF T4510 T4530 T4531 T4550 T4551 T4552 T4553

        /// <summary>T4510 ETF基金: the funds of table etf_prod in htm_result.</summary>
        public void T4510(Request req, Reply rsp)
        {
            Table t = Store["etf_prod"];
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.SetTable("htm_result", t.Columns, req["etf_id"].Length > 0 ? t.Where("etf_id", req["etf_id"]).ToList() : t.Rows);
        }

        /// <summary>T4530 ETF绑定: 1 lists every fund with the account's binding (htm_bind_list;
        /// a fund not bound shows flag 0 and no securities account); 2 binds etf_id to
        /// acct_stock_no and deposit_unit; 3 ends the binding.</summary>
        public void T4530(Request req, Reply rsp)
        {
            string acct = AcctOf(req);
            Table bt = Store["etf_bind"];
            rsp.Set("oper_flag", req["oper_flag"]);
            if (req["oper_flag"] == "2" || req["oper_flag"] == "3")
            {
                if (Store["etf_prod"].First("etf_id", req["etf_id"]) == null) { rsp.Fail("ETF基金不存在：" + req["etf_id"]); return; }
                Row b = EtfBinding(acct, req["etf_id"]);
                if (req["oper_flag"] == "2")
                {
                    if (req["acct_stock_no"].Length == 0) { rsp.Fail("证券帐号不能为空！"); return; }
                    if (b != null && b["etf_bind_flag"] == "1") { rsp.Fail("该ETF基金已绑定！"); return; }
                    if (b == null) { b = bt.NewRow(); b["acct_no"] = acct; b["etf_id"] = req["etf_id"]; }
                    b["acct_stock_no"] = req["acct_stock_no"];
                    b["deposit_unit"] = req["deposit_unit"];
                    b["etf_bind_flag"] = "1";
                    b["bind_date"] = SysDate("exch_date");
                }
                else
                {
                    if (b == null || b["etf_bind_flag"] != "1") { rsp.Fail("该ETF基金未绑定！"); return; }
                    if (EtfShares(acct, req["etf_id"]) > 0) { rsp.Fail("该ETF基金尚有份额，不能解除绑定！"); return; }
                    b["etf_bind_flag"] = "0";
                }
                rsp.SetRow(b);
                return;
            }
            Table list = new Table("etf_bind_list");
            list.Columns.AddRange(new[] { "acct_no", "cust_name", "etf_id", "acct_stock_no", "deposit_unit", "etf_bind_flag" });
            Row cust = Store["cust_acct"].First("acct_no", acct);
            foreach (Row e in Store["etf_prod"].Rows)
            {
                Row b = EtfBinding(acct, e["etf_id"]);
                bool bound = b != null && b["etf_bind_flag"] == "1";
                Row r = list.NewRow();
                r["acct_no"] = acct;
                r["cust_name"] = cust == null ? "" : cust["c_cust_abbr"];
                r["etf_id"] = e["etf_id"];
                r["acct_stock_no"] = bound ? b["acct_stock_no"] : "";
                r["deposit_unit"] = bound ? b["deposit_unit"] : "";
                r["etf_bind_flag"] = bound ? "1" : "0";
            }
            rsp.SetTable("htm_bind_list", list.Columns, list.Rows);
        }

        /// <summary>T4531 ETF绑定信息 (FrmBindInfo, oper_flag 6): per fund the binding, the fund's
        /// terms and which of bind / unbind / subscribe / buy / redeem the account may do now
        /// (btn_*_flag 1 yes, 0 no); filtered by etf_id and etf_bind_flag.</summary>
        public void T4531(Request req, Reply rsp)
        {
            string acct = AcctOf(req);
            Row cust = Store["cust_acct"].First("acct_no", acct);
            Table list = new Table("etf_bind_info");
            string date = SysDate("exch_date");
            foreach (Row e in Store["etf_prod"].Rows)
            {
                Row b = EtfBinding(acct, e["etf_id"]);
                bool bound = b != null && b["etf_bind_flag"] == "1";
                string flag = bound ? "1" : "0";
                if (req["etf_id"].Length > 0 && e["etf_id"] != req["etf_id"]) continue;
                if (req["etf_bind_flag"].Length > 0 && flag != req["etf_bind_flag"]) continue;
                bool trading = e["etf_sub_state"] == "1";
                Row r = list.NewRow();
                r["acct_no"] = acct;
                r["cust_name"] = cust == null ? "" : cust["c_cust_abbr"];
                foreach (string c in new[] { "etf_id", "etf_name", "etf_admin", "subs_rede_flag", "weight_of_share", "min_exch_volumn" }) r[c] = e[c];
                for (int i = 1; i <= 5; i++)
                    foreach (string c in new[] { "prod_code", "day_cash_balance", "last_cash_balance" }) r[c + i] = e[c + i];
                r["acct_stock_no"] = bound ? b["acct_stock_no"] : "";
                r["deposit_unit"] = bound ? b["deposit_unit"] : "";
                r["subs_date"] = e["start_subscription_date"];
                r["confirm_subs_date"] = e["confirm_subscription_date"];
                r["etf_bind_flag"] = flag;
                r["exch_date"] = date;
                r["exch_status"] = e["etf_sub_state"];
                r["min_weight"] = e["min_exch_weight"];
                r["subscription_limit"] = e["day_subscription_limit"];
                r["redemption_limit"] = e["day_redemption_limit"];
                r["bind_msg"] = bound ? "已绑定" : "未绑定";
                r["btn_bind_flag"] = bound ? "0" : "1";
                r["btn_unbind_flag"] = bound ? "1" : "0";
                r["btn_subs_flag"] = bound && e["etf_sub_state"] == "0" && InRange(date, e["start_subscription_date"], e["end_subscription_date"]) ? "1" : "0";
                r["btn_buy_flag"] = bound && trading && (e["subs_rede_flag"] == "1" || e["subs_rede_flag"] == "2") ? "1" : "0";
                r["btn_rede_flag"] = bound && trading && (e["subs_rede_flag"] == "1" || e["subs_rede_flag"] == "3") ? "1" : "0";
            }
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.SetTable("htm_bind_list", list.Columns, list.Rows);
        }

        /// <summary>T4550 ETF认购 (type 020).</summary>
        public void T4550(Request req, Reply rsp) { EtfBuy(req, rsp, "020"); }

        /// <summary>T4551 ETF申购 (type 022).</summary>
        public void T4551(Request req, Reply rsp) { EtfBuy(req, rsp, "022"); }

        /// <summary>T4552 ETF赎回 (type 024): total_volume shares, no more than the account holds,
        /// are given back for their grams (shares times weight_of_share) of the fund's first
        /// contract.</summary>
        public void T4552(Request req, Reply rsp)
        {
            string acct = AcctOf(req);
            Row etf = EtfCheck(req, rsp, acct, "024");
            if (etf == null) return;
            double vol = req.Dbl("total_volume", 0);
            if (vol <= 0) { rsp.Fail("赎回份额必须大于0！"); return; }
            double held = EtfShares(acct, etf["etf_id"]);
            if (vol > held) { rsp.Fail("可赎回份额不足，当前份额为" + held.ToString(CultureInfo.InvariantCulture) + "！"); return; }
            Row pc = Store["prod_code"].First("prod_code", etf["prod_code1"]);
            Row s = TrStorRow(acct, etf["prod_code1"]);
            double grams = Math.Round(vol * etf.Dbl("weight_of_share"), 4);
            foreach (string c in new[] { "s_curr_amt", "s_can_use_amt", "s_can_get_amt" }) s.SetDbl(c, s.Dbl(c) + grams, 4);
            Row t = EtfNewTrade(req, acct, etf, "024");
            t["prod_code1"] = etf["prod_code1"];
            t.SetDbl("weight1", grams, 4);
            t.SetDbl("total_weight", grams, 4);
            t.SetDbl("total_volume", vol, 2);
            rsp.Set("acct_no", acct);
            rsp.Set("etf_id", etf["etf_id"]);
            rsp.Set("local_serial_no", t["local_serial_no"]);
        }

        /// <summary>T4553 ETF交易查询: the account's trades in htm_result, of etf_id and
        /// b_etf_trade_type when given, newest first.</summary>
        public void T4553(Request req, Reply rsp)
        {
            string acct = AcctOf(req);
            IEnumerable<Row> q = Store["etf_trade"].Where("acct_no", acct);
            if (req["etf_id"].Length > 0) q = q.Where(r => r["etf_id"] == req["etf_id"]);
            if (req["b_etf_trade_type"].Length > 0) q = q.Where(r => r["b_etf_trade_type"] == req["b_etf_trade_type"]);
            rsp.SetTable("htm_result", EtfTradeCols, q.Reverse().ToList());
        }

        #endregion
    }
}
