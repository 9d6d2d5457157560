/*
 * Response adding a string take_money, empty unless set.
 */
namespace veldadex.talmera.msg.rsp
{
	public class RspT805101: veldadex.trans.msg.rsp.RspBase
    {
        public string take_money="";
    }
}
