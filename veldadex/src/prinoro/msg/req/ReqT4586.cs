using veldadex.trans.msg;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg.req;
using veldadex.comm;

namespace veldadex.prinoro.msg.req
{
    public class ReqT4586 : ReqBase
    {
        /// <summary>
        /// Defaults are a single space rather than empty.
        /// </summary>
        public string acct_id = " ";        //资金账号。
        
        public string contract_num = " ";   // Ｎ委托序号
        /// <summary>
        /// 交易市场代码 N
        /// </summary>
        public string exch_id = " ";        //交易市场代码             N
        /// <summary>
        /// 证券代码  N
        /// </summary>
        public string stk_id = " ";         //  证券代码  N
        /// <summary>
        /// 股东代码 N
        /// </summary>
        public string reg_id = " ";         //  股东代码  N

        /// <summary>
        /// 密码 N
        /// </summary>
        public string password = " ";

        /// <summary>
        /// 指令类型
        ///作废：1
        /// 撤单：2
        /// 如果实盘中有成交委托的，请将操作类型改为2
        /// </summary>
        public string order_type = " ";

        public string is_cancellable = " ";

        /// <summary>
        /// Extra key-value fields carried with the request.
        /// </summary>
        public HashtableMsg htm = new HashtableMsg();
    }
}
