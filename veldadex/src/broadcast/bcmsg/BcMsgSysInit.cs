using veldadex.comm;

namespace veldadex.broadcast.bcmsg
{
	/// <summary>
	/// 交易日改变报文
	/// </summary>
	public class BcMsgSysInit : BcMsgBase
	{
		// <r27-5>
		// 交易系统初始化时需要把交易日和上一个交易日填写到这两个字段中,
		// 系统切换到下一交易日时还需要发出系统初始化广播,将上一个交易日
		// 自动切换成当前交易日,并将下一个交易日指定为当前交易日的下一
		// 个交易日									  </r27-5>
		public string old_exch_date = "";  //上一个交易日
		/// <summary>
		/// Both dates are replaced on each system initialisation broadcast when the trading day
		/// changes.
		/// </summary>
		public string new_exch_date = "";  //当前交易日

	}
}
