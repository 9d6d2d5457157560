/*
 * Adapts a character combo box into a query control: ControlValue gets and sets SelectedItemValue
 * directly, with no conversion or checking in this class.
 */
using System.Windows.Forms;
using veldadex.dbcache;

namespace veldadex.control.query
{
    public class EtfTradeStateQueryImp : ComboBoxChar, IQueryControl
    {
        #region IQueryControl ≥…‘±

        public string ControlValue
        {
            get
            {
                return SelectedItemValue;
            }
            set
            {
                this.SelectedItemValue = value;
            }
        }
        #endregion
    }
}
