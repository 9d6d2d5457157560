/*
 * Converts between trading markets, order and match broadcast messages, and four-digit exchange
 * codes, and fills list controls with those codes and their descriptions. A market ID flows
 * through GetExchCodeByMarketID into the SetExchCodeByMarketID overloads, which look up each
 * code's description in DBCache. SetExchCodeByProdCode first resolves a product code to its
 * market. The GetExchCode overloads map one message's side and flags to a code, and GetProdBS maps
 * a code back to "b" or "s". Two further helpers build client serial numbers and pick the defer
 * margin fare type through a T9096 query.
 */
using System;
using System.Windows.Forms;
using veldadex.trans.msg;
using veldadex.broadcast.bcmsg;
using veldadex.dbcache;
using veldadex.control;
using veldadex.comm;

namespace veldadex.trans
{
    /// <summary>
    /// Holds only static methods and no fields of its own; the only outside state read here is
    /// DBCache and Global.AccountType.
    /// </summary>
    public class TransUtil
    {

        #region 交易代码表及名称表
        //通过品种代码获取交易品种
        public static string GetProdCodeMarket(string v_sProdCode)
        {
            // Returns null when the product code is not in the cached table.
            ProdCode[] pcAry = DBCache.GetProdCode(false);

            // This is a linear scan of the cached table, and the first entry whose prod_code
            // matches wins, so a duplicate code resolves to its earliest entry.
            foreach (ProdCode pc in pcAry)
            {
                if (pc.prod_code.Equals(v_sProdCode))
                {
                    return pc.market_id;
                }
            }

            return null;
        }
            
        //通过交易品种获取委托方向，现货和远期的委托方向与延期不一样，现货远期交易和出入金的限额是根据交易方向来区分限额的
        public static ArrayListMsg GetExchCodeByMarketID(string v_sMarketID)
        {
            // Each call builds a new list, so callers may change it freely. "00" gives 4011/4012,
            // "01" gives 4021/4022 and "02" gives 4041 to 4048. Any other value gets all twelve
            // codes. Because the literal is the receiver of Equals, a null market ID falls into
            // that branch without throwing.
            ArrayListMsg alm = new ArrayListMsg();
            if ("00".Equals(v_sMarketID))
            {
                alm.Add("4011");
                alm.Add("4012");
            }
            else if ("01".Equals(v_sMarketID))
            {
                alm.Add("4021");
                alm.Add("4022");
            }
            else if ("02".Equals(v_sMarketID))
            {
                alm.Add("4041");
                alm.Add("4042");
                alm.Add("4043");
                alm.Add("4044");
                alm.Add("4045");
                alm.Add("4046");
                alm.Add("4047");
                alm.Add("4048");
            }
            else
            {
                alm.Add("4011");
                alm.Add("4012");
                alm.Add("4021");
                alm.Add("4022");
                alm.Add("4041");
                alm.Add("4042");
                alm.Add("4043");
                alm.Add("4044");
                alm.Add("4045");
                alm.Add("4046");
                alm.Add("4047");
                alm.Add("4048");
            }
            return alm;
        }

        //include tdd
        public static ArrayListMsg GetExchCodeByMarketID(string v_sMarketID, string v_sProdCode)
        {
            // Builds the same table as the one-argument overload except in the "02" branch. Only
            // that branch reads v_sProdCode, so it must be non-null whenever the market is "02".
            ArrayListMsg alm = new ArrayListMsg();
            if ("00".Equals(v_sMarketID))
            {
                alm.Add("4011");
                alm.Add("4012");
            }
            else if ("01".Equals(v_sMarketID))
            {
                alm.Add("4021");
                alm.Add("4022");
            }
            else if ("02".Equals(v_sMarketID))
            {
                alm.Add("4041");
                alm.Add("4042");
                alm.Add("4043");
                alm.Add("4044");
                // The four codes 4045-4048 are left out only when the product is Ag(T+D) and the
                // account type is "3". Either condition being false keeps them.
                if(!v_sProdCode.Equals(@"Ag(T+D)") || !(Global.AccountType == "3")){
                    alm.Add("4045");
                    alm.Add("4046");
                    alm.Add("4047");
                    alm.Add("4048");
                }
            }
            else
            {
                alm.Add("4011");
                alm.Add("4012");
                alm.Add("4021");
                alm.Add("4022");
                alm.Add("4041");
                alm.Add("4042");
                alm.Add("4043");
                alm.Add("4044");
                alm.Add("4045");
                alm.Add("4046");
                alm.Add("4047");
                alm.Add("4048");
            }
            return alm;
        }

