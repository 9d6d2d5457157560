/*
 * Holds a message as a list whose items are strings or nested ArrayListMsg lists, split by the
 * level-indexed separators in Constant.SEPARATOR_RECORD, with index 0 as the outermost level.
 * Parse works through the text one level at a time and recurses on each segment. A segment that
 * still holds a deeper separator becomes a nested list, and any other segment becomes a string
 * item. ToString reverses this by writing each item followed by the separator of its level. The
 * string-array and char-separator constructors, ToStringArray, ToString(char) and Adapter work on
 * flat lists of strings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace veldadex.trans.msg
{
    /// <summary>
    /// 4.0版本的ArrayList
    /// </summary>
    public class ArrayListMsg:System.Collections.ArrayList
    {
        public ArrayListMsg()
        {
        }

        /// <summary>
        /// Splits the text by the level separators into a list that may be nested; unlike the
        /// char-separator constructor, a trailing separator yields no empty last item.
        /// </summary>
        public ArrayListMsg(string v_strMsg)
        {
            Parse(v_strMsg);
        }

        /// <summary>
        /// string.Split keeps every empty piece, so "a,b," with ',' gives three items "a", "b" and
        /// "", and nothing is nested.
        /// </summary>
        public ArrayListMsg(string v_strMsg, char v_cSperator)
        {
            string[] items = v_strMsg.Split(v_cSperator);
            foreach (string item in items)
                this.Add(item);
        }

        public ArrayListMsg(string[] v_strs)
        {
            foreach (string item in v_strs)
                this.Add(item);
        }

        /// <summary>
        /// 将指定的消息解析到ArrayListMsg的对象中
        /// </summary>
        /// <param name="v_strMsg">消息字符串</param>
        public void Parse(string v_strMsg)
        {
            // Level 0 with true makes the outermost segments land in this list itself rather than
            // in a new child list.
            Parse(v_strMsg, 0, true);
        }

        /// <summary>
        /// 将指定的消息解析到ArrayListMsg的对象中
        /// </summary>
        /// <param name="v_strMsg">消息字符串</param>
        /// <param name="v_level">消息级别，用于检测当前处理的级别,从0开始表示最外层</param>
        /// <param name="v_bIsFirst">当前的Level是不是第一次被处理过,true表示第一次被处理
        /// 用于区分当前正在处理的对象属不属性ArrayList的子对象</param>
        private void Parse(string v_strMsg, int v_level, bool v_bIsFirst)
        {
            //可以直接添加0级消息
            if (IsHaveSperatorChar(v_strMsg, v_level) == false)
            {
                // No separator of this level or any deeper one is present, so the whole text
                // becomes a single string item, even when it is empty.
                this.Add(v_strMsg);
            }
            else
            {
                // A deeper separator exists but this level's does not, so the same text is retried
                // one level down; the check above ensures this stops before the separator array
                // runs out.
                if (LastIndexOfByte(v_strMsg, Constant.SEPARATOR_RECORD[v_level]) < 0)
                    Parse(v_strMsg, v_level + 1, v_bIsFirst);
                else
                {
                    ArrayListMsg msgTemp = null;
                    // Top-level segments go straight into this list, while segments met below it
                    // get a fresh child list so their items stay grouped.
                    if (v_bIsFirst)
                        msgTemp = this;
                    else
                    {
                        msgTemp = new ArrayListMsg();
                        Add(msgTemp);
                    }

                    StringBuilder sbKey = new StringBuilder();
                    // Each separator closes a segment, and the last character closes one too but
                    // is kept only when it is not a separator. With S as this level's separator,
                    // "aSbS" and "aSb" both give "a" and "b", "Sa" gives "" and "a", and "aSSb"
                    // gives "a", "" and "b".
                    for (int i = 0; i < v_strMsg.Length; i++)
                    {
                        bool IsSperator = v_strMsg[i] == Constant.SEPARATOR_RECORD[v_level];
                        bool IsLastChar = i == v_strMsg.Length - 1;
                        if (IsSperator || IsLastChar)
                        {
                            if (IsSperator == false && IsLastChar == true)
                                sbKey.Append(v_strMsg[i]);

                            // The segment is parsed at the next level into the chosen target, so
                            // it becomes a string item or a nested list depending on which
                            // separators it holds.
                            msgTemp.Parse(sbKey.ToString(), v_level + 1, false);
                            sbKey.Remove(0, sbKey.Length);
                        }
                        else
                        {
                            sbKey.Append(v_strMsg[i]);
                        }
                    }
                }
            }
        }

        /// <summary>
        ///  判断消息中是否包括有效的分割符
        /// </summary>
        /// <param name="v_strMsg">整个消息</param>
        /// <param name="v_level">0表示最外层</param>
        /// <returns></returns>
        private bool IsHaveSperatorChar(string v_strMsg, int v_level)
        {
            // Checks this level's separator and every deeper one, so true means the text must be
            // split at some level from v_level on; once v_level is past the last level it returns
            // false.
            for (; v_level < Constant.SEPARATOR_RECORD.Length; v_level++)
            {
                for (int i = v_strMsg.Length - 1; i >= 0; i--)
                {
                    if (v_strMsg[i] == Constant.SEPARATOR_RECORD[v_level])
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 返回最后一个指定字符的位置
        /// </summary>
        /// <param name="str"></param>
        /// <param name="ch"></param>
        /// <returns></returns>
        private int LastIndexOfByte(string str,char ch)
        {
            // Null or empty text gives -1, the same as a missing character.
            if (str == null || str.Length <= 0)
                return -1;
            for (int i = str.Length - 1; i >= 0; i--)
                if (str[i] == ch)
                    return i;
            return -1;
        }
	        

        public override string ToString()
        {
            // An empty list gives an empty string. Every item, the last included, is followed by
            // its level's separator, so ["a","b"] becomes "aSbS" with S as the level-0 separator.
            return ToString(0);
        }

        private string ToString(int v_level)
        {
            StringBuilder sb = new StringBuilder();
            if (Count > 0)
            {
                StringBuilder subSb = new StringBuilder();
                // A list may hold strings and nested lists side by side; each item is written
                // according to its own kind.
                if (this[0].GetType().FullName == "System.String")
                {
                    foreach (object str in this)
                    {
                        // Nested lists are written one level deeper, so nesting depth must stay
                        // below the number of SEPARATOR_RECORD entries. A null item appends
                        // nothing but still gets its separator, and an item that is neither a
                        // string nor an ArrayListMsg throws at the cast.
                        subSb.Append(str is ArrayListMsg ? ((ArrayListMsg)str).ToString(v_level + 1) : (string)str);
                        subSb.Append(Constant.SEPARATOR_RECORD[v_level]);
                    }
                    sb.Append(subSb);
                }
                else
                {
                    // Writes items the same way as the branch above, whatever kind the first item
                    // is.
                    foreach (object AL in this)
                    {
                        subSb.Append(AL is ArrayListMsg ? ((ArrayListMsg)AL).ToString(v_level + 1) : (string)AL);
                        subSb.Append(Constant.SEPARATOR_RECORD[v_level]);
                    }
                    sb.Append(subSb);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 将一个1级的消息构造到消息中
        /// </summary>
        /// <param name="v_alMsgList"></param>
        /// <param name="v_level"></param>
        /// <param name="v_sbMsgBuff"></param>
        private void BuildMsg(ArrayList v_alMsgList, int v_level, StringBuilder v_sbMsgBuff)
        {
            // Uses the same layout as ToString but writes into the caller's buffer. The first
            // item's type picks the branch, so the rest must be all strings or all ArrayList
            // instances for the foreach casts to succeed.
            if (v_alMsgList.Count > 0)
            {
                string strSubResult = "";
                if (v_alMsgList[0].GetType().FullName == "System.String")
                {
                    foreach (string str in v_alMsgList)
                    {
                        strSubResult += str + Constant.SEPARATOR_RECORD[v_level];
                    }
                    v_sbMsgBuff.Append(strSubResult);
                }
                else
                {
                    // Each sublist is written one level deeper and then closed with this level's
                    // separator.
                    foreach (ArrayList AL in v_alMsgList)
                    {
                        BuildMsg(AL, v_level + 1, v_sbMsgBuff);
                        v_sbMsgBuff.Append(Constant.SEPARATOR_RECORD[v_level]);
                    }
                }
            }
        }

        /// <summary>
        /// 将对象转换成为String[]
        /// </summary>
        /// <returns></returns>
        public string[] ToStringArray()
        {
            // Only the first item is checked, so a later nested list makes the cast below throw.
            // An empty list, or one starting with a nested list, gives null rather than an empty
            // array.
            if (Count > 0 && this[0] is string)
            {
                string[] result = new string[Count];
                for (int i = 0; i < Count; i++)
                {
                    result[i] = (string)this[i];
                }
                return result;
            }
            else
            {                
                return null;
            }

        }

        /// <summary>
        /// 将一维的ArrayListMsg的对象拆分为字符串，使用指定的分割符进行分割
        /// </summary>
        /// <param name="v_cSeparator"></param>
        /// <returns></returns>
        public string ToString(char v_cSeparator)
        {
            // Returns null for an empty list or one starting with a nested list. Each item is
            // followed by the separator, so ["a","b"] with ',' gives "a,b,".
            if (Count > 0 && this[0] is string)
            {
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < Count; i++)
                {
                    string s=(string)this[i];
                    // Null items are written as empty text so item positions are kept.
                    if (s == null) s = "";
                    sb.Append(s);
                    sb.Append(v_cSeparator);
                }
                return sb.ToString();
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// 适配2.0的ArrayList
        /// </summary>
        /// <param name="list">初始的数组</param>
        /// <returns></returns>
        public static ArrayListMsg Adapter(string[] list)
        {
            // Copies the strings in order, as the string[] constructor does, with no separator
            // parsing.
            ArrayListMsg arrayList = new ArrayListMsg();
            foreach (string v_strMsg in list)
            {
                arrayList.Add(v_strMsg);
            }
            return arrayList;
        }
    }
}
