/*
 * Static helpers for AIP account and product lookups. Each helper builds a request, sends it with
 * MsgUtil.TransForNormal and checks the reply with MsgUtil.CheckRspCode. Missing input or a failed
 * check yields 0.0, an empty string or null, so callers cannot tell those defaults from real
 * results. GetProvinceBranchIdByAcccoutNo chains two calls, feeding the first reply's branch into
 * the second. The three column constants describe the grid filled by the rows of
 * GetCurrStorageInfo.
 */
namespace veldadex.transAIPGS
{
    using System;
    using veldadex.comm;
    using veldadex.dbcache;
    using veldadex.trans.msg;
    using veldadex.trans.msg.rsp;
    using veldadex.transAIPGS.msg.req;
    using veldadex.transAIPGS.msg.rsp;
    using veldadex.transPIM.msg.req;
    using veldadex.transPIM.msg.rsp;
    using veldadex.ixnoVio.msg.req;
    using veldadex.ixnoVio.msg.rsp;

    public class AipTransUtil
    {
        /// <summary>
        /// Static, so every caller in the process reads and writes the same values.
        /// </summary>
        public static string cmbAipAccountNo = "";
        public static bool change_flag = false;
        /// <summary>
        /// The three constants are parallel comma lists of 14 entries each (field, header, pixel
        /// width). They follow the same order as the 14 values in each GetCurrStorageInfo row, so
        /// they must stay aligned when edited.
        /// </summary>
        public const string sColumnName = "protocol_id,aip_prod_code,aip_prod_name,relate_type,curr_amt,curr_can_use,sell_froz_amt,impawn_froz_amt,accu_buy_amt,accu_sell_amt,refer_price,price_lowest,price_highest,prod_source";
        public const string sColumnText = "积存协议号,产品代码,产品名称,关联类型,库存重量(克),可用库存(克),赎回冻结库存(克),质押冻结库存(克),累计主动积存重量(克),累计库存回购重量(克),当前参考价格(元),价格区间最低价(元),价格区间最高价(元),产品来源";
        public const string sColumnWidth = "150,100,100,100,110,110,150,150,150,150,130,140,140,100";

        /// <summary>
        /// Returns 0.0 without a call when the account or product code is empty. Otherwise it sends
        /// the weight and returns the reply's price, or 0.0 when the check fails, so 0.0 also
        /// signals failure.
        /// </summary>
        public static double CptMatchBal(string v_sAccountNo, string v_sAipProdCode, double s_vWeight)
        {
            ReqT8200241 rsp = new ReqT8200241();
            RspT8200241 ret = new RspT8200241();
            if (((v_sAccountNo.Length > 0) && (v_sAipProdCode.Length > 0)) && (s_vWeight.ToString().Length > 0))
            {
                rsp.account_no = v_sAccountNo;
                rsp.aip_prod_code = v_sAipProdCode;
                rsp.prod_amt = s_vWeight;
            }
            else
            {
                return 0.0;
            }
            MsgUtil.TransForNormal(rsp, (RspBase) ret);
            if (MsgUtil.CheckRspCode(ret))
            {
                return ret.price;
            }
            return 0.0;
        }

        /// <summary>
        /// Returns field 3 of the product row only when the reply has exactly one row. No row,
        /// several rows, a failed check or empty input all return an empty string.
        /// </summary>
        public static string GetAipModeByPordCode(string v_sAccountNo, string v_sProdCode)
        {
            if ((v_sAccountNo.Length < 1) || (v_sProdCode.Length < 1))
            {
                return "";
            }
            ReqT8200082 rsp = new ReqT8200082();
            RspT8200082 ret = new RspT8200082();
            rsp.account_no = v_sAccountNo;
            rsp.aip_prod_code = v_sProdCode;
            MsgUtil.TransForNormal(rsp, (RspBase) ret);
            if (MsgUtil.CheckRspCode(ret))
            {
                ArrayListMsg alm = ret.alm_aip_prod;
                if (alm.Count == 1)
                {
                    ArrayListMsg om = (ArrayListMsg) alm[0];
                    return Convert.ToString(om[3]);
                }
            }
            return "";
        }

