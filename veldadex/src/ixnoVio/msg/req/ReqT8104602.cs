/**************************************************
 * 文件名：ReqT8104602.cs
 * 
 * 功能说明：地区过滤查询请求对象
 **************************************************/
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.req
{
    /// <summary>
    /// Request for an area-filtered query; oper_flag starts at 0 and area_no empty, so unset fields
    /// are sent as zero and empty text.
    /// </summary>
    public class ReqT8104602:ReqBase
    {
        public int oper_flag = 0;
        public string area_no = "";
    }

}
