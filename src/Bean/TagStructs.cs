/*
 * Defines packed structs whose byte layout must match what native code fills in. Pack = 1 leaves
 * no padding between fields, and each ByValArray embeds a fixed-size array inline, so field order
 * and sizes must not change.
 */
using System.Runtime.InteropServices;

namespace MI610ThirdEdition.Bean
{
    /// <summary>
    /// 读卡返回的一条标签数据，由通讯库填写。
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TAGINFO
    {
        /// <summary>
        /// SizeConst fixes 64 inline bytes, so with the length byte that follows the struct spans
        /// 65 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] epcInfo;
        public byte epcInfoLength;
    }

    /// <summary>
    /// TCP 卡片模式和阅读器模式下读写器主动上传的一条标签数据。
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TCP_MODE_INVENTORY_BEAN
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] epc;
        public byte epcLen;
    }

    /// <summary>
    /// 透传模式下的一帧应答：实时盘存的标签或结束帧，以及其它命令的原始帧。
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct REAL_INVENTORY_BEAN
    {
        public byte command;
        public byte isValidInvetoryBean;
        public byte freqAnt;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] pc;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] epc;
        public byte epcLen;
        public byte rssi;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] readRate;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] dataBufferStream;
        /// <summary>
        /// With Pack = 1 the fields before this one total 329 bytes, so this 4-byte int ends the
        /// struct at 333 bytes.
        /// </summary>
        public int dataBufferStreamLength;
    }
}
