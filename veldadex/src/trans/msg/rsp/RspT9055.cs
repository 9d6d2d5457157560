/*
 * Response message with acct_no, acct_type, cust_type_id, variety_id and max_amount, all kept as
 * strings, plus an htm_result table.
 */
namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 以下是根据类型体系自动生成的响应应用包类定义
    /// </summary>
    public class RspT9055 : RspBase
    {
        public int oper_flag = 0;
        public string acct_no = "";
        public string acct_type = "";
        public string cust_type_id = "";
        public string variety_id = "";
        public string max_amount = "";
        public HashtableMsg htm_result = new HashtableMsg();
    }
}
