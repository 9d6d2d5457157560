/*
 * Response message for acct_no and variety_id with long values piece_type, piece_num and std_amt,
 * a double real_amt, and an htm_stor_in_detail table created empty.
 */
namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 以下是根据类型体系自动生成的响应应用包类定义
    /// </summary>
    public class RspT5031 : RspBase
    {
        public int oper_flag = 0;
        public string acct_no = "";
        public string variety_id = "";
        public long piece_type = 0;
        public long piece_num = 0;
        public long std_amt = 0;
        public double real_amt = 0;
        public HashtableMsg htm_stor_in_detail = new HashtableMsg();
    }
}
