/*
 * A product-code query combo box that starts with a blank entry and then lists only products whose
 * market_id is "00". ControlValue reads and writes the selected product code.
 */
using veldadex.comm;
using veldadex.dbcache;

namespace veldadex.control.query
{
	/// <summary>
	/// CmbProdCodeTSQryImp 的摘要说明。
	/// </summary>
	public class CmbProdCodeTSQryImp : CmbProdCodeQryImp,IQueryControl
	{
		public CmbProdCodeTSQryImp()
		{

			Items.Clear() ;		
			AddItem(""," ") ;	

			//初始化
			veldadex.dbcache.ProdCode[] arProdCode = DBCache.GetProdCode(false);
			veldadex.dbcache.ProdCode aProdCode;

			foreach (veldadex.dbcache.ProdCode p in arProdCode)
			{
				aProdCode = p;
                if (aProdCode.market_id == "00")
				{
					// Each entry's value is the bare code and its text is "[code]name"; for
					// example, code X with name Y shows as "[X]Y".
					AddItem(aProdCode.prod_code,"["+aProdCode.prod_code+"]"+aProdCode.prod_name);
				}
			}

		}

		#region IQueryControl 成员
		public string ControlValue
		{
			get{return SelectedItemValue;} 
			set { SelectedItemValue = value;}
		}
		#endregion
	}
}
