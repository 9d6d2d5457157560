namespace veldadex.ixnoVio.msg.req
{
    /// <summary>
    /// 兑换账号查询
    /// </summary>
    public class ReqT8100013:veldadex.trans.msg.req.ReqBase
    {
        /// <summary>
        /// 客户类型
        /// </summary>
        public string customer_type = "";
        /// <summary>
        /// 证件类型
        /// </summary>
        public string yanyin_type = "";
        /// <summary>
        /// 证件号码
        /// </summary>
        public string yanyin_num = "";
        /// <summary>
        /// 交易账号/卡号
        /// </summary>
        public string account_no = "";
        /// <summary>
        /// 转入商品类型
        /// </summary>
        public string product_type = "";
        /// <summary>
        /// 转入商品编号
        /// </summary>
        public string product_id = "";
        /// <summary>
        /// 转入商品名称
        /// </summary>
        public string product_name = "";
        /// <summary>
        /// 转入商品数量
        /// </summary>
        public int product_num = 0;
        /// <summary>
        /// 转出商品列表
        /// </summary>
        public veldadex.trans.msg.HashtableMsg transproduct_list = new veldadex.trans.msg.HashtableMsg();
        /// <summary>
        /// 转入商品列表
        /// </summary>
        public veldadex.trans.msg.HashtableMsg goalproduct_list = new veldadex.trans.msg.HashtableMsg();
        /// <summary>
        /// 是否检查交易密码
        /// </summary>
        public string is_checkpwd = "";
        /// <summary>
        /// 查询密码
        /// </summary>
        public string exch_pwd = "";
    }
}
