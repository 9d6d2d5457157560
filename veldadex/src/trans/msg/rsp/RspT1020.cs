/*
 * Flat response object made of groups of string fields by prefix, four HashtableMsg tables each
 * created empty per instance, and one double. Amounts and prices are all held as strings, so any
 * arithmetic needs parsing first. An unset field reads as an empty string rather than 0.
 * dFundOverMaxAmount is the single numeric field.
 */
namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 客户资金、库存、持仓查询 响应（f_ 资金，s_ 库存，t5_ 远期持仓，td_ 延期持仓，c_ 客户信息）
    /// </summary>
    public class RspT1020 : RspBase
    {
        /// <summary>
        /// Six c_ strings; they default to empty, not null, so a length check is enough to tell an
        /// unset field.
        /// </summary>
        public string c_account_no = "";
        public string c_acct_type = "";
        public string c_acct_stat = "";
        public string c_branch_id = "";
        public string c_open_bank_name = "";
        public string c_trans_check_info = "";
        /// <summary>
        /// Eighteen f_ strings run from here through f_avaliable_offset_quota; parse them before
        /// comparing, since string order is not numeric order, e.g. "9" sorts after "10".
        /// </summary>
        public string f_curr_bal = "";
        public string f_can_use_bal = "";
        public string f_can_get_bal = "";
        public string f_exch_froz_bal = "";
        public string f_posi_margin = "";
        public string f_take_margin = "";
        public string f_base_margin = "";
        public string f_stor_margin = "";
        public string f_ag_margin = "";
        public string f_pt_reserve = "";
        public string f_forward_froz = "";
        public string f_buy_bal = "";
        public string f_sell_bal = "";
        public string f_in_bal = "";
        public string f_out_bal = "";
        public string f_exch_fare = "";
        public string f_offset_quota = "";
        public string f_avaliable_offset_quota = "";
        /// <summary>
        /// r_surplus fits none of the prefixes listed in the summary and stands alone.
        /// </summary>
        public string r_surplus = "";
        /// <summary>
        /// Thirteen s_ strings hold single values beside the hlm_stor_info table below.
        /// </summary>
        public string s_variety_id = "";
        public string s_curr_amt = "";
        public string s_can_use_amt = "";
        public string s_can_get_amt = "";
        public string s_day_deposit = "";
        public string s_day_draw = "";
        public string s_real_buy_amt = "";
        public string s_real_sell_amt = "";
        public string s_entr_sell_amt = "";
        public string s_app_froz_amt = "";
        public string s_unit_cost = "";
        public string s_impawn_in = "";
        public string s_offset_froz = "";
        /// <summary>
        /// Named hlm_, yet declared as HashtableMsg like the htm_ tables; go by the type.
        /// </summary>
        public HashtableMsg hlm_stor_info = new HashtableMsg();
        /// <summary>
        /// Seven t5_ strings come before their own table, htm_t5_info.
        /// </summary>
        public string t5_prod_code = "";
        public string t5_long_amt = "";
        public string t5_short_amt = "";
        public string t5_can_use_long = "";
        public string t5_can_use_short = "";
        public string t5_day_open_long = "";
        public string t5_day_open_short = "";
        public HashtableMsg htm_t5_info = new HashtableMsg();
        /// <summary>
        /// Twenty-three td_ strings, with long and short pairs for amounts, margins and prices.
        /// </summary>
        public string td_prod_code = "";
        public string td_long_amt = "";
        public string td_short_amt = "";
        public string td_can_use_long = "";
        public string td_can_use_short = "";
        public string td_day_open_long = "";
        public string td_day_open_short = "";
        public string td_day_cov_long = "";
        public string td_day_cov_short = "";
        public string td_day_cov_long_froz = "";
        public string td_day_cov_short_froz = "";
        public string td_day_deli_long = "";
        public string td_day_deli_short = "";
        /// <summary>
        /// These two names end in forz, while the cov pair above ends in froz; references must
        /// match each spelling exactly.
        /// </summary>
        public string td_day_deli_long_forz = "";
        public string td_day_deli_short_forz = "";
        public string td_long_margin = "";
        public string td_short_margin = "";
        public string td_long_open_avg_price = "";
        public string td_short_open_avg_price = "";
        public string td_long_posi_avg_price = "";
        public string td_short_posi_avg_price = "";
        public string td_last_settle_price = "";
        public string td_day_settle_price = "";
        public HashtableMsg htm_td_info = new HashtableMsg();
        /// <summary>
        /// htm_large_info has no matching scalar fields in this class.
        /// </summary>
        public HashtableMsg htm_large_info = new HashtableMsg();
        /// <summary>
        /// The only double here; it starts at 0, unlike the string fields that start empty.
        /// </summary>
        public double dFundOverMaxAmount = 0;
    }
}
