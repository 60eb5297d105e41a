/*
 * Reads bytes from a serial port chosen by name and baud rate on a background thread, and appends
 * each chunk as a timestamped entry in a read-only log box. OpenSerialPort tries SerialPort first;
 * if that throws, it opens the path as a Unix terminal through libc. Either way it hands a reader
 * delegate to ReceiveThread. The threads share mIsOpen and mSession: each open increments the
 * session, and a thread exits once the flag clears or its session is stale. UI work from the
 * thread goes through ShowLogcat and ShowMessage.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace MI610ThirdEdition.FormUI
{
    /// <summary>
    /// 串口助手：打开串口，把收到的每一段数据以十六进制加时间戳显示
    /// </summary>
    public partial class SerailportAssistantForm : Form
    {
        /// <summary>
        /// 可选波特率
        /// </summary>
        private static readonly int[] mBaudrates = { 9600, 19200, 38400, 57600, 115200 };

        /// <summary>
        /// 当前打开的串口
        /// </summary>
        private SerialPort mSerialPort;

        /// <summary>
        /// 串口是否打开(接收线程据此退出)
        /// </summary>
        private volatile bool mIsOpen;

        /// <summary>
        /// 接收线程(Mono 的 SerialPort 不触发 DataReceived 事件，改为轮询)
        /// </summary>
        private Thread mReceiveThread;

        /// <summary>
        /// 每次打开串口加一，旧的接收线程据此退出
        /// </summary>
        private volatile int mSession;

        /// <summary>
        /// 直接打开的终端文件描述符(Mono 无法打开伪终端时使用)，未使用时为 -1
        /// </summary>
        private int mTtyFd = -1;

        /// <summary>
        /// These delegate types let ShowLogcat and ShowMessage re-enter themselves on the UI thread
        /// through Invoke or BeginInvoke.
        /// </summary>
        private delegate void DelegateShowLogcat(string msg, int flag);
        private delegate void DelegateShowMessage(int msgWhat, string msg);

        public SerailportAssistantForm()
        {
            InitializeComponent();
            InitUI();
        }

        private void InitUI()
        {
            this.Text = MulitLanguages.RMENU_SERIALPORT_ASSISTANT;
            mLabPortName.Text = MulitLanguages.LABEL_PORT_NAME;
            mLabBaudrate.Text = MulitLanguages.LABEL_BAUDRATE;
            mBtnOpenSerialport.Text = MulitLanguages.BUTTON_OPEN_SERIALPORT;
            mGroupCaptureData.Text = MulitLanguages.GROUP_CAPTURE_DATA;

            // 本机串口列表(可手动输入其它串口名)
            try
            {
                // If GetPortNames throws or finds nothing, the list stays empty, and the user can
                // still type a name because the combo box style is DropDown.
                string[] portNames = SerialPort.GetPortNames();
                Array.Sort(portNames);
                mComPortName.Items.AddRange(portNames);
                if (portNames.Length > 0)
                {
                    mComPortName.SelectedIndex = 0;
                }
            }
            catch (Exception)
            { }

            foreach (int baudrate in mBaudrates)
            {
                mComBaudrate.Items.Add(baudrate.ToString());
            }
            // Index 0 makes 9600 the default, and because the list is DropDownList its Text is
            // always one of mBaudrates when Convert.ToInt32 parses it.
            mComBaudrate.SelectedIndex = 0;
        }

        #region ====按钮事件====
        private void mBtnOpenSerialport_Click(object sender, EventArgs e)
        {
            if (mIsOpen)
            {
                CloseSerialPort();
            }
            else
            {
                OpenSerialPort();
            }
        }
        #endregion

        #region ====串口操作====
        private void OpenSerialPort()
        {
            string portName = mComPortName.Text.Trim();
            SerialPort port = null;
            Func<byte[], int> reader;
            try
            {
                port = new SerialPort(portName, Convert.ToInt32(mComBaudrate.Text));
                // The timeout bounds any blocking Read so the loop gets control back;
                // ReadSerialPort turns a TimeoutException into 0.
                port.ReadTimeout = 100;
                port.Open();
                // The lambda captures the local port, so a thread keeps reading the port it was
                // started with even after the field changes.
                reader = buffer => ReadSerialPort(port, buffer);
            }
            catch (Exception)
            {
                // A port that was constructed but failed to open is released before the libc path
                // is tried.
                if (port != null)
                {
                    port.Dispose();
                    port = null;
                }
                // Mono 的 SerialPort 打开没有调制解调器控制线的终端(如伪终端)时失败，此时直接读取该终端
                int fd = UnixTty.Open(portName);
                if (fd < 0)
                {
                    ShowMessage(0, MulitLanguages.MESSAGE_OPEN_SERIALPORT_FAILED);
                    return;
                }
                // The field exists only so CloseSerialPort can release the descriptor; the reader
                // lambda captures the local fd.
                mTtyFd = fd;
                reader = buffer => UnixTty.Read(fd, buffer, 100);
            }
            mSerialPort = port;
            mIsOpen = true;
            // The increment happens before the thread starts. The first open passes 1 and a reopen
            // passes 2, so an older thread still holding 1 sees a stale session and exits.
            int session = ++mSession;
            mReceiveThread = new Thread(() => ReceiveThread(reader, session));
            mReceiveThread.IsBackground = true;
            mReceiveThread.Start();
            mBtnOpenSerialport.Text = MulitLanguages.BUTTON_CLOSE_SERIALPORT;
            mComPortName.Enabled = false;
            mComBaudrate.Enabled = false;
            ShowMessage(0, MulitLanguages.MESSAGE_OPEN_SERIALPORT_SUCCESS);
        }

        private void CloseSerialPort()
        {
            // Clearing the flag first makes the loop stop at its next check and discard any chunk
            // that finishes reading after this point.
            mIsOpen = false;
            Thread thread = mReceiveThread;
            mReceiveThread = null;
            if (thread != null && thread != Thread.CurrentThread)
            {
                // 接收线程可能正在等待界面线程(Invoke)，只等待有限时间
                thread.Join(500);
            }
            if (mSerialPort != null)
            {
                try
                {
                    // Any exception from Close is ignored so the descriptor cleanup and the UI
                    // reset below still run.
                    mSerialPort.Close();
                }
                catch (Exception)
                { }
                mSerialPort = null;
            }
            // The value -1 marks "no descriptor", so a repeated close does not close the fd twice.
            if (mTtyFd >= 0)
            {
                UnixTty.Close(mTtyFd);
                mTtyFd = -1;
            }
            mBtnOpenSerialport.Text = MulitLanguages.BUTTON_OPEN_SERIALPORT;
            mComPortName.Enabled = true;
            mComBaudrate.Enabled = true;
        }

        /// <summary>
        /// 读取串口缓冲区中的数据，没有数据时等待约 20 毫秒并返回 0
        /// </summary>
        private static int ReadSerialPort(SerialPort port, byte[] buffer)
        {
            // Checking BytesToRead first keeps Read from blocking; with nothing buffered, the 20
            // ms sleep stops the loop from spinning.
            int count = port.BytesToRead;
            if (count <= 0)
            {
                Thread.Sleep(20);
                return 0;
            }
            try
            {
                // For example, 5000 waiting bytes with a 4096-byte buffer read at most 4096, and
                // the rest waits for the next call.
                return port.Read(buffer, 0, Math.Min(count, buffer.Length));
            }
            catch (TimeoutException)
            {
                return 0;
            }
        }

        /// <summary>
        /// 接收线程：串口打开期间轮询，每收到一段数据即显示
        /// (Mono 的 SerialPort 不触发 DataReceived 事件)
        /// </summary>
        private void ReceiveThread(Func<byte[], int> reader, int session)
        {
            // One buffer is reused, and only its first length bytes are passed to the formatter,
            // so leftovers from earlier reads are ignored.
            byte[] buffer = new byte[4096];
            while (mIsOpen && session == mSession)
            {
                try
                {
                    int length = reader(buffer);
                    // The flag and session are checked again after the read, which can take up to
                    // 100 ms, so a chunk read after a close or a reopen is dropped.
                    if (length > 0 && mIsOpen && session == mSession)
                    {
                        ShowLogcat(Util.Utils.ByteArrayToHexStringFormatTrim(buffer, 0, length), 0);
                    }
                }
                catch (Exception)
                {
                    // 串口异常(设备被拔出等)：在界面线程关闭串口后退出
                    if (mIsOpen && session == mSession)
                    {
                        // Message 1 queues the close on the UI thread, and this thread breaks at
                        // once instead of waiting for it.
                        ShowMessage(1, null);
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// 直接读取 Unix 终端设备(只在 Mono 的 SerialPort 打不开时使用)
        /// </summary>
        private static class UnixTty
        {
            /// <summary>
            /// These values are the open and poll flags passed to libc and the errno codes that
            /// Read compares with GetLastWin32Error.
            /// </summary>
            private const int O_RDWR = 0x2;
            private const int O_NOCTTY = 0x100;
            private const int O_NONBLOCK = 0x800;
            private const short POLLIN = 0x1;
            private const int EINTR = 4;
            private const int EAGAIN = 11;

            [StructLayout(LayoutKind.Sequential)]
            private struct PollFd
            {
                public int fd;
                public short events;
                public short revents;
            }

            /// <summary>
            /// SetLastError makes GetLastWin32Error return the errno left by the call.
            /// </summary>
            [DllImport("libc", EntryPoint = "open", SetLastError = true)]
            private static extern int sys_open(string path, int flags);

            [DllImport("libc", EntryPoint = "read", SetLastError = true)]
            private static extern IntPtr sys_read(int fd, byte[] buffer, IntPtr count);

            [DllImport("libc", EntryPoint = "poll", SetLastError = true)]
            private static extern int sys_poll(ref PollFd fds, uint nfds, int timeout);

            [DllImport("libc", EntryPoint = "isatty")]
            private static extern int sys_isatty(int fd);

            [DllImport("libc", EntryPoint = "close")]
            private static extern int sys_close(int fd);

            /// <summary>
            /// 打开终端设备，失败(或不是终端)返回 -1
            /// </summary>
            public static int Open(string path)
            {
                // Off Unix, or with an empty path, the method returns -1, and OpenSerialPort then
                // shows its failure message.
                if (Environment.OSVersion.Platform != PlatformID.Unix || string.IsNullOrEmpty(path))
                {
                    return -1;
                }
                try
                {
                    // O_NONBLOCK keeps open and read from blocking, and O_NOCTTY stops the device
                    // from becoming the controlling terminal.
                    int fd = sys_open(path, O_RDWR | O_NOCTTY | O_NONBLOCK);
                    // A path that opens but is not a terminal, such as a regular file, is closed
                    // and rejected.
                    if (fd >= 0 && sys_isatty(fd) != 1)
                    {
                        sys_close(fd);
                        fd = -1;
                    }
                    return fd;
                }
                catch (Exception)
                {
                    // A failed P/Invoke, such as libc not being found, is reported the same way as
                    // a failed open.
                    return -1;
                }
            }

            /// <summary>
            /// 最多等待 timeout 毫秒；超时返回 0，设备出错或挂断时抛出 IOException
            /// </summary>
            public static int Read(int fd, byte[] buffer, int timeout)
            {
                PollFd pfd = new PollFd { fd = fd, events = POLLIN };
                int ready = sys_poll(ref pfd, 1, timeout);
                // A timeout (0) or a poll interrupted by a signal counts as no data, and the loop
                // polls again.
                if (ready == 0 || (ready < 0 && Marshal.GetLastWin32Error() == EINTR))
                {
                    return 0;
                }
                // read runs only after poll reports success. A poll error becomes -1, and read
                // returning 0 after a ready poll means end of file; both reach the IOException
                // unless errno is EAGAIN.
                long count = ready < 0 ? -1 : (long)sys_read(fd, buffer, (IntPtr)buffer.Length);
                if (count > 0)
                {
                    return (int)count;
                }
                // EAGAIN on the non-blocking descriptor means nothing is readable right now, not a
                // failure.
                if (count < 0 && Marshal.GetLastWin32Error() == EAGAIN)
                {
                    return 0;
                }
                throw new IOException("tty read failed");
            }

            public static void Close(int fd)
            {
                try
                {
                    sys_close(fd);
                }
                catch (Exception)
                { }
            }
        }
        #endregion

        #region ====界面显示====
        /// <summary>
        /// 0: 弹出消息框；1: 关闭串口(接收线程异常时使用，异步执行)
        /// </summary>
        private void ShowMessage(int msgWhat, string msg)
        {
            // Calls on a disposed or closing form make Invoke throw, and both exception types are
            // swallowed, so a late call from the receive thread does nothing.
            try
            {
                if (this.InvokeRequired)
                {
                    DelegateShowMessage showMessage = new DelegateShowMessage(ShowMessage);
                    if (msgWhat == 1)
                    {
                        // 关闭串口会等待接收线程，必须异步
                        this.BeginInvoke(showMessage, new object[] { msgWhat, msg });
                    }
                    else
                    {
                        this.Invoke(showMessage, new object[] { msgWhat, msg });
                    }
                    return;
                }
                switch (msgWhat)
                {
                    case 0:
                        MessageBox.Show(msg);
                        break;
                    case 1:
                        // The flag check skips the close when the user already closed the port
                        // before this queued call ran.
                        if (mIsOpen)
                        {
                            CloseSerialPort();
                        }
                        break;
                }
            }
            catch (ObjectDisposedException)
            { }
            catch (InvalidOperationException)
            { }
        }

        /// <summary>
        /// Invoke is synchronous, so the receive thread waits until each chunk is drawn, and
        /// entries appear in read order.
        /// </summary>
        public void ShowLogcat(string strText, int flag)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    DelegateShowLogcat showLogcat = new DelegateShowLogcat(ShowLogcat);
                    this.Invoke(showLogcat, new object[] { strText, flag });
                    return;
                }
                // 超过1000行，清理一次
                if (mTextShowData.Lines.Length > 1000)
                {
                    // Clear drops the whole history, so 1001 lines become 0 before this entry is
                    // appended.
                    mTextShowData.Clear();
                }
                // Each entry is two lines, a silver timestamp and the text prefixed with "# ".
                // Each is colored by selecting the just-appended range from start to the new
                // length.
                int start = mTextShowData.TextLength;
                mTextShowData.AppendText("[ " + DateTime.Now.ToString("yyyy-MM-dd  HH:mm:ss.fff") + " ]");
                mTextShowData.Select(start, mTextShowData.TextLength - start);
                mTextShowData.SelectionColor = Color.Silver;
                mTextShowData.AppendText(Environment.NewLine);
                start = mTextShowData.TextLength;
                mTextShowData.AppendText("# " + strText);
                mTextShowData.Select(start, mTextShowData.TextLength - start);
                // Flag 1 shows red and any other value shows white; the receive thread always
                // passes 0.
                mTextShowData.SelectionColor = flag == 1 ? Color.Red : Color.White;
                mTextShowData.AppendText(Environment.NewLine);
                mTextShowData.ScrollToCaret();
            }
            catch (ObjectDisposedException)
            { }
            catch (InvalidOperationException)
            { }
        }
        #endregion

        private void SerailportAssistantForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This stops the thread and releases the port or descriptor when the window closes
            // while open. When nothing is open it only resets the controls.
            CloseSerialPort();
        }
    }
}
