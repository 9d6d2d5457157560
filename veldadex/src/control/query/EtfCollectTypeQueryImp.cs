/*
 * Lets a combo box act as a query control by mapping the query value onto its selected item value.
 */
using System.Windows.Forms;
using veldadex.trans;
using veldadex.dbcache;
using veldadex.comm;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.control.query
{
    /// <summary>
    /// 采集项类型查询控件
    /// </summary>

    public class EtfCollectTypeQueryImp : ComboBoxChar, IQueryControl
    {
        /// <summary>
        /// Reads and writes pass straight through to the combo box.
        /// </summary>
        public string ControlValue
        {

            get { return this.SelectedItemValue; }
            set { this.SelectedItemValue = value; }
        }
    }
}
