/*
 * Response with four scalar fields, a HashtableMsg and an ArrayListMsg; c_impawn_amt is a long
 * that starts at 0.
 */
namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 仓单质押注销查询 响应（htm_impawn_flow_detail_cancel 的每一行按本类字段取出）
    /// </summary>
    public class RspT5106 : RspBase
    {
        public string acct_no = "";
        public string variety_id = "";
        public string stor_id = "";
        public long c_impawn_amt = 0;
        public HashtableMsg htm_impawn_flow_detail_cancel = new HashtableMsg();
        /// <summary>
        /// A separate ArrayListMsg from the table above; each is created per instance.
        /// </summary>
        public ArrayListMsg alm_impawn_flow_detail_can_cancel = new ArrayListMsg();
    }
}
