using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.trans.msg;

namespace veldadex.control
{
    /// <summary>
    /// 用来显示集中查询的信息的表格
    /// Columns come from the query definition (T6001) and rows from the query result (T6002);
    /// a column whose definition names a format ("FmtNum:2", "FmtMoney") is shown through the
    /// QueryFormat method of that name.
    /// </summary>
    public class DataGridViewQuery : DataGridViewGold
    {
        public DataGridViewQuery()
        {
            // Rows only come from AddData or AddQueryData, so users cannot add or delete rows.
            ReadOnly = true;
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
        }

        /// <summary>
        /// 用来显示集中查询的信息表格添加数据方法
        /// </summary>
        /// <param name="v_almAllColumnName">查询定义的全部列字段名</param>
        /// <param name="v_almAllColumnFormat">与列字段名一一对应的显示格式</param>
        /// <param name="v_almColumnName">结果中各值对应的列字段名</param>
        /// <param name="v_almData">结果行集合</param>
        public void AddQueryData(ArrayListMsg v_almAllColumnName, ArrayListMsg v_almAllColumnFormat, ArrayListMsg v_almColumnName, ArrayListMsg v_almData)
        {
            Hashtable htAllColumnFormat = new Hashtable();
            for (int i = 0; i < v_almAllColumnName.Count; i++)
            {
                htAllColumnFormat[(string)v_almAllColumnName[i]] = (string)v_almAllColumnFormat[i];
            }
            // Appends to the rows already in the grid; callers clear the rows for a new page.
            foreach (ArrayListMsg l_ArrayListMsg in v_almData)
            {
                DataGridViewRow l_DataGridViewRow = this.Rows[this.Rows.Add()];
                for (int i = 0; i < l_ArrayListMsg.Count; i++)
                {
                    string sName = (string)v_almColumnName[i];
                    string sValue = (string)l_ArrayListMsg[i];
                    string sFormat = (string)htAllColumnFormat[sName];
                    if (sFormat != null && sFormat.Length > 0)
                    {
                        sValue = QueryFormatData(sValue, sFormat);
                    }
                    l_DataGridViewRow.Cells[sName].Value = sValue;
                }
            }
        }

        /// <summary>
        /// 通过字符串来调用方法并且返回值
        /// "Fmt:2,x" calls QueryFormat.Fmt(src, "2", "x"); a format with no such method leaves the
        /// value unchanged.
        /// </summary>
        /// <param name="v_sSrcData">调用参数</param>
        /// <param name="v_sFormat">显示格式</param>
        /// <returns>新数据</returns>
        public static string QueryFormatData(string v_sSrcData, string v_sFormat)
        {
            try
            {
                if (v_sFormat.IndexOf(":") == -1) v_sFormat = v_sFormat + ":";
                string[] arrLayOut = v_sFormat.Split(':');

                string sMethod = arrLayOut[0];
                string[] arrArgs = new string[0];
                if (arrLayOut[1].Trim().Length > 0)
                {
                    arrArgs = arrLayOut[1].Split(',');
                }

                Type[] arrArgTypes = new Type[arrArgs.Length + 1];
                string[] arrArgValues = new string[arrArgs.Length + 1];
                arrArgValues[0] = v_sSrcData;
                for (int i = 0; i < arrArgTypes.Length; i++)
                {
                    arrArgTypes[i] = typeof(string);
                    if (i > 0) arrArgValues[i] = arrArgs[i - 1];
                }

                MethodInfo methodInfo = typeof(QueryFormat).GetMethod(sMethod, arrArgTypes);
                if (methodInfo != null)
                {
                    v_sSrcData = (string)methodInfo.Invoke(null, arrArgValues);
                }
            }
            catch (Exception e)
            {
                // A failing format only gets logged; the value is shown as it was.
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
            }
            return v_sSrcData;
        }
    }
}
