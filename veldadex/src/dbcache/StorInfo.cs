namespace veldadex.dbcache
{
    /// <summary>
    /// 库房信息
    /// </summary>
    public class StorInfo
    {
        /// <summary>
        /// 标识
        /// </summary>
        public  string stor_id = "";
        /// <summary>
        /// 库房名称
        /// </summary>
        public  string stor_name = "";
        /// <summary>
        /// 地址
        /// </summary>
        public string addr = "";
        /// <summary>
        /// 电话
        /// </summary>
        public string tel = "";
        /// <summary>
        /// 联系人
        /// </summary>
        public string link_man = "";
        /// <summary>
        /// 是否提取，0：不允许；1允许 
        /// </summary>
        public string is_take = "";
        /// <summary>
        /// 允许提取的品种代码
        /// 为空则所有品种都允许提取，否则按分割符号进行拆分，转换成数组
        /// </summary>
        public string variety_id = "";
        /// <summary>
        /// Left null until filled from outside; code reading it must allow for null.
        /// </summary>
        public string[] arrCity = null;
    }

    /// <summary>
    /// Fee model entry; like the other cache classes, all fields start as empty strings.
    /// </summary>
    public class FareMode
    {
        public string fare_model_id = "";
        public string fare_model_name = "";
        public string fare_model_type = "";
    }
}
