/**************************************************
 * 文件名：ReqT8100027.cs
 * 
 * 功能说明：无纸化交易查询及打印纸质交易记录凭单请求对象
 **************************************************/
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.req
{
    /// <summary>
    /// Request message for querying transaction records and printing paper slips. seq_no selects a
    /// single record, while start_date and end_date select a range; dates are plain strings and are
    /// not checked for format here.
    /// </summary>
    public class ReqT8100027:ReqBase
    {
        public string customer_type = "";                   // 账户类型
        public string yanyin_type = "";                     // 验印证件类型
        public string yanyin_num = "";                      // 验印证件号码
        public string account_no = "";                      // 贵金属账号
        public string service_type = "";                    // 业务类别
        public string seq_no = "";                          // 流水号   当查询单笔客户交易流
        public string start_date = "";                      // 起始日期 当查询交易流水时使用
        public string end_date = "";                        // 截至日期 当查询交易流水时使用
        public string assistant_id = "";                    // 经办人
        public string exch_pwd = "";                        // 证券交易密码
        public string is_checkpwd = "";                     // 交验密码标识
        /// <summary>
        /// Paging starts at page 1 with page_count 0, so a caller must set page_count to send any
        /// page size other than zero.
        /// </summary>
        public int page_num = 1;                            // 本次页码-服务器返回
        public int page_count = 0;                          // 每页显示多少条数据
    }

}
