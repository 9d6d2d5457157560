/*
 * Response message derived from RspBase carrying a product's trade count, weight, prices, amounts,
 * date, branch and channel, with a product list.
 */
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;


namespace veldadex.ixnoVio.msg.rsp
{
    public class RspT8100096 : RspBase
    {
        public string product_id = "";
        public string product_name = "";
        public int trade_num = 0;
        public double trade_weight = 0;
        public double tradeprice = 0;
        /// <summary>
        /// safekeepcost is a string here while the price and amount fields are doubles, so code
        /// reading it must parse it.
        /// </summary>
        public string safekeepcost = "";
        public double price = 0;
        public double all_money = 0;
        public string trade_date = "";
        public string branch_id = "";
        public string channel = "";
        public HashtableMsg product_list = new HashtableMsg();
    	  public RspT8100096()
        {
         
        }
	}
}
