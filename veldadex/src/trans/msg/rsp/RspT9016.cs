using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
    public class RspT9016 : RspBase
    {

        /// <summary>
        /// 加载指定年份指定月份的特殊交易日期描述
        /// </summary>
        public RspT9016()
        {
        }

        /// <summary>
        /// The load type selects the spec_date format described below.
        /// </summary>
        public int		oper_flag		    = 0;   //加载日期类型
        public string	year			    = "";  //年份
        public string	spec_date		    = "";  //加载日期类型为指定月时格式为：YYYYMM,加载日期类型为指定日时格式为：YYYYMMDD
        /// <summary>
        /// Y marks special days, N marks non-special days, and P covers both.
        /// </summary>
        public string	date_type		    = "";  //1.Y:表示特殊交易日  2. N:表示非特殊交易日  3. P: Y&N 都表示
        public HashtableMsg htm_spec_date = new HashtableMsg();
    }
}
