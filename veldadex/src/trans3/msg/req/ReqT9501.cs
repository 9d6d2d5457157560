using veldadex.trans.msg.req;

namespace veldadex.trans3.msg.req
{
    /// <summary>
    /// 取款申请－密码修改
    /// </summary>
    public class ReqT9501 : ReqBase {
        /// <summary>
        /// 操作类型    1－定期转活期 2－定期销户 9－修改
        /// </summary>
        public int oper_flag = 0;

        /// <summary>
        /// 原来的取款申请单号
        /// </summary>
        public string sheet_no = "";

        /// <summary>
        /// 客户账号
        /// </summary>
        public string acct_no = "";

        /// <summary>
        /// 新的取款密码
        /// </summary>
        public string new_take_pwd = "";

        /// <summary>
        /// Leaves every field at its default, so oper_flag stays 0, matching none of the listed
        /// codes, and the strings stay empty until the caller assigns them.
        /// </summary>
        public ReqT9501() {
        }
    }
}
