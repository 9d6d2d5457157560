/*
 * Product-code query drop-down that replaces the base class's list with a blank entry and the
 * products whose market_id is "01".
 */
using System.Windows.Forms;

using veldadex.dbcache;

namespace veldadex.control.query
{
	public class CmbProdCodeTFQryImp : CmbProdCodeQryImp , IQueryControl
	{
		public CmbProdCodeTFQryImp() : base()
		{
			// Clearing drops whatever the base constructor loaded, so only the entries added below
			// remain.
			Items.Clear() ;

			// The blank first entry gives the list an empty value.
			AddItem("" , " ") ;			
			ProdCode[] codes = DBCache.GetProdCode(false);
			foreach (ProdCode pc in codes)
			{
				// Every other market is skipped.
				if (pc.market_id == "01")
					AddItem(pc.prod_code , "[" + pc.prod_code + "]" + pc.prod_name );
			}
        
		}

        /// <summary>
        /// 控件值
        /// </summary>
		public new string ControlValue {
			set {
				this.SelectedItemValue = value ;
			}
			get {
				return this.SelectedItemValue ;
			}
		}
	}
}
