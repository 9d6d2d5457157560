using System.Windows.Forms;
namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 请求执行/放弃指令
	/// </summary>
	public class ReqT4087 : ReqBase
	{
		/// <summary>
		/// The zero default means execute, so a request built without setting this flag executes
		/// rather than abandons.
		/// </summary>
		public int oper_flag = 0; //操作 【0-执行,1-放弃】
		public string acct_no = "";//交易帐号
		public string prod_code = "";//品种代码
		public string exch_type = "";//指令类型 见《数据字典』
		/// <summary>
		/// Price and volume default to zero when left unset.
		/// </summary>
		public double price = 0;//目标成交价
		public int volume = 0;//委托手数
		public string msg_notice = "";//短消息通知内容
	}
}
