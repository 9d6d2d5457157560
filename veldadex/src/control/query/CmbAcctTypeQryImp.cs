/*
 * Account type drop-down for query forms; it is select-only, filled from the acct_type code table,
 * and ControlValue maps to the selected item's value.
 */
using System.Windows.Forms;
using veldadex;
using veldadex.trans.msg;

namespace veldadex.control.query
{
	public class CmbAcctTypeQryImp : veldadex.control.ComboBoxChar,IQueryControl
	{
		public CmbAcctTypeQryImp() 
		{
			this.DropDownStyle=ComboBoxStyle.DropDownList;
			veldadex.dbcache.DBCache.SetCodeTable(this,"acct_type",true);
		}
		public string ControlValue
		{
			get
			{
				return this.SelectedItemValue;
			}
			set
			{
				this.SelectedItemValue=value;
			}
		}
	}
}
