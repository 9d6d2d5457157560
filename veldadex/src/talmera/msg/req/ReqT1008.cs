/**************************************************
 * 文件名：ReqT1008.cs
 * 
 * 功能说明：新邮储金账机构网点请求对象
 **************************************************/
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.talmera.msg.req
{
    /// <summary>
    /// Branch-outlet request. oper_flag is an int that starts at 0, and main_acct_no, like the
    /// other strings, is sent as empty text unless it is set.
    /// </summary>
    public class ReqT1008:ReqBase
    {
        public int oper_flag = 0;       //查询操作标记|0:本行查询 1:它行查询
        public string branch_id = "";   //机构编号
        public string acct_no = "";     //贵金属储蓄账户
        public string main_acct_no = "";
    }

}
