namespace veldadex.trans.msg.req
{
	/// <summary>
	/// ReqT8007 的摘要说明。
	/// </summary>
	public class ReqT8007 : ReqBase
	{
        /// <summary>
        /// Zero unless the caller sets it before sending.
        /// </summary>
        public int oper_flag = 0;
        
        public ReqT8007()
		{
        }
	}
}
