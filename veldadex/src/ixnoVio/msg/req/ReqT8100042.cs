/*
 * Request pairing a product ID with an account number, both initially empty.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.req {
	public class ReqT8100042:ReqBase {
		public string product_id = "";    //产品号

		public string account_no = "";		//实盘账号

		public ReqT8100042() {

		}

	}
}
