using veldadex.comm;
using System;

//现货现货入出库申请
namespace veldadex.trans.msg.req
{
    public class ReqT5031 : ReqBase
    {
        public int oper_flag = 0;	//操作标志
        public String sheet_r_no = "";	//入出库单号
        public String cust_id = "";	//客户编码	企业客户存货时,需录入客户编码
        public String stor_id = "";	//库点编码	指定库点编码
        public String exch_date = "";	//交割日期	存货时录入
        public String inout_date = "";	//入出日期	入出库日期
        public String inout_time = "";	//入出时间	格式:HHMMSS
        /// <summary>
        /// std_amt is a 64-bit integer, while real_amt and diff_amt are doubles. Comparing
        /// requested with actual quantities mixes integer and floating-point types.
        /// </summary>
        public Int64 std_amt = 0;	//入出库标准数量	要求入出库的总数量
        public String variety_id = "";	//品种编码
        public double real_amt = 0;	//实际入出的总数量	买入时存在差额,需对实际出入库的总数量批记
        public double diff_amt = 0;	//损溢数量
        public double inout_fee = 0;	//入出费用	买入时存在费用
        public String deputy_name = "";	//代理人姓名	个人客户存、取货时,需录入代理人姓名、证件类型和证件号码
        public String cert_type_id = "";	//证件类型
        public String cert_num = "";	//证件号码
        public String record_name = "";	//录入人
        public String check_name = "";	//验货人
        /// <summary>
        /// Starts as an empty list, so the request never carries a null detail field.
        /// </summary>
        public ArrayListMsg alm_stor_in_detail = new ArrayListMsg();	//入出库明细
    }
}
