/*
 * Extends RspBase with balance, total fee, guarantee value and cal_price doubles, each defaulting
 * to zero.
 */
using veldadex.trans.msg.rsp;

namespace veldadex.prinoro.msg.rsp
{
    public class RspT9540 : RspBase
    {
        public double exch_bal = 0;     // 余额
        public double exch_fare = 0;     // 交易费用总和
        public double margin = 0;     // 担保证券价值
        public double cal_price = 0;
    }
}
