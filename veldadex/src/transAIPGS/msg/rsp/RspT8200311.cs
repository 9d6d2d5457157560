/*
 * Response for plan consignment branches: one branch's id, name, address and phone, plus
 * alm_aip_take_branch, an initially empty list of branch entries.
 */
using veldadex.trans.msg;

namespace veldadex.transAIPGS.msg.rsp
{
    /// <summary>
    /// 定投代销网点返回字段
    /// </summary>
    public class RspT8200311 : veldadex.trans.msg.rsp.RspBase
    {
        public string branch_id = ""; // 网点编号
        public string branch_name = ""; // 网点名称
        public string branch_address = ""; // 网点地址
        public string branch_tel = ""; // 网点电话
        public ArrayListMsg alm_aip_take_branch = new ArrayListMsg(); // 代销网点对象
    }
}
