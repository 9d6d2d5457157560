using veldadex.comm;

//网上交易系统修改私有信息 响应
namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// Declares only oper_flag beyond the inherited response members.
    /// </summary>
    public class RspT9082 : RspBase
    {
        public int oper_flag = 0;	//操作标志
    }
}
