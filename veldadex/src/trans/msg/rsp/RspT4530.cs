/*
 * Response to an interest-stock binding query. It gives the account, customer name, etf_id, stock
 * account, binding flag and deposit unit, with the bound entries in htm_bind_list.
 */
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
    public class RspT4530 : RspBase
    {
        //付息库存绑定查询
        public RspT4530()
        {
        }
        public int			oper_flag		    = 0;
        public string       acct_no             = "";
        public string       cust_name           = "";
        public string       etf_id              = "";
        public string       acct_stock_no       = "";
        public string       etf_bind_flag       = "";
        public string       deposit_unit        = "";
        public HashtableMsg htm_bind_list       = new HashtableMsg();
    }
}
