/*
 * A combo box filled from the cached entr_source code table, exposing its selected item value as
 * the query control's readable and settable value.
 */
using System.Windows.Forms;
using veldadex.aipgold.dbcache;
using veldadex.control;
using veldadex.control.query;

namespace veldadex.aipgold.control.query
{
    class CmbEntrSourceQryImp : ComboBoxChar, IQueryControl
    {
        public CmbEntrSourceQryImp()
        {
            // This literal equals ConstantAip.CT_ENTR_SOURCE, so keep the two in step.
            AipDBCache.SetCodeTable(this, "entr_source", true);
        }

        #region IQueryControl 成员

        public string ControlValue
        {
            set
            {
                SelectedItemValue = value;
            }
            get
            {
                return SelectedItemValue;
            }
        }

        #endregion
    }
}
