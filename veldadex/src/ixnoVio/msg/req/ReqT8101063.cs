/*
 * Request message with a single field, the recharge account number, which defaults to an empty
 * string; the constructor adds no setup of its own.
 */
using System.Windows.Forms;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using msg = veldadex.trans.msg;
namespace veldadex.ixnoVio.msg.req
{
    public class ReqT8101063 : ReqBase
    {
        /// <summary>
        /// 充值账户账号
        /// </summary>
        public string accountNo = "";
        /// <summary>
        /// 构造函数
        /// </summary>
        public ReqT8101063()
        {
        }
    }
}
