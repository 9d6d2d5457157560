/*
 * Carries the fields of one response message on top of RspBase; each field starts as an empty
 * string, 0.0 or false, so any field not assigned afterwards reads as that default.
 */
namespace veldadex.talmera.msg.req
{
    public class RspT8918101:veldadex.trans.msg.rsp.RspBase
    {
        public string branch_id ="";
        public string branch_name ="";
        public string match_name ="";
        public string start_join_date ="";
        public string end_join_date ="";
        public string start_match_date ="";
        public string end_match_date ="";
        public double init_fund =0.0;
        public string cust_type_name ="";
        public double start_fund =0.0;
        public double end_fund =0.0;
        public string m_fare_model_id ="";
        public double start_exch_bal =0.0;
        public double start_yield =0.0;
        public double win_peoples =0.0;
        public string bulletin_content ="";
        public string match_flow_id ="";
        public string match_no ="";
        public string bulletin_annex ="";	
	
        public bool joinFlag =false;

        /// <summary>
        /// Starts as an empty table, so reading it never yields null unless the field is replaced.
        /// </summary>
        public veldadex.trans.msg.HashtableMsg htm_result = new veldadex.trans.msg.HashtableMsg();
        public string stat="";

    }
}
