/*
 * Six string results, empty by default; every figure here arrives as text and must be parsed
 * before arithmetic.
 */
namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 平仓试算 响应
    /// </summary>
    public class RspT4071 : RspBase
    {
        public string can_use_bal = "";
        public string remain_long = "";
        public string remain_short = "";
        public string cov_surplus = "";
        public string cov_exch_fare = "";
        public string today_avaliable_offset_quota = "";
    }
}
