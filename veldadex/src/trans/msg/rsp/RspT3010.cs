namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 出金申请 响应
    /// </summary>
    public class RspT3010 : RspBase
    {
        public ArrayListMsg alm_custtype_list = new ArrayListMsg();
    }
}
