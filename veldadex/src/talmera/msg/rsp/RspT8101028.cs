/*
 * Describes one response message as public fields on top of RspBase. Most fields are strings, with
 * a few doubles and one HashtableMsg. A newly built instance therefore holds empty strings, zeros
 * and a new table object rather than nulls. The class adds no logic of its own, so any filling or
 * reading of these fields happens in the code that uses it.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.talmera.msg.rsp
{
	public class RspT8101028  : RspBase
	{
		public string product_id = "";
		public string product_name = "";
		public string product_sell_type = "";
		public string type_id = "";
		public string type_name = "";
		public string sell_model = "";
		public string product_quality = "";
		public string product_unit = "";
		public string single_specification = "";
		/// <summary>
		/// Numeric fields such as this one default to 0, which cannot be told apart from a real
		/// zero.
		/// </summary>
		public double single_weight = 0;
		public string supplier_id = "";
		public string supplier_name = "";
		public string processor_id = "";
		public string processor_name = "";
		public double processor_rate = 0;
		public string sell_channel = "";
		public string branch_id = "";
		public string branch_name = "";
		public string sell_state = "";
		public string picture_folder_path = "";
		public double public_number = 0;
		public double discount_max = 0;
		public string product_introduce = "";
		public string risk_level = "";
		public string settle_cycle = "";
		public string price_unit = "";
		public string has_certificate = "";
		public string is_direct_to_supplier = "";
		public string is_safekeep_buyback = "";
		public string is_pledge = "";
		public string is_sell_convert_presell = "";
		/// <summary>
		/// Dates are kept as plain strings, so this class checks no format or range on them.
		/// </summary>
		public string sell_start_date = "";
		public string sell_end_date = "";
		public string take_start_date = "";
		public string is_allow_remit = "";
		public string is_holiday_sell = "";
		public string precious_metal_id = "";
		public string picture_alter_flag = "";
		public string is_effect = "";
		public double add_tax = 0;
		/// <summary>
		/// Each instance builds its own table, so two responses never share one.
		/// </summary>
		public HashtableMsg htm_product_list =new HashtableMsg();


		/// <summary>
		/// The constructor passes no arguments to RspBase and leaves every field at its initializer
		/// value.
		/// </summary>
		public RspT8101028() :base(){}
	}
}
