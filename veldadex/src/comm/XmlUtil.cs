/*
 * Builds an XML template for Excel import and reads it back, and keeps a plain-text setup file at
 * Global.IMPORT_SETUP_PATH. Before a '#', the setup file holds a start position "row,col". After
 * the '#' it holds a '|'-separated list of "name:sqlname" pairs. The start-position methods read
 * and rewrite the first part, and the function methods parse the second. CreateXml writes a
 * template whose startrow and startcolumn come from the setup file, but only when both are set;
 * GetXmlData and SaveXmlData move such a file into and out of a DataSet.
 */
using System;
using System.Text;
using System.IO;
using System.Data;
using System.Xml;

namespace veldadex.comm
{
	/// <summary>
	/// XmlUtil 的摘要说明。
	/// 用于 Excel导入的XML工具类
	/// </summary>
	public class XmlUtil
	{
		public XmlUtil()
		{
		}

		#region XML的相关方法
		/// <summary>
		/// 创建XML文件
		/// </summary>
		/// <param name="path">XML文件地址</param>
		/// <param name="tbname">表名</param>
		public static void CreateXml(string path, string tbname)
		{
			// The old file must be deleted because the writer below opens in append mode, so
			// otherwise the new template would be added after the old content.
			if( File.Exists(path) ) 
			{
				File.Delete(path);
			}			
			string tblstart = BuildString(tbname);
			// BuildString returns an empty string when either start position is missing, so no
			// file is written in that case.
			if (tblstart != string.Empty)
			{
				StreamWriter swf = new StreamWriter(path, true, Encoding.GetEncoding("UTF-8"));
				swf.Write(tblstart);
				swf.Flush();
				swf.Close();
			}
			else
			{
				CommUtil.ShowInfoMsg("该表尚未配置读取的起始行和起始列,请先配置!");
			}
		}

		/// <summary>
		/// 获得XML文件的数据集
		/// </summary>
		/// <param name="path"></param>
		/// <returns>返回一个数据集</returns>
		public static DataSet GetXmlData(string path)
		{
			DataSet ds=new DataSet();
			XmlReaderSettings settings = new XmlReaderSettings();
			// Prohibiting DTDs and clearing the resolver keeps the reader from processing a
			// DOCTYPE or fetching external entities; a file that contains a DOCTYPE makes reading
			// throw.
			settings.DtdProcessing = DtdProcessing.Prohibit;
			settings.XmlResolver = null;
			using (XmlReader reader = XmlReader.Create(path, settings))
			{
				// ReadXml infers the schema from the elements, so the template from CreateXml
				// becomes a DataSet "newdataset" holding one table "table" with columns startrow,
				// startcolumn, engfieldname, chfieldname, columnindex and formattype.
				ds.ReadXml(reader);
			}
			return ds;
		}

		/// <summary>
		/// 保存XML文件
		/// </summary>
		/// <param name="ds"></param>
		/// <param name="path"></param>
		public static void SaveXmlData(DataSet ds,string path)
		{
			ds.WriteXml(path);
		}
		#endregion
		#region 表的行开始位置,列开始位置

		/// <summary>
		/// 获得表的开始位置(行，列)
		/// </summary>
		/// <param name="tbname">表名</param>
		/// <returns>表的行开始位置，列开始位置的字符串</returns>
		public static string GetStartPos(string tbname,string roworcol)
		{
			return GetValue(tbname,roworcol);
		}

