// Stand-in for the bank's trading server (not part of the terminal): further physical gold (实物金,
// ixnoVio) transactions beside Trans.Rgs.cs, whose helpers and tables they use: the custom
// products the bank's precious-metals department offers a customer (FrmRGSSpaciousProduct,
// FrmRGSSpaciousProductQry). Table rgs_custom (seed.rgsmore.txt): one row per offer to an
// account, custom_state 1 待确认, 2 已确认 (the customer confirmed it; order_no the order made),
// 3 已取消 (the customer declined it).
using System;
using System.Linq;

namespace TradeServer
{
    public partial class Trans
    {
        #region 开阔地产品定制

        /// <summary>T8100060 定制产品查询: product_list of the offers to account_no (or to all the
        /// accounts of cust_id), of custom_state when given.</summary>
        public void T8100060(Request req, Reply rsp)
        {
            Table t = Store["rgs_custom"];
            string[] accts = req["account_no"].Length > 0 ? new[] { req["account_no"] }
                : CustAccts(req["cust_id"].Length > 0 ? req["cust_id"] : req.UserId).Select(a => a["account_no"]).ToArray();
            rsp.SetTable("product_list", t.Columns, t.Rows.Where(r => accts.Contains(r["account_no"])
                && (req["custom_state"].Length == 0 || r["custom_state"] == req["custom_state"])).ToList());
        }

        /// <summary>T8100015 定制产品确认/取消 (trading password): type 1 confirms the offer product_id
        /// (an rgs_custom seq_no) of account_no, which makes an order (seq_no, date); type 2 declines
        /// it. Only an offer still 待确认 can be confirmed or declined.</summary>
        public void T8100015(Request req, Reply rsp)
        {
            Row a = RgsAcctChecked(req, rsp, true);
            if (a == null) return;
            Row c = Store["rgs_custom"].Rows.FirstOrDefault(r => r["seq_no"] == req["product_id"] && r["account_no"] == a["account_no"]);
            if (c == null) { rsp.Fail("定制产品不存在：" + req["product_id"]); return; }
            if (c["custom_state"] != "1") { rsp.Fail("该定制产品不是待确认状态，不能确认或取消！"); return; }
            if (req["type"] == "1")
            {
                c["custom_state"] = "2";
                c["customer_confirm_date"] = RgsDate;
                c["order_no"] = NewRgsSeq();
                rsp.Set("seq_no", c["order_no"]);
            }
            else if (req["type"] == "2")
            {
                c["custom_state"] = "3";
                c["customer_cancel_date"] = RgsDate;
                rsp.Set("seq_no", c["seq_no"]);
            }
            else { rsp.Fail("不支持的操作类型：" + req["type"]); return; }
            rsp.Set("date", RgsDate);
        }

        #endregion
    }
}
