/*
 * Response message that adds a delegation application number and a trade date to RspBase; both
 * start empty.
 */
using veldadex.trans.msg.rsp;
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.rsp
{
    public class RspT8100001 : RspBase
    {
        public string seq_no = "";//5.委托申请编号  -- 贵金属系列产品委托申请接口专用
        public string trade_date = "";//9.交易日期 yyyyMMdd
    }
}
