/*
 * Converts dates between the 年/月/日 form and an eight-digit yyyyMMdd string, and cuts a dashed
 * date-time down to its first eight characters.
 */
using System;
using System.Collections.Generic;

namespace veldadex.talmera.form.game
{
    public class formatDate
    {
        /// <summary>
        /// 字符串转换为日期格式
        /// </summary>
        /// <param name="dateString">需要格式化的字符串</param>
        /// <returns>返回格式化的字符串</returns>
        public string stringToFormatDateString(string dateString)
        {
            string pstr;
            pstr = dateString;
            //2008年08月8日
            if (pstr.IndexOf("月") == 6)
            {
                // The month has one digit here, so 年 becomes the month's leading zero, e.g.
                // "2008年8月8日" → "200808月8日" → "20080808".
                pstr = pstr.Replace("年", "0");
                if (pstr.IndexOf("日") == 8)
                    pstr = pstr.Replace("月", "0");
                else if (pstr.IndexOf("日") == 9)
                    pstr = pstr.Replace("月", "");
            }
            //2008年10月16日
            else if (pstr.IndexOf("月") == 7)
            {
                pstr = pstr.Replace("年", "");
                // Two-digit month: 年 is dropped, and a one-digit day (日 at 9) gets 月 as its
                // leading zero, e.g. "2008年10月6日" → "20081006".
                if (dateString.IndexOf("日") == 9)
                    pstr = pstr.Replace("月", "0");
                else if (dateString.IndexOf("日") == 10)
                    pstr = pstr.Replace("月", "");
            }
            return pstr.Replace("日", "");
        }

        /// <summary>
        /// 将日期字符串转换为:(2008年11月11日)格式
        /// </summary>
        /// <param name="str">日期字符串(20081111)</param>
        /// <returns>返回：(2008年11月11日)格式</returns>
        public string stringToDate(string str)
        {
            // Inserts from the right so earlier positions stay valid: "20081111" → "200811月11日" →
            // "2008年11月11日".
            str = str.Insert(8, "日");
            str = str.Insert(6, "月");
            return str.Insert(4, "年");
        }

        public string timeToStringDate(string time)
        {
            // Drops every dash, then keeps the first eight characters: "2008-11-11 10:00" →
            // "20081111".
            time = time.Replace("-","");
            time = time.Remove(8);
            return time;
        }
    }
}
