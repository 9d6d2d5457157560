// Stand-in for the bank's trading server (not part of the terminal): physical gold (实物金,
// ixnoVio screens) transactions T80xxxxx/T81xxxxx, answered from the tables of seed.rgs.txt.
// Customers (cust_info) and their bank accounts (pim_acct, whose rgs_state 已开通 means the
// physical-gold service is open) are the ones of Trans.Cust.cs (T8008001/T8008002);
// rgs_acct adds per account: exch_pwd (plain trading password; exch_pwd_hash, when set by
// T8000020, is the hash the terminal sent), bal (the money the account pays with),
// sign_branch_id (where bought gold is kept). Further: rgs_branch (bank branches and
// pickup outlets), rgs_supplier, rgs_area, rgs_product (products with price and stock; custom=1
// are custom/engraving products), rgs_para (fee rates), rgs_hold (holdings: one row per lot kept
// by the bank, safekeep_num free, dt_num booked for pickup, wdh_num pre-ordered not yet arrived),
// rgs_cart (shopping cart), rgs_trade / rgs_trade_item (every trade with its products: trade_type
// 1 purchase, 2 buy-back, 3 transfer, 4 combine/split, 5 pickup booking; state 1 normal
// (pickups: 待提), 3 cancelled), rgs_delivery (direct-delivery orders).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using veldadex.trans.msg;

namespace TradeServer
{
    public partial class Trans
    {
        #region 实物金 helpers

        private static readonly CultureInfo RgsInv = CultureInfo.InvariantCulture;

        private static string Num(double v) { return Math.Round(v, 2).ToString("0.##", RgsInv); }

        /// <summary>Rows of a HashtableMsg field of the request ([[names],[[values]...]]).</summary>
        private static List<Dictionary<string, string>> ReqRows(Request req, string name)
        {
            List<Dictionary<string, string>> rows = new List<Dictionary<string, string>>();
            ArrayListMsg all = req.List(name);
            if (all.Count < 2) return rows;
            ArrayListMsg names = (ArrayListMsg)all[0];
            foreach (object o in (ArrayListMsg)all[1])
            {
                ArrayListMsg vals = o as ArrayListMsg;
                if (vals == null || vals.Count != names.Count) continue;
                Dictionary<string, string> r = new Dictionary<string, string>();
                for (int i = 0; i < names.Count; i++) r[names[i].ToString()] = vals[i].ToString().Trim();
                rows.Add(r);
            }
            return rows;
        }

        /// <summary>Rows of an ArrayListMsg field of the request (a list of lists).</summary>
        private static List<List<string>> ReqList(Request req, string name)
        {
            List<List<string>> rows = new List<List<string>>();
            foreach (object o in req.List(name))
            {
                ArrayListMsg r = o as ArrayListMsg;
                if (r == null) continue;
                List<string> l = new List<string>();
                foreach (object c in r) l.Add(c.ToString().Trim());
                rows.Add(l);
            }
            return rows;
        }

        private static string Get(Dictionary<string, string> r, string k)
        {
            string v; return r.TryGetValue(k, out v) ? v : "";
        }

        private static double D(string v)
        {
            double d; return double.TryParse(v, NumberStyles.Float, RgsInv, out d) ? d : 0;
        }

        /// <summary>A reply table built from computed rows (the columns of the first row).</summary>
        private static void SetRows(Reply rsp, string field, List<Dictionary<string, string>> rows)
        {
            Table t = new Table(field);
            foreach (Dictionary<string, string> r in rows)
                foreach (string k in r.Keys) if (!t.Columns.Contains(k)) t.Columns.Add(k);
            foreach (Dictionary<string, string> r in rows) t.Add(r);
            rsp.SetTable(field, t.Columns, t.Rows);
        }

        private Row RgsAcct(string account_no) { return Store["rgs_acct"].First("account_no", account_no); }

        private Row PimAcct(string account_no) { return Store["pim_acct"].First("account_no", account_no); }

        private bool RgsOpen(string account_no) { Row p = PimAcct(account_no); return p != null && p["rgs_state"] == "已开通"; }

        private bool RgsPwdOk(Row a, string sent)
        {
            string h = a["exch_pwd_hash"].Length > 0 ? a["exch_pwd_hash"] : Md5Hex(a["exch_pwd"]);
            return string.Equals(h, sent, StringComparison.OrdinalIgnoreCase);
        }

        private Row RgsProd(string product_id) { return Store["rgs_product"].First("product_id", product_id); }

        private double Para(string name) { Row r = Store["rgs_para"].First("name", name); return r == null ? 0 : r.Dbl("value"); }

        private string RgsDate { get { return SysDate("rgs_exch_date"); } }

        /// <summary>The account, open for physical gold, and (when is_checkpwd is 1) its trading
        /// password checked; on failure rsp is set and null returned.</summary>
        private Row RgsAcctChecked(Request req, Reply rsp, bool checkPwd)
        {
            Row a = RgsAcct(req["account_no"]);
            if (a == null) { rsp.Fail("账户不存在：" + req["account_no"]); return null; }
            if (!RgsOpen(a["account_no"])) { rsp.Fail("该账户未开通实物金业务！"); return null; }
            if (checkPwd && req["is_checkpwd"].Trim() == "1" && !RgsPwdOk(a, req["exch_pwd"]))
            {
                rsp.Fail("交易密码错误！");
                return null;
            }
            return a;
        }

        private string NewRgsSeq()
        {
            int n = (int)D(Store.Sys("rgs_seq")) + 1;
            Store.SetSys("rgs_seq", n.ToString());
            return RgsDate + n.ToString().PadLeft(6, '0');
        }

        /// <summary>Days a lot has been kept (入库日期 to the physical-gold trade date).</summary>
        private int KeptDays(Row lot)
        {
            DateTime a, b;
            if (!DateTime.TryParseExact(lot["in_date"], "yyyyMMdd", RgsInv, DateTimeStyles.None, out a)) return 0;
            if (!DateTime.TryParseExact(RgsDate, "yyyyMMdd", RgsInv, DateTimeStyles.None, out b)) return 0;
            return Math.Max(0, (int)(b - a).TotalDays);
        }

        /// <summary>代保管手续费 of n pieces of a lot: rate (元/克/天) * weight * days.</summary>
        private double SafekeepCost(Row lot, int n)
        {
            Row p = RgsProd(lot["product_id"]);
            return p == null ? 0 : Para("safekeep_rate") * p.Dbl("product_weight") * n * KeptDays(lot);
        }

        private IEnumerable<Row> Lots(string acct, string product, string branch, string coffer)
        {
            return Store["rgs_hold"].Rows.Where(r => r["account_no"] == acct && r["product_id"] == product
                && (branch.Length == 0 || r["branch_id"] == branch) && (coffer.Length == 0 || r["coffer_id"] == coffer));
        }

        /// <summary>Moves n pieces from column "from" to column "to" (or out when to is null) over
        /// the lots, oldest first; false (nothing changed) when there are not enough. Returns the
        /// safekeeping cost of what was moved.</summary>
        private bool MoveHold(string acct, string product, string branch, string coffer, int n, string from, string to, out double cost)
        {
            cost = 0;
            List<Row> lots = Lots(acct, product, branch, coffer).OrderBy(r => r["in_date"]).ToList();
            if (n <= 0 || lots.Sum(r => (int)r.Dbl(from)) < n) return false;
            foreach (Row lot in lots)
            {
                int take = Math.Min(n, (int)lot.Dbl(from));
                if (take <= 0) continue;
                cost += SafekeepCost(lot, take);
                lot[from] = ((int)lot.Dbl(from) - take).ToString();
                if (to != null) lot[to] = ((int)lot.Dbl(to) + take).ToString();
                n -= take;
                if (n == 0) break;
            }
            return true;
        }

        private Row AddLot(string acct, string product, string branch, string coffer, int n, string col)
        {
            Row lot = Store["rgs_hold"].NewRow();
            lot["account_no"] = acct; lot["product_id"] = product; lot["branch_id"] = branch; lot["coffer_id"] = coffer;
            foreach (string c in new[] { "safekeep_num", "dt_num", "wdh_num", "freeze_num", "keep_freeze_num" }) lot[c] = "0";
            lot[col] = n.ToString();
            lot["in_date"] = RgsDate;
            return lot;
        }

