/*
 * Request message derived from ReqBase naming an account, a product with its count and weight, a
 * target account, branch and coffer.
 */
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.req;


namespace veldadex.ixnoVio.msg.req
{
    public class ReqT8100037 : ReqBase
    {
        public string account_no = "";
        public string product_id = "";
        public int product_num = 0;
	public double product_weight = 0;
        public string inaccount_no = "";
        public string sbranch_id = "";   
	public string coffer_id = "";

	public ReqT8100037()
            : base()
        {
         
        }
    }
}
