/*
 * A teller-ID combo box for query forms, fixed to DropDownList so only listed entries can be
 * chosen. ControlValue reads and writes the selected item's value.
 */
using System.Windows.Forms;

using veldadex.comm ;
using veldadex.trans;
using veldadex.dbcache;

namespace veldadex.control.query
{
    /// <summary>
    /// 操作员编号下拉框的复杂查询控件
    /// </summary>
    public class CmbTellerIdQryImp : ComboBoxChar, IQueryControl
    {
        public CmbTellerIdQryImp()
		{
			DropDownStyle = ComboBoxStyle.DropDownList;
		}

        #region IQueryControl 成员
        public string ControlValue
        {
            get { return SelectedItemValue; }
            set { SelectedItemValue = value; }
        }
        #endregion
    }
}
