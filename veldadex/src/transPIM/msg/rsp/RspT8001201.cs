using veldadex.trans.msg;
using veldadex.trans.msg.rsp;
using veldadex.comm;

namespace veldadex.transPIM.msg.rsp
{
	/// <summary>
	/// Json:sign_branch_change_query 营业执照年份查询 消息
	/// </summary>
    public class RspT8001201 : RspBase
	{
        /// <summary>
        /// 网点ID
        /// </summary>
        public string branch_id = ""; 
        /// <summary>
        /// 网点名称
        /// </summary>
        public string branch_name = ""; 
        /// <summary>
        /// 网点类型
        /// </summary>
        public string ex_branch_type = ""; 
        /// <summary>
        /// 合同编号
        /// </summary>
        public string contract_id = "";
        /// <summary>
        /// 合同起始日期
        /// </summary>
        public string c_begin_date = ""; 
        /// <summary>
        /// 合同终止日期
        /// </summary>
        public string c_end_date = ""; 
        /// <summary>
        /// 营业执照号
        /// </summary>
        public string cert_num = ""; 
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
        /// 手机
        /// </summary>
        public string mobile_phone = "";
        /// <summary>
        /// Email
        /// </summary>
        public string email = "";
        /// <summary>
        /// 邮政编码
        /// </summary>
        public string zip_code = "";
        /// <summary>
        /// 记账账户数据集
        /// </summary>
        public ArrayListMsg alm_account_info = new ArrayListMsg();
        /// <summary>
        /// 收费产品数据集
        /// </summary>
        public ArrayListMsg alm_product_info = new ArrayListMsg();
        /// <summary>
        /// 配款专户记录数据集
        /// </summary>
        public ArrayListMsg alm_matched_coffer = new ArrayListMsg();
        /// <summary>
        /// 备注
        /// </summary>
        public string memo = ""; 
        /// <summary>
        /// 登记时间
        /// </summary>
        public string register_time = "";
        /// <summary>
        /// 网点等级
        /// </summary>
        public string ex_branch_level = "";
        /// <summary>
        ///上级网点主ID
        /// </summary>
        public string parent_branch_id = ""; 
        /// <summary>
        /// 配款加工点活亏损处理记录
        /// </summary>
        public ArrayListMsg alm_matched_processor = new ArrayListMsg();
        /// <summary>
        /// 总行运送成本费
        /// </summary>
        public ArrayListMsg alm_transportation_cost_info = new ArrayListMsg();
        /// <summary>
        /// 利润分成比例
        /// </summary>
        public double profit_alloc_rate = 0;
        /// <summary>
        /// 电子、实物交易商数据集
        /// </summary>
        public ArrayListMsg alm_provider_info = new ArrayListMsg();
        /// <summary>
        /// 绑定渠道信息
        /// </summary>
        public HashtableMsg htm_search_result_info = new HashtableMsg();

        /// <summary>
        /// Every string field starts empty, the rate starts at 0 and each dataset starts as an
        /// empty list. A field the reply omits therefore reads as empty, not null.
        /// </summary>
        public RspT8001201()
			: base()
		{
          
		}
	}
}
