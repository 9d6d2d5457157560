/*
 * A checked list box whose entries are value/text pairs. Callers can read and set the checked
 * state by value, as a list, a separator string or a quoted, parenthesised list. Lookups compare
 * ItemValue exactly and skip entries that are not ComboBoxCharItem; SelectAll and GetAllItemValue
 * are the exceptions and touch every entry. Setting checks only adds ticks and never clears ticks
 * already set.
 */
using System;
using System.Text;
using System.Windows.Forms;
using veldadex.trans;
using veldadex.trans.msg;

using veldadex.comm;


namespace veldadex.control
{
    public class CheckedListBoxGold : CheckedListBox
    {

        public CheckedListBoxGold()
        {
            // With this set, a single click toggles the tick instead of first selecting the row.
            this.CheckOnClick = true;
        }

        public void AddItem(string value, string text)
        {
            this.Items.Add(new ComboBoxCharItem(value,text));
        }
        /// <summary>
        /// Adds the pair together with its initial checked state.
        /// </summary>
        public void AddItem(string value, string text, bool check)
        {
            this.Items.Add(new ComboBoxCharItem(value, text), check);
        }

        /// <summary>
        /// Round-trips checked values through ArrayListMsg; the setter adds ticks without clearing
        /// existing ones.
        /// </summary>
        public veldadex.trans.msg.ArrayListMsg CheckedItemValue
        {
            get
            {
                return GetCheckedItemValue();
            }
            set
            {
                SetCheckedItemValue(value);
            }
        }

        /// <summary>
        /// The getter builds a parenthesised, quoted, comma-separated list with a literal backslash
        /// before each parenthesis: checked values A and B give \('A','B'\), and nothing checked
        /// gives an empty string.
        /// </summary>
        public string SqlQueryValue
        {
            get
            {
                StringBuilder res = new StringBuilder();
                if ( this.CheckedIndices.Count > 0 ) 
                {
                    res.Append(@"\(");
                    for ( int i=0; i<this.CheckedIndices.Count; i++)
                    {
                        int n = this.CheckedIndices[i];
                        if ( this.Items[n] is ComboBoxCharItem )
                        {
                            ComboBoxCharItem cbci = (ComboBoxCharItem)this.Items[n];                            
                            res.Append("'" + cbci.ItemValue + "'");
                            if ( i < this.CheckedIndices.Count - 1 )
                            {
                                res.Append(",");
                            }
                        }
                    }
                    res.Append(@"\)");
                }
                return res.ToString();
            }
            set
            {
                // The setter strips those backslash-parenthesis wrappers and the quotes, then
                // splits on commas. A null value throws NullReferenceException, and an empty one
                // yields a single empty value.
                string v_sValue = value.Replace("\\(", "");
                v_sValue = v_sValue.Replace("\\)", "");
                v_sValue = v_sValue.Replace("'", "");
                string[] arySelectedValue = v_sValue.Split(',');
                SetCheckedItemValue(arySelectedValue);
            }
        }

        /// <summary>
        /// Returns the texts of checked pairs, each followed by a comma: two checked items give
        /// "Gold,Silver," with a trailing comma, and none checked gives an empty string.
        /// </summary>
        public string CheckedItemText
        {
            get
            {
                StringBuilder res = new StringBuilder();
                for (int i = 0; i < this.CheckedIndices.Count; i++)
                {
                    int n = this.CheckedIndices[i];
                    if (this.Items[n] is ComboBoxCharItem)
                    {
                        ComboBoxCharItem cbci = (ComboBoxCharItem)this.Items[n];
                        res.Append(cbci.ItemText + ",");                      
                    }
                }
                return res.ToString();
            }
        }

        //设置CheckBox
        public void SetCheckedItemValue(string v_sSelectedItemValue,char v_cSeparater)
        {
            // Splits on the given separator; consecutive separators produce empty values, which
            // match only items whose value is empty.
            string[] arySelectedItemValues = v_sSelectedItemValue.Split(v_cSeparater);
            SetCheckedItemValue(arySelectedItemValues);
        }
        /// <summary>
        /// Checks every item whose value equals any given value, so items with duplicate values are
        /// all ticked; values with no match are ignored.
        /// </summary>
        public void SetCheckedItemValue(string[] v_sSelectedItemValues)
        {
            foreach (string v_sSelectedItemValue in v_sSelectedItemValues)
            {
                for (int j = 0; j < this.Items.Count; j++)
                {
                    if (this.Items[j] is ComboBoxCharItem)
                    {
                        ComboBoxCharItem cbiItem = (ComboBoxCharItem)this.Items[j];
                        if (cbiItem.ItemValue == v_sSelectedItemValue)
                            SetItemChecked(j, true);
                    }
                }
            }
        }

        public void SetCheckedItemValue(veldadex.trans.msg.ArrayListMsg v_alSelectedItemValue)
        {
            this.SetCheckedItemValue(v_alSelectedItemValue.ToStringArray());
        }


        /// <summary>
        /// Returns the values of checked pairs in CheckedIndices order, or an empty list when
        /// nothing is checked.
        /// </summary>
        public veldadex.trans.msg.ArrayListMsg GetCheckedItemValue()
        {
            veldadex.trans.msg.ArrayListMsg res = new veldadex.trans.msg.ArrayListMsg();
            for (int i = 0; i < this.CheckedIndices.Count; i++)
            {
                int n = this.CheckedIndices[i];
                if (this.Items[n] is ComboBoxCharItem)
                {
                    ComboBoxCharItem cbci = (ComboBoxCharItem)this.Items[n];
                    res.Add(cbci.ItemValue);
                }
            }
            return res;
        }

        /// <summary>
        /// Casts every entry directly, so an entry that is not a ComboBoxCharItem throws
        /// InvalidCastException.
        /// </summary>
        public veldadex.trans.msg.ArrayListMsg GetAllItemValue()
        {
            veldadex.trans.msg.ArrayListMsg alRtn = new veldadex.trans.msg.ArrayListMsg();
            for (int i = 0; i < this.Items.Count; i++)
            {
                ComboBoxCharItem cbci = (ComboBoxCharItem)this.Items[i];
                alRtn.Add(cbci.ItemValue);
            }
            return alRtn;
        }
        
        /// <summary>
        /// Sets or clears only the first item whose value matches, then stops; if nothing matches,
        /// nothing changes.
        /// </summary>
        public void SetCheckItem(string  v_sItemName,bool  v_bIsChecked )
        {
            for (int i = 0; i < this.Items.Count; i++)
            {
                if (this.Items[i] is ComboBoxCharItem)
                {
                    ComboBoxCharItem p = this.Items[i] as ComboBoxCharItem;
                    if (p.ItemValue == v_sItemName)
                    {
                        this.SetItemChecked(i, v_bIsChecked);
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Applies the state to every entry, including entries that are not pairs.
        /// </summary>
        public void SelectAll(bool v_bIsChecked)
        {
            for (int i = 0; i < this.Items.Count; i++)
            {
                this.SetItemChecked(i, v_bIsChecked);
            }
        }
    }
}
