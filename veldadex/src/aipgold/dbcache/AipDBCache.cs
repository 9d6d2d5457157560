/*
 * Keeps one process-wide Hashtable of lookup data fetched from the server: code table rows, plan
 * types and customer account info. The getters read the cache first unless told to refresh, and on
 * a miss send a request through AipMsgUtil.TransForAip, check it with MsgUtil.CheckRspCode and
 * store the result only on success, so a failed call caches nothing and the next call asks again.
 * Code rows are three-element lists [id, description, type], and the filtered lookups and combo
 * box fillers all build on GetCodeTable. UpdateData lets pushed data replace a cached entry, while
 * GetBusiParaValue always asks the server.
 */
using System;
using System.Collections;
using veldadex.trans.msg;
using veldadex.comm;
using veldadex.dbcache;
using veldadex.aipgold.msg;
using veldadex.aipgold.msg.req;
using veldadex.aipgold.msg.rsp;

namespace veldadex.aipgold.dbcache
{
	
	/// <summary>
	/// All members are static, so every caller in the process shares the same cached data.
	/// </summary>
	internal class AipDBCache
	{
		/// <summary>
		/// Cache key for the full code table; UpdateData also maps the incoming
		/// "alm_code_table_list" key onto it.
		/// </summary>
		public static string CODE_TABLE_KEY = "CodeTable";
        public static string AIP_TYPE_KEY = "AipType";
        private static string CUST_INFO_KEY = "AipCustInfo";

		/// <summary>
		/// Shared store keyed by the *_KEY fields or by any key passed to UpdateData; entries are
		/// replaced by remove-then-add rather than edited in place.
		/// </summary>
		static Hashtable htTableCache = new Hashtable();
        
		/// <summary>
		/// Returns every code row as [code_id, code_desc, code_type]; on a cache hit each row is
		/// copied into a fresh three-element list, so callers that add to or remove from the
		/// returned lists leave the cached lists as they were.
		/// </summary>
		public static ArrayListMsg GetCodeTable()
		{		
            string key = CODE_TABLE_KEY;
            ArrayListMsg almRes = new ArrayListMsg();
            if (htTableCache[key] != null)
            {

                ArrayListMsg almTableData = (ArrayListMsg)htTableCache[key];


                foreach (object oRec in almTableData)
                {
                    ArrayListMsg almTmp = (ArrayListMsg)oRec;
                    ArrayListMsg almRec = new ArrayListMsg();
                    almRec.Add(almTmp[0]);
                    almRec.Add(almTmp[1]);
                    almRec.Add(almTmp[2]);

                    almRes.Add(almRec);
                }
            }
            else
            {
                // Cache miss: ask the server for the whole table with oper_flag 1.
                ReqTS100 reqCode = new ReqTS100();
                RspTS100 rspCode = new RspTS100();
                reqCode.oper_flag = 1;
                AipMsgUtil.TransForAip(reqCode, rspCode, false);
                // On a failed response almRes stays the empty list created above and nothing is
                // cached, so the next call retries.
                if (MsgUtil.CheckRspCode(rspCode))
                {
                    almRes = new ArrayListMsg();

                    // Rows come back in htm_code_list as RspTS100 objects; each becomes [code_id,
                    // code_desc, code_type], the layout every other method here indexes into.
                    object[] handlers = rspCode.htm_code_list.ToObjects(rspCode.GetType());
                    
                    foreach (RspTS100 info in handlers)
                    {
                        ArrayListMsg almRec = new ArrayListMsg();
                        almRec.Add(info.code_id);
                        almRec.Add(info.code_desc);
                        almRec.Add(info.code_type);
                        almRes.Add(almRec);
                    }

                    // The old entry is removed first because Hashtable.Add throws on a key that
                    // already exists.
                    if (htTableCache.ContainsKey(key))
                        htTableCache.Remove(key);
                    htTableCache.Add(key, almRes);

                }
            }

			return almRes;
		}

