using System.Windows.Forms;
using System.Drawing.Drawing2D;
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.req
{
    /// <summary>
    /// 云平台从机构编号信息维护（新增
    ///group_id从机构编号
    ///group_type从机构类别
    ///group_name从机构名称
    /// </summary>
    public class ReqT8101031 : ReqBase
    {
        /// <summary>
        /// 从机构编号
        /// </summary>
        public string group_id = "";
        /// <summary>
        /// 从机构类别
        /// </summary>
        public string group_type = "";
        /// <summary>
        /// 从机构名称
        /// </summary>
        public string group_name = "";
    }
}
