/*
 * Response body for the parameter query, with one parameter's fields as public strings and
 * htm_para_info for a table of returned parameters; each string starts empty rather than null.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.aipgold.msg.rsp
{
    /// <summary>
    /// 查询代码参数表
    /// 响应类
    /// </summary>
    public class RspTS101 : RspBase
    {
        public int	    oper_flag = 0;	 
        public string	para_id="";         //参数编号
        public string	para_type="";       //参数类型(编码表类型)
        public string	para_desc="";       //参数描述
        public string	para_value="";      //参数值
        public string	para_flag="";       //生效标志
        public HashtableMsg htm_para_info=new HashtableMsg();
        public RspTS101():base()
        {
        }
    }
}
