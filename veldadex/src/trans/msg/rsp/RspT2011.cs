/*
 * Response giving the member ID, cust_id, that belongs to a trading account, acct_no, along with
 * oper_flag.
 */
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 获取交易账号对应的会员编号
    /// </summary>
	public class RspT2011 : RspBase
	{
		public RspT2011()
		{
		}
        public int		oper_flag	        = 0;
        public string	acct_no             = "";
        public string	cust_id             = "";
	}
}