		/// <summary>
		/// 设置表开始行，列
		/// </summary>
		/// <param name="startrow">开始行</param>
		/// <param name="startcol">开始列</param>
		public static void SetStartPos(string startrow,string startcol)
		{
			SetValue(startrow,startcol);
		}
		#endregion
		#region 功能设置文件
		/// <summary>
		/// 获取文件里所有内容
		/// </summary>
		/// <returns></returns>
		public static string GetFunctions()
		{
			string fun = string.Empty;
			string info = GetSetupInfo();
			string[] funs = info.Split('#');
			// When the setup text has no '#', there is no function list and the result stays
			// empty.
			string funvalue = funs.Length > 1 ? funs[1] : null;
			if (funvalue != null && funvalue != string.Empty) 
			{
				// Trim strips surrounding whitespace such as a trailing newline before the pairs
				// are split; for "1,A#Name:nm|Age:ag" the loop collects "Name,Age,".
				string[] funarr = funvalue.Trim().Split('|');
				foreach (string fc in funarr)
				{
					string[] funca = fc.Split(':');
					fun += funca[0] +",";
				}
			}
			// Drops the trailing comma, so "Name,Age," becomes "Name,Age"; an empty result is
			// returned unchanged.
			return fun.Length > 0 ? fun.Substring(0,fun.Length-1) : fun;
		}
		/// <summary>
		/// 通过程序中文名获得sql中文名
		/// </summary>
		/// <param name="chName"></param>
		/// <returns></returns>
		public static string GetFunNameByCh(string chName)
		{
			string fun = string.Empty;
			string info = GetSetupInfo();
			string[] funs = info.Split('#');
			string funvalue = funs.Length > 1 ? funs[1] : null;
			if (funvalue != null && funvalue != string.Empty) 
			{
				string[] funarr = funvalue.Trim().Split('|');
				foreach (string fc in funarr)
				{
					string[] funca = fc.Split(':');
					// The match is exact and case-sensitive, and the first matching pair wins;
					// with no match the empty string is returned.
					if (funca[0] == chName)
					{
						fun = funca[1];
						break;
					}
				}
			}
			return fun;
		}

		/// <summary>
		/// 通过英文名获得中文名
		/// </summary>
		/// <param name="engName"></param>
		/// <returns></returns>
		public static string GetFunNameByEng(string engName)
		{
			string fun = string.Empty;
			string info = GetSetupInfo();
			string[] funs = info.Split('#');
			string funvalue = funs.Length > 1 ? funs[1] : null;
			if (funvalue != null && funvalue != string.Empty) 
			{
				string[] funarr = funvalue.Trim().Split('|');
				foreach (string fc in funarr)
				{
					string[] funca = fc.Split(':');
					// This is the reverse lookup of GetFunNameByCh: it compares the part after ':'
					// and returns the part before it.
					if (funca[1] == engName)
					{
						fun = funca[0];
						break;
					}
				}
			}
			return fun;
		}
		#endregion

		#region 读取配置文件

		//读取配置文件（表开始行，列，还有字段之类的）
		private static string GetSetupInfo()
		{
			string strSetupInfo = string.Empty;
			// A missing setup file is created empty so the reader below can open it; empty content
			// gives every caller no position and no function list.
			if( !File.Exists(Global.IMPORT_SETUP_PATH) )
			{
				FileStream fs = File.Create(Global.IMPORT_SETUP_PATH);
				fs.Close();
			}
			// The file is read with Encoding.Default, the same encoding SetSetupInfo writes with,
			// and not the UTF-8 used for the XML template.
			using( StreamReader sr = new StreamReader( new FileStream(Global.IMPORT_SETUP_PATH, FileMode.Open), Encoding.Default) )
			{
				if (sr != null)
				{
					strSetupInfo = sr.ReadToEnd();
				}
			}
			return strSetupInfo;
		}

