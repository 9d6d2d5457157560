using veldadex.trans;

namespace veldadex.broadcast.bcmsg
{
    //现货委托
    public class BcMsgTSpotOrder:BcMsgBase
    {
		public string orderNo = "";	    //委托合同编号
		public string instID = "";	    //合约号
		public string clientID = "";	    //客户号
		public string memberID = "";	    //会员号
		public string buyOrSell = "";   //买卖方向
		public string applyDate = ""; //申报日期 
		public string applyTime = ""; //申报时间 
		public string traderID = "" ;	    //交易员代码 
		public double price = 0.00 ;	    //申报价格
		/// <summary>
		/// Counted in contract trading units.
		/// </summary>
		public int amount = 0 ;	    //申报数量(委托量，以合约交易单位为单位)
		public int remainAmount = 0;    //未成交量(以合约交易单位为单位)
		public string cancelTime = ""; //撤单时间
		public string cancelID = ""; //撤单人	
		public string status = "" ;	    //委托状态
		public string matchType = "" ;  //交易类型
		public string endorseInstID = "";//背书转让品种(企业间转让的现货品种)
        public string localOrderNo = "";//内部合同编号
        public string acctNo = "";//会员订单
    }
}
