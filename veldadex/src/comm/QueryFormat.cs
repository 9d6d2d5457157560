/*
 * Formats query result values as text: FmtNum rounds a numeric string to a given number of
 * decimals, and FmtMoney passes money values to CommUtil.FormatFund.
 */
using System.Globalization;

namespace veldadex.comm
{
    /// <summary>
    /// 查询结果的数值格式
    /// </summary>
    public class QueryFormat
    {
        /// <summary>
        /// 按指定小数位数格式化
        /// </summary>
        public static string FmtNum(string sValue, string sDigits)
        {
            double dValue;
            // Thousands separators are read but not written back: "1,234.5" with digits "2" gives
            // "1234.50"; a null or non-numeric value is returned unchanged.
            if (sValue != null && double.TryParse(sValue.Trim(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out dValue))
                return dValue.ToString("F" + sDigits, CultureInfo.InvariantCulture);
            return sValue;
        }

        /// <summary>
        /// 金额,千分位两位小数
        /// </summary>
        public static string FmtMoney(string sValue)
        {
            return CommUtil.FormatFund(sValue);
        }
    }
}
