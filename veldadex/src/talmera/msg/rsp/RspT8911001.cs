/*
 * Response message for an order, holding its identifiers, long_short, quantity, prices and profit,
 * plus an alm_msg list that starts empty rather than null.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;
namespace veldadex.talmera.msg.rsp
{
	public class RspT8911001:RspBase
	{
		public string prod_code="";
		public string match_no="";
		public string order_no="";
		public string long_short="";
		public long stor_ant=0;
		public double stor_price=0.0;
		public double new_price=0.0;
		public double profit=0.0;
		public ArrayListMsg alm_msg=new ArrayListMsg();
		
		public RspT8911001():base(){}

	}
}
