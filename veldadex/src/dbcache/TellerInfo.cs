/*
 * Plain holder of a teller's id, name and branch details; every field starts as "" rather than
 * null.
 */
namespace veldadex.dbcache
{
    public class TellerInfo
    {
        public string teller_id="";
        public string teller_name="";
        public string branch_id="";
        public string branch_name="";
        public string parent_branch_id="";
        public string branch_level="";

    }
}