        /// <summary>
        /// Returns null, never an empty list, when the check fails or the account has no products.
        /// </summary>
        public static ArrayListMsg GetAipProdByAccountNo(string s_vAccountNo)
        {
            ReqT8200082 rsp = new ReqT8200082();
            RspT8200082 ret = new RspT8200082();
            rsp.account_no = s_vAccountNo;
            MsgUtil.TransForNormal(rsp, (RspBase) ret);
            if (MsgUtil.CheckRspCode(ret) && (ret.alm_aip_prod.Count > 0))
            {
                return ret.alm_aip_prod;
            }
            return null;
        }

        /// <summary>
        /// An empty account returns null without a call. A non-empty product code narrows the
        /// request to that product, and trans_state is set to 1 either way.
        /// </summary>
        public static ArrayListMsg GetAipProdByAccountNo(string s_vAccountNo, string v_sProdCode)
        {
            ReqT8200082 rsp = new ReqT8200082();
            RspT8200082 ret = new RspT8200082();
            if (s_vAccountNo.Length > 0)
            {
                rsp.account_no = s_vAccountNo;
                rsp.trans_state = "1";
            }
            else
            {
                return null;
            }
            if (!v_sProdCode.Equals(string.Empty))
            {
                rsp.aip_prod_code = v_sProdCode;
                rsp.trans_state = "1";
            }
            MsgUtil.TransForNormal(rsp, (RspBase) ret);
            if (MsgUtil.CheckRspCode(ret) && (ret.alm_aip_prod.Count > 0))
            {
                return ret.alm_aip_prod;
            }
            return null;
        }

        /// <summary>
        /// Turns each raw storage row into the 14 display values of the column constants: three
        /// text fields, a relation label, six weights, three amounts, and finally source field 14.
        /// </summary>
        public static ArrayListMsg GetCurrStorageInfo(string v_sAccountNo)
        {
            if (v_sAccountNo.Length <= 0)
            {
                return null;
            }
            ReqT8200071 rsp = new ReqT8200071();
            RspT8200071 ret = new RspT8200071();
            rsp.account_no = v_sAccountNo;
            MsgUtil.TransForNormal(rsp, (RspBase) ret);
            if (!MsgUtil.CheckRspCode(ret))
            {
                return null;
            }
            ArrayListMsg show = new ArrayListMsg();
            foreach (ArrayListMsg alm in ret.alm_aip_storage)
            {
                ArrayListMsg s = new ArrayListMsg();
                s.Add(Convert.ToString(alm[3]));
                s.Add(Convert.ToString(alm[4]));
                s.Add(Convert.ToString(alm[5]));
                // Only the exact string "1" maps to the first label; any other value, including an
                // empty one, gets the second.
                if (Convert.ToString(alm[6]).Equals("1"))
                {
                    s.Add("代理金");
                }
                else
                {
                    s.Add("实物金");
                }
                // Weights go through CommUtil.FormatWeight with the argument 5, and amounts from
                // source fields 13, 16 and 17 go through FormatFund.
                s.Add(CommUtil.FormatWeight(alm[7].ToString(), 5));
                s.Add(CommUtil.FormatWeight(alm[8].ToString(), 5));
                s.Add(CommUtil.FormatWeight(alm[9].ToString(), 5));
                s.Add(CommUtil.FormatWeight(alm[10].ToString(), 5));
                s.Add(CommUtil.FormatWeight(alm[11].ToString(), 5));
                s.Add(CommUtil.FormatWeight(alm[12].ToString(), 5));
                s.Add(CommUtil.FormatFund(alm[13].ToString()));
                s.Add(CommUtil.FormatFund(alm[16].ToString()));
                s.Add(CommUtil.FormatFund(alm[17].ToString()));
                s.Add(alm[14].ToString());
                show.Add(s);
            }
            return show;
        }

