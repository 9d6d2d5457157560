using veldadex.trans.msg;
using veldadex.trans.msg.rsp;



namespace veldadex.transPIM.msg.rsp
{
    /// <summary>
    /// T8004009_文档内部界面部件的相关信息查询交易应答
    /// </summary>
    public class RspT8004009 : RspBase
    {
        /// <summary>
        /// 菜单号
        /// </summary>
        public string MenuID = "";
        /// <summary>
        /// 菜单名
        /// </summary>
        public string MenuName = "";
        /// <summary>
        /// 图片1
        /// </summary>
        public string MenuImage1;
        /// <summary>
        /// 图片2
        /// </summary>
        public string MenuImage2;
        /// <summary>
        /// 业务大类（AA:理财类业务 AB:黄金类业务 AC:基金类业务 AD:保险类业务 OT:其他业务）

        /// </summary>
        public string BusinessKindCode = "";
        /// <summary>
        /// 父菜单号.
        /// </summary>
        public string FatherMenuId = "";
        /// <summary>
        /// 单据类型
        /// </summary>
        public string ViewType = "";
        /// <summary>
        /// 类名
        /// </summary>
        public string InvokeClass = "";
        /// <summary>
        /// 方法名
        /// </summary>
        public string InvokeMethod = "";
        /// <summary>
        /// 方法传入参数（此菜单用于子菜单）
        /// </summary>
        public string InvokeMethodPara = "";
        /// <summary>
        /// 子菜单顺序号.
        /// </summary>
        public string ViewOrder = "";
        /// <summary>
        /// 相应分中心
        /// </summary>
        public string ExBranchCanUse = "";
        /// <summary>
        /// "是否特殊菜单标志
        /// </summary>
        public string IsSpecial = "";

        /// <summary>
        /// Menu lists returned per subsystem, as separate collections that start empty rather than
        /// null.
        /// </summary>
        public ArrayListMsg alm_pim_menu_info = new ArrayListMsg();
        public ArrayListMsg alm_rennovel_menu_info = new ArrayListMsg();
        public ArrayListMsg alm_rgs_menu_info = new ArrayListMsg();
        public ArrayListMsg alm_aip_menu_info = new ArrayListMsg();
    }
}
