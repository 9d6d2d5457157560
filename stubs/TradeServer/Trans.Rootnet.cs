// Stand-in for the bank's trading server (not part of the terminal): gold ETF dealing through
// the securities system (根网, prinoro/form/rootnet). Seed tables in seed.rootnet.txt.
//
// A trader (login user id, sent as acct_no) has a cash account in the securities system
// (rootnet_acct: fund_id, fund_pwd, usable and frozen cash) and a shareholder account per market
// (rootnet_reg; exch_id 0 上海, 1 深圳). Each ETF (rootnet_etf) trades on one market, with its
// quote. The stand-in answers for the securities system: an order (buy/sell T4582, purchase
// T4580, redemption T4581) is accepted and reported (已报), not filled; a buy or purchase freezes
// its cash and shows in the holdings as buy_frozen_qty, a sell or redemption freezes its shares
// (usable_qty -> sell_frozen_qty). A cancel (T4583) withdraws the order and gives the cash or
// shares back; the order is no longer cancellable.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using veldadex.trans.msg;

namespace TradeServer
{
    public partial class Trans
    {
        #region helpers (rootnet)

        private Row RootnetAcct(string userId) { return Store["rootnet_acct"].First("user_id", userId); }

        private Row RootnetReg(string userId, string exch)
        {
            return Store["rootnet_reg"].Where("user_id", userId).FirstOrDefault(r => r["exch_id"] == exch);
        }

        private Row RootnetPosi(string userId, Row etf, bool make)
        {
            Row p = Store["rootnet_posi"].Where("user_id", userId).FirstOrDefault(r => r["stk_id"] == etf["etf_id"]);
            if (p == null && make)
            {
                p = Store["rootnet_posi"].NewRow();
                p["user_id"] = userId;
                p["stk_id"] = etf["etf_id"];
                foreach (string c in new[] { "previous_qty", "current_qty", "usable_qty", "buy_frozen_qty", "sell_frozen_qty", "cost_price" }) p[c] = "0";
            }
            return p;
        }

        private static string F2(double v) { return v.ToString("0.00", CultureInfo.InvariantCulture); }

        /// <summary>Checks the trader's cash account and, when sent, its password; null and a
        /// failure reply when they do not match.</summary>
        private Row RootnetLogin(string userId, string fundId, string pwd, bool checkPwd, Reply rsp)
        {
            Row a = RootnetAcct(userId);
            if (a == null) { rsp.Fail("该交易员未绑定根网系统的资金账号！"); return null; }
            if (fundId.Length > 0 && fundId != a["fund_id"]) { rsp.Fail("根网资金账号错误：" + fundId); return null; }
            if (checkPwd && pwd != a["fund_pwd"]) { rsp.Fail("根网资金密码错误！"); return null; }
            return a;
        }

        /// <summary>Enters an order: type B freezes cash of amt, S freezes qty shares.</summary>
        private void RootnetOrder(Request req, Reply rsp, string type, string trade, double price, long qty, bool checkPwd)
        {
            string user = req["acct_no"].Length > 0 ? req["acct_no"] : req.UserId;
            Row a = RootnetLogin(user, req["fund_id"], req["fund_password"], checkPwd, rsp);
            if (a == null) return;
            Row etf = Store["rootnet_etf"].First("etf_id", req["stk_id"]);
            if (etf == null) { rsp.Fail("黄金ETF代码不存在：" + req["stk_id"]); return; }
            if (req["exch_id"] != etf["exch_id"]) { rsp.Fail("该ETF不在所选市场交易！"); return; }
            Row reg = RootnetReg(user, etf["exch_id"]);
            if (reg == null || reg["reg_id"] != req["reg_id"]) { rsp.Fail("股东账号错误：" + req["reg_id"]); return; }
            if (qty <= 0) { rsp.Fail("委托数量必须大于0！"); return; }
            if (price <= 0) { rsp.Fail("委托价格必须大于0！"); return; }
            double amt = Math.Round(price * qty, 2);
            Row p = RootnetPosi(user, etf, type == "B");
            if (type == "B")
            {
                if (a.Dbl("usable_amt") < amt) { rsp.Fail("根网资金账户可用资金不足！"); return; }
                a.SetDbl("usable_amt", a.Dbl("usable_amt") - amt, 2);
                a.SetDbl("frozen_amt", a.Dbl("frozen_amt") + amt, 2);
                p.SetDbl("buy_frozen_qty", p.Dbl("buy_frozen_qty") + qty, 0);
            }
            else
            {
                if (p == null || p.Dbl("usable_qty") < qty) { rsp.Fail("可用份额不足！"); return; }
                p.SetDbl("usable_qty", p.Dbl("usable_qty") - qty, 0);
                p.SetDbl("sell_frozen_qty", p.Dbl("sell_frozen_qty") + qty, 0);
            }
            Row o = Store["rootnet_order"].NewRow();
            o["contract_num"] = NextNo("rootnet_order", "RN" + Today, 5);
            o["user_id"] = user;
            o["acct_id"] = a["fund_id"];
            o["reg_id"] = reg["reg_id"];
            o["exch_id"] = etf["exch_id"];
            o["stk_id"] = etf["etf_id"];
            o["stk_name"] = etf["stk_name"];
            o["order_type"] = type;
            o["trade_type"] = trade;
            o["order_price"] = price.ToString("0.000", CultureInfo.InvariantCulture);
            o["order_qty"] = qty.ToString(CultureInfo.InvariantCulture);
            o["order_amt"] = F2(amt);
            o["order_putting_qty"] = "0";
            o["knock_qty"] = "0";
            o["withdraw_qty"] = "0";
            o["send_flag"] = "1";
            o["send_flag_desc"] = "已报";
            o["order_status"] = "2";
            o["is_cancel_label"] = "Y";
            o["withdraw_flag_desc"] = "正常委托";
            o["order_time"] = DateTime.Now.ToString("yyyyMMdd HH:mm:ss");
            foreach (string c in new[] { "reg_id", "exch_id", "stk_id", "order_type", "order_qty", "contract_num", "order_time", "order_amt" }) rsp.Set(c, o[c]);
            rsp.Set("order_price", o["order_price"]);
            rsp.Set("fund_id", a["fund_id"]);
            rsp.Set("usable_amt", a["usable_amt"]);
            rsp.Set("success_flg", 1);
        }

