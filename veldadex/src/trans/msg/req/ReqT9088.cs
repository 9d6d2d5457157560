namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 递延补偿费率查询 请求
    /// </summary>
    public class ReqT9088 : ReqBase
    {
        /// <summary>
        /// The request carries only a date range, with both bounds as strings.
        /// </summary>
        public int oper_flag = 0;
        public string start_date = "";  //开始日期
        public string end_date = "";    //结束日期
    }
}
