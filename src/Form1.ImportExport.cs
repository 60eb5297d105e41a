/*
 * Localizes the main form's captions, fills its fixed combo-box choices, and moves reader settings
 * between the form and JSON files. Export gets a string-valued ReaderSettings from
 * GetCurrentSystemSettings and passes it to SystemSettings.ExportSettings. Import reads a
 * ReaderSettings with SystemSettings.ImportSettings and applies it to the controls through
 * SetCurrentSystemSettings, which also overwrites frequency values in mReadUHFConfigerBean. The
 * lists filled in InitUI and the start-byte lists rebuilt by the SelectedIndexChanged handlers
 * decide which indices an import may select. Other handlers restart the application after a
 * language change, open helper dialogs, and toggle the read-tag button by tab.
 */
using CCWin;
using CCWin.SkinControl;
using MI610ThirdEdition.Configer;
using MI610ThirdEdition.FormUI;
using MI610ThirdEdition.Service;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;

namespace MI610ThirdEdition
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// 设置字符语言
        /// </summary>
        private void InitUI()
        {
            // The setting is kept in the field. When it is null, the method returns before any
            // caption is set and before any combo box is filled, so the WG mode, LED, output
            // length and baud rate lists stay empty.
            mCurrentLanguageSetting = MulitLanguages.GetCurrentLanguageSetting();
            if (mCurrentLanguageSetting == null)
            {
                return;
            }

            //Text
            this.Text = MulitLanguages.DEMO_NAME;
            //Buttons
            mBtnConnect.Text = MulitLanguages.BUTTON_CONNECT;
            mBtnDisConnect.Text = MulitLanguages.BUTTON_DISCONNECT;
            mBtnReadConfiger.Text = MulitLanguages.BUTTON_READ_CONFIGURAION;
            mBtnSave.Text = MulitLanguages.BUTTON_SAVE_CHANGES;
            mBtnReadTag.Text = MulitLanguages.BUTTON_READ_TAG;
            mBtnFactoryDefault.Text = MulitLanguages.BUTTON_FACTORY_DEFAULT;
            mBtnImportSettings.Text = MulitLanguages.BUTTON_IMPORT_SETTINGS;
            mBtnExportSettings.Text = MulitLanguages.BUTTON_EXPORT_SETTINGS;

            //Groups
            mGroupReaderConnection.Text = MulitLanguages.GROUP_CONNECTION;
            mGroupWorkMode.Text = MulitLanguages.GROUP_WORK_MODE;
            mGroupRFSetting.Text = MulitLanguages.GROUP_RF_SETTING;
            mGroupReaderIndicator.Text = MulitLanguages.GROUP_READER_INDICATOR;
            mGroupWiegandOutputSettings.Text = MulitLanguages.GROUP_WIEGAND_OUTPUT_SETTING;
            mGroupOutputTime.Text = MulitLanguages.GROUP_OUTPUT_TIME;
            mGroupWiegandFormat.Text = MulitLanguages.GROUP_WIEGAND_FORMAT;
            mGroupTagReadinfInterval.Text = MulitLanguages.GROUP_TAG_READING_INTERVAL;
            mGroupBaudrateSettings.Text = MulitLanguages.GROUP_BAUDRATE_SETTINGS;
            mGroupDeviceAddress.Text = MulitLanguages.GROUP_DEVICE_ADDRESS;
            mGroupRS485WorkMode.Text = MulitLanguages.GROUP_RS485_WORK_MODE;
            mGroupRS48OutputSettings.Text = MulitLanguages.GROUP_RS485_OUTPUT_SETTINGS;
            mGroupLEDSettings.Text = MulitLanguages.GROUP_LED_SETTINGS;
            mGroupSystemSettings.Text = MulitLanguages.GROUP_SYSTEM_SETTINGS;
            mGroupTranmissionModeSwitch.Text = MulitLanguages.GROUP_TRANMISSION_MODE_SWITCH;
            mGroupReaderOutputMode.Text = MulitLanguages.GROUP_READER_OUTPUT_MODE;

            //Labes
            mLabReadTime.Text = MulitLanguages.LABEL_READ_TIME;
            mLabPower.Text = MulitLanguages.LABEL_POWER;
            mLabFreq.Text = MulitLanguages.LABEL_FREQ;
            mLabTo.Text = MulitLanguages.LABEL_TO;
            mLabOutputTime.Text = MulitLanguages.LABEL_OUTPUT_TIME;
            mLabTagReadingInterval.Text = MulitLanguages.LABEL_READING_INTERVAL_TIME;
            mLabStartBytes.Text = MulitLanguages.LABEL_START_BYTES;
            mLabDemoverion.Text = MulitLanguages.LABEL_DEMO_VERSION;
            mLabFirmwareVersion.Text = MulitLanguages.LABEL_FIRMWARE_VERSION;
            mLabBaudrate.Text = MulitLanguages.LABEL_BAUDRATE;
            mLabAddress.Text = MulitLanguages.LABEL_ADDRESS;
            mLabRS485OutputLength.Text = MulitLanguages.LABEL_OUTPUT_LENGTH;
            mLabStandyStatus.Text = MulitLanguages.LABEL_STANDY_STATUS;
            mLabReadCardStatus.Text = MulitLanguages.LABEL_READER_CARD_SATUS;
            mLabRS485StartByte.Text = MulitLanguages.LABEL_RS485_START_BYTE;
            mLabWgMode.Text = MulitLanguages.LABEL_WG_MODE;
            mLabReaderType.Text = MulitLanguages.LABELREADERTYPE;

            //RadioButtons
            mRBtnReadAlways.Text = MulitLanguages.RBUTTON_READ_ALWAYS;
            mRBtnReadByTrigger.Text = MulitLanguages.RBUTTON_BY_TRIGGER;
            mCBtnBuzzer.Text = MulitLanguages.CBUTTON_BUZZER;
            mRBtnForwradOutput.Text = MulitLanguages.RBUTTON_FORWARD_OUTPUT;
            mRBtnInvertedOutput.Text = MulitLanguages.RBUTTON_INVERTED_OUTPUT;
            mRBtnRS485ForwardOutput.Text = MulitLanguages.RBUTTON_RS485_FORWARD_OUTPUT;
            mRBtnRS485InvertedOutput.Text = MulitLanguages.RBUTTON_RS485_INVERTED_OUTPUT;
            mRBtnPollingMode.Text = MulitLanguages.RBUTTON_POLLING_MODE;
            mRBtnAutoWork.Text = MulitLanguages.RBUTTON_AUTO_WORK;
            mRBtnOrdinaryMode.Text = MulitLanguages.RBUTTON_ORDINARY_MODE;
            mRBtnTransmissionMode.Text = MulitLanguages.RBUTTON_TRANSMISSION_MODE;
            mRBtnWgMode.Text = MulitLanguages.RBUTTON_WG_MODE;
            mRBtnRs485Mode.Text = MulitLanguages.RBUTTON_RS485_MODE;
            mRBtnTcpMode.Text = MulitLanguages.RBUTTON_TCP_MODE;
            mCBtnLedSwitch.Text = MulitLanguages.CBUTTON_LED_SWITCH;

            //Lists
            mListNo.Text = MulitLanguages.LIST_NO;
            mListCardNumber.Text = MulitLanguages.LIST_CARD_NUMBER;
            mListSuccessTime.Text = MulitLanguages.LIST_SUCCESS_TIME;
            mListEpcLength.Text = MulitLanguages.LIST_EPC_LENGTH;
            mListEpcData.Text = MulitLanguages.LIST_EPC_DATA;

            //right menu
            mRBtnSetConfigure.Text = MulitLanguages.RMENU_CONFIGURE;
            mRBtnDeleteRecord.Text = MulitLanguages.RMENU_DELETE_RECORD;
            mRBtnChangeLanguage.Text = MulitLanguages.RMENU_LANGUAGE;
            mRBtnHelp.Text = MulitLanguages.RMENU_HELP;
            mRBtnAbout.Text = MulitLanguages.RMENU_ABOUT;
            mRBtnUpgrade.Text = MulitLanguages.RBUTTON_UPGRADE;
            mRBtnSerialportAssistant.Text = MulitLanguages.RMENU_SERIALPORT_ASSISTANT;
            mRBtnTcpAssistant.Text = MulitLanguages.RMENU_TCP_ASSISTANT;

            //TabPage
            mTabWiegandSettings.Text = MulitLanguages.TAB_PAGE_WG_SETTINGS;
            mTabRS485Settings.Text = MulitLanguages.TAB_PAGE_RS485_SETTINGS;
            mTabSystemSettings.Text = MulitLanguages.TAB_PAGE_SYSTEM_SETTINGS;

            //comBox
            string[] array = { "WG26", "WG34", "WG42", "WG50", "WG58", "WG66", "WG74","WG82","WG90","WG98"};
            // Item order matters. SetCurrentSystemSettings maps stored WG codes to these
            // positions, and mComWgMode_SelectedIndexChanged sizes the start-byte list from the
            // selected position.
            mComWgMode.Items.AddRange(array);

            // Adds the ten lengths 3 through 12 as text.
            // mComRS485OutputLength_SelectedIndexChanged parses the selected text back to a
            // number, so every item must stay numeric.
            for (int i = 3; i <= 12; i++)
            {
                mComRS485OutputLength.Items.Add(i.ToString());
            }

            // Eight entries in a fixed order. Imported LED status values are used directly as
            // indices, so 0 selects red and 7 selects the turn-off entry.
            string[] colorArr = { MulitLanguages.LED_COLOR_RED, MulitLanguages.LED_COLOR_GREEN, MulitLanguages.LED_COLOR_BLUE,
                 MulitLanguages.LED_COLOR_YELLOW, MulitLanguages.LED_COLOR_CYAN, MulitLanguages.LED_COLOR_PURPLE,
                MulitLanguages.LED_COLOR_WHITE, MulitLanguages.LED_COLOR_TRUNOFF
                };

            // Both LED combo boxes share the same array, so one index means the same color in
            // either box.
            mComLEDStandbySataus.Items.AddRange(colorArr);
            mComLEDReadCardStatus.Items.AddRange(colorArr);

            string[] baudrateArr = { "9600", "19200", "38400", "57600", "115200" };
            // Import assigns mComBaudrate.Text rather than an index, so the stored baud string is
            // not matched against this list here.
            mComBaudrate.Items.AddRange(baudrateArr);
   
        }


        /// <summary>
        /// 修改了显示语言的响应函数
        /// </summary>
        private void mRBtnChangeLanguage_Click(object sender, EventArgs e)
        {
            // Captions are set only once, in InitUI, so a new language takes effect only after the
            // restart below.
            LanguageForm changeLanguage = new LanguageForm(MulitLanguages.GetCurrentLanguageSetting());
            DialogResult dr = changeLanguage.ShowDialog();
            changeLanguage.Dispose();
            //需要重启应用程序
            if (dr == DialogResult.OK)
            {
                // Restart launches a new instance. Killing the current process afterwards ends
                // this one at once, so no code after these calls runs.
                Application.ExitThread();
                Application.Exit();
                Application.Restart();
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
        }

        /// <summary>
        /// 导入配置信息
        /// </summary>
        private void mBtnImportSettings_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // The dialog starts on the desktop, and the JSON filter comes first so it is the
            // default choice.
            openFileDialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory); //初始路径;
            openFileDialog.Filter = "Json(*.json)|*.json" + "|All file (*.*)|*.*";
            openFileDialog.Title = MulitLanguages.OPEN_DIALOG_TILE;
            openFileDialog.RestoreDirectory = true;

            DialogResult dialogResult = openFileDialog.ShowDialog();
            // FileName is read before the dialog is disposed, and the dialog is disposed before
            // the result is checked.
            string fileName = openFileDialog.FileName;
            openFileDialog.Dispose();
            if (dialogResult == DialogResult.Cancel)
            {
                return;
            }

            ReaderSettings settings = null;
            // Any exception while reading or parsing the file is logged and reported, and no
            // control is touched.
            try
            {
                settings = SystemSettings.ImportSettings(fileName);
            }
            catch (Exception ex)
            {
                LogcatService.WriteLogcat(ex);
                MessageBox.Show(MulitLanguages.MESSAGE_IMPORT_SETTING_FAILED);
                return;
            }

            //设置导入的配置信息到界面上
            bool isSet = SetCurrentSystemSettings(settings);

            if (isSet == false)
            {
                return;
            }
            MessageBox.Show(MulitLanguages.MESSAGE_IMPORT_SETTING_SUCCESSFUL);
        }

        /// <summary>
        /// 导出当前配置信息
        /// </summary>
        private void mBtnExportSettings_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // Same desktop start and JSON-first filter as the import dialog.
            saveFileDialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory); //初始路径;
            saveFileDialog.Filter = "Json(*.json)|*.json" + "|All file (*.*)|*.*";
            saveFileDialog.Title = MulitLanguages.SAVE_DIALOG_TILE;
            saveFileDialog.RestoreDirectory = true;

            DialogResult dialogResult = saveFileDialog.ShowDialog();
            // As on import, the chosen name is captured before Dispose, and only Cancel stops the
            // export.
            string fileName = saveFileDialog.FileName;
            saveFileDialog.Dispose();
            if (dialogResult == DialogResult.Cancel)
            {
                return;
            }

            // A null result means InitSaveConfigerBean returned false. The export then ends here
            // without a message of its own and without creating a file.
            ReaderSettings settings = GetCurrentSystemSettings();
            if (settings == null)
            {
                return;
            }

            try
            {
                // Exceptions from writing the file are logged and reported as an export failure,
                // and the success message is skipped.
                SystemSettings.ExportSettings(settings, fileName);
            }
            catch (Exception ex)
            {
                LogcatService.WriteLogcat(ex);
                MessageBox.Show(MulitLanguages.MESSAGE_EXPORT_SETTING_FAILED);
                return;
            }

            MessageBox.Show(MulitLanguages.MESSAGE_EXPORT_SETTING_SUCCESS);
        }

        /// <summary>
        /// 获取界面上的配置信息
        /// </summary>
        /// <returns></returns>
        private ReaderSettings GetCurrentSystemSettings()
        {
            // InitSaveConfigerBean must succeed before mSaveConfigerBean is read. On false,
            // nothing is built and callers get null.
            if (InitSaveConfigerBean() == false)
            {
                return null;
            }

            // Each value becomes a decimal string through ToString, which SetCurrentSystemSettings
            // later parses back with Convert.ToInt32 or Convert.ToByte. Note the renames: workMode
            // is stored as WgWorkMode, and transferModeSwitch as ReaderNetworkMode.
            ReaderSettings settings = new ReaderSettings();
            settings.ModuleType = mSaveConfigerBean.moduleType.ToString();
            settings.Buzzer = mSaveConfigerBean.buzzer.ToString();
            settings.LedSwitch = mSaveConfigerBean.ledSwitch.ToString();
            settings.WgWorkMode = mSaveConfigerBean.workMode.ToString();
            settings.TagNotTakeCardAwayTime = mSaveConfigerBean.tagNotTakeCardAwayTime.ToString();
            settings.WgMode = mSaveConfigerBean.wgMode.ToString();
            settings.WgStartBytes = mSaveConfigerBean.startByte.ToString();
            settings.WGCardOrder = mSaveConfigerBean.cardOrder.ToString();
            settings.Power = mSaveConfigerBean.power.ToString();
            settings.OutputTime = mSaveConfigerBean.outputTime.ToString();
            settings.TriggerTime = mSaveConfigerBean.triggerTime.ToString();
            settings.FreqSpace = mSaveConfigerBean.freqSpace.ToString();
            settings.FreqQuality = mSaveConfigerBean.freqQuality.ToString();
            settings.StartFreq = mSaveConfigerBean.startFreq.ToString();
            settings.Channel = mSaveConfigerBean.channel.ToString();
            settings.Area = mSaveConfigerBean.area.ToString();
            // Baudrate is the only field copied without ToString.
            settings.Baudrate = mSaveConfigerBean.baudrate;
            settings.Address = mSaveConfigerBean.address.ToString();
            settings.RS485WorkMode = mSaveConfigerBean.rs485WorkMode.ToString();
            settings.RS485OutputSetting = mSaveConfigerBean.rs485OutputSetting.ToString();
            settings.RS485OutputLength = mSaveConfigerBean.rs485OutputLength.ToString();
            settings.RS485StartByte = mSaveConfigerBean.rs485StartByte.ToString();
            settings.LEDStandyStatus = mSaveConfigerBean.ledStandyStatus.ToString();
            settings.LEDReadCardStatus = mSaveConfigerBean.ledReadCardStatus.ToString();
            settings.ReaderNetworkMode = mSaveConfigerBean.transferModeSwitch.ToString();
            settings.OutputMode = mSaveConfigerBean.outputMode.ToString();
            return settings;
        }


        /// <summary>
        /// 设置导入的配置信息到界面上
        /// </summary>
        /// <param name="settings"></param>
        private bool SetCurrentSystemSettings(ReaderSettings settings)
        {
            // Reused as scratch space for each field in turn.
            int result = 0;
            // One try block covers every field. A FormatException or OverflowException from
            // Convert, an out-of-range SelectedIndex, or the WgMode exception all end in the catch
            // below. Convert.ToInt32 of a null string returns 0, so a missing field is applied as
            // 0 rather than failing.
            try
            {
                result = Convert.ToInt32(settings.ModuleType);
                // Checked first, so a file for a different module type is rejected before any
                // control changes. The comparison is against the type held from the reader.
                if (result != mReadUHFConfigerBean.moduleType)
                {
                      MessageBox.Show(MulitLanguages.MESSAGE_IMPORT_MODULE_TYPE_ERROR);
                    return false;
                }

                result = Convert.ToInt32(settings.Buzzer);
                // Any positive value turns the buzzer on. Zero or a negative value turns it off.
                if (result > 0)
                {
                    mCBtnBuzzer.Checked = true;
                }
                else
                {
                    mCBtnBuzzer.Checked = false;
                }

                result = Convert.ToInt32(settings.LedSwitch);
                // Same rule as the buzzer: a positive value checks the LED switch.
                if (result > 0)
                {
                    mCBtnLedSwitch.Checked = true;
                }
                else
                {
                    mCBtnLedSwitch.Checked = false;
                }

                result = Convert.ToInt32(settings.WgWorkMode);
                // Only 0 selects read always. Every other value selects read by trigger.
                if (result == 0)
                {
                    mRBtnReadAlways.Checked = true;
                    mRBtnReadByTrigger.Checked = false;
                }
                else
                {
                    mRBtnReadAlways.Checked = false;
                    mRBtnReadByTrigger.Checked = true;
                }

                result = Convert.ToInt32(settings.TagNotTakeCardAwayTime);
                // A stored 1 is shown as 0. Any other value is shown as its integer division by
                // 10, so 35 shows "3" and 5 shows "0".
                if (result == 1)
                {
                    mTextReadInterValTime.Text = "0";
                }
                else
                {
                    mTextReadInterValTime.Text = (result / 10).ToString();
                }

                int wgMode = Convert.ToInt32(settings.WgMode);
                switch (wgMode)
                {
                    // The stored WG mode numbers map to combo indices 0 to 9, in the same order as
                    // the WG26 to WG98 list filled in InitUI. For example, 38 selects index 0
                    // (WG26) and 152 selects index 9 (WG98). Any value not listed here is
                    // rejected as a parameter error.
                    case 38:
                        result = 0;
                        break;
                    case 52:
                        result = 1;
                        break;
                    case 66:
                        result = 2;
                        break;
                    case 80:
                        result = 3;
                        break;
                    case 88:
                        result = 4;
                        break;
                    case 102:
                        result = 5;
                        break;
                    case 116:
                        result = 6;
                        break;
                    case 130:
                        result = 7;
                        break;
                    case 144:
                        result = 8;
                        break;
                    case 152:
                        result = 9;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException("WgMode", settings.WgMode, null);
                }
                // Setting a different index raises mComWgMode_SelectedIndexChanged, which rebuilds
                // mComStartBytes with ten minus the index entries. The start byte must therefore
                // be applied after this line.
                mComWgMode.SelectedIndex = result;

                result = Convert.ToInt32(settings.WgStartBytes);
                // The start byte must fit the rebuilt list. For example, WG42 is index 2 and
                // allows 0 through 7, so a stored 8 throws and the import fails.
                mComStartBytes.SelectedIndex = result;

                result = Convert.ToInt32(settings.WGCardOrder);
                // Only 1 selects inverted output. Any other value selects forward output.
                if (result == 1)
                {
                    mRBtnInvertedOutput.Checked = true;
                    mRBtnForwradOutput.Checked = false;
                }
                else
                {
                    mRBtnInvertedOutput.Checked = false;
                    mRBtnForwradOutput.Checked = true;
                }

                // Convert.ToByte throws OverflowException for values above 255 or below 0, which
                // ends in the parameter-error catch.
                SetPower(Convert.ToByte(settings.Power));

                // Output and trigger times are copied as raw text, with no range check here.
                mTextOputTime.Text = settings.OutputTime;
                mTextReadTime.Text = settings.TriggerTime;

                // ModuleType is converted again as a byte. Its value already equals the reader's,
                // as checked above.
                byte moduleType = Convert.ToByte(settings.ModuleType);
                byte freqSpace = Convert.ToByte(settings.FreqSpace);
                byte freqQuality = Convert.ToByte(settings.FreqQuality);
                int startFreq = Convert.ToInt32(settings.StartFreq);
                byte channel = Convert.ToByte(settings.Channel);
                byte area = Convert.ToByte(settings.Area);

                // The frequency values go into mReadUHFConfigerBean, not into controls. They must
                // be assigned before ShowReaderFrequency is called. This also overwrites the
                // values held from the reader.
                mReadUHFConfigerBean.moduleType = moduleType;
                mReadUHFConfigerBean.freqSpace = freqSpace;
                mReadUHFConfigerBean.freqQuality = freqQuality;
                mReadUHFConfigerBean.startFreq = startFreq;
                mReadUHFConfigerBean.channel = channel;
                mReadUHFConfigerBean.area = area;

                // ShowReaderFrequency reads the values just stored in mReadUHFConfigerBean.
                ShowReaderFrequency();

                mComBaudrate.Text = settings.Baudrate;

                // The address is copied as raw text, with no range check here.
                mTextAddress.Text = settings.Address;

                result = Convert.ToInt32(settings.RS485WorkMode);
                // Only 1 selects auto work. Every other value selects polling mode.
                if (result == 1)
                {
                    mRBtnPollingMode.Checked = false;
                    mRBtnAutoWork.Checked = true;
                }
                else
                {
                    mRBtnPollingMode.Checked = true;
                    mRBtnAutoWork.Checked = false;
                }

                result = Convert.ToInt32(settings.RS485OutputSetting);
                // Only 1 selects RS485 inverted output. Every other value selects forward output.
                if (result == 1)
                {
                    mRBtnRS485ForwardOutput.Checked = false;
                    mRBtnRS485InvertedOutput.Checked = true;
                }
                else
                {
                    mRBtnRS485ForwardOutput.Checked = true;
                    mRBtnRS485InvertedOutput.Checked = false;
                }

                result = Convert.ToInt32(settings.RS485OutputLength);
                // Parsing and re-stringifying drops leading zeros, so "05" becomes "5" and can
                // match an item. The start byte below is set after it so that it indexes the list
                // for this length, where 12 minus the length is the highest start byte. For
                // example, length 10 allows 0 to 2.
                mComRS485OutputLength.Text = result.ToString();

                result = Convert.ToInt32(settings.RS485StartByte);
                mComRS485StartByte.SelectedIndex = result;

                result = Convert.ToInt32(settings.LEDStandyStatus);
                // LED values are indices into the eight-color list. A value of 8 or more throws
                // and fails the import.
                mComLEDStandbySataus.SelectedIndex = result;

                result = Convert.ToInt32(settings.LEDReadCardStatus);
                mComLEDReadCardStatus.SelectedIndex = result;

                result = Convert.ToInt32(settings.ReaderNetworkMode);
                // A positive value selects transmission mode. Zero or a negative value selects
                // ordinary mode.
                if (result > 0)
                {
                    mRBtnOrdinaryMode.Checked = false;
                    mRBtnTransmissionMode.Checked = true;
                }
                else
                {
                    mRBtnOrdinaryMode.Checked = true;
                    mRBtnTransmissionMode.Checked = false;
                }

                // All three output modes are cleared first. An OutputMode other than 2, 3 or 4
                // leaves none of them checked, and no error is raised.
                mRBtnWgMode.Checked = false;
                mRBtnRs485Mode.Checked = false;
                mRBtnTcpMode.Checked = false;
                result = Convert.ToInt32(settings.OutputMode);
                switch (result)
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
                }
            }
            catch (Exception ex)
            {
                // The error message is shown before logging. False tells mBtnImportSettings_Click
                // to skip its success message.
                MessageBox.Show(MulitLanguages.MESSAGE_IMPORT_SETTING_PARAMETERS_ERROR);
                LogcatService.WriteLogcat(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// wg输出模式切换
        /// </summary>
        private void mComWgMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list holds start bytes 0 through nine minus the WG index. WG26 (index 0) gives
            // ten choices and WG98 (index 9) gives only 0. With no selection (index -1), it gives
            // 0 through 10.
            mComStartBytes.Items.Clear();
            for (int i = 0; i <= (9 - mComWgMode.SelectedIndex); i++)
            {
                mComStartBytes.Items.Add(i.ToString());
            }
            // The selection resets to 0, so any change of WG mode discards the previous start
            // byte.
            mComStartBytes.SelectedIndex = 0;
        }

        /// <summary>
        /// RS485输出长度切换
        /// </summary>
        private void mComRS485OutputLength_SelectedIndexChanged(object sender, EventArgs e)
        {
            mComRS485StartByte.Items.Clear();
            // The selected text must parse as an integer, which holds for the 3 to 12 items added
            // in InitUI.
            int outputLength = Convert.ToInt32(mComRS485OutputLength.Text.Trim());

            // Length 3 gives start bytes 0 to 9, and length 12 gives only 0. The selection then
            // resets to 0.
            for (int i = 0; i <= (12 - outputLength); i++)
            {
                mComRS485StartByte.Items.Add(i.ToString());
            }
            mComRS485StartByte.SelectedIndex = 0;
        }

        /// <summary>
        /// 升级
        /// </summary>
        private void mRBtnUpgrade_Click(object sender, EventArgs e)
        {
            UpgradeForm upgradeForm = new UpgradeForm();
            // Shown modally and disposed as soon as it closes.
            upgradeForm.ShowDialog();
            upgradeForm.Dispose();
        }

        /// <summary>
        /// 切换标记页时，此时通讯端口已经被打开，需要禁用相关控件
        /// </summary>
        private void mTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only acts while connected. Otherwise the read-tag button keeps whatever state it
            // had.
            if (mIsConnected == false)
            {
                return;
            }

            // The tab at index 2 disables the read-tag button. Switching to any other tab enables
            // it again.
            if (mTab.SelectedIndex == 2)
            {
                mBtnReadTag.Enabled = false; //读标签按钮
            }
            else
            {
                mBtnReadTag.Enabled = true; //读标签按钮
            }
        }

        /// <summary>
        /// RS485终端助手
        /// </summary>
        private void mRBtnSerialportAssistant_Click(object sender, EventArgs e)
        {
            // A disabled connect button is taken to mean a device is connected, and the user must
            // disconnect first.
            if (mBtnConnect.Enabled == false)
            {
                MessageBox.Show(MulitLanguages.MESSAGE_PELASE_DISCONNNECT_DEVICE);
                return;
            }
            // The device is told to leave communication before the serial assistant opens. The TCP
            // assistant below makes no such call.
            ProtocoHelper.DeviceExitCommunicate();
            SerailportAssistantForm serailportAssistantForm = new SerailportAssistantForm();
            serailportAssistantForm.ShowDialog();
            serailportAssistantForm.Dispose();
        }


        /// <summary>
        /// TCP终端助手
        /// </summary>
        private void mRBtnTcpAssistant_Click(object sender, EventArgs e)
        {
            if (mBtnConnect.Enabled == false)
            {
                MessageBox.Show(MulitLanguages.MESSAGE_PELASE_DISCONNNECT_DEVICE);
                return;
            }
            // Same connect-button check as the serial assistant. The form is shown modally and
            // disposed when it closes.
            TcpAssistantForm tcpAssistantForm = new TcpAssistantForm();
            tcpAssistantForm.ShowDialog();   
            tcpAssistantForm.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            // When disposing, the designer's components container is released before the base form
            // disposes its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
