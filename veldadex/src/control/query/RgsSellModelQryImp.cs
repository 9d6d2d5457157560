/*
 * Select-only combo for query forms; ControlValue maps to the selected item's value, and no items
 * are loaded here.
 */
using System.Windows.Forms;

namespace veldadex.control.query
{
	public class RgsSellModelQryImp : veldadex.control.ComboBoxChar,IQueryControl
	{
		public RgsSellModelQryImp() 
		{
			DropDownStyle = ComboBoxStyle.DropDownList;
		}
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
	}
}
