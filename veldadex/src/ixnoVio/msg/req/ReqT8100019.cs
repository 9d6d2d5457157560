/*
 * Request message built on ReqBase that identifies a customer by type, signature-check info and
 * code, plus a delegation number; every field starts empty.
 */
using veldadex.trans.msg.req;
using veldadex.trans.msg;

namespace veldadex.ixnoVio.msg.req
{
    public class ReqT8100019 : ReqBase
    {
        public string customer_type = "";//客户类型
        public string yanyin_type = "";//验印信息类型
        public string yanyin_num = "";//验印信息号码
        public string account_no = "";//客户编码
        public string seq_no = "";//交易委托编号
        public string impower_assistant_id = "";//被授权分理处交接人
    }
}
