/*
 * A filter-as-you-type combo box. On each text change it splits the typed text on spaces and
 * collects the text of every source row that contains any term. It then rebuilds the item list
 * with list positions as values and opens the drop-down. Source rows come from Tag, not from
 * Items, so Items is refilled from them on every change.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace veldadex.control
{
	public class FindComboBoxChar : ComboBoxGold
	{
		/// <summary>
		/// Source rows read from Tag on each text change; each row is an ArrayList whose element 1
		/// is the searchable text.
		/// </summary>
		ArrayList BaseItems = new ArrayList();
        ArrayList tempItems = new ArrayList();
        /// <summary>
        /// The next value to assign when items are re-added. It is reset to 0 on each pass, so
        /// values run "0", "1", … in list order and are not source keys.
        /// </summary>
        int index = 0;

        public FindComboBoxChar()
		{
		}

        /// <summary>
        /// The constructor subscribes nothing, so this method runs only where a caller attaches it
        /// to a text change event.
        /// </summary>
        public void FindComboBoxChar_TextChanged(object sender, EventArgs e)
        {
            string strFinder = this.Text;

            // Tag must hold an ArrayList of ArrayList rows: a null Tag makes the search loop throw
            // NullReferenceException, and a non-list element throws InvalidCastException.
            BaseItems = (ArrayList)this.Tag;

            // For example, "au 99" gives two terms, and a row matching both is collected once per
            // term. Empty text or a doubled space gives an empty term, which every row contains.
            string[] arrFinderStr = strFinder.Split(' ');

            // Clearing the items, match buffer and counter first keeps results from the previous
            // keystroke out of this pass.
            base.Items.Clear();
            tempItems.Clear();
            index = 0;

            for (int i = 0; i < arrFinderStr.Length; i++)
            {
                FindStr(arrFinderStr[i]);
            }
            ArrayList alTemp1 = new ArrayList();
            alTemp1 = tempItems;
            for (int i = 0; i < alTemp1.Count; i++)
            {
                string str = alTemp1[i].ToString();
                for (int j = 0; j < tempItems.Count; j++)
                {
                    if (alTemp1[i].ToString() == tempItems[j].ToString())
                    {
                        tempItems.Remove(tempItems[i].ToString());
                    }
                }
                tempItems.Add(str);
            }

            for (int i = 0; i < tempItems.Count; i++)
            {
                this.AddItem(index.ToString(), tempItems[i].ToString());
                index++;
            }

            // Opens the list so matches show while typing, then puts the caret back at the end of
            // the text.
            this.DroppedDown = true;

            this.SelectionStart = this.Text.Length; 

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Appends the element 1 text of each source row that contains the term to tempItems;
        /// matching is case-sensitive because String.Contains compares ordinally.
        /// </summary>
        private int FindStr(string v_sStr)
        {
            foreach (ArrayList item in BaseItems)
            {
                if (item[1].ToString().Contains(v_sStr))
                {
                    ComboBoxCharItem coItem = new ComboBoxCharItem();
                    tempItems.Add(item[1].ToString());
                }
            }
            return -1;
        }

        #region 共用方法

        public void AddItem(string v_sValue,string v_sText)
        {
            ComboBoxCharItem coItem = new ComboBoxCharItem();
            coItem.ItemValue = v_sValue;
            coItem.ItemText = v_sText;
            this.Items.Add(coItem);
        }

        public void InsertItem(int v_iIndex, string v_sValue, string v_sText)
        {
            ComboBoxCharItem coItem = new ComboBoxCharItem();
            coItem.ItemValue = v_sValue;
            coItem.ItemText = v_sText;
            this.Items.Insert(v_iIndex, coItem);
        }
        /// <summary>
        /// The getter returns the pair's value, or Text for a plain entry, and an empty string when
        /// nothing is selected.
        /// </summary>
        public string SelectedItemValue
        {
            get
            {
                if ( this.SelectedItem != null)
                {
                    if ( this.SelectedItem is ComboBoxCharItem ) 
                        return ((ComboBoxCharItem)this.SelectedItem).ItemValue;
                    else
                        return this.Text;                        
                }
                else
                    return "";
            }
            set
            {
                // Null or empty clears the selection. Otherwise the first entry matching by value,
                // or by ToString for a plain entry, is selected; no match leaves the selection
                // unchanged.
                if ( value == null || value.Length <= 0 )
                {
                    this.SelectedIndex = -1;
                    return;
                }
                else
                {
                    for ( int i=0; i<this.Items.Count; i++)
                    {
                        Object o = this.Items[i];
                        if ( o is ComboBoxCharItem )
                        {
                            ComboBoxCharItem coItem = (ComboBoxCharItem)o;
                            if ( coItem.ItemValue == value )
                            {
                                this.SelectedIndex = i;
                                return;
                            }
                        }
                        else 
                        {
                            if (o.ToString() == value)
                            {
                                this.SelectedItem = value;
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the pair's text, Text for a plain entry, or an empty string when nothing is
        /// selected.
        /// </summary>
        public string SelectedItemText
        {
            get
            {
                if ( this.SelectedItem != null )
                    if ( this.SelectedItem is ComboBoxCharItem ) return ((ComboBoxCharItem)this.SelectedItem).ItemText;
                    else return this.Text;
                else
                    return "";
            }
        }
        #endregion

        
    }
}
