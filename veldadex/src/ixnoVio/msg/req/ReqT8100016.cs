/**************************************************
 * 文件名：ReqT8100016.cs
 * 
 * 功能说明：无纸化交易账户冻结请求对象
 **************************************************/
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.req
{
    /// <summary>
    /// Request message for freezing holdings on an account. The single-item fields (product_id,
    /// product_num, weight) sit beside product_list, which holds several items; every field starts
    /// empty or at zero.
    /// </summary>
    public class ReqT8100016:ReqBase
    {
        public string freeze_type = "";             // 冻结类型
        public string start_date = "";              // 冻结起始日期
        public string end_date = "";                // 冻结结束日期
        public string account_no = "";              // 交易账号
        public string product_type = "";            // 产品种类
        public string product_id = "";              // 产品编码
        public int product_num = 0;             // 冻结数量
        public string product_name = "";            // 产品名称
        public double weight = 0;                   // 产品重量
        /// <summary>
        /// Created when the object is built, so a request always carries a list object, empty
        /// unless items are added.
        /// </summary>
        public HashtableMsg product_list = new HashtableMsg();     // 添加冻结物品列表
        public string reason = "";                  // 冻结事由
        public string impower_assistant_id = "";    // 经办人 
    }

}
