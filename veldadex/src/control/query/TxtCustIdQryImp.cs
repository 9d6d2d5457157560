using System.Windows.Forms;

using veldadex.control;

namespace veldadex.control.query
{
    /// <summary>
    /// Customer ID text box for queries. It sets MaxLength to 10, turns the IME off and uses its
    /// Text directly as the query value.
    /// </summary>
    public class TxtCustIdQryImp : TextBoxCustID, IQueryControl
    {
        public TxtCustIdQryImp()
            : base()
        {
            MaxLength = 10;
            this.ImeMode = ImeMode.Off;
        }

        #region IQueryControl 成员

        public string ControlValue
        {
            get
            {
                return this.Text;
            }
            set
            {
                this.Text = value;
            }
        }

        #endregion
    }
}
