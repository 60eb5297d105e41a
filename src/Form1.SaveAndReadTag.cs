/*
 * Pushes a block of reader settings to a UHF device, turns form selections into power and
 * frequency values, restores form defaults for a factory reset, reads tags into a list, and
 * handles menu actions. Saving and reading run on worker threads started by click handlers. Each
 * handler checks the busy flags under mLockObject and raises mIsSaveing or mIsReadding before it
 * starts its thread, and the worker clears that flag when it ends. SaveCongfigerThread sends the
 * values in mSaveConfigerBean one command at a time, and mSaveType picks the success and failure
 * messages. ReadTagThread merges read EPCs into mEpcList, and ShowEpc rebuilds the list view from
 * that dictionary on the UI thread, formatting each EPC for the selected tab.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using MI610ThirdEdition.Util;
using MI610ThirdEdition.Bean;
using MI610ThirdEdition.FormUI;
using System.Linq;

namespace MI610ThirdEdition
{
    public partial class Form1 : Form
    {
        #region 参数设置
        /// <summary>
        /// Sends the settings in a fixed order. Each command runs only if the one before it
        /// returned DEVICE_ERROR_OK, so the first failure ends the sequence. Between commands the
        /// thread pauses and then stops quietly if mIsSaveing has been cleared, so another thread
        /// can cancel the save by clearing that flag.
        /// </summary>
        void SaveCongfigerThread()
        {
            // The factory-reset handler has already raised this flag before starting the thread.
            // Setting it again keeps it true for the whole run.
            lock (mLockObject)
            {
                mIsSaveing = true;
            }

            // isError decides in finally whether a failure message is written, and ret carries the
            // status of the last command into that message.
            bool isError = false;
            int ret = 0;
            // There is no catch here. finally runs on every exit, including the early returns and
            // any exception, so mIsSaveing is always cleared at the end.
            try
            {
                // When CheckUhfModule(0) returns false, the save is reported as failed with ret
                // still 0, because no command has been sent yet.
                if (!CheckUhfModule(0))
                {
                    isError = true;
                    
                }
                else if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    isError = true;
                }
                else
                {
                    //标签无效时间
                    ret = ProtocoHelper.UHFSetReaderInvalidTime(mAddr, mSaveConfigerBean.tagIntervalTime);//设置UHF连续询查的间隔时间
                    // From here on, every failed command only sets isError and falls through the
                    // else chain to finally. No later command is sent.
                    if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                    {
                        isError = true;
                    }
                    else
                    {
                        lock (mLockObject)
                        {
                            // The 20 ms pause runs while mLockObject is held, so any thread
                            // waiting for the lock waits with it. A cancelled run returns with
                            // isError false, so neither a success nor a failure message is
                            // written.
                            Thread.Sleep(20);
                            if (!mIsSaveing)
                            {
                                return;
                            }
                        }
                        //离开感应时间
                        ret = ProtocoHelper.UHFSetNotTakeCardAwayTime(mAddr, mSaveConfigerBean.tagNotTakeCardAwayTime);
                        if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                        {
                            isError = true;
                        }
                        else
                        {
                            lock (mLockObject)
                            {
                                Thread.Sleep(20);
                                if (!mIsSaveing)
                                {
                                    return;
                                }
                            }
                            // Packs two settings into one byte: ledSwitch goes in the upper four
                            // bits and buzzer in the lower four. For example, ledSwitch 1 and
                            // buzzer 1 give 0x10 + 1 = 0x11.
                            byte led = mSaveConfigerBean.ledSwitch;
                            led <<= 4;
                            // buzzer is added, not ORed, so a buzzer value above 15 would carry
                            // into the ledSwitch bits.
                            led += mSaveConfigerBean.buzzer;
                            ret = ProtocoHelper.UHFSetBuzzerAndLed(mAddr, led);
                            if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                            {
                                isError = true;
                            }
                            else
                            {
                                lock (mLockObject)
                                {
                                    Thread.Sleep(20);
                                    if (!mIsSaveing)
                                    {
                                        return;
                                    }
                                }
                                //设置触发工作的时间
                                ret = ProtocoHelper.UHFSetReaderTriggerTime(mAddr, mSaveConfigerBean.triggerTime);
                                if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                                {
                                    isError = true;
                                }
                                else
                                {
                                    lock (mLockObject)
                                    {
                                        Thread.Sleep(20);
                                        if (!mIsSaveing)
                                        {
                                            return;
                                        }
                                    }
                                    //设置工作方式
                                    ret = ProtocoHelper.UHFSetReaderWorkMode(mAddr, mSaveConfigerBean.workMode);
                                    if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                                    {
                                        isError = true;
                                    }
                                    else
                                    {
                                        lock (mLockObject)
                                        {
                                            Thread.Sleep(20);
                                            if (!mIsSaveing)
                                            {
                                                return;
                                            }
                                        }
                                        //设置Wiegand工作模式
                                        ret = ProtocoHelper.UHFSetWiegandMode(mAddr, mSaveConfigerBean.wgMode);
                                        if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                                        {
                                            isError = true;
                                        }
                                        else
                                        {
                                            lock (mLockObject)
                                            {
                                                Thread.Sleep(20);
                                                if (!mIsSaveing)
                                                {
                                                    return;
                                                }
                                            }
                                            //设置Wiegand协议
                                            ret = ProtocoHelper.UHFSetWGFormat(mAddr, 0x01, mSaveConfigerBean.startByte, mSaveConfigerBean.readUIDLen, mSaveConfigerBean.cardOrder);
                                            // The Wiegand format is sent with a fixed first
                                            // argument of 0x01, plus the start byte, the UID
                                            // length and the card order from mSaveConfigerBean.
                                            if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                                            {
                                                isError = true;
                                            }
                                            else
                                            {
                                                lock (mLockObject)
                                                {
                                                    Thread.Sleep(20);
                                                    if (!mIsSaveing)
                                                    {
                                                        return;
                                                    }
                                                }
                                                //设置输出等待时间
                                                ret = ProtocoHelper.UHFSetReaderOuputTime(mAddr, mSaveConfigerBean.outputTime);
                                                if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                                                {
                                                    isError = true;
                                                }
                                                else
                                                {
                                                    lock (mLockObject)
                                                    {
                                                        Thread.Sleep(20);
                                                        if (!mIsSaveing)
                                                        {
                                                            return;
                                                        }
                                                    }
                                                    // Only M610 modules set the work area before the
                                                    // frequency. Any failure in this branch returns at
                                                    // once with isError set, and finally writes the
                                                    // message.
                                                    if (mReadUHFConfigerBean.moduleType == (int)Bean.ReaderModuleType.M610)
                                                    {
                                                        ret = ProtocoHelper.UHFSetWorkArea(mAddr, mSaveConfigerBean.area);
                                                        if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                                                        {
                                                            isError = true;
                                                            return;
                                                        }
                                                        // This pause holds no lock and does not check
                                                        // mIsSaveing, so a cancel cannot take effect between
                                                        // the area and frequency commands.
                                                        Thread.Sleep(20);
                                                        ret = ProtocoHelper.UHFSetReaderFrequency(mAddr, mReadUHFConfigerBean.moduleType, mSaveConfigerBean.freqSpace, mSaveConfigerBean.freqQuality, mSaveConfigerBean.startFreq);
                                                        if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                                                        {

                                                            // A failed frequency command gets exactly one retry,
                                                            // after 15 waits of 100 ms (1.5 s in total).
                                                            // mIsSaveing is checked after each wait so a cancel
                                                            // can end the delay early. A second failure ends the
                                                            // save as an error.
                                                            for (int i = 0; i < 15; i++)
                                                            {
                                                                Thread.Sleep(100);
                                                                if (!mIsSaveing)
                                                                {
                                                                    return;
                                                                }
                                                            }
                                                            ret = ProtocoHelper.UHFSetReaderFrequency(mAddr, mReadUHFConfigerBean.moduleType, mSaveConfigerBean.freqSpace, mSaveConfigerBean.freqQuality, mSaveConfigerBean.startFreq);
                                                            if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                                                            {
                                                                isError = true;
                                                                return;
                                                            }

                                                        }
                                                    }
                                                    else
                                                    {
                                                        //设置跳频频率范围
                                                        ret = ProtocoHelper.UHFSetReaderFrequency(mAddr, mReadUHFConfigerBean.moduleType, mSaveConfigerBean.freqSpace, mSaveConfigerBean.freqQuality, mSaveConfigerBean.startFreq);
                                                        // Non-M610 modules skip the work-area command but
                                                        // use the same single retry after 1.5 s for the
                                                        // frequency range.
                                                        if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                                                        {
                                                            for (int i = 0; i < 15; i++)
                                                            {
                                                                Thread.Sleep(100);
                                                                if (!mIsSaveing)
                                                                {
                                                                    return;
                                                                }
                                                            }
                                                            ret = ProtocoHelper.UHFSetReaderFrequency(mAddr, mReadUHFConfigerBean.moduleType, mSaveConfigerBean.freqSpace, mSaveConfigerBean.freqQuality, mSaveConfigerBean.startFreq);
                                                            if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                                                            {
                                                                isError = true;
                                                                return;
                                                            }
                                                        }

                                                    }
                                                    lock (mLockObject)
                                                    {
                                                        Thread.Sleep(20);
                                                        if (!mIsSaveing)
                                                        {
                                                            return;
                                                        }
                                                    }
                                                    // The power command depends on the module type. M610
                                                    // modules send m610Power through UHFSetM610Power,
                                                    // and every other type sends power through
                                                    // UHFSetReaderPower. Both use the same one-retry
                                                    // pattern as the frequency command.
                                                    if (mReadUHFConfigerBean.moduleType == (int)Bean.ReaderModuleType.M610)
                                                    {
                                                        //设置输出功率
                                                        ret = ProtocoHelper.UHFSetM610Power(mAddr, mSaveConfigerBean.m610Power);
                                                        if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                                                        {
                                                            for (int i = 0; i < 15; i++)
                                                            {
                                                                Thread.Sleep(100);
                                                                if (!mIsSaveing)
                                                                {
                                                                    return;
                                                                }
                                                            }
                                                            ret = ProtocoHelper.UHFSetM610Power(mAddr, mSaveConfigerBean.m610Power);
                                                            if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                                                            {
                                                                isError = true;
                                                                return;
                                                            }
                                                        }
                                                        // On the M610 path this extra pause runs before the
                                                        // shared pause below, so those modules wait twice
                                                        // before the address is set.
                                                        lock (mLockObject)
                                                        {
                                                            Thread.Sleep(20);
                                                            if (!mIsSaveing)
                                                            {
                                                                return;
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        ret = ProtocoHelper.UHFSetReaderPower(mAddr, mSaveConfigerBean.power);
                                                        if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                                                        {
                                                            for (int i = 0; i < 15; i++)
                                                            {
                                                                Thread.Sleep(100);
                                                                if (!mIsSaveing)
                                                                {
                                                                    return;
                                                                }
                                                            }
                                                            ret = ProtocoHelper.UHFSetReaderPower(mAddr, mSaveConfigerBean.power);
                                                            if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                                                            {
                                                                isError = true;
                                                                return;
                                                            }
                                                        }
                                                    }
                                                    lock (mLockObject)
                                                    {
                                                        Thread.Sleep(20);
                                                        if (!mIsSaveing)
                                                        {
                                                            return;
                                                        }
                                                    }
                                                    //设置UHF模块地址
                                                    ret = ProtocoHelper.UHFSetAddress(mAddr, mSaveConfigerBean.address);
                                                    // The address and the baud rate are sent only after
                                                    // frequency and power succeed. These later steps go
                                                    // back to the pattern of setting isError and falling
                                                    // through without retry.
                                                    if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                                                    {
                                                        isError = true;
                                                    }
                                                    else
                                                    {
                                                        lock (mLockObject)
                                                        {
                                                            Thread.Sleep(20);
                                                            if (!mIsSaveing)
                                                            {
                                                                return;
                                                            }
                                                        }
                                                        //设置串口通讯速率
                                                        ret = ProtocoHelper.UHFSetBaudrate(mAddr, Convert.ToInt32(mSaveConfigerBean.baudrate));
                                                        // Any exception thrown by the Convert.ToInt32 call
                                                        // on the previous line, such as a format error,
                                                        // leaves the method through finally without a
                                                        // failure message, since isError is still false.
                                                        if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                                                        {
                                                            isError = true;
                                                        }
                                                        else
                                                        {
                                                            lock (mLockObject)
                                                            {
                                                                Thread.Sleep(20);
                                                                if (!mIsSaveing)
                                                                {
                                                                    return;
                                                                }
                                                            }
                                                            // The buffer holds 255 bytes, but only its first
                                                            // four are filled and sent; the call passes the
                                                            // first element by reference with a length of 4. The
                                                            // order is output length, start byte, output
                                                            // setting, work mode.
                                                            byte[] data = new byte[255];
                                                            data[0] = mSaveConfigerBean.rs485OutputLength;
                                                            data[1] = mSaveConfigerBean.rs485StartByte;
                                                            data[2] = mSaveConfigerBean.rs485OutputSetting;
                                                            data[3] = mSaveConfigerBean.rs485WorkMode;
                                                            ret = ProtocoHelper.UHFSetRS485Format(mAddr, ref data[0], 0x04);
                                                            if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                                                            {
                                                                isError = true;
                                                            }
                                                            else
                                                            {
                                                                lock (mLockObject)
                                                                {
                                                                    Thread.Sleep(20);
                                                                    if (!mIsSaveing)
                                                                    {
                                                                        return;
                                                                    }
                                                                }
                                                                // Reuses the first buffer byte to pack the LED
                                                                // states: standby status in the upper four bits and
                                                                // read-card status in the lower four. For example,
                                                                // standby 2 and read-card 3 give 0x23.
                                                                data[0] = mSaveConfigerBean.ledStandyStatus;
                                                                data[0] <<= 4;
                                                                data[0] += mSaveConfigerBean.ledReadCardStatus;
                                                                ret = ProtocoHelper.UHFSetLED(mAddr, data[0]);
                                                                if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                                                                {
                                                                    isError = true;
                                                                }
                                                                else
                                                                {
                                                                    lock (mLockObject)
                                                                    {
                                                                        Thread.Sleep(20);
                                                                        if (!mIsSaveing)
                                                                        {
                                                                            return;
                                                                        }
                                                                    }
                                                                    ret = ProtocoHelper.UHFSetReaderFunc(mAddr, mSaveConfigerBean.outputMode);
                                                                    if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                                                                    {
                                                                        isError = true;
                                                                    }
                                                                    else
                                                                    {
                                                                        lock (mLockObject)
                                                                        {
                                                                            // The pauses before and after the
                                                                            // transparent-transmission command are 50 ms instead
                                                                            // of 20 ms.
                                                                            Thread.Sleep(50);
                                                                            if (!mIsSaveing)
                                                                            {
                                                                                return;
                                                                            }
                                                                        }
                                                                        ret = ProtocoHelper.UHFSetTransparentTransmissionModeSwitch(mAddr, mSaveConfigerBean.transferModeSwitch);
                                                                        // A failure here returns at once. finally still logs
                                                                        // it, because isError is set first.
                                                                        if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                                                                        {
                                                                            isError = true;
                                                                            return;
                                                                        }
                                                                        lock (mLockObject)
                                                                        {
                                                                            Thread.Sleep(50);
                                                                            if (!mIsSaveing)
                                                                            {
                                                                                return;
                                                                            }
                                                                        }
                                                                        // Only M610 modules get this final command, and for
                                                                        // them the success message depends on it succeeding.
                                                                        if (mReadUHFConfigerBean.moduleType == (int)Bean.ReaderModuleType.M610)
                                                                        {
                                                                            ret = ProtocoHelper.UHFSetM610Configer(mAddr, 0x01);//立刻生效
                                                                            if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                                                                            {
                                                                                isError = true;
                                                                                return;
                                                                            }
                                                                        }
                                                                        // The success message is reached only after every
                                                                        // command has succeeded. mSaveType 1 is set by the
                                                                        // factory-reset handler, and 0 selects the plain
                                                                        // save message.
                                                                        if (mSaveType == 0)
                                                                        {
                                                                            WriteLogcat(0, MulitLanguages.MESSAGE_SAVED);
                                                                        }
                                                                        else
                                                                        {
                                                                            WriteLogcat(0, MulitLanguages.MESSAGE_FACTORY_DEFAULT_SUCCESS);
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                // The failure message and the clearing of mIsSaveing happen inside one lock, so a
                // handler checking the flag sees the save as busy until the message has been
                // written.
                lock(mLockObject)
                {
                    if (isError)
                    {
                        if (mSaveType == 0)
                        {
                            WriteLogcat(ret, MulitLanguages.MESSAGE_SAVE_FAILED);
                        }
                        else
                        {
                            WriteLogcat(ret, MulitLanguages.MESSAGE_FACTORY_DEFAULT_FAILED);
                        }
                    }
                    mIsSaveing = false;
                }
            }
        }

        /// <summary>
        /// Converts the selected entry in mComPower into the value the device expects, using a
        /// different base for each module type. For example, index 5 gives 15 for Bythb1006A and 23
        /// for XH_M107. An unknown type returns 0.
        /// </summary>
        int UhfGetReaderPower(byte readerType, string hardwareVersion)
        {
            //受功率设置模块影响兼容小写为改变
            switch (readerType)
            {
                // 0是小功率，1是射频小模块，2是射频大模块
                case (byte)ReaderModuleType.Bythb1006A://小读写器
                    // The byte casts keep only the low eight bits. With no selection
                    // (SelectedIndex -1) this gives 9, and the Quantity218 case gives 255.
                    return (byte)(mComPower.SelectedIndex + 10);
                case (byte)ReaderModuleType.XH_M107://射频小读写器
                    return (byte)(mComPower.SelectedIndex + 18);
                case (byte)ReaderModuleType.M610://射频小模块
                    Bean.M610PowerRange m610PowerRange = M610PowerRange.GetPowerRange(hardwareVersion);
                    // For M610 the minimum power comes from the hardware version and the result is
                    // scaled by 100 without a byte cast. For example, index 3 with a minimum of 15
                    // gives (3 + 15) × 100 = 1800.
                    return ((mComPower.SelectedIndex + m610PowerRange.getMinPower()) * 100);
                case (byte)ReaderModuleType.Quantity218://ldr模块
                    return (byte)mComPower.SelectedIndex;
                default:
                    return 0;
            }
        }
        //获取读写器频率
        void UhfGetReaderFrquecy(byte readerType, ref byte freqSpace, ref byte freqQuantity, ref int startFreq, ref byte channel, ref byte area)
        {
            // Turns the start and end frequency selections into the values the device commands
            // take, writing them through the ref parameters. Any parameter a branch does not
            // assign keeps the caller's value, and an invalid range throws an Exception carrying a
            // language-table message.
            int startIndex = 0;
            int endIndex = 0;

            startIndex = mComStartFreq.SelectedIndex;
            endIndex = mComEndFreq.SelectedIndex;
            switch (readerType)
            {
                // "小读写器跳频320-328MHz";
                //"射频" 小模块频率从"902-928MHz"
                case (byte)ReaderModuleType.Bythb1006A:
                case (byte)ReaderModuleType.XH_M107:
                    // For these two types the end must lie strictly after the start, so a
                    // single-channel range throws.
                    if (endIndex <= startIndex)
                    {
                        throw new Exception(MulitLanguages.MESSAGE_FREQ_ERROR);
                    }
                    if (readerMode == 1)
                    {
                        // The start is a base value plus 500 per index step, and the quantity is
                        // the number of steps between the two entries. For example, indexes 4 and
                        // 10 give 902000 + 2000 = 904000 with quantity 6. When readerMode is
                        // neither 1 nor 2, none of the outputs are set.
                        startFreq = (902000 + 500 * startIndex);
                        freqQuantity = (byte)(endIndex - startIndex);
                        freqSpace = 50;
                    }
                    else if (readerMode == 2)
                    {
                        startFreq = 865000 + 500 * startIndex;
                        freqQuantity = (byte)(endIndex - startIndex);
                        freqSpace = 50;

                    }
                    break;
                case (byte)ReaderModuleType.Quantity218://大功率模块频率从0-xx  对应442.3-467.7    手册上未显示频率范围
                    if (endIndex <= startIndex)
                    {
                        throw new Exception(MulitLanguages.MESSAGE_FREQ_ERROR);
                    }
                    // Quantity218 uses one-based entry numbers. freqQuantity is the one-based end
                    // position, not a count, so indexes 0 to 9 give a start of 1 and a quantity of
                    // 10.
                    startFreq = (byte)(startIndex + 1);
                    freqSpace = 0;
                    freqQuantity = (byte)(endIndex + 1);
                    break;

                case (byte)ReaderModuleType.M610:
                    // For M610 an equal start and end is allowed, giving one channel.
                    if (endIndex < startIndex)
                    {
                        throw new Exception(MulitLanguages.MESSAGE_FREQ_ERROR);
                    }
                    if (readerMode == 1)
                    {
                        // In readerMode 1 at most nine channels may be chosen. Indexes 2 to 10
                        // give a quantity of 9, and indexes 2 to 11 throw.
                        if (endIndex - startIndex > 8)
                        {
                            throw new Exception(MulitLanguages.MESSAGE_FREQ_ERROR_QUANTITY);
                        }
                        area = 2;
                        startFreq = startIndex;
                        freqQuantity = (byte)(endIndex - startIndex + 1);
                        freqSpace = 1;
                    }
                    else if (readerMode == 2)
                    {
                        area = 3;
                        // In readerMode 2 the channel numbers come from mLdrFreqToM610Freq, keyed
                        // by the trimmed combo text. A text that is not a key makes the dictionary
                        // indexer throw KeyNotFoundException. The quantity counts both ends.
                        startFreq = mLdrFreqToM610Freq[mComStartFreq.Text.Trim()];
                        freqQuantity = (byte)(mLdrFreqToM610Freq[mComEndFreq.Text.Trim()] - mLdrFreqToM610Freq[mComStartFreq.Text.Trim()] + 1);
                        freqSpace = 2;
                    }
                    break;
            }
        }
        #endregion

        #region 恢复出厂设置
        //恢复出厂设置
        void mBtnFactoryDefault_Click(object sender, EventArgs e)
        {
            // A factory reset is refused while connecting, saving, resetting or reading.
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
            // Any exception while resetting the controls is swallowed, and the save continues with
            // whatever controls were set before it.
            try
            {
                RefsetFactoryDefaultConfigureParameters();
            }
            catch (Exception)
            {

            }
            // When InitSaveConfigerBean returns false, nothing is sent and no busy flag is raised.
            if (!InitSaveConfigerBean())
            {
                return;
            }
            // mSaveType 1 makes SaveCongfigerThread report its result with the factory-default
            // messages.
            mSaveType = 1;
            lock (mLockObject)
            {
                // Set before the worker starts, so a second click is refused at once.
                mIsSaveing = true;
            }
            // The thread is not marked as background, so a running save keeps the process alive
            // until it ends.
            Thread th = new Thread(new ThreadStart(SaveCongfigerThread));
            th.Start();
        }
        //重置恢复出厂设置参数
        void RefsetFactoryDefaultConfigureParameters()
        {
            // Writes default values straight into the form controls. Indexes are set by position,
            // so a list shorter than an index throws ArgumentOutOfRangeException and the
            // assignments after it are skipped. The factory-reset handler catches that exception.
            mTextReadInterValTime.Text = "1";
            mCBtnBuzzer.Checked = true;
            mCBtnLedSwitch.Checked = true;
            mTextReadTime.Text = "2";
            mRBtnReadAlways.Checked = true;
            mRBtnReadByTrigger.Checked = false;
            mRBtnForwradOutput.Checked = true;
            mRBtnInvertedOutput.Checked = false;
            mComWgMode.SelectedIndex = 0;
            mComStartBytes.SelectedIndex = 9;
            if (mReadUHFConfigerBean.moduleType == (byte)ReaderModuleType.Bythb1006A)
            {
                // Bythb1006A defaults to the fourth entry from the end of the power list. Every
                // other type gets the last entry.
                mComPower.SelectedIndex = mComPower.Items.Count - 4;
            }
            else
            {
                mComPower.SelectedIndex = mComPower.Items.Count - 1;
            }
            mTextOputTime.Text = "5";
            mComStartFreq.SelectedIndex = 0;
            if (mReadUHFConfigerBean.moduleType == (int)Bean.ReaderModuleType.M610)
            {
                if (mReadUHFConfigerBean.area == 0x03)
                {
                    mComEndFreq.SelectedIndex = mComEndFreq.Items.Count - 1;
                }
                else
                {
                    // For M610 outside area 0x03, indexes 0 to 8 give the nine-channel span that
                    // UhfGetReaderFrquecy accepts at most in readerMode 1.
                    mComEndFreq.SelectedIndex = 8;
                }
            }
            else
            {
                mComEndFreq.SelectedIndex = mComEndFreq.Items.Count - 1;
            }
            mTextAddress.Text = "0";
            mComBaudrate.SelectedIndex = mComBaudrate.Items.Count - 1;
            mRBtnPollingMode.Checked = true;
            mRBtnAutoWork.Checked = false;
            mRBtnRS485ForwardOutput.Checked = true;
            mRBtnRS485InvertedOutput.Checked = false;
            mComRS485OutputLength.SelectedIndex = 0;
            mComRS485StartByte.SelectedIndex = 9;
            mComLEDStandbySataus.SelectedIndex = 0;
            mComLEDReadCardStatus.SelectedIndex = 1;
            mRBtnOrdinaryMode.Checked = true;
            mRBtnTransmissionMode.Checked = false;
            mRBtnWgMode.Checked = true;
            mRBtnRs485Mode.Checked = false;
            mRBtnTcpMode.Checked = false;
        }
        #endregion

        #region 读卡
        /// <summary>
        /// Starts a tag read unless a connect, save, factory reset or read is already running. The
        /// busy check and the raising of mIsReadding happen under one lock, so two quick clicks
        /// start only one read.
        /// </summary>
        void mBtnReadTag_MouseUp(object sender, MouseEventArgs e)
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
                // Set before the worker starts, so a second click is refused at once.
                mIsReadding = true;
            }
            Thread th = new Thread(new ThreadStart(ReadTagThread));
            th.Start();
        }

        /// <summary>
        /// Reads up to 100 tags in one call, strips each EPC from its raw record, and adds it to
        /// mEpcList with a read count. It then refreshes the list view once and clears mIsReadding.
        /// </summary>
        void ReadTagThread()
        {
            lock (mLockObject)
            {
                mIsReadding = true;
            }
            byte[] data = null;
            byte len = 0;
            int tagCount = 0;
            // The buffer from GetStructToIntPtr(100) goes to UHFReadTag with the same limit of
            // 100. It is released by CloseIntPtr at the end of the method, on both the error path
            // and the success path.
            IntPtr tagInfo = StructUtils<TAGINFO>.GetStructToIntPtr(100);
            int ret = ProtocoHelper.UHFReadTag(mAddr, tagInfo, ref tagCount, 100);
            if (ret != ProtocoHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat(ret, MulitLanguages.MESSAGE_READ_TAG_ERROR);
            }
            else
            {
                byte[] epc = null;
                // A successful call that found no tags is still logged as a read error, with ret
                // holding the success status.
                if (tagCount == 0)
                {
                    WriteLogcat(ret, MulitLanguages.MESSAGE_READ_TAG_ERROR);
                }
                else
                {
                    TAGINFO[] arryTagInfo = StructUtils<TAGINFO>.IntPtrtToStructArray(tagInfo, tagCount);
                    for (int i = 0; i < arryTagInfo.Length; i++)
                    {
                        // data keeps only the first epcInfoLength bytes of the record. The switch
                        // below then strips the parts that are not EPC, and those parts differ by
                        // module type.
                        data = Utils.GetSubByteArray(arryTagInfo[i].epcInfo, 0, arryTagInfo[i].epcInfoLength);
                        len = arryTagInfo[i].epcInfoLength;
                        switch (mReadUHFConfigerBean.moduleType)
                        {
                            case (byte)ReaderModuleType.Bythb1006A:
                            case (byte)ReaderModuleType.XH_M107:
                                // For these two types the EPC starts at offset 3 and the last byte
                                // is dropped. A 16-byte record gives 12 EPC bytes, taken from
                                // offsets 3 to 14.
                                epc = new byte[len - 4];
                                Array.Copy(data, 3, epc, 0, epc.Length);
                                break;
                            case (byte)ReaderModuleType.Quantity218:
                                // Quantity218 drops the first two bytes and keeps the rest, and
                                // M610 keeps the whole record.
                                epc = new byte[len - 2];
                                Array.Copy(data, 2, epc, 0, epc.Length);
                                break;
                            case (byte)ReaderModuleType.M610:
                                epc = new byte[len];
                                Array.Copy(data, 0, epc, 0, epc.Length);
                                break;
                        }
                        EpcBean epcBean = null;
                        // The uppercase-or-lowercase form of the key comes from
                        // Utils.ByteArrayToHexString, and the same EPC read again maps to the same
                        // key, so repeated reads raise the count instead of adding a row.
                        string strHex = Utils.ByteArrayToHexString(epc, 0, epc.Length);
                        lock (mLockObject)
                        {
                            // The dictionary is changed under mLockObject because
                            // mRBtnDeleteRecord_Click clears it under the same lock.
                            if (mEpcList.ContainsKey(strHex))
                            {
                                epcBean = mEpcList[strHex];
                                if (epcBean != null)
                                {
                                    epcBean.count += 1;
                                }
                            }
                            else
                            {
                                epcBean = new EpcBean();
                                epcBean.count = 1;
                                epcBean.epc = epc;
                                mEpcList.Add(strHex, epcBean);
                            }
                        }
                    }
                    // The view is rebuilt once after all tags from this read have been merged, not
                    // once per tag.
                    ShowEpc();
                    WriteLogcat(0, MulitLanguages.MESSAGE_SUCCESS);
                }
            }
            lock (mLockObject)
            {
                StructUtils<TAGINFO>.CloseIntPtr(tagInfo);
                mIsReadding = false;

            }
        }

        /// <summary>
        /// Rebuilds the whole list view from mEpcList. Calls from worker threads are passed to the
        /// UI thread with Invoke, which blocks the caller until the rebuild is done. Any exception
        /// during the rebuild is swallowed.
        /// </summary>
        void ShowEpc()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    DelegateShowEpc delegateShow = new DelegateShowEpc(ShowEpc);
                    this.Invoke(delegateShow);
                }
                else
                {
                    // i counts only the rows actually added, so entries with a null value leave no
                    // gap in the numbering.
                    int i = 0;
                    EpcBean epcBean = null;
                    mListView.Items.Clear();
                    mListView.BeginUpdate();
                    
                    foreach (KeyValuePair<string, EpcBean> keyValuePair in mEpcList)
                    {
                            epcBean = keyValuePair.Value;
                            if (epcBean != null)
                            {
                                ListViewItem listItem = new ListViewItem();
                                listItem.Text = (i + 1).ToString();
                                // Formatting uses the current control values, not the saved
                                // settings. Changing the Wiegand mode, start byte or direction
                                // therefore changes how stored EPCs look at the next refresh.
                                if (mTab.SelectedIndex == 0)//Wg
                                {
                                    listItem.SubItems.Add(EpcToString(epcBean.epc, mComWgMode.SelectedIndex, mComStartBytes.SelectedIndex, mRBtnInvertedOutput.Checked));
                                }
                                else if (mTab.SelectedIndex == 1)//485
                                {
                                    // On the RS485 tab, the output length is parsed from the combo
                                    // text while the start byte is taken from the combo index.
                                    listItem.SubItems.Add(EpcToHexString(epcBean.epc, Convert.ToInt32(mComRS485OutputLength.Text.Trim()), mComRS485StartByte.SelectedIndex, mRBtnRS485InvertedOutput.Checked));
                                }
                                else
                                {
                                    // On a tab other than the first two, the method returns at the
                                    // first entry, leaving the list cleared.
                                    return;
                                }
                                listItem.SubItems.Add(epcBean.count.ToString());
                                // The third and fourth columns are the read count and the EPC
                                // length in bytes.
                                listItem.SubItems.Add(epcBean.epc.Length.ToString());
                                if (mTab.SelectedIndex == 0)//Wg
                                {
                                    listItem.SubItems.Add(EpcToString(epcBean.epc, mComWgMode.SelectedIndex, mComStartBytes.SelectedIndex, mRBtnInvertedOutput.Checked));
                                }
                                else if (mTab.SelectedIndex == 1)//485
                                {
                                    listItem.SubItems.Add(Utils.ByteArrayToHexString(epcBean.epc));
                                }
                                else
                                {
                                    return;
                                }
                                mListView.Items.Add(listItem);
                                // Scrolls so the row just added is visible, which leaves the view
                                // at the last row.
                                mListView.Items[mListView.Items.Count - 1].EnsureVisible();
                                i++;
                            }
                    }
                    mListView.EndUpdate();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Cuts a Wiegand-sized slice from the EPC and prints it as decimal. Modes 0 to 9 select
        /// lengths of 3 to 12 bytes (the mode plus 3), and any other mode gives "epc error".
        /// </summary>
        private string EpcToString(byte[] epc, int wgMode, int startByte, bool isReverse)
        {
            int len = 0;
            switch (wgMode)
            {
                case 0:
                    len = 3;
                    break;
                case 1:
                    len = 4;
                    break;
                case 2:
                    len = 5;
                    break;
                case 3:
                    len = 6;
                    break;
                case 4:
                    len = 7;
                    break;
                case 5:
                    len = 8;
                    break;
                case 6:
                    len = 9;
                    break;
                case 7:
                    len = 10;
                    break;
                case 8:
                    len = 11;
                    break;
                case 9:
                    len = 12;
                    break;
                default:
                    return "epc error";
            }
            // The slice must fit inside the EPC. For a 12-byte EPC in mode 1 (4 bytes), start byte
            // 8 takes bytes 8 to 11, and start byte 9 gives "epc error".
            if (startByte + len > epc.Length)
            {
                return "epc error";
            }
            byte[] data = new byte[len];
            Array.Copy(epc, startByte, data, 0, len);
            // When isReverse is true, the byte order is flipped after slicing, so the selected
            // bytes are the same and only their order changes.
            if (isReverse)
            {
                Array.Reverse(data, 0, data.Length);
            }

            // More than 8 bytes cannot fit in one ulong, so the first 8 bytes and the rest are
            // printed as two numbers joined by a dot. A 10-byte slice gives an 8-byte part and a
            // 2-byte part.
            if (len > 8)
            {
                return ByteArrayToUInt64(Utils.GetSubByteArray(data, 0, 8)) + "." + ByteArrayToUInt64(Utils.GetSubByteArray(data, 8, data.Length - 8));
            }
            return ByteArrayToUInt64(data);
        }

        /// <summary>
        /// Reads the bytes most significant first, shifting the value left eight bits before adding
        /// each byte. For example, {0x01, 0x02} gives 1 × 256 + 2 = 258. EpcToString passes between
        /// 1 and 8 bytes, so the value fits in 64 bits.
        /// </summary>
        private string ByteArrayToUInt64(byte[] stream)
        {
            ulong value = stream[0];
            for (int i = 1; i < stream.Length; i++)
            {
                value <<= 8;
                value += stream[i];
            }
            return value.ToString();
        }

        /// <summary>
        /// Cuts outputLength bytes from startByte and returns them as hex. A slice that runs past
        /// the end gives "epc error"; for a 12-byte EPC, length 4 from start 9 needs 13 bytes.
        /// </summary>
        private string EpcToHexString(byte[] epc, int outputLength, int startByte, bool isReverse)
        {
            if (startByte + outputLength > epc.Length)
            {
                return "epc error";
            }
            byte[] data = new byte[outputLength];
            Array.Copy(epc, startByte, data, 0, outputLength);
            if (isReverse)
            {
                Array.Reverse(data, 0, data.Length);
            }
            return Utils.ByteArrayToHexString(data, 0, data.Length);
        }
        #endregion

        #region 菜单栏点击事件


        /// <summary>
        /// A form shown with ShowDialog is not disposed when it closes, so it is disposed here once
        /// the dialog returns.
        /// </summary>
        void mRBtnAbout_Click(object sender, EventArgs e)
        {
            AboutForm formAbout = new AboutForm();
            formAbout.ShowDialog();
            formAbout.Dispose();
        }

        void mRBtnHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Help !");
        }

        void mRBtnSetConfigure_Click(object sender, EventArgs e)
        {
            // The settings dialog is shown modally and disposed after it closes, in the same way
            // as the About form.
            UHFSetForm formUhfSet = new UHFSetForm();
            formUhfSet.ShowDialog();
            formUhfSet.Dispose();
        }

        //清空
        void mRBtnDeleteRecord_Click(object sender, EventArgs e)
        {
            // An empty list skips the confirmation dialog. Choosing Cancel keeps both the rows and
            // the counts.
            if (mListView.Items.Count == 0)
            {
                return;
            }
            if (MessageBox.Show(MulitLanguages.MESSAGE_DELETE, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            // The view and the dictionary are cleared together, so EPCs read after this start
            // again from a count of 1.
            mListView.Items.Clear();
            lock (mLockObject)
            {
                mEpcList.Clear();
            }
        }
        #endregion
    }
}
