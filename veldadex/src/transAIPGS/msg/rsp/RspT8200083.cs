/*
 * Response describing one AIP product. It carries codes and names, impawn flag and trading state,
 * buy, sell and general limits in balance and weight, and a product list with paging counters.
 */
using System;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.transAIPGS.msg.rsp
{
    public class RspT8200083 : RspBase
    {
        public String aip_prod_code = "";
        public String aip_prod_name = "";
        public String relate_prod_code = "";
        public String aip_mode = "";
        public String aip_prod_periods = "";
        public String convert_prod_code = "";
        public String convert_prod_name = "";
        public String is_impawn = "";
        /// <summary>
        /// Limits come as minimum, step and maximum triples. Each starts at zero, so an unfilled
        /// limit looks the same as a real zero.
        /// </summary>
        public double buy_min_bal = 0;
        public double buy_step_bal = 0;
        public double buy_max_bal = 0;
        public double buy_min_weight = 0;
        public double buy_step_weight = 0;
        public double buy_max_weight = 0;
        public double sell_min_weight = 0;
        public double sell_step_weight = 0;
        public double sell_max_weight = 0;
        public double min_bal = 0;
        public double step_bal = 0;
        public double max_bal = 0;
        public double min_weight = 0;
        public double step_weight = 0;
        public double max_weight = 0;
        public String trans_state = "";
        /// <summary>
        /// Starts empty rather than null, so it can be iterated before any rows arrive.
        /// </summary>
        public ArrayListMsg alm_aip_prod = new ArrayListMsg();
        /// <summary>
        /// Same paging defaults as RspT8200072: page 1, 100 rows per page, and all totals zero
        /// until filled.
        /// </summary>
        public int Page_num = 1;           //当前页数
        public int Page_count = 100;       //每页条数
        public int Return_count = 0;       //返回明细条数
        public int All_page_num = 0;       //总页数
        public int All_count = 0;          //总条数
    }
}
