using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.aipgold.msg.req
{
	/// <summary>
	/// 全部解约
	/// </summary>
	public class ReqTS607 : ReqBase
	{

        /// <summary>
        /// Operation flag 1 or 2; account_no is read differently when the flag is 3.
        /// </summary>
        public int oper_flag = 0;//操作标志 1-已经开通的全部解约，其中客户挂单的定投委托不进行处理  2-已经开通的全部解约，其中客户挂单的定投委托直接执行（同Z001，提交客户撤单委托至交易所即可），支持设置3s延时执行

        /// <summary>
        /// With flag 3 this holds a comma-separated group of 0 to 8 accounts, and may be empty.
        /// </summary>
        public string account_no = "";//账户编号  oper_flag为1、2时，为客户合约账号，非空  为3时，为逗号分隔账户组(可有0~8个账号)


		public ReqTS607()
		{
		}


    }
}
