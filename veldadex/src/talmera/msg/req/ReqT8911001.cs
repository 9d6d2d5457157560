/**************************************************
 * 文件名：ReqT8911001.cs
 * 
 * 功能说明：邮政储蓄转指定账户请求对象
 **************************************************/
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.talmera.msg.req
{
    /// <summary>
    /// Request to transfer to a designated account. flag is a text code rather than a number, so
    /// the values noted beside it must be set as strings such as "0" or "1".
    /// </summary>
    public class ReqT8911001:ReqBase
    {
        public string acct_no = "";                     // 贵金属账户
        public string prod_no = "";                     // 产品编码
        public string flag = "";                        // 转账存取类型，登帐的0代表是转账登记，购物送现金的1代表,出金1,入金0
    }

}