		/// <summary>
		/// Keeps rows whose type, trimmed, equals the trimmed argument; e.g. a stored type "bs "
		/// matches "bs". A null argument throws from Trim, and an unmatched type gives an empty
		/// list.
		/// </summary>
		public static ArrayListMsg GetCodeTable(string v_sCodeType)
		{
			ArrayListMsg almRes = new ArrayListMsg();
			
			ArrayListMsg almCodeTable = new ArrayListMsg();

			almCodeTable = GetCodeTable();
			
			foreach(Object objTemp in almCodeTable)
			{
				ArrayListMsg almRec = (ArrayListMsg)objTemp;
				if(Convert.ToString(almRec[2]).Trim() == v_sCodeType.Trim())
				{
					ArrayListMsg almTmp = new ArrayListMsg();
					almTmp.Add(almRec[0]);
					almTmp.Add(almRec[1]);
					almTmp.Add(almRec[2]);
					almRes.Add(almTmp);
				}
			}

			return almRes;
		}

		/// <summary>
		/// Reverse lookup from description to id within one type, by exact string match without
		/// trimming; the first match wins and "" is returned when none match.
		/// </summary>
		public static string GetCodeValue(string v_sCodeType,string v_sCodeDesc)
		{
			ArrayListMsg almCodeTable = GetCodeTable(v_sCodeType);
			if(null != almCodeTable)
			{
				string sCodeDesc;
				
				foreach(ArrayListMsg almRec in almCodeTable)
				{
					sCodeDesc = almRec[1] as string;

					if(sCodeDesc == v_sCodeDesc)
						return almRec[0] as string;
				}
			}

			return "";
		}

		/// <summary>
		/// Looks up the description for an id within one type; the first exact match wins, and ""
		/// is returned when none match.
		/// </summary>
		public static string GetCodeDesc(string v_sCodeType,string v_sCodeID)
		{
			ArrayListMsg almCodeTable = GetCodeTable(v_sCodeType); 
			if(null != almCodeTable)
			{
				string sCodeID;
				
				foreach(ArrayListMsg almRec in almCodeTable)
				{
					sCodeID = almRec[0] as string;

					if(sCodeID == v_sCodeID)
						return almRec[1] as string;
				}
			}

			return "";
		}
        /// <summary>
        /// Clears the combo box, optionally adds a blank ("", "") first item, then adds one item
        /// per row of the type with the id as value and the description as text.
        /// </summary>
        public static void SetCodeTable(veldadex.control.ComboBoxChar v_cbcCodeTable, string v_sCodeType, bool v_bIsFirstNull)
        {
            v_cbcCodeTable.Items.Clear();

            if (v_bIsFirstNull)
                v_cbcCodeTable.AddItem("", "");

            ArrayListMsg almCodeTable = GetCodeTable(v_sCodeType);

            if (null != almCodeTable)
            {
                string sCodeId, sCodeDesc;

                foreach (ArrayListMsg almRec in almCodeTable)
                {
                    sCodeId = almRec[0] as string;
                    sCodeDesc = almRec[1] as string;
                    v_cbcCodeTable.AddItem(sCodeId, sCodeDesc);
                }
            }
        }

        /// <summary>
        /// Like the three-argument fill, but with v_bIsAddId the text shows the id in brackets: id
        /// "1" with description "Buy" appears as "[1]Buy".
        /// </summary>
        public static void SetCodeTable(veldadex.control.ComboBoxChar v_cbcCodeTable, string v_sCodeType, bool v_bIsFirstNull, bool v_bIsAddId)
        {
            v_cbcCodeTable.Items.Clear();

            if (v_bIsFirstNull)
                v_cbcCodeTable.AddItem("", "");

            ArrayListMsg almCodeTable = GetCodeTable(v_sCodeType);

            if (null != almCodeTable)
            {
                string sCodeId, sCodeDesc;

                foreach (ArrayListMsg almRec in almCodeTable)
                {
                    sCodeId = almRec[0] as string;
                    sCodeDesc = almRec[1] as string;
                    if (!v_bIsAddId)
                    {
                        v_cbcCodeTable.AddItem(sCodeId, sCodeDesc);
                    }
                    else
                    {
                        v_cbcCodeTable.AddItem(sCodeId, "[" + sCodeId + "]" + sCodeDesc);
                    }

                }
            }
        }

