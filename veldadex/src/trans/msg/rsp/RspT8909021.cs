/*
 * Response message describing a branch by id, name, level, parent_branch_id, bank_no, city_code
 * and is_self_bank as strings, with further data in htm_branch_info.
 */
namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 以下是根据类型体系自动生成的响应应用包类定义
    /// </summary>
    public class RspT8909021 : RspBase
    {
        public int oper_flag = 0;
        public string branch_id = "";
        public string branch_name = "";
        public string branch_level = "";
        public string parent_branch_id = "";
        public string bank_no = "";
        public string city_code = "";
        public string is_self_bank = "";
        public HashtableMsg htm_branch_info = new HashtableMsg();
    }
}
