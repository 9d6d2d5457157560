using veldadex.trans.msg;

namespace veldadex.transPIM.msg.rsp
{
	/// <summary>
	/// RspT8001001 的摘要说明。
	/// </summary>
	public class RspT8001001: veldadex.trans.msg.rsp.RspBase
	{

		/// <summary>
		/// Every string field starts empty and every list or table is created empty, so a field
		/// that is never assigned reads as empty rather than null.
		/// </summary>
		public string branch_id = "";

		/// <summary>
		/// 营业部全称
		/// </summary>
		public string branch_name = "";

		/// <summary>
		/// 此营业部类型
		/// </summary>
		public string branch_level = "";

		/// <summary>
		/// 父营业部
		/// </summary>
		public string parent_branch_id = "";

		/// <summary>
		/// 启用标志
		/// </summary>
		public string branch_flag = "";
	
		/// <summary>
		/// 营业部类型
		/// </summary>
		public string branch_kind = "";

		/// <summary>
		/// 地址
		/// </summary>
		public string address = "";

		/// <summary>
		/// 负责人
		/// </summary>
		public string header = "";

		/// <summary>
		/// 电话
		/// </summary>
		public string phone = "";

		/// <summary>
		/// 传真
		/// </summary>
		public string fax = "";  
  
		/// <summary>
		/// 联系人
		/// </summary>
		public string contacter = "";  
 
		/// <summary>
		/// 联系人电话
		/// </summary>
		public string mobile_phone = "";  
  
		/// <summary>
		/// 电子邮件
		/// </summary>
		public string email = "";  
  
		/// <summary>
		/// 城市代码
		/// </summary>
		public string city_code = "";  
  
		/// <summary>
		/// 邮编
		/// </summary>
		public string zip_code = "";  
  
		/// <summary>
		/// 限制帐号
		/// </summary>
		public ArrayListMsg alm_taker_info = new ArrayListMsg();
  
		/// <summary>
		/// 收报人信息表
		/// </summary>
		public ArrayListMsg alm_contacter_info = new ArrayListMsg();

		/// <summary>
		/// 负责收费的营业部
		/// </summary>
		public ArrayListMsg alm_branch_matched_provider = new ArrayListMsg();
  
		/// <summary>
		/// 备注
		/// </summary>
		public string memo = "";

		/// <summary>
		/// 区域标志
		/// </summary>
		public string area_type = "";

		/// <summary>
		/// 营业部状态
		/// </summary>
		public string branch_state = "";

		/// <summary>
		/// 功能菜单信息
		/// </summary>
		public ArrayListMsg alm_menu_info = new ArrayListMsg();

		/// <summary>
		/// 特殊权限信息
		/// </summary>
		public ArrayListMsg alm_special_right_info = new ArrayListMsg();
  
		/// <summary>
		/// 查询返回信息
		/// </summary>
		public HashtableMsg htm_search_result_info = new HashtableMsg();  

		/// <summary>
		/// The constructor does nothing; all initial state comes from the field initializers.
		/// </summary>
		public RspT8001001()
		{
		}
	}
}
