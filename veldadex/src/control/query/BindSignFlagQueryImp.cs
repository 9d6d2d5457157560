/*
 * Makes a character combo box usable as a query control, with ControlValue reading and writing the
 * selected item's value.
 */
namespace veldadex.control.query
{
    public class BindSignFlagQueryImp : ComboBoxChar, IQueryControl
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