        private Row NewTrade(string type, Row acct, string seq)
        {
            Row t = Store["rgs_trade"].NewRow();
            t["seq_no"] = seq; t["account_no"] = acct["account_no"]; t["customer_name"] = acct["customer_name"];
            t["trade_type"] = type; t["exch_date"] = RgsDate; t["trade_date"] = RgsDate; t["state"] = "1";
            t["branch_id"] = acct["sign_branch_id"]; t["channel"] = "3";
            foreach (string c in new[] { "all_money", "safekeepcost", "fee", "all_num", "all_weight", "transfer_weight", "breach_cost", "remote_cost" })
                t[c] = "0";
            return t;
        }

        private Row NewItem(string seq, Row prod, int n, double price)
        {
            Row i = Store["rgs_trade_item"].NewRow();
            i["seq_no"] = seq; i["product_id"] = prod["product_id"]; i["product_name"] = prod["product_name"];
            i["product_type"] = prod["product_type"]; i["trade_num"] = n.ToString();
            i["trade_weight"] = Num(prod.Dbl("product_weight") * n); i["price"] = Num(price); i["all_money"] = Num(price * n);
            i["safekeepcost"] = "0";
            return i;
        }

        private IEnumerable<Row> Items(string seq) { return Store["rgs_trade_item"].Where("seq_no", seq); }

        /// <summary>yyyy-MM-dd or yyyyMMdd bounds of a query, as yyyyMMdd ("" = open).</summary>
        private static bool InDates(string date, Request req)
        {
            string s = req["start_date"].Replace("-", ""), e = req["end_date"].Replace("-", "");
            return (s.Length == 0 || string.CompareOrdinal(date, s) >= 0) && (e.Length == 0 || string.CompareOrdinal(date, e) <= 0);
        }

        private IEnumerable<Row> CustAccts(string customer_id)
        {
            return Store["pim_acct"].Where("customer_id", customer_id);
        }

        /// <summary>Trades of the request's account (or of all the customer's accounts).</summary>
        private IEnumerable<Row> TradesOf(Request req, string type)
        {
            HashSet<string> accts = new HashSet<string>(req["account_no"].Length > 0 ? new[] { req["account_no"] }
                : CustAccts(req["cust_id"].Length > 0 ? req["cust_id"] : req.UserId).Select(a => a["account_no"]));
            return Store["rgs_trade"].Rows.Where(t => accts.Contains(t["account_no"]) && (type.Length == 0 || t["trade_type"] == type)
                && InDates(t["exch_date"], req));
        }

        #endregion

        #region 客户、账户、开通

        /// <summary>T8000016 账户业务信息 (sign_branch_id of the account).</summary>
        public void T8000016(Request req, Reply rsp)
        {
            Row a = RgsAcct(req["account_no"]);
            if (a == null) { rsp.Fail("账户不存在：" + req["account_no"]); return; }
            SetRows(rsp, "htm_search_result_info", new List<Dictionary<string, string>> { new Dictionary<string, string> {
                { "business_kind_code", req["business_kind_code"] }, { "sign_branch_id", a["sign_branch_id"] },
                { "gold_exch_no", a["gold_exch_no"] }, { "business_state", RgsOpen(a["account_no"]) ? "1" : "0" } } });
        }

        /// <summary>T8000020 开通实物金业务: an account of the customer (pim_acct) gets the service
        /// (rgs_state 已开通, open date, exchange number) and the trading password sent; the
        /// customer's name and certificate must match the account's; the manager must exist.</summary>
        public void T8000020(Request req, Reply rsp)
        {
            Row p = PimAcct(req["account_no"]);
            if (p == null) { rsp.Fail("账户不存在：" + req["account_no"]); return; }
            Row c = Store["cust_info"].First("cust_id", p["customer_id"]);
            if (c == null || c["cert_num"] != req["cert_num"] || c["cert_type_id"] != req["cert_type"])
            { rsp.Fail("证件信息与账户不符！"); return; }
            if (p["rgs_state"] == "已开通") { rsp.Fail("该账户已开通实物金业务！"); return; }
            Row b = req["broker_id"].Length > 0 ? Store["broker"].First("broker_id", req["broker_id"]) : null;
            if (req["broker_id"].Length > 0 && b == null) { rsp.Fail("理财经理不存在：" + req["broker_id"]); return; }
            if (req["exch_pwd"].Length == 0) { rsp.Fail("请输入交易密码！"); return; }
            Row a = RgsAcct(p["account_no"]);
            if (a == null)
            {
                a = Store["rgs_acct"].NewRow();
                a["account_no"] = p["account_no"]; a["customer_id"] = p["customer_id"]; a["bal"] = "0";
                a["sign_branch_id"] = Store["rgs_branch"].Rows.Where(r => r["is_branch_flag"] == "1").Select(r => r["branch_id"]).FirstOrDefault() ?? "";
            }
            a["customer_name"] = c["cust_abbr"];
            a["exch_pwd_hash"] = req["exch_pwd"];
            if (a["gold_exch_no"].Length == 0) a["gold_exch_no"] = "G" + p["account_no"].Substring(Math.Max(0, p["account_no"].Length - 8));
            p["rgs_state"] = "已开通"; p["rgs_open_date"] = RgsDate; p["rgs_open_branch_id"] = a["sign_branch_id"];
            if (b != null) { p["rgs_broker_id"] = b["broker_id"]; p["rgs_broker_name"] = b["broker_name"]; }
            rsp.Set("seq_no", NewRgsSeq()).Set("customer_id", p["customer_id"]).Set("gold_exch_no", a["gold_exch_no"])
               .Set("customer_level", c["customer_level"]);
        }

        #endregion

        #region 机构、网点

        /// <summary>T8001920 机构信息.</summary>
        public void T8001920(Request req, Reply rsp)
        {
            Row b = Store["rgs_branch"].First("branch_id", req["branch_id"]);
            if (b == null) { rsp.Fail("机构不存在：" + req["branch_id"]); return; }
            rsp.Set("branch_name", b["branch_name"]).Set("branch_type", b["branch_type"]).Set("is_branch_flag", b["is_branch_flag"])
               .Set("is_inbranch", b["is_branch_flag"]);
        }

        /// <summary>T8001002 机构查询: is_get_first_level=1 gives the first-level branch above
        /// branch_id (or all first-level branches); otherwise the children of parent_branch_id.</summary>
        public void T8001002(Request req, Reply rsp)
        {
            Table t = Store["rgs_branch"];
            List<Row> rows;
            if (req["is_get_first_level"] == "1")
            {
                Row b = t.First("branch_id", req["branch_id"]);
                while (b != null && b["level"] != "1") b = t.First("branch_id", b["parent_branch_id"]);
                rows = b != null ? new List<Row> { b } : t.Where("level", "1").ToList();
            }
            else
                rows = t.Rows.Where(r => r["parent_branch_id"] == req["parent_branch_id"]
                    && (req["is_gold_extraction"] != "1" || r["is_gold_extraction"] == "1")).ToList();
            rsp.SetTable("htm_search_result_info", new[] { "branch_id", "branch_name", "address", "phone" }, rows);
        }

        /// <summary>T8001914 可否在顶级机构提金: pick_flag true when the branch is a pickup outlet.</summary>
        public void T8001914(Request req, Reply rsp)
        {
            Row b = Store["rgs_branch"].First("branch_id", req["top_branch"]);
            rsp.Set("pick_flag", b != null && b["is_gold_extraction"] == "1" ? "True" : "False");
        }

        /// <summary>T8100078 下级提金机构: children of branch_id that are, or lead to, pickup outlets.</summary>
        public void T8100078(Request req, Reply rsp)
        {
            rsp.SetTable("htm_result_list", new[] { "branch_id", "branch_name" },
                Store["rgs_branch"].Where("parent_branch_id", req["branch_id"]).ToList());
        }

