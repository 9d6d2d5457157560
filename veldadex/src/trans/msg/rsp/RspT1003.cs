/*
 * Response carrying an operation flag, a fare type's ID, kind and description, and a table of its
 * fare entries.
 */
namespace veldadex.trans.msg.rsp
{
    public class RspT1003 : RspBase
    {
        public int oper_flag = 0;
        public string fare_type_id = "";
        public string fare_kind = "";
        public string fare_type_desc = "";
        //手续费计算方式;
        public HashtableMsg htm_fare_type = new HashtableMsg();
    }
}
