namespace veldadex.dbcache
{
	/// <summary>
	/// 公司信息加载类
	/// </summary>
	public class ImBranchInfo
	{
		/// <summary>
		/// 公司代码
		/// </summary>
		public string im_branch_id ="";
		/// <summary>
		/// 公司名称 
		/// </summary>
		public string branch_name="";
		/// <summary>
		/// 母公司代码 
		/// </summary>
		public string parent_branch_id="";
	}
}
