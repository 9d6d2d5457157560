/*
 * Request message derived from ReqBase; its three type fields default to empty strings.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.req
{
	/// <summary>
    /// 8101011: 证件类型代码表查询;
	/// </summary>	
	public class ReqT8101011:ReqBase
	{
        public string type_id = ""; //TYPE_ID,
        public string type_code = ""; //TYPE_CODE,
        public string type_name = ""; //TYPE_NAME,

        public ReqT8101011()
		{
		}
	}
}
