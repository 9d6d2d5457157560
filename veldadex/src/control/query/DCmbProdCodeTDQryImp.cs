/*
 * Builds a product-code combo box from DBCache.GetProdCode(false), keeping only products whose
 * market_id equals "02" and showing each as "[code]name". ControlValue reads and writes the
 * checked values through CheckedItemValueString.
 */
using System;
using veldadex.dbcache ;
namespace veldadex.control.query
{
    public class DCmbProdCodeTDQryImp: DCmbProdCodeQryImp,IQueryControl
    {
        public DCmbProdCodeTDQryImp()
            : base()
        {
            #region 合约目录
            // Clears whatever the base constructor loaded, then adds a blank entry so the list
            // starts with an empty choice ahead of the filtered codes.
            this.Items.Clear();
            this.AddItem("", " ");
            ProdCode[] prodCodes = DBCache.GetProdCode(false);
            foreach (ProdCode prodCode in prodCodes)
            {
                if (prodCode.market_id == "02")
                    this.AddItem(prodCode.prod_code, "[" + prodCode.prod_code + "]" + prodCode.prod_name);
            }
            #endregion
        }
        #region 直接读写查询结果

        public String ControlValue
        {
            set
            {
                this.CheckedItemValueString = value;
            }
            get
            {
                return this.CheckedItemValueString;
            }
        }
        #endregion
    }
}