        /// <summary>T8200331 可提金网点: rows [branch_id, branch_name, address, phone] of the pickup
        /// outlets under the first-level branch of the branch where the gold is kept.</summary>
        public void T8200331(Request req, Reply rsp)
        {
            Table t = Store["rgs_branch"];
            Row top = t.First("branch_id", req["branch_id"]);
            while (top != null && top["level"] != "1") top = t.First("branch_id", top["parent_branch_id"]);
            Func<Row, bool> under = r =>
            {
                for (Row x = r; x != null; x = t.First("branch_id", x["parent_branch_id"]))
                    if (top == null || x == top) return true;
                return false;
            };
            rsp.SetList("alm_aip_take_branch", t.Rows.Where(r => r["is_gold_extraction"] == "1" && r["is_branch_flag"] == "1" && under(r))
                .Select(r => (IList<string>)new[] { r["branch_id"], r["branch_name"], r["address"], r["phone"] }));
        }

        /// <summary>T8100021 提金网点查询: outlets under branchtwo_id (or branchone_id).</summary>
        public void T8100021(Request req, Reply rsp)
        {
            Table t = Store["rgs_branch"];
            string parent = req["branchtwo_id"].Length > 0 ? req["branchtwo_id"] : req["branchone_id"];
            Func<Row, bool> under = r =>
            {
                for (Row x = r; x != null; x = t.First("branch_id", x["parent_branch_id"]))
                    if (parent.Length == 0 || x["branch_id"] == parent) return true;
                return false;
            };
            List<Dictionary<string, string>> rows = t.Rows.Where(r => r["is_gold_extraction"] == "1" && r["is_branch_flag"] == "1" && under(r))
                .Select(r => new Dictionary<string, string> { { "branch_id", r["branch_id"] }, { "branch_name", r["branch_name"] },
                    { "branch_address", r["address"] }, { "branch_phone", r["phone"] } }).ToList();
            SetRows(rsp, "branch_list", rows);
            rsp.Set("all_count", rows.Count);
        }

        #endregion

        #region 产品

        /// <summary>T8101011 贵金属种类: htm_type_list.</summary>
        public void T8101011(Request req, Reply rsp)
        {
            Table t = Store["rgs_type"];
            rsp.SetTable("htm_type_list", t.Columns, t.Rows);
        }

        /// <summary>T8101066 供应商列表: branch_list (branch_id, branch_name).</summary>
        public void T8101066(Request req, Reply rsp)
        {
            rsp.SetTable("branch_list", new[] { "branch_id", "branch_name" }, Store["rgs_supplier"].Rows);
        }

        /// <summary>T8104602 配送区域: oper_flag 1 provinces, 2 cities of area_no, 3 counties of area_no.</summary>
        public void T8104602(Request req, Reply rsp)
        {
            Table t = Store["rgs_area"];
            IEnumerable<Row> rows = req["oper_flag"] == "1" ? t.Where("parent_no", "") : t.Where("parent_no", req["area_no"]);
            rsp.SetTable("htm_area_list", new[] { "area_no", "area_name" }, rows.ToList());
        }

        private IEnumerable<Row> SaleProducts(Request req)
        {
            return Store["rgs_product"].Rows.Where(p => p["custom"] != "1" && p["state"] == "1"
                && (req["product_id"].Length == 0 || p["product_id"] == req["product_id"])
                && (req["sale_type"].Trim().Length == 0 || p["sell_type"] == req["sale_type"].Trim())
                && (req["product_type"].Trim().Length == 0 || p["product_type"] == req["product_type"].Trim())
                && (req["supplier_id"].Length == 0 || p["supplier_id"] == req["supplier_id"])
                && (req["product_name"].Length == 0 || p["product_name"].Contains(req["product_name"]))
                && (req.Dbl("max_weight", 0) <= 0 || (p.Dbl("product_weight") > req.Dbl("min_weight", 0) && p.Dbl("product_weight") <= req.Dbl("max_weight", 0)))
                && (req.Dbl("max_money", 0) <= 0 || (p.Dbl("productprice") > req.Dbl("min_money", 0) && p.Dbl("productprice") <= req.Dbl("max_money", 0)))
                && (req.Dbl("min_money", 0) <= 0 || p.Dbl("productprice") > req.Dbl("min_money", 0)));
        }

        /// <summary>T8101069 网上商城产品查询 (filters of the shop screen; is_delivery 2 = any).</summary>
        public void T8101069(Request req, Reply rsp)
        {
            string deli = req["is_delivery"].Trim();
            Table t = Store["rgs_product"];
            rsp.SetTable("product_list", t.Columns, SaleProducts(req).Where(p => deli.Length == 0 || deli == "2" || p["is_delivery"] == deli).ToList());
        }

        /// <summary>T8100022 可销售产品查询 (sale_type 1 spot, 2 pre-order; product_id one product).</summary>
        public void T8100022(Request req, Reply rsp)
        {
            Table t = Store["rgs_product"];
            rsp.SetTable("product_list", t.Columns, SaleProducts(req).ToList());
        }

        /// <summary>T8119021 产品信息 (by product_name / product_id).</summary>
        public void T8119021(Request req, Reply rsp)
        {
            List<Dictionary<string, string>> rows = Store["rgs_product"].Rows.Where(p =>
                    (req["product_name"].Length == 0 || p["product_name"] == req["product_name"])
                    && (req["product_id"].Length == 0 || p["product_id"] == req["product_id"]))
                .Select(p => new Dictionary<string, string> { { "product_id", p["product_id"] }, { "product_name", p["product_name"] },
                    { "type_id", p["product_type"] }, { "supplier_id", p["supplier_id"] }, { "sell_model", p["sell_model"] },
                    { "product_quality", p["product_quality"] }, { "single_weight", p["product_weight"] }, { "is_direct_to_supplier", p["is_delivery"] } })
                .ToList();
            SetRows(rsp, "product_list", rows);
        }

        /// <summary>T8100216 定制产品查询 (custom products; price, weight and type filters).</summary>
        public void T8100216(Request req, Reply rsp)
        {
            Table t = Store["rgs_product"];
            rsp.SetTable("product_list", t.Columns, t.Rows.Where(p => p["custom"] == "1" && p["state"] == "1"
                && (req["product_type"].Trim().Length == 0 || p["product_type"] == req["product_type"].Trim())
                && (req["supplier_id"].Length == 0 || p["supplier_id"] == req["supplier_id"])
                && (req["metalwork_type"].Length == 0 || p["metalwork_type"] == req["metalwork_type"])
                && (req.Dbl("max_weight", 0) <= 0 || (p.Dbl("product_weight") > req.Dbl("min_weight", 0) && p.Dbl("product_weight") <= req.Dbl("max_weight", 0)))
                && (req.Dbl("max_money", 0) <= 0 || (p.Dbl("productprice") > req.Dbl("min_money", 0) && p.Dbl("productprice") <= req.Dbl("max_money", 0)))).ToList());
        }

        #endregion

        #region 购物车、付款

        /// <summary>T8101063 购物车查询.</summary>
        public void T8101063(Request req, Reply rsp)
        {
            Table t = Store["rgs_cart"];
            rsp.SetTable("product_list", new[] { "product_id", "product_name", "product_price", "product_num", "product_sell_type", "product_pic", "isdelivery" },
                t.Where("account_no", req["accountNo"]).ToList());
        }

        /// <summary>T8101064 购物车修改: flag 1 adds the products (one already in the cart is
        /// named in msg_tips and left as it is), 0 replaces the cart, 2 removes the products.
        /// Rows: [product_id, product_name, num, price, isdelivery].</summary>
        public void T8101064(Request req, Reply rsp)
        {
            Table t = Store["rgs_cart"];
            string acct = req["accountNo"];
            List<List<string>> rows = ReqList(req, "almProductList");
            string tips = "";
            if (req["flag"] == "0") t.Rows.RemoveAll(r => r["account_no"] == acct);
            foreach (List<string> r in rows)
            {
                string id = r.Count > 0 ? r[0] : "";
                Row have = t.Rows.FirstOrDefault(c => c["account_no"] == acct && c["product_id"] == id);
                if (req["flag"] == "2") { if (have != null) t.Rows.Remove(have); continue; }
                if (have != null) { tips += r[1] + "已在购物车中；"; continue; }
                Row p = RgsProd(id);
                if (p == null) { rsp.Fail("产品不存在：" + id); return; }
                Row c2 = t.NewRow();
                c2["account_no"] = acct; c2["product_id"] = id; c2["product_name"] = p["product_name"];
                c2["product_num"] = r.Count > 2 ? r[2] : "1"; c2["product_price"] = p["productprice"];
                c2["product_sell_type"] = p["sell_type"]; c2["product_pic"] = p["picture"]; c2["isdelivery"] = r.Count > 4 ? r[4] : p["is_delivery"];
            }
            rsp.Set("msg_tips", tips);
        }