        #endregion

        #region 账户、行情 T4588 T4610 T4585

        /// <summary>T4588 根网账户: the trader's (acct_no) fund_id and, for exch_id, its reg_id;
        /// empty when none is set up.</summary>
        public void T4588(Request req, Reply rsp)
        {
            Row a = RootnetAcct(req["acct_no"]);
            rsp.Set("fund_id", a == null ? "" : a["fund_id"]);
            Row reg = req["exch_id"].Length > 0 ? RootnetReg(req["acct_no"], req["exch_id"]) : null;
            rsp.Set("reg_id", reg == null ? "" : reg["reg_id"]);
        }

        /// <summary>T4610 ETF市场: oper_flag 5 (下载) the market exch_id and name of etf_id.</summary>
        public void T4610(Request req, Reply rsp)
        {
            if (req["oper_flag"] != "5") { rsp.Fail("不支持的操作：" + req["oper_flag"]); return; }
            Row etf = Store["rootnet_etf"].First("etf_id", req["etf_id"]);
            rsp.Set("oper_flag", req["oper_flag"]);
            rsp.Set("etf_id", req["etf_id"]);
            if (etf == null) return;
            rsp.Set("etf_name", etf["stk_name"]);
            rsp.Set("exch_id", etf["exch_id"]);
        }

        /// <summary>T4585 ETF行情: the quote of stk_id (table rootnet_etf).</summary>
        public void T4585(Request req, Reply rsp)
        {
            Row etf = Store["rootnet_etf"].First("etf_id", req["stk_id"]);
            if (etf == null) { rsp.Fail("黄金ETF代码不存在：" + req["stk_id"]); return; }
            foreach (string c in etf.Table.Columns) if (c != "etf_id") rsp.Set(c, etf[c]);
            rsp.Set("stk_id", etf["etf_id"]);
            rsp.Set("success_flg", 1);
        }

        #endregion

        #region 委托 T4582 T4580 T4581, 委托查询 T4587, 撤单 T4583, 持仓 T4584

        /// <summary>T4582 ETF买卖: order_type B buys, S sells order_qty at order_price (fund_id
        /// and fund_password of the trader's cash account).</summary>
        public void T4582(Request req, Reply rsp)
        {
            if (req["order_type"] != "B" && req["order_type"] != "S") { rsp.Fail("请选择买卖方向！"); return; }
            RootnetOrder(req, rsp, req["order_type"], "买卖", req.Dbl("order_price", 0), req.Int("order_qty", 0), true);
        }

        /// <summary>T4580 ETF申购: order_qty shares at the fund's net value (new_net).</summary>
        public void T4580(Request req, Reply rsp)
        {
            Row etf = Store["rootnet_etf"].First("etf_id", req["stk_id"]);
            RootnetOrder(req, rsp, "B", "申购", etf == null ? 0 : etf.Dbl("new_net"), req.Int("order_qty", 0), false);
        }

        /// <summary>T4581 ETF赎回: order_qty shares at the fund's net value (new_net).</summary>
        public void T4581(Request req, Reply rsp)
        {
            Row etf = Store["rootnet_etf"].First("etf_id", req["stk_id"]);
            RootnetOrder(req, rsp, "S", "赎回", etf == null ? 0 : etf.Dbl("new_net"), req.Int("order_qty", 0), false);
        }

        private static readonly string[] RootnetOrderCols = { "acct_id", "contract_num", "reg_id", "exch_id", "stk_id", "stk_name", "order_type",
            "trade_type", "order_price", "order_qty", "order_amt", "order_putting_qty", "knock_qty", "withdraw_qty", "send_flag", "send_flag_desc",
            "order_status", "is_cancel_label", "withdraw_flag_desc", "order_time" };

