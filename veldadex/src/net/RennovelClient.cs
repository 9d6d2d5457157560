/*
 * Declares two message types. ProxyInfo holds proxy settings as plain strings. FileHead describes
 * a transferred file. Its constructor registers a fixed-width layout entry for each field in
 * alFieldLen, in declaration order. Sizes and offsets are kept as text fields 12 characters wide.
 */
using veldadex.comm;
using veldadex.trans.msg;

namespace veldadex.net
{
    /// <summary>
    /// 代理信息
    /// </summary>
    public class ProxyInfo : MsgBase
    {
        public string sProxyType = "";
        public string sProxyHost = "";
        /// <summary>
        /// The port is held as a string, so callers must convert it themselves.
        /// </summary>
        public string iProxyPort = "";
        public string sProxyUserName = "";
        public string sProxyPassword = "";
    }

    /// <summary>
    /// 文件头
    /// </summary>
    public class FileHead : FastMsgBase
    {
        public string file_name = "";
        public string file_path = "";
        public string file_type = "";
        public string file_size = "";
        public string file_flag = "";
        public string packet_file_size = "";
        public string file_offset = "";
        public string file_rsp_code = "";

        public FileHead()
        {
            // Each entry lists field name, type "char", width and "0". The widths are
            // 256+256+2+12+1+12+12+2 = 553 characters in all.
            alFieldLen.Add(new string[] { "file_name", "char", "256", "0" });
            alFieldLen.Add(new string[] { "file_path", "char", "256", "0" });
            alFieldLen.Add(new string[] { "file_type", "char", "2", "0" });
            alFieldLen.Add(new string[] { "file_size", "char", "12", "0" });
            alFieldLen.Add(new string[] { "file_flag", "char", "1", "0" });
            alFieldLen.Add(new string[] { "packet_file_size", "char", "12", "0" });
            alFieldLen.Add(new string[] { "file_offset", "char", "12", "0" });
            alFieldLen.Add(new string[] { "file_rsp_code", "char", "2", "0" });
        }
    }
}
