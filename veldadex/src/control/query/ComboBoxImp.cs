/*
 * Two checked-list combo boxes exposed as query controls. In both, ControlValue maps directly to
 * CheckedItemValueString in both directions, so a query saves and restores the whole set of
 * checked values as one string.
 */
using veldadex.comm;
using veldadex.dbcache;

namespace veldadex.control.query
{
    public class DCmbTellerQryImp : ComboBoxCheckedList,IQueryControl
    {
        /// <summary>
        /// Adds no items in its constructor, so the list holds whatever items are added to it after
        /// construction.
        /// </summary>
        public DCmbTellerQryImp()
		{
		}

        #region IQueryControl
        /// <summary>
        /// 获取或设置控件的值
        /// 针对外部查询功能提供的查询值
        /// </summary>
        public string ControlValue
        {
            get
            {
                return this.CheckedItemValueString;
            }
            set
            {
                this.CheckedItemValueString = value;
            }
        }
        #endregion
    }

    public class DCmbCustTypeIdQryImp : ComboBoxCheckedList, IQueryControl
    {
        public DCmbCustTypeIdQryImp()
        {
            // Fills the list from the customer-type cache once, when the control is constructed.
            DBCache.GetCustType(this, false);
        }

        #region IQueryControl
        /// <summary>
        /// 获取或设置控件的值
        /// 针对外部查询功能提供的查询值
        /// </summary>
        public string ControlValue
        {
            get
            {
                return this.CheckedItemValueString;
            }
            set
            {
                this.CheckedItemValueString = value;
            }
        }
        #endregion
    }


}
