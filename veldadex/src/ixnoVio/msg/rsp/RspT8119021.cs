using veldadex.trans.msg.rsp;
using veldadex.trans.msg;




namespace veldadex.ixnoVio.msg.rsp
{
    /*
     * 报文描述：产品查询
     * 功能号码：8119021
     */
    public class RspT8119021 :RspBase
    {

        /**
        * 产品铺码
        */
        public string product_id = "";

        /**
        * 产品名称
        */
        public string product_name = "";

        /**
        * 产品品种
        */
        public string branch_id = "";

        /**
        * 品种名称
        */
        public string branch_name = "";

        /**
        * 类型编号
        */
        public string type_id = "";

        /**
        * 类型名称
        */
        public string type_name = "";

        /**
        * 销售模式
        */
        public string sell_model = "";

        /**
        * 产品成色
        */
        public string product_quality = "";

        /**
        * 产品单位
        */
        public string product_unit = "";

        /**
        * 单件规格
        */
        public string single_specification = "";

        /**
        * 单件重量
        */
        public double single_weight = 0; 

        /**
        * 供应商ID
        */
        public string supplier_id = "";

        /**
        * 供应商名称
        */
        public string supplier_name = "";

        /**
        * 加工商号
        */
        public string processor_id = "";

        /**
        * 加工商费率
        */
        public double processor_rate = 0; 

        /**
        * 销售状态
        */
        public string sell_state = "";

        /**
        * 销售渠道
        */
        public string sell_channel = "";

        /**
        * 公斤发行量
        */
        public double public_number = 0;

        /**
        * 产品介绍
        */
        public string product_introduce = "";

        /**
        * 是否提供证书
        */
        public string has_certificate = "";

        /**
        * 是否生效
        */
        public string is_effect = "";

        /**
        * 最大折扣限制
        */
        public double discount_max = 0; 

        /**
        * 是否直发供应商
        */
        public string is_direct_to_supplier = "";

        /**
        * 包装状态
        */
        public string pack_type = "";

        /**
        * 风险等级
        */
        public string riskLevel = "";

        /**
        * 是否可代保管回购
        */
        public string is_safekeep_buyback = "";

        /**
        * 是否可质押
        */
        public string is_pledge = "";

        /**
        * 是否可临时转卖出
        */
        public string is_sell_counvert_presell = "";

        /**
        * 增值税税率
        */
        public double add_tax = 0; 

        /**
        * 黄金产品编号
        */
        public string gold_product_id = "";

        /**
        * 备注
        */
        public string remark = "";

        /**
        * 产品图片文件夹名
        */
        public string picture_folder_path = "";

        /**
        * 产品图片修改标识
        */
        public string picture_alter_flag = "";

        /**
         *是否为多条记录，预留，上层用不着
         */
        public string is_various = "";
         /**
         * 产品销售定价参数ID，此ID关联产品销售定价参数
         */
        public string prod_sell_param_id = "";

        /// <summary>
	    /// 会计科目
	    /// </summary>
	    public string acc_subject_id = "";

        /// <summary>
        /// 销售开始日期
        /// </summary>
        public string sell_start_date = "";

        /// <summary>
        /// 销售结束日期
        /// </summary>
        public string sell_end_date = "";
        /// <summary>
        /// 是否允许汇出0（否）1（是）
        /// </summary>
        public string is_allow_remit = "";

        /// <summary>
        /// 是否节假日可销售（0：否，1：是）
        /// </summary>
        public string is_holiday_sell = "";

        /// <summary>
        /// 风险等级,字典表:PRODUCT_RISK_LEVEL
        /// </summary>
        public string risk_level = "";

        /// <summary>
        /// 回收结算周期,字典表:SETTLE_CYCLE
        /// </summary>
        public string settle_cycle = "";

        /**
       * 产品成色,客户品种信息
       */
        public HashtableMsg product_list = new HashtableMsg();
    }
}
