/*
 * A response describing one branch: its ID, name and level, parent branch, an upper limit,
 * address, head, memo, bank and city codes, self-branch indicator and settlement account. It also
 * carries four lists for menu info, special rights, contacts and managers, each created empty.
 */
namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 品种信息复合表
    /// </summary>
   public class RspT8909011:RspBase
    {
        public int oper_flag = 0;                               //操作成功标志
        public string branch_id = "";                           //机构号
        public string branch_name = "";                         //机构名称
        public string branch_level = "";                        //机构级别
        public string parent_branch_id = "";                    //上级机构代码
        public string parent_branch_name = "";                  //上级机构名称
        /// <summary>
        /// upper_limit is text, not a number, so it must be parsed before any limit check.
        /// </summary>
        public string upper_limit = "";                         //上限
        public string address = "";                             //地址
        public string header = "";                              //负责人
        public string memo = "";                                //备注
        public string bank_no = "";                             //银行代码
        public string city_code = "";                           //城市代码
        /// <summary>
        /// A yes/no indicator held as a string whose encoding the sender decides.
        /// </summary>
        public string is_self_bank = "";                        //是否自支行
        public string settle_account_no = "";                   //结算资金账户
        public ArrayListMsg alm_menu_info = new ArrayListMsg();             //品种信息
        public ArrayListMsg alm_branch_spec_right = new ArrayListMsg();     //机构特殊权限
        public ArrayListMsg alm_contact_info = new ArrayListMsg();          //机构联系方式信息
        public ArrayListMsg alm_ic_manager = new ArrayListMsg();            //引导员信息
    }
}
