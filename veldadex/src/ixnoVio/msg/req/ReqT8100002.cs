namespace veldadex.ixnoVio.msg.req
{
    /// <summary>
    /// 开立账户
    /// </summary>
    public class ReqT8100002:veldadex.trans.msg.req.ReqBase
    {
        /// <summary>
        /// 交易账号/卡号
        /// </summary>
        public string account_no = "";
        /// <summary>
        /// 客户姓名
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
        /// 账户密码
        /// </summary>
        public string account_pwd = "";
        /// <summary>
        /// 查询密码
        /// </summary>
        public string exch_pwd = "";
        /// <summary>
        /// 客户类型
        /// </summary>
        public string customer_type = "";
        /// <summary>
        /// 联系人
        /// </summary>
        public string contacter = "";
        /// <summary>
        /// 联系人证件类型
        /// </summary>
        public string contacter_cert_type = "";
        /// <summary>
        /// 联系人证件类型
        /// </summary>
        public string yanyin_type = "";
        /// <summary>
        /// 联系人证件号码
        /// </summary>
        public string contacter_cert_num = "";
        /// <summary>
        /// 经办人姓名
        /// </summary>
        public string exec_name = "";
        /// <summary>
        /// 经办人证件类型
        /// </summary>
        public string exec_cert_type = "";
        /// <summary>
        /// 经办人证件号码
        /// </summary>
        public string exec_cert_num = "";
        /// <summary>
        /// 联系人证件号码
        /// </summary>
        public string yanyin_num = "";
    }
}