		//写到配置文件
		private static void SetSetupInfo(string strSetupInfo)
		{
			if( File.Exists(Global.IMPORT_SETUP_PATH) ) 
			{
				// The whole setup file is replaced, so callers must pass the complete text, both
				// the position part and the function part.
				File.Delete(Global.IMPORT_SETUP_PATH);
			}
			FileStream fs = File.Create(Global.IMPORT_SETUP_PATH);
			fs.Close();
			using( StreamWriter sw = new StreamWriter(Global.IMPORT_SETUP_PATH, false, Encoding.Default) )
			{
				sw.Write(strSetupInfo);
			}
		}
		#endregion
		#region  获得开始行，开始列
		//获得开始位置
		private static string  GetValue(string tbname,string roworcol)
		{
			string startrow="";
			string startcol="";
			string strSetupInfo = GetSetupInfo();
			// Split always returns at least one element, so info[0] exists; an empty file leaves
			// both positions as "".
			string[] info = strSetupInfo.Split('#');
			string startValue = info[0];
			if (startValue != null && startValue != string.Empty) 
			{
				// For "3,B#..." the start row is "3" and the start column is "B".
				string[] start = startValue.Trim().Split(',');
				startrow = start[0];
				startcol = start[1];
			}
			// Any roworcol other than "row" or "col" yields the empty string.
			if(roworcol=="row")
			{
				return startrow ;
			}
			else if(roworcol=="col")
			{
				return startcol ;
			}
			return string.Empty;
		}
		//设置开始位置
		private static void SetValue(string startrow,string startcol)
		{
			string strSetupInfo = GetSetupInfo();
			string[] info = strSetupInfo.Split('#');
			// The function list after '#' is kept: existing text "1,1#Name:nm" with
			// SetValue("5","C") becomes "5,C#Name:nm"; when there was no '#', the new text ends in
			// "#".
			strSetupInfo = startrow+","+startcol+"#" + (info.Length > 1 ? info[1] : string.Empty) ;
			SetSetupInfo(strSetupInfo);
		}
		#endregion
		#region  XML文件的创建生成
		/// <summary>
		/// XML串
		/// </summary>
		/// <param name="tbname">表名</param>
		/// <returns></returns>
		private static string  BuildString(string tbname)
		{
			StringBuilder sb = new StringBuilder();
			// Each GetStartPos call reads the setup file again; both values must be non-empty for
			// a template to be built.
			if (GetStartPos(tbname,"row") != string.Empty && GetStartPos(tbname,"col") != string.Empty)
			{			
				sb.Append("<?xml version=\"1.0\" standalone=\"yes\" ?>");
				sb.Append(NewLine());
				///表头--newdataset
				sb.Append(WriteElement("newdataset"));
				sb.Append(NewLine());
				///表头--table
				sb.Append(WriteElement("table"));
				sb.Append(NewLine());
				///表头--startrow
				sb.Append(WriteElement("startrow",GetStartPos(tbname,"row")));
				sb.Append(NewLine());
				sb.Append(NewLine());
				///表头--startcolumn
				sb.Append(WriteElement("startcolumn",GetStartPos(tbname,"col")));
				sb.Append(NewLine());
				sb.Append(NewLine());
				///表头--engfieldname
				sb.Append(WriteElement("engfieldname",string.Empty));
				sb.Append(NewLine());
				sb.Append(NewLine());
				///表头--chfieldname
				sb.Append(WriteElement("chfieldname",string.Empty));
				sb.Append(NewLine());
				sb.Append(NewLine());
				///表头--columnindex
				sb.Append(WriteElement("columnindex",string.Empty));
				sb.Append(NewLine());
				sb.Append(NewLine());
				///表头--formattype
				sb.Append(WriteElement("formattype",string.Empty));
				sb.Append(NewLine());
				///表头--close table
				sb.Append(WriteElement("/table"));
				sb.Append(NewLine());
				///表头--close newdataset
				sb.Append(WriteElement("/newdataset"));				
			}
			return sb.ToString();
		}
		#region Helper methods
		/// <summary>
		/// 写一个开放的节点标签
		/// </summary>
		/// <param name="element">元素名称</param>
		/// <returns>分组开节点字符串</returns>
		private static string WriteElement(string element)
		{
			StringBuilder	xmlBuilder = new StringBuilder();
			xmlBuilder.Append("<").Append(element).Append(">");
			return xmlBuilder.ToString();
		}

		/// <summary>
		/// 写一个元素节点
		/// </summary>
		/// <param name="element">元素名称</param>
		/// <param name="elementvalue">元素值</param>
		/// <returns>分组开节点字符串和分组闭节点字符串和数据</returns>
		private static string WriteElement(string element, string elementvalue)
		{
			StringBuilder	xmlBuilder = new StringBuilder();
			xmlBuilder.Append("<").Append(element).Append(">");
			// Only the value is escaped; the element name is inserted as given.
			xmlBuilder.Append(CleanXmlString(elementvalue));
			xmlBuilder.Append("</").Append(element).Append(">");
			return xmlBuilder.ToString();
		}

		/// <summary>
		/// 去除一些特殊的字符
		/// </summary>
		/// <param name="str">要过滤的字符串</param>
		/// <returns></returns>
		private static string CleanXmlString(string str)
		{
			// '&' is replaced first so that the ampersands of the entities added afterwards are
			// not escaped a second time.
			return str.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
		}
		/// <summary>
		/// 换行
		/// </summary>
		/// <returns></returns>
		private static string NewLine()
		{
			return "\r\n";
		}
		#endregion

		#endregion
	}

}
