/*
 * Plain data holder for one customer grade record: grade id, name, description, bank and branch
 * codes, trading-right flags and fare model ids, all strings starting empty.
 */
using System.Windows.Forms;

namespace veldadex.dbcache
{
	// 客户等级参数
    public class CustGrade
    {
        public string grade_id         = ""; // 客户等级
        public string grade_name       = ""; // 客户等级名称
        public string grade_desc       = ""; // 客户等级描述
        public string bank_no	       = ""; // 银行编码
        public string branch_id	       = ""; // 营业网点编码
        public string sub_can_use      = ""; // 是否具备冲正委托交易权限
        public string is_fast	       = ""; // 是否极速交易
        public string b_fare_model_id  = ""; // 开仓委托收费模式
        public string m_fare_model_id  = ""; // 平仓委托收费模式 
    }
}
