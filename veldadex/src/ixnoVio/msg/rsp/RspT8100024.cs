/*
 * Paged response to the consignment-mailing query (8100024). trade_list holds the rows, page_num
 * starts at 1, and every count starts at zero.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.ixnoVio.msg.rsp
{
	/// <summary>
	/// 产品托运邮寄查询(8100024)返回消息
	/// </summary>
	public class RspT8100024:RspBase
	{
        public string seq_no = "";
        public string date = "";
        public string exch_date = "";
        public HashtableMsg trade_list = new HashtableMsg();
        public int page_num = 1;
        public int page_count =0;
        public int return_count = 0;
        public int all_page_num = 0;
        public int all_count = 0;

		public RspT8100024()
		{
		}
	}
}
