/*
 * Response holding three fee-related numbers, each zero until filled.
 */
using veldadex.trans.msg.rsp;

    namespace veldadex.transAIPGS.msg.rsp
    {
     public class RspT8200171 : RspBase	
	{
        public double fare_percent = 0;
        public double exch_fare = 0;
        public double sms_fare = 0;
	}
    }
