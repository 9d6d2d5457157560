/*
 * A fixed-list combo query control: the constructor sets DropDownList style without loading items,
 * and ControlValue passes straight through to SelectedItemValue.
 */
using System.Windows.Forms;
using veldadex.dbcache;

namespace veldadex.control.query
{
	/// <summary>
	/// 提金方式
	/// </summary>
	public class RgsPickupTypeQryImp : veldadex.control.ComboBoxChar, IQueryControl
	{
		public RgsPickupTypeQryImp()
		{
			this.DropDownStyle = ComboBoxStyle.DropDownList;
		}

		#region IQueryControl 成员
		/// <summary>
		/// 提金方式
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
