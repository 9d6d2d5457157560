/*
 * Market drop-down used as a query control. The constructor makes it list-only and fills it from
 * the b_market_id code table in DBCache. Unlike the AIP-mode combo, it keeps default drawing.
 * ControlValue passes straight through to SelectedItemValue in both directions.
 */
using System.Resources;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.dbcache;
using veldadex.trans.msg;

namespace veldadex.control.query
{
	/// <summary>
	/// 市场下拉框（查询控件）
	/// </summary>
	public class CmbMarketQryImp : ComboBoxChar,IQueryControl
    {
        public CmbMarketQryImp()
		{
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            DBCache.SetCodeTable(this, "b_market_id", true);
        }

        #region IQueryControl
        /// <summary>
        /// 获取或设置控件的值
        /// 针对外部查询功能提供的查询值
        /// </summary>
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
