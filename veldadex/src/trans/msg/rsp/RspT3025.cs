/*
 * Reply for T3025 holding one bank's fields, all strings defaulting to empty, plus an htm_result
 * hashtable package.
 */
namespace veldadex.trans.msg.rsp 
{
	public class RspT3025 : RspBase 
	{
		public int		oper_flag = 0;

		//银行信息
		public string	bank_no = "";
		public string	bank_abbr = "";
		public string	bank_name = "";
		public string	linkman_name = "";
		public string	linkman_tel = "";
		public string	linkman_fax = "";
		public string	bank_type = "";	//银行类型

        /// <summary>
        /// HashtableMsg包
        /// </summary>
        public HashtableMsg htm_result = new HashtableMsg();

	}
}