        /// <summary>Why a product cannot be bought in that number now ("" = it can).</summary>
        private string CannotBuy(Row p, string name, int n)
        {
            if (p == null || p["state"] != "1") return name + "已停售";
            if (n <= 0) return name + "购买数量不正确";
            if (p["sell_type"] == "1" && (int)p.Dbl("stock_num") < n) return name + "可购数量不足";
            if (p["sell_type"] == "2" && p.Dbl("stock_num") >= 0 && (int)p.Dbl("stock_num") < n) return name + "可购数量不足";
            return "";
        }

        /// <summary>T8101068 购物车产品校验: rows [product_id, name, num, sell_type, ..., price];
        /// errorMsg names the products that cannot be bought, errProdNoAlm their ids.</summary>
        public void T8101068(Request req, Reply rsp)
        {
            string err = "";
            List<IList<string>> bad = new List<IList<string>>();
            foreach (List<string> r in ReqList(req, "product_list"))
            {
                string why = CannotBuy(RgsProd(r[0]), r.Count > 1 ? r[1] : r[0], r.Count > 2 ? (int)D(r[2]) : 0);
                if (why.Length == 0) continue;
                err += why + "；";
                bad.Add(new[] { r[0] });
            }
            rsp.Set("errorMsg", err);
            if (bad.Count > 0)
            {
                ArrayListMsg alm = new ArrayListMsg();
                foreach (IList<string> b in bad) alm.Add(b[0]);
                rsp.Set("errProdNoAlm", alm.ToString());
            }
        }

        /// <summary>Price of n pieces for the account: the customer level's discount per gram.</summary>
        private void Quote(Row acct, Row p, int n, out double favorable, out double all, out double sall)
        {
            Row c = acct == null ? null : Store["cust_info"].First("cust_id", acct["customer_id"]);
            favorable = c == null ? 0 : Para("favorable_level" + c["customer_level"]);
            all = p.Dbl("productprice") * n;
            sall = Math.Max(0, all - favorable * p.Dbl("product_weight") * n);
        }

        /// <summary>T8101065 结算试算: rows [product_id, num, delivery, sell_type]; htmProductList.</summary>
        public void T8101065(Request req, Reply rsp)
        {
            Row a = RgsAcct(req["account_no"]);
            List<Dictionary<string, string>> rows = new List<Dictionary<string, string>>();
            foreach (List<string> r in ReqList(req, "almProductList"))
            {
                Row p = RgsProd(r[0]);
                if (p == null) { rsp.Fail("产品不存在：" + r[0]); return; }
                int n = (int)D(r.Count > 1 ? r[1] : "0");
                double fav, all, sall;
                Quote(a, p, n, out fav, out all, out sall);
                rows.Add(new Dictionary<string, string> { { "product_id", r[0] }, { "productNum", n.ToString() },
                    { "product_quote", p["productprice"] }, { "favorable", Num(fav) }, { "sale_price", p["productprice"] },
                    { "all_money", Num(all) }, { "sall_money", Num(sall) }, { "favorable_money", Num(all - sall) } });
            }
            SetRows(rsp, "htmProductList", rows);
        }

        /// <summary>T8100003 预购试算 (one product).</summary>
        public void T8100003(Request req, Reply rsp)
        {
            Row p = RgsProd(req["product_id"]);
            if (p == null) { rsp.Fail("产品不存在：" + req["product_id"]); return; }
            int n = req.Int("product_num", 0);
            double fav, all, sall;
            Quote(RgsAcct(req["account_no"]), p, n, out fav, out all, out sall);
            rsp.Set("product_quote", p["productprice"]).Set("favorable", Num(fav)).Set("sale_price", p["productprice"])
               .Set("all_money", Num(all)).Set("sall_money", Num(sall)).Set("sale_num", n).Set("favorable_money", Num(all - sall));
        }

        /// <summary>Purchase of product_num pieces: pays sall_money from the account, lowers the
        /// product's stock, adds a lot (spot: kept by the bank, safekeep_num; pre-order: not yet
        /// arrived, wdh_num) and a trade.</summary>
        private void Buy(Request req, Reply rsp, string sellType)
        {
            Row a = RgsAcctChecked(req, rsp, true);
            if (a == null) return;
            Row p = RgsProd(req["product_id"]);
            int n = req.Int("product_num", 0);
            string why = CannotBuy(p, p == null ? req["product_id"] : p["product_name"], n);
            if (why.Length > 0) { rsp.Fail(why); return; }
            if (p["sell_type"] != sellType) { rsp.Fail(p["product_name"] + (sellType == "1" ? "不是现货产品" : "不是预售产品")); return; }
            double fav, all, sall;
            Quote(a, p, n, out fav, out all, out sall);
            if (a.Dbl("bal") < sall) { rsp.Fail("账户余额不足！"); return; }
            a.SetDbl("bal", a.Dbl("bal") - sall, 2);
            if (p.Dbl("stock_num") >= 0) p["stock_num"] = ((int)p.Dbl("stock_num") - n).ToString();
            Row lot = AddLot(a["account_no"], p["product_id"], p["store_branch_id"], p["coffer_id"], n, sellType == "1" ? "safekeep_num" : "wdh_num");
            string seq = NewRgsSeq();
            lot["seq_no"] = seq;
            Row t = NewTrade("1", a, seq);
            t["sell_type"] = sellType; t["all_money"] = Num(sall); t["is_delivery"] = req["is_deleivery_flag"];
            NewItem(seq, p, n, p.Dbl("productprice"));
            if (req["is_deleivery_flag"] == "1")
            {
                Row d = Store["rgs_delivery"].NewRow();
                d["id"] = seq; d["customer_id"] = a["customer_id"]; d["product_id"] = p["product_id"]; d["product_name"] = p["product_name"];
                d["provide_id"] = p["supplier_id"]; d["provide_name"] = p["supplier_name"]; d["product_num"] = n.ToString(); d["flag"] = "0";
                foreach (string f in new[] { "delivery_province", "delivery_city", "delivery_county", "receiver_name", "receiver_cert_num", "remark" })
                    d[f] = req[f];
                d["delivery_address"] = req["receive_address"]; d["receiver_tele_num"] = req["receive_tele_num"]; d["date"] = RgsDate;
            }
            rsp.Set("seq_no", seq).Set("account_no", a["account_no"]).Set("customer_name", a["customer_name"])
               .Set("product_type", p["product_type"]).Set("product_id", p["product_id"]).Set("product_name", p["product_name"])
               .Set("product_num", n).Set("product_quote", p["productprice"]).Set("sale_price", p["productprice"])
               .Set("all_money", Num(all)).Set("sall_money", Num(sall)).Set("discount_money", Num(all - sall))
               .Set("product_weight", Num(p.Dbl("product_weight") * n)).Set("date", RgsDate);
        }

        /// <summary>T8100004 现货购买 (trading password).</summary>
        public void T8100004(Request req, Reply rsp) { Buy(req, rsp, "1"); }

        /// <summary>T8100005 预售产品预购 (trading password).</summary>
        public void T8100005(Request req, Reply rsp) { Buy(req, rsp, "2"); }

        #endregion

        #region 预购撤销

        /// <summary>T8100023 交易查询 (trade_type, state; trade_type 1 lists pre-orders).</summary>
        public void T8100023(Request req, Reply rsp)
        {
            IEnumerable<Row> rows = Store["rgs_trade"].Rows.Where(t => t["account_no"] == req["account_no"]
                && (req["trade_type"].Length == 0 || t["trade_type"] == req["trade_type"])
                && (req["trade_type"] != "1" || t["sell_type"] == "2")
                && (req["state"].Length == 0 || t["state"] == req["state"]));
            rsp.SetTable("trade_list", new[] { "trade_type", "seq_no", "exch_date", "all_money" },
                rows.Select(t => { Row r = new Table("x").NewRow(); r["trade_type"] = t["trade_type"]; r["seq_no"] = t["seq_no"];
                    r["exch_date"] = t["exch_date"]; r["all_money"] = t["all_money"]; return r; }).ToList());
        }

