using veldadex.trans;

namespace veldadex.broadcast.bcmsg
{
    /// <summary>
    /// 远期委托，继承BcMsgBase类
    /// </summary>
    public class BcMsgTForwardOrder:BcMsgBase 
    {
		public string orderNo  = "";	/* 委托合同编号 */
		public string instID  = "";	/* 合约号 */
		public string clientID  = "";	/* 客户号 */
		public string memberID  = "";   /* 会员号 */
        /// <summary>
        /// "b" or "s"; TransUtil.GetExchCode maps it to 4011 or 4012.
        /// </summary>
        public string buyOrSell = "";   /* 买卖方向：b买 s卖 */
		public string applyDate  = "";	/* 申报日期 （自然日） */
		public string applyTime  = "";	/* 申报时间（ HH:mm:ss )*/
		public string traderID  = "";	/* 交易员代码 */
		public double price = 0.00 ; /* 申报价格 */
		public int amount = 0;	/* 申报数量 */
		public int remainAmount = 0 ;  /* 未成交量 */
        public string cancelTime = "";   /* 撤单时间（ HH:mm:ss )*/
        public string cancelID = "";     /* 撤单人 */
        public string status = "";   /* 委托状态：参阅委托状态表 */ 
		/// <summary>
		/// Flow rows for this order are matched on this key.
		/// </summary>
		public string localOrderNo  = "";  /* 内部合同号，唯一交易编号 */
        public string matchType = "";  /* 交易类型 参阅交易类型表   */
        public string acctNo = "";//会员订单
    }
}
