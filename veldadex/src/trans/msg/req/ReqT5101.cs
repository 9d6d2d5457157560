namespace veldadex.trans.msg.req
{
    /// <summary>
    /// Also the base of veldadex.talmera.msg.req.ReqT5101, which redeclares take_mode, so a
    /// subclass instance carries two separate take_mode fields. Every field starts empty except
    /// oper_flag, which starts at 0. app_amount is a string even though it holds a quantity.
    /// </summary>
    public class ReqT5101 : ReqBase
    {
        /// <summary>
        /// 操作标志
        /// </summary>
        public int oper_flag = 0;
        /// <summary>
        /// 本地提货单号
        /// </summary>
        public string local_sheet_no = "";
        /// <summary>
        /// 提货单号
        /// </summary>
        public string sheet_no = "";
        /// <summary>
        /// 账号
        /// </summary>
        public string acct_no = "";
        /// <summary>
        /// 客户号
        /// </summary>
        public string cust_id = "";
        /// <summary>
        /// 品种代码
        /// </summary>
        public string variety_id = "";
        /// <summary>
        /// 申请数量
        /// </summary>
        public string app_amount = "";
        /// <summary>
        /// 城市代码
        /// </summary>
        public string city_code = "";
        /// <summary>
        /// 仓库代码
        /// </summary>
        public string stor_id = "";
        /// <summary>
        /// 提货人
        /// </summary>
        public string take_man = "";
        /// <summary>
        /// 证件类型
        /// </summary>
        public string cert_type_id = "";
        /// <summary>
        /// 证件号码
        /// </summary>
        public string cert_num = "";
        /// <summary>
        /// 提货密码
        /// </summary>
        public string app_pwd = "";
        /// <summary>
        /// 申请记录
        /// </summary>
        public string app_record = "";
        /// <summary>
        /// 提货日期
        /// </summary>
        public string take_date = "";
        /// <summary>
        /// 开始日期
        /// </summary>
        public string start_date = "";
        /// <summary>
        /// 结束日期
        /// </summary>
        public string end_date = "";
        public string lend_check_no = "";
        /// <summary>
        /// 提货方式
        /// </summary>
        public string take_mode = "";
        /// <summary>
        /// 申请交易日期
        /// </summary>
        public string app_exch_date = "";
    }
}
