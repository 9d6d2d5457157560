/*
 * Request message for T7011 that adds only an operation flag.
 */
using veldadex.comm;

//管理员权限修改
namespace veldadex.trans.msg.req
{
    public class ReqT7011 : ReqBase
    {
        public int oper_flag = 0;	//操作标志
    }
}
