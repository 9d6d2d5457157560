/*
 * Response message carrying one record plus a nested product list; scalar fields default to empty
 * strings or zero.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.ixnoVio.msg.rsp
{
    public class RspT8100032 : RspBase
    {
        public string seq_no = "";
        public string account_no = "";
        public string customer_name = "";
        public string type = "";
        public string product_id = "";
        public string product_name = "";
        public int trade_num = 0;
        public double trade_weight = 0;
        /// <summary>
        /// Created with the message so callers can read or add entries without a null check.
        /// </summary>
        public HashtableMsg product_list = new HashtableMsg();

        public string order_branch_date = "";
        public double order_breach_cost = 0;
        public double remote_cost = 0;
        public double safekeep_cost = 0;
        public string state = "";
        public string branch_name = "";
        public string branch_phone = "";
        public string branch_address = "";
        public string trade_branch_id = "";
        public string assistant_id = "";
        /// <summary>
        /// Totals use the same int and double types as trade_num and trade_weight.
        /// </summary>
        public int all_num = 0;
        public double all_weight = 0;

        public RspT8100032()
        {
        }
    }
}
