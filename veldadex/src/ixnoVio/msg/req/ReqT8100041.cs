using System.Windows.Forms;
using System.Drawing.Drawing2D;
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.req
{
    /// <summary>
    /// 查询从机构类别下拉选款8100041
    /// </summary>
    public class ReqT8100041 : ReqBase
    {
        /// <summary>
        /// 从机构编号
        /// </summary>
        public string group_id = "";
    }
}
