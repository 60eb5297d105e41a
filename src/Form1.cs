/*
 * Windows Forms settings tool for a UHF reader. Button handlers check shared busy flags under
 * mLockObject, open the link through ProtocoHelper and start worker threads that read or write the
 * reader's settings. Connecting and reading settings share ConnenctDeviceThread, which fills
 * mReadUHFConfigerBean field by field and passes it to ShowConfiger on the UI thread. ShowConfiger
 * maps each value onto a control and rebuilds the frequency and power lists for the module type.
 * Saving runs the other way: InitSaveConfigerBean validates the controls into mSaveConfigerBean
 * before the save thread starts. Workers reach the UI only through Invoke-based helpers that skip
 * the call once the form is closing, and readerMode, set while the frequency lists are built, is
 * what CheckUhfModule compares a device against.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using MI610ThirdEdition.Bean;


namespace MI610ThirdEdition
{
    public partial class Form1 : Form
    {
        #region 变量
        /// <summary>
        /// Filled by ConnenctDeviceThread and read by ShowConfiger, SetPower, the frequency list
        /// builders and InitSaveConfigerBean. It is the only record of what the device last
        /// reported, so the module type, area and hardware version used when saving all come from
        /// here.
        /// </summary>
        private UHFConfigerBean mReadUHFConfigerBean = new UHFConfigerBean();
        /// <summary>
        /// Built from the controls by InitSaveConfigerBean before the save thread starts. Fields
        /// are assigned as each one passes its check, so a failed validation can leave this bean
        /// partly overwritten.
        /// </summary>
        private UHFConfigerBean mSaveConfigerBean = new UHFConfigerBean();
        /// <summary>
        /// Guards the busy flags and mIsClosing, which are shared between the UI thread and the
        /// worker threads.
        /// </summary>
        private object mLockObject = new object();
        /// <summary>
        /// Set once, in Form1_FormClosing. The Invoke helpers test it so that a worker stops
        /// marshalling calls to a form that is going away.
        /// </summary>
        private bool mIsClosing = false;
        /// <summary>
        /// Busy flags: each click handler returns early while any of these four is true, so only
        /// one device job runs at a time. mIsConnecting covers both connecting and reading
        /// settings.
        /// </summary>
        private bool mIsConnecting = false;
        /// <summary>
        /// Cleared, like the other busy flags, by disconnect and by closing the form.
        /// </summary>
        private bool mIsSaveing = false;
        private bool mIsFactoryDefault = false;
        private bool mIsReadding = false;
        /// <summary>
        /// Becomes true only after ShowConfiger has finished a connect (mReadType 0). It is cleared
        /// on a failed connect and on disconnect.
        /// </summary>
        private bool mIsConnected = false;
        /// <summary>
        /// 0 连接设备, 1 读取配置
        /// </summary>
        private int mReadType = 0;
        /// <summary>
        /// 0 保存设置, 1 恢复出厂设置
        /// </summary>
        private int mSaveType = 0;
        /// <summary>
        /// 广播地址
        /// </summary>
        private byte mAddr = 0xFF;
        /// <summary>
        /// 1 902MHz 频段, 2 865MHz 频段
        /// </summary>
        private int readerMode = 0;
        private string mCurrentLanguageSetting = null;
        private Dictionary<string, EpcBean> mEpcList = new Dictionary<string, EpcBean>();
        /// <summary>
        /// M610 区域 3 的信道频率(865100 + 400·k kHz)到频率列表的索引 k
        /// </summary>
        private Dictionary<string, int> mM610FreqToLdrFreq = new Dictionary<string, int>()
        {
            { "865100", 0 }, { "865500", 1 }, { "865900", 2 }, { "866300", 3 }, { "866700", 4 }, { "867100", 5 }, { "867500", 6 }
        };
        /// <summary>
        /// 频率列表(865000..868000)的文字到 M610 区域 3 的信道 k
        /// </summary>
        private Dictionary<string, int> mLdrFreqToM610Freq = new Dictionary<string, int>()
        {
            { "865000", 0 }, { "865500", 1 }, { "866000", 2 }, { "866500", 3 }, { "867000", 4 }, { "867500", 5 }, { "868000", 6 }
        };
        /// <summary>
        /// Used with Control.Invoke so that each helper can call itself again on the UI thread with
        /// the same arguments.
        /// </summary>
        private delegate void DelegateShowConfiger();
        private delegate void DelegateWriteLogcat(int status, string logcat);
        private delegate void DelegateShowEpc();
        private delegate void DelegateShowMessage(int what, string msg);
        #endregion

        /// <summary>
        /// InitializeComponent runs first so that the designer's controls exist before InitUI.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            InitUI();
        }

        #region 连接设备
        /// <summary>
        /// Starts a connect: it refuses while any job is running, opens the communication channel,
        /// then hands the reads to ConnenctDeviceThread with mReadType 0 so that results are
        /// reported as connect success or failure.
        /// </summary>
        private void mBtnConnect_Click(object sender, EventArgs e)
        {
            lock (mLockObject)
            {
                if (mIsConnecting)
                {
                    return;
                }
                if (mIsSaveing)
                {
                    return;
                }
                if (mIsFactoryDefault)
                {
                    return;
                }
                if (mIsReadding)
                {
                    return;
                }
            }
            // If opening the channel fails, nothing is marked busy and no thread starts; the
            // status line shows the connect-failure text.
            int state = ProtocoHelper.DeviceInitCommunicate(100, 0);
            if (state != ProtocoHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat(ProtocoHelper.DEVICE_ERROR_NOT_FOUND_DEVICE, MulitLanguages.MESSAGE_CONNECT_FAIL);
                return;
            }

            // Written before the thread starts, because the worker and ShowConfiger read it to
            // choose between the connect messages and the read-settings messages.
            mReadType = 0;
            lock (mLockObject)
            {
                // Set before the worker starts, so a second click is refused at once.
                mIsConnecting = true;
            }
            // The device I/O runs on this worker so the UI thread stays free. The worker reports
            // back through ShowMessage, ShowConfiger and WriteLogcat.
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(ConnenctDeviceThread));
            thread.Start();
        }

        /// <summary>
        /// Reads every setting of the reader into mReadUHFConfigerBean on a worker thread, one
        /// call after another while each returns DEVICE_ERROR_OK, then shows them.
        /// </summary>
        private void ConnenctDeviceThread()
        {
            // Marks the job busy for its whole length. The flag is cleared at the end whatever the
            // outcome of the reads.
            lock (mLockObject)
            {
                mIsConnecting = true;
            }
            // bean refers to the shared field, so each read writes straight into
            // mReadUHFConfigerBean. A failed step leaves the earlier fields updated and the later
            // ones at their previous values.
            UHFConfigerBean bean = mReadUHFConfigerBean;
            byte moduleInfo = 0;
            byte value = 0;
            byte format = 0;
            int baudrate = 0;
            int length = 0;
            byte dataLength = 0;
            // This one 255-byte buffer serves, in turn, the hardware version read, the RS485
            // format read and the firmware version read.
            byte[] data = new byte[255];
            // The handshake is sent with 1 here, while disconnect and closing pass 0. Example for
            // the split below: moduleInfo 0x31 gives moduleType 3 and pwdSwitch 1. The split runs
            // even when the handshake fails.
            int ret = ProtocoHelper.HandShakeConnect(mAddr, 1, ref moduleInfo);
            // The module type is held in the high nibble and the password switch in the low one.
            bean.moduleType = (byte)(moduleInfo >> 4 & 0x0F);
            bean.pwdSwitch = (byte)(moduleInfo & 0x0F);
            // Each later step runs only while ret is still DEVICE_ERROR_OK. The first failure code
            // is therefore kept and reported, and the remaining reads are skipped.
            if (ret == ProtocoHelper.DEVICE_ERROR_OK)
            {
                ret = ProtocoHelper.UHFGetBuzzerAndLed(mAddr, ref value);
                // Same nibble layout as the handshake byte: LED switch in the high nibble, buzzer
                // in the low one. So 0x10 means LED on and buzzer off.
                bean.ledSwitch = (byte)(value >> 4 & 0x0F);
                bean.buzzer = (byte)(value & 0x0F);
            }
            if (ret == ProtocoHelper.DEVICE_ERROR_OK)
            {
                ret = ProtocoHelper.UHFGetReaderWorkMode(mAddr, ref bean.workMode);
            }
            if (ret == ProtocoHelper.DEVICE_ERROR_OK)
            {
                ret = ProtocoHelper.UHFGetReaderTriggerTime(mAddr, ref bean.triggerTime);
            }
            if (ret == ProtocoHelper.DEVICE_ERROR_OK)
            {
                ret = ProtocoHelper.UHFGetWiegandMode(mAddr, ref bean.wgMode);
            }
            if (ret == ProtocoHelper.DEVICE_ERROR_OK)
            {
                // The format byte goes into a local and is not kept in the bean; the start byte,
                // UID length and card order are stored.
                ret = ProtocoHelper.UHFGetWGFormat(mAddr, ref format, ref bean.startByte, ref bean.readUIDLen, ref bean.cardOrder);
            }
            if (ret == ProtocoHelper.DEVICE_ERROR_OK)
            {
                ret = ProtocoHelper.UHFGetReaderOuputTime(mAddr, ref bean.outputTime);
            }
            if (ret == ProtocoHelper.DEVICE_ERROR_OK)
            {
                ret = ProtocoHelper.UHFGetNotTakeCardAwayTime(mAddr, ref bean.tagNotTakeCardAwayTime);
            }
            // M610 modules report an area, a power value on their own scale and a hardware
            // version; other modules report a plain power byte. Each read refreshes only one of
            // bean.m610Power or bean.power.
            if (ret == ProtocoHelper.DEVICE_ERROR_OK && bean.moduleType == (byte)ReaderModuleType.M610)
            {
                ret = ProtocoHelper.UHFGetWorkArea(mAddr, ref bean.area);
                if (ret == ProtocoHelper.DEVICE_ERROR_OK)
                {
                    ret = ProtocoHelper.UHFGetM610Power(mAddr, ref bean.m610Power);
                }
                if (ret == ProtocoHelper.DEVICE_ERROR_OK)
                {
                    ret = ProtocoHelper.UHFGetM610HardwareVersion(mAddr, ref data[0], ref length);
                    // length comes back from the helper and limits the ASCII decode. SetPower
                    // later uses this string to pick the M610 power range.
                    bean.m610HardwareVersion = Encoding.ASCII.GetString(data, 0, length);
                }
            }
            else if (ret == ProtocoHelper.DEVICE_ERROR_OK)
            {
                ret = ProtocoHelper.UHFGetReaderPower(mAddr, ref bean.power);
            }
            if (ret == ProtocoHelper.DEVICE_ERROR_OK)
            {
                // Read for every module type, after the power branch. ShowReaderFrequency
                // interprets readerType, freqSpace, freqQuality and startFreq differently for each
                // module.
                ret = ProtocoHelper.UHFGetReaderFrequency(mAddr, ref bean.readerType, ref bean.freqSpace, ref bean.freqQuality, ref bean.startFreq);
            }
            if (ret == ProtocoHelper.DEVICE_ERROR_OK)
            {
                ret = ProtocoHelper.UHFGetAddress(mAddr, ref bean.address);
            }
            if (ret == ProtocoHelper.DEVICE_ERROR_OK)
            {
                ret = ProtocoHelper.UHFGetBaudrate(mAddr, ref baudrate);
                // Stored as text because ShowConfiger puts it straight into the baud-rate combo
                // box.
                bean.baudrate = baudrate.ToString();
            }
            if (ret == ProtocoHelper.DEVICE_ERROR_OK)
            {
                // Same order as the save: output length, start byte, output setting, work mode.
                ret = ProtocoHelper.UHFGetRS485Format(mAddr, ref data[0], ref dataLength);
                bean.rs485OutputLength = data[0];
                bean.rs485StartByte = data[1];
                bean.rs485OutputSetting = data[2];
                bean.rs485WorkMode = data[3];
            }
            if (ret == ProtocoHelper.DEVICE_ERROR_OK)
            {
                // Standby LED state in the high nibble, read-card state in the low one.
                // ShowConfiger uses both directly as combo indexes.
                ret = ProtocoHelper.UHFGetLED(mAddr, ref value);
                bean.ledStandyStatus = (byte)(value >> 4 & 0x0F);
                bean.ledReadCardStatus = (byte)(value & 0x0F);
            }
            if (ret == ProtocoHelper.DEVICE_ERROR_OK)
            {
                ret = ProtocoHelper.UHFGetReaderFunc(mAddr, ref bean.outputMode);
            }
            if (ret == ProtocoHelper.DEVICE_ERROR_OK)
            {
                ret = ProtocoHelper.UHFGetTransparentTransmissionModeSwitch(mAddr, ref bean.transferModeSwitch);
            }
            if (ret == ProtocoHelper.DEVICE_ERROR_OK)
            {
                // The firmware version stays in data and is shown only if this last read
                // succeeded.
                ret = ProtocoHelper.UHFGetFirmwareVersion(mAddr, ref data[0], ref length);
            }
            // On success the version label is set first, then ShowConfiger runs. Both go through
            // Invoke, which waits for the UI thread, so mIsConnecting stays true until the
            // controls are filled.
            if (ret == ProtocoHelper.DEVICE_ERROR_OK)
            {
                ShowMessage(1, Encoding.ASCII.GetString(data, 0, length));
                ShowConfiger();
            }
            else if (mReadType == 0)
            {
                // A failed connect clears mIsConnected. A failed settings read (mReadType 1)
                // leaves mIsConnected alone and only reports a configuration error.
                mIsConnected = false;
                WriteLogcat(ret, MulitLanguages.MESSAGE_CONNECT_FAIL);
            }
            else
            {
                WriteLogcat(ret, MulitLanguages.MESSAGE_CONFIGURATION_ERROR);
            }
            // Cleared only after ShowConfiger has returned, so a new job cannot start while the
            // controls are still being filled.
            lock (mLockObject)
            {
                mIsConnecting = false;
            }
        }

        /// <summary>
        /// 0 弹出消息框, 1 显示固件版本
        /// </summary>
        private void ShowMessage(int what, string msg)
        {
            // When called from a worker, it calls itself again on the UI thread through Invoke and
            // waits, unless mIsClosing is already set. Any exception, including one from Invoke,
            // is swallowed and the message is lost. Values of what other than 0 and 1 do nothing.
            try
            {
                if (this.InvokeRequired)
                {
                    lock (mLockObject)
                    {
                        if (mIsClosing)
                        {
                            return;
                        }
                    }
                    DelegateShowMessage d = new DelegateShowMessage(ShowMessage);
                    this.Invoke(d, new object[] { what, msg });
                }
                else
                {
                    switch (what)
                    {
                        case 0:
                            MessageBox.Show(msg);
                            break;
                        case 1:
                            mLabFirVersion.Text = msg;
                            break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        /// <summary>
        /// Copies every field of mReadUHFConfigerBean into the controls on the UI thread, then
        /// enables the device buttons and reports success. Any exception inside jumps to the final
        /// catch, which reports failure; this includes ArgumentOutOfRangeException from a
        /// SelectedIndex outside its list. Controls set before that point keep their new values,
        /// and the buttons stay as they were.
        /// </summary>
        private void ShowConfiger()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    lock (mLockObject)
                    {
                        if (mIsClosing)
                        {
                            return;
                        }
                    }
                    DelegateShowConfiger d = new DelegateShowConfiger(ShowConfiger);
                    // Invoke blocks the worker until the UI update has finished.
                    this.Invoke(d);
                }
                else
                {
                    // For an M610 in area 3, a startFreq or freqQuality above 8 is refused before
                    // any control changes. The message box is shown, and the throw reaches the
                    // catch below, which reports failure.
                    if (mReadUHFConfigerBean.moduleType == (byte)ReaderModuleType.M610 && mReadUHFConfigerBean.area == 3)
                    {
                        if (mReadUHFConfigerBean.freqQuality > 8 || mReadUHFConfigerBean.startFreq > 8)
                        {
                            ShowMessage(0, MulitLanguages.MESSAGE_FREQ_ERROR);
                            throw new Exception("");
                        }
                    }

                    if (mReadUHFConfigerBean.buzzer == 1)
                    {
                        mCBtnBuzzer.Checked = true;
                    }
                    else
                    {
                        mCBtnBuzzer.Checked = false;
                    }

                    if (mReadUHFConfigerBean.ledSwitch == 1)
                    {
                        mCBtnLedSwitch.Checked = true;
                    }
                    else
                    {
                        mCBtnLedSwitch.Checked = false;
                    }

                    // workMode 1 selects trigger mode; any other value is shown as read-always.
                    // The radios' CheckedChanged handlers then lock or unlock the read-time box.
                    if (mReadUHFConfigerBean.workMode == 1)
                    {
                        mRBtnReadAlways.Checked = false;
                        mRBtnReadByTrigger.Checked = true;
                    }
                    else
                    {
                        mRBtnReadAlways.Checked = true;
                        mRBtnReadByTrigger.Checked = false;
                    }
                    mTextReadTime.Text = mReadUHFConfigerBean.triggerTime.ToString();

                    // Wiegand bit counts map to combo indexes 0 to 9, and InitSaveConfigerBean
                    // holds the reverse table. A value that is not listed leaves the current
                    // selection unchanged.
                    switch (mReadUHFConfigerBean.wgMode)
                    {
                        case 38:
                            mComWgMode.SelectedIndex = 0;
                            break;
                        case 52:
                            mComWgMode.SelectedIndex = 1;
                            break;
                        case 66:
                            mComWgMode.SelectedIndex = 2;
                            break;
                        case 80:
                            mComWgMode.SelectedIndex = 3;
                            break;
                        case 88:
                            mComWgMode.SelectedIndex = 4;
                            break;
                        case 102:
                            mComWgMode.SelectedIndex = 5;
                            break;
                        case 116:
                            mComWgMode.SelectedIndex = 6;
                            break;
                        case 130:
                            mComWgMode.SelectedIndex = 7;
                            break;
                        case 144:
                            mComWgMode.SelectedIndex = 8;
                            break;
                        case 152:
                            mComWgMode.SelectedIndex = 9;
                            break;

                    }

                    if (mReadUHFConfigerBean.cardOrder == 1)
                    {
                        mRBtnForwradOutput.Checked = false;
                        mRBtnInvertedOutput.Checked = true;
                    }
                    else
                    {
                        mRBtnForwradOutput.Checked = true;
                        mRBtnInvertedOutput.Checked = false;
                    }
                    // SetPower rebuilds the power list for the module type and selects the
                    // device's value. For an M610 it uses m610Power, so the power argument has no
                    // effect there.
                    SetPower(mReadUHFConfigerBean.power);
                    mTextOputTime.Text = mReadUHFConfigerBean.outputTime.ToString();
                    // The stored delay is in steps of ten. A stored 1 is shown as 0; anything else
                    // is divided by 10, so 50 shows as 5 and 15 as 1. InitSaveConfigerBean does
                    // the inverse.
                    if (mReadUHFConfigerBean.tagNotTakeCardAwayTime == 1)
                    {
                        mTextReadInterValTime.Text = "0";
                    }
                    else
                    {
                        int readCardInterValTime = mReadUHFConfigerBean.tagNotTakeCardAwayTime / 10;
                        mTextReadInterValTime.Text = readCardInterValTime.ToString();
                    }
                    // A frequency that cannot be placed in the lists, such as an M610 value
                    // missing from mM610FreqToLdrFreq, gets its own message. It is then rethrown
                    // so that the outer catch still reports failure.
                    try
                    {
                        ShowReaderFrequency();
                    }
                    catch (Exception ex)
                    {
                        ShowMessage(0, MulitLanguages.MESSAGE_FREQ_ERROR);
                        throw ex;
                    }
                    mTextAddress.Text = mReadUHFConfigerBean.address.ToString();
                    mComBaudrate.Text = mReadUHFConfigerBean.baudrate;
                    mComRS485OutputLength.Text = mReadUHFConfigerBean.rs485OutputLength.ToString();
                    // rs485OutputSetting 0 means forward order and anything else means inverted.
                    // rs485WorkMode below uses the same zero-or-not rule for polling versus auto.
                    if (mReadUHFConfigerBean.rs485OutputSetting == 0)
                    {
                        mRBtnRS485ForwardOutput.Checked = true;
                        mRBtnRS485InvertedOutput.Checked = false;
                    }
                    else
                    {
                        mRBtnRS485ForwardOutput.Checked = false;
                        mRBtnRS485InvertedOutput.Checked = true;
                    }

                    if (mReadUHFConfigerBean.rs485WorkMode == 0)
                    {
                        mRBtnPollingMode.Checked = true;
                        mRBtnAutoWork.Checked = false;
                    }
                    else
                    {
                        mRBtnPollingMode.Checked = false;
                        mRBtnAutoWork.Checked = true;
                    }

                    // Raw byte values are used as combo indexes. Each must be below its combo's
                    // item count, or the setter throws and the whole display is reported as
                    // failed.
                    mComLEDStandbySataus.SelectedIndex = mReadUHFConfigerBean.ledStandyStatus;
                    mComLEDReadCardStatus.SelectedIndex = mReadUHFConfigerBean.ledReadCardStatus;
                    mComStartBytes.SelectedIndex = mReadUHFConfigerBean.startByte;
                    mComRS485StartByte.SelectedIndex = mReadUHFConfigerBean.rs485StartByte;

                    // Reached only when every value above has been shown. The tag-read button
                    // stays off while the tab at index 2 is selected.
                    mBtnConnect.Enabled = false;
                    mBtnDisConnect.Enabled = true;
                    mBtnFactoryDefault.Enabled = true;
                    mBtnReadConfiger.Enabled = true;


                    if (mTab.SelectedIndex == 2)
                    {
                        mBtnReadTag.Enabled = false;
                    }
                    else
                    {
                        mBtnReadTag.Enabled = true;
                    }
                    mBtnSave.Enabled = true;
                    mBtnImportSettings.Enabled = true;
                    mBtnExportSettings.Enabled = true;

                    // All three output radios are cleared first, so an outputMode other than 2, 3
                    // or 4 leaves none of them selected.
                    mRBtnWgMode.Checked = false;
                    mRBtnRs485Mode.Checked = false;
                    mRBtnTcpMode.Checked = false;
                    switch (mReadUHFConfigerBean.outputMode)
                    {
                        case 2:
                            mRBtnWgMode.Checked = true;
                            break;
                        case 3:
                            mRBtnRs485Mode.Checked = true;
                            break;
                        case 4:
                            mRBtnTcpMode.Checked = true;
                            break;
                        default:
                            break;
                    }

                    // pwdSwitch comes from the low nibble of the handshake byte; 1 marks the
                    // reader as encrypted.
                    if (mReadUHFConfigerBean.pwdSwitch == 1)
                    {
                        mLabIsEncryptedReader.Text = MulitLanguages.LABELENCRYPTEDREADER;
                    }
                    else
                    {
                        mLabIsEncryptedReader.Text = MulitLanguages.LABELUNENCRYPTEDREADER;
                    }
                    if (mReadUHFConfigerBean.transferModeSwitch == 1)
                    {
                        mRBtnOrdinaryMode.Checked = false;
                        mRBtnTransmissionMode.Checked = true;
                    }
                    else
                    {
                        mRBtnOrdinaryMode.Checked = true;
                        mRBtnTransmissionMode.Checked = false;
                    }

                    // The same display serves both jobs. mReadType picks the status text, and only
                    // a connect sets mIsConnected.
                    if (mReadType == 0)
                    {
                        WriteLogcat(0, MulitLanguages.MESSAGE_CONNECT_SUCCESFUL);
                        mIsConnected = true;
                    }
                    else
                    {
                        WriteLogcat(0, MulitLanguages.MESSAGE_READ_CONFIGURATION_OK);
                    }
                }
            }
            catch (Exception)
            {
                // The failure text again depends on mReadType. Status 0 is passed, so WriteLogcat
                // shows the text as given.
                if (mReadType == 0)
                {
                    WriteLogcat(0, MulitLanguages.MESSAGE_CONNECT_FAIL);
                    mIsConnected = false;
                }
                else
                {
                    WriteLogcat(0, MulitLanguages.MESSAGE_CONFIGURATION_ERROR);
                }
            }
        }
        /// <summary>
        /// Picks the frequency list builder by module type. The M610 path returns early, so the
        /// start combo keeps whatever enabled state it had; the other paths enable it at the end.
        /// </summary>
        private void ShowReaderFrequency()
        {


            if (mReadUHFConfigerBean.moduleType == (byte)ReaderModuleType.M610)
            {
                OnSetM610Frequency();
                return;
            }
            else if (mReadUHFConfigerBean.moduleType == (byte)ReaderModuleType.Quantity218)
            {
                // Quantity218 stores 1-based start and quantity values; subtracting 1 turns them
                // into combo indexes on country row 0. For example, startFreq 1 and freqQuality 20
                // select items 0 and 19.
                int sel = 0;
                int imin = mReadUHFConfigerBean.startFreq - 1;
                int imax = mReadUHFConfigerBean.freqQuality - 1;
                OnCbnSetFre(sel, imin, imax);
            }
            else
            {
                UhfSetFrequency(mReadUHFConfigerBean.readerType, mReadUHFConfigerBean.freqQuality, mReadUHFConfigerBean.startFreq);
            }
            mComStartFreq.Enabled = true;
        }
        /// <summary>
        /// Fills both frequency combos for an M610 from its area and the channel numbers read from
        /// the device. It sets readerMode to 1 for the list starting at 902000 kHz or 2 for the
        /// list starting at 865000 kHz.
        /// </summary>
        private void OnSetM610Frequency()
        {
            double startFreq = 0;
            int freq = 0;
            string str = "";
            mComStartFreq.Items.Clear();
            mComEndFreq.Items.Clear();

            byte area = mReadUHFConfigerBean.area;
            // Base frequencies in MHz for each area. An area that is not listed keeps 0, which
            // falls into the 865000 branch below.
            switch (area)
            {
                case 1:
                    startFreq = 920.125;
                    break;
                case 4:
                    startFreq = 840.125;
                    break;
                case 2:
                    startFreq = 902.25;
                    break;
                case 3:
                    startFreq = 865.1;
                    break;
                case 6:
                    startFreq = 917.1;
                    break;
            }

            // The cast applies before the multiply, so only whole megahertz are kept: 920.125
            // gives 920000. Areas 1, 2 and 6 reach 902000 or more; areas 3 and 4 do not.
            freq = (int)startFreq * 1000;

            // Builds 53 entries from 902000 in steps of freqSpace·500. startFreq is the start
            // index and startFreq + freqQuality − 1 is the end index, so startFreq 4 and
            // freqQuality 10 select items 4 and 13.
            if (freq >= 902000)
            {
                freq = 902000;
                for (int i = 0; i < 53; i++)
                {
                    str = freq.ToString();
                    mComStartFreq.Items.Add(str);
                    mComEndFreq.Items.Add(str);
                    freq = freq + mReadUHFConfigerBean.freqSpace * 500;
                }
                mComStartFreq.SelectedIndex = mReadUHFConfigerBean.startFreq;
                mComEndFreq.SelectedIndex = mReadUHFConfigerBean.startFreq + mReadUHFConfigerBean.freqQuality - 1;
                readerMode = 1;
            }
            else
            {
                // Here the cast covers the whole product, so the fractional part of the base is
                // kept, as in 865100 for area 3.
                freq = (int)(startFreq * 1000);
                int minFreq = 865000;
                for (int i = 0; i < 7; i++)
                {
                    mComStartFreq.Items.Add(minFreq.ToString());
                    mComEndFreq.Items.Add(minFreq.ToString());
                    minFreq = minFreq + 500;
                }

                // Channel numbers become kHz values in steps of 200·freqSpace and are looked up in
                // mM610FreqToLdrFreq. Example with freqSpace 2, startFreq 1, freqQuality 3: start
                // is 865100 + 400 = 865500 (index 1) and end is 865100 + 1200 = 866300 (index 3).
                // A value missing from the table throws KeyNotFoundException, which ShowConfiger
                // turns into a frequency error.
                int start = freq + (mReadUHFConfigerBean.startFreq * mReadUHFConfigerBean.freqSpace * 200);
                int end = freq + ((mReadUHFConfigerBean.startFreq + mReadUHFConfigerBean.freqQuality - 1) * mReadUHFConfigerBean.freqSpace * 200);
                mComStartFreq.SelectedIndex = mM610FreqToLdrFreq[start.ToString()];
                mComEndFreq.SelectedIndex = mM610FreqToLdrFreq[end.ToString()];
                readerMode = 2;

            }
        }


        /// <summary>
        /// Builds the M610 lists from an area and a channel alone. The start is always the first
        /// entry, the end is derived from channel, and the start combo is disabled. Area 2 gives
        /// the 49-entry list from 902000 with the end at channel / 2 (channel 10 gives item 5).
        /// Area 3, or any other area, gives the 865000 list with the end at channel / 5 (channel 10
        /// gives item 2).
        /// </summary>
        private void OnSetM610Frequency(byte area, byte channel)
        {
            double startFreq_us = 902.25;
            double startFreq_eu = 865.1;
            int freq = 0;
            string str = "";
            mComStartFreq.Items.Clear();
            mComEndFreq.Items.Clear();
            switch (area)
            {
                case 2:
                    freq = (int)(startFreq_us - 0.25) * 1000;
                    break;
                case 3:
                    freq = (int)(startFreq_eu - 0.1) * 1000;
                    break;
            }

            if (freq >= 902000)
            {
                freq = 902000;
                for (int i = 0; i < 49; i++)
                {
                    str = freq.ToString();
                    mComStartFreq.Items.Add(str);
                    mComEndFreq.Items.Add(str);
                    freq = freq + 500;
                }
                mComStartFreq.SelectedIndex = 0;
                mComEndFreq.SelectedIndex = channel / 2;
                readerMode = 1;
            }
            else
            {
                freq = 865000;
                for (int i = 0; i < 7; i++)
                {
                    str = freq.ToString();
                    mComStartFreq.Items.Add(str);
                    mComEndFreq.Items.Add(str);
                    freq = freq + 500;
                }
                mComStartFreq.SelectedIndex = 0;
                mComEndFreq.SelectedIndex = channel / 5;
                readerMode = 2;

            }
            mComStartFreq.Enabled = false;
        }
        /// <summary>
        /// Fills both lists from row sel of FreqCountry.FreqCountrys. Each item is labelled with a
        /// two-digit 1-based number, two dashes and the frequency; for example, i = 4 gives "05--"
        /// followed by dwFreq + 4·iSkip. A row outside 0 to 24 returns with the lists emptied, and
        /// the unsigned cast makes a negative sel fail the same test.
        /// </summary>
        private void OnCbnSetFre(int sel, int imin, int imax)
        {
            int i = 0;
            int minGrade = 0;
            int maxGrade = 0;
            long tmp = 0;

            string text;

            RFSettingFrequency mFreq = new RFSettingFrequency();


            mComStartFreq.Items.Clear();
            mComEndFreq.Items.Clear();

            if ((uint)sel > 24u)
            {
                return;
            }

            mFreq.iGrade = FreqCountry.FreqCountrys[sel].iGrade;
            mFreq.iSkip = FreqCountry.FreqCountrys[sel].iSkip;
            mFreq.dwFreq = FreqCountry.FreqCountrys[sel].dwFreq;

            minGrade = 0;
            maxGrade = mFreq.iGrade;
            // Row 22 begins with three fixed entries. The loop then starts at i = 3 with 905750 as
            // the base, so its items read 905750 + i·iSkip for i from 3 to iGrade − 1.
            if (22 == sel)
            {
                int[] intArray = new int[] { 902750, 903250, 905750 };
                for (i = 0; i < 3; i++)
                {
                    text = String.Format("{0:D2}", i + 1) + "--" + intArray[i];
                    mComStartFreq.Items.Add(text);
                    mComEndFreq.Items.Add(text);
                }
                mFreq.dwFreq = intArray[i - 1];
                maxGrade = mFreq.iGrade - 3;
                minGrade = 3;
            }

            for (i = minGrade; i < (maxGrade + minGrade); i++)
            {
                tmp = mFreq.dwFreq + i * mFreq.iSkip;
                text = String.Format("{0:D2}", i + 1) + "--" + tmp;
                mComStartFreq.Items.Add(text);
                mComEndFreq.Items.Add(text);
            }
            // Selection uses the full grade count. With imin and imax both −1 the whole range is
            // selected; otherwise the given indexes are used, and they must lie inside the list.
            // Nothing is selected when i stays 0, which happens on an ordinary row with iGrade 0.
            maxGrade = mFreq.iGrade;
            if (i > 0)
            {
                if (imin == -1 && imax == -1)
                {
                    mComStartFreq.SelectedIndex = 0;
                    mComEndFreq.SelectedIndex = maxGrade - 1;
                }
                else
                {
                    mComStartFreq.SelectedIndex = imin;
                    mComEndFreq.SelectedIndex = imax;
                }
            }
            // readerMode is 1 for every row, which matches what GetReadFequencyType returns for
            // Quantity218.
            readerMode = 1;
        }
        /// <summary>
        /// For readerType 0 or 1, startFreq is an absolute kHz value that picks both the band and
        /// the start index, and freqQuantity is added to that index to get the end. readerType 2
        /// defers to country row 0. Any other readerType leaves both lists empty and readerMode
        /// unchanged.
        /// </summary>
        private void UhfSetFrequency(int readerType, int freqQuantity, int startFreq)
        {
            int freq = 0;
            mComStartFreq.Items.Clear();
            mComEndFreq.Items.Clear();
            switch (readerType)
            {
                case 0:
                case 1:
                    string str;
                    if (startFreq >= 902000)
                    {
                        freq = 902000;
                        for (int i = 0; i <= 52; i++)
                        {
                            str = freq.ToString();
                            mComStartFreq.Items.Add(str);
                            mComEndFreq.Items.Add(str);
                            freq = freq + 500;
                        }
                        // Example: 903000 kHz selects index 2. The end index is start + quantity,
                        // since UhfGetReaderFrquecy saves end - start: the last entry comes back as 52.
                        mComStartFreq.SelectedIndex = (startFreq - 902000) / 500;
                        mComEndFreq.SelectedIndex = (startFreq - 902000) / 500 + freqQuantity;
                        readerMode = 1;
                    }
                    else
                    {
                        freq = 865000;
                        for (int i = 0; i < 7; i++)
                        {
                            str = freq.ToString();
                            mComStartFreq.Items.Add(str);
                            mComEndFreq.Items.Add(str);
                            freq = freq + 500;
                        }
                        // Example: startFreq 866000 with freqQuantity 3 selects items 2 and 5 of
                        // the list from 865000 to 868000. An end index past 6 makes the setter
                        // throw.
                        mComStartFreq.SelectedIndex = (startFreq - 865000) / 500;
                        mComEndFreq.SelectedIndex = (startFreq - 865000) / 500 + freqQuantity;
                        readerMode = 2;

                    }
                    break;
                case 2:
                    // freqQuantity is passed as imin and startFreq as imax, in the reverse order
                    // from ShowReaderFrequency.
                    OnCbnSetFre(0, freqQuantity - 1, startFreq - 1);
                    break;


            }
        }
        /// <summary>
        /// Rebuilds the power list for the module type and selects power by subtracting the list's
        /// first value. Bythb1006A lists 10 to 33, so 20 selects item 10; XH_M107 lists 18 to 26;
        /// Quantity218 lists 0 to 63 and uses power as the index. A value outside the list throws
        /// from SelectedIndex into ShowConfiger's catch. An unlisted module type leaves the list
        /// empty.
        /// </summary>
        private void SetPower(byte power)
        {
            byte tmpPower = 0;
            mComPower.Items.Clear();
            switch (mReadUHFConfigerBean.moduleType)
            {
                case (byte)ReaderModuleType.Bythb1006A:
                    tmpPower = 10;
                    for (int j = 0; j < 24; j++)
                    {
                        mComPower.Items.Add(tmpPower.ToString());
                        tmpPower++;
                    }
                    mComPower.SelectedIndex = power - 10;
                    break;
                case (byte)ReaderModuleType.XH_M107:
                    tmpPower = 18;
                    for (int j = 0; j < 9; j++)
                    {
                        mComPower.Items.Add(tmpPower.ToString());
                        tmpPower++;
                    }
                    mComPower.SelectedIndex = power - 18;
                    break;
                case (byte)ReaderModuleType.Quantity218:
                    tmpPower = 0;
                    for (int j = 0; j < 64; j++)
                    {
                        mComPower.Items.Add(tmpPower.ToString());
                        tmpPower++;
                    }
                    mComPower.SelectedIndex = power;
                    break;
                case (byte)ReaderModuleType.M610:
                    // M610 limits come from the hardware version string read at connect. The
                    // stored power is divided by 100, so 2600 selects 26, at index 26 minus the
                    // minimum.
                    MI610ThirdEdition.Bean.M610PowerRange powerRange = MI610ThirdEdition.Bean.M610PowerRange.GetPowerRange(mReadUHFConfigerBean.m610HardwareVersion);
                    for (int i = powerRange.getMinPower(); i <= powerRange.getMaxPower(); i++)
                    {
                        mComPower.Items.Add(i.ToString());
                    }
                    int m610Power = mReadUHFConfigerBean.m610Power / 100;
                    mComPower.SelectedIndex = m610Power - powerRange.getMinPower();
                    break;
            }
        }
        /// <summary>
        /// Sets the status label on the UI thread, marshalling through Invoke from workers unless
        /// the form is closing. DEVICE_ERROR_NO_CONNECT always shows the not-connected text in
        /// place of logcat; every other status shows logcat unchanged. Exceptions are swallowed.
        /// </summary>
        public void WriteLogcat(int status, string logcat)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    lock (mLockObject)
                    {
                        if (mIsClosing)
                        {
                            return;
                        }
                    }
                    DelegateWriteLogcat d = new DelegateWriteLogcat(WriteLogcat);
                    this.Invoke(d, new object[] { status, logcat });
                }
                else
                {
                    if (status == ProtocoHelper.DEVICE_ERROR_NO_CONNECT)
                    {
                        mLabStatus.Text = MulitLanguages.MESSAGE_DEVICE_NO_CONNECTED;
                    }
                    else
                    {
                        mLabStatus.Text = logcat;
                    }

                    mLabStatus.ForeColor = Color.White;
                }
            }
            catch (Exception)
            {
            }
        }

    
        /// <summary>
        /// Starts with the listed device buttons disabled; ShowConfiger enables them after a
        /// successful read. The title and version text come from the resources, and AnimateWindow
        /// blends the window in.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            mLabStatus.Text = "";
            mLabFirVersion.Text = "";
            mLabIsEncryptedReader.Text = "";
            this.Text = Properties.Resources.mStrSoftwareName;
            mLabDemoVersion.Text = Properties.Resources.mStrVersion;


            mBtnDisConnect.Enabled = false;
            mBtnFactoryDefault.Enabled = false;
            mBtnReadConfiger.Enabled = false;
            mBtnReadTag.Enabled = false;
            mBtnSave.Enabled = false;
            mBtnExportSettings.Enabled = false;
            mBtnImportSettings.Enabled = false;

            AnimateWindows.AnimateWindow(this.Handle, 300, AnimateWindows.AW_BLEND);
        }

        /// <summary>
        /// mIsClosing is set under the lock first, so any worker that next tries to update the UI
        /// returns instead of calling Invoke. The busy flags are cleared as well.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            lock (mLockObject)
            {
                mIsClosing = true;
                mIsConnecting = false;
                mIsSaveing = false;
                mIsFactoryDefault = false;
                mIsReadding = false;
            }
            byte run = 0;
            // Sends the same handshake with 0 that disconnect sends, then pauses for 30 ms before
            // the hide animation.
            ProtocoHelper.HandShakeConnect(mAddr, 0, ref run);
            System.Threading.Thread.Sleep(30);
            AnimateWindows.AnimateWindow(this.Handle, 300, AnimateWindows.AW_BLEND + AnimateWindows.AW_HIDE + AnimateWindows.AW_SLIDE);
        }

        /// <summary>
        /// Clears the busy flags so that every button's guard passes again and returns the buttons
        /// to their pre-connect state. It then sends the handshake with 0 and closes the channel
        /// with DeviceExitCommunicate before showing the disconnected text.
        /// </summary>
        private void mBtnDisConnect_Click(object sender, EventArgs e)
        {
            lock (mLockObject)
            {
                mIsConnecting = false;
                mIsSaveing = false;
                mIsFactoryDefault = false;
                mIsReadding = false;
            }
            mBtnConnect.Enabled = true;
            mBtnDisConnect.Enabled = false;
            mBtnFactoryDefault.Enabled = false;
            mBtnReadConfiger.Enabled = false;
            mBtnReadTag.Enabled = false;
            mBtnSave.Enabled = false;
            mBtnImportSettings.Enabled = false;
            mBtnExportSettings.Enabled = false;
            mLabFirVersion.Text = "";
            mLabIsEncryptedReader.Text = "";
            mIsConnected = false;
            byte run = 0;
            ProtocoHelper.HandShakeConnect(mAddr, 0, ref run);
            ProtocoHelper.DeviceExitCommunicate();
            WriteLogcat(0, MulitLanguages.MESSAGE_DISCONNECTED);
        }

        /// <summary>
        /// Only the radio that becomes checked acts; the one being unchecked returns, and its
        /// partner's handler applies the opposite styling. Read-always makes the read time
        /// read-only and greyed out.
        /// </summary>
        private void mRBtnReadAlways_CheckedChanged(object sender, EventArgs e)
        {
            if (mRBtnReadAlways.Checked)
            {
                mTextReadTime.ReadOnly = true;
                mTextReadTime.BackColor = Color.FromArgb(88, 93, 99);
                mTextReadTime.ForeColor = Color.FromArgb(109, 106, 104);
            }
        }

        /// <summary>
        /// Trigger mode makes the read-time box editable again, with normal colours.
        /// </summary>
        private void mRBtnReadByTrigger_CheckedChanged(object sender, EventArgs e)
        {
            if (mRBtnReadByTrigger.Checked)
            {
                mTextReadTime.ReadOnly = false;
                mTextReadTime.BackColor = Color.White;
                mTextReadTime.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Follows the same path as connecting but with mReadType 1. ConnenctDeviceThread and
        /// ShowConfiger then report a settings read rather than a connection, and a failure leaves
        /// mIsConnected alone.
        /// </summary>
        private void mBtnReadConfiger_Click(object sender, EventArgs e)
        {
            lock (mLockObject)
            {
                if (mIsConnecting)
                {
                    return;
                }
                if (mIsSaveing)
                {
                    return;
                }
                if (mIsFactoryDefault)
                {
                    return;
                }
                if (mIsReadding)
                {
                    return;
                }
            }
            int state = ProtocoHelper.DeviceInitCommunicate(100, 0);
            if (state != ProtocoHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat(ProtocoHelper.DEVICE_ERROR_NOT_FOUND_DEVICE, MulitLanguages.MESSAGE_CONNECT_FAIL);
                return;
            }

            mReadType = 1;
            lock (mLockObject)
            {
                // Set before the worker starts, so a second click is refused at once.
                mIsConnecting = true;
            }
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(ConnenctDeviceThread));
            thread.Start();
        }

        /// <summary>
        /// Validation runs on the UI thread before any flag is set, so bad input shows a message
        /// and no thread starts.
        /// </summary>
        private void mBtnSave_Click(object sender, EventArgs e)
        {
            lock (mLockObject)
            {
                if (mIsConnecting)
                {
                    return;
                }
                if (mIsSaveing)
                {
                    return;
                }
                if (mIsFactoryDefault)
                {
                    return;
                }
                if (mIsReadding)
                {
                    return;
                }
            }
            if (!InitSaveConfigerBean())
            {
                return;
            }
            mSaveType = 0;
            lock (mLockObject)
            {
                // Set before the worker starts, so a second click is refused at once.
                mIsSaveing = true;
            }
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(SaveCongfigerThread));
            thread.Start();
        }
        /// <summary>
        /// Copies the controls into mSaveConfigerBean, checking each entry as it goes. The first
        /// bad entry throws with its localised message, which the catch shows before returning
        /// false. Fields assigned before the failure stay changed in the bean.
        /// </summary>
        private bool InitSaveConfigerBean()
        {
            Int32 tmp = 0;
            try
            {
                mSaveConfigerBean.moduleType = mReadUHFConfigerBean.moduleType;
                // Empty boxes are caught before parsing so they get the specific message. A
                // non-empty entry that is not a number fails in Convert.ToInt32 and gets the same
                // message.
                if (mTextReadTime.Text.Trim().Equals(""))
                {
                    throw (new Exception(MulitLanguages.MESSAGE_READ_TIME_PARAMETER_ERROR));
                }
                if (mTextOputTime.Text.Trim().Equals(""))
                {
                    throw (new Exception(MulitLanguages.MESSAGE_OUTPUT_TIME_PARAMETER_ERROR));
                }

                if (mTextReadInterValTime.Text.Trim().Equals(""))
                {
                    throw (new Exception(MulitLanguages.MESSAGE_READCARD_DELAYTIME_ERROR));
                }

                if (mCBtnBuzzer.Checked)
                {
                    mSaveConfigerBean.buzzer = 1;
                }
                else
                {
                    mSaveConfigerBean.buzzer = 0;
                }

                if (mCBtnLedSwitch.Checked)
                {
                    mSaveConfigerBean.ledSwitch = 1;
                }
                else
                {
                    mSaveConfigerBean.ledSwitch = 0;
                }

                if (mRBtnReadAlways.Checked)
                {
                    mSaveConfigerBean.workMode = 0;
                }
                else
                {
                    mSaveConfigerBean.workMode = 1;
                }

                try
                {
                    tmp = Convert.ToInt32(mTextReadTime.Text.Trim());
                }
                catch (Exception)
                {
                    throw (new Exception(MulitLanguages.MESSAGE_READ_TIME_PARAMETER_ERROR));
                }
                // The read time must be 1 to 255 so that it fits the byte field.
                if (tmp < 1 || tmp > 255)
                {
                    throw (new Exception(MulitLanguages.MESSAGE_READ_TIME_PARAMETER_ERROR));
                }
                mSaveConfigerBean.triggerTime = (Byte)tmp;

                // Reverse of ShowConfiger's Wiegand table, also setting readUIDLen: index 1 gives
                // 52 bits and length 4. Index −1 leaves both values from the previous save.
                switch (mComWgMode.SelectedIndex)
                {
                    case 0:
                        mSaveConfigerBean.wgMode = 38;
                        mSaveConfigerBean.readUIDLen = 3;
                        break;
                    case 1:
                        mSaveConfigerBean.wgMode = 52;
                        mSaveConfigerBean.readUIDLen = 4;
                        break;
                    case 2:
                        mSaveConfigerBean.wgMode = 66;
                        mSaveConfigerBean.readUIDLen = 5;
                        break;
                    case 3:
                        mSaveConfigerBean.wgMode = 80;
                        mSaveConfigerBean.readUIDLen = 6;
                        break;
                    case 4:
                        mSaveConfigerBean.wgMode = 88;
                        mSaveConfigerBean.readUIDLen = 7;
                        break;
                    case 5:
                        mSaveConfigerBean.wgMode = 102;
                        mSaveConfigerBean.readUIDLen = 8;
                        break;
                    case 6:
                        mSaveConfigerBean.wgMode = 116;
                        mSaveConfigerBean.readUIDLen = 9;
                        break;
                    case 7:
                        mSaveConfigerBean.wgMode = 130;
                        mSaveConfigerBean.readUIDLen = 10;
                        break;
                    case 8:
                        mSaveConfigerBean.wgMode = 144;
                        mSaveConfigerBean.readUIDLen = 11;
                        break;
                    case 9:
                        mSaveConfigerBean.wgMode = 152;
                        mSaveConfigerBean.readUIDLen = 12;
                        break;

                }
                mSaveConfigerBean.startByte = (Byte)(mComStartBytes.SelectedIndex);

                if (mRBtnInvertedOutput.Checked)
                {
                    mSaveConfigerBean.cardOrder = 1;
                }
                else
                {
                    mSaveConfigerBean.cardOrder = 0;
                }
                // UhfGetReaderPower is given the last-read module type. The M610 hardware version
                // is passed only for an M610, whose result goes to m610Power instead of power.
                if (mSaveConfigerBean.moduleType == (byte)ReaderModuleType.M610)
                {
                    mSaveConfigerBean.m610Power = UhfGetReaderPower(mReadUHFConfigerBean.moduleType, mReadUHFConfigerBean.m610HardwareVersion);
                }
                else
                {
                    mSaveConfigerBean.power = (Byte)UhfGetReaderPower(mReadUHFConfigerBean.moduleType, null);
                }
                try
                {
                    tmp = Convert.ToInt32(mTextOputTime.Text.Trim());
                }
                catch (Exception)
                {
                    throw (new Exception(MulitLanguages.MESSAGE_OUTPUT_TIME_PARAMETER_ERROR));
                }
                // The output time must be 2 to 10.
                if (tmp < 2 || tmp > 10)
                {
                    throw (new Exception(MulitLanguages.MESSAGE_OUTPUT_TIME_PARAMETER_ERROR));
                }
                mSaveConfigerBean.outputTime = (Byte)tmp;

                try
                {
                    tmp = Convert.ToInt32(mTextReadInterValTime.Text.Trim());
                }
                catch (Exception)
                {
                    throw (new Exception(MulitLanguages.MESSAGE_READCARD_DELAYTIME_ERROR));
                }
                // A delay of 0 to 25 is stored as 1 for zero and as ten times the value otherwise,
                // so 25 becomes 250 and still fits a byte. ShowConfiger reverses this.
                if (tmp < 0 || tmp > 25)
                {
                    throw (new Exception(MulitLanguages.MESSAGE_READCARD_DELAYTIME_ERROR));
                }
                if (tmp == 0)
                {
                    mSaveConfigerBean.tagNotTakeCardAwayTime = 1;
                }
                else
                {
                    mSaveConfigerBean.tagNotTakeCardAwayTime = (Byte)(tmp * 10);
                }

                // The frequency fields, channel and area are taken from the combos by
                // UhfGetReaderFrquecy, for the last-read module type.
                UhfGetReaderFrquecy(mReadUHFConfigerBean.moduleType, ref mSaveConfigerBean.freqSpace, ref mSaveConfigerBean.freqQuality, ref mSaveConfigerBean.startFreq, ref mSaveConfigerBean.channel, ref mSaveConfigerBean.area);

                mSaveConfigerBean.baudrate = mComBaudrate.Text.Trim();
                if (mTextAddress.Text.Trim().Equals(""))
                {
                    throw (new Exception(MulitLanguages.MESSAGE_RS485_ADDRESS_ERROR));
                }
                try
                {
                    tmp = Convert.ToInt32(mTextAddress.Text.Trim());
                }
                catch (Exception)
                {
                    throw (new Exception(MulitLanguages.MESSAGE_RS485_ADDRESS_ERROR));
                }
                // The RS485 address must be 0 to 255.
                if (tmp < 0 || tmp > 255)
                {
                    throw (new Exception(MulitLanguages.MESSAGE_RS485_ADDRESS_ERROR));
                }
                mSaveConfigerBean.address = (Byte)(tmp);

                if (mRBtnPollingMode.Checked)
                {
                    mSaveConfigerBean.rs485WorkMode = 0;
                }
                else
                {
                    mSaveConfigerBean.rs485WorkMode = 1;
                }

                if (mRBtnRS485ForwardOutput.Checked)
                {
                    mSaveConfigerBean.rs485OutputSetting = 0;
                }
                else
                {
                    mSaveConfigerBean.rs485OutputSetting = 1;
                }


                // Convert.ToByte throws on text that is not a number from 0 to 255. The catch then
                // shows that exception's own message rather than a localised one.
                mSaveConfigerBean.rs485OutputLength = Convert.ToByte(mComRS485OutputLength.Text.Trim());
                mSaveConfigerBean.rs485StartByte = (Byte)mComRS485StartByte.SelectedIndex;
                mSaveConfigerBean.ledStandyStatus = (Byte)mComLEDStandbySataus.SelectedIndex;
                mSaveConfigerBean.ledReadCardStatus = (Byte)mComLEDReadCardStatus.SelectedIndex;

                if (mRBtnTransmissionMode.Checked == true)
                {
                    mSaveConfigerBean.transferModeSwitch = 1;
                }
                else
                {
                    mSaveConfigerBean.transferModeSwitch = 0;
                }

                // If none of the three is checked, outputMode keeps its previous value in
                // mSaveConfigerBean.
                if (mRBtnWgMode.Checked == true)
                {
                    mSaveConfigerBean.outputMode = 2;
                }
                if (mRBtnRs485Mode.Checked == true)
                {
                    mSaveConfigerBean.outputMode = 3;
                }
                if (mRBtnTcpMode.Checked == true)
                {
                    mSaveConfigerBean.outputMode = 4;
                }

                return true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }


        /// <summary>
        /// Confirms that the device now answering matches the last read: the same module type and
        /// the same band as readerMode. checkMode 1 stops after the module check. Each failure
        /// returns false; only the type and band mismatches show a message box.
        /// </summary>
        private bool CheckUhfModule(int checkMode)
        {

            UHFConfigerBean readUHFConfigerBean = new UHFConfigerBean();

            byte moduleInfo = 0;
            int state;
            int startFreq = 0;
            byte readerType = 0;
            byte freqSpace = 0;
            byte freqQuality = 0;
            byte area = 0;
            state = ProtocoHelper.HandShakeConnect(mAddr, 1, ref moduleInfo);
            if (state != ProtocoHelper.DEVICE_ERROR_OK)
            {
                return false;
            }
            byte moduleType = (byte)(moduleInfo >> 4 & 0x0F);
            readUHFConfigerBean.moduleType = moduleType;
            if (moduleType != mReadUHFConfigerBean.moduleType)
            {
                ShowMessage(0, MulitLanguages.MESSAGE_IMPORT_MODULE_TYPE_ERROR);
                return false;
            }

            if (checkMode == 1)
            {
                return true;
            }
            // Adds a 20 ms pause between the handshake and the next request.
            System.Threading.Thread.Sleep(20);

            if (moduleType == (byte)ReaderModuleType.M610)
            {
                state = ProtocoHelper.UHFGetWorkArea(mAddr, ref area);
                if (state != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    return false;
                }
                readUHFConfigerBean.area = area;
            }
            else
            {

                // A failed frequency read is retried once, after up to 15 waits of 100 ms. The
                // wait ends with false as soon as mIsConnecting is false, so the retry happens
                // only while that flag is set.
                state = ProtocoHelper.UHFGetReaderFrequency(mAddr, ref readerType, ref freqSpace, ref freqQuality, ref startFreq);
                if (state != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    for (int i = 0; i < 15; i++)
                    {
                        System.Threading.Thread.Sleep(100);
                        if (!mIsConnecting) return false;
                    }
                    state = ProtocoHelper.UHFGetReaderFrequency(mAddr, ref readerType, ref freqSpace, ref freqQuality, ref startFreq);
                    if (state != ProtocoHelper.DEVICE_ERROR_OK)
                    {
                        return false;
                    }
                }

                readUHFConfigerBean.readerType = readerType;
                readUHFConfigerBean.freqSpace = freqSpace;
                readUHFConfigerBean.freqQuality = freqQuality;
                readUHFConfigerBean.startFreq = startFreq;
            }

            // readerMode holds whatever the last fill of the frequency lists set. A type of −1
            // never matches, since readerMode only ever takes 0, 1 or 2.
            if (GetReadFequencyType(readUHFConfigerBean) != readerMode)
            {
                ShowMessage(0, MulitLanguages.MESSAGE_MODULE_FREQUENCY_ERROR);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Classifies a module's band with the same numbers the list builders store in readerMode:
        /// 1 for the 902000-kHz side, 2 for the 865000 side, and −1 when unknown. Quantity218 is
        /// always 1. M610 is judged by area alone, so areas other than 2 and 3 give −1.
        /// </summary>
        private int GetReadFequencyType(UHFConfigerBean bean)
        {

            int type = -1;
            switch (bean.moduleType)
            {
                case (byte)ReaderModuleType.Bythb1006A:
                case (byte)ReaderModuleType.XH_M107:
                    if (bean.startFreq >= 902000)
                    {
                        type = 1;
                    }
                    else
                    {
                        type = 2;
                    }
                    break;
                case (byte)ReaderModuleType.Quantity218:
                    type = 1;
                    break;
                case (byte)ReaderModuleType.M610:
                    switch (bean.area)
                    {
                        case 2:
                            type = 1;
                            break;
                        case 3:
                            type = 2;
                            break;
                    }
                    break;
            }

            return type;
        }
    }
}
