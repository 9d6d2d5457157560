/*
 * Extends the base RspT5101 response with take-related string fields, each defaulting to an empty
 * string, plus a message table for the take sheet detail.
 */
namespace veldadex.prinoro.msg.rsp
{
	/// <summary>
	/// 银行已登分账返回后台数据
	/// </summary>
    public class RspT5101 : veldadex.trans.msg.rsp.RspT5101
    {
        public string bank_take_date = "";		//银行取款日期
        public string take_mode = "";			//提货方式
        public string take_branch_id = "";		//营业部编号
        public string ic_manager = "";			//提货卡联系人
        public string ic_manager_tel = "";		//提货卡联系人电话
        public string take_pwd = "";			//取款密码密文
        /// <summary>
        /// Created empty with the object, so it is not null unless reassigned.
        /// </summary>
        public veldadex.trans.msg.HashtableMsg htm_take_sheet_detail = new veldadex.trans.msg.HashtableMsg();
    }
}
