using veldadex.trans.msg;

namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 修改定时任务(6007)
	/// </summary>
	public class ReqT6007 : ReqBase
	{
		public int oper_flag = 0;
        /// <summary>
        /// Task entries go in this list, which starts empty.
        /// </summary>
        public ArrayListMsg alm_ds_list = new ArrayListMsg();
		/// <summary>
		/// 构造函数
		/// </summary>
		public ReqT6007()
		{
		}
	}
}
