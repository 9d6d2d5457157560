/*
 * Request carrying a sequence number and account number, both empty initially.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.req {
	public class ReqT8100097:ReqBase {
		public string seq_no = "";
		public string account_no = "";
		public ReqT8100097() {

		}
	}
}
