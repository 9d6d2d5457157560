/*
 * Response to the customer contact query: the customer and account, the contact's id, name and
 * account, and the alm_trans_contact list, all empty by default.
 */
using veldadex.trans.msg.rsp;
using veldadex.trans.msg;

namespace veldadex.transAIPGS.msg.rsp
{
    /// <summary>
    /// 客户交往查询
    /// </summary>
    public class RspT8200211 : RspBase
    {

        public string customer_id = "";
        public string account_no = "";
        public string contact_customer_id = "";
        public string contact_customer_name = "";
        public string contact_account_no = "";
        public ArrayListMsg alm_trans_contact = new ArrayListMsg();

        public RspT8200211()
            : base()
        {
            
        }

    }
}
