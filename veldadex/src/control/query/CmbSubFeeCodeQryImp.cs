using System.Windows.Forms;

namespace veldadex.control.query
{
    /// <summary>
    /// 费用子项代码 下拉列表
    /// Starts empty: a DCmbFeeCodeQryImp on the same panel fills it with the sub-fee codes of the
    /// checked fee codes.
    /// </summary>
    public class CmbSubFeeCodeQryImp : ComboBoxChar, IQueryControl
    {
        public CmbSubFeeCodeQryImp()
        {
            base.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public string ControlValue
        {
            get
            {
                return base.SelectedItemValue;
            }
            set
            {
                base.SelectedItemValue = value;
            }
        }
    }
}
