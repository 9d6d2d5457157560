/*
 * Customer-ID text box used as a query control. ControlValue is the raw text, so the ten-character
 * limit still applies.
 */
namespace veldadex.control.query
{
    public class CustIDQueryImp : TextBoxCustID, IQueryControl
    {
        public CustIDQueryImp()
            : base()
        {
           
        }
        #region ------ IQueryControl 成员 ------

        public string ControlValue
        {
            get
            {
                return Text;
            }
            set
            {
                Text = value;
            }
        }

        #endregion
    }
}
