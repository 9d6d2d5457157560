/*
 * Request message for T8011 carrying an operation flag, teller id and branch id.
 */
using veldadex.comm;
using System;

//权限修改柜员申请
namespace veldadex.trans.msg.req
{
    public class ReqT8011 : ReqBase
    {
        public int oper_flag = 0;	//操作标志
        public String teller_id = "";	//柜员号
        public String branch_id = "";	//币商编号
    }
}
