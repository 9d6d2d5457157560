/*
 * A drop-down checked list of customer types, loaded from DBCache when the control is built;
 * ControlValue reads and writes the checked items' values as one string.
 */
using System.Windows.Forms;
using veldadex.dbcache;

namespace veldadex.control.query
{
	/// <summary>
	/// 客户类别
	/// </summary>
	public class CustTypeQueryImp : veldadex.control.ComboBoxCheckedList, IQueryControl
	{
		public CustTypeQueryImp()
		{
			this.DropDownStyle = ComboBoxStyle.DropDownList;
			DBCache.GetCustType(this, false);
		}

		#region IQueryControl 成员

		public string ControlValue
		{
			get
			{
				return this.CheckedItemValueString;
			}
			set
			{
				this.CheckedItemValueString = value;
			}
		}
		#endregion

	}
}
