/*
 * Request message carrying a product code and quantity, branch, coffer and account identifiers,
 * and a product list.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.ixnoVio.msg;

namespace veldadex.ixnoVio.msg.req
{
	public class ReqT8100070 : ReqBase
	{
		public string product_id = "";						    //产品编码
		public int product_num = 0;								//产品数量
		public string branch_id = "";							//分公司号
		public string coffer_id = "";							//库柜号
		public string account_no = "";			                //客户账户
		/// <summary>
		/// Starts as a new instance rather than null.
		/// </summary>
		public HashtableMsg product_list = new HashtableMsg();	//产品信息列表

		public ReqT8100070():base()
		{
		}
	}
}
