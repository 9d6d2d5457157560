using veldadex.comm;

namespace veldadex.aipgold.control
{
    /// <summary>
    /// 定投查询结果的显示格式
    /// DataGridViewQueryAip finds these by the format name in the query definition
    /// ("FmtNum:2", "FmtMoney"); they format as the main query's QueryFormat does.
    /// </summary>
    public class QueryFormatAip
    {
        /// <summary>
        /// 按指定小数位数格式化
        /// </summary>
        public static string FmtNum(string sValue, string sDigits)
        {
            return QueryFormat.FmtNum(sValue, sDigits);
        }

        /// <summary>
        /// 金额,千分位两位小数
        /// </summary>
        public static string FmtMoney(string sValue)
        {
            return QueryFormat.FmtMoney(sValue);
        }
    }
}
