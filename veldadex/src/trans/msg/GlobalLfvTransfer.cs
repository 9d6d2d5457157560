/*
 * Turns an LFV byte buffer into a string such as "#name=value#name=value#". Each record has LEN_L
 * bytes of length L, which counts F plus V, then LEN_F bytes of field code F, then the value V
 * decoded with Encoding.Default. Field codes are mapped to names through GlobalLfvCode. Parsing
 * stops quietly at a truncated header or an impossible length.
 */
using System.Text;

namespace veldadex.trans.msg
{
    public class GlobalLfvTransfer
    {
        #region lfvToKv static 方法
        /// <summary>
        /// lfv格式转换成kv格式
        /// </summary>
        public static string lfvToKv(byte[] arrLfvMsg)
        {
            // An empty array gives an end index of -1, so the loop does not run and "" is
            // returned.
            return lfvToKv(arrLfvMsg, 0, arrLfvMsg.Length - 1);
        }
        /// <summary>
        /// lfv格式转换成kv格式
        /// </summary>
        public static string lfvToKv(byte[] arrLfvMsg,int iStartIndex,int iEndIndex)
        {
            StringBuilder sbReturn = new StringBuilder(1024);

            int iBufIndex = iStartIndex;

            while (iBufIndex <= iEndIndex)
            {
                if (iEndIndex - iBufIndex + 1 < GlobalLfvCode.LEN_L + GlobalLfvCode.LEN_F)
                    break;

                //读取L和下一位置的起始位置
                int iLenL = veldadex.comm.CommUtil.byteToInt(arrLfvMsg, iBufIndex, GlobalLfvCode.LEN_L);
                iBufIndex += GlobalLfvCode.LEN_L;

                //读取F和下一位置的起始位置
                int iLenF = veldadex.comm.CommUtil.byteToInt(arrLfvMsg, iBufIndex, GlobalLfvCode.LEN_F);
                iBufIndex += GlobalLfvCode.LEN_F;

                // For example, L = LEN_F + 5 gives 5 value bytes. A negative value length, or one
                // longer than the bytes left, ends parsing and drops the rest.
                int iLenV = iLenL - GlobalLfvCode.LEN_F;
                if (iLenV < 0 || iLenV > iEndIndex - iBufIndex + 1)
                    break;

                //提取V出字符串
                string strValue = Encoding.Default.GetString(arrLfvMsg, iBufIndex, iLenL - GlobalLfvCode.LEN_F);
                // The index moves past V even when the pair is skipped below.
                iBufIndex += iLenL - GlobalLfvCode.LEN_F;

                //F编码转换成key字段名称
                string strKeyName = GlobalLfvCode.getInstance().getFieldName(iLenF);
                // Unknown codes and empty values are left out.
                if (strKeyName != null && strKeyName.Length > 0 && strValue.Length > 0)
                {
                    // The leading "#" is added only before the first pair; each pair then ends
                    // with its own "#".
                    if (sbReturn.Length <= 0)
                        sbReturn.Append("#");
                    sbReturn.Append(strKeyName);
                    sbReturn.Append("=");
                    sbReturn.Append(strValue);
                    sbReturn.Append("#");
                }
            }
            return sbReturn.ToString();
        }
        #endregion
    }
}
