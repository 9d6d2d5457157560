/*
 * Checked-list combo for query forms; ControlValue passes straight through to
 * CheckedItemValueString, so the query value uses that base property's string form for the checked
 * items.
 */
#region

using System.Windows.Forms;

using veldadex.control;

#endregion

namespace veldadex.control.query
{
    public class DCmbSubFeeCodeQryImp : veldadex.control.ComboBoxCheckedList, IQueryControl
    {
        public DCmbSubFeeCodeQryImp()
        {
            
        }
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
    }
}
