/*
 * Request message whose payload is the alm_ds_list list, created empty.
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 以下是根据类型体系自动生成的请求应用包类定义
    /// </summary>
    public class ReqT6027 : ReqBase
    {
        public int oper_flag = 0;
        public ArrayListMsg alm_ds_list = new ArrayListMsg();
    }
}
