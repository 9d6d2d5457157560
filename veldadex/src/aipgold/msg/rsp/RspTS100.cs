/*
 * Response body for the code table query: a single code_type, code_id and code_desc entry, plus
 * htm_code_list for a table of returned codes.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.aipgold.msg.rsp
{
    /// <summary>
    /// 查询代码参数表
    /// 响应类
    /// </summary>
    public class RspTS100 : RspBase
    {
        public int	    oper_flag = 0;	 
        public string	code_type="";       //代码类型
        public string	code_id="";         //代码编号
        public string	code_desc="";       //代码描述
        public HashtableMsg htm_code_list=new HashtableMsg();
        public RspTS100():base()
        {
        }
    }
}
