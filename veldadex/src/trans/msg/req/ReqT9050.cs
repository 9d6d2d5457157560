/*
 * Request for the maximum account number. oper_flag sets the query mode, and the account, type and
 * self-login fields narrow the lookup.
 */
namespace veldadex.trans.msg.req
{
    public class ReqT9050 : ReqBase
    {
        /// <summary>
        /// 获取帐户账号最大值
        /// </summary>
        public ReqT9050()
        {

        }

        public int oper_flag        = 0;   //查询方式
        public string acct_no       = "";  //交易账号
        public string acct_type     = "";  //交易账号类型
        public string cust_type_id  = "";  //会员类型
        public string self_login	= "";//自助登陆
    }
}
