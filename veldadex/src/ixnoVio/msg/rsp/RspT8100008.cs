/*
 * Response with a sequence number, total count and weight, breach cost, customer level, discount
 * range and amounts as strings, and a remote-pickup flag and cost.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.ixnoVio.msg.rsp {
	public class RspT8100008:RspBase {
		public string seq_no = "";
		public int all_num = 0;
		public double all_weight = 0;
		public double order_breach_cost = 0;
		public string customer_level = "";
		public string discount_range = "";
		public string discount_moneys = "";
        public string is_remote = ""; // 是否远期提货
        public double remote_pickup_cost = 0; // 远期提货费用
        public RspT8100008() {
		}
	}
}
