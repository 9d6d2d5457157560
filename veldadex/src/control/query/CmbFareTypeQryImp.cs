using System.Windows.Forms;

namespace veldadex.control.query
{
    /// <summary>
    /// 费用类型 下拉列表
    /// Starts empty: a CmbFareKindQryImp on the same panel fills it with the fare types of the
    /// chosen fare kind.
    /// </summary>
    public class CmbFareTypeQryImp : ComboBoxChar, IQueryControl
    {
        public CmbFareTypeQryImp()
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
