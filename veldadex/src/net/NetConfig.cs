/*
 * Reads and writes three line-based settings files under the application path: a server list, an
 * SSL server list and a proxy list. Each line becomes one ServerInfo, SSLNetInfo or ProxyInfo
 * through Parse, and each object is written back as one line through ToString. The readers catch
 * and log any exception and return whatever they collected. The writers overwrite the file and let
 * exceptions reach the caller. The GetCurr and GetCertServerList methods read the file again on
 * every call, so nothing is cached beyond the fixed file paths.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using veldadex.comm;

namespace veldadex.net
{
    /// <summary>
    /// 网络配置类
    /// </summary>
    public class NetConfig
    {
        /// <summary>
        /// Static initializers run once, so these paths keep the Global.LOCAL_APP_PATH value that
        /// was current when the class was first used.
        /// </summary>
        private static string m_strNetFile
            = Global.LOCAL_APP_PATH + @"\NetInfo.ini";
        private static string m_strSSLNetFile
            = Global.LOCAL_APP_PATH + @"\SSLNetInfo.ini";
        private static string m_strProxyFile = Global.LOCAL_APP_PATH + @"\Proxy.ini";
		public NetConfig()
		{
		}
		/// <summary>
        /// 读取服务器地址
		/// </summary>
        /// <returns></returns>
        public static ArrayList ReadNetInfo()
        {
            string strLine = "";
            ArrayList alServerInfo = new ArrayList();
			
			try
			{

                // Every line, blank ones included, is parsed into its own entry. A missing file
                // throws here, and the result is an empty list.
                StreamReader sr = new StreamReader(m_strNetFile);
                while ((strLine = sr.ReadLine()) != null)
                {

                    ServerInfo objServerInfo = new ServerInfo();
                    objServerInfo.Parse(strLine);
                    alServerInfo.Add(objServerInfo);
                } 
                sr.Close();
			}
			catch(Exception e)
			{
				// On a failure partway through, the entries parsed before it are still returned.
				CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
			}
        
            return alServerInfo;
        }
        /// <summary>
        /// 写服务器配置文件
        /// </summary>
        /// <param name="alServerInfo"></param>
        public static void WriteNetInfo(ArrayList alServerInfo)
        {
            // Passing false for append truncates the file, so the given list replaces all existing
            // entries. An element that is not a ServerInfo throws InvalidCastException in the
            // foreach.
            StreamWriter sw = new StreamWriter(m_strNetFile, false);
            foreach (ServerInfo objServerInfo in alServerInfo)
            {
                sw.WriteLine(objServerInfo.ToString());
            } 
            sw.Close();
        }
        /// <summary>
        /// 获取当前服务器
        /// </summary>
        /// <returns></returns>
        public static ServerInfo GetCurrNetInfo() 
        {
            // The first entry with bIsUsed set wins. The result is null when no entry is marked or
            // when the file could not be read.
            ArrayList alServerInfo = ReadNetInfo();
            foreach(ServerInfo objServerInfo in alServerInfo)
            {
                if(objServerInfo.bIsUsed)
                    return objServerInfo;
            }

            return null;
        }

        public static ArrayList ReadSSLNetInfo()
        {
            string strLine = "";
            ArrayList alServerInfo = new ArrayList();

            try
            {

                // Same read pattern as ReadNetInfo, applied to the SSL server file.
                StreamReader sr = new StreamReader(m_strSSLNetFile);
                while ((strLine = sr.ReadLine()) != null)
                {

                    SSLNetInfo objSSLNetInfo = new SSLNetInfo();
                    objSSLNetInfo.Parse(strLine);
                    alServerInfo.Add(objSSLNetInfo);
                }
                sr.Close();
            }
            catch (Exception e)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
            }

            return alServerInfo;
        }

        public static void WriteSSLNetInfo(ArrayList v_alSSLNetInfo)
        {
            StreamWriter sw = new StreamWriter(m_strSSLNetFile, false);
            foreach (SSLNetInfo objServerInfo in v_alSSLNetInfo)
            {
                sw.WriteLine(objServerInfo.ToString());
            }
            sw.Close();
        }

        public static ArrayList GetCertServerList()
        {
            ArrayList alServerInfo = new ArrayList();
            ArrayList alServerList = ReadSSLNetInfo();
            foreach (SSLNetInfo objServerInfo in alServerList)
            {
                // Keeps only entries whose SSL host is non-blank after trimming. For example, a
                // host of "  " is dropped.
                if (objServerInfo.sSSLServerHost.Trim() != string.Empty)
                    alServerInfo.Add(objServerInfo);
            }
            return alServerInfo;
        }
        /// <summary>
        /// 读取代理配置
        /// </summary>
        /// <returns></returns>
        public static ArrayList ReadProxyInfo()
        {
            string strLine = "";
            ArrayList alProxyInfo = new ArrayList();
            try
            {
                // The proxy file is read and written as UTF-8 on both paths.
                if (File.Exists(m_strProxyFile))
                {
                    StreamReader sr = new StreamReader(m_strProxyFile, System.Text.Encoding.UTF8);
                    while ((strLine = sr.ReadLine()) != null)
                    {
                        ProxyInfo objProxyInfo = new ProxyInfo();
                        objProxyInfo.Parse(strLine);
                        // An entry of type PROXY_TYPE[1] does not keep its stored host and port.
                        // They are replaced at read time from the current IE proxy setting.
                        if (objProxyInfo.sProxyType == Constant.PROXY_TYPE[1])
                        {
                            //使用IE代理
                            string strIEProxy = GetIEProxy();
                            if (strIEProxy != string.Empty)
                            {
                                string[] strHostPort = strIEProxy.Split(':');
                                objProxyInfo.sProxyHost = strHostPort[0];
                                objProxyInfo.iProxyPort = strHostPort[1];
                            }
                            else
                            {
                                // With no IE proxy set, the entry is downgraded to PROXY_TYPE[0]
                                // for this read only. The file itself is not rewritten.
                                objProxyInfo.sProxyType = Constant.PROXY_TYPE[0];
                            }
                        }

                        alProxyInfo.Add(objProxyInfo);
                    }
                    sr.Close();
                }
                else
                {
                    // Creates the missing file with a single default entry and then reads it back.
                    // The file now exists, so the recursive call goes only one level deep.
                    using (StreamWriter sw = new StreamWriter(m_strProxyFile, false, System.Text.Encoding.UTF8))
                    {
                        sw.Write("#sProxyType=不使用代理#");
                    }
                    alProxyInfo = ReadProxyInfo();
                }
            }
            catch (Exception e)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
            }

            return alProxyInfo;
        }

        /// <summary>
        /// 获取IE代理
        /// </summary>
        /// <returns></returns>
        private static string GetIEProxy()
        {
            try
            {
                // Opens the key read-only. If the key is absent, regRoot is null and the GetValue
                // call throws, which the catch turns into an empty string.
                Microsoft.Win32.RegistryKey regRoot 
                    = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings", false);
                // Convert.ToString(null) yields an empty string, so a missing ProxyServer value
                // also counts as no IE proxy.
                return System.Convert.ToString(regRoot.GetValue("ProxyServer"));
            }
            catch
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// 写代理配置文件
        /// </summary>
        /// <param name="v_alNetInfo"></param>
        public static void WriteProxyInfo(ArrayList v_alNetInfo)
        {
            // Overwrites the whole file in UTF-8, the same encoding ReadProxyInfo uses.
            StreamWriter sw = new StreamWriter(m_strProxyFile, false, System.Text.Encoding.UTF8);
            foreach (ProxyInfo objProxyInfo in v_alNetInfo)
            {
                sw.WriteLine(objProxyInfo.ToString());
            }
            sw.Close();
        }
        /// <summary>
        /// 获取当前代理
        /// </summary>
        /// <returns></returns>
        public static ProxyInfo GetCurrProxyInfo()
        {
            // Returns the first entry in file order, or null when the list is empty.
            ArrayList alProxyInfo = ReadProxyInfo();
            if (alProxyInfo != null && alProxyInfo.Count > 0)
                return (ProxyInfo)alProxyInfo[0];
            else
                return null;
        }
    }
}
