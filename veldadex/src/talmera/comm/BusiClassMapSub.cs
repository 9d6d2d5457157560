/*
 * Replaces the base SecurityUtil entry with a veldadex.talmera.comm class. AddSubMap removes any
 * existing key before adding, so the replacement works whether or not LoadMap has already added
 * that key.
 */
using System.Collections.Generic;
using veldadex.comm;

namespace veldadex.talmera.comm
{
    public class BusiClassMapSub : BusiClassMap, IBusiClassMap
    {
        public BusiClassMapSub()
        {
            
        }
        public new void LoadSubMap()
        {
            AddSubMap("SecurityUtil", "veldadex.talmera.comm.SecurityUtil");
        }

        /// <summary>
        /// 新加配置信息
        /// </summary>
        private void AddSubMap(string sKey, string sValue)
        {
            if (Global.SBusiClassMap.ContainsKey(sKey))
            {
                Global.SBusiClassMap.Remove(sKey);
            }
            Global.SBusiClassMap.Add(sKey, sValue);
        }
    }
}