        public static ArrayListMsg GetListFromString(string v_sColumn)
        {
            // Replaces each comma with the first character of Constant.SEPARATOR_RECORD before
            // passing the text to ArrayListMsg's string constructor, so "a,b" becomes a,
            // separator, b.
            return new ArrayListMsg(v_sColumn.Replace(',', Constant.SEPARATOR_RECORD[0]));
        }

        public static string GetPickUpGroupNameById(string v_sGroupId)
        {
            ReqT8101031 rsp = new ReqT8101031();
            RspT8101031 ret = new RspT8101031();
            rsp.group_id = v_sGroupId;
            MsgUtil.TransForNormal(rsp, (RspBase) ret);
            // An empty group name and a failed check both give an empty string.
            if (MsgUtil.CheckRspCode(ret) && (ret.group_name.Length > 0))
            {
                return ret.group_name;
            }
            return "";
        }

        public static string GetPickUpRgsProNameById(string v_sRgsProId)
        {
            ReqT8100022 reqProduct = new ReqT8100022();
            RspT8100022 rspProduct = new RspT8100022();
            reqProduct.product_id = v_sRgsProId;
            MsgUtil.TransForNormal(reqProduct, rspProduct);
            if (MsgUtil.CheckRspCode(rspProduct))
            {
                // Returns the first product with a non-empty name; if there is none, an empty
                // string is returned.
                foreach (RspT8100022 objProduct in rspProduct.product_list.ToObjects(rspProduct.GetType()))
                {
                    if (objProduct.product_name.Length > 0)
                    {
                        return objProduct.product_name;
                    }
                }
            }
            return "";
        }

        public static double GetProdPrice(string v_sAccountNo, string v_sProdCode)
        {
            // There is no input check: the request is sent even with empty arguments, and 0.0 is
            // returned when the check fails.
            ReqT8200161 rsp = new ReqT8200161();
            RspT8200161 ret = new RspT8200161();
            rsp.aip_prod_code = v_sProdCode;
            rsp.account_no = v_sAccountNo;
            MsgUtil.TransForNormal(rsp, (RspBase) ret);
            if (MsgUtil.CheckRspCode(ret))
            {
                return ret.price;
            }
            return 0.0;
        }

        public static string GetProvinceBranchIdByAcccoutNo(string v_sCustomerType, string v_sAccountNo)
        {
            // The first call keeps the sign_branch_id of the last returned row. The second call
            // asks for that branch with is_get_first_level set to 1 and returns the last branch_id
            // found. If the first reply has no rows, an empty branch id is still sent to the
            // second call.
            string sTempBranchId = string.Empty;
            string sBranchId = string.Empty;
            ReqT8000016 reqMember = new ReqT8000016();
            RspT8000016 rspMember = new RspT8000016();
            reqMember.account_no = v_sAccountNo;
            reqMember.business_kind_code = "4000";
            reqMember.is_ver_pwd = "0";
            MsgUtil.TransForNormal(reqMember, rspMember);
            if (MsgUtil.CheckRspCode(rspMember))
            {
                foreach (RspT8000016 objMember in rspMember.htm_search_result_info.ToObjects(rspMember.GetType()))
                {
                    sTempBranchId = objMember.sign_branch_id;
                }
            }
            else
            {
                return "";
            }
            ReqT8001002 reqBranch = new ReqT8001002();
            RspT8001002 rspBranch = new RspT8001002();
            reqBranch.branch_id = sTempBranchId;
            reqBranch.is_get_first_level = "1";
            MsgUtil.TransForNormal(reqBranch, rspBranch);
            if (MsgUtil.CheckRspCode(rspBranch))
            {
                foreach (RspT8001002 objBranch in rspBranch.htm_search_result_info.ToObjects(rspBranch.GetType()))
                {
                    sBranchId = objBranch.branch_id;
                }
                return sBranchId;
            }
            return "";
        }
    }
}
