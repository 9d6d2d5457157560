/*
 * Plain record of a variety's fields; strings default to empty and both pickup amounts to zero.
 */
namespace veldadex.dbcache
{
    public class Variety
    {
        public string variety_id = "";
        public string name = "";
        public string abbr = "";
        public string variety_type = "";
        public double min_pickup = 0;
        public double pickup_base = 0;
        public string weight_unit = "";
        public string destroy_flag = "";
    }
}
