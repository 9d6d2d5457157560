/*
 * A query drop-down filled from the "b_longorshort" code table. ControlValue reads and writes the
 * selected item's value for IQueryControl users.
 */
using veldadex.dbcache;
using System.Windows.Forms;

namespace veldadex.control.query
{
    /// <summary>
    /// 多空标识
    /// </summary>
    public class CmbLongShortQryImp : ComboBoxChar, IQueryControl
    {
        /// <summary>
        /// 多空标识
        /// </summary>
        public CmbLongShortQryImp()
        {
            // DropDownList style blocks free typing, so only values from the table can be chosen.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            DBCache.SetCodeTable(this, "b_longorshort", true);
        }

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
    }
}
