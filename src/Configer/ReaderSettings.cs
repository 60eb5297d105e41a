/*
 * Carries every reader setting as a string, so the whole configuration can be written to and read
 * from JSON as one object. Json.NET uses each property name as its JSON key, so renaming a
 * property means existing files no longer fill it.
 */
namespace MI610ThirdEdition.Configer
{
    /// <summary>
    /// 导入导出的读写器配置，每个值都以字符串保存。
    /// </summary>
    public class ReaderSettings
    {
        /// <summary>
        /// A key missing from an imported file leaves its property null, as does an explicit JSON
        /// null, so code reading these strings must allow for null.
        /// </summary>
        public string ModuleType { get; set; }
        public string Buzzer { get; set; }
        public string LedSwitch { get; set; }
        public string WgWorkMode { get; set; }
        public string TagNotTakeCardAwayTime { get; set; }
        public string WgMode { get; set; }
        public string WgStartBytes { get; set; }
        public string WGCardOrder { get; set; }
        public string Power { get; set; }
        public string OutputTime { get; set; }
        public string TriggerTime { get; set; }
        public string FreqSpace { get; set; }
        public string FreqQuality { get; set; }
        public string StartFreq { get; set; }
        public string Channel { get; set; }
        public string Area { get; set; }
        public string Baudrate { get; set; }
        public string Address { get; set; }
        public string RS485WorkMode { get; set; }
        public string RS485OutputSetting { get; set; }
        public string RS485OutputLength { get; set; }
        public string RS485StartByte { get; set; }
        public string LEDStandyStatus { get; set; }
        public string LEDReadCardStatus { get; set; }
        public string ReaderNetworkMode { get; set; }
        public string OutputMode { get; set; }
    }
}
