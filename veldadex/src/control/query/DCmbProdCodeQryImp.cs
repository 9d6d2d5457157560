/*
 * Checked-list combo box with a blank entry followed by every product code that DBCache supplies.
 */
using veldadex.dbcache;

namespace veldadex.control.query
{
    public class DCmbProdCodeQryImp : ComboBoxCheckedList, IQueryControl
    {
        public DCmbProdCodeQryImp()
        {
            AddItem("", " ");
            DBCache.GetProdCode(this, false);
        }

        #region ------ IQueryControl 成员 ------
        /// <summary>
        /// All checked item values as one string. Setting it checks the matching items.
        /// </summary>
        public string ControlValue
        {
            get { return this.CheckedItemValueString; }
            set { this.CheckedItemValueString = value; }
        }

        #endregion
    }
}
