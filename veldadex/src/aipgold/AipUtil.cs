/*
 * Turns weight and fund strings into grouped numbers with 1 to 6 decimals, and loads SSL network
 * entries from an ini file. Both paths log failures through CommUtil.WriteLog instead of throwing.
 */
using System;
using System.IO;
using System.Collections;
using veldadex.comm;
using veldadex.net;
using veldadex.trans.msg;
using veldadex.aipgold;

namespace veldadex.aipgold
{
	/// <summary>
	/// AipUtil 的摘要说明。
	/// </summary>
	public class AipUtil
	{
		public static string FormatWeight(string v_sWeightValue,int i)
		{
			string sDigitFormat = i.ToString();
			if ((v_sWeightValue != null) && (v_sWeightValue.Trim().Length > 0))
			{
				try
				{
					// Only a precision of 1 to 6 is used. Any other value leaves a bare N
					// specifier, so the culture's default decimal count applies.
					if ((int)i < 1)
						sDigitFormat = "";
					else if ((int)i > 6)
						sDigitFormat = "";
					// Example: "1234.5" with i=3 becomes "1,234.500" under an en-US style culture.
					// Non-numeric text makes the conversion throw, so the input is logged and
					// returned unchanged.
					v_sWeightValue = string.Format("{0:N" + sDigitFormat + "}", Convert.ToDouble(v_sWeightValue));
				}
				catch (Exception e)
				{
					CommUtil.WriteLog(v_sWeightValue+"在由转化为重量的时候出错!\nException.Message：" + e.Message);
				}
			}
			return v_sWeightValue;
		}

        internal static void CheckNull()
        {
            throw new Exception("The method or operation is not implemented.");
        }

		public static string FormatFund(string v_sFundValue,int i)
		{
			string sDigitFormat = i.ToString();
			if ((v_sFundValue != null) && (v_sFundValue.Trim().Length > 0))
			{
				try
				{
					// Follows the same precision rule as FormatWeight.
					if ((int)i < 1)
						sDigitFormat = "";
					else if ((int)i > 6)
						sDigitFormat = "";
					v_sFundValue = string.Format("{0:N" + sDigitFormat + "}", Convert.ToDouble(v_sFundValue));
				}
				catch (Exception e)
				{
					CommUtil.WriteLog(v_sFundValue+"在由转化为金额的时候出错!\nException.Message：" + e.Message);
				}
			}
			return v_sFundValue;
		}

		public static ArrayList ReadSSLNetInfo()
		{
			string szLine="";
			ArrayList tmpal=new ArrayList();

			try{
				StreamReader sr=new StreamReader(Global.LOCAL_APP_PATH+"\\AipSSLNetInfo.ini");
		
				//解析行流水
				while ((szLine=sr.ReadLine())!=null)
				{		
					// Every line, including blank ones, adds one entry in file order.
					SSLNetInfo netInfo=new SSLNetInfo();
					netInfo.Parse(szLine);
					tmpal.Add(netInfo);
				}

				sr.Close();				
			}
			catch(Exception e)
			{
				CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));				
			}		
			// After an exception, the entries read so far are still returned, so the list may be
			// partial or empty.
			return tmpal;
		}
	}
}
