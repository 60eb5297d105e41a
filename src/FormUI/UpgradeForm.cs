/*
 * Runs a firmware upload dialog. Opening a file reads all its bytes into memory, and Start hands
 * that array to a background thread. The thread opens communication, handshakes, announces the
 * image length, streams the image in fixed-size packets while summing every byte, then sends the
 * sum to finish. Progress, the button reset and the final message reach the UI thread through
 * ShowMessage. mIsRunning is set on Start and cleared only by ShowMessage code 2, and while set it
 * blocks a second start and closing by the user.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace MI610ThirdEdition.FormUI
{
    /// <summary>
    /// 固件升级对话框：打开 bin 文件，在工作线程中通过读卡器库发送给读卡器
    /// </summary>
    public partial class UpgradeForm : Form
    {
        /// <summary>
        /// 读卡器地址(广播)
        /// </summary>
        private const byte READER_ADDRESS = 0xFF;

        /// <summary>
        /// 每包发送的字节数
        /// </summary>
        private const int PACKET_SIZE = 128;

        /// <summary>
        /// 已打开的固件文件路径
        /// </summary>
        private string mFilePath;

        /// <summary>
        /// 打开文件时读取的固件数据
        /// </summary>
        private byte[] mFileData;

        /// <summary>
        /// 是否正在升级
        /// </summary>
        private volatile bool mIsRunning;

        /// <summary>
        /// Same signature as ShowMessage, so a call from the worker thread can be re-run on the UI
        /// thread through Invoke.
        /// </summary>
        private delegate void DelegateShowMessage(int msgWhat, string msg);

        public UpgradeForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the controls it relabels are created there;
            // it replaces the designer's English captions.
            InitUI();
        }

        private void InitUI()
        {
            this.Text = MulitLanguages.RBUTTON_UPGRADE;
            mGroupFirmData.Text = MulitLanguages.GROUP_FIRM_DATA;
            mLabFilePath.Text = MulitLanguages.LABEL_FILE_PATH;
            mLabFileSize.Text = MulitLanguages.LABEL_FILE_SIZE;
            mBtnOpenFile.Text = MulitLanguages.BUTTON_OPEN_FILE;
            mBtnStart.Text = MulitLanguages.BUTTON_START;
        }

        #region ====按钮事件====
        private void mBtnOpenFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                // The second filter entry lets any file be picked, and nothing here checks its
                // contents.
                dialog.Filter = "Bin(*.bin)|*.bin|All file (*.*)|*.*";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    OpenFirmwareFile(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// 读取固件文件并显示路径和大小(字节)
        /// </summary>
        /// <returns>读取成功返回 true</returns>
        private bool OpenFirmwareFile(string path)
        {
            byte[] data;
            // Any read failure shows a message and returns early, leaving the previous path, data
            // and display as they were, so Start would still send the older image.
            try
            {
                data = File.ReadAllBytes(path);
            }
            catch (Exception)
            {
                ShowMessage(0, MulitLanguages.MESSAGE_OPEN_FILE_FAILED);
                return false;
            }
            mFilePath = path;
            // The whole file stays in memory from here, and Start sends this array rather than
            // reading the path again.
            mFileData = data;
            mTextFilePath.Text = path;
            mTextFileSize.Text = data.Length.ToString();
            mProgressBar.Value = 0;
            return true;
        }

        private void mBtnStart_Click(object sender, EventArgs e)
        {
            if (mIsRunning)
            {
                return;
            }
            // Requires a successful open first.
            if (mFileData == null || string.IsNullOrEmpty(mFilePath))
            {
                ShowMessage(0, MulitLanguages.MESSAGE_PLEASE_OPEN_FILE);
                return;
            }
            // Only checks that the path still exists; the file is not read again or compared with
            // mFileData.
            if (!File.Exists(mFilePath))
            {
                ShowMessage(0, MulitLanguages.MESSAGE_FILE_NOT_FOUND);
                return;
            }
            // These changes are made on the UI thread before the thread starts, so FormClosing and
            // further clicks see them at once; ShowMessage code 2 undoes them.
            mIsRunning = true;
            mBtnStart.Enabled = false;
            mBtnOpenFile.Enabled = false;
            mProgressBar.Value = 0;
            // The lambda captures this local reference, so the thread works on the array that was
            // current at Start.
            byte[] image = mFileData;
            Thread upgradeThread = new Thread(() => UpgradeThread(image));
            // A background thread does not keep the process alive if the application exits during
            // an upgrade.
            upgradeThread.IsBackground = true;
            upgradeThread.Start();
        }
        #endregion

        #region ====升级线程====
        /// <summary>
        /// 升级线程：连接、握手、开始、分包发送、结束(校验和)
        /// </summary>
        private void UpgradeThread(byte[] image)
        {
            // Every early return and any exception leave this failure text; only the complete path
            // replaces it.
            string result = MulitLanguages.MESSAGE_UPGRADE_FAILED;
            try
            {
                // Only a failure at this step is reported as device not found; later failures keep
                // the generic text.
                if (ProtocoHelper.DeviceInitCommunicate(100, 0) != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    result = MulitLanguages.MESSAGE_NOT_FOUND_DEVICE;
                    return;
                }
                byte moduleInfo = 0;
                if (ProtocoHelper.HandShakeConnect(READER_ADDRESS, 1, ref moduleInfo) != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    return;
                }
                if (ProtocoHelper.UHFUpgradeStart(READER_ADDRESS, image.Length) != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    return;
                }
                // One buffer is reused for every packet. Only the first length bytes are passed,
                // so leftover tail bytes from an earlier packet are not sent.
                byte[] packet = new byte[PACKET_SIZE];
                uint checksum = 0;
                int lastPercent = 0;
                // Example: a 300-byte image goes out as packets of 128, 128 and 44 bytes. An empty
                // image skips the loop, so the start call gets 0, the end call gets checksum 0,
                // and there is no division by zero.
                for (int offset = 0; offset < image.Length; offset += PACKET_SIZE)
                {
                    int length = Math.Min(PACKET_SIZE, image.Length - offset);
                    Array.Copy(image, offset, packet, 0, length);
                    if (ProtocoHelper.UHFUpgradeSendData(READER_ADDRESS, ref packet[0], length) != ProtocoHelper.DEVICE_ERROR_OK)
                    {
                        return;
                    }
                    for (int i = 0; i < length; i++)
                    {
                        // A 32-bit unsigned sum of every image byte that wraps on overflow; for
                        // example, bytes 0x01 and 0xFF add up to 0x100.
                        checksum = unchecked(checksum + packet[i]);
                    }
                    // The long cast keeps (offset + length) * 100 within range for images over
                    // about 21 MB. For 300 bytes the reported values are 42, 85 and 100.
                    int percent = (int)((long)(offset + length) * 100 / image.Length);
                    // Reporting only on change limits UI round-trips to about 100, since each
                    // Invoke blocks this thread until the UI thread handles it.
                    if (percent != lastPercent)
                    {
                        lastPercent = percent;
                        ShowMessage(1, percent.ToString());
                    }
                }
                if (ProtocoHelper.UHFUpgradeEnd(READER_ADDRESS, checksum) != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    return;
                }
                result = MulitLanguages.MESSAGE_UPGRADE_COMPLETE;
            }
            catch (Exception)
            {
                // 读卡器库调用异常按升级失败处理
            }
            finally
            {
                try
                {
                    // Called even when initialization failed; its exceptions are swallowed so the
                    // UI reset below always runs.
                    ProtocoHelper.DeviceExitCommunicate();
                }
                catch (Exception)
                { }
                // 先恢复按钮，再弹出结果
                ShowMessage(2, null);
                // Invoke is synchronous, so the worker waits here until the user dismisses the
                // message box.
                ShowMessage(0, result);
            }
        }
        #endregion

        #region ====消息显示====
        /// <summary>
        /// 0: 弹出消息框；1: 进度(百分比)；2: 升级结束，恢复按钮
        /// </summary>
        private void ShowMessage(int msgWhat, string msg)
        {
            // Exceptions from a disposed form or a missing window handle are ignored, so the
            // worker's final calls do not throw after a non-user close.
            try
            {
                if (this.InvokeRequired)
                {
                    DelegateShowMessage showMessage = new DelegateShowMessage(ShowMessage);
                    this.Invoke(showMessage, new object[] { msgWhat, msg });
                    return;
                }
                // Codes other than 0, 1 and 2 do nothing.
                switch (msgWhat)
                {
                    case 0:
                        MessageBox.Show(msg);
                        break;
                    case 1:
                        // The text is parsed back to an int and clamped to the bar's range,
                        // because setting Value outside it throws.
                        mProgressBar.Value = Math.Max(mProgressBar.Minimum, Math.Min(mProgressBar.Maximum, Convert.ToInt32(msg)));
                        break;
                    case 2:
                        mIsRunning = false;
                        mBtnStart.Enabled = true;
                        mBtnOpenFile.Enabled = true;
                        break;
                }
            }
            catch (ObjectDisposedException)
            { }
            catch (InvalidOperationException)
            { }
        }
        #endregion

        /// <summary>
        /// Only UserClosing is cancelled; other close reasons, such as application exit, still
        /// close the form during an upgrade.
        /// </summary>
        private void UpgradeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 升级过程中不允许用户关闭窗口
            if (mIsRunning && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
            }
        }
    }
}
