/*
 * Response returning a sequence number and a date, both as strings.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.ixnoVio.msg.rsp {
	public class RspT8100019:RspBase {
		public string seq_no = "";
		public string date = "";
		public RspT8100019() {
		}
	}
}
