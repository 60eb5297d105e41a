/*
 * Loads the program's user-interface texts into public static string fields, in English, Chinese
 * or a user-supplied language kept as JSON files in a Language folder under the application base
 * directory. On first use of the class, the static constructor reads LanguageSetting.json,
 * creating it with "en" when missing. It maps en, cn and other to LanguageEN.json, LanguageCN.json
 * and LanguageOther.json and passes that name to GetLanguage. GetLanguage writes a missing file
 * from built-in texts, lays the file over those texts and copies every key into its field.
 * SetLanguage only rewrites the settings file, so a change takes effect at the next start.
 */
using System;
using Newtonsoft.Json;
using System.IO;
using Newtonsoft.Json.Linq;
using MI610ThirdEdition.Lanuage;
using System.Text;
using MI610ThirdEdition.Util;
using MI610ThirdEdition.Service;

namespace MI610ThirdEdition
{
    /// <summary>
    /// Holds only static members. Because it declares an explicit static constructor, the first
    /// access to any of its fields or methods runs that constructor first, so the texts are loaded
    /// before any caller reads them.
    /// </summary>
    class MulitLanguages
    {
        #region Variable definition
        /// <summary>
        /// Every file path in this class is this prefix plus a file name joined by plain
        /// concatenation, so the prefix must end in a separator, which the trailing "//" supplies.
        /// The same string, without a file name, is the folder that GetLanguageSettings and
        /// SetLanguage create when it is absent.
        /// </summary>
        private static string mJsonFilePath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "//Language//";
        /// <summary>
        /// The static constructor replaces this with the languageSetting value read at startup, or
        /// with null when loading fails. SetLanguage does not change it.
        /// </summary>
        private static string mCurrentLanguageSetting = "en";
        /// <summary>
        /// Every public text field below starts as null and gets its value only from the
        /// assignments at the end of GetLanguage. Each call to GetLanguage overwrites all of them
        /// from the chosen file. The fields are public and writable, so other code can change them,
        /// and a later GetLanguage call replaces those changes.
        /// </summary>
        public static string DEMO_NAME = null;
        public static string BUTTON_CONNECT = null;
        public static string BUTTON_DISCONNECT = null;
        public static string BUTTON_READ_CONFIGURAION = null;
        public static string BUTTON_SAVE_CHANGES = null;
        public static string BUTTON_READ_TAG = null;
        public static string BUTTON_FACTORY_DEFAULT = null;
        public static string BUTTON_IMPORT_SETTINGS = null;
        public static string BUTTON_EXPORT_SETTINGS = null;
        public static string BUTTON_OPEN_FILE = null;
        public static string BUTTON_START = null;
        public static string BUTTON_STOP = null;
        public static string BUTTON_OPEN_SERIALPORT = null;
        public static string BUTTON_CLOSE_SERIALPORT = null;
        public static string GROUP_CONNECTION = null;
        public static string GROUP_WORK_MODE = null;
        public static string GROUP_RF_SETTING = null;
        public static string GROUP_READER_INDICATOR = null;
        public static string GROUP_WIEGAND_OUTPUT_SETTING = null;
        public static string GROUP_OUTPUT_TIME = null;
        public static string GROUP_WIEGAND_FORMAT = null;
        public static string GROUP_TAG_READING_INTERVAL = null;
        public static string GROUP_BAUDRATE_SETTINGS = null;
        public static string GROUP_DEVICE_ADDRESS = null;
        public static string GROUP_RS485_WORK_MODE = null;
        public static string GROUP_RS485_OUTPUT_SETTINGS = null;
        public static string GROUP_LED_SETTINGS = null;
        public static string GROUP_SYSTEM_SETTINGS = null;
        public static string GROUP_TRANMISSION_MODE_SWITCH = null;
        public static string GROUP_FIRM_DATA = null;
        public static string GROUP_CAPTURE_DATA = null;
        public static string GROUP_READER_OUTPUT_MODE = null;
        public static string GROUP_DATA_LOGCAT = null;
        public static string GROUP_TCP_SERVER_PARAMETERS = null;
        public static string GROUP_TCP_CLIENT_PARAMETERS = null;
        public static string GROUP_TCP_OUTPUT_SETTINGS = null;
        public static string LABEL_READ_TIME = null;
        public static string LABEL_POWER = null;
        public static string LABEL_FREQ = null;
        public static string LABEL_TO = null;
        public static string LABEL_OUTPUT_TIME = null;
        public static string LABEL_READING_INTERVAL_TIME = null;
        public static string LABEL_START_BYTES = null;
        public static string LABEL_DEMO_VERSION = null;
        public static string LABEL_FIRMWARE_VERSION = null;
        public static string LABEL_BAUDRATE = null;
        public static string LABEL_ADDRESS = null;
        public static string LABEL_OUTPUT_LENGTH = null;
        public static string LABEL_STANDY_STATUS = null;
        public static string LABEL_READER_CARD_SATUS = null;
        public static string LABEL_RS485_START_BYTE = null;
        public static string LABEL_FILE_SIZE = null;
        public static string LABEL_FILE_PATH = null;
        public static string LABEL_WG_MODE = null;
        public static string LABEL_PORT_NAME = null;
        /// <summary>
        /// The three reader-type fields have no underscores in their names, but they are filled
        /// from the keys LabelReaderType, LabelEncryptedReader and LabelUnEncryptedReader, like the
        /// others.
        /// </summary>
        public static string LABELREADERTYPE = null;       // lbReaderType
        public static string LABELENCRYPTEDREADER = null; // lbEncryptedReader
        public static string LABELUNENCRYPTEDREADER = null; // lbUnEncryptedReader
        public static string LABEL_IP_ADDRESS = null;
        public static string LABEL_IP_PORT = null;
        public static string LABEL_INVENTORIED_QUALITY = null;
        public static string LABEL_SPEED = null;
        public static string LABEL_COMMAND_DURATION = null;
        public static string LABEL_TOTAL_TAG_COMMUNICATION = null;
        public static string LABEL_TOTAL_INVENTORY_DURATION = null;
        public static string LABEL_REFRESH = null;
        public static string RBUTTON_READ_ALWAYS = null;
        public static string RBUTTON_BY_TRIGGER = null;
        public static string CBUTTON_BUZZER = null;
        public static string RBUTTON_FORWARD_OUTPUT = null;
        public static string RBUTTON_INVERTED_OUTPUT = null;
        public static string RBUTTON_RS485_FORWARD_OUTPUT = null;
        public static string RBUTTON_RS485_INVERTED_OUTPUT = null;
        public static string RBUTTON_POLLING_MODE = null;
        public static string RBUTTON_AUTO_WORK = null;
        public static string RBUTTON_ORDINARY_MODE = null;
        public static string RBUTTON_TRANSMISSION_MODE = null;
        public static string RBUTTON_UPGRADE = null;
        public static string RBUTTON_WG_MODE = null;
        /// <summary>
        /// The mode fields are filled from RButtonRS485Mode, RButtonTcpMode, RButtonCardReaderMode
        /// and RButtonReaderMode. RBUTTON_READER_MODE holds the text of the key RButtonReaderMode,
        /// whose built-in English text is "Reader Mode".
        /// </summary>
        public static string RBUTTON_RS485_MODE = null;  //rbRS485Mode
        public static string RBUTTON_TCP_MODE = null;   //rbtcpmode
        public static string RBUTTON_CARD_READER_MODE = null;   //rbReaderMode
        public static string RBUTTON_READER_MODE = null;   //rbWriterMode
        public static string CBUTTON_LED_SWITCH = null;
        public static string LIST_NO = null;
        public static string LIST_CARD_NUMBER = null;
        public static string LIST_SUCCESS_TIME = null;
        public static string LIST_EPC_LENGTH = null;
        public static string LIST_EPC_DATA = null;
        public static string LIST_ANDID = null;
        public static string LIST_READ_COUNT = null;
        public static string LIST_FREQUENCY = null;
        /// <summary>
        /// Filled from the keys TabPageWgSettings, TabPageRS485Settings and TabPageSystemSettings.
        /// </summary>
        public static string TAB_PAGE_WG_SETTINGS = null;   //tabpageWgSettings
        public static string TAB_PAGE_RS485_SETTINGS = null;        //tabpageRS485Settings
        public static string TAB_PAGE_SYSTEM_SETTINGS = null;       //tabpageSystemSettings
        public static string RMENU_CONFIGURE = null;
        public static string RMENU_DELETE_RECORD = null;
        public static string RMENU_LANGUAGE = null;
        public static string RMENU_HELP = null;
        public static string RMENU_ABOUT = null;
        public static string RMENU_SERIALPORT_ASSISTANT = null;
        public static string RMENU_TCP_ASSISTANT = null;
        public static string LANGUAGE_TITLE = null;
        public static string LANGUAGE_LABEL = null;
        public static string LANGUAGE_OTHER = null;
        public static string LED_COLOR_RED = null;
        public static string LED_COLOR_GREEN = null;
        public static string LED_COLOR_BLUE = null;
        public static string LED_COLOR_YELLOW = null;
        public static string LED_COLOR_CYAN = null;
        public static string LED_COLOR_PURPLE = null;
        public static string LED_COLOR_WHITE = null;
        public static string LED_COLOR_TRUNOFF = null;
        public static string MESSAGE_SAVED = null;
        public static string MESSAGE_SUCCESS = null;
        public static string MESSAGE_CONNECT_FAIL = null;
        public static string MESSAGE_DISCONNECTED = null;
        public static string MESSAGE_CONNECT_SUCCESFUL = null;
        public static string MESSAGE_FREQ_ERROR = null;
        public static string MESSAGE_READ_TIME_PARAMETER_ERROR = null;
        public static string MESSAGE_OUTPUT_TIME_PARAMETER_ERROR = null;
        public static string MESSAGE_DELETE = null;
        public static string MESSAGE_SAVE_FAILED = null;
        public static string MESSAGE_READCARD_DELAYTIME_ERROR = null;
        public static string MESSAGE_CONFIGURATION_ERROR = null;
        public static string MESSAGE_READ_TAG_ERROR = null;
        public static string MESSAGE_READ_CONFIGURATION_OK = null;
        public static string MESSAGE_UNKNOW_LANGUAGE_NOSET = null;
        public static string MESSAGE_CHANGE_LANGUAGE_TIPS = null;
        public static string MESSAGE_DEVICE_NO_CONNECTED = null;
        public static string MESSAGE_NOT_FOUND_DEVICE = null;
        public static string MESSAGE_FACTORY_DEFAULT_SUCCESS = null;
        public static string MESSAGE_FACTORY_DEFAULT_FAILED = null;
        public static string MESSAGE_FILE_NOT_FOUND = null;
        public static string MESSAGE_RS485_ADDRESS_ERROR = null;
        public static string MESSAGE_IMPORT_SETTING_PARAMETERS_ERROR = null;
        public static string MESSAGE_IMPORT_MODULE_TYPE_ERROR = null;
        public static string MESSAGE_EXPORT_SETTING_FAILED = null;
        public static string MESSAGE_EXPORT_SETTING_SUCCESS = null;
        public static string MESSAGE_IMPORT_SETTING_FAILED = null;
        public static string MESSAGE_IMPORT_SETTING_SUCCESSFUL = null;
        public static string MESSAGE_OPEN_FILE_FAILED = null;
        public static string MESSAGE_UPGRADE_FAILED = null;
        public static string MESSAGE_UPGRADE_COMPLETE = null;
        public static string MESSAGE_PLEASE_OPEN_FILE = null;
        public static string MESSAGE_OPEN_SERIALPORT_SUCCESS = null;
        public static string MESSAGE_OPEN_SERIALPORT_FAILED = null;
        public static string MESSAGE_PELASE_DISCONNNECT_DEVICE = null;
        public static string MESSAGE_READER_IPPARAMETERS_ERROR = null;
        public static string MESSAGE_READER_DISCONNECT = null;
        public static string MESSAGE_MODULE_FREQUENCY_ERROR = null;
        public static string MESSAGE_FREQ_ERROR_QUANTITY = null;
        /// <summary>
        /// The two dialog-title fields are filled from the keys SaveFileDialogTitle and
        /// OpenFileDialogTitle, not from keys spelled like the field names.
        /// </summary>
        public static string SAVE_DIALOG_TILE = null;
        public static string OPEN_DIALOG_TILE = null;
        /// <summary>
        /// Built-in English texts. These are written to disk when LanguageEN.json,
        /// LanguageOther.json or an unknown file is missing, and stand in for any key that one of
        /// those files lacks.
        /// </summary>
        static private Languages LanguageEn = new Languages()
        {
            //Connection button.
            DemoName = "UHF Demo",
            ButtonConnect = "Connect",
            ButtonDisConnect = "DisConnect",
            ButtonReadConfiguraion = "Read Configuration",
            ButtonSaveChanges = "Save Changes",
            ButtonReadTag = "Read Tag",
            ButtonFactoryDefault = "Factory Default",
            ButtonImportSettings = "ImportSettings",
            ButtonExportSettings = "ExportSettings",
            ButtonStart = "Start",
            ButtonOpenFile = "Open File",
            ButtonStop = "Stop",
            ButtonOpenSerialport = "Open Serialport",
            ButtonCloseSerialport = "Close Serialport",
            //Group
            GruopConnection = "Reader Connection",
            GruopWorkMode = "Work Mode",
            GruopRFSetting = "RF Settings",
            GruopReaderIndicator = "Reader Indicator",
            GruopWiegandOutputSettings = "Wiegand Output Settings",
            GruopOutputTime = "Output Time (2-10)",
            GruopWiegandFormat = "Wiegand Format",
            GruopTagReadingInterval = "Tag Reading Interval (0-25)",
            GroupBaudrateSettings = "Baudrate Settings",
            GroupDeviceAddress = "Device Address",
            GroupRS485WorkMode = "RS485 Work Mode",
            GroupRS48OutputSettings = "RS485 Output Settings",
            GroupLEDSettings = "LED Settings",
            GroupSystemSettings = "System Settings",
            GroupTranmissionModeSwitch = "Tranmission Mode Switch",
            GroupFirmData = "Firmware Data",
            GroupCaptureData = "Captrue Data",
            GroupOutputMode = "Reader Output Mode",
            GroupDataLogcat = "Data Logcat",
            GroupTcpClientParameters = "Reader Parameters",
            GroupTcpServerParameters = "Reader IP Parameters",
            GroupTcpOutputSettings = "TCP Output Settings",
            //Label
            LabelReadTime = "Read Time",
            LabelPower = "Power",
            LabelFreq = "Freq",
            LabelTo = "to",
            LabelOutputTime = "Time",
            LabelReadingIntervalTime = "Time",
            LabelStartBytes = "Start Bytes",
            LabelDemoVersion = "Demo Version:",
            LabelFirmwareVersion = "Firmware Version:",
            LabelBaudrate = "Baudrate",
            LabelAddress = "Address",
            LabelOutputLength = "OutputLength",
            LabelStandyStatus = "Standy Status",
            LabelReadCardStatus = "Read Card Status",
            LabelRS485StartByte = "Start Byte",
            LabelFilePath = "File Path",
            LabelFileSize = "File Size",
            LabelWgMode = "WG Mode",
            LabelPortName = "Port",
            LabelReaderType = "Reader Type:",
            LabelEncryptedReader = "Encrypted Reader",
            LabelUnEncryptedReader = "UnEncrypted Reader",
            LabelIpAddress = "IP Address",
            LabelIpPort = "IP Port",
            LabelInventoriedQuality = "Inventoried Quantity",
            LabelSpeed = "Speed(Tag/Sec)",
            LabelCommandDuration = "Command Duration(ms)",
            LabelTotalTagCommunication = "Total Tag Command Duration",
            LabelTotalInventoryDuration = "Total Inventory Duration(ms)",
            LabelRefresh = "Refresh",
            //Radio Button
            RButtonReadAlways = "Read Always",
            RButtonByTrigger = "Read By Trigger",
            RButtonForwardOutput = "Forward Output",
            RButtonInvertedOutput = "Inverted Output",
            RButtonRS485ForwardOutput = "Forward Output",
            RButtonRS485InvertedOutput = "Inverted Output",
            RButtonPollingMode = "Polling Mode",
            RButtonAutoWork = "Auto Work",
            RbuttonOrdinaryMode = "Ordinary Mode",
            RbuttonTransmissionMode = "Transmission Mode",
            RButtonUpgrade = "Upgrade Reader",
            RButtonWgMode = "Wiegand Mode",
            RButtonRS485Mode = "RS485 Mode",
            RButtonTcpMode = "TCP/IP Mode",
            RButtonCardReaderMode = "Card Reader Mode",
            RButtonReaderMode = "Reader Mode",
            //Check button
            CButtonBuzzer = "Buzzer",
            CButtonLEDSwitch = "Led Switch",
            //List view
            ListNo = "No.", 
            ListCardNumber = "Card Number",
            ListSuccessTimes = "Success Times",
            ListEpcLength = "EPC Length",
            ListEpcData = "EPC Data",
            ListAntID = "Antenna ID",
            ListReadCount = "Read Count",
            ListFrequency = "Frequency",
            //Tab page
            TabPageWgSettings = "Wiegand Settings",
            TabPageRS485Settings = "RS485 Settings",
            TabPageSystemSettings = "System Settings",
            //Right add menu
            RMenuConfigue = "Configure",
            RMenuDeleteRecord = "Delete Record",
            RMenuLanguage = "Language Settings",
            RMenuHelp = "Help",
            RMenuAbout = "About",
            RMenuSerialportAssistant = "Serialport Assistant",
            RMenuTcpAssistant = "TCP/IP Assistant",
            LedTypeRad = "Red",
            LedTypeGreen = "Green",
            LedTypeBlue = "Blue",
            LedTypeYellow = "Yellow",
            LedTypeCyan = "Cyan",
            LedTypePurple = "Purple",
            LedTypeWhite = "White",
            LedTypeTrunOff = "Turn OFF",
            LanguageTile = "Select Language",
            LanguageLabel = "Language",
            LanguageOther = "Other",
            MessageSave = "Saved!",
            MessageSuccess = "Success!",
            MessageConnectFail = "Connection Fail!",
            MessageDisconnect = "Disconnected!",
            MessageConnectSuccess = "Connect Successful!",
            MessageFreqError = "Frequency Error!",
            MessageReadTimeParameterError = "Read Time Parameter Error!",
            MessageOutputTimeParameterError = "Output Time Parameter Error!",
            MessageDeleteRecord = "Delete Record?",
            MessageSaveFailed = "Save Failed!",
            MessageSetReadCardDelayTimeFailed = "Tag Reading Interval Fail!",
            MessageConfigurationError = "Read Configuration Error!",
            MessageReadTagError = "No tag!",
            MessageReadConfigurationOK = "Read Configuration OK!",
            MessageUnknowLanguageNoSet = "Unable to set unknown language!",
            MessageChageLanguageTips = "Change the language need to restarting the software. Do you need to change it?",
            MessageDeviceNoConnected = "Device Not Connect!",
            MessageNotFoundDevice = "Not Found Device!",
            MessageFactoryDefaultSuccess = "Factory Default Success!",
            MessageFactoryDefaultFailed = "Factory Default Failed!",
            MessageFileNotFound = "File not found!",
            MessageRS485AddressError = "RS485 address error!",
            MessageImportSettingParametersError = "Import setting parameters error！",
            MessageModuleTypeError = "Module type error!",
            MessageExportSettingFailed = "Export setting failed!",
            MessageExportSettingSuccess = "Export setting success!",
            MessageImportSettingFailed = "Import setting failed!",
            MessageImportSettingSuccess = "Import setting success!",
            MessageOpenFileFailed = "Open file failed!",
            MessageUpgradeFailed = "Upgrade rader failed!",
            MessageUpgradeComplete = "Upgrade reader complete!",
            MessagePleaseOpenFile = "Please open bin file!",
            MessageOpenSerialportSuccess = "Open serialport successful!",
            MessageOpenSerialportFailed = "Open serialport failed!",
            MessagePleaseDisConnect = "Please Disconnect Device!",
            MessageReaderIpParametersError = "Reader IP Parameters Error!",
            MessageReaderDisConnect = "Reader DisConnected!",

            MessageModuleFrequencyError = "Module Frequency Error!",
            MessageFreqErrorQuantity = "The number of frequency points ranges from 0-8!",
            SaveFileDialogTitle = "Save json file",
            OpenFileDialogTitle = "Open json file"
        };

