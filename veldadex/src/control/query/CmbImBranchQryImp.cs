/*
 * Product-code combo box that, when the user commits a selection, refills the exchange-code combo
 * boxes sharing its parent. The constructor lists every product from DBCache.GetProdCode(false) as
 * "[code]name" with the code as value. On the commit event it clears each matching sibling, adds a
 * blank entry and fills it with the exchange codes of the selected product's market; if the
 * product is not found it calls the sibling's init. ControlValue exposes SelectedItemValue through
 * IQueryControl.
 */
using System;
using System.Windows.Forms;

namespace veldadex.control.query
{
	/// <summary>
	/// 产品代码下拉框
	/// 与选中产品对应联动交易品种下拉框
	/// </summary>
	public class CmbImBranchQryImp:ComboBoxChar,IQueryControl
	{
		//---------------------------------------------------------
		// 初始化承载数据、并绑定事件
		//---------------------------------------------------------
		public CmbImBranchQryImp()
		{
			veldadex.dbcache.ProdCode[] arrPc = veldadex.dbcache.DBCache.GetProdCode(false);
			foreach(veldadex.dbcache.ProdCode pc in arrPc)
			{
				this.AddItem(pc.prod_code,"["+pc.prod_code + "]" + pc.prod_name);
			}
			this.SelectionChangeCommitted+=new EventHandler(this.CmbProdCodeQryImp_SelectionChangeCommitted);
		}
		//---------------------------------------------------------
		// 联动处理	
		//--------------------------------------------------------
		private void CmbProdCodeQryImp_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// Parent must be set before the user selects, and only controls with that same parent
			// are refilled.
			foreach(Control ctl in this.Parent.Controls)
			{
				//---------------------------------------
				// 交易品种下拉列表参数重置
				//--------------------------------------
				if(ctl is CmbTransExchCodeQryImp)
				{
					CmbTransExchCodeQryImp cmb = ctl as CmbTransExchCodeQryImp;
					cmb.Text =  "";
					cmb.Items.Clear();
					// The blank first entry lets the exchange code be left empty.
					cmb.AddItem("","");
					veldadex.dbcache.ProdCode pc = veldadex.dbcache.DBCache.GetProdCodeInfo(this.SelectedItemValue);
					if(pc!=null)
					{
						veldadex.trans.msg.ArrayListMsg alm = veldadex.trans.TransUtil.GetExchCodeByMarketID(pc.market_id);
						foreach(string s in alm)
						{
							cmb.AddItem(s,veldadex.dbcache.DBCache.GetCodeDesc("exch_code",s));
						}
					}
					else 
					{
						cmb.init();
					}
				}
				else if(ctl is DCmbTransExchCodeQryImp) 
				{
					DCmbTransExchCodeQryImp cmb = ctl as DCmbTransExchCodeQryImp;
					cmb.Text =  "";
					cmb.Items.Clear();
					cmb.AddItem("","");
					veldadex.dbcache.ProdCode pc = veldadex.dbcache.DBCache.GetProdCodeInfo(this.SelectedItemValue);
					if(pc!=null)
					{
						veldadex.trans.msg.ArrayListMsg alm = veldadex.trans.TransUtil.GetExchCodeByMarketID(pc.market_id);
						foreach(string s in alm)
						{
							cmb.AddItem(s,veldadex.dbcache.DBCache.GetCodeDesc("exch_code",s));
						}
					}
					else 
					{
						cmb.init();
					}
				}

			}
		}
		#region IQueryControl 成员


		public string ControlValue
		{
			get
			{
				return this.SelectedItemValue;
			}
			set
			{
				this.SelectedItemValue= value;
			}
		}

		#endregion
	}
}
