/*
 * Keeps a running volume-weighted average price and total amount of matches, updated one match at
 * a time by ReCalculate.
 */
namespace veldadex.trans
{
    /// <summary>
    /// 成交汇总(均价与总量)
    /// </summary>
    public class MatchSummaryInfo
    {
        /// <summary>
        /// 成交均价
        /// </summary>
        public double AvgPrice = 0;

        /// <summary>
        /// 成交总量
        /// </summary>
        public int TotalAmount = 0;

        /// <summary>
        /// 加入一笔成交后重新计算
        /// </summary>
        public void ReCalculate(double dPrice, int iAmount)
        {
            int iTotal = TotalAmount + iAmount;
            if (iTotal != 0)
                AvgPrice = (AvgPrice * TotalAmount + dPrice * iAmount) / iTotal;
            TotalAmount = iTotal;
        }
    }
}
