/*
 * A response message with a product id, a code, a name and the list alm_take_prod, all starting
 * empty.
 */
using veldadex.trans.msg;

namespace veldadex.transAIPGS.msg.rsp
{
	/// <summary>
	/// RspT8200181 的摘要说明。
	/// </summary>
	public class RspT8200181:veldadex.trans.msg.rsp.RspBase
	{

		public string product_id ="";
		public string take_prod_code ="";
		public string take_prod_name ="";
		public ArrayListMsg alm_take_prod=new ArrayListMsg();

		public RspT8200181()
		{
			
		}
	}
}
