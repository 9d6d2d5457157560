/*
 * A read-only grid that fills its rows from lists of message values. AddData clears the grid, then
 * writes each data row into the columns whose names match, position by position, and recolours the
 * rows. AddQueryData adds rows to what is already there, and first builds a table from column
 * names to format strings. Any value whose column has a non-empty format goes through
 * QueryFormatData. QueryFormatData reads the format as "method:arg1,arg2", calls that method on
 * QueryFormatAip by reflection, and returns the input unchanged if the method is missing or the
 * call fails.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Reflection;
using veldadex.comm;
using veldadex.control;
using veldadex.trans.msg;

namespace veldadex.aipgold.control
{
	/// <summary>
	/// 用来显示集中查询的信息的表格
	/// </summary>
	public class DataGridViewQueryAip : DataGridViewGold
	{
		/// <summary>
		/// 用来显示集中查询的信息的表格构造方法
		/// </summary>
		public DataGridViewQueryAip()
		{
			ReadOnly = true;
			this.AllowUserToAddRows = false;
			this.AllowUserToDeleteRows = false;
            this.AllowUserToOrderColumns = false;
			this.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
		}
		/// <summary>
		/// 用来显示集中查询的信息表格添加数据方法
		/// </summary>
		public void AddData(ArrayListMsg v_almColumnName,ArrayListMsg v_almData)
		{
			// AddData replaces the grid's contents, unlike AddQueryData, which adds rows after any
			// that already exist.
			this.Rows.Clear();
			foreach(ArrayListMsg l_ArrayListMsg in v_almData)
			{
				// Rows.Add() returns the index of the new empty row, so the new row is fetched
				// through that index.
				DataGridViewRow l_DataGridViewRow = this.Rows[this.Rows.Add()];                
				for(int i=0;i<v_almColumnName.Count;i++)
				{
				   // The value at position i goes to the column with the name at position i; a
				   // name with no matching column is skipped without error.
				   DataGridViewColumn l_DataGridViewColumn =this.Columns[v_almColumnName[i] as string];
					if(l_DataGridViewColumn != null)
					{
						l_DataGridViewRow.Cells[l_DataGridViewColumn.Index].Value = (l_ArrayListMsg[i] as string);	
					}
				}
			}
            SetInvRowBackColor();
		}
		/// <summary>
		/// 用来显示集中查询的信息表格添加数据方法
		/// </summary>
		public void AddQueryData(ArrayListMsg v_almAllColumnName,ArrayListMsg v_almAllColumnFormat ,ArrayListMsg v_almColumnName,ArrayListMsg v_almData)
		{
            //--先把列格式初始化
            Hashtable htAllColumnFormat = new Hashtable();
            for (int i = 0; i < v_almAllColumnName.Count; i++)
            {
                string sName = (string)v_almAllColumnName[i];
                string sFormat = (string)v_almAllColumnFormat[i];
                // Hashtable.Add throws on a duplicate or null name, and the format list must have
                // an entry for every name.
                htAllColumnFormat.Add(sName, sFormat);
            }
			foreach(ArrayListMsg l_ArrayListMsg in v_almData)
			{
                DataGridViewRow l_DataGridViewRow = this.Rows[this.Rows.Add()];
                
				// The loop runs over the data row's own length, so every value must have a column
				// name at the same index.
				for(int i=0;i<l_ArrayListMsg.Count;i++)
				{
                    string sName   = (string)v_almColumnName[i];
                    string sValue  = (string)l_ArrayListMsg[i];
                    // The Hashtable returns null for a name that has no entry, so that value is
                    // shown unformatted.
                    string sFormat = (string)htAllColumnFormat[sName]; 
                    if (sFormat != null && sFormat.Length > 0)
                    {
                        sValue = QueryFormatData(sValue, sFormat);
                    }
					// Lookup by name throws if the grid has no column called sName.
					l_DataGridViewRow.Cells[sName].Value = sValue;
			    }
			}
		}

        /// <summary>
        /// 通过字符串来调用方法并且返回值
        /// </summary>
        /// <param name="v_sSrcData">调用参数</param>
        /// <param name="v_sFormat">显示格式</param>
        /// <returns>新数据</returns>
        public static string QueryFormatData(string v_sSrcData, string v_sFormat)
        {
            try
            {
                // Adding a colon to a bare name such as "ToMoney" gives "ToMoney:", which splits
                // to ["ToMoney", ""], so the method is called with no extra arguments.
                if (v_sFormat.IndexOf(":") == -1) v_sFormat = v_sFormat + ":";

                string[] arrLayOut = v_sFormat.Split(':');

                if (arrLayOut.Length >= 2)
                {
                    string sMethod = arrLayOut[0];

                    string[] arrArgs = new string[0];

                    if (arrLayOut[1].Trim().Length > 0)
                    {
                        // For "Pad:10,0" the arguments are ["10","0"], and a method taking three
                        // strings is looked up: source, "10", "0". Any part after a second colon
                        // is ignored.
                        arrArgs = arrLayOut[1].Split(',');
                    }


                    //-- arrArgTypes 构建
                    Type[] arrTypeTemp = new Type[arrArgs.Length + 1];
                    for (int i = 0; i < arrTypeTemp.Length; i++)
                    {
                        arrTypeTemp[i] = "".GetType();
                    }

                    //-- arrArgs 构建
                    string[] arrArgsTemp = new string[arrArgs.Length + 1];
                    arrArgsTemp[0] = v_sSrcData;
                    for (int i = 1; i < arrArgsTemp.Length; i++)
                    {
                        arrArgsTemp[i] = arrArgs[i - 1];
                    }

                    //--这是个强连接
                    Type typeClass = new QueryFormatAip().GetType();
                    // Every parameter is typed string and the source value is always first.
                    // GetMethod returns null when no public method has that name and signature,
                    // and the value is then left as it was.
                    MethodInfo MethodInfo1 = typeClass.GetMethod(sMethod, arrTypeTemp);
                    if (MethodInfo1 != null)
                    {
                        // Because no target object is passed, only a static method can succeed; a
                        // non-string return fails the cast.
                        v_sSrcData = (string)MethodInfo1.Invoke(null, arrArgsTemp);
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are logged, not rethrown, so the caller gets the original source value.
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
            }
            return v_sSrcData;
        }

	}
}
