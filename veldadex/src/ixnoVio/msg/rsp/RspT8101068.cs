/*
 * Response message that adds an error description and the errProdNoAlm list to RspBase; both start
 * empty.
 */
using veldadex.trans.msg.rsp;
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.rsp
{
    public class RspT8101068 : RspBase
    {
        public string errorMsg = "";         //错误信息描述
        public ArrayListMsg errProdNoAlm = new ArrayListMsg();
    }
}
