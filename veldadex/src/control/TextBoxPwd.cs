/*
 * Password box that shows '*' and limits input by bytes, not characters. Sizes are measured with
 * Encoding.Default. WndProc drops any typed character or pasted text that would push the byte
 * count past the limit, and it rejects multi-byte input outright. RealText returns the text cut to
 * the limit. A limit of 0 turns off all of this checking.
 */
using System;
using System.ComponentModel;
using System.Text;

using System.Windows.Forms;

namespace veldadex.control
{
    public class TextBoxPwd : TextBox
    {
        private const int WM_CONTEXTMENU = 0x007B;
        private const int WM_CHAR = 0x0102;
        private const int WM_CUT = 0x0300;
        private const int WM_COPY = 0x0301;
        private const int WM_PASTE = 0x0302;
        private const int WM_CLEAR = 0x0303;
        private const int WM_UNDO = 0x0304;

        /// <summary>
        /// Starts true and changes only through the IsNull setter.
        /// </summary>
        private bool m_bIsNull;
        private string m_taglabel;//标签串
        /// <summary>
        /// 最大字节数
        /// </summary>
        private int m_MaxLength = 16;

        public TextBoxPwd()
            : base()
        {
            this.PasswordChar = '*';
            m_bIsNull = true;
        }

        #region 扩展属性

        /// <summary>
        /// 获取或设置用户可在文本框控件中键入或粘贴的最大字节数。0 为允许无限长度。
        /// 
        /// </summary>

        [Description("获取或设置用户可在文本框控件中键入或粘贴的最大字节数。0 为允许无限长度。")]
        public int MaxLength
        {
            get
            {
                return m_MaxLength;
            }
            set
            {
                m_MaxLength = value;
            }
        }

        /// <summary>
        /// 用户实际在文本框控件中键入的字符串
        /// </summary>
        [Browsable(false)]
        public string RealText
        {
            get
            {
                if (m_MaxLength == 0)
                {//0 为允许无限长度
                    return this.Text;
                }
                // Text within the limit is returned whole; text over it is cut below.
                if (GetByteLength(this.Text) <= m_MaxLength)
                {
                    return this.Text;//如果文本框控件实际字节长度不超过设置的长度，那么等于文本框中的实际文字
                }

                else
                {//否则截取
                    string sText = this.Text;//实际输入的文本
                    if (string.IsNullOrEmpty(sText))
                    {
                        return sText;
                    }

                    char[] chars = sText.ToCharArray();//获取字符数组

                    System.Text.StringBuilder sbRealChars = new System.Text.StringBuilder();//创建一个字符串生成器类的对象
                    //要保存的实际字符

                    int bytecount = 0;//字符的字节个数

                    // Adds each character's bytes in turn and stops at the first one that would
                    // pass the limit. Example with limit 5, where 汉 and 字 take 2 bytes each:
                    // "ab汉字c" gives a=1, b=2, 汉=4, 字=6 > 5, so "ab汉" is returned.
                    for (int i = 0; i < chars.Length; i++)
                    {
                        bytecount += GetByteLength(chars[i].ToString());//递增字节个数
                        if (bytecount <= m_MaxLength)
                        {
                            sbRealChars.Append(chars[i]);//如果字节数目在设置的字节限制内就增加
                        }
                        else
                        {
                            break;//不在条件内就停止
                        }
                    }

                    return sbRealChars.ToString();//返回截取后的字符串
                }
            }
        }

        #endregion

        #region 重写方法

