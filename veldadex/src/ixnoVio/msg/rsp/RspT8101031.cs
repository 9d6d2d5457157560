/*
 * Response message derived from RspBase describing a product group, with its contained-product
 * list and a group table, both created empty.
 */
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;


namespace veldadex.ixnoVio.msg.rsp
{
    public class RspT8101031 : RspBase
    {
        public string group_id = "";
        public string group_type = "";
        public string group_name = "";
        public ArrayListMsg alm_contain_prod = new ArrayListMsg();
        public string is_allow_split_group = "";
	public HashtableMsg htm_product_group_list = new HashtableMsg();
	
		  public RspT8101031()
        {
         
        }

    }
}
