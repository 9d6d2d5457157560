using veldadex.trans.msg.req;
using veldadex.trans.msg;

namespace veldadex.ixnoVio.msg.req
{
    public class ReqT8100008 : ReqBase
    {
        public string customer_type = "";//客户类型
        public string yanyin_type = "";//验印信息类型
        public string yanyin_num = "";//验印信息号码
        public string account_no = "";//客户编码
        /// <summary>
        /// Products to pick up, as a keyed list.
        /// </summary>
        public HashtableMsg product_list = new HashtableMsg();//交易信息详细
        public string order_branch_date = "";//预约分理处日期
        public string order_pickup_branch_id = "";//预约提货支行
        public string pickup_pd = "";//提货箱
        public string exch_pwd = "";//预约提货密码
        /// <summary>
        /// Flags use "0" for no and "1" for yes; exch_pwd applies when is_checkpwd is "1".
        /// </summary>
        public string is_checkpwd = "";//是否需要提货密码[0 否;1 是]
        /// <summary>
        /// The agency name and ID fields apply when is_agency is "1".
        /// </summary>
        public string is_agency = "";//是否委托[0 否;1 是]
        public string agency_name = "";//委托人姓名
        public string agency_papers = "";//委托人其他证件
        public string agency_card = "";//委托人身份证
    }
}
