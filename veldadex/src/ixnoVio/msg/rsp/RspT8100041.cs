/*
 * Response message derived from RspBase with product id, name and weight, plus a product list that
 * starts empty.
 */
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;


namespace veldadex.ixnoVio.msg.rsp
{
    public class RspT8100041 : RspBase
    {
        public string product_id = "";
        public string product_name = "";
        public double product_weight = 0;
	
	public HashtableMsg product_list = new HashtableMsg();
	 public RspT8100041()
        {
         
        }
	}
}