        /// <summary>
        /// Fills the combo box with the type's rows and no blank first item.
        /// </summary>
        public static void SetCodeTable(veldadex.control.ComboBoxChar v_cbcCodeTable, string v_sCodeType)
        {
            v_cbcCodeTable.Items.Clear();

            ArrayListMsg almCodeTable = GetCodeTable(v_sCodeType);

            if (null != almCodeTable)
            {
                string sCodeId, sCodeDesc;

                foreach (ArrayListMsg almRec in almCodeTable)
                {
                    sCodeId = almRec[0] as string;
                    sCodeDesc = almRec[1] as string;
                    v_cbcCodeTable.AddItem(sCodeId, sCodeDesc);
                }
            }
        }

    
        //获取定投类型
        public static void GetAipType(veldadex.control.ComboBoxChar v_cbcAipType, bool v_bIsNew, bool v_bIsFirstNull)
        {
            // The blank item here is a single space for value and text, unlike the empty strings
            // used by SetCodeTable; every plan type is shown as "[type]name".
            v_cbcAipType.Items.Clear();
            if (v_bIsFirstNull)
                v_cbcAipType.AddItem(" ", " ");
            AipType[] aipTypes = GetAipType(v_bIsNew);
            foreach (AipType aipType in aipTypes)
            {
                v_cbcAipType.AddItem(aipType.aip_type, "[" + aipType.aip_type + "]" + aipType.type_name);
            }
        }

        /// <summary>
        /// With v_bIsNew true, fetches all plan types, replaces the cache and returns through the
        /// cached branch; with false, reads the cache and fetches only if nothing is cached. A
        /// failed fetch returns an empty array and leaves any earlier cached list in place. The
        /// recursion stops after one fetch because the true branch calls back with false only after
        /// storing a list.
        /// </summary>
        public static AipType[] GetAipType(bool v_bIsNew)
        {
            if (v_bIsNew)
            {
                ReqTS224 req = new ReqTS224();
                RspTS224 rsp = new RspTS224();
                req.oper_flag = 1;
                AipMsgUtil.TransForAip(req, rsp);
                if (MsgUtil.CheckRspCode(rsp))
                {
                    ArrayList arrayList = new ArrayList();

                    // Each row of htm_result becomes an AipType with its fields copied one by one,
                    // so a field added to AipType must also be copied here.
                    object[] arrResult = rsp.htm_result.ToObjects(rsp.GetType());
                    foreach (RspTS224 info in arrResult)
                    {
                        AipType aipType = new AipType();
                        aipType.aip_type = info.aip_type;//定投类别
                        aipType.type_name = info.type_name;//定投类型名
                        aipType.fund_freeze_rate = info.fund_freeze_rate;//资金冻结比例
                        aipType.max_passive_amt = info.max_passive_amt;//最大交易重量(单位:克)
                        aipType.trans_stat = info.trans_stat;//交易状态
                        aipType.remark = info.remark;//备注
                        aipType.aip_mode = info.aip_mode;//定投委托模式
                        aipType.min_bal = info.min_bal;
                        aipType.step_bal = info.step_bal;
                        aipType.max_bal = info.max_bal;
                        aipType.min_weight = info.min_weight;
                        aipType.step_weight = info.step_weight;
                        aipType.max_weight = info.max_weight;
                        aipType.back_min_weight = info.back_min_weight;
                        aipType.back_step_weight = info.back_step_weight;
                        aipType.back_max_weight = info.back_max_weight;
                        aipType.back_min_bal = info.back_min_bal;
                        aipType.back_step_bal = info.back_step_bal;
                        aipType.back_max_bal = info.back_max_bal;

                        aipType.buy_min_weight = info.buy_min_weight;
                        aipType.buy_step_weight = info.buy_step_weight;
                        aipType.buy_max_weight = info.buy_max_weight;
                        aipType.buy_min_bal = info.buy_min_bal;
                        aipType.buy_step_bal = info.buy_step_bal;
                        aipType.buy_max_bal = info.buy_max_bal;

                        arrayList.Add(aipType);
                    }

                    if (htTableCache.ContainsKey(AIP_TYPE_KEY))
                        htTableCache.Remove(AIP_TYPE_KEY);
                    htTableCache.Add(AIP_TYPE_KEY, arrayList);

                    // Returning through the cache branch means both branches build the array the
                    // same way.
                    return GetAipType(false);
                }
                return new AipType[0];
            }
            else
            {
                // A successful fetch with no rows caches an empty list, so later cached reads
                // return an empty array without asking the server again.
                ArrayList arrayList = htTableCache[AIP_TYPE_KEY] as ArrayList;
                if (null != arrayList)
                {
                    // Each element is cast with as, so a cached entry that is not an AipType
                    // becomes null in the array.
                    AipType[] aipTypes = new AipType[arrayList.Count];
                    for (int i = 0; i < aipTypes.Length; i++)
                    {
                        aipTypes[i] = arrayList[i] as AipType;
                    }
                    return aipTypes;
                }
                else
                {
                    return GetAipType(true);
                }
            }
        }

