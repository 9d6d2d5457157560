/*
 * Plain data carrier for terminal identity strings, such as addresses, MAC, hostname and CPU and
 * disk IDs, plus entrust date and time, each initialised empty.
 */
namespace veldadex.broadcast.bcmsg
{
    public class BcMsgTerminal 
    {
        public string lan_ip = "";
        public string www_ip = "";
        public string mac = "";
        public string hostname = "";
        public string cpu_id = "";
        public string HardDiskID = "";
        public string DriveInfoDetail = "";
        public string entrust_time = "";         // 委托时间	C8	
        public string entrust_date = "";         // 委托日期	C8
    }
}
