/*
 * A drop-down list whose customer-type items are filled by DBCache.GetCustType when it is built;
 * ControlValue reads and writes the selected item's value.
 */
#region using System;
using System.Windows.Forms;
using veldadex.dbcache;
#endregion

namespace veldadex.control.query
{
    public class CmbCustTypeIdQryImp : ComboBoxChar, IQueryControl
    {
        public CmbCustTypeIdQryImp()
        {
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            veldadex.dbcache.DBCache.GetCustType(this, true, true);
        }

        #region IQueryControl 成员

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