        /// <summary>
        /// Spot order: "b" gives 4011 and "s" gives 4012. Any other side value gives an empty
        /// string, which callers have to handle.
        /// </summary>
        public static string GetExchCode(BcMsgTSpotOrder v_TSpotOrder)
        {
            if ("b" == v_TSpotOrder.buyOrSell)
                return "4011";
            else if ("s" == v_TSpotOrder.buyOrSell)
                return "4012";
            else
                return "";
        }
        /// <summary>
        /// The match overload keeps the same spot mapping as the order overload, so GetProdBS
        /// reverses both.
        /// </summary>
        public static string GetExchCode(BcMsgTSpotMatch v_TSpotOrder)
        {
            if ("b" == v_TSpotOrder.buyOrSell)
                return "4011";
            else if ("s" == v_TSpotOrder.buyOrSell)
                return "4012";
            else
                return "";
        }
        /// <summary>
        /// Forward order: "b" gives 4021 and "s" gives 4022. Any other side gives "".
        /// </summary>
        public static string GetExchCode(BcMsgTForwardOrder v_TForwardOrder)
        {
            if ("b" == v_TForwardOrder.buyOrSell)
                return "4021";
            else if ("s" == v_TForwardOrder.buyOrSell)
                return "4022";
            else
                return "";
        }
        /// <summary>
        /// The forward match overload follows the forward order overload code for code.
        /// </summary>
        public static string GetExchCode(BcMsgTForwardMatch v_TForwardOrder)
        {
            if ("b" == v_TForwardOrder.buyOrSell)
                return "4021";
            else if ("s" == v_TForwardOrder.buyOrSell)
                return "4022";
            else
                return "";
        }
        /// <summary>
        /// With offSetFlag "0", b maps to 4041 and s to 4042. Any other flag reverses the mapping:
        /// s maps to 4043 and b maps to 4044. An unknown side returns "".
        /// </summary>
        public static string GetExchCode(BcMsgTDeferOrder v_TDeferOrder)
        {
            if ("0" == v_TDeferOrder.offSetFlag)
            {
                if ("b" == v_TDeferOrder.buyOrSell)
                    return "4041";
                if ("s" == v_TDeferOrder.buyOrSell)
                    return "4042";
            }
            else
            {
                if ("s" == v_TDeferOrder.buyOrSell)
                    return "4043";
                if ("b" == v_TDeferOrder.buyOrSell)
                    return "4044";
            }
            return "";
        }
        /// <summary>
        /// This overload reads offsetFlag, spelled with a lower-case s, but otherwise follows the
        /// order overload above. Example: offsetFlag "1" with side "b" gives 4044, and with side
        /// "s" gives 4043.
        /// </summary>
        public static string GetExchCode(BcMsgTDeferMatch v_TDeferOrder)
        {
            if ("0" == v_TDeferOrder.offsetFlag)
            {
                if ("b" == v_TDeferOrder.buyOrSell)
                    return "4041";
                if ("s" == v_TDeferOrder.buyOrSell)
                    return "4042";
            }
            else
            {
                if ("s" == v_TDeferOrder.buyOrSell)
                    return "4043";
                if ("b" == v_TDeferOrder.buyOrSell)
                    return "4044";
            }
            return "";
        }
        /// <summary>
        /// 延期交收申请委托
        /// </summary>
        /// <param name="v_TDeferDeliveryAppOrder"></param>
        /// <returns></returns>
        public static string GetExchCode(BcMsgTDeferDeliveryAppOrder v_TDeferDeliveryAppOrder)
        {
            // The delivery application order has no flag check, so it only ever yields 4045 or
            // 4046. This matches the "0" branch of the match overload below.
            if ("b" == v_TDeferDeliveryAppOrder.buyOrSell)
                return "4045";
            else if ("s" == v_TDeferDeliveryAppOrder.buyOrSell)
                return "4046";
            else
                return "";
        }
        public static string GetExchCode(BcMsgTDeferDeliveryAppMatch v_TDeferDeliveryAppOrder)
        {
            // middleFlag "0" gives 4045/4046. Any other flag gives 4047/4048 for the same sides.
            if ("0" == v_TDeferDeliveryAppOrder.middleFlag)
            {
                if ("b" == v_TDeferDeliveryAppOrder.buyOrSell)
                    return "4045";
                if ("s" == v_TDeferDeliveryAppOrder.buyOrSell)
                    return "4046";
            }
            else
            {
                if ("b" == v_TDeferDeliveryAppOrder.buyOrSell)
                    return "4047";
                if ("s" == v_TDeferDeliveryAppOrder.buyOrSell)
                    return "4048";
            }
            return "";
        }

