/*
 * Owner-drawn combo box restricted to its list, so nothing can be typed. Its query value is the
 * selected item's value, read and written through SelectedItemValue.
 */
using System.Windows.Forms;

using veldadex.control;

namespace veldadex.control.query
{
    public class CmbAipProCodeQryImp : ComboBoxChar, IQueryControl
    {
        public CmbAipProCodeQryImp()
            : base()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        #region IQueryControl 成员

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
