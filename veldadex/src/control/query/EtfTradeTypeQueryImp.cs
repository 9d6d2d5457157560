/*
 * A combo box for query forms that fills its items from the cached code table "b_etf_trade_type"
 * and then adds a blank entry at index 0, so a query can leave this field unset. Its value is read
 * and written through ControlValue, which passes straight to SelectedItemValue.
 */
using System.ComponentModel;
using System.Windows.Forms;
using veldadex.dbcache;

namespace veldadex.control.query
{
    public class EtfTradeTypeQueryImp : ComboBoxChar, IQueryControl
    {
        private System.ComponentModel.IContainer components;

        public EtfTradeTypeQueryImp() : base()
        {
            DBCache.SetCodeTable(this, "b_etf_trade_type");
            // This runs after the code table is bound, so the empty choice sits at position 0,
            // ahead of the loaded codes.
            this.InsertItem(0, "", "");
        }

        #region 重写基类方法

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region IQueryControl 接口实现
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
