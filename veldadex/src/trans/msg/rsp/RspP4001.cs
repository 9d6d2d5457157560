using veldadex.comm;

//P4001	期货订单报盘
namespace veldadex.trans.msg.rsp
{
    public class RspP4001 : RspBase
    {
        /// <summary>
        /// The new modifier hides RspBase's oper_flag. Code holding an RspBase reference sees the
        /// base member, not this 1.
        /// </summary>
        public new int oper_flag = 1;	//操作标志
        public string client_serial_no = "";	//客户内部订单编号
        public string local_order_no = "";	//交易所报单号
    }
}
