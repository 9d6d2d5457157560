/**************************************************
 * 文件名：RspT8200231.cs
 * 
 * 功能说明：爱定投定投方案列表查询响应对象
 **************************************************/
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.transAIPGS.msg.rsp
{
    /// <summary>
    /// Response listing investment plans: one product code and name, plus alm_protocol_prod,
    /// created empty when the object is built, for the protocol product rows.
    /// </summary>
    public class RspT8200231 : RspBase
    {

        public string aip_prod_code = "";           //定额定投产品编码
        public string aip_prod_name = "";         //定额定投产品名称
        public ArrayListMsg alm_protocol_prod = new ArrayListMsg();  //协议产品信息列表

    }
}
