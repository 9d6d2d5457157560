/*
 * Registers this module's business classes in the shared Global.SBusiClassMap by mapping a short
 * key to a fully qualified type name; nothing is added until LoadSubMap is called.
 */
using System.Collections.Generic;

namespace veldadex.prinoro.comm
{
    public class BusiClassMapSub : veldadex.comm.BusiClassMap, veldadex.comm.IBusiClassMap
    {
        public void LoadSubMap()
        {
            AddSubMap("SecurityUtil", "veldadex.prinoro.comm.SecurityUtil");
        }
        
        /// <summary>
        /// 添加sub map
        /// </summary>
        /// <param name="sKey"></param>
        /// <param name="sValue"></param>
        private void AddSubMap(string sKey, string sValue)
        {
            // Removing an existing key first means a later registration replaces the old entry
            // instead of adding the same key twice.
            if (Global.SBusiClassMap.ContainsKey(sKey))
            {
                Global.SBusiClassMap.Remove(sKey);
            }

            Global.SBusiClassMap.Add(sKey, sValue);
        }
    }
}
