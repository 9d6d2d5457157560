/*
 * Response to querying or changing departments and customer types (9013). It holds one branch's
 * ID, name, level and parent, a customer type, and a table of branch and customer-type rows.
 */
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 查询或修改部门及客户类型(9013)返回信息
	/// </summary>
	public class RspT9013 : RspBase
	{
		public int oper_flag = 0;
		public string branch_id = "";
		public string branch_name = "";
		public string branch_level = "";
		public string parent_branch_id = "";
		public string cust_type_id = "";
		public string cust_type_name="";
        public HashtableMsg htm_branch_cust_type = new HashtableMsg();
        public RspT9013()
		{
		}
	}
}
