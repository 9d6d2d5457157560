using System;

using veldadex.trans.msg;
using veldadex.trans.msg.req;

#region  8100001
namespace veldadex.ixnoVio.msg.req
{
    /// <summary>
    /// Request for message 8100001 with the customer's registration fields. Every field defaults to
    /// an empty string rather than null, so an unset field goes out as "". It carries two separate
    /// passwords, account_pwd and exch_pwd, plus contact, handler and bank identifiers. The
    /// yanyin_type summary calls it a bank branch number; fill it in the same way as in the other
    /// requests that carry it.
    /// </summary>
    public class ReqT8100001 : ReqBase
    {		

		///<summary>
        ///账户编号
        ///</summary>
		public String account_no = "";
		///<summary>
        ///合作营业部编号
        ///</summary>
		public String cooperation_branch_id = "";
		///<summary>
        ///客户姓名
        ///</summary>
		public String customer_name = "";
		///<summary>
        ///证件类型
        ///</summary>
		public String cert_type = "";
		///<summary>
        ///证件号码
        ///</summary>
		public String cert_num = "";
		///<summary>
        ///账户交易密码
        ///</summary>
		public String account_pwd = "";
		///<summary>
        ///资金交易密码
        ///</summary>
		public String exch_pwd = "";
		///<summary>
        ///客户类型
        ///</summary>
		public String customer_type = "";
		///<summary>
		///联系人
		///</summary>
        public String contacter = "";
		///<summary>
        ///联系人证件类型
        ///</summary>
		public String contacter_cert_type = "";		
		///<summary>
        ///银行营业部编号
        ///</summary>
		public String yanyin_type = "";
		///<summary>
        ///联系人证件号码
        ///</summary>
		public String contacter_cert_num = "";		
		///<summary>
        ///经办人姓名
        ///</summary>
		public String exec_name = "";
		///<summary>
        ///经办人证件类型
        ///</summary>
		public String exec_cert_type = "";		
		///<summary>
        ///经办人证件号码
        ///</summary>
		public String exec_cert_num = "";		
		///<summary>
        ///银行授权号
        ///</summary>
		public String yanyin_num = "";
		///<summary>
        ///营业部ID
        ///</summary>
		public String branch_id = "";
    }
}
#endregion
