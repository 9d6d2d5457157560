/*
 * Reply for T6005 with report layout sizes as ints, s_rdlc_ver as text, and two list packages,
 * alm_data_source and alm_options.
 */
namespace veldadex.trans.msg.rsp 
{
	public class RspT6005 : RspBase 
	{
		public int		oper_flag = 0;
		public string	report_id = "";
		public string	report_name = "";
		public int		cell_num = 0;
		public int		cell_width = 0;
		public int		cell_inv_width = 0;
		public int		cell_inv_height = 0;
		public string  s_rdlc_ver = "";
		public ArrayListMsg alm_data_source = new ArrayListMsg();
		public ArrayListMsg alm_options = new ArrayListMsg();		
	}
}