        /// <summary>
        /// Built-in Chinese texts, written to disk when LanguageCN.json is missing and standing in
        /// for any key it lacks. DemoName stays the same as in English.
        /// </summary>
        static private Languages LanguageCn = new Languages()
        {
            //Connection button.
            DemoName = "UHF Demo",
            ButtonConnect = "连接",
            ButtonDisConnect = "断开",
            ButtonReadConfiguraion = "读取配置",
            ButtonSaveChanges = "保存设置",
            ButtonReadTag = "读卡",
            ButtonFactoryDefault = "恢复出厂设置",
            ButtonImportSettings = "导入设置",
            ButtonExportSettings = "导出设置",
            ButtonOpenFile = "打开文件",
            ButtonStart = "开始",
            ButtonStop = "停止",
            ButtonCloseSerialport = "关闭串口",
            ButtonOpenSerialport = "打开串口",
            //Group
            GruopConnection = "连接设备",
            GruopWorkMode = "工作模式",
            GruopRFSetting = "射频参数设置",
            GruopReaderIndicator = "读卡指示",
            GruopWiegandOutputSettings = "韦根输出配置",
            GruopOutputTime = "韦根输出间隔 (2-10)",
            GruopWiegandFormat = "韦根数据格式",
            GruopTagReadingInterval = "读卡间隔 (0-25)",
            GroupBaudrateSettings = "波特率设置",
            GroupDeviceAddress = "设备地址",
            GroupRS485WorkMode = "RS485 工作模式",
            GroupRS48OutputSettings = "RS485 输出设置",
            GroupLEDSettings = "LED 灯设置",
            GroupSystemSettings = "系统设置",
            GroupTranmissionModeSwitch = "透传模式开关",
            GroupFirmData = "固件数据",
            GroupCaptureData = "捕获数据",
            GroupOutputMode = "读卡器输出方式",
            GroupDataLogcat = "数据日志",
            GroupTcpClientParameters = "读卡器参数",
            GroupTcpServerParameters = "读卡器IP参数",
            GroupTcpOutputSettings = "TCP 输出设置",
            //Label
            LabelReadTime = "触发读卡",
            LabelPower = "功率",
            LabelFreq = "频率",
            LabelTo = "到",
            LabelOutputTime = "时间",
            LabelReadingIntervalTime = "时间",
            LabelStartBytes = "起始字节",
            LabelDemoVersion = "Demo 版本号:",
            LabelFirmwareVersion = "固件版本号:",
            LabelBaudrate = "波特率",
            LabelAddress = "地址",
            LabelOutputLength = "输出长度",
            LabelStandyStatus = "待机状态",
            LabelReadCardStatus = "刷卡状态",
            LabelRS485StartByte = "起始字节",
            LabelFilePath = "文件路径",
            LabelFileSize = "文件大小",
            LabelWgMode = "韦根模式",
            LabelPortName = "端口号",
            LabelReaderType = "读卡器类型:",
            LabelEncryptedReader = "加密读卡器",
            LabelUnEncryptedReader = "非加密读卡器",
            LabelIpAddress = "IP 地址",
            LabelIpPort = "IP 端口",
            LabelInventoriedQuality = "已盘存的标签总数量(个)",
            LabelSpeed = "命令识别速度(个/秒)",
            LabelCommandDuration = "命令执行时间(毫秒)",
            LabelTotalTagCommunication = "累计返回数据(条)",
            LabelTotalInventoryDuration = "累计运行的时间(毫秒)",
            LabelRefresh = "刷新",
            //Radio Button
            RButtonReadAlways = "主动读卡",
            RButtonByTrigger = "触发读卡",
            RButtonForwardOutput = "正序输出",
            RButtonInvertedOutput = "反序输出",
            RButtonRS485ForwardOutput = "正序输出",
            RButtonRS485InvertedOutput = "反序输出",
            RButtonPollingMode = "轮训模式",
            RButtonAutoWork = "主动模式",
            RbuttonOrdinaryMode = "普通模式",
            RbuttonTransmissionMode = "透传模式",
            RButtonUpgrade = "升级读卡器",
            RButtonWgMode = "韦根模式",
            RButtonRS485Mode = "RS485 模式",
            RButtonTcpMode = "TCP/IP 模式",
            RButtonCardReaderMode = "读头模式",
            RButtonReaderMode = "读写器模式",
            //Check button
            CButtonBuzzer = "蜂鸣器",
            CButtonLEDSwitch = "Led灯开关",
            //List view
            ListNo = "序号.",
            ListCardNumber = "卡号",
            ListSuccessTimes = "成功次数",
            ListEpcLength = "EPC数据长度",
            ListEpcData = "EPC数据",
            ListAntID = "天线号",
            ListReadCount = "读取次数",
            ListFrequency = "载波频率",
            //Tab page
            TabPageWgSettings = "韦根设置",
            TabPageRS485Settings = "RS485设置",
            TabPageSystemSettings = "系统设置",
            //Right add menu
            RMenuConfigue = "配置",
            RMenuDeleteRecord = "删除记录",
            RMenuLanguage = "语言设置",
            RMenuHelp = "帮助",
            RMenuAbout = "关于",
            RMenuTcpAssistant = "TCP/IP 助手",
            RMenuSerialportAssistant = "串口助手",
            LanguageTile = "选择语言",
            LanguageLabel = "语言",
            LanguageOther = "其他",
            LedTypeRad = "红色",
            LedTypeGreen = "绿色",
            LedTypeBlue = "蓝色",
            LedTypeYellow = "黄色",
            LedTypeCyan = "青色",
            LedTypePurple = "紫色",
            LedTypeWhite = "白色",
            LedTypeTrunOff = "熄灭",
            MessageSave = "保存设置成功!",
            MessageSuccess = "成功!",
            MessageConnectFail = "连接失败!",
            MessageDisconnect = "断开成功!",
            MessageConnectSuccess = "连接成功!",
            MessageFreqError = "频率错误!",
            MessageReadTimeParameterError = "触发读卡时间错误!",
            MessageOutputTimeParameterError = "韦根输出间隔时间错误!",
            MessageDeleteRecord = "是否删除记录?",
            MessageSaveFailed = "保存设置失败!",
            MessageSetReadCardDelayTimeFailed = "读卡间隔时间错误!",
            MessageConfigurationError = "读取配置失败!",
            MessageReadTagError = "无卡!",
            MessageReadConfigurationOK = "读取配置成功!",
            MessageUnknowLanguageNoSet = "不能设置未知语言!",
            MessageChageLanguageTips = "切换语言需要重新启动软件，是否需要更改?",

            MessageDeviceNoConnected = "设备未连接!",
            MessageNotFoundDevice = "未发现设备!",
            MessageFactoryDefaultSuccess = "恢复出厂设置成功!",
            MessageFactoryDefaultFailed = "恢复出厂设置失败!",
            MessageFileNotFound = "未发现文件!",
            MessageRS485AddressError = "RS485 地址错误!",
            MessageImportSettingParametersError = "导入设置参数错误！",
            MessageModuleTypeError = "模块类型错误！",
            MessageExportSettingFailed = "导出设置失败！",
            MessageExportSettingSuccess = "导出设置成功！",
            MessageImportSettingFailed = "导入设置失败！",
            MessageImportSettingSuccess = "导入设置成功!",
            MessageOpenFileFailed = "打开文件失败!",
            MessageUpgradeFailed = "升级读卡器失败!",
            MessageUpgradeComplete = "升级完成!",
            MessagePleaseOpenFile = "请打开bin文件!",
            MessageOpenSerialportFailed = "打开串口失败！",
            MessageOpenSerialportSuccess = "打开串口成功！",
            MessagePleaseDisConnect = "请断开连接!",
            MessageReaderDisConnect = "读卡器断开！",
            MessageReaderIpParametersError = "读卡器IP参数错误！",

            MessageModuleFrequencyError = "模块频率错误!",
            MessageFreqErrorQuantity = "频点数量范围为0 - 8!",
            SaveFileDialogTitle = "保存Json文件",
            OpenFileDialogTitle = "打开Json文件"
        };
        #endregion

