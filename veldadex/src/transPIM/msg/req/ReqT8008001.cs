using System.Windows.Forms;
using System.Drawing.Drawing2D;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.transPIM.msg.req
{
    /// <summary>
    /// All nine fields are strings that start empty, and the class adds nothing else to ReqBase.
    /// </summary>
    public class ReqT8008001 : ReqBase
    {
        /// <summary>
        /// 客户类型
        /// </summary>
        public string customer_type = "";
        /// <summary>
        /// 网点号
        /// </summary>
        public string branch_id = "";
        /// <summary>
        /// 客户编号
        /// </summary>
        public string customer_id = "";
        /// <summary>
        /// 客户名称
        /// </summary>
        public string customer_name = "";
        /// <summary>
        /// 证件类型
        /// </summary>
        public string cert_type = "";
        /// <summary>
        /// 证件号码
        /// </summary>
        public string cert_num = "";
        /// <summary>
        /// 交易编码
        /// </summary>
        public string gold_exch_no = "";
        /// <summary>
        /// 交易级别
        /// </summary>
        public string customer_level = "";
        /// <summary>
        /// 状态
        /// </summary>
        public string account_state = "";
    }
}
