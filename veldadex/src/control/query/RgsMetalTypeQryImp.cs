/*
 * A drop-down list query control whose ControlValue gets and sets the selected item's value; the
 * constructor only sets the DropDownList style and adds no items.
 */
using System.Windows.Forms;
using veldadex.dbcache;

namespace veldadex.control.query
{
	/// <summary>
	/// 品种
	/// </summary>
	public class RgsMetalTypeQryImp : veldadex.control.ComboBoxChar, IQueryControl
	{
		public RgsMetalTypeQryImp()
		{
			this.DropDownStyle = ComboBoxStyle.DropDownList;
		}

		#region IQueryControl 成员
		/// <summary>
		/// 品种
		/// </summary>
		public string ControlValue
		{
			get
			{
				return this.SelectedItemValue;
			}
			set
			{
				this.SelectedItemValue = value;
			}
		}
		#endregion
	}
}
