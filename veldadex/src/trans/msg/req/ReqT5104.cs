/*
 * A query request for pledge registrations, filtered by two registration numbers, a start and end
 * date, and the pledgee and pledgor customers; every filter defaults to an empty string.
 */
namespace veldadex.trans.msg.req
{
    public class ReqT5104:ReqBase
    {
        public int oper_flag = 0;                       //操作成功标志
        public string impawn_no = "";                   //质押登记编号
        public string local_impawn_no = "";             //内部质押登记号
        public string start_date = "";                  //起始日期
        public string end_date = "";                    //截止日期
        public string in_cust_id = "";                  //质权人客户
        public string out_cust_id = "";                 //出质人客户

    }
}
