/*
 * Query combo box filled at construction with the "bs" code-table entries after a blank first
 * item; ControlValue reads and writes the selected item's value.
 */
using veldadex.control;
using veldadex.control.query;
using veldadex.aipgold.dbcache;

namespace veldadex.aipgold.control.query
{
	/// <summary>
	/// CmbBsFlagQryImp 的摘要说明。
	/// </summary>
	public class CmbBsFlagQryImp : ComboBoxChar,IQueryControl
	{
        public CmbBsFlagQryImp()
		{
            AipDBCache.SetCodeTable(this, "bs", true);
		}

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
