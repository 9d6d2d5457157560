/*
 * Response message derived from RspBase describing one transaction record: sequence, account,
 * customer, amounts, date, branch, channel and state. Its detail table htm_exch_detail starts as
 * an empty HashtableMsg.
 */
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;


namespace veldadex.ixnoVio.msg.rsp
{
    public class RspT8100063 : RspBase
    {
        public string seq_no = "";
        public string account_no = "";
        public string customer_name = "";
        public string tarde_type = "";
        public double all_money = 0;
        public double safekeepcost = 0;
        public string trade_date = "";
        public string branch_id = "";
        public string assistant_id = "";
        public string trade_channel = "";
        public string state = "";
	public HashtableMsg htm_exch_detail = new HashtableMsg();
		 public RspT8100063()
        {
         
        }
	}
}
