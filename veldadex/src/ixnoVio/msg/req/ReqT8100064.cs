/*
 * Query request filtered by customer type, customer ID and account number over a start and end
 * date, all strings starting empty.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.req
{
    //委托成交查询接口
    public class ReqT8100064 : ReqBase
    {
        public string customer_type = "";	//客户类型
        public string cust_id = "";		//客户ID
        public string account_no = "";		//实盘账号
        public string start_date = "";         //开始时间
        public string end_date = "";           //结束时间

        public ReqT8100064()
        {

        }

    }
    
}
