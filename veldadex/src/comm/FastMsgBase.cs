/*
 * Converts between a class's public fields and a fixed-width text message. A subclass fills
 * alFieldLen with one string array per field, giving name, type, byte length and precision. The
 * first Parse or toStringBuffer call turns that list into per-instance arrays and sums the widths
 * into the expected message length. Parse then slices the bytes field by field in list order, and
 * toStringBuffer formats, pads or cuts each value back to its width. toValueMap and getDebugValues
 * read all public fields by reflection instead of the layout.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Text;
using System.Collections;

namespace veldadex.comm
{
	/// <summary>
	/// FastMsgBase 的摘要说明。
	/// </summary>
	public class FastMsgBase
	{
		public FastMsgBase(){}
		/// <summary>
		/// Entries are string[] {name, type, length, precision}. They are read only once, so all
		/// must be added before the first Parse or toStringBuffer call.
		/// </summary>
		protected ArrayList alFieldLen = new System.Collections.ArrayList();
		private int	mFieldSize	= 0;
		private FieldInfo[] mFieldName  = null;
		private string [] mFieldType  = null;
		private int [] mFieldLen   = null;
		private string[] mFieldPrecision = null;
		/// <summary>
		/// Sum of all field byte widths, built up in parseFieldName.
		/// </summary>
		private int mMsgLen=0;

		//是否检查报文长度
		private bool bIsCheckLen=true;

		
		/// <summary>
		/// 解析同祥汉编码
		/// </summary>
		/// <param name="sFastMsg"></param>
		public void Parse(string sFastMsg)
		{
			// Encoding.Default yields bytes, so widths are counted in bytes as the layout defines
			// them.
			byte[] buff = System.Text.Encoding.Default.GetBytes(sFastMsg);
			Parse(buff,0);
		}
		/// <summary>
		/// 设置是否检查消息长度
		/// </summary>
		public void setIsCheckLen(bool bIsCheck)
		{
			bIsCheckLen = bIsCheck;
		}
		/// <summary>
		/// 把一个byte数组解析到该类中
		/// </summary>
		/// <param name="buff">byte数组</param>
		public void Parse(byte[] buff)
		{			
			Parse(buff,0);
		}
		/// <summary>
		/// 把一个byte数组解析到该类中
		/// </summary>
		/// <param name="buff">byte数组</param>
		/// <param name="offset">buff中开始解析字符的索引</param>
		public void Parse(byte[] buff,int offset)
		{			
			string strKeyName=GetType().Name;   						//以类名字作为key
			// The layout is parsed once per instance. With length checking on, the bytes after
			// offset must equal mMsgLen; for example, widths 10, 8 and 12 need exactly 30.
			if (mFieldName == null) parseFieldName(strKeyName); //如果不存在则，解析			
			//检查字符串长度是否符合定义要求
			if (bIsCheckLen==true && buff.Length-offset  != this.mMsgLen)throw new Exception("需要解析的报文长度[" +(buff.Length-offset)+"]与定义的报文长度[" +this.mMsgLen+"]不符！");			
			//根据不同优先级对其赋值
			for(int i = 0;i < mFieldSize;i++)
			{				
				//字符串转换成及其时需要注意一下三点。
				//1,长度不够的是否用空格调处
				//2,汉字是否会被解析成错误
				//3,对数据进行格式化。
				string strValue=System.Text.Encoding.Default.GetString (buff, offset , mFieldLen[i]).Trim();			

				//浮点型转换
				if (mFieldType[i].Equals("double")  && mFieldPrecision[i].StartsWith("V")) {
					// V-precision doubles arrive as scaled integers: with precision V100 the text
					// 12345 becomes 12345 / 100 = 123.45, and blank text becomes 0.
					if (strValue.Length <=0) strValue="0";
					string strDiv=mFieldPrecision[i].Substring(1);
					strValue=decimal.Divide(   decimal.Parse(strValue),  decimal.Parse(strDiv) ).ToString();
				}

				//设置值
				CommUtil.SetFieldValue(this,mFieldName[i],strValue);

				//重置开始点
				offset = offset + mFieldLen[i];
			}
		}

		/// <summary>
		/// 把自己转换成字符串
		/// </summary>
		/// <returns>StringBuffer数组的结果</returns>
		public StringBuilder toStringBuffer()
		{
			StringBuilder sbMsg = new StringBuilder();

			try{
				string strKeyName=GetType().Name;   						//以类名字作为key
				if (  mFieldName == null) parseFieldName(strKeyName);		//如果没有解析过，解析

				//根据不同优先级对其赋值
				for(int i = 0;i < mFieldSize;i++)
				{			
					//字符串转换成及其时需要注意一下三点。
					//1,长度不够的是否用空格调处
					//2,汉字是否会被解析成错误
					//3,对数据进行格式化。				
					string strFieldType=mFieldType[i];
					// A null field value throws here; the catch below logs it and rethrows.
					string strValue= CommUtil.GetFieldValue(this, mFieldName[i].Name).ToString();
					//浮点型数据格式化
					if ("double".Equals(strFieldType) )
					{
						if (strValue.Length <=0) strValue="0";
						if (mFieldPrecision[i].StartsWith("V")) {
							decimal decPrecision=decimal.Parse(        mFieldPrecision[i].Substring(1)           );
							// The inverse of Parse: V100 turns 123.45 into 12345, rounded to a
							// whole number.
							strValue=decimal.Round( decimal.Multiply( decimal.Parse(strValue) , decPrecision  ), 0 ).ToString();
						}else {
							// Otherwise precision is a count of decimal places, e.g. 2 rounds
							// 3.14159 to 3.14.
							strValue=decimal.Round( decimal.Parse(strValue),int.Parse(  mFieldPrecision[i]   ) ).ToString();
						}
					}

					// A multi-byte character counts for more than one position here.
					int len =System.Text.Encoding.Default.GetBytes( strValue ).Length;//避免获取子符串长度出错

					//如果不够补全，如果够则截取
					if (len <mFieldLen[i]) {
						strValue=this.fillValue(strFieldType,strValue,mFieldLen[i]);
					}		

					// Over-long values keep only their first mFieldLen bytes, decoded back to
					// text.
					if (len > mFieldLen[i] ) strValue=System.Text.Encoding.Default.GetString(System.Text.Encoding.Default.GetBytes(strValue),0,mFieldLen[i]);	


					sbMsg.Append( strValue );
				}
			}catch(Exception e) {
				// Errors are logged and rethrown so the caller never gets a partial message.
				CommUtil.WriteLog(e.ToString());
				throw;
			}
			return sbMsg;
		}

		
		/// <summary>
		/// 按照标示把value填满
		/// </summary>
		/// <param name="sFieldType">属性类型</param>
		/// <param name="sValue">属性值</param>
		/// <param name="len">属性长度</param>
		/// <returns></returns>
		protected string fillValue(string sFieldType,string sValue,int len) {
			// Numeric types use the 'L' side flag and all others 'R', with spaces as the fill
			// character.
			if ("int".Equals(sFieldType) || "double".Equals(sFieldType)) 
				return CommUtil.Fill(sValue,' ',len,'L');
			else 
				return CommUtil.Fill(sValue,' ',len,'R');
		}

		/// <summary>
		/// 重载ToString方法
		/// </summary>
		/// <returns></returns>
		public override string ToString() {
			return this.toStringBuffer().ToString();
		}
		/// <summary>
		/// 把类转换成hashtable
		/// </summary>
		/// <returns>hashtable结构体</returns>
		public Hashtable toValueMap()
		{
			Hashtable alResult= new Hashtable( );
			// Covers every public field, not only those in the layout.
			if( mFields == null )
				mFields = GetType().GetFields();
			for(int i = 0; i < mFields.Length; i++)
				alResult.Add( mFields[i].Name,CommUtil.GetFieldValue(this,mFields[i].Name) );			
			return alResult;
		}

		/// <summary>
		/// 仅仅用于调试，不要在正规使用时候调用
		/// </summary>
		public string getDebugValues() {
			// Produces {name=value,...}; on error it logs and returns whatever was built so far.
			StringBuilder sbValue=new StringBuilder();
			try{
				sbValue.Append("{");
				if( mFields == null )
					mFields = GetType().GetFields();
				for(int i = 0; i < mFields.Length; i++) {
					sbValue.Append(mFields[i].Name + "=");
					sbValue.Append(  CommUtil.GetFieldValue(this,mFields[i].Name)      );
					sbValue.Append(",");
				}
				sbValue.Append("}");
			}catch(Exception e) {
				CommUtil.WriteLog(e.ToString());
			}
			return sbValue.ToString();
		}

		
		/// <summary>
		/// 解析属性名字待次参数，以方便赋值或取值
		/// </summary>
		/// <param name="sKey">每次调用使用的key</param>
		private void parseFieldName(string sKey) {
			//解析参数
			mFieldSize	= alFieldLen.Count;
			mFieldName  = new System.Reflection.FieldInfo[mFieldSize];
			mFieldType  = new String[mFieldSize];
			mFieldLen   = new System.Int32[mFieldSize];
			mFieldPrecision  = new String[mFieldSize];
			
		
			//把失效的字段触发
			for(int i=0;i<mFieldSize;i++) {
				string [] strInfo = (string[]) alFieldLen[i];
				// GetField finds public fields only, so each layout name must match one exactly
				// after trimming.
				mFieldName[i]	=	GetType().GetField(strInfo[0].Trim() );
				// Lower-casing the type and upper-casing the precision let "Double" or "v100"
				// match the checks in Parse and toStringBuffer.
				mFieldType[i]	=	strInfo[1].Trim().ToLower();
				mFieldLen[i]	=	int.Parse(strInfo[2].Trim() );	
				mFieldPrecision[i]=strInfo[3].Trim().ToUpper();
				mMsgLen+=mFieldLen[i];
			}

			//如果这个key值的类在hashtable中存,，则移除.
			//这些清除和新加的函数不能在高并发时候使用否则，就会出现一个线程已经读到了，而其他线程移动等不一致的现象。
			sHtFieldName.Remove(sKey);
			sHtFieldType.Remove(sKey);
			sHtFieldLen.Remove(sKey);
			sHtFieldPrecision.Remove(sKey);

			
			//把每次解析的结果进行存储
			sHtFieldName.Add(sKey,mFieldName);
			sHtFieldType.Add(sKey,mFieldType);
			sHtFieldLen.Add(sKey,mFieldLen);
			sHtFieldPrecision.Add(sKey,mFieldPrecision);
		}
		

		//hashtable保存每次解析的属性
		private static Hashtable sHtFieldName	=new Hashtable();
		private static Hashtable sHtFieldType	=new Hashtable();
		private static Hashtable sHtFieldLen	=new Hashtable();
		private static Hashtable sHtFieldPrecision=new Hashtable();
		
		/// <summary>
		/// Reflection cache for toValueMap and getDebugValues, filled on first use.
		/// </summary>
		private FieldInfo[] mFields = null;

		/// <summary>
		/// Returns 0 until the layout has been parsed.
		/// </summary>
		public int getMsgLen() {
			return mMsgLen;
		}

	}
}