        /// <summary>T8100096 交易明细: product_list of the trade, with its money, date, channel and branch.</summary>
        public void T8100096(Request req, Reply rsp)
        {
            Row t = Store["rgs_trade"].First("seq_no", req["seq_no"]);
            if (t == null) { rsp.Fail("流水不存在：" + req["seq_no"]); return; }
            rsp.Set("all_money", t["all_money"]).Set("trade_date", t["trade_date"]).Set("channel", t["channel"]).Set("branch_id", t["branch_id"]);
            rsp.SetTable("product_list", new[] { "product_id", "product_name", "trade_num", "trade_weight", "price", "tradeprice", "safekeepcost", "all_money" },
                Items(t["seq_no"]).Select(i => { Row r = new Table("x").NewRow(); foreach (string c in i.Table.Columns) r[c] = i[c];
                    r["tradeprice"] = i["price"]; return r; }).ToList());
        }

        /// <summary>T8100012 预购当日撤销: a pre-order of the trade date, not yet cancelled,
        /// still not arrived; refunds the money and gives the stock back.</summary>
        public void T8100012(Request req, Reply rsp)
        {
            Row a = RgsAcctChecked(req, rsp, true);
            if (a == null) return;
            Row t = Store["rgs_trade"].Rows.FirstOrDefault(x => x["seq_no"] == req["seq_no"] && x["account_no"] == a["account_no"]);
            if (t == null || t["trade_type"] != "1" || t["sell_type"] != "2") { rsp.Fail("预购流水不存在：" + req["seq_no"]); return; }
            if (t["state"] != "1") { rsp.Fail("该预购已撤销！"); return; }
            if (t["exch_date"] != RgsDate) { rsp.Fail("只能撤销当日的预购！"); return; }
            Row lot = Store["rgs_hold"].First("seq_no", t["seq_no"]);
            foreach (Row i in Items(t["seq_no"]).ToList())
            {
                int n = (int)i.Dbl("trade_num");
                if (lot == null || (int)lot.Dbl("wdh_num") < n) { rsp.Fail("产品已到货，不能撤销！"); return; }
                lot["wdh_num"] = ((int)lot.Dbl("wdh_num") - n).ToString();
                Row p = RgsProd(i["product_id"]);
                if (p != null && p.Dbl("stock_num") >= 0) p["stock_num"] = ((int)p.Dbl("stock_num") + n).ToString();
            }
            a.SetDbl("bal", a.Dbl("bal") + D(t["all_money"]), 2);
            t["state"] = "3";
            rsp.Set("seq_no", t["seq_no"]).Set("date", RgsDate);
        }

        #endregion

        #region 持仓（代保管库存）

        /// <summary>Holdings grouped by (product, branch, coffer) with the sums of a column set.</summary>
        private List<Dictionary<string, string>> Holdings(string acct, string product)
        {
            List<Dictionary<string, string>> rows = new List<Dictionary<string, string>>();
            foreach (IGrouping<string, Row> g in Store["rgs_hold"].Rows.Where(r => r["account_no"] == acct && (product.Length == 0 || r["product_id"] == product))
                .GroupBy(r => r["product_id"] + "|" + r["branch_id"] + "|" + r["coffer_id"]))
            {
                Row first = g.First();
                Row p = RgsProd(first["product_id"]);
                if (p == null) continue;
                Dictionary<string, string> d = new Dictionary<string, string> {
                    { "account_no", acct }, { "product_id", p["product_id"] }, { "product_name", p["product_name"] },
                    { "product_type", p["product_type"] }, { "product_weight", p["product_weight"] }, { "sell_model", p["sell_model"] },
                    { "branch_id", first["branch_id"] }, { "coffer_id", first["coffer_id"] } };
                foreach (string c in new[] { "safekeep_num", "dt_num", "wdh_num", "freeze_num", "keep_freeze_num" })
                    d[c] = g.Sum(r => (int)r.Dbl(c)).ToString();
                d["safekeepcost"] = Num(g.Sum(r => SafekeepCost(r, (int)r.Dbl("safekeep_num"))));
                rows.Add(d);
            }
            return rows;
        }

        /// <summary>T8100064 库存查询 (产品存货): holdings of the account, or of the customer's accounts.</summary>
        public void T8100064(Request req, Reply rsp)
        {
            List<string> accts = req["account_no"].Length > 0 ? new List<string> { req["account_no"] }
                : CustAccts(req["cust_id"]).Select(a => a["account_no"]).ToList();
            List<Dictionary<string, string>> rows = new List<Dictionary<string, string>>();
            foreach (string acct in accts)
                foreach (Dictionary<string, string> h in Holdings(acct, ""))
                {
                    int stock = (int)(D(h["safekeep_num"]) + D(h["dt_num"]) + D(h["freeze_num"]) + D(h["keep_freeze_num"]));
                    if (stock + D(h["wdh_num"]) <= 0) continue;
                    h["exch_date"] = RgsDate;
                    h["stocknum"] = stock.ToString();
                    h["stockweight"] = Num(stock * D(h["product_weight"]));
                    h["sum_save_fee"] = h["safekeepcost"];
                    rows.Add(h);
                }
            SetRows(rsp, "product_list", rows);
        }

        /// <summary>T8100077 库存明细: the lots of a holding (入库日期, days kept, fee).</summary>
        public void T8100077(Request req, Reply rsp)
        {
            Row p = RgsProd(req["product_id"]);
            List<Dictionary<string, string>> rows = Lots(req["account_no"], req["product_id"], req["branch_id"], req["coffer_id"])
                .Where(l => l.Dbl("safekeep_num") > 0)
                .Select(l => new Dictionary<string, string> { { "product_name", p == null ? "" : p["product_name"] },
                    { "num", ((int)l.Dbl("safekeep_num")).ToString() }, { "safekeepcost", Num(SafekeepCost(l, (int)l.Dbl("safekeep_num"))) },
                    { "date", l["in_date"] }, { "datenum", KeptDays(l).ToString() } }).ToList();
            SetRows(rsp, "list", rows);
        }

        /// <summary>T8100026 代保管库存 (pickup, transfer): safekeepnum free pieces per holding.</summary>
        public void T8100026(Request req, Reply rsp)
        {
            List<Dictionary<string, string>> rows = Holdings(req["account_no"], "");
            foreach (Dictionary<string, string> h in rows) { h["safekeepnum"] = h["safekeep_num"]; h["trade_num"] = h["safekeep_num"]; }
            SetRows(rsp, "product_list", rows.Where(h => D(h["safekeepnum"]) > 0).ToList());
        }

        #endregion

        #region 回购

        /// <summary>T8100042 回购价格.</summary>
        public void T8100042(Request req, Reply rsp)
        {
            Row p = RgsProd(req["product_id"]);
            if (p == null || p["is_buyback"] != "1") { rsp.Fail("该产品不能回购！"); return; }
            rsp.Set("price", p["buyback_price"]);
        }

        /// <summary>T8100030 可回购库存 (type 1): holdings of products the bank buys back.</summary>
        public void T8100030(Request req, Reply rsp)
        {
            List<Dictionary<string, string>> rows = Holdings(req["account_no"], req["product_id"])
                .Where(h => D(h["safekeep_num"]) > 0 && RgsProd(h["product_id"])["is_buyback"] == "1").ToList();
            foreach (Dictionary<string, string> h in rows)
            {
                h["price"] = RgsProd(h["product_id"])["buyback_price"];
                h["single_weight"] = h["product_weight"];
                h["sbranch_id"] = h["branch_id"];
            }
            SetRows(rsp, "product_list", rows);
        }

