/*
 * Request fields for signing or cancelling an account pairing, identified by account, transfer
 * flow number and match number.
 */
namespace veldadex.talmera.msg.req
{
    public class ReqT8918113 : veldadex.trans.msg.req.ReqBase
    {
        public string acct_no = "";                 //客户交易账户
        public string match_flow_id = "";           //当前行99转账流水号
        public string flag = "";                    //操作类型  1签订 2解除
        public string match_no = "";                //配对编号
        public string pwd = "";                     //签订密码
    }
}
