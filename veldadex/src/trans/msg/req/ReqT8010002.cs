namespace veldadex.trans.msg.req
{
/// <summary>
/// T8010002 的摘要说明。
/// </summary>
public class ReqT8010002 : ReqBase
{
	/// <summary>
	/// Start and end dates bound the notice query.
	/// </summary>
	public		string 	bulletin_id="";   //交易公告ID
	public		string 	title="";         //公告标题
	public		string 	s_exch_date="";   //开始交易日期
	public		string 	e_exch_date="";   //结束交易日期

}
}
