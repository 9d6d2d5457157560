/*
 * A combo box of ComboBoxCharItem entries, each pairing a value with display text, with
 * suggest-style autocomplete over its list items. Callers add entries with AddItem, then set or
 * read the selection by value through SelectedItemValue, or read its text through
 * SelectedItemText. Entries that are not ComboBoxCharItem fall back to matching on ToString or
 * returning the control's Text.
 */
using System;
using System.Windows.Forms;
using System.Collections;

namespace veldadex.control
{

	internal class FindComboBoxDeliveryChar : ComboBoxGold
	{
		System.Collections.ArrayList tempItems=new ArrayList();
		public FindComboBoxDeliveryChar()
		{
			AutoCompleteMode=AutoCompleteMode.Suggest  ;
			AutoCompleteSource=AutoCompleteSource.ListItems;
		}

		new public void  FindComboBoxDeliveryChar_TextChanged(object sender, EventArgs e)
		{
			FindStr(this.Text);
			DroppedDown=true;  
		}

		/// <summary>
		/// Clears tempItems, then refills it with the ItemText of each item in Items whose text
		/// passes the IndexOf test against v_sStr.
		/// </summary>
		public void  FindStr(string v_sStr)
		{
			
		    tempItems.Clear();
			foreach(ComboBoxCharItem item in Items)
			{
				if(item.ItemText.IndexOf(v_sStr)>0)
				{
					tempItems.Add(item.ItemText.ToString());
				}
			}
		}

		public void AddItem(String v_sValue,String v_sText)
		{
			ComboBoxCharItem item = new ComboBoxCharItem();
			item.ItemValue = v_sValue ;
			item.ItemText = v_sText ;
			Items.Add(item);
		}

		public string SelectedItemValue
		{
			get
			{
				if (SelectedItem!=null)
				{
					if (SelectedItem is ComboBoxCharItem)
					{
						return ((ComboBoxCharItem)SelectedItem).ItemValue;
					}
					else
					{
						return Text;
					}
				}
				else
				{
					return "";
				}
			}
			// A null or empty value clears the selection by setting the index to -1. Otherwise the
			// first entry whose value matches is selected, and if none matches the selection is
			// left unchanged.
			set
			{
				if ((value==null)||(value.Length<=0))
				{
					SelectedIndex=-1 ;
				}
				else
				{
					for (int i=0;i<Items.Count;i++)
					{
						Object item=Items[i] ;
						if (item is ComboBoxCharItem)
						{
							ComboBoxCharItem oCBCharItem=(ComboBoxCharItem)item ;

							if (oCBCharItem.ItemValue==value)
							{
								SelectedIndex=i ;
								return ;
							}
						}
						else
						{
							if (item.ToString()==value)
							{
								SelectedItem=value ;
								return ;
							}
						}
					}
				}
			}
		}

		public string SelectedItemText
		{
			get
			{
				if (SelectedItem != null)
				{
					if (SelectedItem is ComboBoxCharItem)
						return ((ComboBoxCharItem)SelectedItem).ItemText ;
					else
						return Text ;
				}
				else
					return "" ;
			}
		}

	}
}
