using veldadex.comm;
using veldadex.trans.msg;


namespace veldadex.broadcast.bcmsg
{	
	/// <summary>
	/// 成交通知报文
	/// </summary>
	public class BcMsgTSpotMatch : BcMsgBase
	{

		public string matchNo = ""; //成交号
		public string buyOrSell = ""; //买卖类别
		public string clientID = ""; //客户号码
		public string clientType = ""; //客户类型
		public string memberID = ""; //会员代码
		public string instID = ""; //合约代码
		public string matchDate = ""; //成交日期
		public string matchTime = ""; //成交时间
		/// <summary>
		/// Price may arrive scaled on the wire and be divided back by the layout's precision.
		/// </summary>
		public double price = 0.0; //成交价格
		public int volume = 0; //成交数量
		public string orderNo = ""; //委托编号
		public string localOrderNo = ""; //报单编号
		public string matchType = ""; //成交类型
		public string acctNo = ""; //交易账号
		public string RspMsg = ""; //返回信息
	}
}
