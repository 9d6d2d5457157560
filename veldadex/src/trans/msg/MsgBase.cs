 
/*
 * Serialises and parses messages through reflection over the public fields of the runtime
 * subclass. ToString writes each non-empty field as name=value between '#' separators. For
 * example, oper_flag=1 with an empty acct_no gives "#oper_flag=1#". Parse looks up each field name
 * in the message text and assigns only non-empty values.
 */
using System.Reflection;
using System.Text;
using veldadex.comm;

namespace veldadex.trans.msg
{
	/// <summary>
	/// 所有交易报文结构类型的基类
	/// </summary>
	public class MsgBase
	{
		/// <summary>
		/// 构造方法
		/// </summary>
		public MsgBase()
		{
		}

		/// <summary>
		/// 解析消息
		/// </summary>
		/// <param name="sReqMsg">解析消息</param>
		public void Parse(string sReqMsg)
		{
			FieldInfo fi;
			string sValue;

			FieldInfo[] fiArray = this.GetType().GetFields();
			for(int i=0;i< fiArray.Length ; i++)
			{
				fi = fiArray[i];
				sValue = CommUtil.GetMsgFieldValue(sReqMsg , fi.Name);
				// When a key is missing or empty, the field keeps its initializer default.
				if(sValue != null	&& sValue.Length>0)
				{
					CommUtil.SetFieldValue(this , fi , sValue );
				}
			}
		}

		/// <summary>
		/// 所有交易报文对应的字符串
		/// </summary>
		/// <returns> 所有交易报文对应的字符串</returns>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append('#');
			FieldInfo fi;
			string sValue;
			object objValue;
			FieldInfo[] fiArray = this.GetType().GetFields();
			
			for(int i = 0;i < fiArray.Length;i++  )
			{
				fi = fiArray[i];
				sValue = "";
				objValue = fi.GetValue(this);
				// A null field leaves sValue empty, so it is omitted. A numeric 0 becomes "0" and
				// is still written.
				if(objValue != null) sValue = objValue.ToString();

				if(sValue != null	&& sValue.Length>0)
				{
					sb.Append(fi.Name);
					sb.Append("=");
					sb.Append(sValue);
					sb.Append('#');
				}
			}
			return sb.ToString();
		}
	}
}
