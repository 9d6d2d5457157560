/*
 * Response message describing a transfer from an outgoing customer account to a receiving party:
 * the product involved, the quantity and weight moved next to overall totals, the storage and
 * transfer fees, and the system date.
 */
using System.Windows.Forms;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;
using msg = veldadex.trans.msg;

namespace veldadex.ixnoVio.msg.rsp
{
    //委托请求
    public class RspT8100006 : RspBase
    {
        public string  seq_no = "";
        public string customer_name = "";         //客户名称
        public string out_account_no = "";        //转出方客户账号
        public string in_customer_name = "";      //受让方名称
        public string in_account_no = "";         //受让方客户账号
        public string product_type = "";          //商品类型
        public string product_id = "";            //商品代码
        public string product_name = "";          //商品名称
        /// <summary>
        /// Piece counts are ints and weights and fees are doubles, so counts stay whole while
        /// weights may be fractional; every numeric field defaults to zero.
        /// </summary>
        public int out_num = 0;               //件数
        public double out_weight = 0;             //重量
        public int all_num = 0;               //总件数
        public double all_weight = 0;             //总重量
        public double safekeep_cost = 0;          //保管费明细
        public double transfer_cost = 0;          //转让手续费明细
        public string date = "";                  //系统日期
        public RspT8100006()
        {
        }


    }
}