        #region Get language setting
        /// <summary>
        /// Get current language setting
        /// </summary>
        /// <returns>current language setting</returns>
        public static string GetCurrentLanguageSetting()
        {
            // Returns the raw text read from LanguageSetting.json at startup, without any check. A
            // value such as "fr" loads the English texts but is still reported as "fr". After a
            // failed startup this returns null. Because SetLanguage leaves this field alone, the
            // value stays the startup value until the program restarts.
            return mCurrentLanguageSetting;
        }
        #endregion

        #region Get language
        /// <summary>
        /// Static constructor.
        /// </summary>
        static MulitLanguages()
        {
            // The try block keeps any failure inside the static constructor. An exception escaping
            // a static constructor would surface as TypeInitializationException, and every later
            // use of the class would then throw. Here the error is logged instead, and the class
            // stays usable with whatever texts were loaded.
            try
            {
                //Get language setting from file.
                LanguageSetting mLanguageSetting = GetLanguageSettings();

                //Get language form file. If the file does not exist, 
                //it will be created and initialized with default language.
                switch (mLanguageSetting.languageSetting)
                {
                    // The match is exact and case-sensitive. "EN" or "Cn" do not match here; they
                    // fall to the default branch, which loads English.
                    case "en":
                        //Get language from file.
                        GetLanguage("LanguageEN.json");
                        break;
                    // Only this branch loads Chinese. It is also the only file name for which
                    // GetLanguage seeds a new file and fills missing keys from the built-in
                    // Chinese texts.
                    case "cn":
                        //Get language from fle.
                        GetLanguage("LanguageCN.json");
                        break;
                    // LanguageOther.json starts as a copy of the English texts. Its missing keys
                    // fall back to English, so a partly translated file still fills every field.
                    case "other":
                        //Get language from file.
                        GetLanguage("LanguageOther.json");
                        break;
                    // Any other value in the settings file lands here, for example a value written
                    // by SetLanguage that is not en, cn or other. The English file is loaded, but
                    // the unrecognised value is still stored as the current setting below.
                    default:
                        //Set default language is english
                        GetLanguage("LanguageEN.json");
                        break;
                }
                //update current language setting
                mCurrentLanguageSetting = mLanguageSetting.languageSetting;
            }
            catch (Exception ex)
            {
                //Write to log.
                LogcatService.WriteLogcat(ex);
                // If the failure happened before GetLanguage reached its assignments, for example
                // because the settings file could not be read or parsed, every public text field
                // stays null. Callers that show these strings then get null texts rather than
                // English ones.
                mCurrentLanguageSetting = null;
            }
        }

