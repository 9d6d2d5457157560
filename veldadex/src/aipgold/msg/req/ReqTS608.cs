using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.aipgold.msg.req
{
	public class ReqTS608:ReqBase
	{
		/// <summary>
		/// 操作方式       0 生成aip 汇总清算表 1 打印aip 汇总清算表
		/// </summary>
		public int oper_flag = 0;
        /// <summary>
        /// 账号
        /// </summary>
        public string account_no = "";

        /// <summary>
        /// Stays "" unless set.
        /// </summary>
        public string entr_source = "";
	}
}