        /// <summary>T8100047 回购代保管手续费 of product_num pieces.</summary>
        public void T8100047(Request req, Reply rsp)
        {
            double cost = 0;
            int n = req.Int("product_num", 0);
            foreach (Row lot in Lots(req["account_no"], req["product_id"], req["sbranch_id"], req["coffer_id"]).OrderBy(r => r["in_date"]))
            {
                int take = Math.Min(n, (int)lot.Dbl("safekeep_num"));
                cost += SafekeepCost(lot, take);
                n -= take;
            }
            rsp.Set("safekeepcost", Num(cost));
        }

        /// <summary>T8100009 回购: the bank buys the listed pieces at the buy-back price; the
        /// money less the safekeeping fee goes to the account.</summary>
        public void T8100009(Request req, Reply rsp)
        {
            Row a = RgsAcctChecked(req, rsp, true);
            if (a == null) return;
            List<Dictionary<string, string>> list = ReqRows(req, "product_list");
            if (list.Count == 0) { rsp.Fail("请选择回购产品！"); return; }
            foreach (Dictionary<string, string> r in list)
            {
                Row p = RgsProd(Get(r, "product_id"));
                if (p == null || p["is_buyback"] != "1") { rsp.Fail(Get(r, "product_name") + "不能回购！"); return; }
                if (Lots(a["account_no"], p["product_id"], Get(r, "sbranch_id"), Get(r, "coffer_id")).Sum(l => (int)l.Dbl("safekeep_num")) < (int)D(Get(r, "product_num")))
                { rsp.Fail(p["product_name"] + "代保管数量不足！"); return; }
            }
            string seq = NewRgsSeq();
            Row t = NewTrade("2", a, seq);
            double money = 0, fee = 0;
            foreach (Dictionary<string, string> r in list)
            {
                Row p = RgsProd(Get(r, "product_id"));
                int n = (int)D(Get(r, "product_num"));
                double cost;
                MoveHold(a["account_no"], p["product_id"], Get(r, "sbranch_id"), Get(r, "coffer_id"), n, "safekeep_num", null, out cost);
                NewItem(seq, p, n, p.Dbl("buyback_price"))["safekeepcost"] = Num(cost);
                money += p.Dbl("buyback_price") * n;
                fee += cost;
            }
            a.SetDbl("bal", a.Dbl("bal") + money - fee, 2);
            t["all_money"] = Num(money); t["safekeepcost"] = Num(fee);
            rsp.Set("seq_no", seq).Set("all_money", Num(money)).Set("safekeep_cost", Num(fee)).Set("sall_money", Num(money - fee)).Set("date", RgsDate);
        }

        #endregion

        #region 组合拆分

        /// <summary>T8100044 可组合拆分库存.</summary>
        public void T8100044(Request req, Reply rsp)
        {
            List<Dictionary<string, string>> rows = Holdings(req["account_no"], "");
            foreach (Dictionary<string, string> h in rows)
            {
                h["product_num"] = h["safekeep_num"];
                h["num"] = ((int)(D(h["safekeep_num"]) + D(h["dt_num"]) + D(h["freeze_num"]) + D(h["keep_freeze_num"]))).ToString();
            }
            SetRows(rsp, "product_list", rows);
        }

        /// <summary>Weights of the old (type 1) and new (type 2) rows of a combine/split list.</summary>
        private bool SplitWeights(List<Dictionary<string, string>> list, out double oldW, out double newW)
        {
            oldW = 0; newW = 0;
            foreach (Dictionary<string, string> r in list)
            {
                Row p = RgsProd(Get(r, "product_id"));
                if (p == null) return false;
                double w = p.Dbl("product_weight") * D(Get(r, "product_num"));
                if (Get(r, "type") == "1") oldW += w; else newW += w;
            }
            return true;
        }

        /// <summary>T8100045 组合拆分手续费: rate per gram of the new products.</summary>
        public void T8100045(Request req, Reply rsp)
        {
            double oldW, newW;
            if (!SplitWeights(ReqRows(req, "product_list"), out oldW, out newW)) { rsp.Fail("产品不存在！"); return; }
            rsp.Set("transformcost", Num(Para("transform_rate") * newW));
        }

        /// <summary>T8100070 代保管手续费 of the listed pieces.</summary>
        public void T8100070(Request req, Reply rsp)
        {
            double cost = 0, weight = 0;
            int num = 0;
            foreach (Dictionary<string, string> r in ReqRows(req, "product_list"))
            {
                int n = (int)D(Get(r, "product_num"));
                Row p = RgsProd(Get(r, "product_id"));
                foreach (Row lot in Lots(req["account_no"], Get(r, "product_id"), Get(r, "branch_id"), Get(r, "coffer_id")).OrderBy(l => l["in_date"]))
                {
                    int take = Math.Min(n, (int)lot.Dbl("safekeep_num"));
                    cost += SafekeepCost(lot, take);
                    n -= take;
                }
                num += (int)D(Get(r, "product_num"));
                if (p != null) weight += p.Dbl("product_weight") * D(Get(r, "product_num"));
            }
            rsp.Set("safekeepcost", Num(cost)).Set("num", num).Set("weight", Num(weight));
        }

        /// <summary>T8100013 组合拆分: the old pieces (type 1) leave the holdings, the new ones
        /// (type 2) come in at the old pieces' branch; the weights must be equal. Fees are paid
        /// from the account.</summary>
        public void T8100013(Request req, Reply rsp)
        {
            Row a = RgsAcctChecked(req, rsp, true);
            if (a == null) return;
            List<Dictionary<string, string>> list = ReqRows(req, "transproduct_list");
            double oldW, newW;
            if (!SplitWeights(list, out oldW, out newW)) { rsp.Fail("产品不存在！"); return; }
            List<Dictionary<string, string>> olds = list.Where(r => Get(r, "type") == "1").ToList();
            if (olds.Count == 0 || olds.Count == list.Count) { rsp.Fail("请选择转换前和转换后的产品！"); return; }
            if (Math.Abs(oldW - newW) > 0.0001) { rsp.Fail("转换前后产品重量不一致！"); return; }
            foreach (Dictionary<string, string> r in olds)
                if (Lots(a["account_no"], Get(r, "product_id"), Get(r, "sbranch_id"), Get(r, "coffer_id")).Sum(l => (int)l.Dbl("safekeep_num")) < (int)D(Get(r, "product_num")))
                { rsp.Fail(Get(r, "product_name") + "代保管数量不足！"); return; }
            double fee = Para("transform_rate") * newW, keep = 0;
            string seq = NewRgsSeq();
            Row t = NewTrade("4", a, seq);
            foreach (Dictionary<string, string> r in list)
            {
                Row p = RgsProd(Get(r, "product_id"));
                int n = (int)D(Get(r, "product_num"));
                Row item;
                if (Get(r, "type") == "1")
                {
                    double cost;
                    MoveHold(a["account_no"], p["product_id"], Get(r, "sbranch_id"), Get(r, "coffer_id"), n, "safekeep_num", null, out cost);
                    keep += cost;
                    item = NewItem(seq, p, n, 0);
                    item["safekeepcost"] = Num(cost);
                    item["safekeepday"] = "";
                }
                else
                {
                    AddLot(a["account_no"], p["product_id"], Get(olds[0], "sbranch_id"), Get(olds[0], "coffer_id"), n, "safekeep_num")["seq_no"] = seq;
                    item = NewItem(seq, p, n, 0);
                }
                item["type"] = Get(r, "type");
            }
            a.SetDbl("bal", a.Dbl("bal") - fee - keep, 2);
            t["fee"] = Num(fee); t["safekeepcost"] = Num(keep); t["transfer_weight"] = Num(newW); t["all_money"] = Num(fee + keep);
            rsp.Set("seq_no", seq).Set("transform_coston", Num(fee)).Set("date", RgsDate);
        }

        /// <summary>T8100065 组合拆分查询.</summary>
        public void T8100065(Request req, Reply rsp)
        {
            SetRows(rsp, "trade_list", TradesOf(req, "4").Select(t => new Dictionary<string, string> {
                { "seq_no", t["seq_no"] }, { "exch_date", t["exch_date"] }, { "customer_name", t["customer_name"] },
                { "transfer_weight", t["transfer_weight"] }, { "transfercost", t["fee"] }, { "safekeepcost", t["safekeepcost"] },
                { "channel", t["channel"] } }).ToList());
        }

