/*
 * Response to the order information query: a protocol id, a sequence number and a customer name,
 * each an empty string until set.
 */
using veldadex.trans.msg.rsp;
using veldadex.trans.msg;

namespace veldadex.transAIPGS.msg.rsp
{
    /// <summary>
    /// 委托信息查询返回
    /// </summary>
    public class RspT8200013 : RspBase
    {

        public string protocol_id = "";
        public string seq_no = "";
        //只返回买入的客户姓名
        public string customer_full_name = "";

        public RspT8200013()
            : base()
        {
            
        }

    }
}
