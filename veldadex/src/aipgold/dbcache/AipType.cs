/*
 * Holds one aip type record as public string fields, each starting empty, with no logic of its
 * own; callers fill and read the fields directly and must parse any numeric value themselves,
 * treating "" as unset.
 */
namespace veldadex.aipgold.dbcache
{
	public class AipType
	{
		public AipType()
		{
		}

		
		public string aip_type = "";
		public string type_name = "";
		public string fund_freeze_rate = "";
		public string max_passive_amt = "";
		public string trans_stat = ""; 
		/// <summary>
		/// Limits come in min, step and max triples for balance and weight; separate back_ and buy_
		/// triples follow below.
		/// </summary>
		public string min_bal = "";
		public string step_bal = "";
		public string max_bal = "";
		public string min_weight = "";									
		public string step_weight = "";
        public string max_weight = "";
        public string remark = "";
        public string aip_mode = "";
        public string back_min_weight = "";
        public string back_step_weight = "";
        public string back_max_weight = "";
        public string back_min_bal = "";
        public string back_step_bal = "";
        public string back_max_bal = "";
        public string buy_min_weight = "";
        public string buy_step_weight = "";
        public string buy_max_weight = "";
        public string buy_min_bal = "";
        public string buy_step_bal = "";
        public string buy_max_bal = "";		
	}
}
