/*
 * Response message derived from RspBase describing a product: codes, mode, periods, trade times,
 * limits, state, branch and convert product.
 */
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;


namespace veldadex.transAIPGS.msg.rsp
{
    public class RspT8201011 : RspBase
    {
        public string aip_prod_code = "";
        public string aip_prod_name = "";
        public string relate_prod_code = "";
        public string aip_mode = "";
        public string aip_prod_periods = "";
        public string trade_start_time = "";
        public string trade_end_time = "";
        public string is_impawn = "";
        /// <summary>
        /// Limits come in min, step and max triples for buy amount, buy weight, sell weight and a
        /// general amount and weight, all doubles starting at 0.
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
        public string trans_state = "";
        public string branch_id = "";
        public string branch_name = "";
        public string convert_prod_code = "";
        public string convert_prod_name = "";
        /// <summary>
        /// The branch, convert-product and product lists are created empty, so they are non-null
        /// before the reply fills them.
        /// </summary>
        public ArrayListMsg alm_aip_branch = new ArrayListMsg();
        public ArrayListMsg alm_convert_prod = new ArrayListMsg();
        public ArrayListMsg alm_aip_prod = new ArrayListMsg();
        public RspT8201011()
            : base()
        {
         
        }
    }
}