        /// <summary>T4587 委托查询: the orders of the cash account acct_id (password checked),
        /// is_cancellable Y / N only those that can / cannot still be cancelled; htm_order_detail.</summary>
        public void T4587(Request req, Reply rsp)
        {
            Row a = Store["rootnet_acct"].First("fund_id", req["acct_id"]);
            if (a == null) { rsp.Fail("根网资金账号错误：" + req["acct_id"]); return; }
            if (req["password"] != a["fund_pwd"]) { rsp.Fail("根网资金密码错误！"); return; }
            IEnumerable<Row> q = Store["rootnet_order"].Where("acct_id", a["fund_id"]);
            string can = req["is_cancellable"].Trim();
            if (can.Length > 0) q = q.Where(o => o["is_cancel_label"] == can);
            rsp.SetTable("htm_order_detail", RootnetOrderCols, q.OrderByDescending(o => o["contract_num"]).ToList());
        }

        /// <summary>T4583 撤单: each [contract_num, exch_id] of alm_cancel_info, an order of the
        /// trader (acct_no, password) still cancellable, is withdrawn; order_sum the orders sent,
        /// complete_num those withdrawn.</summary>
        public void T4583(Request req, Reply rsp)
        {
            Row a = RootnetLogin(req["acct_no"], "", req["password"], true, rsp);
            if (a == null) return;
            int sum = 0, done = 0;
            foreach (object item in req.List("alm_cancel_info"))
            {
                ArrayListMsg l = item as ArrayListMsg;
                if (l == null) continue;
                sum++;
                string no = Convert.ToString(l[0]).Trim(), exch = Convert.ToString(l[1]).Trim();
                Row o = Store["rootnet_order"].Where("acct_id", a["fund_id"]).FirstOrDefault(r => r["contract_num"] == no && r["exch_id"] == exch);
                if (o == null || o["is_cancel_label"] != "Y") continue;
                Row etf = Store["rootnet_etf"].First("etf_id", o["stk_id"]);
                Row p = RootnetPosi(req["acct_no"], etf, true);
                long qty = Lng(o, "order_qty");
                if (o["order_type"] == "B")
                {
                    a.SetDbl("usable_amt", a.Dbl("usable_amt") + o.Dbl("order_amt"), 2);
                    a.SetDbl("frozen_amt", a.Dbl("frozen_amt") - o.Dbl("order_amt"), 2);
                    p.SetDbl("buy_frozen_qty", p.Dbl("buy_frozen_qty") - qty, 0);
                }
                else
                {
                    p.SetDbl("usable_qty", p.Dbl("usable_qty") + qty, 0);
                    p.SetDbl("sell_frozen_qty", p.Dbl("sell_frozen_qty") - qty, 0);
                }
                o["withdraw_qty"] = o["order_qty"];
                o["is_cancel_label"] = "N";
                o["order_status"] = "6";
                o["withdraw_flag_desc"] = "已撤单";
                done++;
            }
            if (sum == 0) { rsp.Fail("请至少选择一条委托记录"); return; }
            rsp.Set("acct_id", a["fund_id"]);
            rsp.Set("order_sum", sum);
            rsp.Set("complete_num", done);
            rsp.Set("order_time", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
        }

        /// <summary>T4584 ETF持仓: the trader's (acct_no, password) holdings, all or of stk_id,
        /// with value and floating profit at the last price; htm_etf_info.</summary>
        public void T4584(Request req, Reply rsp)
        {
            Row a = RootnetLogin(req["acct_no"], "", req["password"], true, rsp);
            if (a == null) return;
            Table t = new Table("etf_info");
            foreach (Row p in Store["rootnet_posi"].Where("user_id", req["acct_no"]))
            {
                if (req["stk_id"].Length > 0 && p["stk_id"] != req["stk_id"]) continue;
                Row etf = Store["rootnet_etf"].First("etf_id", p["stk_id"]);
                if (etf == null) continue;
                Row reg = RootnetReg(req["acct_no"], etf["exch_id"]);
                Row r = t.NewRow();
                r["stk_id"] = p["stk_id"];
                r["stk_name"] = etf["stk_name"];
                r["exch_id"] = etf["exch_id"];
                r["reg_id"] = reg == null ? "" : reg["reg_id"];
                r["reg_name"] = reg == null ? "" : reg["reg_name"];
                foreach (string c in new[] { "previous_qty", "current_qty", "usable_qty", "buy_frozen_qty", "sell_frozen_qty" }) r[c] = p[c];
                r["except_frozen_qty"] = "0";
                r["new_price"] = etf["new_price"];
                r["current_stk_value"] = F2(p.Dbl("current_qty") * etf.Dbl("new_price"));
                r["realtime_income"] = F2((etf.Dbl("new_price") - p.Dbl("cost_price")) * p.Dbl("current_qty"));
                r["order_unit"] = etf["order_unit"];
            }
            rsp.SetTable("htm_etf_info", t.Columns, t.Rows);
        }

        #endregion
    }
}
