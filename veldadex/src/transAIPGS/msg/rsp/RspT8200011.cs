/**************************************************
 * 文件名：RspT8200011.cs
 * 
 * 功能说明：爱定投计划详情查询响应对象
 **************************************************/
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.transAIPGS.msg.rsp
{
    /// <summary>
    /// Plan detail response; the counts and weights are typed as numbers here but listed as strings
    /// in the field spec below.
    /// </summary>
    public class RspT8200011 : RspBase
    {

        public string protocol_id = "";             //协议号
        public string customer_id = "";             //客户编号
        public string account_no = "";              //托管人账户
        public string aip_prod_code = "";           //定额定投产品编码
        public string aip_prod_name = "";           //定额定投产品名称
        public int aip_mode = 0;                //定投方式
        public double aip_amount = 0;               //定投金额
        public int aip_periods = 0;             //定投期数
        public double accu_deduct_bal = 0;          //累计已扣款
        public double refer_price = 0;              //上次参考价
        public double refer_surplus = 0;            //上次克重剩余
        public int deduct_times = 0;                //成功扣款次数
        public int plan_stat = 0;               //计划状态
        public string o_date = "";                  //委托日期
        public string m_date = "";                  //开户日期
        public string end_exch_date = "";           //预计到期日期
        public double curr_amt = 0;                 //当前克重
        public double curr_can_use = 0;             //可用克重
        public double sell_froz_amt = 0;            //卖约冻结克重
        public double impawn_froz_amt = 0;          //质押冻结克重
        public double accu_buy_amt = 0;             //累计买入克重
        public double accu_sell_amt = 0;            //累计卖出克重
        public double accu_sell_bal = 0;            //累计卖出金额
        public ArrayListMsg alm_aip_plan = new ArrayListMsg();  //爱定投计划明细列表
        //页码信息
        public int Page_num = 1; // 页码 1
        public int Page_count = 100; //每页显示记录数 100
        public int Return_count = 0; // 亲求返回记录数 200
        public int All_page_num = 0; // 总页数 205
        public int All_count = 0; // 总记录数 206

        /// <summary>
        /// protocal_flag has no entry in the field spec below.
        /// </summary>
        public int protocal_flag = 0;
        /*
              协议号|protocol_id|S|10|M|无|
              客户编号|customer_id|S|15|M|无|
              托管人账户|account_no|S|30|M|无|
              定额定投产品编码|aip_prod_code|S|20|M|无|
              定额定投产品名称|aip_prod_name|S|40|M|无|
              定投方式|aip_mode|S|1|M|无|
              定投金额|aip_amount|S|19|M|无|
              定投期数|aip_periods|S|6|M|无|
              累计已扣款|accu_deduct_bal|S|19|M|无|
              上次参考价|refer_price|S|9|M|无|
              上次克重剩余|refer_surplus|S|30|M|无|
              成功扣款次数|deduct_times|S|7|M|无|
              计划状态|plan_stat|S|2|M|无|
              委托日期|o_date|S|8|M|无|
              开户日期|m_date|S|8|M|无|
              预计到期日期|end_exch_date|S|8|M|无|
              当前克重|curr_amt|S|30|M|无|
              可用克重|curr_can_use|S|30|M|无|
              卖约冻结克重|sell_froz_amt|S|30|M|无|
              质押冻结克重|impawn_froz_amt|S|30|M|无|
              累计买入克重|accu_buy_amt|S|30|M|无|
              累计卖出克重|accu_sell_amt|S|30|M|无|
              累计卖出金额|accu_sell_bal|S|19|M|无|
              爱定投计划明细列表|alm_aip_plan|AL|92|M|无|
              */
    }
}
