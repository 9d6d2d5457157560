/*
 * Declares packed sequential structs that fix the byte layout of a message header. CGATE_HEAD
 * nests a common header, destination info, a return code, an optional next-sub-message pointer and
 * a length, in that order. Pack = 1 removes padding, so field order alone sets each offset. With
 * the default Ansi char set each char marshals as one byte: the common header is 1+1+1+2+1+1 = 7,
 * destination 2+1+4+1+2+4 = 14, next 8, and the whole header 7+14+2+8+2 = 33.
 */
using System;



using System.Runtime.InteropServices;

namespace veldadex.net
{
    // struct CGATE_HEAD
    [StructLayout(LayoutKind.Sequential, Pack = 1), Serializable]
    public struct CGATE_HEAD
    {
        //通用头信息
        public S_CGATE_COMMHEAD stComm;

        //子系统通信信息
        public S_CGATE_DESTINFO stDest;

        //应答码
        public UInt16 nRetCode;

        //报文指向下一个子报文的地址信息(可选) 32位整数 为下一个子报文在文件中的序号（子报文索引为index） 32位整数 为下一个子报文在index项数据中的偏移量
        public NEXT_INFO stNext;

        //报文长度
        public UInt16 nLen;
    }

    //8
    [StructLayout(LayoutKind.Sequential, Pack = 1), Serializable]
    public struct NEXT_INFO
    {
        /// <summary>
        /// With Pack = 1 these two fields take bytes 0–3 and 4–7, making the 8 noted above.
        /// </summary>
        public UInt32 n_nNextNo;
        public UInt32 n_nNextOffset;
    }

    // struct S_CGATE_COMMHEAD
    [StructLayout(LayoutKind.Sequential, Pack = 1), Serializable]
    public struct S_CGATE_COMMHEAD
    {
        //消息类型
        public char cMsgType;

        //压缩标识
        public char cZip;

        //报文类型类型
        public char cCmd;

        //Crc校验和
        public UInt16 nCrc;

        //路由相关标志
        public char cRaflag;

        //可选字段标识
        public char cNextFlag;
    }

    // struct S_CGATE_DESTINFO    bytes:14
    [StructLayout(LayoutKind.Sequential, Pack = 1), Serializable]
    public struct S_CGATE_DESTINFO
    {
        //节点编号(制定后，忽略svrmain) 
        public UInt16 nNodeId;

        //节点私有编号(指定节点编号后，可忽略svrmain_id、svrprivate)
        public char cNodePrivateId;

        //程序编号
        public UInt32 nSvrMainId;

        //程序私有编号
        public char cSvrPrivateId;

        //程序通讯流水号
        public UInt16 nSerial;

        //服务编号
        public UInt32 nServiceNo;
    }

    /// <summary>
    /// Parameterless void delegate; none of these structs refers to it.
    /// </summary>
    public delegate void ShowHandler();
}
