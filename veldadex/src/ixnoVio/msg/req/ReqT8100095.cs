/*
 * Request message holding a delivery-review sequence number and an account number, both plain
 * strings that default to empty rather than null.
 */
using System.Windows.Forms;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using msg = veldadex.trans.msg;
namespace veldadex.ixnoVio.msg.req
{
    public class ReqT8100095 : ReqBase
    {
        /// <summary>
        /// 交割审核标识
        /// </summary>
        public string seq_no = "";
        public string account_no = "";

        /// <summary>
        /// 构造函数
        /// </summary>
        public ReqT8100095()
        {
        }
    }
}