        /// <summary>
        /// Get current language.
        /// </summary>
        /// <param name="jsonName">Json file name.</param>
        public static void GetLanguage(string jsonName)
        {
            // Everything that fails in this method, whether writing the seed file, opening it or
            // assigning fields, is rethrown to the caller. The static constructor catches and logs
            // it; other callers must handle it themselves.
            try
            {
                // An existing file is never overwritten here, so user edits survive restarts. It
                // also means keys added to Languages later will not appear in older files on disk;
                // the built-in texts below stand in for them.
                if (!JsonUtils.IsExists(mJsonFilePath + jsonName))
                {
                    // Picks the built-in texts used to create a missing file. The file name is
                    // compared exactly, so only "LanguageCN.json" is seeded in Chinese and every
                    // other name gets English. This method does not create the Language folder; on
                    // the startup path, GetLanguageSettings has already made sure it exists.
                    switch (jsonName)
                    {
                        case "LanguageEN.json":
                            // Seeds the English file with the built-in English texts, so that on
                            // the next start a user can edit it in place.
                            JsonUtils.WriteJsonFile(JsonUtils.DoMainToJson(LanguageEn), mJsonFilePath + jsonName);
                            break;
                        case "LanguageCN.json":
                            // Seeds the Chinese file with the built-in Chinese texts.
                            JsonUtils.WriteJsonFile(JsonUtils.DoMainToJson(LanguageCn), mJsonFilePath + jsonName);
                            break;
                        case "LanguageOther.json":
                            //if type the json name is LanguageOther.json ,the first time will be transferred out the english , then copy by translating json file
                            JsonUtils.WriteJsonFile(JsonUtils.DoMainToJson(LanguageEn), mJsonFilePath + jsonName);
                            break;
                        // A name that is not one of the three known files, passed by a direct
                        // caller such as GetLanguage("LanguageFR.json"), gets a new English file
                        // under that name. The texts loaded from it then fall back to English for
                        // any missing key.
                        default:
                            //Unknown language ,set to default language(English)
                            JsonUtils.WriteJsonFile(JsonUtils.DoMainToJson(LanguageEn), mJsonFilePath + jsonName);
                            break;
                    }
                }
                // This StreamReader overload looks for a byte order mark first and uses
                // Encoding.Default only when none is found. Non-ASCII text in a file without a
                // mark is therefore decoded with the runtime's default encoding. The result
                // depends on how the file was saved.
                using (StreamReader sr = new StreamReader(mJsonFilePath + jsonName, Encoding.Default))
                {
                    // The JSON reader is created over the stream reader; both using blocks dispose
                    // their reader when the assignments below finish or throw.
                    using (JsonTextReader reader = new JsonTextReader(sr))
                    {
                        // The file's texts are laid over the built-in ones of its language, so a
                        // key it lacks keeps the built-in text. A file that cannot be parsed is
                        // logged and leaves the built-in texts; a root that is no object adds none.
                        JObject o = JObject.FromObject(jsonName == "LanguageCN.json" ? LanguageCn : LanguageEn);
                        // The same test as the seeding switch selects the base texts: Chinese for
                        // LanguageCN.json, English otherwise. For example, if LanguageCN.json
                        // holds only {"ButtonConnect":"Link"}, then BUTTON_CONNECT becomes "Link"
                        // and BUTTON_DISCONNECT keeps "断开". If LanguageOther.json lacks
                        // ButtonStop, BUTTON_STOP becomes "Stop".
                        try
                        {
                            // ReadFrom builds the whole token before Merge runs. A syntax error
                            // anywhere in the file therefore discards the whole file, including
                            // keys that came before the error. Under the default merge settings,
                            // names are matched ordinally and case-sensitively, so "buttonconnect"
                            // is added as a new, unused property. Null values in the file are
                            // ignored, so the built-in text stays.
                            o.Merge(JToken.ReadFrom(reader));
                        }
                        catch (JsonException ex)
                        {
                            // Only JSON errors are handled here, so the built-in texts are still
                            // applied. Other exceptions leave the method through the outer catch.
                            // An empty file is also rejected by ReadFrom with a
                            // JsonReaderException, which lands here.
                            LogcatService.WriteLogcat(ex);
                        }
                        //连接按钮
                        DEMO_NAME = o["DemoName"].ToString();
                        // Each lookup reads the merged object, so it finds either the file's value
                        // or the built-in one. For a string value, ToString returns the plain text
                        // without quotes. A non-string value placed in the file, such as a number,
                        // replaces the built-in text and comes out as its JSON text, for example 5
                        // becomes "5".
                        BUTTON_CONNECT = o["ButtonConnect"].ToString();
                        BUTTON_DISCONNECT = o["ButtonDisConnect"].ToString();
                        BUTTON_READ_CONFIGURAION = o["ButtonReadConfiguraion"].ToString();
                        BUTTON_SAVE_CHANGES = o["ButtonSaveChanges"].ToString();
                        BUTTON_READ_TAG = o["ButtonReadTag"].ToString();
                        BUTTON_FACTORY_DEFAULT = o["ButtonFactoryDefault"].ToString();
                        BUTTON_IMPORT_SETTINGS = o["ButtonImportSettings"].ToString();
                        BUTTON_EXPORT_SETTINGS = o["ButtonExportSettings"].ToString();
                        BUTTON_OPEN_FILE = o["ButtonOpenFile"].ToString();
                        BUTTON_START = o["ButtonStart"].ToString();
                        BUTTON_STOP = o["ButtonStop"].ToString();
                        BUTTON_OPEN_SERIALPORT = o["ButtonOpenSerialport"].ToString();
                        BUTTON_CLOSE_SERIALPORT = o["ButtonCloseSerialport"].ToString();
                        //工作模式
                        GROUP_CONNECTION = o["GruopConnection"].ToString();
                        // The group keys keep the spelling "Gruop" for the first eight entries. A
                        // translated file must use these exact spellings, or its value is merged
                        // under a new name and never read.
                        GROUP_WORK_MODE = o["GruopWorkMode"].ToString();
                        GROUP_RF_SETTING = o["GruopRFSetting"].ToString();
                        GROUP_READER_INDICATOR = o["GruopReaderIndicator"].ToString();
                        GROUP_WIEGAND_OUTPUT_SETTING = o["GruopWiegandOutputSettings"].ToString();
                        GROUP_OUTPUT_TIME = o["GruopOutputTime"].ToString();
                        GROUP_WIEGAND_FORMAT = o["GruopWiegandFormat"].ToString();
                        GROUP_TAG_READING_INTERVAL = o["GruopTagReadingInterval"].ToString();
                        GROUP_BAUDRATE_SETTINGS = o["GroupBaudrateSettings"].ToString();
                        GROUP_DEVICE_ADDRESS = o["GroupDeviceAddress"].ToString();
                        GROUP_RS485_WORK_MODE = o["GroupRS485WorkMode"].ToString();
                        // RS485 output settings come from the key "GroupRS48OutputSettings",
                        // spelled with "RS48", which is the name a language file must use.
                        GROUP_RS485_OUTPUT_SETTINGS = o["GroupRS48OutputSettings"].ToString();
                        GROUP_LED_SETTINGS = o["GroupLEDSettings"].ToString();
                        GROUP_SYSTEM_SETTINGS = o["GroupSystemSettings"].ToString();
                        GROUP_TRANMISSION_MODE_SWITCH = o["GroupTranmissionModeSwitch"].ToString();
                        GROUP_FIRM_DATA = o["GroupFirmData"].ToString();
                        GROUP_CAPTURE_DATA = o["GroupCaptureData"].ToString();
                        GROUP_READER_OUTPUT_MODE = o["GroupOutputMode"].ToString();
                        GROUP_DATA_LOGCAT = o["GroupDataLogcat"].ToString();
                        // The server-parameters field reads GroupTcpServerParameters, whose
                        // built-in English text is "Reader IP Parameters". The client-parameters
                        // field reads GroupTcpClientParameters, built-in "Reader Parameters".
                        GROUP_TCP_SERVER_PARAMETERS = o["GroupTcpServerParameters"].ToString();
                        GROUP_TCP_CLIENT_PARAMETERS = o["GroupTcpClientParameters"].ToString();
                        GROUP_TCP_OUTPUT_SETTINGS = o["GroupTcpOutputSettings"].ToString();
                        //标签
                        LABEL_READ_TIME = o["LabelReadTime"].ToString();
                        LABEL_POWER = o["LabelPower"].ToString();
                        LABEL_FREQ = o["LabelFreq"].ToString();
                        LABEL_TO = o["LabelTo"].ToString();
                        LABEL_OUTPUT_TIME = o["LabelOutputTime"].ToString();
                        LABEL_READING_INTERVAL_TIME = o["LabelReadingIntervalTime"].ToString();
                        LABEL_START_BYTES = o["LabelStartBytes"].ToString();
                        LABEL_DEMO_VERSION = o["LabelDemoVersion"].ToString();
                        LABEL_FIRMWARE_VERSION = o["LabelFirmwareVersion"].ToString();
                        LABEL_BAUDRATE = o["LabelBaudrate"].ToString();
                        LABEL_ADDRESS = o["LabelAddress"].ToString();
                        LABEL_OUTPUT_LENGTH = o["LabelOutputLength"].ToString();
                        LABEL_STANDY_STATUS = o["LabelStandyStatus"].ToString();
                        // LABEL_READER_CARD_SATUS is filled from the key LabelReadCardStatus.
                        LABEL_READER_CARD_SATUS = o["LabelReadCardStatus"].ToString();
                        LABEL_RS485_START_BYTE = o["LabelRS485StartByte"].ToString();
                        LABEL_FILE_SIZE = o["LabelFileSize"].ToString();
                        LABEL_FILE_PATH = o["LabelFilePath"].ToString();
                        LABEL_WG_MODE = o["LabelWgMode"].ToString();
                        LABEL_PORT_NAME = o["LabelPortName"].ToString();
                        LABELREADERTYPE = o["LabelReaderType"].ToString();
                        LABELENCRYPTEDREADER = o["LabelEncryptedReader"].ToString();
                        LABELUNENCRYPTEDREADER = o["LabelUnEncryptedReader"].ToString();
                        LABEL_IP_ADDRESS = o["LabelIpAddress"].ToString();
                        LABEL_IP_PORT = o["LabelIpPort"].ToString();
                        // LABEL_INVENTORIED_QUALITY reads LabelInventoriedQuality, whose built-in
                        // English text is "Inventoried Quantity".
                        LABEL_INVENTORIED_QUALITY = o["LabelInventoriedQuality"].ToString();
                        LABEL_SPEED = o["LabelSpeed"].ToString();
                        LABEL_COMMAND_DURATION = o["LabelCommandDuration"].ToString();
                        LABEL_TOTAL_TAG_COMMUNICATION = o["LabelTotalTagCommunication"].ToString();
                        LABEL_TOTAL_INVENTORY_DURATION = o["LabelTotalInventoryDuration"].ToString();
                        LABEL_REFRESH = o["LabelRefresh"].ToString();
                        //RadioButton
                        RBUTTON_READ_ALWAYS = o["RButtonReadAlways"].ToString();
                        RBUTTON_BY_TRIGGER = o["RButtonByTrigger"].ToString();
                        // The buzzer check-box text is assigned within the radio-button block. The
                        // order of these assignments has no effect, because each line reads only
                        // its own key.
                        CBUTTON_BUZZER = o["CButtonBuzzer"].ToString();
                        RBUTTON_FORWARD_OUTPUT = o["RButtonForwardOutput"].ToString();
                        RBUTTON_INVERTED_OUTPUT = o["RButtonInvertedOutput"].ToString();
                        RBUTTON_RS485_FORWARD_OUTPUT = o["RButtonRS485ForwardOutput"].ToString();
                        RBUTTON_RS485_INVERTED_OUTPUT = o["RButtonRS485InvertedOutput"].ToString();
                        RBUTTON_POLLING_MODE = o["RButtonPollingMode"].ToString();
                        RBUTTON_AUTO_WORK = o["RButtonAutoWork"].ToString();
                        // These two keys are spelled with a lower-case "b" ("Rbutton"), unlike the
                        // other radio-button keys, and a language file must match that exactly.
                        RBUTTON_ORDINARY_MODE = o["RbuttonOrdinaryMode"].ToString();
                        RBUTTON_TRANSMISSION_MODE = o["RbuttonTransmissionMode"].ToString();
                        RBUTTON_UPGRADE = o["RButtonUpgrade"].ToString();
                        RBUTTON_WG_MODE = o["RButtonWgMode"].ToString();
                        RBUTTON_RS485_MODE = o["RButtonRS485Mode"].ToString();
                        RBUTTON_TCP_MODE = o["RButtonTcpMode"].ToString();
                        RBUTTON_CARD_READER_MODE = o["RButtonCardReaderMode"].ToString();
                        RBUTTON_READER_MODE = o["RButtonReaderMode"].ToString();
                        //Check box
                        CBUTTON_LED_SWITCH = o["CButtonLEDSwitch"].ToString();
                        //ListView
                        LIST_NO = o["ListNo"].ToString();
                        LIST_CARD_NUMBER = o["ListCardNumber"].ToString();
                        // LIST_SUCCESS_TIME reads ListSuccessTimes, and the antenna column below
                        // reads ListAntID into LIST_ANDID.
                        LIST_SUCCESS_TIME = o["ListSuccessTimes"].ToString();
                        LIST_EPC_LENGTH = o["ListEpcLength"].ToString();
                        LIST_EPC_DATA = o["ListEpcData"].ToString();
                        LIST_ANDID = o["ListAntID"].ToString();
                        LIST_READ_COUNT = o["ListReadCount"].ToString();
                        LIST_FREQUENCY = o["ListFrequency"].ToString();
                        //Right menu
                        RMENU_CONFIGURE = o["RMenuConfigue"].ToString();
                        // RMENU_CONFIGURE, assigned just above, comes from the key
                        // "RMenuConfigue"; the remaining menu keys match their field names.
                        RMENU_DELETE_RECORD = o["RMenuDeleteRecord"].ToString();
                        RMENU_LANGUAGE = o["RMenuLanguage"].ToString();
                        RMENU_HELP = o["RMenuHelp"].ToString();
                        RMENU_ABOUT = o["RMenuAbout"].ToString();
                        RMENU_SERIALPORT_ASSISTANT = o["RMenuSerialportAssistant"].ToString();
                        RMENU_TCP_ASSISTANT = o["RMenuTcpAssistant"].ToString();
                        //Language setting
                        LANGUAGE_TITLE = o["LanguageTile"].ToString();
                        // LANGUAGE_TITLE, assigned just above, is filled from the key
                        // "LanguageTile".
                        LANGUAGE_LABEL = o["LanguageLabel"].ToString();
                        LANGUAGE_OTHER = o["LanguageOther"].ToString();
                        //TABPAGE
                        TAB_PAGE_WG_SETTINGS = o["TabPageWgSettings"].ToString();
                        TAB_PAGE_RS485_SETTINGS = o["TabPageRS485Settings"].ToString();
                        TAB_PAGE_SYSTEM_SETTINGS = o["TabPageSystemSettings"].ToString();
                        //LED
                        LED_COLOR_RED = o["LedTypeRad"].ToString();
                        // The red LED text, assigned just above, comes from the key "LedTypeRad",
                        // and the turned-off text below comes from "LedTypeTrunOff". Files must
                        // use those names.
                        LED_COLOR_GREEN = o["LedTypeGreen"].ToString();
                        LED_COLOR_BLUE = o["LedTypeBlue"].ToString();
                        LED_COLOR_YELLOW = o["LedTypeYellow"].ToString();
                        LED_COLOR_CYAN = o["LedTypeCyan"].ToString();
                        LED_COLOR_PURPLE = o["LedTypePurple"].ToString();
                        LED_COLOR_WHITE = o["LedTypeWhite"].ToString();
                        LED_COLOR_TRUNOFF = o["LedTypeTrunOff"].ToString();
                        //Messge
                        MESSAGE_SAVED = o["MessageSave"].ToString();
                        MESSAGE_SUCCESS = o["MessageSuccess"].ToString();
                        MESSAGE_CONNECT_FAIL = o["MessageConnectFail"].ToString();
                        MESSAGE_DISCONNECTED = o["MessageDisconnect"].ToString();
                        MESSAGE_CONNECT_SUCCESFUL = o["MessageConnectSuccess"].ToString();
                        MESSAGE_FREQ_ERROR = o["MessageFreqError"].ToString();
                        MESSAGE_READ_TIME_PARAMETER_ERROR = o["MessageReadTimeParameterError"].ToString();
                        MESSAGE_OUTPUT_TIME_PARAMETER_ERROR = o["MessageOutputTimeParameterError"].ToString();
                        MESSAGE_DELETE = o["MessageDeleteRecord"].ToString();
                        MESSAGE_SAVE_FAILED = o["MessageSaveFailed"].ToString();
                        // The reading-interval error text comes from the key
                        // MessageSetReadCardDelayTimeFailed.
                        MESSAGE_READCARD_DELAYTIME_ERROR = o["MessageSetReadCardDelayTimeFailed"].ToString();
                        MESSAGE_CONFIGURATION_ERROR = o["MessageConfigurationError"].ToString();
                        MESSAGE_READ_TAG_ERROR = o["MessageReadTagError"].ToString();
                        MESSAGE_READ_CONFIGURATION_OK = o["MessageReadConfigurationOK"].ToString();
                        MESSAGE_UNKNOW_LANGUAGE_NOSET = o["MessageUnknowLanguageNoSet"].ToString();
                        MESSAGE_CHANGE_LANGUAGE_TIPS = o["MessageChageLanguageTips"].ToString();
                        MESSAGE_DEVICE_NO_CONNECTED = o["MessageDeviceNoConnected"].ToString();
                        MESSAGE_NOT_FOUND_DEVICE = o["MessageNotFoundDevice"].ToString();
                        MESSAGE_FACTORY_DEFAULT_SUCCESS = o["MessageFactoryDefaultSuccess"].ToString();
                        MESSAGE_FACTORY_DEFAULT_FAILED = o["MessageFactoryDefaultFailed"].ToString();
                        MESSAGE_FILE_NOT_FOUND = o["MessageFileNotFound"].ToString();
                        MESSAGE_RS485_ADDRESS_ERROR = o["MessageRS485AddressError"].ToString();
                        MESSAGE_IMPORT_SETTING_PARAMETERS_ERROR = o["MessageImportSettingParametersError"].ToString();
                        // The module-type error field has IMPORT in its name but reads the key
                        // MessageModuleTypeError.
                        MESSAGE_IMPORT_MODULE_TYPE_ERROR = o["MessageModuleTypeError"].ToString();
                        MESSAGE_EXPORT_SETTING_FAILED = o["MessageExportSettingFailed"].ToString();
                        MESSAGE_EXPORT_SETTING_SUCCESS = o["MessageExportSettingSuccess"].ToString();
                        MESSAGE_IMPORT_SETTING_FAILED = o["MessageImportSettingFailed"].ToString();
                        MESSAGE_IMPORT_SETTING_SUCCESSFUL = o["MessageImportSettingSuccess"].ToString();
                        MESSAGE_OPEN_FILE_FAILED = o["MessageOpenFileFailed"].ToString();
                        MESSAGE_UPGRADE_FAILED = o["MessageUpgradeFailed"].ToString();
                        MESSAGE_UPGRADE_COMPLETE = o["MessageUpgradeComplete"].ToString();
                        MESSAGE_OPEN_SERIALPORT_SUCCESS = o["MessageOpenSerialportSuccess"].ToString();
                        MESSAGE_OPEN_SERIALPORT_FAILED = o["MessageOpenSerialportFailed"].ToString();
                        MESSAGE_PLEASE_OPEN_FILE = o["MessagePleaseOpenFile"].ToString();
                        // MESSAGE_PELASE_DISCONNNECT_DEVICE is filled from the key
                        // MessagePleaseDisConnect.
                        MESSAGE_PELASE_DISCONNNECT_DEVICE = o["MessagePleaseDisConnect"].ToString();
                        MESSAGE_READER_IPPARAMETERS_ERROR = o["MessageReaderIpParametersError"].ToString();
                        MESSAGE_READER_DISCONNECT = o["MessageReaderDisConnect"].ToString();

                        // These two keys were added after the messages above. Older language files
                        // on disk lack them and show the built-in texts.
                        MESSAGE_MODULE_FREQUENCY_ERROR = o["MessageModuleFrequencyError"].ToString();
                        // Like every key here, this one falls back per file: LanguageCN.json gets
                        // the built-in Chinese text and every other file gets the English text,
                        // for example "The number of frequency points ranges from 0-8!".
                        MESSAGE_FREQ_ERROR_QUANTITY = o["MessageFreqErrorQuantity"].ToString();
                        //Dialog title
                        SAVE_DIALOG_TILE = o["SaveFileDialogTitle"].ToString();
                        // This is the last assignment, so once it runs every public text field
                        // holds the text for this file. If the method fails before the
                        // assignments, the fields keep their previous values.
                        OPEN_DIALOG_TILE = o["OpenFileDialogTitle"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // Passes the exception on to the caller. On the startup path it reaches the catch
                // in the static constructor, which logs it and sets the current setting to null.
                throw ex;
            }
        }

        /// <summary>
        /// Obtain the language mode currently used
        /// </summary>
        public static LanguageSetting GetLanguageSettings()
        {
            // Returns the startup language code. On first run the folder and a default file are
            // created first, so a fresh installation reads "en".
            try
            {
                // The Language folder is created only in this branch, when the settings file is
                // missing. GetLanguage relies on the folder existing when it writes a seed file
                // during the same startup.
                if (!JsonUtils.IsExists(mJsonFilePath + "LanguageSetting.json"))
                {
                    if (!Directory.Exists(mJsonFilePath))
                    {
                        Directory.CreateDirectory(mJsonFilePath);
                    }
                    // Writes the default settings with languageSetting "en" before the file is
                    // read back below, so the read that follows always finds a file.
                    CreateDefaultLanguageSettingJsonFile(mJsonFilePath + "LanguageSetting.json");
                }
                // Read with the same byte-order-mark detection and Encoding.Default fallback as
                // the language files.
                using (StreamReader sr = new StreamReader(mJsonFilePath + "LanguageSetting.json", Encoding.Default))
                {
                    using (JsonTextReader reader = new JsonTextReader(sr))
                    {
                        // The cast requires the file's root to be a JSON object. An array root, or
                        // an empty or malformed file, throws. At startup that means no language
                        // file is loaded and every text field stays null.
                        JObject o = (JObject)JToken.ReadFrom(reader);
                        // Only languageSetting is read; the remark written alongside it is
                        // ignored. A file without that key makes this line throw. A non-string
                        // value is turned into text, for example 1 becomes "1", which the
                        // constructor's switch then treats as an unknown language, loading
                        // English.
                        LanguageSetting language = new LanguageSetting()
                        {
                            languageSetting = o["languageSetting"].ToString()
                        };
                        // The returned object carries only languageSetting; its remark is left
                        // unset.
                        return language;
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrown to the caller. At startup the static constructor logs it, and no texts
                // are loaded.
                throw ex;
            }
        }
        /// <summary>
        /// The default setting is created when the language mode setting file is not found
        /// </summary>
        /// <param name="path">Path to the language mode configuration file</param>
        private static void CreateDefaultLanguageSettingJsonFile(string path)
        {
            // The remark lists the accepted codes for a person editing the file by hand; this
            // class never reads the remark back.
            LanguageSetting mLanguageSetting = new LanguageSetting()
            {
                remark = "English = en, Chinese = cn, Other language = other",
                languageSetting = "en"
            };
            // The caller has already made sure the Language folder exists before this write.
            JsonUtils.WriteJsonFile(JsonUtils.DoMainToJson(mLanguageSetting), path);
        }

        /// <summary>
        /// Change Language
        /// </summary>
        /// <param name="lgset"> The type of language to change to</param>
        public static void SetLanguage(string lgset)
        {
            // Records a language choice for the next start. It neither reloads the texts nor
            // changes the value returned by GetCurrentLanguageSetting.
            try
            {
                // The write below needs the Language folder, so it is created here when absent
                // rather than relying on the startup path.
                if (!Directory.Exists(mJsonFilePath))
                {
                    Directory.CreateDirectory(mJsonFilePath);
                }
                // lgset is stored exactly as given, with no check against en, cn or other. "CN" or
                // an unknown code make the next start load English, while
                // GetCurrentLanguageSetting then reports that raw code.
                LanguageSetting mLanguageSetting = new LanguageSetting()
                {
                    remark = "English = en, Chinese = cn, Other language = other",
                    languageSetting = lgset
                };
                // Replaces the settings file with the new code and the standard remark. The
                // current texts stay as they are; the static constructor reads this file only at
                // the next start, which is why the built-in prompt asks to restart the software.
                JsonUtils.WriteJsonFile(JsonUtils.DoMainToJson(mLanguageSetting), mJsonFilePath + "LanguageSetting.json");
            }
            catch (Exception ex)
            {
                // Passes any failure, such as being unable to create the folder or write the file,
                // on to the caller, which must handle it.
                throw ex;
            }
        }
        #endregion
    }
}
