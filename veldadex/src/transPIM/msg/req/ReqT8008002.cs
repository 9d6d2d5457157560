using veldadex.trans.msg.req;

namespace veldadex.transPIM.msg.req
{
   /// <summary>
    ///请求文档中黄金产品:(操作类型)
    /// </summary>
    public class ReqT8008002 : ReqBase
    {
        /// <summary>
        /// 客户id
        /// </summary>
        public string customer_id = "";
        /// <summary>
        /// 业务类别代码(1:积存金。2:定存金、3:实物金)
        /// </summary>
        public string business_kind_code = "";

         
    }
}
