/*
 * Three strings, all empty by default; comparing them as numbers needs parsing first.
 */
namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 风险度查询 响应
    /// </summary>
    public class RspT3099 : RspBase
    {
        public string risk_degree1 = "";
        public string risk_degree2 = "";
        public string risk_grade = "";
    }
}
