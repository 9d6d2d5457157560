/*
 * Request derived from ReqBase whose product details are all strings, including numeric-looking
 * ones such as productNum and productPrice. It also holds an ArrayListMsg created with each
 * instance.
 */
using System;

using veldadex.trans.msg;
using veldadex.trans.msg.req;

#region 8101068
namespace veldadex.ixnoVio.msg.req
{
    public class ReqT8101068 : ReqBase
    {
        public String productId = "";
        public String productName = "";
        public String productNum = "";
        public String sellType = "";
        public String productInterest = "";
        public String productPrice = "";
        public String productPicture = "";
        public ArrayListMsg product_list = new ArrayListMsg();
        public String accountNo = "";
    }
}
#endregion
