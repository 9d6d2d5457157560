using veldadex.trans.msg;
using veldadex.trans.msg.rsp;


//---------------------------------------------------------------------------
// 请求协议 : 出入库接口
// < 出入库流水批量撤销 >
// *请求编码       : RspT5105
// *请求名称       : OUT_INTF_IMPAWN_FLOW
// *交易识别码     : 51
// *功能模块代码   : T5
// *版本           : 6.92
// *生成日期       : 2005/07/13
//
// 传输网路IP : 127.0.0.1	 端口1：9009	 端口2：9010
//---------------------------------------------------------------------------
	namespace veldadex.trans3.msg.rsp
	{
		/// <summary>
		/// Reply for the batch cancel of warehouse in/out pledge records (code T5105). It holds
		/// only public fields with defaults, so a field the reply omits keeps its default value.
		/// </summary>
		public class RspT5105 : RspBase
		{
/// <summary>
/// Initialized to 0 rather than left unset. A missing value is therefore read as 0, so 0 should not
/// be given a meaning of its own.
/// </summary>
public int oper_flag=0;
public string c_local_impawn_no="";
public string c_impawn_no="";
public string branch_id="";
public string impawn_flag="";
public string out_cust_id="";
public string in_cust_id="";
public string c_impawn_stat="";
/// <summary>
/// count and c_impawn_amt are long, while every other scalar is a string. Any field added to match
/// them must keep the same type.
/// </summary>
public long count=0;
public string stor_id="";
public string variety_id="";
public long c_impawn_amt=0;
public string check_stat="";
public string o_term_type="";
public string o_teller_id="";
public string o_date="";
public string c_term_type="";
public string c_teller_id="";
public string c_date="";
public string c_impawn_check_no="";
public string impawn_check_no="";
public string impawn_no="";
public string acct_no="";
public string op_member_id="";
public string op_seat_id="";

/// <summary>
/// Created empty at construction, so readers can iterate it without a null check even when the
/// reply has no detail rows.
/// </summary>
public HashtableMsg htm_impawn_flow_detail_cancel= new HashtableMsg();
public string local_serial_no="";
public string app_exch_date="";
			/*
			/ 出入库接口 [0]
			/ 操作类型 int oper_flag 
			/ 内部质押编号 [50]
			/ string c_local_impawn_no 
			/ 质押号 [11]
			/ string c_impawn_no 
			/ 机构代码 [5]
			/ string branch_id 
			/ 质押标志 [3]
			/ string impawn_flag 
			/ 转出客户代码 [10]
			/ string out_cust_id 
			/ 转入客户代码 [10]
			/ string in_cust_id 
			/ 质押状态 [2]
			/ string c_impawn_stat 
			/ 货品数量 [0]
			/ long count 
			/ 货品所在仓库 [5]
			/ string stor_id 
			/ 品种/牌号 [20]
			/ string variety_id 
			/ 质押金额 [15]
			/ long c_impawn_amt 
			/ 质押单核对状态 [1]
			/ string check_stat 
			/ 原操作终端类型 [0]
			/ string o_term_type 
			/ 原操作柜员 [20]
			/ string o_teller_id 
			/ 原操作日期 [0]
			/ string o_date 
			/ 撤销操作终端类型 [0]
			/ string c_term_type 
			/ 撤销操作柜员 [20]
			/ string c_teller_id 
			/ 撤销操作日期 [0]
			/ string c_date 
			/ 撤销质押核对号 [10]
			/ string c_impawn_check_no 
			/ 原质押核对号 [10]
			/ string impawn_check_no 
			/ 原发质押号 [11]
			/ string impawn_no 
			/ 交易账户 [30]
			/ string acct_no 
			/ 操作会员代码 [5]
			/ string op_member_id 
			/ 操作席位代码 [10]
			/ string op_seat_id 
			/ 出入库流水表 [0]
			/ HashtableMsg htm_impawn_flow_detail_cancel 
			/ 本地流水号 [255]
			/ string local_serial_no 
			/ 上期所交易日期 [10]
			/ string app_exch_date 
			  */

		        }
		}
