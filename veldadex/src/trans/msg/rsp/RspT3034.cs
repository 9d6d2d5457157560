/*
 * Response to a counter-initiated deposit or withdrawal. It gives the serial number, member,
 * account, trade date, amount, type, operator and draw time, and also carries the list
 * alm_bao_ocma_capital_list.
 */
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 柜台发起出入金
    /// </summary>
    public class RspT3034 : RspBase
    {
        public RspT3034()
        {
        }
        public int			oper_flag				= 0;
        public string		b_serial_no 			= "";
        public string		cust_id					= "";//会员号
        public string		acct_no					= "";//交易账号
        public string		cust_name				= "";//会员名称
        public string		exch_date				= "";//交易日期
        /// <summary>
        /// This one double covers both directions, and trans_type says which applies. It stays 0
        /// until filled.
        /// </summary>
        public double		amount					= 0;//出(入)金金额
        public string		trans_type				= "";//出入金类型
        public string		teller_id				= "";//操作人号
        public string		teller_name				= "";//操作人名称
        public string		draw_time				= "";//提款时间

        public ArrayListMsg alm_bao_ocma_capital_list = new ArrayListMsg();


    }
}
