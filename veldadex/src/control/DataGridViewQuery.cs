using veldadex.aipgold.control;

namespace veldadex.control
{
    /// <summary>
    /// 用来显示集中查询的信息的表格
    /// The query grid of aipgold (DataGridViewQueryAip) under the name the main query screens
    /// use: columns come from the query definition (T6001), rows from the result (T6002), and a
    /// column whose definition names a format ("FmtNum:2", "FmtMoney") is shown through that
    /// method (QueryFormatAip, which formats as QueryFormat does).
    /// </summary>
    public class DataGridViewQuery : DataGridViewQueryAip
    {
    }
}
