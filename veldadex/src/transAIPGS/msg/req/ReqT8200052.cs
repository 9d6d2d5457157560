using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.transAIPGS.msg.req
{
	/// <summary>
	/// Json:aip_order_pickup 提货 消息
	/// </summary>
    public class ReqT8200052 : ReqBase
	{
		/// <summary>
        /// 客户类型
		/// </summary>
		public string customer_type = "";
		/// <summary>
        /// 印鉴证件类型
		/// </summary>
		public string yanyin_type = "";
		/// <summary>
        /// 印鉴证件号码
		/// </summary>
		public string yanyin_num = "";
		/// <summary>
        /// 是否验密
		/// </summary>
		public int is_ver_pwd = 0;
		/// <summary>
        /// 账号
		/// </summary>
		public string account_no = "";
		/// <summary>
        /// 贵金属交易密码
		/// </summary>
		public string exch_pwd = "";


		/// <summary>
        /// 是否第三方提货
		/// </summary>
        public string is_agency = "";
		/// <summary>
        /// 第三方姓名
		/// </summary>
		public string agency_name = "";
		/// <summary>
        /// 第三方证件类型
		/// </summary>
		public string agency_papers = "";
		/// <summary>
        /// 第三方证件号码
		/// </summary>
		public string agency_card = "";

		/// <summary>
        /// 合约编号
		/// </summary>
		public string protocol_id = "";
		/// <summary>
        /// 品种代码
		/// </summary>
		public string aip_prod_code = "";
		/// <summary>
        /// 提取产品
		/// </summary>
		public string pickup_prod_code = "";
		/// <summary>
        /// 委托金额
		/// </summary>
		public double app_amount = 0;
		/// <summary>
        /// 委托数量
		/// </summary>
		public long app_num = 0;
		/// <summary>
        /// 提货日期
		/// </summary>
		public string order_branch_date = "";
		/// <summary>
        /// 超磅重量
		/// </summary>
		public double over_weight = 0;
		/// <summary>
        /// 补款余额
		/// </summary>
		public double add_bal = 0;
		/// <summary>
        /// 提货网点
		/// </summary>
		public string order_pickup_branch_id = "";
		/// <summary>
        /// 提货密码
		/// </summary>
		public string take_pwd = "";
		/// <summary>
        /// 发票抬头
		/// </summary>
		public string invofname = "";
		/// <summary>
        /// 客户税号
		/// </summary>
		public string nsrno = "";
		/// <summary>
        /// 客户地址
		/// </summary>
        public string address = "";
		/// <summary>
        /// 客户电话
		/// </summary>
        public string phone = "";
		/// <summary>
        /// 对公账号名
		/// </summary>
        public string obname = "";
		/// <summary>
        /// 销售方式
		/// </summary>
        public string sell_mode = "";
		/// <summary>
        /// 中介经纪人
		/// </summary>
        public string broker_id = "";

		/// <summary>
		/// is_ver_pwd is an int here, while ReqT8000009 sends it as a string. Callers must set
		/// exch_pwd whenever they ask for verification. When is_agency marks a third-party pickup,
		/// the agency_* fields carry that person's identity; otherwise they stay empty. Unset
		/// numbers default to 0 and unset strings to empty.
		/// </summary>
		public ReqT8200052()
			: base()
		{
		}
	}
}
