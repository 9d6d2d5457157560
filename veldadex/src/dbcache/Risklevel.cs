/*
 * A plain data holder for one risk level: its id, name and colour, each defaulting to an empty
 * string.
 */
namespace veldadex.dbcache
{
    public class RiskLevel
    {
        public string risklevel_id = "";
        public string risklevel_name = "";
        public string risklevel_color = "";
    }
}
