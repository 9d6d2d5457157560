/*
 * Keeps reference tables from the back office in two static hashtables and fills WinForms list
 * controls from them. Most tables have a loader GetX(bool) that sends a request through MsgUtil,
 * checks the response code, maps each response row into a small row object and stores the list
 * under a string key. The other members either call that loader and copy rows into a ComboBoxChar,
 * ComboBoxCheckedList, CheckedListBoxGold or TreeViewGold, or scan its rows one by one for a
 * single value. RefushData and UpdateData replace tables from outside the loaders, UpdateData with
 * data pushed in rather than requested, and a few methods skip the cache and query on every call
 * or read and write state on Global.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.control;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.talmera.msg.req;
using veldadex.talmera.msg.rsp;
using veldadex.transPIM.msg.req;
using veldadex.transPIM.msg.rsp;
using veldadex.ixnoVio.msg.req;
using veldadex.ixnoVio.msg.rsp;

namespace veldadex.dbcache
{
	/// <summary>
	/// Static cache of back-office reference data. Every table lives in htTableCache under one of
	/// the string keys below. Menu payloads also go into htMenuTableCache. Nothing here locks, so
	/// the tables are meant to be read and refreshed from one thread.
	/// </summary>
	public class DBCache
	{
		/// <summary>
		/// Keys naming entries in htTableCache. They are static fields rather than constants, so
		/// every loader, RefushData and UpdateData must go through the same field for a table, and
		/// the public ones can also be read from outside the class. Each value must stay distinct
		/// from the others, because a loader's Remove-then-Add on a shared key would throw away the
		/// other table.
		/// </summary>
		private static string BRANCH_INFO_KEY =  "BranchInfo";
		private static string EX_BRANCH_INFO_KEY =  "ExBranchInfo";
		public static string CODE_TABLE_KEY =  "CodeTable";
		private static string CUST_TYPE_KEY =  "CustType";
		private static string FARE_MODE_KEY =  "FareMode";
		public static string PROD_CODE_KEY =  "ProdCode";
		private static string CUST_INFO_KEY =  "CustInfo";
		public static string FARE_TYPE_KEY =  "FareType";
		public static string VARIETY_KEY =  "Variety";
		private static string STORINFO_KEY =  "StorInfo";
		private static string STOR_IN_FLOW_KEY =  "StorInFlow";
		private static string BROKER_INFO_KEY =  "BrokerInfo";
		private static string TELLER_INFO_KEY =  "TellerInfo";
		private static string RISKHNDL_INFO_KEY =  "RiskhndlInfo";
		private static string RISK_LEVEL =  "RiskLevel";
		private static string CUST_GRADE_KEY =  "CustGrade";
		public static string CITY_CODE_KEY =  "CityCode";
		private static string SYSPARA =  "SysPara";
		
		/// <summary>
		/// Holds rows of three cells [branch_id, acct_no, main_acct_no] built by
		/// GetTBranchFundAccount(). The two-argument overload swaps a value between the second and
		/// third cells.
		/// </summary>
		private static string T_BRANCH_FUND_ACCOUNT =  "TBranchFundAccount";
		
		/// <summary>
		/// Menu keys. UpdateData files pushed menu lists under these names in both hashtables, and
		/// GetSomeMenuInfo accepts only these four values. Nothing in this class requests menus
		/// from the back office, so an entry exists only after a push.
		/// </summary>
		private static string PIM_MENU_INFO = "PimMenuInfo";
		private static string RENNOVEL_MENU_INFO = "RennovelMenuInfo";
		private static string AIP_MENU_INFO = "AipMenuInfo";
        /// <summary>
        /// Filled by GetAipProInfos with an ArrayListMsg of AipProInfo rows and read back with an
        /// ArrayListMsg cast, whereas most tables here are stored as ArrayList.
        /// </summary>
        private static string AIP_PRO_INFO_KEY = "AipProInfo";
		private static string RGS_MENU_INFO = "RgsMenuInfo";
		/// <summary>
		/// Tables for GetPreciousType and GetGroupType. GROUP_TYPE_KEY holds an ArrayListMsg, while
		/// PRECIOUS_TYPE_KEY holds an ArrayList.
		/// </summary>
		private static string PRECIOUS_TYPE_KEY = "PreciousType";
		private static string GROUP_TYPE_KEY = "GroupType";

        /// <summary>
        /// The first two keys hold the ETF product list from GetETFProduct and the customer binding
        /// list from GetEtfCustBlinRelat, each stored as an ArrayList of typed rows.
        /// </summary>
        private static string ETF_PRODUCT_KEY = "EtfProduct";
        private static string ETF_CUST_BLIN_RALATION = "EtfCustRelate";
        private static string ETF_FARE_DETAILS = "EtfFareDetails";
		

		/// <summary>
		/// Values put in TreeNode.Tag by the tree overload of GetETFProduct. The root node gets
		/// TAG_TREE_ETF_PARENT and each product node gets TAG_TREE_ETF_SUB, so handlers can tell
		/// the node kinds apart by Tag instead of by text.
		/// </summary>
		private static string TAG_TREE_ETF_PARENT = "TvEtf";
		private static string TAG_TREE_ETF_DEFAULT = "TvEtfDefault";
		private static string TAG_TREE_ETF_SUB = "TvEtfSub";

        private static string DEFER_MARGIN_TYPE = "DeferMarginType";


        /// <summary>
        /// 账号位数的KEY值
        /// </summary>
        private static string LENGTH_OF_ACCT_NO_KEY = "LengthOfAcctNo";

		private static int LENGTH_OF_ACCT_NO = 6;

		/// <summary>
		/// Each key maps to the list built by its loader. Most keys hold an ArrayList of typed
		/// rows. CODE_TABLE_KEY and T_BRANCH_FUND_ACCOUNT hold ArrayListMsg rows of three cells,
		/// and the menu keys hold a one-element ArrayListMsg wrapping the received list.
		/// </summary>
		public static Hashtable htTableCache = new Hashtable();
		/// <summary>
		/// Written only by UpdateData for the four menu keys, with the same one-element wrapper
		/// list it also stores in htTableCache. GetSomeMenuInfo reads htTableCache, not this table.
		/// </summary>
		public static Hashtable htMenuTableCache = new Hashtable();
		
		/// <summary>
		/// Shared pattern for every loader below. With true, the loader requests the table,
		/// replaces the cache entry, then re-reads through the false branch. With false, it copies
		/// the cached list into a new array, and if the key is absent it falls back to a request.
		/// When the response code fails, it returns an empty array and leaves any old entry in
		/// place. A failed first load is not cached, so every later false call requests again.
		/// </summary>
		public static  BranchInfo[] GetBranchInfo(bool v_bIsNew)
		{
			// A refresh rebuilds the whole list and does not merge it with the old one, so
			// branches missing from the new response drop out of the cache.
			if(v_bIsNew)
			{

				// The request sets only oper_flag, so no branch filter is sent. GetCustType, by
				// contrast, adds branch_id.
				ReqT9010 reqMsg=new ReqT9010();
				reqMsg.oper_flag=1;
				RspT9010 rspMsg=new RspT9010();
				// The response object is passed in and its fields are read afterwards, so this
				// relies on TransForNormal to fill rspMsg before CheckRspCode inspects it.
				MsgUtil.TransForNormal(reqMsg,rspMsg);

				if(MsgUtil.CheckRspCode(rspMsg))
				{
					// ToObjects turns the htm_ table into one object per row, using the response
					// type as the row type. The foreach cast then expects every element to be an
					// RspT9010.
					object[] resptmp=rspMsg.htm_branch_info.ToObjects(rspMsg.GetType());
					ArrayList arrListTmp=new ArrayList();
					foreach(RspT9010 temp in resptmp)
					{
						BranchInfo binfo=new BranchInfo();
						binfo.branch_id=temp.branch_id ;//营业部Id
						binfo.branch_name=temp.branch_name ;//营业部名称
						binfo.branch_level=temp.branch_level ;//营业部等级
						binfo.father_branch_id=temp.parent_branch_id;//父营业部ID
						arrListTmp.Add(binfo);
					}
					// The remove-then-add is needed because Hashtable.Add throws on a duplicate
					// key.
					if(htTableCache.Contains(BRANCH_INFO_KEY))htTableCache.Remove(BRANCH_INFO_KEY);htTableCache.Add(BRANCH_INFO_KEY,arrListTmp);
					// This re-reads through the cache so the fresh and cached paths hand back the
					// same shape of array. The cache entry was just set, so the recursion stops
					// after one step.
					return GetBranchInfo(false);
				}
				else
				{
					return new BranchInfo[0];

				}
			}
			else
			{
				// The direct cast throws if something other than an ArrayList sits under this key.
				// Loaders that use `as` instead treat such an entry as missing and request the
				// table again.
				ArrayList arrListTmp=(ArrayList)htTableCache[BRANCH_INFO_KEY];
				if(arrListTmp!=null)
				{
					// A new array is built on every call, so callers can reorder, null out or drop
					// entries in it without changing the cached list.
					BranchInfo[] binfo=new BranchInfo[arrListTmp.Count];
					for(int i=0;i<binfo.Length;i++)
					{
						binfo[i]=(BranchInfo)arrListTmp[i];
					}
					return binfo;
				}
				else
				{
					// Reached when the key is absent. If that load fails, it returns an empty
					// array and caches nothing, so the next call tries again. The pair cannot
					// loop, because the true branch calls back into false only after a successful
					// store.
					return GetBranchInfo(true);
				}
			}
		}
		/// <summary>
		/// Clears the control first, so calling it again never duplicates entries. Items follow
		/// response order, with branch_id as the value and branch_name as the text.
		/// </summary>
		public static  void GetBranchInfo(ComboBoxChar v_cbcBranchInfo,bool v_bIsNew,bool v_bIsFirstNull)
		{
			v_cbcBranchInfo.Items.Clear();
			// The blank " " entry lets the user leave the filter unset. Callers should treat the
			// value " " as "no selection".
			if(v_bIsFirstNull)v_cbcBranchInfo.AddItem(" "," ");
			BranchInfo[] bi=GetBranchInfo(v_bIsNew);
			foreach(BranchInfo d in bi )
			{
				v_cbcBranchInfo.AddItem(d.branch_id,d.branch_name);
			}
		}
        /// <summary>
        /// 使用TreeView控件
        /// </summary>
        /// <param name="v_tvBranchInfo"></param>
        /// <param name="v_bIsNew"></param>
		public static void GetBranchInfo(TreeViewGold v_tvBranchInfo,Boolean v_bIsNew)
		{              
			// Clear runs before the load, so a failed request leaves the tree empty. Node text is
			// the id in brackets followed by the name, e.g. id 001 and name Main give "[001]Main".
			v_tvBranchInfo.Clear();
			BranchInfo[] bi=GetBranchInfo(v_bIsNew);
			foreach(BranchInfo d in bi )
			{
				// Each node is attached under father_branch_id. The order of rows in the response
				// decides whether a parent exists before its children, and that depends on how
				// TreeViewGold.AddTree handles a missing parent.
				v_tvBranchInfo.AddTree(d.branch_id ,"["+d.branch_id+"]"+d.branch_name ,d.father_branch_id ,true ,d.branch_id);
			}

		}

		public static  void GetBranchInfo(ComboBoxCheckedList v_cbclBranchInfo,bool v_bIsNew)
		{
			// Fills the control the same way as the ComboBoxChar overload, but without the
			// optional blank entry.
			v_cbclBranchInfo.Items.Clear();
			BranchInfo[] bi=GetBranchInfo(v_bIsNew);
			foreach(BranchInfo d in bi )
			{
				v_cbclBranchInfo.AddItem(d.branch_id,d.branch_name);
			}


		}
		/// <summary>
		/// This returns the first match. The result is "" both for an unknown id and for a branch
		/// whose name is empty.
		/// </summary>
		public static string  GetBranchName(string v_sBranchID)
		{
			// This reads through the cache, so the first call may trigger a load. The comparison
			// is exact and case-sensitive, with no trimming, so "001 " does not find "001".
			BranchInfo[] bi=GetBranchInfo(false);
			foreach(BranchInfo d in bi )
			{
				if(d.branch_id==v_sBranchID)return d.branch_name;
			}
			return "";
		}
        /// <summary>
        /// 根据营业部名称返回营业部ID
        /// </summary>
        /// <param name="v_sBranchName"></param>
        /// <returns></returns>
        public static string GetBranchId(string v_sBranchName)
        {
            // The reverse of GetBranchName. If two branches share a name, the one earlier in the
            // response wins, and a name that is not found gives "".
            BranchInfo[] bi = GetBranchInfo(false);
            foreach (BranchInfo d in bi)
            {
                if (d.branch_name == v_sBranchName) return d.branch_id;
            }
            return "";
        }

		/// <summary>
		/// Each row is [code_id, code_desc, code_type]. On a cache hit the rows are copied into new
		/// lists, so callers can change the returned rows without touching the cache. On a fresh
		/// load the list that is stored is also the one returned, so changes to it affect the
		/// cache. When the request fails, an empty list is returned and nothing is cached.
		/// </summary>
		public static ArrayListMsg GetCodeTable()
		{
			  string key = CODE_TABLE_KEY;
 			  // retAlm starts empty, so a failed request falls through to the return with that
 			  // empty list. The key stays absent, and the next call requests again.
 			  ArrayListMsg retAlm = new ArrayListMsg();
 
 			  ArrayListMsg almData = new ArrayListMsg();
 			 // Only a missing or null entry triggers a request, and there is no refresh flag. Once
 			 // loaded, the code table changes only when UpdateData stores pushed rows under the
 			 // same key.
 			 if(htTableCache[key] == null)
 			 {
 				 ReqT1001 reqMsg=new ReqT1001();
 				 reqMsg.oper_flag=1;
 				 RspT1001 rspMsg=new RspT1001();
 				 MsgUtil.TransForNormal(reqMsg,rspMsg);
 				  if(MsgUtil.CheckRspCode(rspMsg))
 				  {
 					  retAlm = new ArrayListMsg();
 					  object[] arrListTmp=rspMsg.htm_code_list.ToObjects(rspMsg.GetType());
					  foreach(RspT1001 t1001RspMsg in arrListTmp)
					  {
						  ArrayListMsg tmp1 = new ArrayListMsg();
						  tmp1.Add(t1001RspMsg.code_id);
						  tmp1.Add(t1001RspMsg.code_desc);
						  tmp1.Add(t1001RspMsg.code_type);
						  retAlm.Add(tmp1);
					  }
 					  // The entry was null above, so this check matters only when a null value was
 					  // stored under the key. It keeps Add from throwing in that case.
 					  if(htTableCache.ContainsKey(key))
 						  htTableCache.Remove(key);
 					  htTableCache.Add(key,retAlm);
 				  }
 			 }
 			  else
 			 {
 				 // Each cached row is copied into a new three-cell list. Any cell beyond the third
 				 // is dropped from the copy.
 				 almData = (ArrayListMsg)htTableCache[key];
 				 foreach(object objData in almData)
 				 {
 					  ArrayListMsg indexArray = (ArrayListMsg)objData;
 					  ArrayListMsg newIndex = new ArrayListMsg();
 					  newIndex.Add(indexArray[0]);
 					  newIndex.Add(indexArray[1]);
 					  newIndex.Add(indexArray[2]);
 					  retAlm.Add(newIndex);
 				 }
 				  
 			 }
			
			return retAlm;
		}
		/// <summary>
		/// Matches on code_type with whitespace trimmed. Example: "cert_type " selects the rows
		/// typed "cert_type". A null v_sCodeType throws here.
		/// </summary>
		public static  ArrayListMsg GetCodeTable(string v_sCodeType)
		{
			// Starts from the list GetCodeTable() returns and copies every matching row again, so
			// the result never shares row lists with the cache, even right after a fresh load.
			ArrayListMsg retCodeTblAlm = new ArrayListMsg();
			ArrayListMsg codeTblAlm = new ArrayListMsg();
            codeTblAlm = GetCodeTable();
			foreach(object objCodeTbl in codeTblAlm)
			{
				ArrayListMsg almCodeRow = (ArrayListMsg)objCodeTbl;
				// Convert.ToString turns a null type cell into "", so such a row matches only a
				// v_sCodeType that is empty or whitespace after trimming.
				if(Convert.ToString(almCodeRow[2]).Trim() == v_sCodeType.Trim())
				{
					ArrayListMsg tmp = new ArrayListMsg();
					tmp.Add(almCodeRow[0]);
					tmp.Add(almCodeRow[1]);
					tmp.Add(almCodeRow[2]);
					retCodeTblAlm.Add(tmp);
				}
			}
			return retCodeTblAlm;

		}
		/// <summary>
		/// Looks up by description (column 1) and returns the code_id (column 0) of the first
		/// match.
		/// </summary>
		public static string GetCodeIdByDesc(string v_sCodeType,string v_sCodeDesc)
		{
			// GetCodeTable(string) always returns a list, so this null check always passes. An
			// empty table simply yields "", the same as a description that is not found.
			ArrayListMsg tmpTblAlm = GetCodeTable(v_sCodeType);
			if(null != tmpTblAlm)
			{
				foreach(ArrayListMsg codeRow in tmpTblAlm)
				{
					string codeDesc = codeRow[1] as string;
					if(codeDesc==v_sCodeDesc)
					{
						return codeRow[0] as string;
					}
				}
			}
			return "";
		}
		/// <summary>
		/// This compares column 1, the description, and returns column 0, the id. It does the same
		/// as GetCodeIdByDesc despite the parameter name.
		/// </summary>
		public static string  GetCodeValue(string v_sCodeType,string v_sCodeID)
		{
			ArrayListMsg almCodeTbl=GetCodeTable(v_sCodeType);
			foreach(ArrayListMsg almCodeRow in almCodeTbl)
			{
				// The description is compared exactly, without the trimming applied to the type.
				// "Cash " therefore does not match "Cash", and a non-string cell becomes null
				// through `as` and matches nothing.
				string strCodeID = almCodeRow[1] as string;
				if(strCodeID == v_sCodeID)
					return almCodeRow[0] as string;
			}
			return "";
		}
		public static string GetCodeDesc(string v_sCodeType,string v_sCodeID)
		{
			// Maps a code_id to its description within one code type. An id that exists only under
			// another type gives "". GetExBranch and SetAipCustomerInfo use this for display text.
			ArrayListMsg almCodeTbl=GetCodeTable(v_sCodeType);
			foreach(ArrayListMsg almCodeRow in almCodeTbl)
			{
				string strCodeID = almCodeRow[0] as string;
				if(strCodeID == v_sCodeID)
					return almCodeRow[1] as string;
			}
			return "";
		}


		/// <summary>
		/// v_sCodeID may hold several ids joined by ':'. Each matched description is followed by a
		/// comma, including the last. Example: "1:3" gives "descA,descC," in code-table order, not
		/// input order.
		/// </summary>
		public static string GetExchCode(string v_sCodeType,string v_sCodeID)
		{
			// Split keeps empty pieces, so "1::3" also asks for the id "", which matches only a
			// row whose code_id is exactly empty. A null v_sCodeID throws before any lookup.
			string[] str= v_sCodeID.Split(':');
			string strRetValue="";

			ArrayListMsg almCodeTbl=GetCodeTable(v_sCodeType);
			foreach(ArrayListMsg almCodeRow in almCodeTbl)
			{
				string strCodeID = almCodeRow[0] as string;
				for(int i=0;i<str.Length;i++)
				{
					if(strCodeID == str[i])
					{
						// Repeated ids in the input repeat the output, e.g. "1:1" gives
						// "descA,descA,". Matching stays exact, so " 1" with a space finds
						// nothing.
						strRetValue+=almCodeRow[1] +",";

					}

				}
			}
			return strRetValue;
		}


		public static void SetCodeTable(ComboBoxChar v_cbcCodeTable,string v_sCodeType)
		{
			// Value is code_id and text is code_desc, in code-table order, with no blank entry.
			// The CheckedListBoxGold, ComboBoxCheckedList and blank-entry overloads below fill
			// their controls the same way.
			v_cbcCodeTable.Items.Clear();
			ArrayListMsg almCodeTbl=GetCodeTable(v_sCodeType);
			foreach(ArrayListMsg almCodeRow in almCodeTbl)
			{
				string strCodeValue = almCodeRow[0] as string;
				string strCodeText = almCodeRow[1] as string;
				v_cbcCodeTable.AddItem(strCodeValue,strCodeText);
			}
		}
		public static void SetCodeTable(CheckedListBoxGold v_clbgCodeTable,string v_sCodeType)
		{
			v_clbgCodeTable.Items.Clear();
			ArrayListMsg almCodeTbl=GetCodeTable(v_sCodeType);
			foreach(ArrayListMsg almCodeRow in almCodeTbl)
			{
				string strCodeValue = almCodeRow[0] as string;
				string strCodeText = almCodeRow[1] as string;
				v_clbgCodeTable.AddItem(strCodeValue,strCodeText);
			}
		}
		
		public static void SetCodeTable(ComboBoxCheckedList v_cbclCodeTable,string v_sCodeType)
		{
			v_cbclCodeTable.Items.Clear();
			ArrayListMsg almCodeTbl=GetCodeTable(v_sCodeType);
			foreach(ArrayListMsg almCodeRow in almCodeTbl)
			{
				string strCodeValue = almCodeRow[0] as string;
				string strCodeText = almCodeRow[1] as string;
				v_cbclCodeTable.AddItem(strCodeValue,strCodeText);
			}
		}
		

		public static void SetCodeTable(ComboBoxChar v_cbcCodeTable,string v_sCodeType,bool v_bIsFirstNull)
		{
			v_cbcCodeTable.Items.Clear();
			// With v_bIsFirstNull false this gives the same list as the two-argument ComboBoxChar
			// overload. With true the blank entry is added before the code rows.
			if(v_bIsFirstNull)v_cbcCodeTable.AddItem(" "," ");
			ArrayListMsg almCodeTbl=GetCodeTable(v_sCodeType);
			foreach(ArrayListMsg almCodeRow in almCodeTbl)
			{
				string strCodeValue = almCodeRow[0] as string;
				string strCodeText = almCodeRow[1] as string;
				v_cbcCodeTable.AddItem(strCodeValue,strCodeText);
			}
		}



		/// <summary>
		/// The "所有" entry is appended last, with v_sAllCodeType as its value.
		/// </summary>
		public static void SetCodeTable(ComboBoxChar v_cbcCodeTable,string v_sCodeType,string v_sAllCodeType)
		{
			v_cbcCodeTable.Items.Clear();
			ArrayListMsg almCodeTbl=GetCodeTable(v_sCodeType);
			foreach(ArrayListMsg almCodeRow in almCodeTbl)
			{
				string strCodeValue = almCodeRow[0] as string;
				string strCodeText = almCodeRow[1] as string;
				v_cbcCodeTable.AddItem(strCodeValue,strCodeText);
			}
			// Example: rows with ids 1 and 2 and v_sAllCodeType "9" give the values 1, 2, 9 in
			// that order.
			v_cbcCodeTable.AddItem(v_sAllCodeType,"所有");
		}


		public static CustType[] GetCustType(bool v_bIsNew)
		{
			if(v_bIsNew)
			{

				ReqT9013 reqMsg=new ReqT9013();
				reqMsg.oper_flag=1;
				// This request is scoped to the signed-in branch, taken from Global.GReqHead at
				// load time. The cache is not keyed by branch, so after a branch change the old
				// rows stay until a refresh.
				reqMsg.branch_id =Global.GReqHead.branch_id;
				RspT9013 rspMsg=new RspT9013();
				MsgUtil.TransForNormal(reqMsg,rspMsg);

				if(MsgUtil.CheckRspCode(rspMsg))
				{
					// The list is rebuilt from this response alone, so types from another branch
					// loaded earlier disappear on refresh.
					ArrayList arrListTmp=new ArrayList();
					object[] resptmp=rspMsg.htm_branch_cust_type.ToObjects(rspMsg.GetType());
					foreach(RspT9013 temp in resptmp)
					{
						CustType ct=new CustType();
						// Rows with an empty cust_type_id are dropped before caching.
						if(temp.cust_type_id!="")
						{
						ct.branch_id =temp.branch_id ;//营业部Id
						ct.cust_type_id=temp.cust_type_id ;//客户类型
						ct.cust_type_name=temp.cust_type_name ;//客户类型名称
						arrListTmp.Add(ct);
						}
					}
					// All three statements share one line. Only the Remove is guarded by the if,
					// and the Add always runs, so the new list always replaces any old one.
					if(htTableCache.ContainsKey(CUST_TYPE_KEY))htTableCache.Remove(CUST_TYPE_KEY);htTableCache.Add(CUST_TYPE_KEY,arrListTmp);
					return GetCustType(false);
				}
				else
				{
					return new CustType[0];
				}
			}
			else
			{
				ArrayList arrListTmp=htTableCache[CUST_TYPE_KEY] as ArrayList;
				if(arrListTmp!=null)
				{
					// The array is new, but its elements are the cached CustType objects. The `as`
					// cast shows CustType is a reference type, so setting a field on a returned
					// element changes the cached row for every later reader.
					CustType[] ct=new CustType[arrListTmp.Count];
					for(int i=0;i<ct.Length;i++)
					{
						ct[i]=arrListTmp[i] as CustType;
					}
					return ct;
				}
				else
				{
					return GetCustType(true);
				}
			}
		}
		/// <summary>
		/// Lists cust_type_id with cust_type_name. Types with an empty id never appear, because the
		/// loader drops them before caching.
		/// </summary>
		public static void GetCustType(ComboBoxChar v_cbcCustType,bool v_bIsNew,bool v_bIsFirstNull)
		{
			v_cbcCustType.Items.Clear();
			if(v_bIsFirstNull)v_cbcCustType.AddItem(" "," ");
			CustType[] ct=GetCustType(v_bIsNew);
			foreach(CustType cti in ct)
			{v_cbcCustType.AddItem(cti.cust_type_id,cti.cust_type_name);}
		}


		public static void GetCustType(ComboBoxCheckedList v_cbclCustType,bool v_bIsNew)
		{
			v_cbclCustType.Items.Clear();
			CustType[] ct=GetCustType(v_bIsNew);
			foreach(CustType cti in ct)
			{v_cbclCustType.AddItem(cti.cust_type_id,cti.cust_type_name);}
		}


		public static void GetCustType(CheckedListBoxGold v_cklCustType,bool v_bIsNew)
		{
			v_cklCustType.Items.Clear();
			CustType[] ct=GetCustType(v_bIsNew);
			foreach(CustType cti in ct)
			{v_cklCustType.AddItem(cti.cust_type_id,cti.cust_type_name);}
		}
		public static string GetCustTypeName(string v_sCustTypeID)
		{
			// "XXXXXX" is the sentinel for every customer type and is answered without looking at
			// the cache.
			if(v_sCustTypeID=="XXXXXX")return "所有客户级别";
			else
			{
				// Exact match against the cached types. Since the loader drops empty ids, an empty
				// v_sCustTypeID finds no row and returns "".
				CustType[] ct=GetCustType(false);
				foreach(CustType cti in ct)
				{
					if(cti.cust_type_id==v_sCustTypeID)return cti.cust_type_name;
				}
				return "";
			}
		}
		public static FareMode[] GetFareMode(bool v_bIsNew)
		{
			if(v_bIsNew)
			{

				ReqT9080 reqMsg=new ReqT9080();
				reqMsg.oper_flag=1;
				RspT9080 rspMsg=new RspT9080();
				MsgUtil.TransForNormal(reqMsg,rspMsg);

				if(MsgUtil.CheckRspCode(rspMsg))
				{
					ArrayList arrListTmp=new ArrayList();
					// Rows are mapped flat, and fare_model_type is kept so that the control
					// overloads can show one mode type at a time.
					object[] resptmp=rspMsg.htm_fare_tree.ToObjects(rspMsg.GetType());
					foreach(RspT9080 temp in resptmp)
					{
						FareMode fm=new FareMode();
						fm.fare_model_id=temp.fare_model_id  ;//费率ID
						fm.fare_model_name=temp.fare_model_name ;//费率名称
						fm.fare_model_type=temp.fare_model_type ;//费率类型
						arrListTmp.Add(fm);
					}
					if(htTableCache.ContainsKey(FARE_MODE_KEY))htTableCache.Remove(FARE_MODE_KEY);htTableCache.Add(FARE_MODE_KEY,arrListTmp);
					return GetFareMode(false);
				}
				else
				{
					return new FareMode[0];
				}
			}
			else
			{
				ArrayList arrListTmp= htTableCache[FARE_MODE_KEY] as ArrayList;
				if(arrListTmp!=null)
				{
					FareMode[] fm=new FareMode[arrListTmp.Count];
					for(int i=0;i<fm.Length;i++)
					{
						fm[i]=arrListTmp[i] as FareMode;
					}
					return fm;
				}
				else
				{
					return GetFareMode(true);
				}
			}
		}

		public static void GetFareMode(ComboBoxChar v_cbcFareMode,bool v_bIsNew,bool v_bIsFirstNull,string v_sModeType)
		{
			v_cbcFareMode.Items.Clear();
			if(v_bIsFirstNull)v_cbcFareMode.AddItem(" "," ");
			FareMode[] fm=GetFareMode(v_bIsNew);
			foreach(FareMode f in fm )
			{
				// Filters by exact fare_model_type. A mode type with no rows leaves only the
				// optional blank entry.
				if(f.fare_model_type==v_sModeType)
				{
					v_cbcFareMode.AddItem(f.fare_model_id ,f.fare_model_name);
				}	
			}

		}


		public static void GetFareMode(ComboBoxCheckedList v_cbclFareMode,bool v_bIsNew,string v_sModeType)
		{
			// Applies the same exact fare_model_type filter as the ComboBoxChar overload, without
			// a blank entry.
			v_cbclFareMode.Items.Clear();
			FareMode[] fm=GetFareMode(v_bIsNew);
			foreach(FareMode f in fm )
			{
				if(f.fare_model_type==v_sModeType)
				{
					v_cbclFareMode.AddItem(f.fare_model_id ,f.fare_model_name);
				}	
			}

		}
		/// <summary>
		/// The flag is passed straight to GetFareMode, so true costs a request on every call.
		/// </summary>
		public static string GetFareModeByID(string sFareID,bool v_bIsNew)
		{
			FareMode[] fm=GetFareMode(v_bIsNew);
			foreach(FareMode f in fm )
			{
				if(f.fare_model_id ==sFareID )return f.fare_model_name;
			}
			return "";
		}

		public static ProdCode[] GetProdCode(bool v_bIsNew)
		{
			if(v_bIsNew)
			{

				ReqT1002 reqMsg=new ReqT1002();
				reqMsg.oper_flag=1;
				RspT1002 rspMsg=new RspT1002();
				MsgUtil.TransForNormal(reqMsg,rspMsg);
				
				if(MsgUtil.CheckRspCode(rspMsg))
				{
					// Each row keeps the market, variety and group ids, so the market-filtered
					// overloads and GetProdCodeInfo can work from the cache without another
					// request.
					ArrayList arrListTmp=new ArrayList();
					object[] resptmp=rspMsg.htm_prod_code.ToObjects(rspMsg.GetType());
					foreach(RspT1002 temp in resptmp)
					{
						ProdCode pc=new ProdCode();
						pc.prod_code=temp.prod_code  ;//产品代码
						pc.prod_name=temp.prod_name;//产品名称
						pc.market_id =temp.market_id ;//市场ID
						pc.variety_type  =temp.variety_type ;//品种类别
						pc.variety_id  =temp.variety_id ;//品种Id
						// measure_unit is kept as a string whatever its type in the response.
						pc.measure_unit=temp.measure_unit.ToString();//度量单位
						pc.prod_group_id =temp.prod_group_id ;//产品组Id
						pc.prod_group_name =temp.prod_group_name;//产品组名称
						arrListTmp.Add(pc);
					}
					if(htTableCache.ContainsKey(PROD_CODE_KEY))htTableCache.Remove(PROD_CODE_KEY);htTableCache.Add(PROD_CODE_KEY,arrListTmp);
					return GetProdCode(false);
				}
				else
				{
					return new ProdCode[0];
				}
			}
			else
			{
				// Through `as`, an entry that is not an ArrayList reads as null, and the table is
				// then requested again instead of throwing.
				ArrayList arrListTmp=htTableCache[PROD_CODE_KEY] as ArrayList;
				if(arrListTmp!=null)
				{
					ProdCode[] pc=new ProdCode[arrListTmp.Count];
					for(int i=0;i<pc.Length;i++)
					{
						pc[i]=arrListTmp[i] as ProdCode;
					}
					return pc;
				}
				else
				{
					return GetProdCode(true);
				}
			}
			
		}
		public static void GetProdCode(ComboBoxChar v_cbcProdCode,bool v_bIsNew,bool v_bIsFirstNull)
		{
			// Both the value and the text are prod_code, so prod_name is never shown in these
			// controls.
			v_cbcProdCode.Items.Clear();
			if(v_bIsFirstNull)v_cbcProdCode.AddItem(" "," ");
			ProdCode[] pc=GetProdCode(v_bIsNew);
			foreach(ProdCode p in pc )
			{v_cbcProdCode.AddItem(p.prod_code,p.prod_code);}
		}
		public static void GetProdCode(ComboBoxChar v_cbcProdCode,bool v_bIsNew,bool v_bIsFirstNull,ArrayList v_sMarketIds)
		{
			v_cbcProdCode.Items.Clear();
			if(v_bIsFirstNull)v_cbcProdCode.AddItem(" "," ");
			ProdCode[] pc=GetProdCode(v_bIsNew);
			foreach(ProdCode p in pc )
			{
				// Uses ArrayList.Contains, which needs the list to hold strings equal to
				// market_id.
				if(v_sMarketIds.Contains(p.market_id))
				{
					v_cbcProdCode.AddItem(p.prod_code,p.prod_code);
				}
			}
		}
		public static void GetProdCode(ComboBoxCheckedList v_cbclProdCode,bool v_bIsNew)
		{
			v_cbclProdCode.Items.Clear();
			ProdCode[] pc=GetProdCode(v_bIsNew);
			foreach(ProdCode p in pc )
			{v_cbclProdCode.AddItem(p.prod_code,p.prod_code);}
		}
		/// <summary>
		/// Reads the cache (false), so this may trigger a first load. It returns null when nothing
		/// matches, and p.prod_code being null throws.
		/// </summary>
		public static ProdCode GetProdCodeInfo(string v_sProdCode)
		{
			ProdCode[] pc=GetProdCode(false);
			foreach(ProdCode p in pc )
			{
				if(p.prod_code.Equals(v_sProdCode))
				{
					return p;  
				}}
			return null;
		}

		/// <summary>
		/// Reads a CustInfo field by name through CommUtil.GetFieldValue. The result is "" when no
		/// account matches and also when the field is null.
		/// </summary>
		public static string GetCustPropertyByAcctNo(string sAcctNoValue,string sPropertyName)
		{
			// Only the first account whose acct_no matches exactly is used, even if later rows
			// share the same acct_no.
			CustInfo [] arrCustInfo = GetCustInfo(false);
			foreach(CustInfo custInfo in arrCustInfo)
			{
				if(sAcctNoValue == custInfo.acct_no)
				{
					object objectPropertyValue = CommUtil.GetFieldValue(custInfo,sPropertyName);
					if(objectPropertyValue != null)
					{
						return objectPropertyValue.ToString();
					}
					else
						return "";
				}
			}
			return "";
		}
		public static void GetProdCode(CheckedListBoxGold v_clbgProdCode,bool v_bIsNew)
		{
			v_clbgProdCode.Items.Clear();
			ProdCode[] pc=GetProdCode(v_bIsNew);
			foreach(ProdCode p in pc )
			{v_clbgProdCode.AddItem(p.prod_code,p.prod_code);}
		}
		public static void GetProdCode(ComboBoxChar v_cbcProdCode, string v_strMarket_Id, bool v_bIsNew,bool v_bIsFirstNull)
		{
			// Filters by exact market_id. A null v_strMarket_Id matches only products whose
			// market_id is also null, since == on two null strings is true.
			v_cbcProdCode.Items.Clear();
			if(v_bIsFirstNull)v_cbcProdCode.AddItem(" "," ");
			ProdCode[] pc=GetProdCode(v_bIsNew);
			foreach(ProdCode p in pc )
			{
				if(p.market_id == v_strMarket_Id)
					v_cbcProdCode.AddItem(p.prod_code,p.prod_code);
			}
		}

		public static CustInfo[] GetCustInfo(bool v_bIsNew)
		{
			if(v_bIsNew)
			{
				// The cached row keeps only the fields copied below. Any other detail comes from
				// GetCustParticularInfo.
				ReqT1010 reqMsg=new ReqT1010();
				reqMsg.oper_flag=1;
				RspT1010 rspMsg=new RspT1010();
				MsgUtil.TransForNormal(reqMsg,rspMsg);
				
				if(MsgUtil.CheckRspCode(rspMsg))
				{
					// The list is replaced as a whole, so each refresh costs the full account
					// list. The callers that pass true pay that cost on every call.
					ArrayList arrListTmp=new ArrayList();
					object[] resptmp=rspMsg.htm_teller_acct.ToObjects(rspMsg.GetType());
					foreach(RspT1010 temp in resptmp)
					{
						CustInfo ci =new CustInfo();
						ci.acct_no =temp.acct_no;//客户资金帐号
						ci.cust_id =temp.cust_id;//客户编号
						ci.bank_no=temp.bank_no;//银行号
						ci.cust_abbr =temp.cust_abbr ;//客户简称
						ci.b_fare_mode=temp.b_fare_model_id ;//B股费率模式
						ci.m_fare_mode=temp.m_fare_model_id;//期货费率模式
						ci.branch_id  =temp.branch_id ;//营业部Id
						ci.ocma_flag = temp.ocma_flag;
						arrListTmp.Add(ci);
					}
					if(htTableCache.ContainsKey(CUST_INFO_KEY))htTableCache.Remove(CUST_INFO_KEY);htTableCache.Add(CUST_INFO_KEY,arrListTmp);
					return GetCustInfo(false);
				}
				else
				{
					return new CustInfo[0];
				}
			}
			else
			{
				ArrayList arrListTmp=htTableCache[CUST_INFO_KEY] as ArrayList;
				if(arrListTmp!=null)
				{
					CustInfo[] ci=new CustInfo[arrListTmp.Count];
					for(int i=0;i<ci.Length;i++)
					{
						ci[i]=arrListTmp[i] as CustInfo;
					}
					return ci;
				}
				else
				{
					return GetCustInfo(true);
				}
			}

		}

		public static void GetCustInfo(ComboBoxChar v_cbcCustInfo,bool v_bIsNew,bool v_bIsFirstNull)
		{
			// Item text is acct_no and cust_abbr joined by one space, e.g. account 1001 and
			// abbreviation ABC give "1001 ABC". The value is acct_no alone.
			v_cbcCustInfo.Items.Clear();
			if(v_bIsFirstNull)v_cbcCustInfo.AddItem(" "," ");
			CustInfo[] ci=GetCustInfo(v_bIsNew);
			foreach(CustInfo ct in ci)
			{v_cbcCustInfo.AddItem(ct.acct_no ,ct.acct_no+" "+ct.cust_abbr  );}
		}
		/// <summary>
		/// 通过客户ID查询资金账号
		/// </summary>
		/// <param name="v_cbcCustInfo"></param>
		/// <param name="v_sCustID"></param>
		/// <param name="v_bIsNew"></param>
		/// <param name="v_bIsFirstNull"></param>
		public static void GetCustInfo(ComboBoxChar v_cbcCustInfo,string v_sCustID,bool v_bIsNew,bool v_bIsFirstNull)
		{
			// Lists only accounts whose cust_id equals v_sCustID exactly, so all of one customer's
			// accounts are offered together and no one else's.
			v_cbcCustInfo.Items.Clear();
			if(v_bIsFirstNull)v_cbcCustInfo.AddItem(" "," ");
			CustInfo[] ci=GetCustInfo(v_bIsNew);
			foreach(CustInfo ct in ci)
			{
				if(ct.cust_id   == v_sCustID   )
					v_cbcCustInfo.AddItem(ct.acct_no ,ct.acct_no+" "+ct.cust_abbr  );}
		}
		#region 资金账户
		public static void GetCustIDInfo(ComboBoxChar v_cbcCustInfo,bool v_bIsNew,bool v_bIsFirstNull)
		{
			v_cbcCustInfo.Items.Clear();
			if(v_bIsFirstNull)v_cbcCustInfo.AddItem(" "," ");
			CustInfo[] ci=GetCustInfo(v_bIsNew);
			foreach(CustInfo ct in ci)
			{
				// Only rows with ocma_flag "0" or "1" are listed, and the value is cust_id, not
				// acct_no. A customer with several accounts appears once per account.
				if(ct.ocma_flag == "1" || ct.ocma_flag == "0")
					v_cbcCustInfo.AddItem(ct.cust_id ,ct.cust_id +" "+ct.cust_abbr  );}
		}
		#endregion
		
		
		

		public static void GetCustInfo(ComboBoxCheckedList v_cbclCustInfo,bool v_bIsNew)
		{
			v_cbclCustInfo.Items.Clear();
			CustInfo[] ci=GetCustInfo(v_bIsNew);
			foreach(CustInfo ct in ci)
			{v_cbclCustInfo.AddItem(ct.acct_no ,ct.acct_no+" "+ct.cust_abbr  );}
		}
		public static string GetCustAbbr(string v_sAcctNo)
		{
			// "XXXXXXXX" is the sentinel for every customer.
			if(v_sAcctNo=="XXXXXXXX")return "所有客户";
			else
			{
				CustInfo[] ci=GetCustInfo(false);
				foreach(CustInfo ct in ci)
				{if(ct.acct_no==v_sAcctNo)return ct.cust_abbr;}
				return "";
			}
		}
		
		public static string GetCustFareMode(string v_sAcctNo,string v_sFareModelType)
		{
			// This passes true, so every call asks the back office again and replaces the whole
			// customer cache.
			CustInfo[] ci=GetCustInfo(true);
			// The type test is exact. "2" returns b_fare_mode, and any other value, including ""
			// or null, returns m_fare_mode for the first matching account.
			foreach(CustInfo ct in ci)
			{if(ct.acct_no==v_sAcctNo){if("2"==v_sFareModelType)return ct.b_fare_mode ;
 									  else return ct.m_fare_mode;}}
			return "";
		}


		public static string GetCustBranch(string v_sAcctNo)
		{
			// Reads the cache, unlike GetCustFareMode. It can therefore return a branch from a
			// list loaded earlier in the session.
			CustInfo[] ci=GetCustInfo(false);
			foreach(CustInfo ct in ci)
			{
				if(ct.acct_no==v_sAcctNo)return ct.branch_id ;

            }
			return "";
		}


		/// <summary>
		/// 调用交易
		/// </summary>
		/// <param name="v_iOper_Flag"></param>
		/// <param name="v_sAcct_No"></param>
		/// <returns></returns>
		public static veldadex.trans.msg.rsp.RspT2012 GetCustParticularInfo(int v_iOper_Flag,string v_sAcct_No)
		{
			// Queries one account directly on every call and caches nothing, passing v_iOper_Flag
			// through unchanged. On success the caller gets the whole response object, and on a
			// failed response code it gets null, so it must check for null.
			veldadex.trans.msg.req.ReqT2012 reqT2012 = new veldadex.trans.msg.req.ReqT2012();
			reqT2012.oper_flag = v_iOper_Flag;
			reqT2012.acct_no = v_sAcct_No;
			veldadex.trans.msg.rsp.RspT2012 rspT2012 = new veldadex.trans.msg.rsp.RspT2012();
			MsgUtil.TransForNormal(reqT2012,rspT2012);
			if(MsgUtil.CheckRspCode(rspT2012))
			{
				return rspT2012;
			}
			else
				return null;
		}
		/// <summary>
		/// Forces a reload of the customer list on every call, and GetCustIdByAcctNo depends on it.
		/// </summary>
		public static CustInfo GetCustInfo(string acct_no)
		{
			CustInfo[] ci=GetCustInfo(true);
			foreach(CustInfo ct in ci)
			{if(ct.acct_no==acct_no)return ct;
				}
			return null;
		}
		public static string GetCustIdByAcctNo(string acct_no)
		{
			// Returns "" when no account matches. Because GetCustInfo(string) reloads the list,
			// each call costs one full customer request.
			CustInfo ci=GetCustInfo(acct_no);
			if(ci!=null)return ci.cust_id;
			return "";
		}
		public static FareType[] GetFareType(bool v_bIsNew)
		{
			if(v_bIsNew)
			{

				ReqT1003 reqMsg=new ReqT1003();
				reqMsg.oper_flag=1;
				RspT1003 rspMsg=new RspT1003();
				MsgUtil.TransForNormal(reqMsg,rspMsg);
				
				if(MsgUtil.CheckRspCode(rspMsg))
				{
					ArrayList arrListTmp=new ArrayList();
					// fare_kind is kept so that the control overloads can show one kind of fare
					// type at a time.
					object[] resptmp=rspMsg.htm_fare_type.ToObjects(rspMsg.GetType());
					foreach(RspT1003 temp in resptmp)
					{
						FareType ci =new FareType();
						ci.fare_type_id=temp.fare_type_id;//费用类别ID
						ci.fare_kind=temp.fare_kind;//费用种类
						ci.fare_type_desc=temp.fare_type_desc;//费用类别描述
						arrListTmp.Add(ci);
					}
					if(htTableCache.Contains(FARE_TYPE_KEY))htTableCache.Remove(FARE_TYPE_KEY);htTableCache.Add(FARE_TYPE_KEY,arrListTmp);
					return GetFareType(false);
				}
				else
				{
					return new FareType[0];
				}
			}
			else
			{
				ArrayList arrListTmp=htTableCache[FARE_TYPE_KEY] as ArrayList;
				if(arrListTmp!=null)
				{
					FareType[] ci=new FareType[arrListTmp.Count];
					for(int i=0;i<ci.Length;i++)
					{
						ci[i]=arrListTmp[i] as FareType;
					}
					return ci;
				}
				else
				{
					return GetFareType(true);
				}
			}

		}

		public static void GetFareType(ComboBoxChar v_cbcFareType,string v_sFareKind,bool v_bIsNew,bool v_bIsFirstNull)
		{
			// Shows only fare types whose fare_kind equals v_sFareKind exactly, e.g. kind "1"
			// hides every row whose fare_kind is "2". An unknown kind leaves only the optional
			// blank entry.
			v_cbcFareType.Items.Clear();
			if(v_bIsFirstNull)v_cbcFareType.AddItem(" "," ");
			FareType[] ci=GetFareType(v_bIsNew);
			foreach(FareType ct in ci)
			{if(ct.fare_kind==v_sFareKind)v_cbcFareType.AddItem(ct.fare_type_id  ,ct.fare_type_desc );}
		}


		public static void GetFareType(ComboBoxCheckedList v_cbclFareType,string v_sFareKind,bool v_bIsNew)
		{
			v_cbclFareType.Items.Clear();
			FareType[] ci=GetFareType(v_bIsNew);
			foreach(FareType ct in ci)
			{if(ct.fare_kind==v_sFareKind)v_cbclFareType.AddItem(ct.fare_type_id  ,ct.fare_type_desc );}
		}

		public static void GetFareType(CheckedListBoxGold v_clbgFareType,string v_sFareKind,bool v_bIsNew)
		{
			v_clbgFareType.Items.Clear();
			FareType[] ci=GetFareType(v_bIsNew);
			foreach(FareType ct in ci)
			{if(ct.fare_kind==v_sFareKind)v_clbgFareType.AddItem(ct.fare_type_id  ,ct.fare_type_desc );}
		}
		public static string GetFareTextByID(string fareId,bool v_bIsNew)
		{
			// With true, the fare types are requested again before the lookup, and with false the
			// cache is read. The result is "" when no id matches.
			FareType[] selected=GetFareType(v_bIsNew);
			foreach(FareType c in selected)
			{if(c.fare_type_id==fareId)return c.fare_type_desc ;}
			return "";
		}
		public static FareType GetFareType(string v_sFareTypeId,bool v_bIsNew)
		{
			// Returns the cached FareType object itself, so changes to it reach later readers.
			// Returns null when no id matches.
			FareType[] selected=GetFareType(v_bIsNew);
			foreach(FareType c in selected)
			{if(c.fare_type_id==v_sFareTypeId)return c;}
			return null;
		}
		/// <summary>
		/// 营业部等级,找不到营业部时为""
		/// </summary>
		public static string GetBranchLevel(string v_sBranchID)
		{
			BranchInfo[] bi=GetBranchInfo(false);
			foreach(BranchInfo b in bi)
			{if(b.branch_id==v_sBranchID)return b.branch_level;}
			return "";
		}
		/// <summary>
		/// 库房列表,v_bIsCanTake为true时只列允许提货(is_take为"1")的库房
		/// </summary>
		public static void GetStorNameCanTake(ComboBoxChar v_cbcStor,bool v_bIsNew,bool v_bIsFirstNull,bool v_bIsCanTake)
		{
			// With v_bIsCanTake false, the condition passes for every warehouse, and the list
			// matches GetStorName(ComboBoxChar, ...).
			v_cbcStor.Items.Clear();
			if(v_bIsFirstNull)v_cbcStor.AddItem(" "," ");
			StorInfo[] si=GetStorName(v_bIsNew);
			foreach(StorInfo s in si)
			{
				if(!v_bIsCanTake || s.is_take=="1")
					v_cbcStor.AddItem(s.stor_id,s.stor_name);
			}
		}
		/// <summary>
		/// 登录前的代码表(同SetCodeTable)
		/// </summary>
		public static void SetCodeTableSSL(ComboBoxChar v_cbcCodeTable,string v_sCodeType)
		{
			SetCodeTable(v_cbcCodeTable,v_sCodeType);
		}
		/// <summary>
		/// 所有ETF产品,相同产品只列一次
		/// </summary>
		public static void GetAllETFProduct(ComboBoxChar v_cbcProductInfo,bool v_bIsNew,bool v_bIsFirstNull)
		{
			// The blank entry here is "" rather than the " " used by most combos in this class, so
			// callers must test for "" to detect no selection.
			v_cbcProductInfo.Items.Clear();
			if(v_bIsFirstNull)v_cbcProductInfo.AddItem("","");
			// GetEtfProductRepeat returns two-element lists [etf_id, etf_name], read here by
			// index. Each etf_id appears once.
			ArrayList alProduct=GetEtfProductRepeat(GetETFProduct(v_bIsNew));
			foreach(ArrayList etfPro in alProduct)
			{
				v_cbcProductInfo.AddItem(etfPro[0] as string,etfPro[1] as string);
			}
		}

		public static string GetVariety(string v_sVarietyID)
		{
			// Returns abbr, not name, for the first matching variety_id, and "" when none match.
			Variety[] var=GetVariety(false);
			foreach(Variety v in var )
			{
			if(v.variety_id  == v_sVarietyID )
			{
				return v.abbr ;
			}}
			return "";
		}

		public static string GetVarietyId(string v_sVarietyName)
		{
			// The reverse of GetVariety(string): it matches on abbr and returns the id of the
			// first match, so two varieties sharing an abbr resolve to the earlier one.
			Variety[] var=GetVariety(false);
			foreach(Variety v in var )
			{
				if(v.abbr  == v_sVarietyName  )
				{
					return v.variety_id ;
				}}
			return "";
		}

		public static void GetVariety(ComboBoxChar v_cbcVariety,bool v_bIsNew,bool v_bIsFirstNull)
		{
			// Value is variety_id and text is abbr, in cache order, after the optional blank
			// entry.
			v_cbcVariety.Items.Clear();
			if(v_bIsFirstNull)v_cbcVariety.AddItem(" "," ");
			Variety[] var=GetVariety(v_bIsNew);
			foreach(Variety v in var)
			{v_cbcVariety.AddItem(v.variety_id ,v.abbr );}
		}
		/// <summary>
		/// The second argument is passed on as the refresh flag and does not add a blank entry.
		/// </summary>
		public static void GetVariety(CheckedListBoxGold v_cbcVariety,bool v_bIsFirstNull)
		{
			v_cbcVariety.Items.Clear();
			Variety[] var=GetVariety(v_bIsFirstNull);
			foreach(Variety v in var)
			{v_cbcVariety.AddItem(v.variety_id ,v.abbr );}
		}
		public static void GetVariety(ComboBoxCheckedList v_cbclVariety,bool v_bIsFirstNull)
		{
			v_cbclVariety.Items.Clear();
			Variety[] var=GetVariety(v_bIsFirstNull);
			foreach(Variety v in var)
			{v_cbclVariety.AddItem(v.variety_id ,v.abbr );}
		}



		public static Variety[] GetVariety(bool v_bIsNew)
		{
			if(v_bIsNew)
			{

				ReqT1004 reqMsg=new ReqT1004();
				reqMsg.oper_flag=1;
				RspT1004 rspMsg=new RspT1004();
				MsgUtil.TransForNormal(reqMsg,rspMsg);
				
				if(MsgUtil.CheckRspCode(rspMsg))
				{
					object[] resptmp=rspMsg.htm_variety_list.ToObjects(rspMsg.GetType());
					ArrayList arrListTmp=new ArrayList();
					foreach(RspT1004 temp in resptmp)
					{
						Variety ci =new Variety();
						ci.variety_id =temp.variety_id;//品种Id
						ci.name =temp.name;//品种名称
						ci.abbr=temp.abbr;//品种简称
						ci.variety_type =temp.variety_type ;//品种类别
						ci.min_pickup =temp.min_pickup ;//最小提取量
						ci.pickup_base =temp.pickup_base ;//提取量基数
						ci.weight_unit =temp.weight_unit ;//重量单位
						ci.destroy_flag =temp.destroy_flag ;//注销标志
						arrListTmp.Add(ci);
					}
					if(htTableCache.Contains(VARIETY_KEY))htTableCache.Remove(VARIETY_KEY);htTableCache.Add(VARIETY_KEY,arrListTmp);
					return GetVariety(false);
				}
				else
				{
					return new Variety[0];
				}
			}
			else
			{
				// The direct cast throws if the stored entry is not an ArrayList. UpdateData can
				// store an ArrayListMsg under VARIETY_KEY, so this read relies on ArrayListMsg
				// being assignable to ArrayList.
				ArrayList arrListTmp=(ArrayList)htTableCache[VARIETY_KEY];
				if(arrListTmp!=null)
				{
					Variety[] ci=new Variety[arrListTmp.Count];
					for(int i=0;i<ci.Length;i++)
					{
						ci[i]=(Variety)arrListTmp[i] ;
					}
					return ci;
				}
				else
				{
					return GetVariety(true);
				}
			}
		}

		public static Variety GetVarietyObject(string v_sVarietyID)
		{
			// Returns the cached Variety itself, so any change made to it reaches later readers of
			// the cache. Returns null when no id matches.
			Variety[] var=GetVariety(false);
			foreach(Variety v in var)
			{
				if(v.variety_id  == v_sVarietyID)
				{
					return v;
				}
			}
			return null;
		}

		/// <summary>
		/// 根据库编号获得品种
		/// </summary>
		/// <param name="stor_id"></param>
		/// <param name="v_bIsNew"></param>
		/// <param name="v_bIsFirstNull"></param>
		/// <returns></returns>
		public static ArrayList GetVarietyByStorId(string stor_id,bool v_bIsNew,bool v_bIsFirstNull)
		{
			// A null or blank stor_id returns every cached variety. Otherwise it returns only the
			// ids listed on that warehouse, looked up through GetStorInfoObj, which reloads the
			// warehouse table, while varieties come from the cache.
			ArrayList ali = new ArrayList();
			if(stor_id == null ||stor_id.Trim().Length<=0)
			{
                Variety[] var = GetVariety(false);
                foreach (Variety v in var)
				{
					ali.Add(v);
				}
			}
			else
			{
				StorInfo storInfo = GetStorInfoObj(stor_id);
				
				if (storInfo != null)
				{
					// Example: "01,,03" gives ids "01" and "03", because the empty piece is
					// skipped.
					string []varietyIds = storInfo.variety_id.Split(Convert.ToChar(","));
					foreach(string id in varietyIds)
					{
                        if (id.Trim().Length > 0)
                        {
                            // Ids are not trimmed before the lookup, so " 02" passes the blank
                            // test but finds no variety with id "02" and is skipped. A repeated id
                            // adds the same variety twice.
                            Variety var = GetVarietyObject(id);
                            if (var != null)
                                ali.Add(var);
                        }
					}
				}
			}
			return ali;
		}
		/// <summary>
		/// 库房可存放的品种列到下拉框,库房为空时列所有品种
		/// </summary>
		public static void GetVarietyByStorId(ComboBoxChar v_cbcVariety,string stor_id,bool v_bIsNew,bool v_bIsFirstNull)
		{
			// The blank entry comes before the varieties. An unknown stor_id gives an empty
			// variety list, which leaves only that entry.
			v_cbcVariety.Items.Clear();
			if(v_bIsFirstNull)v_cbcVariety.AddItem(" "," ");
			foreach(Variety v in GetVarietyByStorId(stor_id,v_bIsNew,v_bIsFirstNull))
			{v_cbcVariety.AddItem(v.variety_id ,v.abbr );}
		}

		public static  void GetStorName(ComboBoxChar v_cbcStor,bool v_bIsNew,bool v_bIsFirstNull)
		{
			v_cbcStor.Items.Clear();
			if(v_bIsFirstNull)v_cbcStor.AddItem(" "," ");
			StorInfo[] si=GetStorName(v_bIsNew);
			foreach(StorInfo s in si)
			{v_cbcStor.AddItem(s.stor_id,s.stor_name);}
            
		}
		public static void GetStorName(CheckedListBoxGold v_clbgStorName,bool v_bIsNew)
		{
			v_clbgStorName.Items.Clear();
			StorInfo[] si=GetStorName(v_bIsNew);
			foreach(StorInfo s in si)
			{v_clbgStorName.AddItem(s.stor_id,s.stor_name);}
		}
		/// <summary>
		/// Reloads the warehouse table on every call. GetStorInfo reads the cache instead, and it
		/// returns an empty StorInfo rather than null.
		/// </summary>
		public static StorInfo GetStorInfoObj(string v_sStorID)
		{
			StorInfo[] si=GetStorName(true);
			foreach(StorInfo s in si)
			{	
				if(s.stor_id==v_sStorID)
				{
					return s;
				}
			}
			return null;
		}
		public static  string GetStorName(string v_sStorID)
		{
			// Exact id match on the cached warehouses, returning "" when none match. Unlike
			// GetStorInfoObj, it makes no request once the cache is filled.
			StorInfo[] si=GetStorName(false);
			foreach(StorInfo s in si)
			{	
				if(s.stor_id==v_sStorID)
				{
					return s.stor_name;
				}
			}
            return "";
		}
		public static  void GetStorByCityCode(ComboBoxChar v_cbcStor,string sCityCode,bool v_bIsNew)
		{
			v_cbcStor.Items.Clear();
			StorInfo[] si=GetStorName(v_bIsNew);
			foreach(StorInfo s in si)
			{
				// A warehouse is listed only if it has a pickup point (is_take "1"). It is added
				// once for each time the city appears in its city list.
				for(int i=0;i<s.arrCity.Length;i++)
					{
					// Codes are not trimmed after Split, so a city list "01, 02" yields " 02",
					// which does not match "02".
					if(s.arrCity[i].Equals(sCityCode)&&s.is_take=="1")
						v_cbcStor.AddItem(s.stor_id,s.stor_name);
					}
			}
            
		}
		public static StorInfo[] GetStorName(bool v_bIsNew)
		{
			if(v_bIsNew)
			{

				ReqT1006 reqMsg=new ReqT1006();
				reqMsg.oper_flag=1;
				

				RspT1006 rspMsg=new RspT1006();
				MsgUtil.TransForNormal(reqMsg,rspMsg);
				
				if(MsgUtil.CheckRspCode(rspMsg))
				{
					object[] resptmp=rspMsg.htm_stor_info.ToObjects(rspMsg.GetType());
					ArrayList arrListTmp=new ArrayList();
					foreach(RspT1006 temp in resptmp)
					{
						StorInfo ci =new StorInfo();
						ci.stor_id  =temp.stor_id ;//库ID
						ci.addr =temp.addr ;//地址
						ci.tel =temp.tel ;//电话
						ci.link_man =temp.link_man;//联系人
						ci.stor_name =temp.stor_name ;//库名称
						ci.is_take =temp.is_take ;//是否有提货点
						// Split throws if city_code is null. An empty string gives one empty
						// entry.
						ci.arrCity =temp.city_code.Split(',');//城市代码list
						// use_variety_type is stored as variety_id, a comma list that
						// GetVarietyByStorId later splits into variety ids.
						ci.variety_id =temp.use_variety_type ;//用途品种类别list
						arrListTmp.Add(ci);
					}
					if(htTableCache.Contains(STORINFO_KEY))htTableCache.Remove(STORINFO_KEY);htTableCache.Add(STORINFO_KEY,arrListTmp);
					return GetStorName(false);
				}
				else
				{
					return new StorInfo[0];
				}
			}
			else
			{
				ArrayList arrListTmp=(ArrayList)htTableCache[STORINFO_KEY];
				if(arrListTmp!=null)
				{
					StorInfo[] ci=new StorInfo[arrListTmp.Count];
					for(int i=0;i<ci.Length;i++)
					{
						ci[i]=(StorInfo)arrListTmp[i] ;
					}
					return ci;
				}
				else
				{
					return GetStorName(true);
				}
			}
		}


		public static  void GetStorInSheetNo(ComboBoxChar v_cbcStorInSheetNo,bool v_bIsNew)
		{
			// Value is local_sheet_no and text is sheet_no, with no blank entry option.
			v_cbcStorInSheetNo.Items.Clear();
			StorInFlow[] si=GetStorInSheetNo(v_bIsNew);
			foreach(StorInFlow s in si)
			{
				v_cbcStorInSheetNo.AddItem(s.local_sheet_no ,s.sheet_no);}
            
		}

		/// <summary>
		/// Private, so only the combo overload above reaches this table. No RefushData case covers
		/// it.
		/// </summary>
		private static StorInFlow[] GetStorInSheetNo(bool v_bIsNew)
		{
			if(v_bIsNew)
			{

				ReqT5010 reqMsg=new ReqT5010();
				reqMsg.oper_flag=1;
				RspT5010 rspMsg=new RspT5010();
				MsgUtil.TransForNormal(reqMsg,rspMsg);

				if(MsgUtil.CheckRspCode(rspMsg))
				{
					object[] resptmp=rspMsg.htm_take_sheet_detail.ToObjects(rspMsg.GetType());
					ArrayList arrListTmp=new ArrayList();
					foreach(RspT5010 temp in resptmp)
					{
						// Rows whose nested detail list is empty are left out.
						if(temp.htm_take_sheet_detail.Count > 0)
						{
							StorInFlow si =new StorInFlow();
							si.local_sheet_no =temp.local_sheet_no ;//入库流水号
							si.sheet_no =temp.sheet_no ;//货权证编码
							arrListTmp.Add(si);
						}
					}
					if(htTableCache.Contains(STOR_IN_FLOW_KEY))htTableCache.Remove(STOR_IN_FLOW_KEY);htTableCache.Add(STOR_IN_FLOW_KEY,arrListTmp);
					return GetStorInSheetNo(false);
				}
				else
				{
					return new StorInFlow[0];
				}
			}
			else
			{
				ArrayList arrListTmp=(ArrayList)htTableCache[STOR_IN_FLOW_KEY];
				if(arrListTmp!=null)
				{
					StorInFlow[] ci=new StorInFlow[arrListTmp.Count];
					for(int i=0;i<ci.Length;i++)
					{
						ci[i]=(StorInFlow)arrListTmp[i] ;
					}
					return ci;
				}
				else
				{
					return GetStorInSheetNo(true);
				}
			}
		}
		/// <summary>
		/// Callers cannot tell a missing warehouse from one with default fields without checking
		/// stor_id on the result.
		/// </summary>
		public static StorInfo GetStorInfo(string v_sStorId)
		{
			StorInfo[] all=GetStorName(false);
			foreach(StorInfo si in all)
			{
				if(si.stor_id==v_sStorId)
				{
					return si;
				}
			}
			return new StorInfo();
		}
		/// <summary>
		/// 根据参数id获得参数值
		/// </summary>
		/// <param name="v_strParaID">参数编号</param>
		/// <returns></returns>
		public static string GetSysParaValue(string v_strParaID)
		{
			// Sends para_id and queries on every call, without reading or writing the SYSPARA
			// cache. The response is still scanned for an exact para_id match, and String.Empty
			// covers both no match and a failed response.
			ReqT9030 reqMsg=new ReqT9030();
			reqMsg.oper_flag=1;
			reqMsg.para_id = v_strParaID;
			
			RspT9030 rspMsg=new RspT9030();
			MsgUtil.TransForNormal(reqMsg,rspMsg);

			if(MsgUtil.CheckRspCode(rspMsg))
			{
				object[] resptmp=rspMsg.htm_para_info.ToObjects(rspMsg.GetType());
				foreach(RspT9030 temp in resptmp)
				{
					if(temp.para_id == v_strParaID)
					{
						return temp.para_value;
					}
				}
                return String.Empty;
			}
			else
			{
				return String.Empty ;
			}
		}

		public static BrokerInfo[] GetBrokerInfo(bool v_bIsNew)
		{
			if(v_bIsNew)
			{

				ReqT9017 reqMsg=new ReqT9017();
				reqMsg.oper_flag=1;
				RspT9017 rspMsg=new RspT9017();
				MsgUtil.TransForNormal(reqMsg,rspMsg);
				
				if(MsgUtil.CheckRspCode(rspMsg))
				{
					// Brokers of all branches returned are kept together. Each row carries
					// branch_id, but none of the control overloads below filter on it.
					ArrayList arrListTmp=new ArrayList();
					object[] resptmp=rspMsg.htm_result.ToObjects(rspMsg.GetType());
					foreach(RspT9017 temp in resptmp)
					{
						BrokerInfo bi =new BrokerInfo();
						bi.broker_id  =temp.broker_id ;//客户代表ID
						bi.broker_name =temp.broker_name;//客户代表名称
						bi.branch_id =temp.branch_id ;//营业部ID
						arrListTmp.Add(bi);
					}
					if(htTableCache.ContainsKey(BROKER_INFO_KEY))htTableCache.Remove(BROKER_INFO_KEY);htTableCache.Add(BROKER_INFO_KEY,arrListTmp);
					return GetBrokerInfo(false);
				}
				else
				{
					return new BrokerInfo[0];
				}
			}
			else
			{
				ArrayList arrListTmp=htTableCache[BROKER_INFO_KEY] as ArrayList;
				if(arrListTmp!=null)
				{
					BrokerInfo[] bi=new BrokerInfo[arrListTmp.Count];
					for(int i=0;i<bi.Length;i++)
					{
						bi[i]=arrListTmp[i] as BrokerInfo;
					}
					return bi;
				}
				else
				{
					return GetBrokerInfo(true);
				}
			}
		}
		public static void GetBrokerInfo(ComboBoxChar v_cbcBrokerInfo,bool v_bIsNew,bool v_bIsFirstNull)
		{
			v_cbcBrokerInfo.Items.Clear();
			if(v_bIsFirstNull	)v_cbcBrokerInfo.AddItem(" "," ");
			BrokerInfo[] bi=GetBrokerInfo(v_bIsNew);
			foreach(BrokerInfo d in bi )
			{
                v_cbcBrokerInfo.AddItem(d.broker_id,d.broker_name);
			}
		}
		public static void GetBrokerInfo(ComboBoxCheckedList v_cbclBrokerInfo,bool v_bIsNew)
		{
			v_cbclBrokerInfo.Items.Clear();
			BrokerInfo[] bi=GetBrokerInfo(v_bIsNew);
			foreach(BrokerInfo d in bi )
			{
					v_cbclBrokerInfo.AddItem(d.broker_id,d.broker_name);
			}
		}

		public static string  GetBrokerNameById(string sId)
		{
			// The first broker with this id wins, and "" is returned when none match. This reads
			// the cache, so the first call may load it.
			BrokerInfo[] bi=GetBrokerInfo(false);
			foreach(BrokerInfo d in bi )
			{
				if(d.broker_id==sId)return d.broker_name;
			}
			return "";
		}


		public static TellerInfo[] GetTellerInfo(bool v_bIsNew)
		{
			if(v_bIsNew)
			{

				ReqT8010 reqMsg=new ReqT8010();
				reqMsg.oper_flag=1;
				RspT8010 rspMsg=new RspT8010();
				MsgUtil.TransForNormal(reqMsg,rspMsg);
				
				if(MsgUtil.CheckRspCode(rspMsg))
				{
					ArrayList arrListTmp=new ArrayList();
					// Each teller row also carries its branch's name, parent and level, copied as
					// they arrive, so teller lists need no separate branch lookup.
					object[] resptmp=rspMsg.htm_branch_teller_info.ToObjects(rspMsg.GetType());
					foreach(RspT8010 temp in resptmp)
					{
						TellerInfo ti =new TellerInfo();
						ti.teller_id   =temp.teller_id ;//柜员代码
						ti.teller_name =temp.teller_name;//柜员姓名
						ti.branch_id =temp.branch_id ;//营业部代码
						ti.branch_name =temp.branch_name;//营业部名称
						ti.parent_branch_id =temp.parent_branch_id;//父营业部ID
						ti.branch_level=temp.branch_level;//营业部级别
						arrListTmp.Add(ti);
					}
					if(htTableCache.ContainsKey(TELLER_INFO_KEY))htTableCache.Remove(TELLER_INFO_KEY);htTableCache.Add(TELLER_INFO_KEY,arrListTmp);
					return GetTellerInfo(false);
				}
				else
				{
					return new TellerInfo[0];
				}
			}
			else
			{
				ArrayList arrListTmp=htTableCache[TELLER_INFO_KEY] as ArrayList;
				if(arrListTmp!=null)
				{
					TellerInfo[] tiList=new TellerInfo[arrListTmp.Count];
					for(int i=0;i<tiList.Length;i++)
					{
						tiList[i]=arrListTmp[i] as TellerInfo;
					}
					return tiList;
				}
				else
				{
					return GetTellerInfo(true);
				}
			}
		}
		public static void GetTellerInfo(ComboBoxChar v_cbcTellerInfo,bool v_bIsNew,bool v_bIsFirstNull)
		{
			v_cbcTellerInfo.Items.Clear();
			if(v_bIsFirstNull)v_cbcTellerInfo.AddItem(" "," ");
			TellerInfo[] ti=GetTellerInfo(v_bIsNew);
			foreach(TellerInfo t in ti )
			{v_cbcTellerInfo.AddItem( t.teller_id ,t.teller_name);}
		}
		public static void GetTellerInfo(ComboBoxCheckedList v_cbcTellerInfo,bool v_bIsNew)
		{
			v_cbcTellerInfo.Items.Clear();
			TellerInfo[] ti=GetTellerInfo(v_bIsNew);
			foreach(TellerInfo t in ti )
			{v_cbcTellerInfo.AddItem( t.teller_id ,t.teller_name);}
		}

		/// <summary>
		/// 获得系统参数表
		/// </summary>
		/// <param name="v_bIsNew"></param>
		/// <returns></returns>
		public static SysPara[] GetSysParaValue(bool v_bIsNew)
		{
			// Sets no para_id, unlike the string overload, and caches every parameter row returned
			// under SYSPARA for the cached lookups.
			if(v_bIsNew)
			{

				ReqT9030 reqMsg=new ReqT9030();
				reqMsg.oper_flag=1;
				

				RspT9030 rspMsg=new RspT9030();
				MsgUtil.TransForNormal(reqMsg,rspMsg);
				
				if(MsgUtil.CheckRspCode(rspMsg))
				{
					object[] resptmp=rspMsg.htm_para_info.ToObjects(rspMsg.GetType());
					ArrayList arrListTmp=new ArrayList();
					foreach(RspT9030 temp in resptmp)
					{
                        SysPara ci =new SysPara();
						ci.para_id =temp.para_id ;//参数编号
						ci.para_value =temp.para_value ;//参数值
                        ci.para_type  =temp.para_type;//参数类型
						ci.para_desc =temp.para_desc ;//参数描述
						arrListTmp.Add(ci);
					}
					if(htTableCache.Contains(SYSPARA))htTableCache.Remove(SYSPARA);htTableCache.Add(SYSPARA,arrListTmp);
					return GetSysParaValue(false);
				}
				else
				{
					return new SysPara[0];
				}
			}
			else
			{
				ArrayList arrListTmp=htTableCache[SYSPARA] as ArrayList;
                if (arrListTmp != null)
				{
                    SysPara[] ci = new SysPara[arrListTmp.Count];
					for(int i=0;i<ci.Length;i++)
					{
                        ci[i] = arrListTmp[i] as SysPara;
					}
					return ci;
				}
				else
				{
					return GetSysParaValue(true);
				}
			}
		}

        /// <summary>
        /// v_bIsNew is ignored, and this always reads the cache, loading once if it is empty.
        /// </summary>
        public static string GetSysParaValue(bool v_bIsNew, string v_strParaID)
        {
            SysPara[] arrSysParaList = GetSysParaValue(false);
            foreach(SysPara sysParaItem in arrSysParaList)
            {
                if(sysParaItem.para_id == v_strParaID)
                {
                    return sysParaItem.para_value;
                }
            }
            return "";
        }

		public static RiskhndlInfo[] GetRiskhndlInfo(bool v_bIsNew)
		{
			if(v_bIsNew)
			{

				ReqT3057 reqMsg=new ReqT3057();
				reqMsg.oper_flag=1;
				RspT3057 rspMsg=new RspT3057();
				MsgUtil.TransForNormal(reqMsg,rspMsg);
				
				if(MsgUtil.CheckRspCode(rspMsg))
				{
					ArrayList arrListTmp=new ArrayList();
					// Rows hold only hndl_id and hndl_name, and the cache is read back through
					// `as`, like most loaders.
					object[] resptmp=rspMsg.htm_query_rst.ToObjects(rspMsg.GetType());
					foreach(RspT3057 temp in resptmp)
					{
						RiskhndlInfo ri  =new RiskhndlInfo();
						ri.hndl_id   =temp.hndl_id ;//风险处理方式
                        ri.hndl_name   = temp.hndl_name;//风险处理方式名称
						arrListTmp.Add(ri);
					}
					if(htTableCache.ContainsKey(RISKHNDL_INFO_KEY))htTableCache.Remove(RISKHNDL_INFO_KEY);htTableCache.Add(RISKHNDL_INFO_KEY,arrListTmp);
					return GetRiskhndlInfo(false);
				}	
				else
				{
					return new RiskhndlInfo[0];
				}
			}
			else
			{
				ArrayList arrListTmp=htTableCache[RISKHNDL_INFO_KEY] as ArrayList;
                if (arrListTmp != null)
				{
					RiskhndlInfo[] ri=new RiskhndlInfo[arrListTmp.Count];
					for(int i=0;i<ri.Length;i++)
					{
						ri[i]=arrListTmp[i] as RiskhndlInfo;
					}
					return ri;
				}
				else
				{
					return GetRiskhndlInfo(true);
				}
			}
		}

		/// <summary>
		/// This is an instance method, unlike the rest of the class, so it needs a DBCache object.
		/// It returns null rather than "" when nothing matches.
		/// </summary>
		public string GetRiskHndl_Name(string v_sHndl_id,bool v_bIsNew)
		{
            
			RiskhndlInfo[] ri=GetRiskhndlInfo (v_bIsNew);
			foreach(RiskhndlInfo r in ri)
				{if(r.hndl_id==v_sHndl_id)return r.hndl_name;}
            return null;
		}

		public static RiskLevel[] GetRiskLevel(bool v_bIsNew)
		{
			if(v_bIsNew)
			{

				ReqT3088 reqMsg=new ReqT3088();
				reqMsg.oper_flag=1;
				RspT3088 rspMsg=new RspT3088();
				// This goes through RiskForTrans, not TransForNormal. Rows arrive positionally as
				// [id, name, color].
				MsgUtil.RiskForTrans(reqMsg,rspMsg);

				if(MsgUtil.CheckRspCode(rspMsg))
				{
					// Stored as ArrayListMsg, and the false branch casts to ArrayList, which
					// assumes ArrayListMsg derives from it.
					ArrayListMsg alm = new ArrayListMsg();
					foreach(ArrayListMsg almRow in rspMsg.query_result)
					{
						RiskLevel ri  =new RiskLevel();
                        
						// ToString on a null cell throws, so every row must carry id, name and
						// color in its first three cells.
						ri.risklevel_id   = almRow[0].ToString();	//风险等级代码
                        ri.risklevel_name = almRow[1].ToString();	//风险等级名称
                        ri.risklevel_color = almRow[2].ToString();	//显示颜色
						alm.Add(ri);
					}
					if(htTableCache.Contains(RISK_LEVEL))htTableCache.Remove(RISK_LEVEL);htTableCache.Add(RISK_LEVEL,alm);
					return GetRiskLevel(false);
				}	
				else
				{
					return new RiskLevel[0];
				}
			}
			else
			{
				ArrayList arrListTmp=(ArrayList)htTableCache[RISK_LEVEL];
				if(arrListTmp!=null)
				{
					RiskLevel[] ri=new RiskLevel[arrListTmp.Count];
					for(int i=0;i<ri.Length;i++)
					{
						ri[i]=(RiskLevel)arrListTmp[i] ;
					}
					return ri;
				}
				else
				{
					return GetRiskLevel(true);
				}
			}
		}

		public static  void GetRiskLevel(ComboBoxChar v_cbcRiskLevel,bool v_bIsNew,bool v_bIsFirstNull)
		{
			
			v_cbcRiskLevel.Items.Clear();
			if(v_bIsFirstNull)v_cbcRiskLevel.AddItem(" "," ");
			// Text is the id in brackets followed by the name, e.g. id 2 and name Mid give
			// "[2]Mid". The CheckedListBoxGold overload uses the same text, while the
			// ComboBoxCheckedList overload shows the name alone.
			RiskLevel[] ct=GetRiskLevel(v_bIsNew);
			foreach(RiskLevel cti in ct)
				{v_cbcRiskLevel.AddItem(cti.risklevel_id,"["+cti.risklevel_id+"]"+cti.risklevel_name  );}
		}
		public static  void GetRiskLevel(CheckedListBoxGold v_cklcRiskLevel,bool v_bIsNew)
		{
			v_cklcRiskLevel.Items.Clear();
			RiskLevel[] ct=GetRiskLevel(v_bIsNew);
			foreach(RiskLevel cti in ct)
				{v_cklcRiskLevel.AddItem(cti.risklevel_id,"["+cti.risklevel_id+"]"+cti.risklevel_name  );}
		}
		public static void GetRiskLevel(ComboBoxCheckedList v_cbclRiskLevel,bool v_bIsNew)
		{
			v_cbclRiskLevel.Items.Clear();
			RiskLevel[] ct=GetRiskLevel(v_bIsNew);
			foreach(RiskLevel cti in ct)
				{v_cbclRiskLevel.AddItem(cti.risklevel_id,cti.risklevel_name  );}
		}
		public static string GetColorByGradeId(string RiskGradeId,bool v_bIsNew)
		{
			// Stops at the first matching id, and an unknown id returns string.Empty. With true,
			// each call requests the risk levels again.
			string strColor=string.Empty;
			RiskLevel[] ct=GetRiskLevel(v_bIsNew);
			foreach(RiskLevel cti in ct)
			{
				if(cti.risklevel_id==RiskGradeId)
				{
					strColor = cti.risklevel_color;
					break;
				}
			}
			return strColor;
		}
		public static string GetGradeNameByGradeId(string RiskGradeId,bool v_bIsNew)
		{
			// Same first-match scan as GetColorByGradeId, returning the name. With true, every
			// call reloads the table.
			string strRiskLevelName = string.Empty;
			RiskLevel[] arrRiskLevelIfo = GetRiskLevel(v_bIsNew);
			foreach(RiskLevel childRiskLevelInfo in arrRiskLevelIfo)
			{
				if(childRiskLevelInfo.risklevel_id == RiskGradeId)
				{
					strRiskLevelName = childRiskLevelInfo.risklevel_name;
					break;
				}
			}
			return strRiskLevelName;
		}

		public static string GetGradeIdByGradeName(string RiskGradeName,bool v_bIsNew)
		{
			string strRiskLevelId = string.Empty;
			RiskLevel[] arrRiskLevelIfo = GetRiskLevel(v_bIsNew);
			foreach(RiskLevel childRiskLevelInfo in arrRiskLevelIfo)
			{
				if(childRiskLevelInfo.risklevel_name == RiskGradeName)
				{
					strRiskLevelId = childRiskLevelInfo.risklevel_id;
					break;
				}
			}
			return strRiskLevelId;
		}

		public static CustGrade[] GetCustGradeInfo(bool v_bIsNew)
		{
			if(v_bIsNew)
			{

				ReqT9025 reqMsg=new ReqT9025();
				reqMsg.oper_flag=1;
				RspT9025 rspMsg=new RspT9025();
				MsgUtil.TransForNormal(reqMsg,rspMsg);
				
				if(MsgUtil.CheckRspCode(rspMsg))
				{
					// Each grade row carries its branch_id and fare model ids. The branch-filtered
					// overloads below depend on branch_id.
					object[] resptmp=rspMsg.htm_result.ToObjects(rspMsg.GetType());
					ArrayList arrListTmp=new ArrayList();
					foreach(RspT9025 temp in resptmp)
					{
						CustGrade ci =new CustGrade();
						ci.grade_id=temp.grade_id;//客户等级
						ci.grade_name=temp.grade_name;//客户等级名称
						ci.grade_desc=temp.grade_desc;//客户等级描述
						ci.bank_no=temp.bank_no;//银行号
						ci.branch_id=temp.branch_id;//营业部ID
						ci.sub_can_use=temp.sub_can_use;//下级机构可用
						ci.is_fast=temp.is_fast;//是否可用
						ci.b_fare_model_id =temp.b_fare_model_id ;//B股费率模式id
						ci.m_fare_model_id=temp.m_fare_model_id;//期货费率模式ID
						arrListTmp.Add(ci);
					}
					if(htTableCache.Contains(CUST_GRADE_KEY))htTableCache.Remove(CUST_GRADE_KEY);htTableCache.Add(CUST_GRADE_KEY,arrListTmp);
					return GetCustGradeInfo(false);
				}
				else
				{
					return new CustGrade[0];
				}
			}
			else
			{
				ArrayList arrListTmp=htTableCache[CUST_GRADE_KEY] as ArrayList;
				if(arrListTmp!=null)
				{
					CustGrade[] ci=new CustGrade[arrListTmp.Count];
					for(int i=0;i<ci.Length;i++)
					{
						ci[i]=(CustGrade)arrListTmp[i] ;
					}
					return ci;
				}
				else
				{
					return GetCustGradeInfo(true);
				}
			}
		}
		public static void GetCustGradeInfo(ComboBoxChar v_cbcCustGrade,bool v_bIsNew,bool v_bIsFirstNull)
		{
			v_cbcCustGrade.Items.Clear();
			if(v_bIsFirstNull)v_cbcCustGrade.AddItem(" "," ");
			CustGrade[] ci=GetCustGradeInfo(v_bIsNew);
			foreach(CustGrade cti in ci)
				{v_cbcCustGrade.AddItem(cti.grade_id,"["+cti.grade_id +"]"+cti.grade_name);}
		}

		public static void GetCustGradeInfoByBranch(ComboBoxChar v_cbcCustGrade,bool v_bIsNew,bool v_bIsFirstNull,string v_sBranchId)
		{
			// Keeps only grades whose branch_id equals v_sBranchId exactly. sub_can_use is not
			// consulted, so a grade set up at another branch is not offered here.
			v_cbcCustGrade.Items.Clear();
			if(v_bIsFirstNull)v_cbcCustGrade.AddItem(" "," ");
			CustGrade[] ci=GetCustGradeInfo(v_bIsNew);
			foreach(CustGrade cti in ci)
				if(cti.branch_id==v_sBranchId)v_cbcCustGrade.AddItem(cti.grade_id,"["+cti.grade_id +"]"+cti.grade_name);
		}

		public static void GetCustGradeInfo(ComboBoxCheckedList v_cbclCustGrade,bool v_bIsNew)
		{
			// This clears through ClearItems instead of Items.Clear, as GetCustGradeInfoBranch
			// does below.
			v_cbclCustGrade.ClearItems();
			CustGrade[] ci=GetCustGradeInfo(v_bIsNew);
			foreach(CustGrade cti in ci)
				{v_cbclCustGrade.AddItem(cti.grade_id,cti.grade_name );}
		}

		public static void GetCustGradeInfoBranch(ComboBoxCheckedList v_cbclCustGrade,bool v_bIsNew,string v_sBranchId)
		{
			v_cbclCustGrade.ClearItems();
			CustGrade[] ci=GetCustGradeInfo(v_bIsNew);
			foreach(CustGrade cti in ci)
				if(cti.branch_id ==v_sBranchId)v_cbclCustGrade.AddItem(cti.grade_id,"["+cti.grade_id +"]"+cti.grade_name  );
		}


		public static void GetCustGradeInfo(CheckedListBoxGold v_cklCustGrade,bool v_bIsNew)
		{
			v_cklCustGrade.Items.Clear();
			CustGrade[] ci=GetCustGradeInfo(v_bIsNew);
			foreach(CustGrade cti in ci)
				{v_cklCustGrade.AddItem(cti.grade_id,"["+cti.grade_id +"]"+cti.grade_name);}
		}

        public static string GetCustGradeInfo(string v_sCustGradeId)
        {
            // Returns the grade_name of the first matching grade_id from the cache, or
            // string.Empty when none match.
            string strCustGradeNameValue = string.Empty;
            CustGrade[] arrCustGradeInfo = GetCustGradeInfo(false);
            foreach ( CustGrade childCustGrade in arrCustGradeInfo)
            {
                if(childCustGrade.grade_id == v_sCustGradeId)
                {
                    strCustGradeNameValue = childCustGrade.grade_name;
                    break;
                }
            }
            return strCustGradeNameValue;
        }

		public static void GetCustGradeInfoByBranch(CheckedListBoxGold v_cklCustGrade,bool v_bIsNew,string v_sBranchId)
		{
			v_cklCustGrade.Items.Clear();
			CustGrade[] ci=GetCustGradeInfo(v_bIsNew);
			foreach(CustGrade cti in ci)
				if(cti.branch_id==v_sBranchId)v_cklCustGrade.AddItem(cti.grade_id,"["+cti.grade_id +"]"+cti.grade_name);
		}
 
		public static CityCode[] GetCityCodeInfo(bool v_bIsNew)
		{
			if(v_bIsNew)
			{

				ReqT1007 reqMsg=new ReqT1007();
				reqMsg.oper_flag=1;
				RspT1007 rspMsg=new RspT1007();
				MsgUtil.TransForNormal(reqMsg,rspMsg);

				if(MsgUtil.CheckRspCode(rspMsg))
				{
					// all_stor_id is kept as the raw comma list. Only the v_bIsHaveStor overload
					// reads it, and only to test whether it is empty.
					object[] resptmp=rspMsg.htm_code_list.ToObjects(rspMsg.GetType());
					ArrayList arrListTmp=new ArrayList();
					foreach(RspT1007 temp in resptmp)
					{
						CityCode ci =new CityCode();
						ci.city_code=temp.city_code;//城市代码
						ci.city_name=temp.city_name;//城市名称
						ci.all_stor_id=temp.all_stor_id;//作业库Id列表，用“,”分割
						arrListTmp.Add(ci);
					}
					if(htTableCache.Contains(CITY_CODE_KEY))htTableCache.Remove(CITY_CODE_KEY);htTableCache.Add(CITY_CODE_KEY,arrListTmp);
					return GetCityCodeInfo(false);
				}
				else
				{
					return new CityCode[0];
				}
			}
			else
			{
				ArrayList arrListTmp=(ArrayList)htTableCache[CITY_CODE_KEY];
				if(arrListTmp!=null)
				{
					CityCode[] ci=new CityCode[arrListTmp.Count];
					for(int i=0;i<ci.Length;i++)
					{
						ci[i]=(CityCode)arrListTmp[i] ;
					}
					return ci;
				}
				else
				{
					return GetCityCodeInfo(true);
				}
			}
		}


		public static void GetCityCodeInfo(ComboBoxChar v_cbcCityCode,bool v_bIsNew,bool v_bIsFirstNull)
		{
			v_cbcCityCode.Items.Clear();
			if(v_bIsFirstNull)v_cbcCityCode.AddItem(" "," ");
			CityCode[] ci=GetCityCodeInfo(v_bIsNew);
			foreach(CityCode cti in ci)
				{v_cbcCityCode.AddItem(cti.city_code,cti.city_name);}
		}

		public static void GetCityCodeInfo(ComboBoxChar v_cbcCityCode,bool v_bIsNew,bool v_bIsFirstNull,bool v_bIsHaveStor)
		{
			v_cbcCityCode.Items.Clear();
			if(v_bIsFirstNull)v_cbcCityCode.AddItem(" "," ");
			CityCode[] ci=GetCityCodeInfo(v_bIsNew);
			if(v_bIsHaveStor)
			{
				foreach(CityCode cti in ci)
				{
					// Cities whose all_stor_id is empty are hidden. A null all_stor_id throws.
					if(!cti.all_stor_id.Equals(""))
						v_cbcCityCode.AddItem(cti.city_code,cti.city_name);
				}
			}
			else
			{
				foreach(CityCode cti in ci)
					{v_cbcCityCode.AddItem(cti.city_code,cti.city_name);}
			}
		}


        public static void GetCityCodeInfo(CheckedListBoxGold v_cklCityCode, bool v_bIsNew)
        {
			// Text here is the code in brackets followed by the name, unlike the ComboBoxChar
			// overloads, which show the name alone.
			v_cklCityCode.Items.Clear();
			CityCode[] ci=GetCityCodeInfo(v_bIsNew);
			foreach(CityCode cti in ci)
				{v_cklCityCode.AddItem(cti.city_code,"["+cti.city_code +"]"+cti.city_name);}
		}

        /// <summary>
        /// 通过城市编号查询城市名称
        /// </summary>
        /// <param name="CityCode"></param>
        /// <param name="v_bIsNew"></param>
        /// <returns></returns>
		public static string GetCityNameByCityCode(string CityCode,bool v_bIsNew)
		{
			// The first match wins. With true, each call requests the city list again before the
			// lookup.
			string strCityName = string.Empty;
			CityCode[] arrCityInfo = GetCityCodeInfo(v_bIsNew);
			foreach(CityCode childCityInfo in arrCityInfo)
			{
				if(childCityInfo.city_code == CityCode)
				{
					strCityName = childCityInfo.city_name;
					break;
				}
			}
			return strCityName;
		}

		/// <summary>
		/// This refreshes one table by its back-office table name. "code_table" and "system_para"
		/// are accepted but do nothing. "query" clears files under \config. Unknown names are
		/// ignored.
		/// </summary>
		public static void RefushData(string v_sDataType)
		{

			// Each case calls a loader only for its side effect and drops the returned array. A
			// failed request leaves the previous cache entry in place, so a refresh can keep the
			// old data without any sign.
			switch(v_sDataType)
			{
				case "branch_info":
					GetBranchInfo(true);
					break;
				case "broker_info":
					GetBrokerInfo(true);
					break;
				case "cust_type_info":
					GetCustType(true);
					break;
				case "fare_model_def":
					GetFareMode(true);
					break;
				case "teller_info":
					GetTellerInfo(true);
					break;
				case "code_table":
					break;
				case "prod_code_def":
					GetProdCode(true);
					break;
				case "system_para":
					break;
				case "variety":
					GetVariety(true);
					break;
                case "query":
                    CommUtil.ClearPathFile(@"\config");
                    break;
				case "city_code":
					GetCityCodeInfo(true);
					break;
				case "fare_type":
					GetFareType(true);
					break;
				case "stor_info":
					GetStorName(true);
					break;
			}
		}
		/// <summary>
		/// Applies pushed table data. An empty almData leaves the cache unchanged. Keys not listed
		/// are stored raw under their own name.
		/// </summary>
		public static void UpdateData(string Key,ArrayListMsg almData)
		{
			// almData must not be null, since Count is read first. Rows are read by position with
			// no length check, so their layout must match each case exactly.
			if(almData.Count >0)
			{
				ArrayListMsg alm = new ArrayListMsg();
				// TableKey starts as Key. For a Key outside the switch, alm stays empty, so an
				// empty ArrayListMsg replaces whatever was stored under that Key.
				string TableKey = Key;
				switch (Key)
				{
					case "alm_code_table_list":
						TableKey = CODE_TABLE_KEY;
						// Example: a pushed row [cert_type, 0, X] is cached as [0, X, cert_type].
						foreach(object objCode in almData)
							{
							ArrayListMsg almCode = (ArrayListMsg)objCode;
							ArrayListMsg almNew = new ArrayListMsg();
							// The pushed code rows put the type first. They are reordered to the
							// cached [id, desc, type] layout that GetCodeTable readers index into.
							almNew.Add(almCode[1]);
							almNew.Add(almCode[2]);
							almNew.Add(almCode[0]);
							alm.Add(almNew);
							}
						break;
					case "alm_prod_code_list":
						TableKey = PROD_CODE_KEY;
						foreach(object objCode in almData)
						{
							ArrayListMsg almRow = (ArrayListMsg)objCode;
							ProdCode tmp = new ProdCode();
							// Convert.ToString turns null cells into "", so missing pushed values
							// appear as empty strings rather than null.
							tmp.prod_code = Convert.ToString(almRow[0]);
							tmp.prod_name= Convert.ToString(almRow[1]);
							tmp.variety_type= Convert.ToString(almRow[2]);
							tmp.variety_id= Convert.ToString(almRow[3]);
							// Columns 4 to 8 of the pushed product row are not used. The indexes
							// must match the push layout exactly.
							tmp.measure_unit= Convert.ToString(almRow[9]);
							tmp.market_id= Convert.ToString(almRow[10]);
							tmp.prod_group_id= Convert.ToString(almRow[11]);
							tmp.prod_group_name= Convert.ToString(almRow[12]);
							alm.Add(tmp);
						}
						break;
					case "alm_variety_list":
						TableKey = VARIETY_KEY;
						foreach(object objCode in almData)
						{
							ArrayListMsg almRow = (ArrayListMsg)objCode;
							Variety tmp = new Variety();
							tmp.variety_id= Convert.ToString(almRow[0]);
							tmp.name= Convert.ToString(almRow[1]);
							tmp.abbr= Convert.ToString(almRow[2]);
							tmp.variety_type= Convert.ToString(almRow[3]);
							tmp.min_pickup= Convert.ToDouble(almRow[4]);
							tmp.pickup_base= Convert.ToDouble(almRow[5]);
							tmp.weight_unit= Convert.ToString(almRow[6]);
							tmp.destroy_flag= Convert.ToString(almRow[7]);
							alm.Add(tmp);
						}
						break;
					case "alm_city_code_list":
						TableKey = CITY_CODE_KEY;
						foreach(object objCode in almData)
						{
							ArrayListMsg almRow = (ArrayListMsg)objCode;
							CityCode tmp = new CityCode();
							// Only code and name come from the push for cities, so all_stor_id
							// keeps the CityCode default on every pushed row.
							tmp.city_code= Convert.ToString(almRow[0]);
							tmp.city_name= Convert.ToString(almRow[1]);

							alm.Add(tmp);
						}
						break;
					case "alm_fare_type_list":
						TableKey = FARE_TYPE_KEY;
						foreach(object objCode in almData)
						{
							ArrayListMsg almRow = (ArrayListMsg)objCode;
							FareType tmp = new FareType ();
							// Fare type rows arrive as [id, kind, description], the same order as
							// the FareType fields.
							tmp.fare_type_id = Convert.ToString(almRow[0]);
							tmp.fare_kind  = Convert.ToString(almRow[1]);
							tmp.fare_type_desc  = Convert.ToString(almRow[2]);
							alm.Add(tmp);
						}
						break;
					case "alm_pim_menu_info":
						TableKey = PIM_MENU_INFO;
						alm.Add(almData);
						// A later push of this menu key replaces the earlier entry. The
						// same wrapped list also goes into htTableCache below.
						htMenuTableCache[TableKey] = alm;
						break;
					case "alm_rennovel_menu_info":
						TableKey = RENNOVEL_MENU_INFO;
						alm.Add(almData);
						htMenuTableCache[TableKey] = alm;
						break;
					case "alm_aip_menu_info":
						TableKey = AIP_MENU_INFO;
						alm.Add(almData);
						htMenuTableCache[TableKey] = alm;
						break;
					case "alm_rgs_menu_info":
						TableKey = RGS_MENU_INFO;
						alm.Add(almData);
						htMenuTableCache[TableKey] = alm;
						break;
				}
				// The replace runs after the switch for every case. Menu keys therefore end up
				// with the same wrapper list under the key in both hashtables.
				if(htTableCache.ContainsKey(TableKey))
					htTableCache.Remove(TableKey);
				htTableCache.Add(TableKey,alm);
			}
			
		}

		/// <summary>
		/// 根据值获得菜单信息
		/// </summary>
		/// <param name="keyMenu"></param>
		/// <returns></returns>
		public static ArrayListMsg GetSomeMenuInfo(string keyMenu)
		{
            // An unknown keyMenu leaves strMenuType as "", so the lookup fails and the
            // not-subscribed message is shown.
            string strMenuType = "";
			// Equals is called on keyMenu, so a null keyMenu throws before any lookup.
			if(keyMenu.Equals(DBCache.PIM_MENU_INFO))
			{
                strMenuType = DBCache.PIM_MENU_INFO;
            }
            else if (keyMenu.Equals(DBCache.RENNOVEL_MENU_INFO))
            {
                strMenuType = DBCache.RENNOVEL_MENU_INFO;
            }
            else if (keyMenu.Equals(DBCache.AIP_MENU_INFO))
            {
                strMenuType = DBCache.AIP_MENU_INFO;
            }
            else if (keyMenu.Equals(DBCache.RGS_MENU_INFO))
            {
                strMenuType = DBCache.RGS_MENU_INFO;
            }

            // The result is the one-element wrapper built by UpdateData, so element 0 holds the
            // pushed menu list. When nothing is stored, an empty list comes back after the prompt.
            ArrayListMsg pimAlm = new ArrayListMsg();
			if(htTableCache[strMenuType] != null)
			{
                pimAlm = (ArrayListMsg)htTableCache[strMenuType];
			}
			else
			{
				// An empty menu means the customer has not signed up for the service. The message
				// is shown as a modal prompt.
				CommUtil.ShowInfoMsg("尊敬的客户，您尚未加办本业务。请您前往我行营业网点咨询办理，谢谢！");
			}
			return pimAlm;
		}
		
		public static ArrayListMsg GetExBranch(bool v_bIsNew)
        {
            if (v_bIsNew)
            {

                ReqT8001201 reqMsg = new ReqT8001201();
                RspT8001201 rspMsg = new RspT8001201();
				
                MsgUtil.TransForNormal(reqMsg,rspMsg);

                if (MsgUtil.CheckRspCode(rspMsg))
                {
                    // Rows become [branch_id, branch_name, type description]. The description
                    // lookup may itself load the code table first.
                    object[] resptmp = rspMsg.htm_search_result_info.ToObjects(rspMsg.GetType());
                    ArrayListMsg arrListTmp = new ArrayListMsg();
                    foreach (RspT8001201 temp in resptmp)
                    {
                        ArrayListMsg ci = new ArrayListMsg();
						ci.Add(temp.branch_id );//营业部Id
						ci.Add(temp.branch_name);//营业部名称
						// The type code is turned into its description when the row is built, so
						// later code-table changes do not reach rows already cached.
						ci.Add(GetCodeDesc("ex_branch_type",temp.ex_branch_type));//营业网类型
                        arrListTmp.Add(ci);
                    }
                    if (htTableCache.Contains(EX_BRANCH_INFO_KEY)) htTableCache.Remove(EX_BRANCH_INFO_KEY);htTableCache.Add(EX_BRANCH_INFO_KEY,arrListTmp);
                    return GetExBranch(false);
                }
                else
                {
                    // On failure a new empty list is returned and nothing is cached, so the next
                    // call retries the request.
                    return new ArrayListMsg();
                }
            }
            else
            {
                ArrayListMsg arrListTmp = (ArrayListMsg)htTableCache[EX_BRANCH_INFO_KEY];
				if(arrListTmp!=null)
				{
					// This hands back the cached list itself, not a copy.
					return arrListTmp;
				}
				else
				{
					return GetExBranch(true);
				}
            }
        }
		
		public static void  GetPreciousType(ComboBoxChar v_cbcPreciousType,bool v_bIsNew,bool v_bIsFirstNull)
		{
			// Text is the type_id in brackets followed by type_name. The value is type_id.
			v_cbcPreciousType.Items.Clear();
			if(v_bIsFirstNull)v_cbcPreciousType.AddItem(" "," ");
			PreciousType[] ct=GetPreciousType(v_bIsNew);
			foreach(PreciousType cti in ct)
			{v_cbcPreciousType.AddItem(cti.type_id ,"["+cti.type_id+"]"+cti.type_name );}
		}

		public static string GetPreciousTypeName(string typeId)
		{
			// Equals is called on the cached type_id, so a row whose type_id is null throws during
			// the scan. The same holds for type_name in GetPreciousTypeId.
			PreciousType[] ct=GetPreciousType(false);
			foreach(PreciousType cti in ct)
			{
				if(cti.type_id.Equals(typeId))
				{
					return cti.type_name ;
				}
			}
			return "";
		}

		public static string GetPreciousTypeId(string typeName)
		{
			PreciousType[] ct=GetPreciousType(false);
			foreach(PreciousType cti in ct)
			{
				if(cti.type_name.Equals(typeName))
				{
					return cti.type_id ;
				}
			}
			return "";
		}

		/// <summary>
		/// 金银类型信息
		/// </summary>
		/// <param name="v_bIsNew"></param>
		/// <returns></returns>
		public static PreciousType[] GetPreciousType(bool v_bIsNew)
		{
			if(v_bIsNew)
			{

				ReqT8101011 reqMsg=new ReqT8101011();
				RspT8101011 rspMsg=new RspT8101011();
				MsgUtil.TransForNormal(reqMsg,rspMsg);
				
				if(MsgUtil.CheckRspCode(rspMsg))
				{
					object[] resptmp=rspMsg.htm_type_list.ToObjects(rspMsg.GetType());
					// The request carries no fields, and every type returned is cached as an
					// ArrayList of PreciousType rows.
					ArrayList arrListTmp=new ArrayList();
					foreach(RspT8101011 temp in resptmp)
					{
						PreciousType ci =new PreciousType();
						ci.type_id =temp.type_id ;//类型Id
						ci.type_code =temp.type_code ;//类型代码
						ci.type_name=temp.type_name;//类型名称
						ci.remark =temp.remark ;//备注
						arrListTmp.Add(ci);
					}
					if(htTableCache.Contains(PRECIOUS_TYPE_KEY))htTableCache.Remove(PRECIOUS_TYPE_KEY);htTableCache.Add(PRECIOUS_TYPE_KEY,arrListTmp);
					return GetPreciousType(false);
				}
				else
				{
					return new PreciousType[0];
				}
			}
			else
			{
				// The direct cast matches the ArrayList stored above. Elements are cast directly
				// too, so a row of another type throws.
				ArrayList arrListTmp=(ArrayList)htTableCache[PRECIOUS_TYPE_KEY];
				if(arrListTmp!=null)
				{
					PreciousType[] ci=new PreciousType[arrListTmp.Count];
					for(int i=0;i<ci.Length;i++)
					{
						ci[i]=(PreciousType)arrListTmp[i] ;
					}
					return ci;
				}
				else
				{
					return GetPreciousType(true);
				}
			}
		}

		public static void GetGroupType(ComboBoxChar v_cbcGroupType,bool v_bIsNew,bool v_bIsFirstNull)
		{
			v_cbcGroupType.Items.Clear();
			if(v_bIsFirstNull)v_cbcGroupType.AddItem(" "," ");
			GroupType[] ct=GetGroupType(v_bIsNew);
			foreach(GroupType cti in ct)
			{v_cbcGroupType.AddItem(cti.group_type_id ,cti.group_type_name  );}
		}
		public static string GetGroupTypeName(string typeId)
		{
			// Same first-match scan as the precious-type lookups, with Equals called on the cached
			// group_type_id.
			GroupType[] ct=GetGroupType(false);
			foreach(GroupType cti in ct)
			{
				if(cti.group_type_id.Equals(typeId))
				{
					return cti.group_type_name ;
				}
			}
			return "";
		}

		public static string GetGroupTypeId(string typeName)
		{
			GroupType[] ct=GetGroupType(false);
			foreach(GroupType cti in ct)
			{
				if(cti.group_type_name.Equals(typeName))
				{
					return cti.group_type_id;
				}
			}
			return "";
		}

		/// <summary>
		/// 交易组类型信息
		/// </summary>
		/// <param name="v_bIsNew"></param>
		/// <returns></returns>
		public static GroupType[] GetGroupType(bool v_bIsNew)
		{
			if(v_bIsNew)
			{
				ReqT8101051 reqMsg=new ReqT8101051();
				RspT8101051 rspMsg=new RspT8101051();
				MsgUtil.TransForNormal(reqMsg,rspMsg);
				
				if(MsgUtil.CheckRspCode(rspMsg))
				{
					// Group types hold only id and name. The combo overload shows the name without
					// the bracketed id.
					object[] resptmp=rspMsg.htm_group_type_list.ToObjects(rspMsg.GetType());
					// Stored as ArrayListMsg, and the cached read casts it to ArrayList.
					ArrayListMsg arrListTmp=new ArrayListMsg();
					foreach(RspT8101051 temp in resptmp)
					{
						GroupType ci =new GroupType();
						ci.group_type_id  =temp.group_type_id ;//类型Id
						ci.group_type_name =temp.group_type_name ;//类型名称
						arrListTmp.Add(ci);
					}
					if(htTableCache.Contains(GROUP_TYPE_KEY))htTableCache.Remove(GROUP_TYPE_KEY);htTableCache.Add(GROUP_TYPE_KEY,arrListTmp);
					return GetGroupType(false);
				}
				else
				{
					return new GroupType[0];
				}
			}
			else
			{
				ArrayList arrListTmp=(ArrayList)htTableCache[GROUP_TYPE_KEY];
				if(arrListTmp!=null)
				{
					GroupType[] ci=new GroupType[arrListTmp.Count];
					for(int i=0;i<ci.Length;i++)
					{
						ci[i]=(GroupType)arrListTmp[i] ;
					}
					return ci;
				}
				else
				{
					return GetGroupType(true);
				}
			}
		}

		//////////////////////////////收取方资金账户信息///////////////////////////////////////////////////////
		/// <summary>
		/// 获取收取方资金账户信息
		/// </summary>
		/// <returns></returns>
		public static veldadex.trans.msg.ArrayListMsg GetTBranchFundAccount()
		{
			// Works like GetCodeTable. It loads only when the key is empty, returns the stored
			// list itself right after a load, and returns fresh three-cell copies on later calls.
			string key = DBCache.T_BRANCH_FUND_ACCOUNT;
			veldadex.trans.msg.ArrayListMsg retAlm = new veldadex.trans.msg.ArrayListMsg();

			veldadex.trans.msg.ArrayListMsg almData = new veldadex.trans.msg.ArrayListMsg();
			if(htTableCache[key] == null)
				{

					veldadex.talmera.msg.req.ReqT1008 reqMsg=new veldadex.talmera.msg.req.ReqT1008();
					reqMsg.oper_flag=1;
					veldadex.talmera.msg.rsp.RspT1008 rspMsg=new veldadex.talmera.msg.rsp.RspT1008();
					veldadex.trans.msg.MsgUtil.TransForNormal(reqMsg,rspMsg);

					if(veldadex.trans.msg.MsgUtil.CheckRspCode(rspMsg))
					{
						retAlm = new veldadex.trans.msg.ArrayListMsg();
						object[] arrListTmp=rspMsg.htm_result.ToObjects(rspMsg.GetType());
						foreach(veldadex.talmera.msg.rsp.RspT1008 t1008RspMsg in arrListTmp)
						{
							veldadex.trans.msg.ArrayListMsg tmp1 = new veldadex.trans.msg.ArrayListMsg();
							tmp1.Add(t1008RspMsg.branch_id);
							tmp1.Add(t1008RspMsg.acct_no);
							tmp1.Add(t1008RspMsg.main_acct_no);
							retAlm.Add(tmp1);
						}
						if(htTableCache.ContainsKey(key))
							htTableCache.Remove(key);
						htTableCache.Add(key,retAlm);
					}
				}
				else
					{
						almData = (veldadex.trans.msg.ArrayListMsg)htTableCache[key];
						foreach(object objData in almData)
						{
							veldadex.trans.msg.ArrayListMsg indexArray = (veldadex.trans.msg.ArrayListMsg)objData;
							veldadex.trans.msg.ArrayListMsg newIndex = new veldadex.trans.msg.ArrayListMsg();
							newIndex.Add(indexArray[0]);
							newIndex.Add(indexArray[1]);
							newIndex.Add(indexArray[2]);
							retAlm.Add(newIndex);
						}
				
					}
			return retAlm;
		}

		/// <summary>
		/// 获取收取方资金账户信息
		/// </summary>
		/// <param name="v_sAcctNo"></param>
		/// <param name="v_sBranchId"></param>
		/// <returns></returns>
		public static string GetTBranchFundAccount(string v_sAcctNo, string v_sBranchId)
		{
			// Starts from the input, so when no row matches, v_sAcctNo comes back unchanged and
			// untrimmed.
			string retAcctNo = v_sAcctNo;
			veldadex.trans.msg.ArrayListMsg codeTblAlm = new veldadex.trans.msg.ArrayListMsg();
			codeTblAlm = GetTBranchFundAccount();
			foreach(object objCodeTbl in codeTblAlm)
			{
				veldadex.trans.msg.ArrayListMsg almCodeRow = (veldadex.trans.msg.ArrayListMsg)objCodeTbl;
				// Rows are [branch, acct_no, main_acct_no]. With row [B1, A1, M1], input (M1, B1)
				// gives A1 and input (A1, B1) gives M1. Every row is checked, so a later match
				// overrides an earlier one.
				if((Convert.ToString(almCodeRow[2]).Trim() == v_sAcctNo.Trim()) &&
					Convert.ToString(almCodeRow[0]).Trim() == v_sBranchId.Trim())
				{
						retAcctNo = Convert.ToString(almCodeRow[1]).Trim();
				}
				if((Convert.ToString(almCodeRow[1]).Trim() == v_sAcctNo.Trim()) &&
					Convert.ToString(almCodeRow[0]).Trim() == v_sBranchId.Trim())
				{
					retAcctNo = Convert.ToString(almCodeRow[2]).Trim();
				}
			}
			return retAcctNo;
		}
		////////////////////////////智能指令SetCmbACcountNo////////////////////////////////////////////
		/// <summary>
		/// 智能指令添加队员帐号
		/// </summary>
		/// <param name="v_cbcCustomerId"></param>
		/// <param name="v_sUserId"></param>
		public static void SetAipCmbAccountNo(ComboBoxChar v_cbcCustomerId,string v_sUserId)
		{
			RspT8008002  rspMsg=new RspT8008002();
			// Global.hashAccountList acts as a session cache. Once it is filled, later calls never
			// query again, whatever v_sUserId is.
			if(Global.hashAccountList.Count > 0)
			{
				// Both branches convert the table with the RspT8008002 type, so
				// Global.hashAccountList must hold an htm_search_result_info table of this same
				// response type.
				object[] tmp=Global.hashAccountList.ToObjects(rspMsg.GetType());
				v_cbcCustomerId.Items.Clear();
				foreach(RspT8008002 account in tmp)
				{
					v_cbcCustomerId.AddItem(account.account_no ,account.account_no);
				}
			}
			else
			{
				ReqT8008002 reqMsg=new ReqT8008002();
				rspMsg=new RspT8008002();
				reqMsg.customer_id=v_sUserId;
				MsgUtil.TransForNormal(reqMsg,rspMsg);
				
				if(MsgUtil.CheckRspCode(rspMsg))
				{
					// The table is saved before the combo is filled. A failed response leaves
					// Global.hashAccountList empty and the combo untouched, so the next call
					// queries again.
					Global.hashAccountList=rspMsg.htm_search_result_info;
					object[] tmp=rspMsg.htm_search_result_info.ToObjects(rspMsg.GetType());
					v_cbcCustomerId.Items.Clear();
					foreach(RspT8008002 account in tmp)
					{
						v_cbcCustomerId.AddItem(account.account_no ,account.account_no);
					}
				}
			}
			
		}
        /// <summary>
        /// 智能指令客户信息
        /// </summary>
        /// <param name="v_lCustomerName"></param>
        /// <param name="v_lCertType"></param>
        /// <param name="v_lCertNum"></param>
        /// <param name="v_sUserId"></param>
		public static void SetAipCustomerInfo(Label v_lCustomerName,Label v_lCertType,Label v_lCertNum,string v_sUserId)
		{
			// Queries on every call and caches nothing. The cert type shows the code-table
			// description under "cert_type", or "" if that code is not listed.
			ReqT8008001 reqMsg = new ReqT8008001();
			RspT8008001 rspMsg = new RspT8008001();
			reqMsg.customer_id=v_sUserId;
			MsgUtil.TransForNormal(reqMsg,rspMsg);

			if(MsgUtil.CheckRspCode(rspMsg))
			{
				object[] resp=rspMsg.htm_customer_info.ToObjects(rspMsg.GetType());
				// The labels are filled only when exactly one customer record comes back.
				// Otherwise they keep their previous text.
				if(resp.Length==1)
				{
					// Only the single record is read. A failed response also leaves the labels as
					// they were.
					RspT8008001 rspCustomer=(RspT8008001)resp[0];
					v_lCustomerName.Text=rspCustomer.customer_name;
					v_lCertType.Text=GetCodeDesc("cert_type",rspCustomer.customer_cert_type);
					v_lCertNum.Text=rspCustomer.customer_cert_num;
				}
			}
		}
		/// <summary>
		/// 智能指令的银行账户类型
		/// </summary>
		/// <param name="v_lPassWord"></param>
		/// <param name="v_tbkbPassword"></param>
		/// <param name="v_sAccountType"></param>
		public static void GetAipCustomerType(Label v_lPassWord,TextBoxKeyBoard v_tbkbPassword,string v_sAccountType)
		{
			// Account type "2" hides the password field. Other types do not show it again, so a
			// field hidden earlier stays hidden.
			if(v_sAccountType.Equals("2"))
			{
				v_lPassWord.Visible=false;
				v_tbkbPassword.Visible=false;
			}
		}

		public static void GetAipProInfos(ComboBoxChar v_cbcAipProInfo,bool v_bIsNew,bool v_bIsFirstNull)
		{
			// Text is the product code in brackets followed by the name, and the optional blank
			// entry is "".
			v_cbcAipProInfo.Items.Clear();
			if(v_bIsFirstNull)v_cbcAipProInfo.AddItem("","");
			AipProInfo[] aipProInfo=GetAipProInfos(v_bIsNew);
			foreach(AipProInfo tmp in aipProInfo)
			{
				v_cbcAipProInfo.AddItem(tmp.aip_prod_code,"["+tmp.aip_prod_code+"]"+tmp.aip_prod_name);
			}
		}

		public static AipProInfo[] GetAipProInfos(bool v_bIsNew)
		{
			if(v_bIsNew)
			{

				veldadex.transAIPGS.msg.req.ReqT8201011 reqMsg=new veldadex.transAIPGS.msg.req.ReqT8201011();
				veldadex.transAIPGS.msg.rsp.RspT8201011 rspMsg=new veldadex.transAIPGS.msg.rsp.RspT8201011();
				MsgUtil.TransForNormal(reqMsg,rspMsg);
				
				if(MsgUtil.CheckRspCode(rspMsg))
				{
					// Rows arrive by position in alm_aip_prod, and `as string` leaves a field null
					// when a cell is not a string.
					ArrayListMsg arrListTmp=new ArrayListMsg();
					foreach(ArrayListMsg temp in rspMsg.alm_aip_prod)
					{
						AipProInfo aip =new AipProInfo();
						aip.aip_prod_code  =temp[0] as string;//智能指令产品编码
						aip.aip_prod_name =temp[1] as string;//智能指令产品名称
						arrListTmp.Add(aip);
					}
					if(htTableCache.Contains(AIP_PRO_INFO_KEY))htTableCache.Remove(AIP_PRO_INFO_KEY);htTableCache.Add(AIP_PRO_INFO_KEY,arrListTmp);
					return GetAipProInfos(false);
				}
				else
				{
					return new AipProInfo[0];
				}
			}
			else
			{
				// This reads back with the same ArrayListMsg type it was stored with, so the cast
				// matches the loader above.
				ArrayListMsg alm=(ArrayListMsg)htTableCache[AIP_PRO_INFO_KEY];
				if(alm!=null)
				{
					AipProInfo[] aip=new AipProInfo[alm.Count];
					for(int i=0;i<aip.Length;i++)
					{
						aip[i]=(AipProInfo)alm[i];
					}
					return aip;
				}
				else
				{
					return GetAipProInfos(true);
				}
			}
		}
		
		/// <summary>
		/// ETF组合产品交易查询（04134000）
		/// </summary>
		/// <param name="v_bIsNew"></param>
		/// <returns></returns>
		public static EtfProductInfo[] GetETFProduct(bool v_bIsNew)
		{
			if(v_bIsNew)
			{							
				ReqT4510 reqMsg = new ReqT4510();
				reqMsg.oper_flag = 1;
				RspT4510 rspMsg = new RspT4510();
				MsgUtil.TransForNormal(reqMsg,rspMsg);
				
				if(MsgUtil.CheckRspCode(rspMsg))
				{
					// Every product row is cached, including repeated etf_id values.
					// GetEtfProductRepeat collapses them where a list must show each product once.
					ArrayList arrListTmp=new ArrayList();
					object[] resptmp=rspMsg.htm_result.ToObjects(rspMsg.GetType());
					foreach(RspT4510 temp in resptmp)
					{
						EtfProductInfo eti = new EtfProductInfo();
						eti.etf_id                    = temp.etf_id;						// ETF组合产品代码
						eti.etf_name                 = temp.etf_name;					// ETF组合产品简称
						eti.prod_code1            = temp.prod_code1;				// 成份股代码1
						eti.day_cash_balance1 = temp.day_cash_balance1;		// 当日现金差额标志1
						eti.last_cash_balance1 = temp.last_cash_balance1;	// 上日现金差额1
						eti.prod_code2            = temp.prod_code2;				// 成份股代码2
						eti.day_cash_balance2 = temp.day_cash_balance2;	// 当日现金差额标志2
						eti.last_cash_balance2 = temp.last_cash_balance2;  // 上日现金差额2
						eti.prod_code3			 = temp.prod_code3;				// 成份股代码3
						eti.day_cash_balance3 = temp.day_cash_balance3;	// 当日现金差额标志3
						eti.last_cash_balance3 = temp.last_cash_balance3;	// 上日现金差额3
						eti.prod_code4			 = temp.prod_code4;				// 成份股代码4
						eti.day_cash_balance4  = temp.day_cash_balance4;	// 当日现金差额标志4
						eti.last_cash_balance4 = temp.last_cash_balance4;	// 上日现金差额4
						eti.prod_code5			 = temp.prod_code5;				// 成份股代码5
						eti.day_cash_balance5 = temp.day_cash_balance5;	// 当日现金差额标志5
						eti.last_cash_balance5 = temp.last_cash_balance5;	// 上日现金差额5
						eti.min_exch_weight    = temp.min_exch_weight;   // 最小申赎单位份数
						eti.day_subscription_limit = temp.day_subscription_limit;	// 当日累计可申购基金份额
						eti.day_redemption_limit = temp.day_redemption_limit;	// 当日累计可赎回基金份额
						eti.subs_rede_flag = temp.subs_rede_flag;	// 申购赎回标志
						eti.weight_of_share    = temp.weight_of_share;  // 单位基金份额资产净值
						eti.etf_sub_state      = temp.etf_sub_state;    // 基金申购状态 
						eti.start_subscription_date= temp.start_subscription_date;    // 基金申购开始日期
						eti.end_subscription_date	= temp.end_subscription_date;      // 基金申购结束日期
						eti.confirm_subscription_date  = temp.confirm_subscription_date;        // 基金申购确认日期
						arrListTmp.Add(eti);
					}
					if(htTableCache.ContainsKey(ETF_PRODUCT_KEY))
						htTableCache.Remove(ETF_PRODUCT_KEY);
					htTableCache.Add(ETF_PRODUCT_KEY,arrListTmp);
					return GetETFProduct(false);
				}
				else
				{
					return new EtfProductInfo[0];
				}
			}
			else
			{
				ArrayList arrListTmp = htTableCache[ETF_PRODUCT_KEY] as ArrayList;
				if(arrListTmp!=null)
				{
					EtfProductInfo[] eti=new EtfProductInfo[arrListTmp.Count];
					for(int i=0;i<eti.Length;i++)
					{
						eti[i]=arrListTmp[i] as EtfProductInfo;
					}
					return eti;
				}
				else
				{
					return GetETFProduct(true);
				}
			}
		}

		/// <summary>
		/// Keeps the last occurrence of each etf_id. Example: ids A,B,A give B,A. This runs in
		/// O(n²).
		/// </summary>
		public static ArrayList GetEtfProductRepeat(EtfProductInfo[] epif)
		{
			ArrayList alProDelRepeat = new ArrayList();
			for(int i=0;i<epif.Length;i++)
			{
				int R=0;
				for(int j=i+1;j<epif.Length;j++)
				{
					if(epif[i].etf_id==epif[j].etf_id)
					{                        
						R++;
					}
				}
				// R counts the later rows that share this id. A row is kept only when R is zero,
				// so the name shown comes from the last occurrence, e.g. A/old followed by A/new
				// gives the single entry A/new.
				if(R==0)
				{					
					ArrayList etfPro=new ArrayList();
					etfPro.Add(epif[i].etf_id);
					etfPro.Add(epif[i].etf_name);
					alProDelRepeat.Add(etfPro);
				}
			}
			return alProDelRepeat;
		}

		public static void GetETFProduct(ComboBoxChar v_cbcProductInfo,bool v_bIsNew,bool v_bIsFirstNull)
		{
			// Lists every cached row, repeated etf_id values included, unlike GetAllETFProduct.
			// The blank entry is "".
			v_cbcProductInfo.Items.Clear();
			if(v_bIsFirstNull)v_cbcProductInfo.AddItem("","");
			EtfProductInfo[] etfProductInfo = GetETFProduct(v_bIsNew);
			foreach(EtfProductInfo tmp in etfProductInfo)
			{
				v_cbcProductInfo.AddItem(tmp.etf_id,tmp.etf_name);
			}
		}

		public static void GetETFProduct(ComboBoxChar v_cbcProductInfo, bool v_bIsNew, bool v_bIsFirstNull, string tradeType)
		{
			// A tradeType other than 020, 022 or 024, or a state the branches do not test, adds
			// nothing beyond the optional blank entry.
			v_cbcProductInfo.Items.Clear();
			if(v_bIsFirstNull)v_cbcProductInfo.AddItem("","");
			EtfProductInfo[] etfProductInfo = GetETFProduct(v_bIsNew);
			foreach(EtfProductInfo tmp in etfProductInfo)
			{
				// 020：基金申购 022：基金赎回 024 基金申转托管
				//等于020状态可以申购
				if(tmp.etf_sub_state.Equals("0")&&"020".Equals(tradeType))
				{
					// ParseExact throws when Global.GExchDate or either date is not yyyyMMdd, and
					// that includes empty dates on a state-"0" row.
					DateTime current = DateTime.ParseExact(Global.GExchDate,"yyyyMMdd",CultureInfo.CurrentCulture);//当前交易日
					DateTime start = DateTime.ParseExact(tmp.start_subscription_date,"yyyyMMdd",CultureInfo.CurrentCulture);//开始日期
					DateTime end = DateTime.ParseExact(tmp.end_subscription_date,"yyyyMMdd",CultureInfo.CurrentCulture);//结束日期
					//当前交易日 大于等于 开始日期（D）&& 当前交易日 小于等于 结束日期（D+1）
					if(DateTime.Compare(current,start)>=0 && DateTime.Compare(current,end)<=0)
						v_cbcProductInfo.AddItem(tmp.etf_id,tmp.etf_name+"["+tmp.etf_id+"]");
				}
					//1，2可以赎回
				else if(tmp.etf_sub_state.Equals("1")&&"022".Equals(tradeType)&&
					("1".Equals(tmp.subs_rede_flag) || "2".Equals(tmp.subs_rede_flag)))
				{
					// For example, a product in state "1" with flag "3" is offered for 024 but not
					// for 022.
					v_cbcProductInfo.AddItem(tmp.etf_id,tmp.etf_name+"["+tmp.etf_id+"]");
				}
					//1，3可以申转托管
				else if(tmp.etf_sub_state.Equals("1")&&"024".Equals(tradeType)&&
					("1".Equals(tmp.subs_rede_flag) || "3".Equals(tmp.subs_rede_flag)))
				{
					v_cbcProductInfo.AddItem(tmp.etf_id,tmp.etf_name+"["+tmp.etf_id+"]");
				}
			}
		}

		public static void GetETFProduct(TreeViewGold v_tvETFProduct, bool v_bIsNew)
		{
			// Product nodes come from GetEtfProductRepeat, so each etf_id appears once under the
			// single root, named by etf_id and labelled with the id in brackets followed by the
			// name.
			v_tvETFProduct.Clear();
			EtfProductInfo[] etfProductInfo=GetETFProduct(v_bIsNew);
			ArrayList arRepeat = GetEtfProductRepeat(etfProductInfo);
			// GetEtfProductRepeat never returns null, so the root node is always added, even when
			// the product list is empty.
			if(arRepeat != null)
			{
				TreeNode rootNode = new TreeNode();
				// The root gets a fixed Name and Text. Root and product nodes use image index 0
				// when unselected and 1 when selected.
				rootNode.Name	= "00000";
				rootNode.Text	= "ETF产品";
				rootNode.Checked = false;
				rootNode.ImageIndex = 0;
				rootNode.SelectedImageIndex = 1;
				rootNode.Tag = DBCache.TAG_TREE_ETF_PARENT;
				foreach(ArrayList alEpif in arRepeat)
				{
					TreeNode trCust = new TreeNode();
					trCust.Name = alEpif[0].ToString();
					trCust.Text = "[" + alEpif[0].ToString() + "]" + alEpif[1].ToString();   
					trCust.Checked = false;
					trCust.ImageIndex = 0;
					trCust.SelectedImageIndex = 1;
					trCust.Tag = DBCache.TAG_TREE_ETF_SUB;
					rootNode.Nodes.Add(trCust);
				}
				v_tvETFProduct.Nodes.Add(rootNode);
				v_tvETFProduct.CheckBoxes=false;
				v_tvETFProduct.ExpandAll();
			}
		}

		/// <summary>
		/// 查询ETF的绑定关系
		/// </summary>
		/// <param name="v_bIsNew"></param>
		/// <returns></returns>
		public static EtFCustRelat[] GetEtfCustBlinRelat(bool v_bIsNew)
		{
			if(v_bIsNew)
			{							
				ReqT4530 reqMsg = new ReqT4530();
				reqMsg.oper_flag = 1;
				RspT4530 rspMsg = new RspT4530();
				MsgUtil.TransForNormal(reqMsg,rspMsg);
				
				if(MsgUtil.CheckRspCode(rspMsg))
				{
					ArrayList arrListTmp=new ArrayList();
					// Every binding row is cached, bound or not. The combo overload filters on
					// etf_bind_flag when it lists them.
					object[] resptmp=rspMsg.htm_bind_list.ToObjects(rspMsg.GetType());
					foreach(RspT4530 temp in resptmp)
					{
						EtFCustRelat cr = new EtFCustRelat();
						cr.acct_no = temp.acct_no;									// 资金账号
						cr.etf_id = temp.etf_id;									// ETF产品代码
						cr.acct_stock_no = temp.acct_stock_no;						// 对应证券账号
						cr.etf_bind_flag = temp.etf_bind_flag;						// 绑定标志
						cr.deposit_unit = temp.deposit_unit;						// 可申赎份额
						arrListTmp.Add(cr);
					}
					if(htTableCache.ContainsKey(ETF_CUST_BLIN_RALATION))
						htTableCache.Remove(ETF_CUST_BLIN_RALATION);
					htTableCache.Add(ETF_CUST_BLIN_RALATION,arrListTmp);
					return GetEtfCustBlinRelat(false);
				}
				else
				{
					return new EtFCustRelat[0];
				}
			}
			else
			{
				ArrayList arrListTmp = htTableCache[ETF_CUST_BLIN_RALATION] as ArrayList;
				if(arrListTmp!=null)
				{
					EtFCustRelat[] cr=new EtFCustRelat[arrListTmp.Count];
					for(int i=0;i<cr.Length;i++)
					{
						cr[i]=arrListTmp[i] as EtFCustRelat;
					}
					return cr;
				}
				else
				{
					return GetEtfCustBlinRelat(true);
				}
			}
		}

		/// <summary>
		/// 获取绑定关系列表
		/// </summary>
		/// <param name="v_cbcCustList"></param>
		/// <param name="v_bIsNew"></param>
		/// <param name="v_bIsFirstNull"></param>
		public static void GetEtfCustBlinRelat(ComboBoxChar v_cbcCustList,bool v_bIsNew,bool v_bIsFirstNull)
		{
			v_cbcCustList.Items.Clear();
			// The blank entry is "", as in the other ETF combos, and the value of each listed item
			// is acct_no.
			if(v_bIsFirstNull)v_cbcCustList.AddItem("","");
			EtFCustRelat[] cr=GetEtfCustBlinRelat(v_bIsNew);
			foreach(EtFCustRelat tmp in cr)
			{
				// Only bound relations (flag "1") are listed. cust_name is never set from the
				// response, so the text depends on its default.
				if(tmp.etf_bind_flag == "1")
				{
					v_cbcCustList.AddItem(tmp.acct_no,"[" + tmp.acct_no + "]" + tmp.cust_name);
				}
			}
		}

    }
    
}
