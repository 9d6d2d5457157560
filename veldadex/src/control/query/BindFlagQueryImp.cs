/*
 * Adapts a character-valued combo box to the query control interface by mapping ControlValue onto
 * the selected item value it inherits from ComboBoxChar.
 */
using veldadex.control.query;
using System.Windows.Forms;
using veldadex.dbcache;
namespace veldadex.control.query
{
    public class BindFlagQueryImp: ComboBoxChar, IQueryControl
    {
        #region IQueryControl 成员

        /// <summary>
        /// 控件中指定条件的取值
        /// </summary>
        public string ControlValue
        {
            get
            {
                return SelectedItemValue;
            }
            set
            {
                // Writes pass straight through to the inherited selection value.
                SelectedItemValue = value;
            }
        }
        #endregion
    }
}
