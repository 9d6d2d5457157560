/*
 * Query combo box that DBCache fills with variety entries and that exposes the selected value as
 * ControlValue.
 */
using veldadex.dbcache;
using System.Windows.Forms;
namespace veldadex.control.query
{
    public class CmbVarietyIdQryImp : ComboBoxChar, IQueryControl
    {
        public CmbVarietyIdQryImp()
        {
            // DropDownList stops free typing, so only a value from the list can be selected.
            DropDownStyle = ComboBoxStyle.DropDownList;
            DBCache.GetVariety(this, false, true);
        }

        #region ------ IQueryControl 成员 ------

        public string ControlValue
        {
            get
            {
                return SelectedItemValue;
            }
            set
            {
                SelectedItemValue = value;
            }
        }

        #endregion
    }
}
