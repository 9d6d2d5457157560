/*
 * Response holding an integer operation flag and a result list, zero and empty until filled.
 */
namespace veldadex.trans.msg.rsp
{
    public class RspT9019 : RspBase
    {
        public int oper_flag = 0;//判断新增标志,新增初始化
        public ArrayListMsg alm_result = new ArrayListMsg();//查询结果集
    }
}
