/*
 * Fills a product-code combo box from the cache, with an optional blank first item. Only entries
 * with variety_type "1" and market_id "00" are added, each with the code as its value and
 * "[code]name" as its text.
 */
using System;

namespace veldadex.transRCS
{
    class GlobalRCS
    {
        public static void RcsGetProdCode(veldadex.control.ComboBoxChar v_cbcProdCode, bool v_bIsNew, bool v_bIsFirstNull)
        {
            v_cbcProdCode.Items.Clear();

            if (v_bIsFirstNull)
                v_cbcProdCode.AddItem(" ", " ");

            veldadex.dbcache.ProdCode[] pc = veldadex.dbcache.DBCache.GetProdCode(v_bIsNew);

            foreach (veldadex.dbcache.ProdCode item in pc)
            {
                if ("1".Equals(item.variety_type) && "00".Equals(item.market_id))
                {
                    v_cbcProdCode.AddItem(item.prod_code, "[" + item.prod_code + "]" + item.prod_name);
                }
            }
        }
    }
}
