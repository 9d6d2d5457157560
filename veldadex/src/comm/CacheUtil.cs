/*
 * Keeps a login response as text in Cache\DBCache.dat under the program directory and reads single
 * fields back from it. WriteDBCacheFile creates the directory and overwrites the file.
 * GetValueByKey rereads the whole file on each call, extracts one field with
 * CommUtil.GetMsgFieldValue and wraps it in an ArrayListMsg.
 */
using System.IO;
using System.Text;
using veldadex.trans.msg;

namespace veldadex.comm
{
    /// <summary>
    /// 登录应答的本地缓存文件(程序目录下Cache目录)
    /// </summary>
    public class CacheUtil
    {
        private static string GetCacheFileName()
        {
            return Global.LOCAL_APP_PATH + "\\Cache\\DBCache.dat";
        }

        /// <summary>
        /// 缓存文件不存在或为空
        /// </summary>
        public static bool CacheFileIsNull()
        {
            string sFileName = GetCacheFileName();
            return !File.Exists(sFileName) || new FileInfo(sFileName).Length == 0;
        }

        /// <summary>
        /// 写缓存文件
        /// </summary>
        public static void WriteDBCacheFile(string sContent)
        {
            Directory.CreateDirectory(Global.LOCAL_APP_PATH + "\\Cache");
            // The encoding must match the ReadAllText in GetValueByKey, or non-ASCII text would
            // not read back the same.
            File.WriteAllText(GetCacheFileName(), sContent, Encoding.Default);
        }

        /// <summary>
        /// 按字段名从缓存文件取列表
        /// </summary>
        public static ArrayListMsg GetValueByKey(string sKey)
        {
            // A missing or empty file, and a field that is absent or has an empty value, all yield
            // a new empty ArrayListMsg rather than null.
            if (CacheFileIsNull())
                return new ArrayListMsg();
            string sContent = File.ReadAllText(GetCacheFileName(), Encoding.Default);
            string sValue = CommUtil.GetMsgFieldValue(sContent, sKey);
            if (sValue.Length == 0)
                return new ArrayListMsg();
            return new ArrayListMsg(sValue);
        }
    }
}
