/*
 * A response message that carries one product record: codes, names, mode, periods, buy and sell
 * bounds by amount and by weight, and a state. It also holds a list in alm_aip_prod and paging
 * counters. Every string starts empty and every number starts at zero, except the paging defaults.
 */
using veldadex.trans.msg;

namespace veldadex.transAIPGS.msg.rsp
{
	/// <summary>
	/// RspT8200082 的摘要说明。
	/// </summary>
	public class RspT8200082:veldadex.trans.msg.rsp.RspBase
	{
        public string aip_prod_code = "";
        public string aip_prod_name = "";
        public string relate_prod_code = "";
        public string aip_mode = "";
        public string aip_prod_periods = "";
        public string convert_prod_code = "";
        public string convert_prod_name = "";
        public string is_impawn = "";
        public double buy_min_bal = 0;
        public double buy_step_bal = 0;
        public double buy_max_bal = 0;
        public double buy_min_weight = 0;
        public double buy_step_weight = 0;
        public double buy_max_weight = 0;
        public double sell_max_weight = 0;
        public double min_bal = 0;
        public double step_bal = 0;
        public double max_bal = 0;
        public string trans_state = "";
        public ArrayListMsg alm_aip_prod = new ArrayListMsg();
        /// <summary>
        /// Paging starts at page 1 with 100 rows per page.
        /// </summary>
        public int Page_num = 1;
        public int Page_count = 100;
        public int Return_count =0;
        public int All_page_num =0;
        public int All_count = 0;
        public RspT8200082()
		{
			
		}
	}
}
