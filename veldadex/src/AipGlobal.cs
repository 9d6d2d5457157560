using System.Windows.Forms;
using System.Management;

using veldadex.comm;
using veldadex.trans.msg;
using veldadex.control;

using Excel = Microsoft.Office.Interop.Excel;

using veldadex.aipgold.msg;
using veldadex.aipgold.msg.req;
using veldadex.aipgold.msg.rsp;
using veldadex.aipgold.dbcache;

//全局类AIP
namespace veldadex
{
	/// <summary>
	/// Global 用于存储公用数据
	/// </summary>
	public class AipGlobal
	{
		/// <summary>
		/// All members are static and shared across the whole process; this constructor sets
		/// nothing, so creating an instance has no effect on the stored data.
		/// </summary>
		public AipGlobal()
		{
        }
        /// <summary>
        /// 持有质押码列表
        /// </summary>
        public static ArrayListMsg GAccreditCode = new ArrayListMsg();
        /// <summary>
        /// 登陆账户
        /// </summary>
        public static string login_account_no = "";//主账号
        /// <summary>
        /// Both account strings start empty rather than null, so they can be compared or
        /// concatenated before any login has filled them.
        /// </summary>
        public static string login_sub_no = "";//客户号
       
        /// <summary>
        /// 当前交易账户余额信息
        /// </summary>
        public static RspTS607 GRSP607 = null;
        /// <summary>
        /// 当前交易账户持仓信息
        /// </summary>
        public static RspTS608 GRSP608 = null;
        
        /// <summary>
        /// tabctrl当前选项  "0"资金	"1"持仓	"2"账单	"3"挂单	"4"撤单	"5"委托	"6"成交	"7"出入金
        /// </summary>
        public static string tabtag = "1";//首页
        
	}
}
