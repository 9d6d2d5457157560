/*
 * A product-code drop-down for query forms. It fills its items from DBCache. When the user commits
 * a choice, it rebuilds every sibling exchange-code combo box with the exchange codes of that
 * product's market. Its query value is its selected item value.
 */
using System;
using System.Windows.Forms;

using veldadex.trans;
using veldadex.trans.msg;
using veldadex.dbcache;

namespace veldadex.control.query
{
    public class CmbProdCodeQryImp : ComboBoxChar, IQueryControl
    {
        public CmbProdCodeQryImp()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            DropDownStyle = ComboBoxStyle.DropDownList;
            // Loads the product codes into this combo at construction, so the list is ready before
            // any selection can be committed.
            DBCache.GetProdCode(this, false, true);
            SelectionChangeCommitted += new EventHandler(CmbProdCodeQryImp_SelectionChangeCommitted);
        
        }

        private void CmbProdCodeQryImp_SelectionChangeCommitted(object sender, EventArgs e)
        {

            // Scans every control under the same parent, so Parent must not be null. Only the two
            // exchange-code combo types are rebuilt; other siblings are left alone.
            foreach (Control ctrl in this.Parent.Controls)
            {
                if (ctrl is CmbTransExchCodeQryImp)
                {
                    CmbTransExchCodeQryImp cmb = ctrl as CmbTransExchCodeQryImp;

                    // 清空Items重新添加
                    cmb.Text = "";
                    cmb.Items.Clear();
                    // The blank first item lets the exchange filter stay empty after the rebuild.
                    cmb.AddItem("", "");
                    String transCode = this.SelectedItemValue;
                    // The product's market_id is what decides which exchange codes are offered.
                    ProdCode rec = DBCache.GetProdCodeInfo(transCode);
                    if (rec != null)
                    {
                        ArrayListMsg codeList = TransUtil.GetExchCodeByMarketID(rec.market_id);
                        foreach (Object obj in codeList)
                        {
                            // Each element is cast to String, so a non-string entry throws
                            // InvalidCastException.
                            String str = (String)obj;
                            // The item value is the code itself, and its display text comes from
                            // the exch_code code table.
                            cmb.AddItem(str, DBCache.GetCodeDesc("exch_code", str));
                        }
                    }
                    else
                    {
                        // If the product isn't in the cache, the combo falls back to its own
                        // init().
                        cmb.init();
                    }

                }
                else if (ctrl is DCmbTransExchCodeQryImp)
                {
                    // Same rebuild as above, applied to the other exchange-code combo type.
                    DCmbTransExchCodeQryImp cmb = ctrl as DCmbTransExchCodeQryImp;

                    // 清空Items重新添加
                    cmb.Text = "";
                    cmb.Items.Clear();
                    cmb.AddItem("", "");
                    String transCode = this.SelectedItemValue;
                    ProdCode rec = DBCache.GetProdCodeInfo(transCode);
                    if (rec != null)
                    {
                        ArrayListMsg codeList = TransUtil.GetExchCodeByMarketID(rec.market_id);
                        foreach (Object obj in codeList)
                        {
                            String str = (String)obj;
                            cmb.AddItem(str, DBCache.GetCodeDesc("exch_code", str));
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
                this.SelectedItemValue = value;
            }
        }

        #endregion
    }
}
