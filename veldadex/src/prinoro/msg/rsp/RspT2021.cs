/*
 * Response message based on RspBase carrying a single operation flag, documented as 1 for add, 2
 * for modify.
 */
using System;
using Microsoft.Win32;
using System.Web;
using System.Management;
using System.Security.Cryptography;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg;

namespace veldadex.prinoro.msg.rsp
{
    public class RspT2021 : RspBase
    {
        /// <summary>
        /// 操作类型（1新增2修改）
        /// </summary>
        public Int32 oper_flag = 0;
        public RspT2021() { }
    }
}
