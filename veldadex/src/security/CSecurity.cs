/*
 * Builds a shared ISecurity instance on first use and keeps it for later calls. It first tries the
 * class named by the "SecurityClassName" system parameter. If that fails, it tries the class
 * mapped to "SecurityUtil", and last of all falls back to DefaultSecurity.
 */
using System;
using System.Windows.Forms;
using veldadex.comm;
namespace veldadex.security
{
    public class CSecurity
    {
        public static ISecurity iS = null;
        public static ISecurity CreateSecurityInstance()
        {
            // Only the first successful call creates an instance; later calls return the stored
            // one.
            if (iS == null)
            {
                try
                {
                    String className = veldadex.dbcache.DBCache.GetSysParaValue("SecurityClassName");
                    veldadex.comm.CommUtil.WriteLog(className.ToString());
                    // An unresolved name makes GetType return null and CreateInstance throw, so
                    // the catch below handles it.
                    Type type = System.Type.GetType(className);
                    iS = (ISecurity)System.Activator.CreateInstance(type);

                }
                catch (Exception e)
                {
                    veldadex.comm.CommUtil.WriteLog(e.Message);
                    // The fallback result is stored too, so the failing lookup is not tried again.
                    iS = CreateSecurityInstanceDefault();
                }

            }
            return iS;
        }
        public static ISecurity CreateSecurityInstanceDefault()
        {
            try
            {
                string className = Global.SBusiClassMap["SecurityUtil"].ToString();
                Type type = System.Type.GetType(className);
                return (ISecurity)System.Activator.CreateInstance(type);
            }
            catch (Exception e)
            {
                veldadex.comm.CommUtil.WriteLog(e.Message);
                return new DefaultSecurity();
            }
        }
    }
}
