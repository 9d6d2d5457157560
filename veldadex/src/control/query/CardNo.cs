using System.Windows.Forms;

namespace veldadex.control.query
{
    /// <summary>
    /// 银行卡号查询文本类
    /// </summary>
    public class CardNo : NumberQryBase
    {
 
        /// <summary>
        /// 构造函数
        /// </summary>
        public CardNo()
        {
            // Bank card numbers are limited to nineteen characters.
            MaxLength = 19;
        }
      
    }
}
