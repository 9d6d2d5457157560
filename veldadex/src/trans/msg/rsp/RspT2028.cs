using veldadex.comm;

//批量银项冲正 响应
namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// Declares only oper_flag beyond the inherited response members.
    /// </summary>
    public class RspT2028 : RspBase
    {
        public int oper_flag = 0;	//操作标志
    }
}
