/*
 * Response message describing one trade: its serial number, customer account and name, product
 * type, code and name, quantity, weight, posting flag, total amount, date, branch and manager,
 * plus a product list.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

using veldadex.trans.msg;
using veldadex.trans.msg.rsp;
using veldadex.ixnoVio.msg;

namespace veldadex.ixnoVio.msg.rsp
{
	public class RspT8100036 : RspBase
	{
		public string seq_no = "";								//成交序号
		public string account_no = "";							//客户账户
		public string customer_name = "";						//客户名称	
		public string product_type = "";						//资产类型
		public string product_id = "";							//产品编码			
		public string product_name = "";						//产品名称
		public int trade_num = 0;								//成交数量
		public double trade_weight = 0;							//成交克重
		public string is_transfer = "";							//是否过账
		/// <summary>
		/// Starts as a new instance rather than null.
		/// </summary>
		public HashtableMsg  product_list = new HashtableMsg();	//产品信息列表
		public double all_money = 0;							//总金额
		public string trade_date = "";							//成交日期
		public string branch_id = "";							//分公司
		public string assistant_id = "";						//客户经理
		public  RspT8100036(): base()
		{
		}
	}
}
