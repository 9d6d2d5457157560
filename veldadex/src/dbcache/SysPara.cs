/*
 * Plain holder for one system parameter: its id, type, description and value strings.
 */
namespace veldadex.dbcache
{
   public class SysPara
    {
       public string  para_id = "";
       public string para_type = "";
       public string para_desc = "" ;
       public string para_value = "";
    }
}
