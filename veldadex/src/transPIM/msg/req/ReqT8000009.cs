using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.transPIM.msg.req
{
	/// <summary>
	/// Json:pause_or_recover 挂失、销户、暂时封闭、密码重置或恢复、基本信息修改
	/// 消息
	/// </summary>
    public class ReqT8000009 : ReqBase
	{
		/// <summary>
        /// 客户类型
		/// </summary>
		public string customer_type = "3";
		/// <summary>
        /// 客户账号
		/// </summary>
		public string account_no = "";
		/// <summary>
        /// 客户名称
		/// </summary>
		public string customer_name = "";
		/// <summary>
        /// 证件类型
		/// </summary>
		public string cert_type = "";
		/// <summary>
        /// 证件号
		/// </summary>
		public string cert_num = "";
		/// <summary>
        /// 操作类型
        /// 1：恢复(0：挂失、3：暂停)
		/// </summary>
		public int oper_type = 0;
		/// <summary>
        /// 印鉴证件类型
		/// </summary>
		public string ver_seal_cer_type = "";
		/// <summary>
        /// 印鉴证件号
		/// </summary>
		public string ver_seal_cer_no = "";
		/// <summary>
        /// 贵金属交易密码
		/// </summary>
		public string exch_pwd = "";
		/// <summary>
        /// 是否验证
		/// </summary>
		public string is_ver_pwd = "";


		/// <summary>
		/// customer_type defaults to "3". The suspend form overwrites it with Global.AccountType
		/// before sending. oper_type defaults to 0, the code for loss report.
		/// </summary>
		public ReqT8000009()
			: base()
		{
		}
	}
}