        /// <summary>
        /// 校验委托失效
        /// </summary>
        /// <param name="v_sBEntrStat">委托状态</param>
        /// <returns></returns>
        public static bool CheckEntrFlowInvalidation(string v_sBEntrStat)
        {
            // Statuses "1", "o", "p" and "2" count as still live. Every other value, including "",
            // is treated as invalid.
            if ("1" == v_sBEntrStat ||
                "o" == v_sBEntrStat ||
                "p" == v_sBEntrStat ||
                "2" == v_sBEntrStat)
                return false;
            else
                return true;
        }


        /// <summary>
        /// 延期交收申请委托
        /// </summary>
        /// <param name="v_TMiddleAppOrder"></param>
        /// <returns></returns>
        public static string GetExchCode(BcMsgTMiddleAppOrder v_TMiddleAppOrder)
        {
            // The middle application order yields 4047 or 4048, the same codes as the non-"0"
            // branch of the delivery application match overload.
            if ("b" == v_TMiddleAppOrder.buyOrSell)
                return "4047";
            else if ("s" == v_TMiddleAppOrder.buyOrSell)
                return "4048";
            else
                return "";
        }

        // 根据交易大类设定可用代码
        public static void SetExchCodeByMarketID(ComboBoxChar v_cmbExchCode, string v_sMarketID)
        {
            // The list is cleared first, so repeated calls replace the items rather than add to
            // them. The items keep the order in which GetExchCodeByMarketID listed them.
            v_cmbExchCode.Items.Clear();
            ArrayListMsg alm = TransUtil.GetExchCodeByMarketID(v_sMarketID);
            foreach (string exch_code in alm)
            {
                // Each description comes from the "exch_code" category of the cached code table.
                string exch_name = DBCache.GetCodeDesc("exch_code", exch_code);
                v_cmbExchCode.AddItem(exch_code, exch_name);
            }
        }
        //include tdd
        public static void SetExchCodeByMarketID(ComboBoxChar v_cmbExchCode, string v_sMarketID,string v_sProdCode)
        {
            // The product code is passed on so the Ag(T+D) and account-type filter in the
            // two-argument GetExchCodeByMarketID applies to this combo box.
            v_cmbExchCode.Items.Clear();
            ArrayListMsg alm = TransUtil.GetExchCodeByMarketID(v_sMarketID,v_sProdCode);
            foreach (string exch_code in alm)
            {
                string exch_name = DBCache.GetCodeDesc("exch_code", exch_code);
                v_cmbExchCode.AddItem(exch_code, exch_name);
            }
        }

        // 根据交易大类设定可用代码
        public static void SetExchCodeByMarketID(CheckedListBoxGold v_clbgCodeTable, string v_sMarketID)
        {
            // The checked list box variant has only the market-only overload, so 4045 to 4048 stay
            // in the "02" list whatever the product.
            v_clbgCodeTable.Items.Clear();
            ArrayListMsg alm = TransUtil.GetExchCodeByMarketID(v_sMarketID);
            foreach (string exch_code in alm)
            {
                string exch_name = DBCache.GetCodeDesc("exch_code", exch_code);
                v_clbgCodeTable.AddItem(exch_code, exch_name);
            }
        }

