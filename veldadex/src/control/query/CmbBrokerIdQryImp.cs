/*
 * Combo box limited to listed items (DropDownList) that DBCache.GetBrokerInfo fills at
 * construction, exposing the selected item's value as its query value.
 */
#region

using System.Windows.Forms;
using veldadex.dbcache;

#endregion

namespace veldadex.control.query
{
    public class CmbBrokerIdQryImp : ComboBoxChar, IQueryControl
    {
        public CmbBrokerIdQryImp()
        {
            DropDownStyle= ComboBoxStyle.DropDownList;
            DBCache.GetBrokerInfo(this, true, true);
        }

        #region IQueryControl 成员

        public string ControlValue
        {
            get { return SelectedItemValue; }
            set { SelectedItemValue= value; }
        }

        #endregion
    }
}
