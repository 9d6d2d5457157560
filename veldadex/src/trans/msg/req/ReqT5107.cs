using veldadex.comm;               //系统参数类
using veldadex.control;                //控件库
using veldadex.control.query;          //查询控件对象实现
using veldadex.dbcache;                //数据缓存表
using veldadex.trans.msg.rsp;          //响应类

namespace veldadex.trans.msg.req
{
    /// <summary>
    /// Loan request; every filter starts as an empty string, and the dates are strings in a format
    /// the fields do not fix.
    /// </summary>
    public class ReqT5107 : ReqBase
    {
        #region 请求参数

        /// <summary>
        /// 操作方式
        /// </summary>
        public int oper_flag = 0;


        /// <summary>
        /// 借货类型
        /// </summary>
        public string lend_type = "";

        /// <summary>
        /// 借货单号
        /// </summary>
        public string lend_no = "";

        /// <summary>
        /// 本地借货单号
        /// </summary>
        public string local_lend_no = "";


        /// <summary>
        /// 开始日期
        /// </summary>
        public string start_date = "";

        /// <summary>
        /// 结束日期
        /// </summary>
        public string end_date = "";

        /// <summary>
        /// 借入客户号
        /// </summary>
        public string in_cust_id = "";

        /// <summary>
        /// 借出客户号
        /// </summary>
        public string out_cust_id = "";
        #endregion
    }
}
