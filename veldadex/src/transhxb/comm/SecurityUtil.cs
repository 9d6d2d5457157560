/*
 * Supplies password hashing, process execution and system probing for the transhxb module. Encrypt
 * always returns an MD5 digest; for most account types the input first passes through the HxPasswd
 * COM object in cyvorixEncrypt, which copies and registers its DLL before use. Execute runs a
 * shell command and captures its standard output, and Detect3264 reads the processor address width
 * through WMI.
 */
using System;
using System.Management;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;
using veldadex.comm;
using veldadex.security;

namespace veldadex.transhxb.comm
{
    class SecurityUtil : ISecurity
    {
        #region 加解密实现接口
        /// <summary>
        /// The pre-encryption step runs only when Global.AccountType is not "2" and bSign is not
        /// exactly the string "true"; a value such as "True" still takes that path.
        /// </summary>
        public string Encrypt(string sSrc, string bSign)
        {
            if ("2" != Global.AccountType && bSign != "true")
            {
                return CommUtil.MD5(cyvorixEncrypt(sSrc));
            }
            else
            {
                return CommUtil.MD5(sSrc);
            }
        }


        /// <summary>
        /// Same choice as the two-argument overload, decided by the account type alone: type "2"
        /// hashes the raw input.
        /// </summary>
        public string Encrypt(string sSrc)
        {
            string result;
            if ("2" == Global.AccountType)
            {
                result = CommUtil.MD5(sSrc);
            }
            else
            {
                result = CommUtil.MD5(cyvorixEncrypt(sSrc));
            }
            return result;
        }
        /// <summary>
        /// Returns string.Empty for any input.
        /// </summary>
        public string Decrypt(string sSrc, string bSign)
        {
            return string.Empty;
        }
        /// <summary>
        /// Returns string.Empty for any input.
        /// </summary>
        public string Decrypt(string sSrc)
        {
            return string.Empty;
        }
        #endregion

        #region HxPasswd 加密处理

        [System.Runtime.InteropServices.DllImport("HxPasswd.dll", EntryPoint = "DllRegisterServer")]
        public static extern int DllRegisterServer();

        /// <summary>
        /// Any exception along the way is shown to the user, and the plain input is returned, so
        /// Encrypt then hashes the unencrypted text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string cyvorixEncrypt(string sSrc)
        {
            string sSrcEncry;
            string oldFileName = Global.LOCAL_APP_PATH + ("Hxpwd.dll");
            string sDirFile = "C:\\" + ("migrateable" + ".dll");          //获取hxpwd.dll文件的存放地址
            try
            {
                // File.Copy without the overwrite flag throws when the target exists, so an
                // earlier copy is removed first.
                if (System.IO.File.Exists(sDirFile))                          //检测是否存在
                {
                    System.IO.File.Delete(sDirFile);                  //删除文件
                }
                System.IO.File.Copy(oldFileName, sDirFile);                              //将程序目录下的dll文件拷贝过来

                RegistryKey rk;
                rk = Registry.ClassesRoot.OpenSubKey(".dll");

                // The component is registered only when HKEY_CLASSES_ROOT has no ".dll" subkey.
                if (rk == null)
                {
                    int r = DllRegisterServer();       //注册组件
                }

                HxPasswd.HxPasswordClass passObj;
                string g = string.Empty;
                passObj = new HxPasswd.HxPasswordClass();
                // The second argument is an empty string and the third is the fixed value 6.
                sSrcEncry = passObj.EncryptPasswd(sSrc, g, 6);

            }
            catch (Exception exp)
            {
                CommUtil.ShowErrMsg(exp.Message);
                sSrcEncry = sSrc;
            }
            return sSrcEncry;
        }
        #endregion
        /// <summary>
        /// Matches "12" and "12.5" but not "-3" or ".5"; a null argument makes Regex.IsMatch throw
        /// ArgumentNullException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool IsNumber(string strNumber)
        {
            bool result = Regex.IsMatch(strNumber, @"^(\d+)(.\d+)?$");
            return result;
        }
        /// <summary>
        /// 执行DOS命令，返回DOS命令的输出
        /// </summary>
        /// <param name="dosCommand">dos命令</param>
        /// <param name="milliseconds">等待命令执行的时间（单位：毫秒），如果设定为0，则无限等待</param>

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Execute(object dosCommand, int milliseconds)
        {
            string output = "";     //输出字符串
            // A null or empty command returns "" without starting a process.
            if (dosCommand != null && (string)dosCommand != "")
            {
                System.Diagnostics.Process process = new System.Diagnostics.Process();//创建进程对象
                System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
                startInfo.FileName = "cmd.exe";//设定需要执行的命令
                startInfo.Arguments = "/C " + (string)dosCommand;//“/C”表示执行完命令后马上退出
                startInfo.UseShellExecute = false;//不使用系统外壳程序启动
                startInfo.RedirectStandardInput = false;//不重定向输入
                startInfo.RedirectStandardOutput = true; //重定向输出
                startInfo.CreateNoWindow = true;//不创建窗口
                process.StartInfo = startInfo;
                try
                {
                    if (process.Start())
                    {
                        System.Text.StringBuilder sb = new System.Text.StringBuilder();
                        // Output lines arrive on a thread-pool thread, so the builder is locked
                        // both here and when it is read. A null Data marks the end of the stream.
                        process.OutputDataReceived += delegate(object sender, System.Diagnostics.DataReceivedEventArgs e)
                        {
                            if (e.Data != null)
                                lock (sb) sb.AppendLine(e.Data);
                        };
                        process.BeginOutputReadLine();
                        // With a timeout, the second parameterless WaitForExit also waits for the
                        // asynchronous output handlers to drain. If the timeout elapses, the text
                        // captured so far is returned and the process keeps running.
                        if (milliseconds == 0)
                            process.WaitForExit();//这里无限等待进程结束
                        else if (process.WaitForExit(milliseconds))
                            process.WaitForExit();
                        lock (sb) output = sb.ToString();
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    // Close releases the handle but does not stop the process.
                    if (process != null)
                        process.Close();
                }
                return output;
            }
            return output;
        }

        /**
         * 判断运行环境是32位还是64位
         * @return：返回32或64表示操作系统的位数
         */
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Detect3264()
        {
            // Returns null if WMI yields no processor. With several processors, the last one's
            // AddressWidth, such as "64", is returned.
            string str_bit = null;
            ConnectionOptions coo = new ConnectionOptions();
            ManagementScope mangementScope = new ManagementScope(@"\\" + "localhost" + @"\root\cimv2", coo);
            ObjectQuery objectQuery = new ObjectQuery("select AddressWidth from Win32_Processor");
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(mangementScope, objectQuery);
            ManagementObjectCollection queryCollection = searcher.Get();
            foreach (ManagementObject mo in queryCollection)
            {
                str_bit = mo["AddressWidth"].ToString();
            }
            return str_bit;
        }
    }
}
