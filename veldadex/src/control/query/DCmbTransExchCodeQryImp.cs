/*
 * Exchange-code checklist filled from the "exch_code" code table, without the item whose value is
 * "4061". The query value is the checked items' value string, read and written through
 * CheckedItemValueString.
 */
using System.Windows.Forms;

using veldadex.control;
using veldadex.dbcache;
using veldadex.trans;

namespace veldadex.control.query
{
    public class DCmbTransExchCodeQryImp : ComboBoxCheckedList, IQueryControl
    {
        public DCmbTransExchCodeQryImp()
            : base()
        {
            init();
        }

        /// <summary>
        /// Clears the list first, so calling it again rebuilds the list instead of appending to it.
        /// </summary>
        public void init()
        {
            Items.Clear();

            DBCache.SetCodeTable(this, "exch_code");

            for (int i = 0; i < Items.Count; i++)
            {
                ComboBoxCharItem item = Items[i] as ComboBoxCharItem;
                if (item.ItemValue == "4061")
                    Items.RemoveAt(i);
            }
        }

        #region IQueryControl 成员

        public string ControlValue
        {
            get
            {
                return CheckedItemValueString;
            }
            set
            {
                CheckedItemValueString = value;
            }
        }

        #endregion
    }
}
