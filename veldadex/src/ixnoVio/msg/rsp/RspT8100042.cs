/**************************************************
 * 文件名：RspT8100042.cs
 * 
 * 功能说明：无纸化交易即时行情查询响应对象
 **************************************************/
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;


namespace veldadex.ixnoVio.msg.rsp
{
    /// <summary>
    /// Live quote response holding one price as a double; it reads 0 until set, so a zero can also
    /// mean no value was received.
    /// </summary>
    public class RspT8100042:RspBase
    {
        public double price = 0;                            // 价格
    }

}