        /// <summary>T8100036 组合拆分明细: old pieces then new pieces (is_transfer 1 = before, 2 = after).</summary>
        public void T8100036(Request req, Reply rsp)
        {
            SetRows(rsp, "product_list", Items(req["seq_no"]).Select(i => new Dictionary<string, string> {
                { "product_type", i["product_type"] }, { "product_id", i["product_id"] }, { "product_name", i["product_name"] },
                { "trade_num", i["trade_num"] }, { "trade_weight", i["trade_weight"] }, { "safekeepcost", i["safekeepcost"] },
                { "is_transfer", i["type"] } }).ToList());
        }

        #endregion

        #region 转账汇金

        /// <summary>T8100037 转让费用试算: safekeeping fee of the pieces and the transfer fee
        /// (rate per gram).</summary>
        public void T8100037(Request req, Reply rsp)
        {
            Row p = RgsProd(req["product_id"]);
            if (p == null) { rsp.Fail("产品不存在：" + req["product_id"]); return; }
            int n = req.Int("product_num", 0);
            double cost = 0;
            int left = n;
            foreach (Row lot in Lots(req["account_no"], req["product_id"], req["sbranch_id"], req["coffer_id"]).OrderBy(r => r["in_date"]))
            {
                int take = Math.Min(left, (int)lot.Dbl("safekeep_num"));
                cost += SafekeepCost(lot, take);
                left -= take;
            }
            rsp.Set("safekeep_cost", Num(cost)).Set("transfer_cost", Num(Para("transfer_rate") * p.Dbl("product_weight") * n));
        }

        /// <summary>T8100006 转账汇金: the listed pieces move to in_account_no (whose holder's name
        /// must match in_customer_name); the fees are paid from the account.</summary>
        public void T8100006(Request req, Reply rsp)
        {
            Row a = RgsAcctChecked(req, rsp, true);
            if (a == null) return;
            Row to = RgsAcct(req["in_account_no"]);
            if (to == null || !RgsOpen(to["account_no"])) { rsp.Fail("转入账户不存在或未开通实物金业务！"); return; }
            if (to["customer_name"] != req["in_customer_name"]) { rsp.Fail("转入账户户名不符！"); return; }
            if (to["account_no"] == a["account_no"]) { rsp.Fail("转入账户不能是本账户！"); return; }
            List<Dictionary<string, string>> list = ReqRows(req, "product_list");
            if (list.Count == 0) { rsp.Fail("请选择转让产品！"); return; }
            foreach (Dictionary<string, string> r in list)
                if (RgsProd(Get(r, "product_id")) == null
                    || Lots(a["account_no"], Get(r, "product_id"), Get(r, "sbranch_id"), Get(r, "coffer_id")).Sum(l => (int)l.Dbl("safekeep_num")) < (int)D(Get(r, "product_num")))
                { rsp.Fail("代保管数量不足！"); return; }
            string seq = NewRgsSeq();
            Row t = NewTrade("3", a, seq);
            double keep = 0, fee = 0, weight = 0;
            int num = 0;
            foreach (Dictionary<string, string> r in list)
            {
                Row p = RgsProd(Get(r, "product_id"));
                int n = (int)D(Get(r, "product_num"));
                double cost;
                MoveHold(a["account_no"], p["product_id"], Get(r, "sbranch_id"), Get(r, "coffer_id"), n, "safekeep_num", null, out cost);
                AddLot(to["account_no"], p["product_id"], Get(r, "sbranch_id"), Get(r, "coffer_id"), n, "safekeep_num")["seq_no"] = seq;
                NewItem(seq, p, n, 0)["safekeepcost"] = Num(cost);
                keep += cost;
                fee += Para("transfer_rate") * p.Dbl("product_weight") * n;
                weight += p.Dbl("product_weight") * n;
                num += n;
            }
            a.SetDbl("bal", a.Dbl("bal") - keep - fee, 2);
            t["in_account_no"] = to["account_no"]; t["in_customer_name"] = to["customer_name"];
            t["safekeepcost"] = Num(keep); t["fee"] = Num(fee); t["all_num"] = num.ToString(); t["all_weight"] = Num(weight);
            rsp.Set("customer_name", a["customer_name"]).Set("out_account_no", a["account_no"]).Set("in_customer_name", to["customer_name"])
               .Set("in_account_no", to["account_no"]).Set("all_num", num).Set("all_weight", Num(weight))
               .Set("safekeep_cost", Num(keep)).Set("transfer_cost", Num(fee)).Set("date", RgsDate);
        }

        /// <summary>T8100061 转账汇金查询.</summary>
        public void T8100061(Request req, Reply rsp)
        {
            SetRows(rsp, "htm_tranfergoldinfo", TradesOf(req, "3").Select(t => new Dictionary<string, string> {
                { "seq_no", t["seq_no"] }, { "account_no", t["account_no"] }, { "customer_name", t["customer_name"] },
                { "safekeep_cost", t["safekeepcost"] }, { "all_num", t["all_num"] }, { "all_weight", t["all_weight"] },
                { "in_customer_name", t["in_customer_name"] }, { "in_account_no", t["in_account_no"] }, { "transfer_cost", t["fee"] },
                { "trade_date", t["trade_date"] }, { "branch_id", t["branch_id"] } }).ToList());
        }

        /// <summary>T8100097 转账汇金明细 (trade_weight: the weight of one piece).</summary>
        public void T8100097(Request req, Reply rsp)
        {
            SetRows(rsp, "product_list", Items(req["seq_no"]).Select(i => new Dictionary<string, string> {
                { "tarde_type", "3" }, { "product_id", i["product_id"] }, { "product_name", i["product_name"] },
                { "trade_num", i["trade_num"] }, { "trade_weight", RgsProd(i["product_id"])["product_weight"] }, { "safekeep_cost", i["safekeepcost"] } }).ToList());
        }

        #endregion

        #region 预约提金

        /// <summary>Breach cost (per gram, charged on a cancel) and remote pickup cost (per gram,
        /// when the outlet is not under the first-level branch where the gold is kept).</summary>
        private void PickupCosts(List<Dictionary<string, string>> list, string outlet, out double breach, out double remote)
        {
            Table b = Store["rgs_branch"];
            Func<string, Row> top = id => { Row x = b.First("branch_id", id); while (x != null && x["level"] != "1") x = b.First("branch_id", x["parent_branch_id"]); return x; };
            breach = 0; remote = 0;
            foreach (Dictionary<string, string> r in list)
            {
                Row p = RgsProd(Get(r, "product_id"));
                double w = p == null ? 0 : p.Dbl("product_weight") * D(Get(r, "product_num"));
                breach += Para("breach_rate") * w;
                if (top(Get(r, "sbranch_id")) != top(outlet)) remote += Para("remote_rate") * w;
            }
        }

        /// <summary>T8100087 预约提金费用试算.</summary>
        public void T8100087(Request req, Reply rsp)
        {
            double breach, remote;
            PickupCosts(ReqRows(req, "product_list"), req["order_pickup_branch_id"], out breach, out remote);
            rsp.Set("order_breach_cost", Num(breach)).Set("remote_pickup_cost", Num(remote));
        }

