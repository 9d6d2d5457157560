/*
 * Response on RspBase reporting a per-item fee, an item count, a weight and a total amount, all
 * zero until set.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.ixnoVio.msg.rsp
{
    public class RspT8100070 : RspBase
    {
        //单笔寄存费用
        public double safekeepcost = 0;
        //交寄件数
        public int num = 0;
        //交寄重量
        public double weight = 0;
        //资金总价
        public double all_money = 0;



    }
}