        /// <summary>
        /// Finds a plan type by exact id, using the cache unless v_bIsNew forces a refresh; returns
        /// null when no type matches.
        /// </summary>
        public static AipType GetAipTypeByID(string sAipTypeId, bool v_bIsNew = false)
        {
            AipType[] aipTypes = GetAipType(v_bIsNew);
            foreach (AipType aipType in aipTypes)
            {
                if (aipType.aip_type == sAipTypeId)
                    return aipType;
            }
            return null;
        }

        /// <summary>
        /// Returns the id of the first type whose name equals type_name exactly, or null when none
        /// does.
        /// </summary>
        public static string GetAipTypeIdByName(string type_name, bool v_bIsNew)
        {
            AipType[] aipTypes = GetAipType(v_bIsNew);
            foreach (AipType aipType in aipTypes)
            {
                if (aipType.type_name == type_name)
                    return aipType.aip_type;
            }
            return null;
        }
       
       
        /// <summary>
        /// Only "query" has an effect, asking CommUtil.ClearPathFile to clear the "\\config" path;
        /// any other value leaves everything as it is.
        /// </summary>
        public static void RefushData(string v_sDataType)
		{
			switch(v_sDataType)
			{
				case "code_table":
                    break;
				case "query":
					CommUtil.ClearPathFile("\\config");
					break;
			}
		}

        /// <summary>
        /// Replaces a cache entry with pushed data; an empty almData changes nothing, so it can
        /// never clear an entry.
        /// </summary>
        public static void UpdateData(string Key, ArrayListMsg almData)
        {
            if (almData.Count > 0)
            {
                ArrayListMsg almCache = new ArrayListMsg();
                string strHashTableKey = Key;
                switch (Key)
                {
                    // Incoming code rows are reordered to the cached layout: position 1 becomes
                    // the id, 2 the description and 0 the type, e.g. ["bs","b","Buy"] is cached as
                    // ["b","Buy","bs"].
                    case "alm_code_table_list":
                        strHashTableKey = CODE_TABLE_KEY;
                        foreach (ArrayListMsg almRec in almData)
                        {
                            ArrayListMsg almRecCache = new ArrayListMsg();

                            almRecCache.Add(almRec[1]);
                            almRecCache.Add(almRec[2]);
                            almRecCache.Add(almRec[0]);

                            almCache.Add(almRecCache);
                        }
                        break;
                }

                // For any key other than "alm_code_table_list" no rows are copied, so that key is
                // stored with an empty list.
                if (htTableCache.ContainsKey(strHashTableKey))
                    htTableCache.Remove(strHashTableKey);

                htTableCache.Add(strHashTableKey, almCache);
            }
        }


        /// <summary>
        /// Adds only rows whose 1-based position among the type's rows lies in [start, end]; e.g.
        /// start 2, end 3 adds the second and third codes. No blank first item is added.
        /// </summary>
        public static void SetCodeTable(veldadex.control.ComboBoxChar v_cbcCodeTable, string v_sCodeType, int start, int end)
        {
            v_cbcCodeTable.Items.Clear();

            ArrayListMsg almCodeTable = GetCodeTable(v_sCodeType);
            int i = 0;
            if (null != almCodeTable)
            {
                string sCodeId, sCodeDesc;

                foreach (ArrayListMsg almRec in almCodeTable)
                {
                    // Counted before the test, so the first row is position 1.
                    i++;
                    sCodeId = almRec[0] as string;
                    sCodeDesc = almRec[1] as string;

                    if (i >= start && i <= end)
                    {

                        v_cbcCodeTable.AddItem(sCodeId, sCodeDesc);
                    }
                }
            }
        }

