namespace veldadex.comm
{
    /// <summary>
    /// 枚举
    /// </summary>
    public class EnumUtil
    {
        /// <summary>
        /// 操作标志 1:增加 2:修改 3:删除
        /// </summary>
        public enum IUD
        {
            Insert = 1,
            Update = 2,
            Delete = 3
        }
    }
}
