/*
 * Rebuilds the inherited checked product-code list so that only products with market_id "01"
 * appear, after a blank entry.
 */
using veldadex.dbcache;

namespace veldadex.control.query
{
    public class DCmbProdCodeTFQryImp : DCmbProdCodeQryImp, IQueryControl
    {
        public DCmbProdCodeTFQryImp()
        {
            // Discards the unfiltered items that the base constructor loaded, so no code appears
            // twice.
            this.Items.Clear();
            AddItem("", " ");
            ProdCode[] ps = DBCache.GetProdCode(false);

            foreach (ProdCode p in ps)
            {
                // Same "[code]name" display text as the other product lists, with the code as the
                // value.
                if (p.market_id == "01")
                    AddItem(p.prod_code, "[" + p.prod_code + "]" + p.prod_name);
            }
        }

        #region ------ IQueryControl 成员 ------
        public string ControlValue
        {
            get { return this.CheckedItemValueString; }
            set { this.CheckedItemValueString = value; }
        }

        #endregion
    }
}
