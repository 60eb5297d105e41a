/*
 * Declares the native reader library's entry points for platform invoke, all using cdecl and
 * returning an int status. Every function except the session pair and the two bean parsers takes a
 * reader address byte first. The upgrade dialog shows the order of use: DeviceInitCommunicate,
 * then HandShakeConnect, then commands, and DeviceExitCommunicate at the end.
 */
using System;
using System.Runtime.InteropServices;

namespace MI610ThirdEdition
{
    /// <summary>
    /// 读写器通讯库的接口声明。Buffers are passed as a reference to their first element, and
    /// struct lists as unmanaged memory from StructUtils.
    /// </summary>
    public class ProtocoHelper
    {
        /// <summary>
        /// The runtime loads this library by name on the first call to any function below. If the
        /// library cannot be found, that call throws DllNotFoundException, which the upgrade
        /// thread's catch turns into a failure message.
        /// </summary>
        private const string DLL_NAME = "ReaderLib.dll";

        /// <summary>
        /// Success value; the upgrade dialog treats every other return as failure without telling
        /// the codes apart.
        /// </summary>
        public const int DEVICE_ERROR_OK = 0;
        public const int DEVICE_ERROR_NO_CONNECT = 1;
        public const int DEVICE_ERROR_NOT_FOUND_DEVICE = 2;

        #region 设备通讯
        /// <summary>
        /// The upgrade dialog calls this first, with 100 and 0, and a non-zero result ends its
        /// attempt.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int DeviceInitCommunicate(int timeout, int port);

        /// <summary>
        /// The dialog calls this in a finally block whether or not initialization succeeded, and
        /// ignores both its result and any exception.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int DeviceExitCommunicate();

        /// <summary>
        /// moduleInfo is passed by pointer so the library can write a byte back; the dialog sends
        /// address 0xFF with run set to 1.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int HandShakeConnect(byte addr, byte run, ref byte moduleInfo);

        /// <summary>
        /// version is the first element of a caller-owned array and versionLength an int by
        /// pointer. No array size is marshalled, so the array must hold whatever the library
        /// writes.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetFirmwareVersion(byte addr, ref byte version, ref int versionLength);
        #endregion

        #region 参数设置
        /// <summary>
        /// Setters here pass values directly, and their getters pass the same parameters by ref so
        /// the library writes into the caller's variables. Byte parameters carry only 0–255.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetReaderInvalidTime(byte addr, byte time);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetNotTakeCardAwayTime(byte addr, byte time);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetNotTakeCardAwayTime(byte addr, ref byte time);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetBuzzerAndLed(byte addr, byte value);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetBuzzerAndLed(byte addr, ref byte value);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetReaderTriggerTime(byte addr, byte time);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetReaderTriggerTime(byte addr, ref byte time);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetReaderWorkMode(byte addr, byte mode);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetReaderWorkMode(byte addr, ref byte mode);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetWiegandMode(byte addr, byte mode);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetWiegandMode(byte addr, ref byte mode);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetWGFormat(byte addr, byte format, byte startByte, byte uidLength, byte order);

        /// <summary>
        /// The four bytes come back in the same order the setter sends them.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetWGFormat(byte addr, ref byte format, ref byte startByte, ref byte uidLength, ref byte order);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetReaderOuputTime(byte addr, byte time);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetReaderOuputTime(byte addr, ref byte time);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetWorkArea(byte addr, byte area);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetWorkArea(byte addr, ref byte area);

        /// <summary>
        /// startFreq is the only 32-bit value; the other three settings are single bytes.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetReaderFrequency(byte addr, byte readerType, byte freqSpace, byte freqQuality, int startFreq);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetReaderFrequency(byte addr, ref byte readerType, ref byte freqSpace, ref byte freqQuality, ref int startFreq);

        /// <summary>
        /// Power is an int here but a byte in UHFSetReaderPower, so the two setters accept
        /// different ranges.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetM610Power(byte addr, int power);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetM610Power(byte addr, ref int power);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetM610HardwareVersion(byte addr, ref byte version, ref int versionLength);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetM610Configer(byte addr, byte apply);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetReaderPower(byte addr, byte power);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetReaderPower(byte addr, ref byte power);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetAddress(byte addr, byte address);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetAddress(byte addr, ref byte address);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetBaudrate(byte addr, int baudrate);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetBaudrate(byte addr, ref int baudrate);

        /// <summary>
        /// dataLength is a byte, so one call can describe at most 255 bytes of the array.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetRS485Format(byte addr, ref byte data, byte dataLength);

        /// <summary>
        /// Both the buffer and its byte length go by pointer, so the library can write data and a
        /// new length.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetRS485Format(byte addr, ref byte data, ref byte dataLength);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetLED(byte addr, byte status);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetLED(byte addr, ref byte status);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetReaderFunc(byte addr, byte outputMode);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetReaderFunc(byte addr, ref byte outputMode);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFSetTransparentTransmissionModeSwitch(byte addr, byte mode);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetTransparentTransmissionModeSwitch(byte addr, ref byte mode);
        #endregion

        #region 读卡
        /// <summary>
        /// tagInfo is raw unmanaged memory that the marshaller neither allocates nor frees. The
        /// caller must keep it valid for the call, then read it and free it; tagCount comes back by
        /// pointer.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFReadTag(byte addr, IntPtr tagInfo, ref int tagCount, int maxCount);
        #endregion

        #region 升级
        /// <summary>
        /// The dialog sends the full image length here before any data packet.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFUpgradeStart(byte addr, int imageLength);

        /// <summary>
        /// Passing the first element by ref pins the caller's array only for the duration of the
        /// call, so the library must not keep the pointer. The dialog sends at most 128 bytes per
        /// call.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFUpgradeSendData(byte addr, ref byte data, int dataLength);

        /// <summary>
        /// After the last packet, the dialog passes the wrapping 32-bit sum of every image byte.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFUpgradeEnd(byte addr, uint checksum);
        #endregion

        #region TCP 命令与解析
        /// <summary>
        /// These builders fill a caller buffer. bufferSize, passed by value, is the only capacity
        /// the library sees, so it must not exceed the array length; dataStreamLength comes back by
        /// pointer.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetSetReaderTCPModeCommand(byte addr, byte mode, ref byte dataStream, ref int dataStreamLength, int bufferSize);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetSetTCPOutputForamtCommand(byte addr, byte order, byte outputLength, byte startByte, ref byte dataStream, ref int dataStreamLength, int bufferSize);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetSetWorkAntennaCommand(byte addr, ref byte dataStream, ref int dataStreamLength, int bufferSize);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetRealTimeInventoryCommand(byte addr, ref byte dataStream, ref int dataStreamLength, int bufferSize);

        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetReadFrequencyRegionCommand(byte addr, ref byte dataStream, ref int dataStreamLength, int bufferSize);

        /// <summary>
        /// Input bytes and their count go in; beanList is unmanaged memory that the caller
        /// allocates and frees, and beanListCount is written back by pointer.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetTcpModeInventoryBean(ref byte dataStream, int dataStreamLength, IntPtr beanList, ref int beanListCount, int maxCount);

        /// <summary>
        /// Same parameter shape as the TCP-mode parser above.
        /// </summary>
        [DllImport(DLL_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern int UHFGetRealTimeInventoryBean(ref byte dataStream, int dataStreamLength, IntPtr beanList, ref int beanListCount, int maxCount);
        #endregion
    }
}
