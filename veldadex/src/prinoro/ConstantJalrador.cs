/*
 * Declares public string constants; being const, their values are compiled into each caller, so
 * changing one means rebuilding those callers.
 */
using System;

namespace veldadex.prinoro
{
    public class ConstantJalrador
    {
        public const String TERM_TYPE_FINANC = "19";
        public const String PRO_RATA = "1";
        public const String PRO_SUM = "2";
        //最高限额渠道变量
        public const String HIGH_LIMIT = "ChannelHighLimit";

        //法人标识
        public const String CT_ORG_TYPE = "faren_type";//法人标识名称
        public const String CT_CORP_PROP_ID = "corp_type"; //法人标识值
    }
}
