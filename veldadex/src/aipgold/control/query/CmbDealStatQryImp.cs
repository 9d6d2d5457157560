/*
 * Query combo box loaded at construction with "deal_stat" code-table entries, led by a blank item;
 * ControlValue gets and sets the selected item's value, not its text.
 */
using veldadex.control;
using veldadex.control.query;
using veldadex.aipgold.dbcache;

namespace veldadex.aipgold.control.query
{
	/// <summary>
	/// CmbDealStatQryImp 的摘要说明。
	/// </summary>
	public class CmbDealStatQryImp : ComboBoxChar, IQueryControl
	{
		#region Construction
		public CmbDealStatQryImp()
		{
            AipDBCache.SetCodeTable(this,"deal_stat", true);
		}
		#endregion	
		#region IQueryControl 成员
		public string ControlValue
		{
			get
			{
				return SelectedItemValue;//dynamic
			}		
			set
			{
				SelectedItemValue = value;//dynamic
			}
		}
		#endregion		
	}
}
