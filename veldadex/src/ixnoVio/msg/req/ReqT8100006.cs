using veldadex.trans.msg;
using veldadex.trans.msg.req;
namespace veldadex.ixnoVio.msg.req
{
    /// <summary>
    /// 买入黄金业务委托
    /// </summary>
    public class ReqT8100006 : ReqBase
    {
        /// <summary>
        /// 客户类型
        /// </summary>
        public string customer_type = "";
        /// <summary>
        /// 验印方式
        /// </summary>
        public string yanyin_type = "";
        /// <summary>
        /// 验印编号
        /// </summary>
        public string yanyin_num = "";
        /// <summary>
        /// 客户账号
        /// </summary>
        public string account_no = "";
        /// <summary>
        /// 存放产品信息的HashtableMsg对象
        /// 产品列表结构
        /// </summary>
        public HashtableMsg product_list = new HashtableMsg();
        /// <summary>
        /// 转入客户姓名
        /// </summary>
        public string in_customer_name = "";
        /// <summary>
        /// 转入客户账号
        /// </summary>
        public string in_account_no = "";
        /// <summary>
        /// 是否校验交易密码
        /// </summary>
        public string is_checkpwd = "";
        /// <summary>
        /// 交易密码
        /// </summary>
        public string exch_pwd = "";
        /// <summary>
        /// 交易流水号
        /// </summary>
        public string seq_no = "";
        /// <summary>
        /// 经纪业务代码
        /// </summary>
        public string broker_id = "";

        /// <summary>
        /// The product list starts empty and must be filled before sending; the in_ fields name the
        /// receiving customer and account.
        /// </summary>
        public ReqT8100006()
        {
        }
    }
}
