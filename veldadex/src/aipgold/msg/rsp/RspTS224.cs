using veldadex.trans.msg;
using veldadex.trans.msg.rsp;


namespace veldadex.aipgold.msg.rsp
{
	/// <summary>
	/// 定投类型信息维护
	/// </summary>
	public class RspTS224 : RspBase
	{
        public int oper_flag = 0;

        public string aip_type = ""; //定投类别  
    
        public string type_name = ""; //定投类型名称
 
        /// <summary>
        /// Most limits arrive as strings, and AipGetType copies them over unparsed.
        /// </summary>
        public string fund_freeze_rate = ""; //资金冻结比例
     
        public string max_passive_amt = ""; //最大交易重量(单位:克)

        public string trans_stat = ""; //交易状态
            
        /// <summary>
        /// fare_mode and sell_for_take_rate are not copied by GetAipType.
        /// </summary>
        public string fare_mode = ""; //收费模式
  
        public string min_bal = ""; //最小委托金额

        public string step_bal = ""; //委托金额递增倍步数

        public string max_bal = ""; //最大委托金额

        public string min_weight = ""; //最小委托重量

        public string step_weight = ""; //委托重量递增倍步数

        public string max_weight = ""; //最大委托重量

        public double sell_for_take_rate = 0; //卖交收费比例

        public string remark = ""; //备注
 
        /// <summary>
        /// This mode decides whether the weight limits or the money limits apply to an order.
        /// </summary>
        public string aip_mode = ""; //定投委托模式 固定重量  固定金额
      
        public string back_min_weight = ""; //回收品最小委托重量 （单位 克） 

        public string back_step_weight = ""; //回收品重量递增倍步数 （单位 克） 

        public string back_max_weight = ""; //回收品重量递增倍步数 （单位 克） 

        public string back_min_bal = ""; //回收品最小委托金额 （单位 元）

        public string back_step_bal = ""; //回收品金额递增倍步数  （单位 元）

        public string back_max_bal = ""; //回收品最大委托金额 （单位 元）

        public string buy_min_weight = ""; //销售品最小委托重量 （单位 克） 

        public string buy_step_weight = ""; //销售品重量递增倍步数 （单位 克） 

        public string buy_max_weight = ""; //销售品重量递增倍步数 （单位 克） 

        public string buy_min_bal = ""; //销售品最小委托金额 （单位 元）

        public string buy_step_bal = ""; //销售品金额递增倍步数  （单位 元）

        public string buy_max_bal = ""; //销售品最大委托金额 （单位 元）

        /// <summary>
        /// Each row of this set is turned back into an RspTS224 by ToObjects, so the row field
        /// names must match the fields of this class.
        /// </summary>
        public HashtableMsg htm_result = new HashtableMsg();//定投类型信息维护结果集


        public RspTS224()
		{
		}

	

		
	}
}
