/*
 * Plain cache record for one account's display data: four string fields, each starting empty
 * rather than null.
 */
namespace veldadex.dbcache
{
    #region 3500交易  动态信息缓存   画面展示信息
    /// <summary>
    /// 3500交易  动态信息   画面展示信息
    /// </summary>
    public class AipCustInfo
    {
        
       public string acct_no="";
       public string cust_abbr="";
       public string fare_mode_id="";
       public string branch_id="";

    }


   #endregion
    
}
