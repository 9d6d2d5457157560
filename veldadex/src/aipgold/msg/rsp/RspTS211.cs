/*
 * Response body for the published-price query; it adds only oper_flag to RspBase.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.aipgold.msg.rsp
{
    /// <summary>
    /// 查询关键公布价格
    /// 响应类
    /// </summary>
    public class RspTS211 : RspBase
    {
        public int	    oper_flag = 0;	 
        public RspTS211():base()
        {
        }		
    }
}
