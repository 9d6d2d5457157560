/**************************************************
 * 文件名：RspT8200121.cs
 * 
 * 功能说明：爱定投取款查询-(取款流水_综合查询)响应对象
 **************************************************/
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.transAIPGS.msg.rsp
{
    /// <summary>
    /// Response for the withdrawal-flow query. The single fields describe one withdrawal,
    /// alm_aip_take_flow holds the list of flows, and paging fields with capitalized names come
    /// last.
    /// </summary>
    public class RspT8200121 : RspBase
    {

        public string account_no = "";              //账户
        public string protocol_id = "";              //协议号
        public string aip_prod_code = "";              //定额定投产品编码
        public string aip_prod_name = "";              //定额定投产品名称
        public string pickup_prod_code = "";              //定额定投取款产品编码
        public string pickup_prod_name = "";              //定额定投取款产品名称
        /// <summary>
        /// The withdrawal grams, balancing difference and breach fee are doubles that start at 0;
        /// every other field, including the dates and times, is a string.
        /// </summary>
        public double app_amount = 0;              //取款克重
        public double add_bal = 0;                 //补双方差额
        /// <summary>
        /// agency_name, agency_papers and agency_card belong with is_agency, a text flag that is
        /// not checked against them here.
        /// </summary>
        public string is_agency = "";              //是否代他人取款
        public string agency_name = "";              //代取人姓名
        public string agency_papers = "";              //代取人证件类型
        public string agency_card = "";                //代取人证件号码
        /// <summary>
        /// The pickup branch's id, name, address and phone are four separate strings that start
        /// empty.
        /// </summary>
        public string order_pickup_branch_id = "";                //取款机构编码
        public string order_pickup_branch_name = "";                //取款机构名称
        public string order_pickup_branch_addr = "";                //取款机构地址
        public string order_pickup_branch_phone = "";                //取款机构联系电话
        public double order_breach_cost = 0;                //预约违约金
        /// <summary>
        /// trade_date, pickup_date and c_exch_time are separate strings, so a full timestamp needs
        /// the caller to combine the date and the time.
        /// </summary>
        public string trade_date = "";                //委托日期
        public string pickup_date = "";                //提货日期
        public string c_exch_time = "";                //委托时间
        public string pickup_state = "";                //取款状态
        public string local_sheet_no = "";                //银行交易流水
        public string term_type = "";              //渠道类型
        /// <summary>
        /// Created when the object is built, so reading it gives an empty list rather than null
        /// unless it is replaced.
        /// </summary>
        public ArrayListMsg alm_aip_take_flow = new ArrayListMsg();       //取款流水列表
        //页码信息
        public int Page_num = 1; // 页码 1
        /// <summary>
        /// Page_count starts at 100, unlike page_count in RspT8100031 and RspT8200044, so an
        /// unfilled response reports a page size of 100.
        /// </summary>
        public int Page_count = 100; //每页显示记录数 100
        /// <summary>
        /// Return_count, All_page_num and All_count start at 0. These names are capitalized, unlike
        /// the lowercase paging names in other responses, so any code that reads them by name must
        /// match the case.
        /// </summary>
        public int Return_count = 0; // 亲求返回记录数 200
        public int All_page_num = 0; // 总页数 205
        public int All_count = 0; // 总记录数 206
        /*
              账户|account_no|S|50|M|无|
              协议号|protocol_id|S|10|M|无|
              定额定投产品编码|aip_prod_code|S|20|M|无|
              定额定投产品名称|aip_prod_name|S|40|M|无|
              定额定投取款产品编码|pickup_prod_code|S|20|M|无|
              定额定投取款产品名称|pickup_prod_name|S|40|M|无|
              取款克重|app_amount|S|80|M|无|
              补双方差额|add_bal|S|15|M|无|
              是否代他人取款|is_agency|S|1|M|无|
              代取人姓名|agency_name|S|40|M|无|
              代取人证件类型|agency_papers|S|2|M|无|
              代取人证件号码|agency_card|S|20|M|无|
              取款机构编码|order_pickup_branch_id|S|10|M|无|
              取款机构名称|order_pickup_branch_name|S|100|M|无|
              取款机构地址|order_pickup_branch_addr|S|80|M|无|
              取款机构联系电话|order_pickup_branch_phone|S|50|M|无|
              预约违约金|order_breach_cost|S|19|M|无|
              委托日期|trade_date|S|8|M|无|
              提货日期|pickup_date|S|8|M|无|
              委托时间|c_exch_time|S|6|M|无|
              取款状态|pickup_state|S|1|M|无|
              银行交易流水|local_sheet_no|S|25|M|无|
              渠道类型|term_type|S|1|M|无|
              */
    }
}
