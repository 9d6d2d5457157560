/*
 * Drop-down list bound to the aip_mode code table and used as a query control. The constructor
 * sets owner-drawn fixed-height items and a list-only style, then fills the items from DBCache.
 * ControlValue reads and writes SelectedItemValue directly.
 */
using System.Resources;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.dbcache;
using veldadex.trans.msg;

namespace veldadex.control.query
{
    /// <summary>
    /// 定投方式查询下拉框
    /// </summary>
    public class CmbAipModeQryImp : ComboBoxChar, IQueryControl
    {
        public CmbAipModeQryImp()
        {
            this.DrawMode = DrawMode.OwnerDrawFixed;
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            DBCache.SetCodeTable(this, "aip_mode", true);
        }

        #region IQueryControl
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
