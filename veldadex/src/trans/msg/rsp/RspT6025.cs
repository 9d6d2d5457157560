/*
 * Response with a standard report's header: ID, name, cell count and size, s_rdlc_ver, and lists
 * of data sources and options.
 */
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
    public class RspT6025 : RspBase
    {
        /// <summary>
        /// 查询标准报表的表头信息
        /// </summary>
        public RspT6025()
        {
        }

        public int			oper_flag		= 0;
        public string		report_id		= "";
        public string		report_name		= "";
        /// <summary>
        /// The numeric layout fields stay 0 until a response fills them.
        /// </summary>
        public int			cell_num		= 0;
        public int			cell_inv_width	= 0;
        public int			cell_inv_height	= 0;
        public string       s_rdlc_ver		= "";
        public ArrayListMsg alm_data_source = new ArrayListMsg();
        public ArrayListMsg alm_options     = new ArrayListMsg();
}
}
