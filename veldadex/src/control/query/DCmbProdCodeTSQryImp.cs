/*
 * Product picker built in its constructor: it drops the base class's items, adds a blank entry,
 * and lists only the cached products whose market_id is "00", shown as "[code]name". The query
 * value is the checked items' value string.
 */
using System.Windows.Forms;

using veldadex.control;
using veldadex.dbcache;
using veldadex.trans;

namespace veldadex.control.query
{
    public class DCmbProdCodeTSQryImp : DCmbProdCodeQryImp, IQueryControl
    {
        public DCmbProdCodeTSQryImp()
            : base()
        {
            Items.Clear();
            // The blank first entry has value "" and text " ".
            AddItem("", " ");

            ProdCode[] arrayProdCode = DBCache.GetProdCode(false);

            foreach (ProdCode item in arrayProdCode)
            {
                if (item.market_id == "00")
                    AddItem(item.prod_code, "[" + item.prod_code + "]" + item.prod_name);
            }
        }

        #region IQueryControl 成员

        public string ControlValue
        {
            get
            {
                return CheckedItemValueString;
            }
            set
            {
                CheckedItemValueString = value;
            }
        }

        #endregion
    }
}
