/*
 * Request message for transaction 5108, the offline outbound business. It adds the filter fields
 * to ReqBase, and each string starts empty.
 */
namespace veldadex.trans3.msg.req
{
	/// <summary>
    /// [ 2005.08.09  1.6.3  增加线下出库请求 业务功能修改整理接口 
	/// </summary>
	public class ReqT5108:veldadex.trans.msg.req.ReqBase
	{
        /// <summary>
        /// 0.客户某个日期出库业务统计 1.机构某个日期出库业务统计
        /// </summary>
		public int     oper_flag=0;
		/// <summary>
		/// The remaining fields are strings that start empty, and oper_flag starts at 0, the
		/// customer statistics case.
		/// </summary>
		public string  lend_check_no="";
		public string  lend_flag="";

		public string  c_local_lend_no="";

		public string  c_lend_stat="";
		public string  check_stat="";
		public string  start_date="";
		public string  end_date="";
		public string  in_cust_id="";
		public string  out_cust_id="";
		public string  local_serial_no="";
		public string  app_exch_date="";
	}
}
