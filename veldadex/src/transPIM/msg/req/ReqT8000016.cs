using veldadex.trans.msg.req;

namespace veldadex.transPIM.msg.req
{
    /// <summary>
    /// 密码修改请求
    /// </summary>
    public class ReqT8000016 : ReqBase
    {

        /// <summary>
        /// Every string defaults to "", so a field the caller does not set is still present but
        /// empty.
        /// </summary>
        public string customer_type = "";
        public string account_no = "";
        public string exch_pwd = "";
        public string is_ver_pwd = "";
        //产品大类,区分账接口
        public string business_kind_code = "";
        /// <summary>
        /// 当前页
        /// </summary>
        // 非必须
        public int page_num = 1;
        /// <summary>
        /// 用户记录数
        /// </summary>
        //非必须 默认全返回
        public int page_count = 1000;

        public ReqT8000016()
            : base()
        {

        }
    }
}