        //重载根据交易品种设定可用买卖类型
        public static void SetExchCodeByProdCode(ComboBoxChar v_cmbExchCode, string v_sProdCode)
        {
            v_cmbExchCode.Items.Clear();
            // pc.market_id is read without a null check, so an unknown product code depends on
            // what GetProdCodeInfo returns.
            ProdCode pc = DBCache.GetProdCodeInfo(v_sProdCode);
            // This calls the market-only overload, so the Ag(T+D) filtering does not happen on
            // this path. Callers that need it must use the three-argument SetExchCodeByMarketID.
            SetExchCodeByMarketID(v_cmbExchCode, pc.market_id);
        }

        #endregion

        #region 交易方法
        //根据机构代码和出入金流水号得到客户流水号
        public static string GetClientSerialNo(string v_sAcctNo)
        {                                                       
            // Tenths of a second since midnight, at most 863999, for example 10:00:00.5 gives
            // 360005. The value repeats daily and collides within the same tenth of a second.
            int time = (int)(DateTime.Now.TimeOfDay.TotalSeconds * 10);
            // The time suffix is not zero-padded, so it runs from one to six digits. For example,
            // account "88" at 00:00:01.0 gives "8810", while at 10:00:00.5 it gives "88360005".
            return v_sAcctNo + time.ToString();
        }

        /// <summary>
        /// 递延保证金的费率类型:按交易日和合约查询递延保证金类型(T9096),
        /// 查到时用其保证金类型,否则用传入的费率类型
        /// </summary>
        public static string GetDeferMarginFareTypeId(string v_sFareTypeId, string v_sExchDate, string v_sProdCode)
        {
            veldadex.trans.msg.req.ReqT9096 reqMsg = new veldadex.trans.msg.req.ReqT9096();
            veldadex.trans.msg.rsp.RspT9096 rspMsg = new veldadex.trans.msg.rsp.RspT9096();
            // The request asks for the defer margin type of one product on one exchange date.
            // oper_flag is sent as 1.
            reqMsg.oper_flag = 1;
            reqMsg.exch_date = v_sExchDate;
            reqMsg.prod_code = v_sProdCode;
            // TransForNormal sends the request and fills rspMsg in place, which is why rspMsg is
            // created before the call.
            MsgUtil.TransForNormal(reqMsg, rspMsg);
            // Response rows are read only when CheckRspCode accepts the response. Otherwise the
            // method goes straight to the fallback.
            if (MsgUtil.CheckRspCode(rspMsg))
            {
                // The result-set rows are turned into RspT9096 objects. The first row that matches
                // both product and date and has a non-empty margin_type decides the result, and
                // later rows are ignored.
                object[] arrRsp = rspMsg.htm_defer_margin_type_info.ToObjects(rspMsg.GetType());
                foreach (veldadex.trans.msg.rsp.RspT9096 temp in arrRsp)
                {
                    if (temp.prod_code == v_sProdCode && temp.exch_date == v_sExchDate && temp.margin_type.Length > 0)
                        return temp.margin_type;
                }
            }
            // The caller's fare type comes back when the response fails, has no rows, or has no
            // matching row with a margin type.
            return v_sFareTypeId;
        }

        //根据交易所代码，获得买卖方向
        public static string GetProdBS(string v_sExchCode)
        {
            // Reverses the GetExchCode overloads, including the swapped defer pair where 4043 is
            // "s" and 4044 is "b". Any code outside 4011 to 4048 gives "". The argument must be
            // non-null, since Equals is called on it.
            if (v_sExchCode.Equals("4011"))
            {
                return "b";
            }
            else if (v_sExchCode.Equals("4012"))
            {
                return "s";
            }
            else if (v_sExchCode.Equals("4021"))
            {
                return "b";
            }
            else if (v_sExchCode.Equals("4022"))
            {
                return "s";
            }
            else if (v_sExchCode.Equals("4041"))
            {
                return "b";
            }
            else if (v_sExchCode.Equals("4042"))
            {
                return "s";
            }
            else if (v_sExchCode.Equals("4043"))
            {
                return "s";
            }
            else if (v_sExchCode.Equals("4044"))
            {
                return "b";
            }
            else if (v_sExchCode.Equals("4045"))
            {
                return "b";
            }
            else if (v_sExchCode.Equals("4046"))
            {
                return "s";
            }
            else if (v_sExchCode.Equals("4047"))
            {
                return "b";
            }
            else if (v_sExchCode.Equals("4048"))
            {
                return "s";
            }
            else
            {
                return "";
            }
        }
        #endregion 
    }
}
