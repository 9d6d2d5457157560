/*
 * Combo box of product codes that keeps only the products whose market_id is "02", with a blank
 * first entry.
 */
using veldadex.dbcache;

namespace veldadex.control.query
{
    public class CmbProdCodeTDQryImp : CmbProdCodeQryImp, IQueryControl
    {
        public CmbProdCodeTDQryImp()
        {
            // The base constructor has already filled the list, so it is cleared before the
            // filtered list is built.
            this.Items.Clear();
            AddItem("", " ");
            ProdCode[] ps = DBCache.GetProdCode(false);

            foreach (ProdCode p in ps)
            {
                // Each entry's text is shown as "[code]name"; for example, code "A1" with name
                // "Gold" shows as "[A1]Gold", while its value stays "A1".
                if (p.market_id == "02")
                    AddItem(p.prod_code, "[" + p.prod_code + "]" + p.prod_name);
            }
        }

        #region ------ IQueryControl 成员 ------

        /// <summary>
        /// Reads and writes the selected item's value rather than its display text.
        /// </summary>
        public string ControlValue
        {
            get
            {
                return SelectedItemValue;
            }
            set
            {
                SelectedItemValue = value;
            }
        }

        #endregion
    }
}
