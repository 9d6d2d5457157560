namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// RspT4062 的摘要说明。
	/// </summary>
	internal class RspT4062 : RspBase
	{
		/// <summary>
		/// The only field this reply adds on top of the base reply.
		/// </summary>
		public string time_in_tradertime = "";

	}
}
