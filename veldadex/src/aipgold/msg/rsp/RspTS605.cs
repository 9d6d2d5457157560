/*
 * Response for TS605 returning a serial number and double amount, price, balance and fare values,
 * each zero until filled.
 */
namespace veldadex.aipgold.msg.rsp
{
    using veldadex.trans.msg.rsp;

    public class RspTS605 : RspBase
    {
        public int oper_flag = 0;
        public string serial_no = "";
        public double aip_amount = 0;
        public double price = 0;
        public double exch_bal = 0;
        public double fare = 0;
    }
}
