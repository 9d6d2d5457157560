using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.aipgold.msg.req
{
	/// <summary>
	/// 定投委托增删改
	/// </summary>
	public class ReqTS605 : ReqBase
	{
        /// <summary>
        /// 0 adds, 1 changes and 2 deletes; a default of 0 means add.
        /// </summary>
        public int oper_flag = 0; //0-新增 1-修改 2-删除  

        public string aip_type=""; //定投类别  

        public string bs = ""; //买卖方向

        public string aip_mode = ""; //定投委托模式 固定重量  固定金额

        /// <summary>
        /// Only one of weight or amount applies, depending on aip_mode; the other stays 0.
        /// </summary>
        public double aip_amount = 0;//定投委托重量(固定金额，单位：克) 

        public double aip_bal=0; //定投委托金额(固定重量，单位：元)

        /// <summary>
        /// The lower price limit, in yuan.
        /// </summary>
        public double price = 0; //定投委托下限价(1墨，单位：元)

        public string account_no = ""; //客户合约账号

		public ReqTS605()
		{
		}

	}
}
