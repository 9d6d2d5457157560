using veldadex.comm;
using veldadex.trans.msg;

namespace veldadex.broadcast.bcmsg
{
	/// <summary>
	/// 递延交收成交通知报文
	/// </summary>
	public class BcMsgTDeferDeliveryAppOrder  : BcMsgBase
	{
    public string orderNo =""; //委托编号 
    public string clientID =""; //客户代码 
    public string instID =""; //合约代码 
    public string buyOrSell =""; //买卖方向
    public string applyDate =""; //申请日期 
    public string applyTime =""; //申请时间 
    public int amount =0; //委托总数量 
    public string cancelTime =""; //委托撤单时间 
    public string status =""; //委托单状态 
    public string localOrderID =""; //本地报单号 
    public string memberID =""; //会员代码 
    public string traderID =""; //交易员代码 
    public string cancelID =""; //撤单者代码 
    public int remainAmount =0; //剩余合约量 
    public string acctNo =""; //账户代码
	}
}