        /// <summary>T8100008 预约提金: trading password checked; the pieces go from safekeep_num
        /// to dt_num (booked); the booking keeps the pickup password (as sent) for the pickup and
        /// the cancel. The pickup date must be after the trade date; the outlet a pickup outlet.</summary>
        public void T8100008(Request req, Reply rsp)
        {
            Row a = RgsAcctChecked(req, rsp, true);
            if (a == null) return;
            Row outlet = Store["rgs_branch"].First("branch_id", req["order_pickup_branch_id"]);
            if (outlet == null || outlet["is_gold_extraction"] != "1" || outlet["is_branch_flag"] != "1") { rsp.Fail("提金机构必须为提金网点！"); return; }
            if (string.CompareOrdinal(req["order_branch_date"], RgsDate) <= 0) { rsp.Fail("预约提金日期需大于当天日期！"); return; }
            if (req["pickup_pd"].Length == 0) { rsp.Fail("请输入提金密码！"); return; }
            List<Dictionary<string, string>> list = ReqRows(req, "product_list");
            if (list.Count == 0) { rsp.Fail("请选择提金产品！"); return; }
            foreach (Dictionary<string, string> r in list)
                if (RgsProd(Get(r, "product_id")) == null || (int)D(Get(r, "product_num")) <= 0
                    || Lots(a["account_no"], Get(r, "product_id"), Get(r, "sbranch_id"), Get(r, "coffer_id")).Sum(l => (int)l.Dbl("safekeep_num")) < (int)D(Get(r, "product_num")))
                { rsp.Fail(Get(r, "product_name") + "代保管数量不足！"); return; }
            double breach, remote, keep = 0, weight = 0;
            PickupCosts(list, outlet["branch_id"], out breach, out remote);
            string seq = NewRgsSeq();
            Row t = NewTrade("5", a, seq);
            int num = 0;
            foreach (Dictionary<string, string> r in list)
            {
                Row p = RgsProd(Get(r, "product_id"));
                int n = (int)D(Get(r, "product_num"));
                double cost;
                MoveHold(a["account_no"], p["product_id"], Get(r, "sbranch_id"), Get(r, "coffer_id"), n, "safekeep_num", "dt_num", out cost);
                Row i = NewItem(seq, p, n, 0);
                i["safekeepcost"] = Num(cost); i["sbranch_id"] = Get(r, "sbranch_id"); i["coffer_id"] = Get(r, "coffer_id");
                keep += cost; weight += p.Dbl("product_weight") * n; num += n;
            }
            t["order_branch_date"] = req["order_branch_date"]; t["pickup_branch_id"] = outlet["branch_id"]; t["pickup_pd"] = req["pickup_pd"];
            t["agency_name"] = req["agency_name"]; t["agency_papers"] = req["agency_papers"]; t["agency_card"] = req["agency_card"];
            t["is_agency"] = req["is_agency"].Trim(); t["breach_cost"] = Num(breach); t["remote_cost"] = Num(remote);
            t["safekeepcost"] = Num(keep); t["all_num"] = num.ToString(); t["all_weight"] = Num(weight);
            rsp.Set("seq_no", seq).Set("all_num", num).Set("all_weight", Num(weight)).Set("order_breach_cost", Num(breach))
               .Set("remote_pickup_cost", Num(remote)).Set("is_remote", remote > 0 ? "1" : "0");
        }

        /// <summary>T8100062 预约提金查询 (state 1 待提, 3 已撤销; start/end date).</summary>
        public void T8100062(Request req, Reply rsp)
        {
            Table b = Store["rgs_branch"];
            SetRows(rsp, "htm_pick_product", TradesOf(req, "5").Where(t => req["state"].Trim().Length == 0 || t["state"] == req["state"].Trim())
                .Select(t =>
                {
                    Row o = b.First("branch_id", t["pickup_branch_id"]);
                    return new Dictionary<string, string> {
                        { "seq_no", t["seq_no"] }, { "account_no", t["account_no"] }, { "customer_name", t["customer_name"] }, { "type", "1" },
                        { "order_date", t["exch_date"] }, { "pickup_date", t["order_branch_date"] }, { "order_branch_date", t["order_branch_date"] },
                        { "exch_date", t["exch_date"] }, { "state", t["state"] }, { "trade_branch_id", t["pickup_branch_id"] },
                        { "branch_name", o == null ? "" : o["branch_name"] }, { "branch_phone", o == null ? "" : o["phone"] },
                        { "branch_address", o == null ? "" : o["address"] }, { "agency_name", t["agency_name"] },
                        { "agency_papers", t["agency_papers"] }, { "agency_card", t["agency_card"] }, { "all_num", t["all_num"] },
                        { "all_weight", t["all_weight"] }, { "order_breach_cost", t["breach_cost"] }, { "safekeepcost", t["safekeepcost"] },
                        { "rmotecost", t["remote_cost"] }, { "remotecost", t["remote_cost"] } };
                }).ToList());
        }

        /// <summary>T8100095 预约提金明细.</summary>
        public void T8100095(Request req, Reply rsp)
        {
            Row t = Store["rgs_trade"].First("seq_no", req["seq_no"]);
            if (t == null) { rsp.Fail("流水不存在：" + req["seq_no"]); return; }
            double breach, remote;
            SetRows(rsp, "product_list", Items(t["seq_no"]).Select(i =>
            {
                PickupCosts(new List<Dictionary<string, string>> { new Dictionary<string, string> { { "product_id", i["product_id"] },
                    { "product_num", i["trade_num"] }, { "sbranch_id", i["sbranch_id"] } } }, t["pickup_branch_id"], out breach, out remote);
                return new Dictionary<string, string> { { "product_id", i["product_id"] }, { "product_name", i["product_name"] },
                    { "trade_num", i["trade_num"] }, { "product_num", i["trade_num"] }, { "trade_weight", i["trade_weight"] },
                    { "product_weight", i["trade_weight"] }, { "order_breach_cost", Num(breach) }, { "remote_cost", Num(remote) },
                    { "safekeep_cost", i["safekeepcost"] } };
            }).ToList());
        }

        /// <summary>T8100011 预约提金当日撤销: the pickup password must be the booking's; only a
        /// booking made on the trade date and not yet cancelled; the pieces go back to safekeep_num.</summary>
        public void T8100011(Request req, Reply rsp)
        {
            Row t = Store["rgs_trade"].Rows.FirstOrDefault(x => x["seq_no"] == req["seq_no"] && x["account_no"] == req["account_no"] && x["trade_type"] == "5");
            if (t == null) { rsp.Fail("预约流水不存在：" + req["seq_no"]); return; }
            if (!string.Equals(t["pickup_pd"], req["pickup_pd"], StringComparison.OrdinalIgnoreCase)) { rsp.Fail("提金密码错误！"); return; }
            if (t["state"] != "1") { rsp.Fail("该预约已撤销！"); return; }
            if (t["exch_date"] != RgsDate) { rsp.Fail("只能撤销当日的预约！"); return; }
            foreach (Row i in Items(t["seq_no"]))
            {
                double cost;
                if (!MoveHold(t["account_no"], i["product_id"], i["sbranch_id"], i["coffer_id"], (int)i.Dbl("trade_num"), "dt_num", "safekeep_num", out cost))
                { rsp.Fail("库存状态不符，不能撤销！"); return; }
            }
            t["state"] = "3";
            t["cancel_date"] = RgsDate;
            rsp.Set("seq_no", t["seq_no"]).Set("order_breach_cost_on", "0").Set("date", RgsDate);
        }

        #endregion

        #region 查询

        /// <summary>T8100063 交易流水查询 (trade_type "" = all).</summary>
        public void T8100063(Request req, Reply rsp)
        {
            SetRows(rsp, "htm_exch_detail", TradesOf(req, req["trade_type"].Trim()).Select(t => new Dictionary<string, string> {
                { "seq_no", t["seq_no"] }, { "account_no", t["account_no"] }, { "customer_name", t["customer_name"] },
                { "tarde_type", t["trade_type"] }, { "all_money", t["all_money"] }, { "safekeepcost", t["safekeepcost"] },
                { "trade_date", t["trade_date"] }, { "branch_id", t["branch_id"] }, { "trade_channel", t["channel"] },
                { "state", t["state"] } }).ToList());
        }

        /// <summary>T8100092 配送状态查询 (oper_flag 3: the customer's delivery orders).</summary>
        public void T8100092(Request req, Reply rsp)
        {
            Table t = Store["rgs_delivery"];
            List<Row> rows = t.Rows.Where(d => d["customer_id"] == req["customer_id"]
                && (req["seq_no"].Length == 0 || d["id"] == req["seq_no"])
                && (req["product_id"].Length == 0 || d["product_id"] == req["product_id"])
                && (req["courier_id"].Length == 0 || d["courier_id"] == req["courier_id"])
                && (req["is_flag"].Trim().Length == 0 || d["flag"] == req["is_flag"].Trim())
                && InDates(d["date"], req)).ToList();
            rsp.SetTable("htmResult", t.Columns, rows);
        }

        #endregion
    }
}
