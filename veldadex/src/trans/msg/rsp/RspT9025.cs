/*
 * Response with nine grade strings and the htm_result table; every string starts empty.
 */
namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 客户等级查询 响应（htm_result 的每一行按本类字段取出）
    /// </summary>
    public class RspT9025 : RspBase
    {
        public string grade_id = "";
        public string grade_name = "";
        public string grade_desc = "";
        public string bank_no = "";
        public string branch_id = "";
        public string sub_can_use = "";
        public string is_fast = "";
        /// <summary>
        /// b_fare_model_id and m_fare_model_id are two separate ids; both stay empty if not filled.
        /// </summary>
        public string b_fare_model_id = "";
        public string m_fare_model_id = "";
        public HashtableMsg htm_result = new HashtableMsg();
    }
}
