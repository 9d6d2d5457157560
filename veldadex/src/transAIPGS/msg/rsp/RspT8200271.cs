/*
 * Response message carrying customer, account, protocol and product identifiers, amount and cost
 * figures, and a list message; every string starts empty and every number starts at zero.
 */
using System.Windows.Forms;

using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.transAIPGS.msg.rsp
{
    public class RspT8200271 : RspBase
    {
        public string seq_no = "";
        public string customer_id = "";
        public string customer_name = "";
        public string account_no = "";
        public string protocol_id = "";
        public string aip_prod_code = "";
        public string aip_prod_name = "";
        public double curr_amt = 0;
        public double curr_can_use = 0;
        public double average_cost = 0;
        public double sell_froz_amt = 0;
        public double impawn_froz_amt = 0;
        public double accu_buy_amt = 0;
        public double accu_sell_amt = 0;
        public double accu_aip_amt = 0;
        public string prod_source = "";
        public string k_date = "";
        public int seq_num = 0;
        /// <summary>
        /// Created with the object, so this field holds an empty list rather than null until the
        /// response is filled.
        /// </summary>
        public ArrayListMsg alm_aip_storage = new ArrayListMsg();
    }
}
