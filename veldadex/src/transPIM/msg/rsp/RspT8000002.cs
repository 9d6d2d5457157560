using veldadex.trans.msg;
using veldadex.trans.msg.rsp;
using veldadex.comm;

namespace veldadex.transPIM.msg.rsp
{
	/// <summary>
	/// Json:client_inquiry 账户详细信息查询 消息
	/// </summary>
    public class RspT8000002 : RspBase
	{
		/// <summary>
        /// 客户类型
		/// </summary>
		public string customer_type = "";
		/// <summary>
        /// 客户账号
		/// </summary>
		public string account_no = "";
		/// <summary>
        /// 客户号
		/// </summary>
		public string customer_id = "";
		/// <summary>
        /// 客户名称
		/// </summary>
		public string customer_name = "";
		/// <summary>
        /// 客户全称
		/// </summary>
		public string customer_full_name = "";
		/// <summary>
        /// 证件类型
		/// </summary>
		public string customer_cert_type = "";
		/// <summary>
        /// 证件号码
		/// </summary>
		public string customer_cert_num = "";
		/// <summary>
        /// 风险等级
		/// </summary>
		public string risk_level_id = "";
		/// <summary>
        /// 电话
		/// </summary>
		public string phone = "";
		/// <summary>
        /// 联系电话
		/// </summary>
		public string tel = "";
  		/// <summary>
        /// 地址
		/// </summary>
		public string address = "";
		/// <summary>
        /// 邮政编码
		/// </summary>
		public string zip_code = "";
		/// <summary>
        /// 邮箱
		/// </summary>
		public string email = "";
		/// <summary>
        /// 客户级别
		/// </summary>
		public string cutomer_level = "";
		/// <summary>
        /// 开户日期
		/// </summary>
		public string o_date = "";
        /// <summary>
        /// 开户网点
        /// </summary>
		public string sign_branch_id = "";
        /// <summary>
        /// 开户网点名称
        /// </summary>
		public string sign_branch_name = "";
		/// <summary>
        /// 注册资金
		/// </summary>
		public double reg_capital = 0;
		/// <summary>
        /// 企业性质
		/// </summary>
		public string corp_prop_id = "";
		/// <summary>
        /// 法人代表或委托人
		/// </summary>
		public string contacter = "";
		/// <summary>
        /// 经营方式
		/// </summary>
		public string org_type = "";
		/// <summary>
        /// 纳税人识别号
		/// </summary>
		public string taxparey_identifier = "";
		/// <summary>
        /// 增值税纳税人标识
		/// </summary>
		public string is_val_added_taxplayer = "";
		/// <summary>
        /// 退税行行号
		/// </summary>
		public string taxpayer_bankcode = "";
		/// <summary>
        /// 退税开户行行号
		/// </summary>
		public string taxpayer_bankinfo = "";
		/// <summary>
        /// 退税账号
		/// </summary>
		public string taxpayer_account_id = "";
		/// <summary>
        /// 客户所在省市地区编码
		/// </summary>
		public string area_code = "";
  		/// <summary>
        /// 执行人姓名
		/// </summary>
		public string exec_name = "";
		/// <summary>
        /// 执行人证件类型
		/// </summary>
		public string exec_cert_type = "";
		/// <summary>
        /// 执行人证件号码
		/// </summary>
		public string exec_cert_num = "";
		/// <summary>
        /// 执行人固定电话
		/// </summary>
		public string exec_tel = "";
		/// <summary>
        /// 执行人手机号码
		/// </summary>
		public string exec_phone = "";
		/// <summary>
		/// Every string field starts empty and reg_capital starts at 0, so a missing value reads as
		/// empty or zero, not null.
		/// </summary>
		public RspT8000002()
			: base()
		{

		}
	}
}
