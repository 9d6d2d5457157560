/**************************************************
 * 文件名：ReqT8000014.cs
 * 
 * 功能说明：客户基本信息综合查询请求对象
 **************************************************/
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.transPIM.msg.req
{
    /// <summary>
    /// Customer info query request. customer_type defaults to "3" because paperless accounts draw
    /// no personal or institution split; account_no is the only query key.
    /// </summary>
    public class ReqT8000014:ReqBase
    {
        public string customer_type = "3";        // 客户类型   查询原因：无纸化没有个人和机构的判断，故给3
        public string account_no = "";            // 账户信息   查询原因：在无纸化客户账户查询中，查询条件只可以是账号
        public string business_kind_code = "";    // 业务种类编码 查询原因：参照金交通用查询接口NegRennovelGeneralQueryCustomer
        public string broker_id = "";             // 经纪人ID
        /// <summary>
        /// Per its comment, query_flag is sent empty.
        /// </summary>
        public string query_flag = "";            // 查询标识   查询原因：1003修改了 是否收费的标识 不上送传承统 传为空
    }

}
