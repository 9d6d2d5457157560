/*
 * A drop-down query control filled from the DBCache exch_code table, minus the item valued 4061.
 * ControlValue gets and sets the selected item's value.
 */
using System.Windows.Forms;
using veldadex.dbcache;

namespace veldadex.control.query
{
	/// <summary>
	/// 交易市场品种
	/// </summary>
	public class CmbTransExchCodeQryImp : veldadex.control.ComboBoxChar, IQueryControl
	{

		public CmbTransExchCodeQryImp()
		{
			this.DropDownStyle = ComboBoxStyle.DropDownList;
			init();
		}
		
		#region IQueryControl 成员

		public void init()
		{
			// Clearing first lets init run again without piling up a second copy of the entries
			// that SetCodeTable adds.
			this.Items.Clear();			
			DBCache.SetCodeTable(this,"exch_code", true);
			//只取品种，合约单独取
			for(int i=0;i<this.Items.Count;i++)
			{
				ComboBoxCharItem cbci = this.Items[i] as ComboBoxCharItem;
				if(cbci.ItemValue=="4061")
					this.Items.RemoveAt(i);
			}
		}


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
