/*
 * Defines broadcast message classes whose public fields are filled and printed by reflection in
 * BcMsgBase, so a subclass only declares public fields and inherits the mapping. Parse looks up
 * each public field name, including the inherited RspCode and RspMsg, in the raw message through
 * CommUtil, and ToString writes the non-empty fields back as a hash-delimited name=value list.
 * Adding, renaming or changing the visibility of a public field therefore changes what is read and
 * written.
 */
using System;
using System.Reflection;
using System.Text;
using veldadex.comm;
using veldadex.trans.msg;

namespace veldadex.broadcast.bcmsg
{
    public class BcMsgBase
    {
        public String RspCode = "";
        public String RspMsg = "";

        /// <summary>
        /// Each public field is looked up by its exact name; a missing or empty value leaves the
        /// field at its initializer, so Parse never clears a field. Converting the text to the
        /// field's type is left to CommUtil.SetFieldValue.
        /// </summary>
        public void Parse(String sReqMsg)
        {
            FieldInfo[] rInfos = this.GetType().GetFields();
            for (int i = 0; i < rInfos.Length; i++)
            {
                FieldInfo rInfo = rInfos[i];
                String sValue = CommUtil.GetGsiMsgFieldValue(sReqMsg, rInfo.Name);
                if (sValue != null && sValue.Length > 0)
                {
                    CommUtil.SetFieldValue(this, rInfo, sValue);//设置属性值
                }
            }
        }

        /// <summary>
        /// Builds #name=value#name=value#, skipping fields whose text is null or empty. Numeric
        /// fields never print empty, so a BcMsgTDeferOrder with only orderNo set to 12 still emits
        /// price=0, amount=0, remainAmount=0 and margin=0 beside orderNo=12.
        /// </summary>
        public override String ToString()
        {
            StringBuilder sbStrObject = new StringBuilder();
            sbStrObject.Append('#');
            FieldInfo[] rInfos = this.GetType().GetFields();
            for (int i = 0; i < rInfos.Length; i++)
            {
                FieldInfo rInfo = rInfos[i];
                String sValue = "";
                Object objValue = rInfo.GetValue(this);
                if (objValue != null) sValue = objValue.ToString();
                if (sValue != null && sValue.Length > 0)
                {
                    sbStrObject.Append(rInfo.Name);
                    sbStrObject.Append("=");
                    sbStrObject.Append((string)sValue);
                    sbStrObject.Append('#');
                }
            }
            return sbStrObject.ToString();
        }
    }


    public class BcMsgTForceLogout : BcMsgBase
    {
        public String hint_msg = "";
    }

    public class BcMsgTMarketState : BcMsgBase
    {
        public String marketID = "";
        public String marketState = "";
    }

    public class BcMsgTDeferOrder : BcMsgBase
    {
        public String orderNo = "";
        public String clientID = "";
        public String instID = "";
        public String memberID = "";
        public String buyOrSell = "";
        public String applyDate = "";
        public String applyTime = "";
        public String offSetFlag = "";
        public double price = 0;
        public int amount = 0;
        public int remainAmount = 0;
        public String cancelTime = "";
        public String status = "";
        public String localOrderNo = "";
        public double margin = 0;
        public String marginType = "";
        public String traderID = "";
        public String cancelID = "";
        public String matchType = "";
        public String acctNo = "";
        public String orderType = "";
    }

    //请求验证登录
    public class BcMsgReqLink : BcMsgBase
    {
        public String term_type = "";      //1
        public String user_type = "";	//2
        public String user_id = "";	    //3
        public String user_pwd = "";	//4
        public String branch_id = "";  //5
        public ArrayListMsg cust_type_id = new ArrayListMsg();   //6
        public String lan_ip = "";	    //7
        public String www_ip = "";      //8
        /// <summary>
        /// Starts as "0", so unlike the empty string fields it is always written by ToString.
        /// </summary>
        public String again_flag = "0";      //9
        public String user_key = "";	        //10
        public String grade_id = "";        //11
        public ArrayListMsg role_id = new ArrayListMsg();         //12
    }

    //登陆用参数
    public class BcMsgLogin : BcMsgBase
    {
        public String sBranch = "";
        public String sTeller = "";

        public String sAcctNo = "";
        public String sPassword = "";

        public String sTermType = "";

        public bool bAgain = false;
    }
}