        protected override void WndProc(ref Message m)
        {
            // With no limit every message goes straight to the base control.
            if (m_MaxLength == 0)
            {//0 为允许无限长度
                base.WndProc(ref m);
            }
            else
            {
                #region  设置windows消息的拦截响应

                switch (m.Msg)
                {
                    case WM_CHAR:
                        // For WM_CHAR the WParam is the typed character's code.
                        int iInputtedText = (int)m.WParam;
                        bool bIsBackKey = (iInputtedText == 8);//退格键
                        bool bIsDeleteKey = (iInputtedText == 46);
                        bool bIsSubKey = (iInputtedText == 110);

                        // 0x18, 0x16, 0x1A and 0x03 are the control characters of Ctrl+X, Ctrl+V,
                        // Ctrl+Z and Ctrl+C.
                        bool bIsControlKey =//ctl 键
                        (0x18 == iInputtedText)
                        || (0x16 == iInputtedText)
                        || (0x1A == iInputtedText)
                        || (0x03 == iInputtedText);


                        // Backspace and these control characters pass without a length check.
                        if (bIsBackKey || bIsControlKey)
                        {//如果按下的是退格键或者ctl 键
                            break;
                        }

                        if (CheckByteLengthFlow(((char)iInputtedText).ToString()))
                        {//已达最大字节数就不能输入了
                            // Returning without calling base.WndProc drops the character.
                            return;//拦截
                        }
                        break;
                    case WM_PASTE://如果是粘贴的话
                        // Only clipboard text is checked; a paste in any other format passes
                        // through.
                        IDataObject dataObject = Clipboard.GetDataObject();
                        if (dataObject.GetDataPresent(DataFormats.Text))
                        {
                            string pasteText = (string)dataObject.GetData(DataFormats.Text);
                            if (CheckByteLengthFlow(pasteText))
                            {//如果已超过最大字节数
                                // A result of 0 with no base call means the paste never happens.
                                m.Result = (IntPtr)0;
                                return;//拦截
                            }
                        }
                        break;
                }

                #endregion

                base.WndProc(ref m);
            }
        }

        /// <summary>
        /// 检查传进的文本长度是否已经超过最大地字节数
        /// </summary>
        /// <param name="text">要检查地文本内容</param>
        /// <returns>true检查不通过，字节数已经超过长度。否则返回false</returns>
        private bool CheckByteLengthFlow(string text)
        {
            // If the byte count differs from the character count, the text has multi-byte
            // characters and is refused, even with room left. For example, a single 2-byte
            // character is refused in an empty box.
            if (text.Length != GetByteLength(text))
            {//如果要检查的文本长度和字节长度不相等则含有双字节字符
                return true;//不可以增加字符
            }
            //这个if之后完全是正常的英文字母符号长度
            int iNewInputChatLength = GetByteLength(text);

            int iOldAllChatLength = GetByteLength(this.Text);

            int iOldSelectChatLength = GetByteLength(this.SelectedText);

            // Selected text is replaced by the input, so its bytes are subtracted. With limit 16,
            // 16 bytes present and 3 selected, typing one letter gives 16 - 3 + 1 = 14, which is
            // allowed; with nothing selected it gives 17, which is refused.
            return m_MaxLength < iOldAllChatLength - iOldSelectChatLength + iNewInputChatLength;//检查字节数是否超过设置值超过则返回真
        }

        /// <summary>
        /// 获取字节长度(汉字为双字节)
        /// </summary>
        /// <param name="text">要检查的字符串</param>
        /// <returns>字符串中的字节数</returns>
        private int GetByteLength(string text)
        {
            // Byte counts follow Encoding.Default, so the same text can measure differently on
            // machines whose default encodings differ.
            return (System.Text.Encoding.Default.GetBytes(text)).Length;
        }
        #endregion


        #region IQueryControl Members


        /// <summary>
        /// A stored flag only; no code here reads it.
        /// </summary>
        public bool IsNull
        {
            get
            {
                return m_bIsNull;
            }

            set
            {
                m_bIsNull = value;
            }
        }

        /// <summary>
        /// A stored label string, null until it is set.
        /// </summary>
        public string TagLabel
        {
            get
            {
                return m_taglabel;
            }
            set
            {
                m_taglabel = value;
            }
        }




        #endregion
    }
}
