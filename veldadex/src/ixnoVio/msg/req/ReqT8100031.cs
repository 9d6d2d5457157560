/*
 * Carries customer type, verification and account strings, plus trading password, a password-check
 * flag and paging values: page_num starts at 1 and page_count at 0.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.req {
    /// <summary>
    /// 客户订单查询请求消息
    /// </summary>
	public class ReqT8100031:ReqBase {
		public string customer_type = "";	//客户类型
		public string yanyin_type = "";		//验印类别
		public string yanyin_num = "";		//验印信息
		public string account_no = "";		//实盘账号

		public string exch_pwd = "";		//登录交易密码
        public string is_checkpwd = "";     //是否检查交易密码  
        public int page_num = 1;		//起始行号
        public int page_count = 0;

		public ReqT8100031() {

		}
	}
}