        //根据客户账号获取客户简称
        public static string GetCustAbbr(string v_sAcctNo)
        {
            // The fixed account "XXXXXXXX" returns a fixed label without a lookup; any other
            // account is searched in cached customer info and yields "" when unknown.
            if (v_sAcctNo == "XXXXXXXX")
            {
                return "所有客户";
            }
            else
            {
                AipCustInfo[] aipCusts = GetCustInfo(false);
                foreach (AipCustInfo aipCust in aipCusts)
                {
                    if (aipCust.acct_no == v_sAcctNo)
                        return aipCust.cust_abbr;
                }

                return "";
            }
        }

        /// <summary>
        /// Same refresh-or-cache pattern as GetAipType: true fetches every account with oper_flag
        /// 1, replaces the cached list and returns via the cache branch; false fetches only when
        /// nothing is cached; a failed fetch returns an empty array.
        /// </summary>
        public static AipCustInfo[] GetCustInfo(bool v_bIsNew)
        {
            if (v_bIsNew)
            {
                ReqTS130 req = new ReqTS130();
                RspTS130 rsp = new RspTS130();
                //全查服务器
                req.oper_flag = 1;

                AipMsgUtil.TransForAip(req, rsp);

                if (MsgUtil.CheckRspCode(rsp))
                {
                    ArrayList arrayList = new ArrayList();

                    object[] arrResult = rsp.htm_teller_acct.ToObjects(rsp.GetType());
                    foreach (RspTS130 info in arrResult)
                    {
                        AipCustInfo aipCust = new AipCustInfo();
                        aipCust.acct_no = info.acct_no;
                        aipCust.cust_abbr = info.cust_abbr;
                        aipCust.fare_mode_id = info.fare_model_id;
                        aipCust.branch_id = info.branch_id;
                        arrayList.Add(aipCust);
                    }

                    if (htTableCache.ContainsKey(CUST_INFO_KEY))
                        htTableCache.Remove(CUST_INFO_KEY);
                    htTableCache.Add(CUST_INFO_KEY, arrayList);

                    return GetCustInfo(false);
                }
                return new AipCustInfo[0];
            }
            else
            {
                ArrayList arrayList = htTableCache[CUST_INFO_KEY] as ArrayList;
                if (null != arrayList)
                {
                    AipCustInfo[] custInfos = new AipCustInfo[arrayList.Count];
                    for (int i = 0; i < custInfos.Length; i++)
                    {
                        custInfos[i] = arrayList[i] as AipCustInfo;
                    }
                    return custInfos;
                }
                else
                {
                    return GetCustInfo(true);
                }
            }
        }

        /// <summary>
        /// Not cached: every call sends one request for the parameter id with para_flag "2" and
        /// returns the value of the first returned row whose para_id equals the argument, or an
        /// empty string when none matches or the response fails.
        /// </summary>
        public static string GetBusiParaValue(string v_strParaID)
        {
            ReqTS101 reqBusiPara = new ReqTS101();
            RspTS101 rspBusiPara = new RspTS101();
            
            reqBusiPara.oper_flag = 1;
            reqBusiPara.para_id = v_strParaID;
            reqBusiPara.para_flag = "2";
            AipMsgUtil.TransForAip(reqBusiPara, rspBusiPara);
            if (MsgUtil.CheckRspCode(rspBusiPara))
            {
                object[] arrResult = rspBusiPara.htm_para_info.ToObjects(rspBusiPara.GetType());
                foreach (RspTS101 info in arrResult)
                {
                    if (info.para_id == v_strParaID)
                    {
                        return info.para_value;
                    }                
                }

                return string.Empty;
            }
            else
            {
                return string.Empty;
            }
        }
	}
}
