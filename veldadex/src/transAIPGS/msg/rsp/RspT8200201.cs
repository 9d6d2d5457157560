/*
 * Response for deduction-cycle queries, giving a cycle's id and name plus an ArrayListMsg of its
 * deduction-date entries, initially empty.
 */
using veldadex.trans.msg;

namespace veldadex.transAIPGS.msg.rsp
{
    /// <summary>
    /// 定投扣款周期查询返回字段
    /// </summary>
    public class RspT8200201 : veldadex.trans.msg.rsp.RspBase
    {
        public string aip_periods_id = ""; // 扣款周期id
        public string aip_periods = ""; // 扣款周期名称
        public ArrayListMsg alm_aip_periods = new ArrayListMsg(); // 定投扣款日期对象
    }
}
