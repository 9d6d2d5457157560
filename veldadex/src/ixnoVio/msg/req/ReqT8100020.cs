/*
 * Request message with five string fields, each starting empty so none is null before the caller
 * fills it.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.req {
	public class ReqT8100020:ReqBase {
		public string customer_type = "";	//客户类型
		public string yanyin_type = "";		//验印类别
		public string yanyin_num = "";		//验印信息
		public string account_no = "";		//实盘账号

		public string seq_no = "";			//交易时返回的编号
		public ReqT8100020() {

		}
	}
}
