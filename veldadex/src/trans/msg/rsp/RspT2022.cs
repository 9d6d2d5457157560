/*
 * Response to a pledge unfreeze that adds only oper_flag to RspBase.
 */
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 信誉库存质押解冻
    /// </summary>
	public class RspT2022 : RspBase
	{
		public RspT2022()
		{
		}
        public int oper_flag = 0;

	}
}
