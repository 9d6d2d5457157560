/*
 * Sends requests to a back end and returns its replies, in one of two transports chosen by
 * Global.SOCKETCHANNEL_TYPE. With "1", requests go through the native bf_cgateapi gateway.
 * Otherwise it opens a TCP socket, directly or through an HTTP CONNECT, SOCKS4 or SOCKS5 proxy,
 * and exchanges length-prefixed encrypted messages. When Global.IS_USE_RECORD_RSP_MSG is "1",
 * replies are read from .dat files under msg instead, and IS_RECORD_RSP_MSG "1" writes those
 * files. Gateway traffic goes from the string SendTrans to the byte SendTrans, which prepends a
 * marshalled CGATE_HEAD, shares static buffers under the static mLock, and reassembles multi-frame
 * replies. initAPI must run before the Connect*Server methods use the gateway, and the file
 * methods build FileHead requests on top of SendTrans.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Net;
using System.Collections;
using System.Net.Sockets;
using System.Threading;
using veldadex.comm;
using veldadex.net;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

namespace veldadex.net
{
	/// <summary>
	/// Summary description for socket.
	/// </summary>
	public class SocketChannel
	{
		#region 方法
		/// <summary>
		/// Returns 1 when the gateway link is up; ConnectAPI and IsConnected test only for the
		/// value 1.
		/// </summary>
		[DllImport("bf_cgateapi.dll")]
		public static extern int BFCGATE_GetConnectStatus();

		/// <summary>
		/// A result of 1 means the gateway connection was made, as checked in ConnectAPI and in the
		/// failure branch of the byte SendTrans.
		/// </summary>
		[DllImport("bf_cgateapi.dll")]
		public static extern int BFCGATE_ConnectGate();

		/// <summary>
		/// Called only from LogoutAPI, and only in gateway mode.
		/// </summary>
		[DllImport("bf_cgateapi.dll")]
		public static extern void BFCGATE_Logout();

		/// <summary>
		/// Takes the path of the XML configuration; initAPI treats a result of 0 as failure.
		/// </summary>
		[DllImport("bf_cgateapi.dll")]
		public static extern int BFCGATE_InitApi(string apixml);

		/// <summary>
		/// Sends the buffer and leaves the reply in that same buffer, since SendTrans reads the
		/// reply header back from req_data. A result of 1 or more is success, 0 is a timeout, and
		/// -1 or -2 are the error cases that SendTrans reports.
		/// </summary>
		[DllImport("bf_cgateapi.dll")]
		public static extern int BFCGATE_SendReqData(byte[] data, uint timeout);

		/// <summary>
		/// Same contract as BFCGATE_SendReqData; used when the isLoginTrans flag of SendTrans is
		/// set.
		/// </summary>
		[DllImport("bf_cgateapi.dll")]
		public static extern int BFCGATE_SendLogin(byte[] data, uint timeout);

		/// <summary>
		/// Used only by RecvBcMsg, to poll for broadcast frames into bc_rsp_data with a timeout of
		/// 5.
		/// </summary>
		[DllImport("bf_cgateapi.dll")]
		public static extern int BFCGATE_GetReqData(byte[] data, uint timeout);

		/// <summary>
		/// Fetches the later frames of a multi-frame answer into req_data inside the byte
		/// SendTrans.
		/// </summary>
		[DllImport("bf_cgateapi.dll")]
		public static extern int BFCGATE_GetAnsData(byte[] data, uint timeout);

		/** 
		 * 功能说明：将数据Struct转换为数据流
		 * 输入参数：
		 * 返回值：
		 */
		public static byte[] StructToBytes(Object obj)
		{
			// Marshal.SizeOf gives the unmanaged layout size, padding included, so the byte array
			// matches what the native side expects rather than the managed size.
			int size = Marshal.SizeOf(obj);
			byte[] buffer = new byte[size];
			// The unmanaged block is only a staging area: the struct is marshalled into it, copied
			// out to the managed array, and freed.
			IntPtr ptr = Marshal.AllocHGlobal(size);
			Marshal.StructureToPtr(obj, ptr, false);
			Marshal.Copy(ptr, buffer, 0, size);
			Marshal.FreeHGlobal(ptr);

			return buffer;
		}

		/** 
		 * 功能说明：将数据流转换成Struct
		 * 输入参数：
		 * 返回值：
		 */
		public static Object BytesToStruct(byte[] bytes, int startIndex, Type type)
		{
			int size = Marshal.SizeOf(type);
			// Returns null when fewer than the structure's size in bytes remain after startIndex.
			// For example, a 40-byte header read at startIndex 65500 of a 65534-byte array leaves
			// only 34 bytes, so the method gives up.
			if (size > bytes.Length - startIndex)
			{
				return null;
			}
			IntPtr ptr = Marshal.AllocHGlobal(size);
			Marshal.Copy(bytes, startIndex, ptr, size);
			// PtrToStructure builds a new boxed object from the copied bytes, so the caller must
			// cast it to the requested type.
			Object obj = Marshal.PtrToStructure(ptr, type);
			Marshal.FreeHGlobal(ptr);
			return obj;
		}

		///生成交易流水号,此处重复概率极小
		private static ushort GetSeqNo()
		{
			{
				// Wraps before use, so the serials run from 0 to 65534. For example, a counter at
				// 65534 returns 65534 and becomes 65535, and the next call resets it to 0 and
				// returns 0.
				if (Global.API_SEQ_NO >= 65535) Global.API_SEQ_NO = 0;

				ushort n = Global.API_SEQ_NO;
				Global.API_SEQ_NO++;

				return n;
			}
		}


		///根据返回码获取返回信息
		private static string GetRspMsg(ushort nRetCode)
		{
			// Looks up the cache first. Hashtable returns null for a missing key, which sends the
			// lookup on to the INI file.
			string sRetMsg = (string)RspMsgMap[nRetCode];
			if (sRetMsg == null || sRetMsg.Length <= 0)
			{
				//从配置文件中取
				string sFileName = Global.LOCAL_APP_PATH + "\\DrebErrCode.ini";
				// Reads the DrebErrCode section, keyed by the decimal return code, with a default
				// text when the key is absent.
				sRetMsg = CommUtil.ReadIniValue("DrebErrCode", nRetCode + "", "处理错误", sFileName);

				if (sRetMsg != null && sRetMsg.Length > 0)
				{
					// Hashtable.Add throws on a key that is already present, so any existing entry
					// is removed before the new text is cached.
					if ( RspMsgMap[ nRetCode ] != null )
					{
						RspMsgMap.Remove(nRetCode);
					}

					RspMsgMap.Add(nRetCode, sRetMsg);
				}
				else
				{
					// A fallback text is not cached, so the next call for this code tries the file
					// again.
					sRetMsg = "处理错误！";
				}
			}

			return sRetMsg;
		}

		static void printCGATE_HEAD(CGATE_HEAD head)
		{
			// Builds one bracketed log line holding every header field in order: the common block,
			// then the destination block, the return code, the next-frame block and the length.
			string sLogContent = "";
			sLogContent += "cMsgType="+ head.stComm.cMsgType;
			sLogContent += ",cZip="+ head.stComm.cZip;
			sLogContent += ",cCmd="+ head.stComm.cCmd;
			sLogContent += ",nCrc="+ head.stComm.nCrc;
			sLogContent += ",cRaflag="+ head.stComm.cRaflag;
			sLogContent += ",cNextFlag="+ head.stComm.cNextFlag;

			sLogContent += ",nNodeId="+ head.stDest.nNodeId;
			sLogContent += ",cNodePrivateId="+ head.stDest.cNodePrivateId;
			sLogContent += ",nSvrMainId="+ head.stDest.nSvrMainId;
			sLogContent += ",cSvrPrivateId="+ head.stDest.cSvrPrivateId;
			sLogContent += ",nSerial="+ head.stDest.nSerial;
			sLogContent += ",nServiceNo="+ head.stDest.nServiceNo;

			sLogContent += ",nRetCode="+ head.nRetCode;

			sLogContent += ",n_nNextNo="+ head.stNext.n_nNextNo;
			sLogContent += ",n_nNextOffset="+ head.stNext.n_nNextOffset;

			sLogContent += ",cMsgType="+ head.nLen;

			CommUtil.WriteLog("["+ sLogContent +"]");
		}

		///初始化网关
		public static void initAPI()
		{
			try
			{
				// Decodes the configuration file in place first, so BFCGATE_InitApi below can read
				// the plain XML. The returned srcData is the encoded text, kept so it can be
				// written back afterwards.
				string srcData = DecryptorAPI();
				if (Global.IS_USE_RECORD_RSP_MSG.Equals("1")) return;

				if (Global.SOCKETCHANNEL_TYPE.Equals("1"))
				{
					// bApiInit is static, so the native library is initialised at most once per
					// process however many instances call this.
					if (bApiInit == false)
					{
						CommUtil.WriteLog("初始化网关");
						int ret = BFCGATE_InitApi(Global.LOCAL_APP_PATH + "\\cgateapi.xml");
						// On a result of 0, bApiInit stays false, so a later call tries the
						// initialisation again.
						if (ret == 0)
						{
							CommUtil.ShowInfoMsg("初始化API失败!");
							return;
						}

						bApiInit = true;
					}
				}
				// Writes the encoded text read at the start back over the decoded file, once the
				// native library has loaded it.
				EncryptorAPI(srcData);
			}
			catch (Exception)
			{
				// Reached when decoding throws, for example when the file is not Base64 text.
				// Initialisation then runs on the file exactly as it is, and nothing is written
				// back.
				if (Global.IS_USE_RECORD_RSP_MSG.Equals("1")) return;

				if (Global.SOCKETCHANNEL_TYPE.Equals("1"))
				{
					if (bApiInit == false)
					{
						CommUtil.WriteLog("初始化网关");
						int ret = BFCGATE_InitApi(Global.LOCAL_APP_PATH + "\\cgateapi.xml");
						if (ret == 0)
						{
							CommUtil.ShowInfoMsg("初始化API失败!");
							return;
						}

						bApiInit = true;
					}
				}
			}
		}

		private static void EncryptorAPI(string srcData)
		{
			// Writes the given string unchanged in GB2312. No transformation happens here, so
			// initAPI passes in the already encoded text that it wants restored.
			File.WriteAllText(Global.LOCAL_APP_PATH + "\\cgateapi.xml", Convert.ToString(srcData), Encoding.GetEncoding("gb2312"));
		}


		/// <summary>
		/// Its UTF-16 bytes serve as both DES key and IV in DecryptorAPI. DES needs exactly 8
		/// bytes, so the string must hold four UTF-16 characters.
		/// </summary>
		private static String encryptKey = "XXXX";//加密解密的密钥 
		public static string DecryptorAPI()
		{
			// The file is read as GB2312 unless a byte-order mark says otherwise, because
			// detectEncodingFromByteOrderMarks is true.
			StreamReader sr = new StreamReader(Global.LOCAL_APP_PATH + "\\cgateapi.xml", Encoding.GetEncoding("gb2312"), true);
			string srcData = sr.ReadToEnd();
			DESCryptoServiceProvider desCryptoService = new DESCryptoServiceProvider();
			byte[] key = Encoding.Unicode.GetBytes(encryptKey);
			// Convert.FromBase64String throws FormatException on non-Base64 content, which
			// initAPI's catch handles.
			byte[] baseReslt = Convert.FromBase64String(srcData);
			MemoryStream msreslut=new MemoryStream();
			// The same byte array is passed as key and as IV. DESCryptoServiceProvider defaults to
			// CBC mode with PKCS7 padding.
			CryptoStream csreslut = new CryptoStream(msreslut, desCryptoService.CreateDecryptor(key, key), CryptoStreamMode.Write);
			csreslut.Write(baseReslt, 0, baseReslt.Length);
			// FlushFinalBlock processes the last block and strips the padding, so msreslut holds
			// only the plain bytes.
			csreslut.FlushFinalBlock();
			sr.Close();
			// The plain bytes are decoded as UTF-16 and saved back over cgateapi.xml in GB2312.
			// The original Base64 text is returned so the caller can restore it.
			File.WriteAllText(Global.LOCAL_APP_PATH + "\\cgateapi.xml", Encoding.Unicode.GetString(msreslut.ToArray()), Encoding.GetEncoding("gb2312"));
			return srcData;
		}

		///退出网关
		public static void LogoutAPI()
		{
			try
			{
				// LogoutAPI does nothing in replay mode or in socket mode, and it swallows any
				// exception from the native call.
				if (Global.IS_USE_RECORD_RSP_MSG.Equals("1")) return;

				if (Global.SOCKETCHANNEL_TYPE.Equals("1"))
				{
					CommUtil.WriteLog("退出网关");
					BFCGATE_Logout();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Static, so reconnect attempts from all instances and threads run one at a time. The
		/// mutex is released in the same thread by the finally block, as Mutex requires.
		/// </summary>
		private static Mutex conn_mLock = new Mutex();
		///连接API
		private bool ConnectAPI(bool isRegBc)
		{
			try
			{
				conn_mLock.WaitOne();
				// An existing connection returns true at once, without sending the broadcast
				// registration again.
				if (BFCGATE_GetConnectStatus() == 1)
				{
					CommUtil.WriteLog("连接API 已连接");
					return true;
				}

				CommUtil.WriteLog("连接API 未连接");
				// Clearing bBcReg before a fresh gateway connection makes BcMsgReqLink send the
				// registration again instead of taking its early return.
				bBcReg = false;
				int ret = BFCGATE_ConnectGate();
				if (ret == 1)
				{	
					CommUtil.WriteLog("连接API 重连接成功");
			
					// After a successful reconnect, the result of ConnectAPI is the result of the
					// broadcast registration.
					return BcMsgReqLink();
				}

				CommUtil.WriteLog("连接API 重连接失败");
				return false;
			}
			finally
			{
				conn_mLock.ReleaseMutex();
			}
		}

		/// <summary>
		/// Set by GetSExchCode after the first load, so SExchCode.ini is read only once per
		/// process.
		/// </summary>
		public static bool bLoadConfigExchCode = false;
		public static void LoadConfigInfo()
		{
			string sFilePath = Global.LOCAL_APP_PATH + "\\SExchCode.ini";
			// Reads every key of the EXCHCODE section and keeps those with non-empty values.
			// Global.ExchCodeMap.Add throws on a key already present, which is why GetSExchCode
			// guards this call with bLoadConfigExchCode.
			ArrayList arrKeys = CommUtil.ReadKeys("EXCHCODE", sFilePath);
			
			for (int i = 0; i < arrKeys.Count; i++)
			{
				string value = CommUtil.ReadIniValue("EXCHCODE", (string)arrKeys[i], "", sFilePath);
				if (value != null && value.Length > 0)
				{
					Global.ExchCodeMap.Add(arrKeys[i], value);
				}
			}

		}

		public static uint GetSExchCode(string exch_code)
		{
			if (!bLoadConfigExchCode)
			{
				LoadConfigInfo();
				bLoadConfigExchCode = true;			
			}

			// Returns the configured numeric service number for an exchange code. For example, a
			// key "1903" mapped to "5001" gives 5001. An unmapped code yields null, uint.Parse
			// throws on it, and the catch turns this into 0.
			string sSExchCode = (string)Global.ExchCodeMap[exch_code];
			uint iSExchCode = 0;
			try
			{
				iSExchCode = uint.Parse(sSExchCode);
			}
			catch (Exception)
			{
				iSExchCode = 0;
			}
			return iSExchCode;
		}


		public int SendTrans(String req, ref string rsp, string exch_code)
		{
			int ret = 0;
			

			// Three exchange codes go through the login send path, and every other code uses the
			// ordinary request path.
			if (exch_code.Equals("9030"))
			{
				ret = SendTrans(true, req, ref rsp, exch_code);
			}
			else if (exch_code.Equals("8004001"))
			{
				ret = SendTrans(true, req, ref rsp, exch_code);
			}	
			else if (exch_code.Equals("8004002"))
			{
				ret = SendTrans(true, req, ref rsp, exch_code);
			}
			else
			{
				ret = SendTrans(false, req, ref rsp, exch_code);
			}
			
			// 返回码为18重发处理
			if (ret == -18)
			{
				CommUtil.WriteLog("返回码为18，自动重新发一次！");

				if (exch_code.Equals("9030"))
				{
					ret = SendTrans(true, req, ref rsp, exch_code);
				}
				else if (exch_code.Equals("8004001"))
				{
					ret = SendTrans(true, req, ref rsp, exch_code);
				}	
				else if (exch_code.Equals("8004002"))
				{
					ret = SendTrans(true, req, ref rsp, exch_code);
				}
				else
				{
					ret = SendTrans(false, req, ref rsp, exch_code);
				}

			}		

			return ret;
		}


		public int SendTrans(bool isLoginTrans, String req, ref string rsp, string exch_code)
		{
			try
			{
				// Holds the static mLock for the whole exchange, because the static rsp_data and
				// req_data buffers are shared by every instance.
				mLock.WaitOne();
				// uint.Parse throws FormatException on a non-numeric exchange code before anything
				// is sent; the finally block still releases mLock.
				uint iServiceNo = uint.Parse(exch_code);

				// In mapped mode the configured number replaces the parsed code. An unmapped code
				// falls back to nServiceNo, which was set by the last Connect*Server call. The
				// chosen number is then used both for the token lookup and as the header's service
				// number.
				if (Global.EXCHCODE_TYPE.Equals("1"))
				{
					iServiceNo = GetSExchCode(exch_code);
					if (iServiceNo == 0)
						iServiceNo = nServiceNo;
				}

				CommUtil.WriteLog("发送报文:" + req);

				// rsp_data may have been enlarged by an earlier multi-frame reply, through the ref
				// parameter. Clearing it keeps that larger size while removing stale bytes.
				if (rsp_data == null || rsp_data.Length == 0)
				{
					rsp_data = new byte[65534];
				}
				else
				{
					Array.Clear(rsp_data, 0, rsp_data.Length);
				}

				if ( Global. IS_USE_RECORD_RSP_MSG.Equals("1") )
				{
					// The replay file name joins the exchange code with the oper_flag, query_id
					// and report_id field values. For example, "3001" with oper_flag "1" and empty
					// ids gives msg\30011.dat.
					string sOper_flag = CommUtil.GetGsiMsgFieldValue(req, "oper_flag");
					string sQuery_id = CommUtil.GetGsiMsgFieldValue(req, "query_id");
					string sReport_id = CommUtil.GetGsiMsgFieldValue(req, "report_id");

					string sFileName = exch_code +""+ sOper_flag +""+ sQuery_id +""+ sReport_id;

					string destFileName = Application.StartupPath + "\\msg\\"+ sFileName +".dat";

					FileStream destFileStream = null;
					// FileMode.OpenOrCreate makes a missing recording an empty file. The method
					// then returns 0 with an empty rsp instead of throwing.
					destFileStream = new FileStream(destFileName, FileMode.OpenOrCreate);
				
					int iLen = (int) destFileStream.Length;

					byte[] bDestytes = new byte[iLen];

					//从文件中读取字节
					destFileStream.Read(bDestytes, 0, iLen);
					destFileStream.Close();
					destFileStream = null;

					rsp = System.Text.Encoding.Default.GetString(bDestytes, 0, iLen);

					return iLen;

				}
				else
				{					
					// m_Api_TimeOut is in seconds: 60 by default, or the constructor's
					// milliseconds divided by 1000.
					int ret = SendTrans(isLoginTrans, iServiceNo, System.Text.Encoding.Default.GetBytes(req), ref rsp_data, m_Api_TimeOut);
			
					// 发送业务报文
					if (ret > 0)
					{
						// Only the first ret bytes are decoded, with the system default code page.
						// The rest of the buffer is the zero fill from Array.Clear.
						rsp = System.Text.Encoding.Default.GetString(rsp_data, 0, ret);

						CommUtil.WriteLog("接收报文:" + rsp);

						// Saved under the same name the replay branch builds, so a later run in
						// replay mode finds this reply.
						if (Global.IS_RECORD_RSP_MSG.Equals("1"))
						{
							string sOper_flag = CommUtil.GetGsiMsgFieldValue(req, "oper_flag");
							string sQuery_id = CommUtil.GetGsiMsgFieldValue(req, "query_id");
							string sReport_id = CommUtil.GetGsiMsgFieldValue(req, "report_id");

							string sFileName = exch_code +""+ sOper_flag +""+ sQuery_id +""+ sReport_id;

							string destFileName = Application.StartupPath + "\\msg\\"+ sFileName +".dat";

							FileStream destFileStream = null;
							destFileStream = new FileStream(destFileName, FileMode.Create);
							byte[] destBytes = System.Text.Encoding.Default.GetBytes(rsp);
							destFileStream.Write(destBytes, 0, destBytes.Length);
							destFileStream.Close();
							destFileStream = null;
						}


						return ret;
					}
					else
					{
						// The byte overload either returns a positive length, returns -18, or
						// throws. So this branch sees only -18, which the dispatcher above
						// retries.
						rsp = "";
						return ret;
					}
				}

			}
			finally
			{
				mLock.ReleaseMutex();
			}
		}


		public int SendTrans(bool isLoginTrans, uint exch_code, byte[] req, ref byte[] rsp, uint timeout)
		{

			/*判断交易类型*/	
			int token = 0;

			// The code is matched as a decimal string against the category lists in order. The
			// first list that contains it supplies the token, which is placed in cNodePrivateId.
			if (Global.almSearchCodeList.Contains(exch_code.ToString()))
			{
				token = Convert.ToInt32( Global.Search_token);				
			}
			else if (Global.almTradeCodeList.Contains(exch_code.ToString()))
			{	
				token = Convert.ToInt32( Global.Trade_token);				
			}
			else if (Global.almPimCodeList.Contains(exch_code.ToString()))
			{	
				token = Convert.ToInt32( Global.Pim_token);				
			}
			else if (Global.almAccountCodeList.Contains(exch_code.ToString()))
			{	
				token = Convert.ToInt32( Global.Account_token);
			}
			else if (Global.almProductCodeList.Contains(exch_code.ToString()))
			{	
				token = Convert.ToInt32( Global.Product_token);				
			}
			else if (Global.almClrCodeList.Contains(exch_code.ToString()))
			{
				token = Convert.ToInt32( Global.Clr_token);
			}
			else if (Global.almRptCodeList.Contains(exch_code.ToString()))
			{
				token = Convert.ToInt32( Global.Rpt_token);
			}
			else if (Global.almFileCodeList.Contains(exch_code.ToString()))
			{
				token = Convert.ToInt32( Global.File_token);
			}
			else if (exch_code.ToString()=="8004001"|exch_code.ToString() == "9030")
			{
				
			}
			else
			{
				if (Global.almRiskCodeList.Contains(exch_code.ToString()))
				{
					token = Convert.ToInt32( Global.Risk_token);
				}
				else
				{
					// An unlisted code shows a message but is still sent, with token 0.
					CommUtil.ShowInfoMsg("系统中没有配置该交易码，请检查！" + exch_code); 
				}
			}


			int req_len = req.Length;

			CGATE_HEAD head;
			head = new CGATE_HEAD();
			head.stComm.cCmd = (char)0x08;
			head.stComm.cMsgType = (char)0x00;
			head.stComm.cNextFlag = (char)0x00;
			head.stComm.cRaflag = (char)0x00;
			head.stComm.cZip = (char)0x00;
			head.stComm.nCrc = 0;
			head.stDest.cNodePrivateId = (char)token; //板块id
			head.stDest.cSvrPrivateId = (char)0;
			head.stDest.nNodeId = 0;
			// Each request gets the next serial from GetSeqNo.
			head.stDest.nSerial = GetSeqNo();
			head.stDest.nServiceNo = exch_code;
			head.stDest.nSvrMainId = 0;
			head.nRetCode = 0;
			head.stNext.n_nNextNo = 0;
			head.stNext.n_nNextOffset = 0;
			// nLen is a ushort. req_data holds 65534 bytes, so Array.Copy below throws when header
			// plus body exceed that.
			head.nLen = (ushort)req_len;

			byte[] head_buf = StructToBytes(head);

			int head_len = head_buf.Length;
			// Clears the shared buffer so bytes from a longer earlier request do not follow this
			// one.
			Array.Clear(req_data, 0, req_data.Length);
			Array.Copy(head_buf, req_data, head_len);
			Array.Copy(req, 0, req_data, head_len, req_len);

			int i = 0;
			int ret_len = 0;
			int ret = 0;

			// The native call overwrites req_data with the first reply frame, which is parsed from
			// offset 0 below.
			if (isLoginTrans) ret = BFCGATE_SendLogin(req_data, timeout);
			else ret = BFCGATE_SendReqData(req_data, timeout);


			if (ret >= 1 && req_data != null && req_data.Length > 0)
			{
				head = new CGATE_HEAD();
				head = (CGATE_HEAD)BytesToStruct(req_data, 0, head.GetType());
				
				//18 交易超时
				if (head.nRetCode == 18)
				{
					return -18;
				}
				
				if (head.nRetCode != 0)
				{
					throw new Exception("通讯错误,返回码:" + head.nRetCode + ".响应消息:" + GetRspMsg(head.nRetCode) +".交易码["+ exch_code +"]");
				}
				
				// A flag of 0 means a single-frame reply. Its body is copied to the start of rsp
				// with no size check, because a body from the 65534-byte req_data always fits the
				// default 65534-byte rsp_data.
				if (head.stComm.cNextFlag == 0)
				{
					if (head.nLen > 0)
					{
						Array.Copy(req_data, head_len, rsp, ret_len, head.nLen);
						ret_len += head.nLen;
					}
				}
				else if (head.stComm.cNextFlag == 1 || head.stComm.cNextFlag == 0x0a) //第一帧/接收成功要求发下一帧
				{
					// n_nNextNo is the total number of frames, counting the first. With nNextNo 3,
					// i becomes 1 and then 2 for two GetAnsData calls, and the loop breaks when i
					// reaches 3.
					uint nNextNo = head.stNext.n_nNextNo;

					Hashtable table = new Hashtable();
					byte[] buf = new byte[head.nLen];
					Array.Copy(req_data, head_len, buf, 0, head.nLen);
					// Frames are stored by their n_nNextOffset, so they can be joined in offset
					// order whatever order they arrive in.
					table.Add(head.stNext.n_nNextOffset, buf);

					while (true)
					{
						i++;
						if (i >= nNextNo) break;

						// Both branches fetch the next frame with BFCGATE_GetAnsData, whatever
						// isLoginTrans is.
						if (isLoginTrans) ret = BFCGATE_GetAnsData(req_data, timeout);
						else ret = BFCGATE_GetAnsData(req_data, timeout);

						if (ret >= 1 && req_data != null && req_data.Length > 0)
						{
							head = (CGATE_HEAD)BytesToStruct(req_data, 0, head.GetType());
							if (head.nRetCode == 18)
							{
								return -18;
							}
							if (head.nRetCode != 0)
							{
								throw new Exception("通讯错误，返回码:" + head.nRetCode + ".响应消息:" + GetRspMsg(head.nRetCode) +".交易码["+ exch_code +"]");
							}

							if (head.nLen > 0)
							{
								uint nNextOffset = head.stNext.n_nNextOffset;
								buf = new byte[head.nLen];
								Array.Copy(req_data, head_len, buf, 0, head.nLen);
								try
								{
									table.Add(nNextOffset, buf);
								}
								catch (Exception)
								{
									// Hashtable.Add throws on a repeated offset. The first frame
									// at that offset is kept, and this one is only logged.
									CommUtil.WriteLog("接收报文偏移量重复:"+ nNextOffset);
								}
							}
						}
						else
						{
							// Return values other than -1, -2 and 0 fall through, and the loop
							// moves on to the next frame.
							if (ret == -1)
							{
								throw new Exception("未连接！返回码：" + ret);
							}
							else if (ret == -2)
							{
								throw new Exception("发送出错 ！返回码：" + ret);
							}
							else if (ret == 0)
							{
								throw new Exception("超时未收到应答！返回码：" + ret);
							}
						}
					}


					ArrayList tableKeys = new ArrayList(table.Keys);
					// Keys are all boxed uint values, so ArrayList.Sort puts them in ascending
					// offset order.
					tableKeys.Sort();
					foreach (uint key in tableKeys)
					{
						byte[] buf1 = (byte[])table[key];
						// Doubles rsp when the next chunk would overflow it. For example, with rsp
						// at 65534, ret_len at 60000 and a chunk of 8000, 68000 exceeds 65534, so
						// rsp grows to 131068. Because rsp is a ref parameter, the caller's array,
						// such as the static rsp_data, is replaced by the larger one.
						if ( ret_len + buf1.Length > rsp.Length )
						{
							buf = new byte[ rsp.Length ];
							Array.Copy(rsp, buf, buf.Length);

							rsp = new byte[ buf.Length * 2 ];
							Array.Copy(buf, rsp, buf.Length);

							buf = null;
							CommUtil.WriteLog("扩展缓存为："+ rsp.Length);
						}

						Array.Copy(buf1, 0, rsp, ret_len, buf1.Length);
						ret_len = ret_len + buf1.Length;
						buf1 = null;

					}

					table.Clear();
					table = null;
				}
				else
				{
					i++;
					// Flag values other than 0, 1 and 0x0a reach this loop. It calls the send
					// function again with req_data as it stands after the previous reply and
					// appends each body, until a reply's flag is 0x0a or higher.
					while (head.stComm.cNextFlag < 0x0a) //没有后续命令要送 取到最后一帧
					{

						if (isLoginTrans) ret = BFCGATE_SendLogin(req_data, timeout);
						else ret = BFCGATE_SendReqData(req_data, timeout);

						if (ret >= 1 && req_data != null && req_data.Length > 0)
						{
							head = (CGATE_HEAD)BytesToStruct(req_data, 0, head.GetType());
							if (head.nRetCode == 18)
							{
								return -18;
							}
							if (head.nRetCode != 0)
							{
								throw new Exception("通讯错误，返回码:" + head.nRetCode + ".响应消息:" + GetRspMsg(head.nRetCode) +".交易码["+ exch_code +"]");
							}
							
							if (head.nLen > 0)
							{
								// Same doubling as in the offset path, applied before the body of
								// each frame is appended.
								if (ret_len + head.nLen > rsp.Length)
								{
									byte[] buf = new byte[rsp.Length];
									Array.Copy(rsp, buf, rsp.Length);

									rsp = new byte[buf.Length * 2];
									Array.Copy(buf, rsp, buf.Length);

									buf = null;
									CommUtil.WriteLog("扩展缓存为："+ rsp.Length);
								}

								Array.Copy(req_data, head_len, rsp, ret_len, head.nLen);
								ret_len += head.nLen;
							}
						}
						else
						{
							if (ret == -1)
							{
								throw new Exception("未连接！返回码：" + ret);
							}
							else if (ret == -2)
							{
								throw new Exception("发送出错 ！返回码：" + ret);
							}
							else if (ret == 0)
							{
								throw new Exception("超时未收到应答！返回码：" + ret);
							}
						}
						i++;
					}				
					// i counts the frames received here, the first one included.
					CommUtil.WriteLog("收到应答的数据包数:" + i);
				}
				if (ret_len > 0)
				{
					return ret_len;
				}
				// A successful exchange that produced no body bytes is treated as an error rather
				// than returning 0.
				throw new Exception("无业务数据！");
			}
			else
			{
				// A failed first send always ends in an exception. For -2 and other codes, the
				// gateway reconnect is tried first, so a later call can succeed.
				if (ret == 0)
					throw new Exception("超时未收到应答");
				else if(ret == -2)
				{
				    CommUtil.WriteLog("连接断开，错误码：" + ret + "，重连");
					if (BFCGATE_ConnectGate() != 1)
					{
						throw new Exception("连接网关失败！");
					}
			
					throw new Exception("发送出错");
				}
				CommUtil.WriteLog("连接断开，错误码：" + ret + "，重连");
				if (BFCGATE_ConnectGate() != 1)
				{
					throw new Exception("连接网关失败！");
				}
				
				throw new Exception("连接断开，错误码：" + ret);
			}
		}

		///上传文件
		public string upFile(string fileName, string srcFilePath, string desFilePath, string fileType)
		{
			FileStream fs = null;
			FileHead rsp_file_head = new FileHead();
			string file_path = "";
			// The server side expects forward slashes, so Windows separators in the remote path
			// are converted.
			desFilePath = desFilePath.Replace("\\", "/");

			int m_itest = 0;
			int m_itest1 = 0;
			try
			{
				// Joins the folder and file name, adding a backslash only when the folder lacks a
				// trailing one.
				string src_file_full_name = srcFilePath.EndsWith("\\") ? (srcFilePath + fileName) : (srcFilePath + "\\" + fileName);
				fs = new FileStream(src_file_full_name, FileMode.Open);
			
				int read_buffer_length = Global.file_read_buffer_length;
				int real_read_length = 0;
				FileHead req_file_head = new FileHead();
				req_file_head.file_name = fileName;
				req_file_head.file_path = desFilePath;
				req_file_head.file_type = fileType;
				req_file_head.file_size = fs.Length + "";
	
				// Later headers are copied using this byte length. The loop therefore relies on
				// the encoded header length not changing as the offset, size and flag fields are
				// filled in.
				int file_head_length = System.Text.Encoding.Default.GetBytes(req_file_head.ToString()).Length;
	
				// Starts only header-sized; the byte SendTrans can replace it with a larger array
				// through its ref parameter.
				byte[] rsp_buf = new byte[file_head_length];
				byte[] req_buf = new byte[read_buffer_length];
				long file_size = fs.Length;
				int file_offset = 0;
				// The loop ends through the break at the bottom, once the remaining size reaches
				// zero.
				while ((real_read_length = fs.Read(req_buf, 0, read_buffer_length)) != -1)
				{
					
					req_file_head.packet_file_size = real_read_length + "";
					req_file_head.file_offset = file_offset + "";
					//是第一帧 或 大于128K 要接收第二帧
					if (file_offset == 0)
					{
						// The flag depends on the remaining size, which is shrunk after each
						// chunk. For example, with a buffer of 131072 and a file of 300000, the
						// chunks get "0", then "1" (168928 remaining), then "2" (37856 remaining).
						// A file that fits in one buffer gets "3".
						if (file_size > read_buffer_length) req_file_head.file_flag = "0";
						else req_file_head.file_flag = "3";
	
					}
					else
					{
						if (file_size > read_buffer_length) req_file_head.file_flag = "1";
						else req_file_head.file_flag = "2";	
					}

					byte[] sbufdata = new byte[file_head_length + real_read_length];

					CommUtil.WriteLog("发送:" + req_file_head.getDebugValues());
					Array.Copy(System.Text.Encoding.Default.GetBytes(req_file_head.ToString()), 0, sbufdata, 0, file_head_length);

					Array.Copy(req_buf, 0, sbufdata, file_head_length, real_read_length);
	
					int iRecvLen = 0;

					if ( Global.IS_USE_RECORD_RSP_MSG.Equals("1"))
					{						
						// The replay file name carries a per-call counter, so the nth chunk of
						// this upload reads the nth recorded reply.
						string sFileName = 8500001 +"_"+ fileName +"_"+ m_itest1;
						m_itest1++;

						string destFileName = Application.StartupPath + "\\msg\\"+ sFileName +".dat";
						FileStream destFileStream = null;
						destFileStream = new FileStream(destFileName, FileMode.OpenOrCreate);
						iRecvLen = (int) destFileStream.Length;

						destFileStream.Read(rsp_buf, 0, iRecvLen);
						destFileStream.Close();
						destFileStream = null;
					}
					else
					{
						// Uploads are sent on service 8500001 with the header and chunk together
						// as one body, bypassing the string overload and its mLock.
						iRecvLen = SendTrans(false, 8500001, sbufdata, ref rsp_buf, m_Api_TimeOut);
					}
	

					if ( Global.IS_RECORD_RSP_MSG.Equals("1"))
					{
						string sFileName = 8500001 +"_"+ fileName +"_"+ m_itest;
						m_itest++;

						string destFileName = Application.StartupPath + "\\msg\\"+ sFileName +".dat";
						FileStream destFileStream = null;
						destFileStream = new FileStream(destFileName, FileMode.Create);
						destFileStream.Write(rsp_buf, 0, rsp_buf.Length);
						destFileStream.Close();
						destFileStream = null;
					}
	

					// Every chunk's reply must carry response code "00", or the upload stops with
					// an exception.
					rsp_file_head.Parse(rsp_buf);
					CommUtil.WriteLog("接收:" + rsp_file_head.getDebugValues());
					if (!"00".Equals(rsp_file_head.file_rsp_code))
					{
						throw new Exception("上传文件失败！错误码:" + rsp_file_head.file_rsp_code);
					}
					
					// The path reported by the server in the last reply is what the method
					// returns.
					file_path = rsp_file_head.file_path;
					
					file_size = file_size - real_read_length;
					file_offset += real_read_length;

					if (file_size <= 0) break;
				}
				fs.Close();
				fs = null;

			}
			catch (Exception ex)
			{
				CommUtil.WriteLog(ex.ToString());
				throw ex;
			}
			finally
			{
				if (fs != null) fs.Close();
			}

			return file_path;
		}

		///下载文件
		public string downFile(string fileName, string desFilePath, string fileType, string srcFullPath)
		{
			FileHead rsp_file_head = new FileHead();
			FileStream fs = null;
			desFilePath = desFilePath.Replace("\\", "/");

			int file_size_i = 0;
			int file_offset_i = 0;
			string file_path = "";

			int iProgressCount = 0;
			int m_itest = 0;
			int m_itest1 = 0;

			try
			{
				string sFilePath = Path.GetDirectoryName(srcFullPath);
				// Creates the local target folder when the path has one that does not yet exist.
				if (sFilePath != null && sFilePath.Length > 0 &&  !Directory.Exists(sFilePath)) Directory.CreateDirectory(sFilePath);

				fs = new FileStream(srcFullPath, FileMode.Create);
				
				FileHead req_file_head = new FileHead();
				req_file_head.file_name = fileName;
				req_file_head.file_path = desFilePath;
				req_file_head.file_type = fileType;
				// Each download request carries flag "4" and the current offset, sent on service
				// 8500002.
				req_file_head.file_flag = "4";
				int file_head_length = System.Text.Encoding.Default.GetBytes(req_file_head.ToString()).Length;

				// Sized for one header plus one data chunk, matching the file_read_buffer_length
				// chunks the server returns.
				byte[] rsp_buf = new byte[file_head_length + Global.file_read_buffer_length];
				byte[] onlyHeadReqBuf = new byte[file_head_length];

				do
				{
					req_file_head.file_offset = file_offset_i + "";
					CommUtil.WriteLog("发送:" + req_file_head.getDebugValues());

					int iRecvLen = 0;

					if ( Global.IS_USE_RECORD_RSP_MSG.Equals("1"))
					{						
						string sFileName = 8500002 +"_"+ fileName +"_"+ m_itest1;
						m_itest1++;
				
						string destFileName = Application.StartupPath + "\\msg\\"+ sFileName +".dat";
						FileStream destFileStream = null;
						destFileStream = new FileStream(destFileName, FileMode.OpenOrCreate);
						iRecvLen = (int) destFileStream.Length;

						destFileStream.Read(rsp_buf, 0, iRecvLen);
						destFileStream.Close();
						destFileStream = null;
	
					}
					else
					{
						iRecvLen = SendTrans(false, 8500002, System.Text.Encoding.Default.GetBytes(req_file_head.ToString()), ref rsp_buf, m_Api_TimeOut);
					}
	

					if ( Global.IS_RECORD_RSP_MSG.Equals("1"))
					{
						string sFileName = 8500002 +"_"+ fileName +"_"+ m_itest;
						m_itest++;

						string destFileName = Application.StartupPath + "\\msg\\"+ sFileName +".dat";
						FileStream destFileStream = null;
						destFileStream = new FileStream(destFileName, FileMode.Create);
						destFileStream.Write(rsp_buf, 0, rsp_buf.Length);
						destFileStream.Close();
						destFileStream = null;

					}
	
					// Only the header bytes are copied out for Parse; the data follows at
					// file_head_length.
					Array.Copy(rsp_buf, 0, onlyHeadReqBuf, 0, file_head_length);

					rsp_file_head.Parse(onlyHeadReqBuf);

					CommUtil.WriteLog("接收:" + rsp_file_head.getDebugValues());
					if (!"00".Equals(rsp_file_head.file_rsp_code))
					{
						throw new Exception("下载文件失败！错误码:" + rsp_file_head.file_rsp_code);
					}
		
					file_path = rsp_file_head.file_path;
					// int.Parse throws if the reported size is not numeric. The size is read again
					// from every reply.
					file_size_i = int.Parse(rsp_file_head.file_size);
					// The data length is the received length minus the header. For example, a
					// 300000-byte file sent in 131072-byte chunks reaches offsets 131072, 262144
					// and 300000, and breaks on the third reply.
					file_offset_i += iRecvLen - file_head_length;
					fs.Write(rsp_buf, file_head_length, iRecvLen - file_head_length);

					// Leaves before the progress update, so the final position is not reported
					// from this loop.
					if (file_offset_i >= file_size_i)
					{
						break;
					}

					// Progress is reported on iterations 0, 5, 10 and so on, and the "downloading"
					// state text only on iteration 1.
					if (iProgressCount % 5 == 0)
					{
						if (Global.GDownloadForm != null)
							Global.GDownloadForm.OnDownloadProgressChanged(file_offset_i, file_size_i);
					}

					if (iProgressCount == 1 && Global.GDownloadForm != null)
						Global.GDownloadForm.OnDownLoadStateChanged("状态:下载中...");

					iProgressCount++;

				} while (!rsp_file_head.file_flag.Equals("5"));
	

				fs.Close();
				fs = null;

				return file_path;
			}
			catch (Exception ex)
			{
				CommUtil.WriteLog(ex.ToString());
				throw ex;
			}
			finally
			{
				if (fs != null) fs.Close();
			}
		}

		///删除文件
		public bool delFile(string fileName, string desFilePath, string fileType)
		{
			int m_itest = 0;
			int m_itest1 = 0;
			FileHead rsp_file_head = new FileHead();
			desFilePath = desFilePath.Replace("\\", "/");
			try
			{
				FileHead req_file_head = new FileHead();
				req_file_head.file_name = fileName;
				req_file_head.file_path = desFilePath;
				req_file_head.file_type = fileType;
				// A delete request uses flag "7" on service 8500003. Success is a "00" response
				// code together with a reply flag of "8"; any other flag returns false.
				req_file_head.file_flag = "7";
				int file_head_length = System.Text.Encoding.Default.GetBytes(req_file_head.ToString()).Length;
				byte[] rsp_buf = new byte[file_head_length + Global.file_read_buffer_length];
				byte[] one_req_file_head = new byte[file_head_length];
				CommUtil.WriteLog("发送:" + req_file_head.getDebugValues());

				int iRecvLen = 0;

				if ( Global.IS_USE_RECORD_RSP_MSG.Equals("1"))
				{			
					string sFileName = 8500003 +"_"+ fileName +"_"+ m_itest1;
					m_itest1++;

					string destFileName = Application.StartupPath + "\\msg\\"+ sFileName +".dat";
					FileStream destFileStream = null;
					destFileStream = new FileStream(destFileName, FileMode.OpenOrCreate);
					iRecvLen = (int) destFileStream.Length;

					destFileStream.Read(rsp_buf, 0, iRecvLen);
					destFileStream.Close();
					destFileStream = null;

				}
				else
				{
					iRecvLen = SendTrans(false, 8500003, System.Text.Encoding.Default.GetBytes(req_file_head.ToString()), ref rsp_buf, m_Api_TimeOut);
				}
	

				if ( Global.IS_RECORD_RSP_MSG.Equals("1"))
				{
					string sFileName = 8500003 +"_"+ fileName +"_"+ m_itest;
					m_itest++;

					string destFileName = Application.StartupPath + "\\msg\\"+ sFileName +".dat";
					FileStream destFileStream = null;
					destFileStream = new FileStream(destFileName, FileMode.Create);
					destFileStream.Write(rsp_buf, 0, rsp_buf.Length);
					destFileStream.Close();
					destFileStream = null;
				}
	

				Array.Copy(rsp_buf, 0, one_req_file_head, 0, file_head_length);
				rsp_file_head.Parse(one_req_file_head);

				CommUtil.WriteLog("接收:" + rsp_file_head.getDebugValues());
				if (!"00".Equals(rsp_file_head.file_rsp_code))
				{
					throw new Exception("文件删除失败！错误码:" + rsp_file_head.file_rsp_code);
				}


				return rsp_file_head.file_flag.Equals("8");
			}
			catch (Exception ex)
			{
				CommUtil.WriteLog(ex.ToString());
				throw ex;
			}
			finally
			{
			}
		}

		///查询服务器文件列表
		public string searchFiles(string desFilePath, string fileType)
		{
			int m_itest = 0;
			int m_itest1 = 0;
			FileHead rsp_file_head = new FileHead();
			desFilePath = desFilePath.Replace("\\", "/");
			try
			{
				FileHead req_file_head = new FileHead();
				// A listing request carries only a path and a type, on service 8500004.
				req_file_head.file_path = desFilePath;
				req_file_head.file_type = fileType;
				int file_head_length = System.Text.Encoding.Default.GetBytes(req_file_head.ToString()).Length;
				byte[] rsp_buf = new byte[file_head_length + Global.file_read_buffer_length];
				byte[] one_req_file_head = new byte[file_head_length];
				CommUtil.WriteLog("发送:" + req_file_head.getDebugValues());

				int iRecvLen = 0;

				if ( Global.IS_USE_RECORD_RSP_MSG.Equals("1"))
				{
					string sFileName = 8500004 +"_"+ m_itest1;
					m_itest1++;

					string destFileName = Application.StartupPath + "\\msg\\"+ sFileName +".dat";
					FileStream destFileStream = null;
					destFileStream = new FileStream(destFileName, FileMode.OpenOrCreate);
					iRecvLen = (int) destFileStream.Length;

					destFileStream.Read(rsp_buf, 0, iRecvLen);
					destFileStream.Close();
					destFileStream = null;

				}
				else
				{
					iRecvLen = SendTrans(false, 8500004, System.Text.Encoding.Default.GetBytes(req_file_head.ToString()), ref rsp_buf, m_Api_TimeOut);

				}

				if ( Global.IS_RECORD_RSP_MSG.Equals("1"))
				{
					string sFileName = 8500004 +"_"+ m_itest;
					m_itest++;

					string destFileName = Application.StartupPath + "\\msg\\"+ sFileName +".dat";
					FileStream destFileStream = null;
					destFileStream = new FileStream(destFileName, FileMode.Create);
					destFileStream.Write(rsp_buf, 0, rsp_buf.Length);
					destFileStream.Close();
					destFileStream = null;
				}


				Array.Copy(rsp_buf, 0, one_req_file_head, 0, file_head_length);
				rsp_file_head.Parse(one_req_file_head);

				CommUtil.WriteLog("接收:" + rsp_file_head.getDebugValues());
				if (!"00".Equals(rsp_file_head.file_rsp_code))
				{
					throw new Exception("文件查询失败！错误码:" + rsp_file_head.file_rsp_code);
				}

				// The listing is the reply text after the header, decoded with the default code
				// page.
				return System.Text.Encoding.Default.GetString(rsp_buf, file_head_length, iRecvLen - file_head_length);
				
			}
			catch (Exception ex)
			{
				CommUtil.WriteLog(ex.ToString());
				throw ex;
			}
			finally
			{
			}
		}

		/// <summary>
		/// Static, so the registration state is shared by every instance. ConnectAPI clears it
		/// before each reconnect.
		/// </summary>
		public static bool bBcReg = false;
		///注册广播报文
		public bool BcMsgReqLink()
		{
			// Returns true without sending when registration already succeeded.
			if (bBcReg)
			{
				CommUtil.WriteLog("已注册广播报文，不需要重复注册");
				return true;
			}

			// With no user id there is nothing to register, and the method reports success.
			if (Global.GBcMsgReqLink.user_id.Length > 0)
			{
				try
				{
					// Writes into the shared Global.GReqHead, so its exch_code stays "1903" after
					// this call.
					Global.GReqHead.exch_code = "1903";
					// A time-of-day key down to milliseconds gives each registration request a
					// different user_key.
					Global.GBcMsgReqLink.user_key = DateTime.Now.ToString("HHmmssfff");
			
					String req = Global.GReqHead.ToString() + Global.GBcMsgReqLink.ToString();
					string rsp = "";
					CommUtil.WriteLog("注册广播报文...");
					// Goes through the string SendTrans, so it takes mLock. When reached from
					// ConnectAPI, it runs while conn_mLock is also held.
					int ret = SendTrans(true, req, ref rsp, "1903");
			
					if (ret > 0)
					{
						// Success is eight zero characters at position 68 of the reply. A reply
						// shorter than 76 characters makes Substring throw, and the catch below
						// handles it.
						string code = rsp.Substring(68, "00000000".Length);
						if (code == "00000000")
						{
							bBcReg = true;
							return true;
						}
					}

					bBcReg = false;
					return false;
				}
				catch (Exception)
				{
					// After an exception the flag is cleared, and the method falls through to the
					// final return.
					bBcReg = false;
				}
				

			}
			else
			{
				return true;
			}

			return true;
		}

		///接收广播报文
		static byte[] req_data = new byte[65534];
		/// <summary>
		/// rsp_data backs the string SendTrans and can be enlarged by it. bc_rsp_data is used only
		/// by RecvBcMsg, so polling broadcasts does not disturb a request buffer.
		/// </summary>
		static byte[] rsp_data = new byte[65534];
		static byte[] bc_rsp_data = new byte[65534];
		public string RecvBcMsg()
		{
			if ( Global.IS_USE_RECORD_RSP_MSG.Equals("1"))
			{
				string sBcFileName = "";
				{ 
					// Replay mode returns the recorded broadcasts from msg\Broadcast.ini one per
					// call, keyed 0, 1, 2 and so on through record_time.
					Thread.Sleep(100);

					sBcFileName = System.Windows.Forms.Application.StartupPath + "\\msg\\Broadcast.ini";
            
					StringBuilder temp = new StringBuilder(60000);
					int result =  IniFile.GetPrivateProfileString("App", (record_time++) + "", "", temp, 60000, sBcFileName);
					// Past the last key, GetPrivateProfileString returns 0. The counter then
					// resets and the method sleeps 3 seconds, so replay starts over from key 0.
					if (result == 0)
					{
						record_time = 0;
						System.Threading.Thread.Sleep(3000);
						return "";
					}
					else
                    {
						// Reverses the substitution made when recording: Ω back to line feed and α
						// back to carriage return, since an INI value must stay on one line.
						return temp.ToString().Replace('\u03a9', '\n').Replace('\u03b1', '\r');
                    }
				}
			}
			
			int ret = 0;
			if (bc_rsp_data == null)
			{
				bc_rsp_data = new byte[65534];
			
			}
			else
			{
				Array.Clear(bc_rsp_data, 0, bc_rsp_data.Length);
			}
			// Polls with a timeout of 5, the same native timeout unit that SendTrans passes as
			// m_Api_TimeOut.
			ret = BFCGATE_GetReqData(bc_rsp_data, 5);
		
			if (ret > 0 && bc_rsp_data != null && bc_rsp_data.Length > 0)
			{
				CGATE_HEAD head;
				head = new CGATE_HEAD();
				head = (CGATE_HEAD)BytesToStruct(bc_rsp_data, 0, head.GetType());
				// The body starts right after the marshalled header and is nLen bytes long.
				string rcv = System.Text.Encoding.Default.GetString(bc_rsp_data, Marshal.SizeOf(head), (int) head.nLen);			

				if ( Global.IS_RECORD_RSP_MSG.Equals("1"))
				{
					string sRecordRcv = rcv.Replace('\n', 'Ω').Replace('\r', 'α');

					string sBcFileName = System.Windows.Forms.Application.StartupPath + "\\msg\\Broadcast.ini";
            
					IniFile.WritePrivateProfileString("App", (record_time++) +"", sRecordRcv, sBcFileName);
				}
				return rcv;
			}
			else
			{
				if (ret == 0)//超时未收到应答
				{
					// A timeout is the normal idle case: sleep briefly and return an empty string,
					// so the caller can poll again.
					System.Threading.Thread.Sleep(5);
				}
				else
				{
					CommUtil.WriteLog("接收广播报文 连接断开，返回码：" + ret);
					// Any other code waits 5 seconds and then reconnects, which also re-registers
					// for broadcasts.
					System.Threading.Thread.Sleep(5000);
					ConnectAPI(true);
				}
				return "";
			}

		}

		#endregion

		#region 成员
		/// <summary>
		/// Used only in socket mode; gateway mode keeps its connection inside the native library.
		/// </summary>
		Socket m_Socket = null;
		/// <summary>
		/// Receive timeout in milliseconds. At 0 (the default constructor), Connect sets no
		/// timeout.
		/// </summary>
		int m_TimeOut = 0;
		/// <summary>
		/// Fallback service number for gateway requests whose exchange code has no mapping. Each
		/// Connect*Server call in gateway mode overwrites it.
		/// </summary>
		uint nServiceNo = 10000;
		/// <summary>
		/// Gateway timeout in seconds: 60 unless the constructor derives it from milliseconds.
		/// </summary>
		uint m_Api_TimeOut = 60; //超时时间 秒
		static bool bApiInit = false;
		#endregion

		#region 属性

		public bool IsConnected
		{
			get
			{
				// Replay mode always reports connected.
				if (Global.IS_USE_RECORD_RSP_MSG.Equals("1")) return true;

				if (Global.SOCKETCHANNEL_TYPE.Equals("1"))
				{
					return (BFCGATE_GetConnectStatus() == 1);
				}
				else
				{
					if (m_Socket == null) return false;

					return m_Socket.Connected;
				}
			}
		}
		#endregion

		#region 构造函数
		public SocketChannel()
		{

		}

		/// <summary>
		/// 构造函数，同时初始化设定读超时、写超时
		/// </summary>
		/// <param name="v_iTimeOut"></param>
		public SocketChannel(int v_iTimeOut)
		{
			m_TimeOut = v_iTimeOut;
			// Milliseconds become whole seconds by integer division. For example, 30000 gives 30,
			// and anything under 1000 gives 0.
			m_Api_TimeOut = ((uint)v_iTimeOut) / 1000;
		}
		#endregion

		#region 连接SSL服务器
		/// <summary>
		/// 连接SSL服务器
		/// </summary>
		/// <returns></returns>
		public Socket ConnectSSLServer()
		{
			// Tries each certificate server in list order and returns the socket from the first
			// that connects, or null when none does.
			foreach (SSLNetInfo netInfo in Global.almCertServerList)
			{
				string host = netInfo.sSSLServerHost;
				int	port = netInfo.iSSLServerPort;

				if (Connect(host, port))
					return this.m_Socket;
			}

			return null;
		}
		#endregion


		#region 连接交易服务器
		/// <summary>
		/// 连接交易服务器
		/// </summary>
		/// <returns></returns>
		/// 
		public bool ConnectTransServer()
		{
			// In gateway mode, selecting a server means setting the fallback service number and
			// making sure the gateway is connected.
			if (Global.IS_USE_RECORD_RSP_MSG.Equals("1") ) return true;

			if (Global.SOCKETCHANNEL_TYPE.Equals("1"))
			{
				nServiceNo = Global.BPU_BUSI_MODULE_CODE_TRANS;
				return ConnectAPI(false);
			}
			else
			{
				bool bConnect = false;
				// Tries the current server first and then the configured list. A success from the
				// list becomes the current server, so it is tried first next time. int.Parse
				// throws on a non-numeric port.
				if (Global.GServerInfo.sTransHost.Length > 0 && Global.GServerInfo.sTransPort.Length > 0)
				{
					bConnect = Connect(Global.GServerInfo.sTransHost, int.Parse(Global.GServerInfo.sTransPort));
				}

				if (bConnect) return true;

				foreach (ServerInfo info in Global.almServerList)
				{
					if (Connect(info.sTransHost, int.Parse(info.sTransPort)))
					{
						Global.GServerInfo.sTransHost = info.sTransHost;
						Global.GServerInfo.sTransPort = info.sTransPort;
						Global.GServerInfo.sServerCode = info.sServerCode;
						return true;
					}
				}

				return false;
			}
		}
		#endregion


		#region 连接市场服务器
		/// <summary>
		/// 连接市场服务器
		/// </summary>
		/// <returns></returns>
		public bool ConnectMarketServer()
		{
			if (Global.IS_USE_RECORD_RSP_MSG.Equals("1") ) return true;

			if (Global.SOCKETCHANNEL_TYPE.Equals("1"))
			{
				// Same flow as ConnectTransServer, using the market host and port and the market
				// service number.
				nServiceNo = Global.BPU_BUSI_MODULE_CODE_MARKET;
				return ConnectAPI(false);
			}
			else
			{
				bool bConnect = false;
				if (Global.GServerInfo.sMarketHost.Length > 0 && Global.GServerInfo.sMarketPort.Length > 0)
				{
					bConnect = Connect(Global.GServerInfo.sMarketHost, int.Parse(Global.GServerInfo.sMarketPort));
				}

				if (bConnect) return true;

				foreach (ServerInfo info in Global.almServerList)
				{
					if (Connect(info.sMarketHost, int.Parse(info.sMarketPort)))
					{
						Global.GServerInfo.sMarketHost = info.sMarketHost;
						Global.GServerInfo.sMarketPort = info.sMarketPort;
						return true;
					}
				}

				return false;
			}
		}
		#endregion

		#region 连接查询服务器
		/// <summary>
		/// 连接查询服务器
		/// </summary>
		/// <returns></returns>
		public bool ConnectQueryServer()
		{
			if (Global.IS_USE_RECORD_RSP_MSG.Equals("1") ) return true;

			if (Global.SOCKETCHANNEL_TYPE.Equals("1"))
			{
				// Same flow as ConnectTransServer, using the query host and port and the query
				// service number.
				nServiceNo = Global.BPU_BUSI_MODULE_CODE_QUERY;
				return ConnectAPI(false);
			}
			else
			{
				bool bConnect = false;
				if (Global.GServerInfo.sQueryHost.Length > 0 && Global.GServerInfo.sQueryPort.Length > 0)
				{
					bConnect = Connect(Global.GServerInfo.sQueryHost, int.Parse(Global.GServerInfo.sQueryPort));
				}

				if (bConnect) return true;

				foreach (ServerInfo info in Global.almServerList)
				{
					if (Connect(info.sQueryHost, int.Parse(info.sQueryPort)))
					{
						Global.GServerInfo.sQueryHost = info.sQueryHost;
						Global.GServerInfo.sQueryPort = info.sQueryPort;
						return true;
					}
				}

				return false;
			}
		}
		#endregion

		#region 连接积存金服务器
		/// <summary>
		/// 连接积存金交易服务器(NetInfo.ini中没有单独的地址,与交易服务器相同)
		/// </summary>
		public bool ConnectAipTransServer()
		{
			// Uses the same server as ConnectTransServer.
			return ConnectTransServer();
		}

		/// <summary>
		/// 连接积存金查询服务器(与查询服务器相同)
		/// </summary>
		public bool ConnectAipQueryServer()
		{
			// Uses the same server as ConnectQueryServer.
			return ConnectQueryServer();
		}
		#endregion

		#region 连接风控交易服务器
		/// <summary>
		/// 连接风控交易服务器
		/// </summary>
		/// <returns></returns>
		public bool ConnectRiskTransServer()
		{
			if (Global.IS_USE_RECORD_RSP_MSG.Equals("1") ) return true;

			if (Global.SOCKETCHANNEL_TYPE.Equals("1"))
			{
				// Same flow as ConnectTransServer, using the risk host and port and the risk
				// service number.
				nServiceNo = Global.BPU_BUSI_MODULE_CODE_RISK;
				return ConnectAPI(false);
			}
			else
			{
				bool bConnect = false;
				if (Global.GServerInfo.sRiskTransHost.Length > 0 && Global.GServerInfo.sRiskTransPort.Length > 0)
				{
					bConnect = Connect(Global.GServerInfo.sRiskTransHost, int.Parse(Global.GServerInfo.sRiskTransPort));
				}

				if (bConnect) return true;

				foreach (ServerInfo info in Global.almServerList)
				{
					if (Connect(info.sRiskTransHost, int.Parse(info.sRiskTransPort)))
					{
						Global.GServerInfo.sRiskTransHost = info.sRiskTransHost;
						Global.GServerInfo.sRiskTransPort = info.sRiskTransPort;
						return true;
					}
				}

				return false;
			}
		}
		#endregion

		#region 连接下行文件传输用的服务器
		/// <summary>
		/// 连接下行文件传输用的服务器
		/// </summary>
		/// <returns></returns>
		public bool ConnectDownFileTransServer()
		{
			if (Global.IS_USE_RECORD_RSP_MSG.Equals("1") ) return true;

			if (Global.SOCKETCHANNEL_TYPE.Equals("1"))
			{
				nServiceNo = Global.BPU_BUSI_MODULE_CODE_DOWNFILE;
				return ConnectAPI(false);
			}
			else
			{
				if (Global.ALM_UPDATE_SERVER != null && Global.ALM_UPDATE_SERVER.Count > 0)
				{
					for (int i = 0; i < Global.ALM_UPDATE_SERVER.Count; i++)
					{
						ServerInfo info = (ServerInfo) Global.ALM_UPDATE_SERVER[i];
						if (!Connect(info.sTransHost, Convert.ToInt32(info.sTransPort))) continue;

						// Moves the server that answered to the front of ALM_UPDATE_SERVER, so
						// later calls try it first.
						Global.ALM_UPDATE_SERVER.RemoveAt(i);
						Global.ALM_UPDATE_SERVER.Insert(0, info);
						return true;
					}
				}

				return false;
			}
		}
		#endregion

		#region 建立Socket连接
		/// <summary>
		/// 建立Socket连接
		/// </summary>
		/// <param name="v_sHost"></param>
		/// <param name="v_iPort"></param>
		/// <returns></returns>
		public bool Connect(string v_sHost, int v_iPort)
		{
			// Closes any previous socket before connecting. In gateway mode CloseSocket does
			// nothing.
			CloseSocket();
			m_Socket = null;
			CommUtil.WriteLog("开始连接服务器[Host=" + v_sHost + ",Port=" + v_iPort);
			if (Global.GProxyInfo == null)
			{
				m_Socket = ConnectByNoProxy(v_sHost, v_iPort);
			}
			else
			{

				// The proxy type is compared with Constant.PROXY_TYPE entries 1 to 4. Type 1 falls
				// back to a direct connection when the proxy host or port is empty, and an
				// unmatched type also connects directly.
				if (Global.GProxyInfo.sProxyType == Constant.PROXY_TYPE[1])
				{
					if (Global.GProxyInfo.sProxyHost == string.Empty || Global.GProxyInfo.iProxyPort == string.Empty)
					{
						m_Socket = ConnectByNoProxy(v_sHost, v_iPort);
					}
					else
					{
						m_Socket = ConnectByHTTP(v_sHost, v_iPort, Global.GProxyInfo.sProxyHost, Convert.ToInt32(Global.GProxyInfo.iProxyPort),
							Global.GProxyInfo.sProxyUserName, Global.GProxyInfo.sProxyPassword);
					}
				}
				else if (Global.GProxyInfo.sProxyType == Constant.PROXY_TYPE[2])
				{
					m_Socket = ConnectByHTTP(v_sHost, v_iPort, Global.GProxyInfo.sProxyHost, Convert.ToInt32(Global.GProxyInfo.iProxyPort),
						Global.GProxyInfo.sProxyUserName, Global.GProxyInfo.sProxyPassword);
				}
				else if (Global.GProxyInfo.sProxyType == Constant.PROXY_TYPE[3])
				{
					m_Socket = ConnectBySockes4(v_sHost, v_iPort, Global.GProxyInfo.sProxyHost, Convert.ToInt32(Global.GProxyInfo.iProxyPort));
				}
				else if (Global.GProxyInfo.sProxyType == Constant.PROXY_TYPE[4])
				{
					m_Socket = ConnectBySockes5(v_sHost, v_iPort, Global.GProxyInfo.sProxyHost, Convert.ToInt32(Global.GProxyInfo.iProxyPort),
						Global.GProxyInfo.sProxyUserName, Global.GProxyInfo.sProxyPassword);
				}
				else
				{
					m_Socket = ConnectByNoProxy(v_sHost, v_iPort);
				}

			}

			if (m_Socket != null)
			{
				// The receive timeout applies to the final socket, whether it is direct or through
				// a proxy.
				if (m_TimeOut > 0) SetScoketTimeout(m_TimeOut);
				CommUtil.WriteLog(("连接 " + v_sHost + "：" + v_iPort + " 成功！"));
				return true;
			}
			CommUtil.WriteLog(("连接 " + v_sHost + "：" + v_iPort + " 失败！"));
			return false;
		}
		#endregion

		#region 直接连接
		/// <summary>
		/// 直接连接
		/// </summary>
		/// <param name="v_sHost"></param>
		/// <param name="v_iPort"></param>
		/// <returns></returns>
		private Socket DirectConnect(string v_sHost, int v_iPort)
		{
			try
			{
				IPHostEntry hostEntry = Dns.GetHostByName(v_sHost);
				IPEndPoint endPoint = new IPEndPoint(hostEntry.AddressList[0], v_iPort);
				// This helper also stores the new socket in m_Socket. Connect then overwrites
				// m_Socket with whatever the proxy helper returns, which is null when the proxy
				// handshake fails.
				m_Socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
				m_Socket.Connect(endPoint);
			}
			catch (Exception ex)
			{
				string str = "连接主机 [ " + v_sHost + " , " + v_iPort + " ]失败.\n\n";
				str += CommUtil.GetExceptionMsg(ex);

				// Any resolution or connect failure returns null instead of throwing.
				return null;
			}
			return m_Socket;
		}
		#endregion

		#region 普通连接
		private Socket ConnectByNoProxy(string v_sHost, int v_iPort)
		{
			return DirectConnect(v_sHost, v_iPort);
		}
		#endregion

		#region 通过HTTPC穿透连接
		private Socket ConnectByHTTP(string v_sHost, int v_iPort, string v_sProxyHost, int v_iProxyPort,
			string v_sUserName, string v_sPassword)
		{
			Socket socket = DirectConnect(v_sProxyHost, v_iProxyPort);
			if (socket == null) return null;
			byte[] writeBuff = { 0x0d, 0x0a };
			string newLinestr = Encoding.Default.GetString(writeBuff);
			byte[] userBuff = Encoding.Default.GetBytes(v_sUserName + ":" + v_sPassword);
			// The credentials are encoded even when empty, giving the Base64 of ":".
			// InsertLineBreaks only adds breaks after 76 characters.
			string userStr = Convert.ToBase64String(userBuff, 0, userBuff.Length, System.Base64FormattingOptions.InsertLineBreaks);
			String Httpc = "CONNECT " + v_sHost + ":" + v_iPort + " HTTP/1.1" + newLinestr +
						"Host: " + v_sHost + ":" + v_iPort + newLinestr + "Proxy-Authorization: Basic " + userStr + newLinestr + newLinestr;
			byte[] HttpcBuff = Encoding.Default.GetBytes(Httpc);
			socket.Send(HttpcBuff, HttpcBuff.Length, 0);
			HttpcBuff = new byte[1024 * 4];
			// A single Receive of up to 4 KB is read as the proxy's reply.
			socket.Receive(HttpcBuff, 1024 * 4, 0);
			String Ret = Encoding.Default.GetString(HttpcBuff);
			// Accepted when the reply starts with "HTTP" and contains "200" somewhere after its
			// first character.
			if (Ret.StartsWith("HTTP") && Ret.IndexOf("200") > 0)
				return socket;
			else
				return null;
		}
		#endregion

		#region 通过Sockes4穿透连接
		private Socket ConnectBySockes4(string v_sHost, int v_iPort, string v_sProxyHost, int v_iProxyPort)
		{
			Socket socket = DirectConnect(v_sProxyHost, v_iProxyPort);
			if (socket == null)
			{
				CommUtil.ShowInfoMsg("不能连接到代理服务器!");
				return null;
			}
			byte[] Sockes4 = new byte[9];

			//代理类型,0x04:Socks4协议；0x05:Socks5协议；0x014:SocksHttp协议
			Sockes4[0] = 0x04;

			//连接模式,0x01:Tcp/ip-Socks（流套接字）；0x02:Udp-Socks（数据包套接字）
			Sockes4[1] = 0x01;

			// Convert.ToByte on four dot-separated parts requires the first resolved address to be
			// IPv4.
			IPHostEntry hostEntry = Dns.GetHostEntry(v_sHost);
			IPAddress hostIP = hostEntry.AddressList[0];//取得IP
			String HostIP = hostIP.ToString();
			string[] HostIPs = HostIP.Split(new Char[] { '.' });
			// The port goes out high byte first. For example, 8080 gives 31 and 144. The ninth
			// byte stays 0 and ends an empty user id.
			Sockes4[2] = (byte)(v_iPort / 256);
			Sockes4[3] = (byte)(v_iPort % 256);
			Sockes4[4] = Convert.ToByte(HostIPs[0]);
			Sockes4[5] = Convert.ToByte(HostIPs[1]);
			Sockes4[6] = Convert.ToByte(HostIPs[2]);
			Sockes4[7] = Convert.ToByte(HostIPs[3]);
			socket.Send(Sockes4, 9, 0);
			Sockes4 = new byte[100];
			socket.Receive(Sockes4, 100, 0);

			//0x5A代表通过,0x5B-0x5D均代表失败,连接失败时,需自行关闭socket连接
			if (Sockes4[0] != (byte)0x00 || Sockes4[1] != (byte)0x5A)
			{
				CommUtil.ShowInfoMsg("通过代理连接主站不成功!");
				socket.Close();
				return null;
			}
			else
			{
				return socket;
			}
		}
		#endregion

		#region 通过Sockes5穿透连接
		private Socket ConnectBySockes5(string v_sHost, int v_iPort, string v_sProxyHost, int v_iProxyPort,
			string v_sUserName, string v_sPassword)
		{
			Socket socket = DirectConnect(v_sProxyHost, v_iProxyPort);
			if (socket == null) return null;
			byte[] Sockes5 = new byte[3];

			//Socks 5用户登录请求:
			//字段1:版本号(0x05:Sockes5)；
			//字段2:用户数(0x01:用户名/密码；0x02:QOSSP；0x03:GSSAPI)
			//字段3:用户验证方式(0x00:无需验证；0x01:GSSAPI;0x02:用户名/密码;0x03:IANA分配;0x80-0xfe:私人方法保留;0xff:无可接受方法;)
			Sockes5[0] = (byte)0x05;
			Sockes5[1] = (byte)0x01;
			Sockes5[2] = (byte)0x00;
			// The greeting offers a single method, 0, meaning no authentication.
			socket.Send(Sockes5, 3, (SocketFlags)(0));//尝试直连
			Sockes5 = new byte[10];
			socket.Receive(Sockes5, Sockes5.Length, 0);

			////字段1:版本号
			////字段2:用户验证方式
			if (Sockes5[0] == (byte)(5) && Sockes5[1] == (byte)(0))
			{
				//向代理服务器发送连接命令
				//字段1:通信版本号
				//字段2:连接代理方式
				//字段3:保留未用
				//字段4:代理服务器要连接的主机类型(0x01:内部IP地址;0x03:域名;)
				//字段5-8:主机IP或域名(5-8为四个字段,分别隔开传送目标主机IP地址)
				//字段9-10:主机端口(2字节)
				Sockes5 = new byte[20];
				Sockes5[0] = (byte)0x05;
				Sockes5[1] = (byte)0x01;
				Sockes5[2] = (byte)0x00;
				Sockes5[3] = (byte)0x01;
				// Address type 1 sends four address bytes parsed from v_sHost, so the target must
				// be a dotted IPv4 literal, or byte.Parse throws.
				Sockes5[4] = GetIPByte(v_sHost, 1);
				Sockes5[5] = GetIPByte(v_sHost, 2);
				Sockes5[6] = GetIPByte(v_sHost, 3);
				Sockes5[7] = GetIPByte(v_sHost, 4);
				Sockes5[8] = GetPortByte(v_iPort, 1);
				Sockes5[9] = GetPortByte(v_iPort, 2);
				socket.Send(Sockes5, 10, (SocketFlags)(0));

				//实现代理服务的连接
				Sockes5 = new byte[100];
				socket.Receive(Sockes5, Sockes5.Length, 0);
				// Success is a reply byte 1 of 0. Any other value returns null without closing the
				// socket.
				if (Sockes5[1] == (byte)(0)) return socket;
				else return null;
			}
			else if (Sockes5[0] == (byte)(5) && Sockes5[1] == (byte)(2))//此时需要进行用户名/密码验证
			{
				//发送用户名口令
				//字段1:版本:0x01
				//字段2:用户名长度
				//字段3:用户名(不区分大小写)
				//字段4:用户密码长度
				//字段5:用户密码(区分大小写)
				byte[] bHostUserDomain = System.Text.Encoding.Default.GetBytes(v_sUserName.Trim());
				byte[] bHostPass = System.Text.Encoding.Default.GetBytes(v_sPassword.Trim());
				// The username/password message is version, length, name, length, password. For
				// example, name "ab" and password "xyz" give 2 + 2 + 1 + 3 = 8 bytes.
				int Socks5Length = 2 + bHostUserDomain.Length + 1 + bHostPass.Length;
				Sockes5 = new byte[Socks5Length];
				Sockes5[0] = (byte)(1);
				Sockes5[1] = (byte)(bHostUserDomain.Length);
				for (int i = 0; i < bHostUserDomain.Length; i++)
					Sockes5[2 + i] = bHostUserDomain[i];
				Sockes5[2 + bHostUserDomain.Length] = (byte)(bHostPass.Length);
				for (int i = 0; i < bHostPass.Length; i++)
					Sockes5[3 + bHostUserDomain.Length + i] = bHostPass[i];
				socket.Send(Sockes5, Sockes5.Length, (SocketFlags)(0));
				Sockes5 = new byte[10];
				socket.Receive(Sockes5, Sockes5.Length, 0);
				// A non-zero status in byte 1 of the reply means the credentials were refused.
				if (Sockes5[1] != (byte)(0))
				{
					CommUtil.ShowErrMsg("代理用户名或密码错误");
					return null;
				}

				//当用户授权成功后,向代理服务器发送连接命令
				//字段1:通信版本号(0x05:Sockes5)
				//字段2:连接代理方式
				//字段3:保留未用
				//字段4:代理服务器要连接的主机类型(0x01:内部IP地址;0x03:域名;)
				//字段5-8:主机IP或域名(5-8为四个字段,分别隔开传送目标主机IP地址)
				//字段9-10:主机端口(2字节)
				Sockes5 = new byte[20];
				Sockes5[0] = (byte)0x05;
				Sockes5[1] = (byte)0x01;
				Sockes5[2] = (byte)0x00;
				Sockes5[3] = (byte)0x01;
				Sockes5[4] = GetIPByte(v_sHost, 1);
				Sockes5[5] = GetIPByte(v_sHost, 2);
				Sockes5[6] = GetIPByte(v_sHost, 3);
				Sockes5[7] = GetIPByte(v_sHost, 4);
				Sockes5[8] = GetPortByte(v_iPort, 1);
				Sockes5[9] = GetPortByte(v_iPort, 2);
				socket.Send(Sockes5, 10, (SocketFlags)(0));

				//实现代理服务的连接
				Sockes5 = new byte[100];
				socket.Receive(Sockes5, Sockes5.Length, 0);
				if (Sockes5[1] == (byte)(0)) return socket;
				else return null;
			}
			else
				return null;
		}
		#endregion

		#region 根据IP获取对应的Byte
		private static byte GetIPByte(string sHostIp, int index)
		{
			string[] ip = (sHostIp.Trim()).Split(new Char[] { '.' });
			return byte.Parse(ip[(index - 1)]);
		}
		#endregion

		#region 获取对应的端口号Byte
		private static byte GetPortByte(int iHostPort, int index)
		{
			// Index 1 gives the high byte and any other index the low byte. For example, 8080
			// gives 31 and 144.
			if (index == 1)
				return (byte)(iHostPort / 256);
			else
				return (byte)(iHostPort % 256);
		}
		#endregion

		#region 发送黄金交易业务报文
		/// <summary>
		/// 发送业务报文
		/// </summary>
		/// <param name="v_sMsg"></param>
		public void SendGoldMsg(string v_sMsg)
		{
			// Sends nothing for an empty message or when no socket is open.
			if (v_sMsg == null || v_sMsg.Length <= 0 || m_Socket == null) return;

			// Prefixes the byte count, padded with '0' to 8 characters. For example, a 123-byte
			// message is sent as "00000123" followed by the message, and the whole result is
			// encrypted.
			v_sMsg = CommUtil.Fill(Encoding.Default.GetByteCount(v_sMsg).ToString(), '0', 8, 'L') + v_sMsg;
			//获取二进制
			byte[] arrMagMsg = CommUtil.ConvertBytes(v_sMsg);

			//对消息体加密
			byte[] arrEncrMagMsg = TripleDes.encryptMsg(Global.ENCRYPT_MODEL, arrMagMsg);

			m_Socket.Send(arrEncrMagMsg, SocketFlags.None);
		}
		#endregion

		#region 接收黄金交易的业务报文
		/// <summary>
		/// 接收业务报文
		/// </summary>
		/// <returns></returns>
		public string RecvGoldMsg()
		{
			if (m_Socket == null) return "";

			// Reads the 8-character length first, then exactly that many bytes. Each may be
			// decompressed by unzipReadBytes before the body is decrypted.
			byte[] arrRecvLen = RecvByLen(8);
			int iRecvLen = int.Parse(CommUtil.ConvertString(arrRecvLen));

			byte[] arrEncrRecvMsg = RecvByLen(iRecvLen);

			byte[] arrUnZipMsg = unzipReadBytes(arrEncrRecvMsg);

			//对消息体解密
			byte[] arrRecvMsg = TripleDes.decryptMsg(arrUnZipMsg);
         
			string sMsg = Encoding.Default.GetString(arrRecvMsg);
			return sMsg;
		}
		#endregion

		#region 接收黄金交易的交易结果命令
		public bool RecvGoldMsg(string v_sFilePath)
		{
			FileStream v_fs = null;
			try
			{
				if (m_Socket == null) return false;

				byte[] arrRecvLen = RecvByLen(8);
				// This overload reads the length as a long and writes the result to a file. It
				// does not decrypt, and it returns false, with a log entry, on an empty body or
				// any exception.
				long iRecvLen = long.Parse(CommUtil.ConvertString(arrRecvLen));

				byte[] arrEncrRecvMsg = RecvDownFilegByLen(iRecvLen);

				byte[] arrRecvMsg = unzipReadBytes(arrEncrRecvMsg);

				if (arrRecvMsg.Length > 0)
				{
					string sFilePath = Path.GetDirectoryName(v_sFilePath);
					// Creates the target folder if needed before the file is written.
					if (!Directory.Exists(sFilePath)) Directory.CreateDirectory(sFilePath);

					v_fs = new FileStream(v_sFilePath, FileMode.Create);
					v_fs.Write(arrRecvMsg, 0, arrRecvMsg.Length);
				}
				else
				{
					return false;
				}

			}
			catch (Exception ex)
			{
				CommUtil.WriteLog("下载文件失败！ 错误信息:"+ ex.ToString());
				return false;
			}
			finally
			{
				if (v_fs != null) v_fs.Close();
			}

			return true;
		}
		#endregion
		#region 下载结果文件专用
		private byte[] RecvDownFilegByLen(long v_iRecvLen)
		{
			// Receives in chunks of at most 1024 bytes until the requested length is filled,
			// reporting progress every fifth chunk.
			byte[] arrRecvMsg = new byte[v_iRecvLen];
			long iPosition = 0;
			int index = 0;
			while (iPosition < v_iRecvLen)
			{
				if (index % 5 == 0)
				{
					if (Global.GDownloadForm != null)
						Global.GDownloadForm.OnDownloadProgressChanged(iPosition, v_iRecvLen);
				}
				
				int v_iLenTemp = (int)(v_iRecvLen - iPosition);
				if (v_iLenTemp > 1024) v_iLenTemp = 1024;
				 
				byte[] arrBuffTemp = new byte[v_iLenTemp];
				try
				{
					int iRecvLen = m_Socket.Receive(arrBuffTemp, v_iLenTemp, SocketFlags.None);
					// The "downloading" state text is shown only after the second receive.
					if (index == 1 && Global.GDownloadForm != null) Global.GDownloadForm.OnDownLoadStateChanged("状态:下载中...");

					if (iRecvLen > 0)
					{
						for (int i = 0; i < iRecvLen; i++)
						{
							arrRecvMsg[iPosition + i] = arrBuffTemp[i];
						}
						iPosition += iRecvLen;
					}
					else if (iRecvLen == 0)
					{
						throw new Exception("连接被远程主机强制关闭！");
					}
					else
					{
						System.Threading.Thread.Sleep(10);
					}
				}
				catch (Exception ex)
				{
					CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
					throw new Exception("接收服务响应消息超时.");
				}
				finally
				{ 
					index ++;
				}
			}
			
			return arrRecvMsg;
		}
		#endregion
	 
		#region 根据长度接收业务报文
		private byte[] RecvByLen(int v_iRecvLen)
		{
			byte[] arrRecvMsg = new byte[v_iRecvLen];
			int iPosition = 0;
			while (iPosition < v_iRecvLen)
			{
				// Reads at most 1024 bytes per call, and keeps going because Socket.Receive can
				// return fewer bytes than asked for.
				int v_iLenTemp = v_iRecvLen - iPosition;
				if (v_iLenTemp > 1024) v_iLenTemp = 1024;
				byte[] arrBuffTemp = new byte[v_iLenTemp];
				try
				{
					int iRecvLen = m_Socket.Receive(arrBuffTemp, v_iLenTemp, SocketFlags.None);
					if (iRecvLen > 0)
					{
						for (int i = 0; i < iRecvLen; i++)
						{
							arrRecvMsg[iPosition + i] = arrBuffTemp[i];
						}
						iPosition += iRecvLen;

					}
					else if (iRecvLen == 0)
					{
						// A return of 0 means the peer closed the connection. The catch below
						// rethrows this, like every other failure, as a timeout message.
						throw new Exception("连接被远程主机强制关闭！");
					}
					else
					{
						System.Threading.Thread.Sleep(10);
					}
				}
				catch (Exception ex)
				{
					CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
					throw new Exception("接收服务响应消息超时.");
				}
			}
			return arrRecvMsg;
		}
		#endregion

		#region 关闭Socket连接
		/// <summary>
		/// 关闭Socket连接
		/// </summary>
		public void CloseSocket()
		{
			if (Global.IS_USE_RECORD_RSP_MSG.Equals("1") ) return;

			// In gateway mode nothing is closed here; the connection lives inside the native
			// library.
			if (Global.SOCKETCHANNEL_TYPE.Equals("1"))
			{
			}
			else
			{
				try
				{
					if (m_Socket != null) m_Socket.Close();
					m_Socket = null;
				}
				catch (Exception)
				{
				}
			}
		}
		#endregion

		#region 设置Socket连接属性
		/// <summary>
		/// 设置Socket连接属性
		/// </summary>
		/// <param name="v_iTimeout"></param>
		private void SetScoketTimeout(int v_iTimeout)
		{
			// The value is in milliseconds and applies to later Receive calls on this socket.
			m_Socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, v_iTimeout);
		}
		#endregion


		//下面的为穿透代理相关代码
		//*******************************************************
		//*******************************************************
		//*******************************************************

		#region 连接穿透的代理服务器

		private bool ConnectProxyServer(string v_sProxyType, string v_sProxyHost, int v_iProxyPort, string v_sUserName, string v_sPassword)
		{
			// Only writes a console line for three proxy type names, and returns true for any
			// input, unknown types included.
			switch (v_sProxyType)
			{
				case "http":
					System.Console.WriteLine("Case 1");
					break;
				case "socket4":
					System.Console.WriteLine("Case 2");
					break;
				case "socket5":
					System.Console.WriteLine("Case 2");
					break;
			}
			return true;
		}
		#endregion

		#region 解压缩接收的数据包，并返回解压缩信息

		private byte[] unzipReadBytes(byte[] vReadBytes)
		{
			// A first byte of 1 marks a compressed body. The rest is unzipped and the first 8
			// bytes of the output are dropped; for example, 108 unzipped bytes yield 100. Any
			// other input, including a single byte, is returned unchanged.
			if ((vReadBytes.Length > 1) && (vReadBytes[0] == 1))
			{
				byte[] NewReadBytes = new byte[vReadBytes.Length - 1];
				for (int i = 1; i < vReadBytes.Length; i++)
				{
					NewReadBytes[i - 1] = vReadBytes[i];
				}
				byte[] vUnZipBytes = ZipUtil.unzip(NewReadBytes);
				byte[] vNewBytes = new byte[vUnZipBytes.Length - 8];
				for (int i = 8; i < vUnZipBytes.Length; i++)
					vNewBytes[i - 8] = vUnZipBytes[i];
				return vNewBytes;
			}
			else
			{
				return vReadBytes;
			}
		}
		#endregion

		/// <summary>
		/// Counter of INI keys for broadcasts, shared by recording and replay in RecvBcMsg.
		/// </summary>
		private static int record_time = 0;

		#region 成员

		/// <summary>
		/// Static, so only one gateway exchange through the string SendTrans runs at a time across
		/// all instances.
		/// </summary>
		static Mutex mLock = new Mutex();
		/// <summary>
		/// Cache of return-code texts keyed by ushort code, filled from DrebErrCode.ini by
		/// GetRspMsg.
		/// </summary>
		static Hashtable RspMsgMap = new Hashtable();
		
		#endregion
	}
}
