/*
 * A checked-list fee-code query control. When the user commits a selection, it refills every
 * sibling CmbSubFeeCodeQryImp with the "sub_fee_code" entries whose codes start with a checked fee
 * code. ControlValue exchanges the checked values as one string.
 */
using System;
using veldadex.dbcache;
using veldadex.comm;
using veldadex.trans.msg;
using System.Windows.Forms;

namespace veldadex.control.query
{
    /// <summary>
    /// 收费代码
    /// c_pay_fee_code_list		收费代码
    ///	c_pay_sub_fee_code_list	费用子项代码
    /// </summary>
    public class DCmbFeeCodeQryImp : ComboBoxCheckedList, IQueryControl
    {
        /// <summary>
        /// 选择金额，改变费用子项列表
        /// </summary>
        public DCmbFeeCodeQryImp()
        {
            DBCache.SetCodeTable(this, "fee_code");
            this.SelectionChangeCommitted += new EventHandler(DCmbFeeCodeQryImp_SelectionChangeCommitted);
        }

        private void DCmbFeeCodeQryImp_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Parent must be set by now. Every sibling on the same container is scanned, so each
            // sub-fee combo there is refilled.
            foreach (Control c in this.Parent.Controls)
            {
                if (c is CmbSubFeeCodeQryImp)
                {
                    CmbSubFeeCodeQryImp cmb = (c as CmbSubFeeCodeQryImp);
                    // The combo is cleared before the table lookup, so when the table is missing
                    // it stays empty.
                    cmb.Text = "";
                    cmb.Items.Clear();
                    ArrayListMsg alm = DBCache.GetCodeTable("sub_fee_code");
                    if (null == alm)
                    {
                        continue;
                    }
                    foreach (ArrayListMsg arr in alm)
                    {
                        // Column 0 of each row holds the sub-fee code and column 1 its display
                        // name.
                        string ls_code = arr[0] as string;
                        string ls_name = arr[1] as string;
                        // This is a plain prefix match on each checked fee code. With fee code "01",
                        // sub-codes "0101" and "0102" are kept and "0201" is dropped; with none
                        // checked, every sub-code is kept.
                        bool lb_match = this.CheckedItemValue.Count == 0;
                        foreach (string ls_fee in this.CheckedItemValue)
                            lb_match = lb_match || ls_code.StartsWith(ls_fee);
                        if (lb_match)
                        {
                            cmb.AddItem(ls_code, ls_name);
                        }
                    }
                }
            }
        }
        public string ControlValue
        {
            get
            {
                // The value is read and written through CheckedItemValueString, the same checked
                // values the sub-fee filter above uses.
                return this.CheckedItemValueString;
            }

            set
            {
                this.CheckedItemValueString = value;
            }
        }
    }
}
