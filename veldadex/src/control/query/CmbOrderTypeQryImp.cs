/*
 * Combo box that fills itself from the cached code table "b_order_type" when constructed and
 * exposes its current selection through IQueryControl.
 */
namespace veldadex.control.query
{
    /// <summary>
    /// CmbOrderTypeQry 的摘要说明。
    /// </summary>
    public class CmbOrderTypeQryImp : veldadex.control.ComboBoxChar,IQueryControl
    {
        public CmbOrderTypeQryImp()
        {
            veldadex.dbcache.DBCache.SetCodeTable(this,"b_order_type",true);
        }


        #region IQueryControl 成员
        /// <summary>
        /// Passes straight through to SelectedItemValue in both directions, with no conversion.
        /// </summary>
        public   string   ControlValue
        {
            get
            {
                return  this.SelectedItemValue;
            }
            set
            {
                this.SelectedItemValue = value;
            }
        }

        #endregion
    }
}
