namespace veldadex.trans.msg.req
{

	/// <summary>
	/// Carries request values in public fields with no validation; each string field stays null
	/// until assigned.
	/// </summary>
	public class ReqT4086 : ReqBase
	{
		/// <summary>
		/// The only numeric field here, so it reads as zero when never set.
		/// </summary>
		public int oper_flag;

		public string acct_no;

		public string prod_code;

		public string send_stat;

		public string seq_no;

		public string exch_date;

		public string auto_send_comp;

		public string confirm_flag;

		public string confirm_text;

		public string special_order_flag;
	}
}
