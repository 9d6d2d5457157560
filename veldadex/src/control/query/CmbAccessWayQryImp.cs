/*
 * Drop-down query control over the access_way code table: the constructor loads the items from
 * DBCache, and ControlValue gets or sets the selected item's value.
 */
using System.Windows.Forms;

using veldadex.dbcache;

namespace veldadex.control.query
{
	/// <summary>
	/// 访问方式码 下拉列表
	/// </summary>
	public class CmbAccessWayQryImp : ComboBoxChar, IQueryControl
	{
		public CmbAccessWayQryImp() : base()
		{
			// Owner-drawn, fixed-height items in a list that accepts no typed text.
			DrawMode = DrawMode.OwnerDrawFixed;
			DropDownStyle = ComboBoxStyle.DropDownList ;

			DBCache.SetCodeTable(this , "access_way" , true );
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
