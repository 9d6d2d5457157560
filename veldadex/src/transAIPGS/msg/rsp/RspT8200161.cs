/*
 * Response message holding three price figures, each defaulting to zero until it is filled in.
 */
using System.Windows.Forms;

using veldadex.trans;
using veldadex.trans.msg.rsp;

namespace veldadex.transAIPGS.msg.rsp
{
	/// <summary>
    /// 查询产品当前净值返回
	/// </summary>
    public class RspT8200161 : RspBase
    {
        public double price = 0;
        public double buy_price = 0;
        public double sell_price = 0;
    }
}
