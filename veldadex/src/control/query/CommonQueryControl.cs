/*
 * Defines two query controls that implement IQueryControl. Each fills its list from DBCache in its
 * constructor and exposes its selection as the single string ControlValue. The product code
 * control maps ControlValue to the value string of all checked items in a multi-select list. The
 * offset flag control maps it to the value of the one selected item from the "b_offset_flag" code
 * table.
 */
using veldadex.control;
using veldadex.dbcache;

/**
  加入各种常用的查询控件，自动带出代码表
 **/
namespace veldadex.control.query
{
    public class ProdCodeQueryImp:ComboBoxCheckedList, IQueryControl
    {
        public ProdCodeQueryImp()
        {
            DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            // With DropDownList the user cannot type free text, so ControlValue can only reflect
            // list entries.
            this.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;

            // The product codes are loaded when the control is constructed, so each new instance
            // reads them from the cache.
            veldadex.dbcache.DBCache.GetProdCode(this, false);
        }

       #region IQueryControl 成员

        public string ControlValue
        {
            get
            {
                return this.CheckedItemValueString;
            }
            set
            {
                this.CheckedItemValueString = value;
            }
        }

        #endregion
    }
    /**
     * 开平标志查询
     **/
    public class CmbBOffsetFlagQryImp : ComboBoxChar, IQueryControl
    {
        public CmbBOffsetFlagQryImp()
        {
            this.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // The list is filled from the "b_offset_flag" code table as soon as the control is
            // constructed.
            DBCache.SetCodeTable(this, "b_offset_flag", true);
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
