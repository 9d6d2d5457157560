/*
 * Reply for T1002 with one product's fields plus the htm_prod_code hashtable package; tick, the
 * limit values and measure_unit are doubles, while exch_unit stays a string.
 */
namespace veldadex.trans.msg.rsp 
{
	public class RspT1002 : RspBase 
	{
		public int		oper_flag = 0;

		public string	prod_code = "";
		public string	prod_name = "";
		public string	variety_type = "";
		public string   variety_id = "";
		public double	tick = 0;
		public double	upper_limit_value = 0;
		public double	lower_limit_value = 0;
		public string	active_flag = "";
		public string	exch_unit = "";
		public double	measure_unit = 0;
		public string	market_id = "";
		public string	prod_group_id = "";
		public string	prod_group_name = "";
		/// <summary>
		/// HashtableMsg包
		/// </summary>
		public HashtableMsg htm_prod_code = new HashtableMsg();
	}
}
