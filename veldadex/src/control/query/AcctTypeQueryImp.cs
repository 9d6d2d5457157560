/*
 * Drop-down query control over the acct_type code table: the constructor loads the items from
 * DBCache, and ControlValue gets or sets the selected item's value.
 */
using System.Windows.Forms;

using veldadex.dbcache;

namespace veldadex.control.query
{
	/// <summary>
	/// 费用记账方式 下拉列表
	/// </summary>
	public class AcctTypeQueryImp : ComboBoxChar, IQueryControl
	{
		public AcctTypeQueryImp() : base()
		{
			// Owner-drawn, fixed-height items in a list that accepts no typed text.
			DrawMode = DrawMode.OwnerDrawFixed;
			DropDownStyle = ComboBoxStyle.DropDownList ;

			DBCache.SetCodeTable(this , "acct_type" , true );
		}

        /// <summary>
        /// 控件值
        /// </summary>
		public string ControlValue {
			set {
				this.SelectedItemValue = value ;
			}
			get {
				return this.SelectedItemValue ;
			}
		}
	}
}
