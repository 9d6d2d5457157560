/*
 * Carries settings for one aip_type as a ReqBase request; its rates and amounts are strings except
 * sell_for_take_rate, a double that defaults to 0.
 */
using System;

using veldadex.trans.msg.req;

namespace veldadex.aipgold.msg.req
{
	public class ReqTS224 : ReqBase
	{
		public int oper_flag = 0;
		public string  aip_type = "";
		public string  type_name = "";
		public double sell_for_take_rate;
		public string  fund_freeze_rate = "";
		public string  max_passive_amt = "";
		public string  trans_stat = "";
		public string  fare_mode = "";
		public String  remark = "";

		public ReqTS224()
		{

		}
	}
}
