/*
 * Holds the fields of a request that sets ETF fare intervals, with the intervals sent as a message
 * list.
 */
namespace veldadex.trans.msg.req
{   
    /// <summary>
    /// ETF票价区间设定
    /// </summary>
    public class ReqT9089:ReqBase
    {
        public int oper_flag;
        public string branch_id;
        public ArrayListMsg alm_fare_interval;
    }
}
