/*
 * Request fields for T4071; cov_amount is an int, while cov_price is carried as a string.
 */
namespace veldadex.trans.msg.req 
{
	public class ReqT4071 : ReqBase 
	{
		public int			oper_flag = 0;        
		public string		acct_no = "";
		public string		prod_code = "";//ETF产品
		public string		cov_bs = "";//替代清单的操作
		public string		cov_price = "";//替代证券执行价格
		public int		cov_amount = 0;//替代证券数量
	}
}
