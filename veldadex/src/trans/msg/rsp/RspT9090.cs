namespace veldadex.trans.msg.rsp
{
    public class RspT9090 : RspBase
    {
        /// <summary>
        /// oper_flag follows the existing note above: 1 adds and 2 modifies.
        /// </summary>
        public int oper_flag = 0;	//操作标志(1 新增;2 修改)
        public string prod_code = ""; 		//交易品种(手续费表)
        public string prod_name = "";		//交易品种名称
        public string fare_type_id = "";	//手续费类型(手续费表)
        public string fare_type_desc = "";	//手续费类型描述
        public string fare_mode = "";		//手续费模式(手续费表)
        public string fare_mode_name = "";	//手续费模式名称
        public string benefit_acct_no = "";	//手续费受益账号(手续费表)
        /// <summary>
        /// The rate is carried as text, not as a number.
        /// </summary>
        public string fare_value = "";		//手续费费率(手续费表)
        //分行费用分配列表
        public HashtableMsg htm_branch_fare_allot = new HashtableMsg();//key=分行号
    }
}
