/*
 * Builds certificate settings when constructed. The server and client certificate paths are
 * Global.LOCAL_APP_PATH joined to values read through IniFile.IniReadCertInfo, and the server
 * certificate name is read directly from the same source.
 */
using veldadex.comm;
using veldadex.trans.msg;

namespace veldadex.net
{
    public class CertInfo : MsgBase
    {
        public string sServerCertPath = "";
        public string sClientCertPath = "";
        public string sServerCertName = "";
        public string sCertPwd = "";
        public CertInfo()
        {
            sServerCertPath = Global.LOCAL_APP_PATH +
                              IniFile.IniReadCertInfo("servercert_path");
            sClientCertPath = Global.LOCAL_APP_PATH +
                              IniFile.IniReadCertInfo("clientcert_path");
            sServerCertName = IniFile.IniReadCertInfo("servercert_name");
            sCertPwd = "CERT_PASSWORD_PLACEHOLDER";

        }
    }
}
