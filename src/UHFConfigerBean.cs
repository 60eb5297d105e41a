namespace MI610ThirdEdition
{
    /// <summary>
    /// 读写器的全部配置参数。These are fields, not properties, because the form passes them by
    /// reference.
    /// </summary>
    public class UHFConfigerBean
    {
        public byte moduleType;
        public byte area;
        public byte freqQuality;
        public byte freqSpace;
        public byte channel;
        public byte readerType;
        public byte power;
        public byte buzzer;
        public byte ledSwitch;
        public byte workMode;
        public byte triggerTime;
        public byte wgMode;
        public byte cardOrder;
        public byte outputTime;
        public byte tagNotTakeCardAwayTime;
        public byte tagIntervalTime;
        public byte address;
        public byte rs485OutputLength;
        public byte rs485OutputSetting;
        public byte rs485WorkMode;
        public byte rs485StartByte;
        public byte ledStandyStatus;
        public byte ledReadCardStatus;
        public byte startByte;
        public byte readUIDLen;
        public byte outputMode;
        public byte pwdSwitch;
        public byte transferModeSwitch;
        /// <summary>
        /// These are int because the matching library parameters are ref int
        /// (UHFGetReaderFrequency, UHFGetM610Power). The byte fields match ref byte parameters.
        /// </summary>
        public int startFreq;
        public int m610Power;
        public string baudrate;
        public string m610HardwareVersion;
    }
}
