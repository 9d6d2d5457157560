using veldadex.trans.msg.rsp;

//自定义第三方组件响应消息体，参考其他claim添加

namespace veldadex.prinoro.msg.rsp
{
    /// <summary>
    /// Reply carrying only the query mode. Mode codes 1, 2, 4 and 8 are distinct powers of two, so
    /// each sets its own bit.
    /// </summary>
    public class RspT7045 : RspBase
    {
        public int oper_flag = 0;   // 查询方式：1: 时间段范围查询 2: 委托批号定位 4:合同号匹配 8:批量ETF失败详情查询
    }
}
