using System;
using System.Drawing;
using System.IO.Ports;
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
            SerialPort port = null;
            try
            {
                port = new SerialPort(mComPortName.Text.Trim(), Convert.ToInt32(mComBaudrate.Text));
                port.ReadTimeout = 100;
                port.Open();
            }
            catch (Exception)
            {
                if (port != null)
                {
                    port.Dispose();
                }
                ShowMessage(0, MulitLanguages.MESSAGE_OPEN_SERIALPORT_FAILED);
                return;
            }
            mSerialPort = port;
            mIsOpen = true;
            mReceiveThread = new Thread(() => ReceiveThread(port));
            mReceiveThread.IsBackground = true;
            mReceiveThread.Start();
            mBtnOpenSerialport.Text = MulitLanguages.BUTTON_CLOSE_SERIALPORT;
            mComPortName.Enabled = false;
            mComBaudrate.Enabled = false;
            ShowMessage(0, MulitLanguages.MESSAGE_OPEN_SERIALPORT_SUCCESS);
        }

        private void CloseSerialPort()
        {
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
                    mSerialPort.Close();
                }
                catch (Exception)
                { }
                mSerialPort = null;
            }
            mBtnOpenSerialport.Text = MulitLanguages.BUTTON_OPEN_SERIALPORT;
            mComPortName.Enabled = true;
            mComBaudrate.Enabled = true;
        }

        /// <summary>
        /// 接收线程：串口打开期间轮询，收到数据即显示
        /// </summary>
        private void ReceiveThread(SerialPort port)
        {
            while (mIsOpen && port == mSerialPort)
            {
                try
                {
                    int count = port.BytesToRead;
                    if (count <= 0)
                    {
                        Thread.Sleep(20);
                        continue;
                    }
                    byte[] data = new byte[count];
                    int length = port.Read(data, 0, count);
                    if (length > 0)
                    {
                        ShowLogcat(Util.Utils.ByteArrayToHexStringFormatTrim(data, 0, length), 0);
                    }
                }
                catch (TimeoutException)
                { }
                catch (Exception)
                {
                    // 串口异常(设备被拔出等)：在界面线程关闭串口后退出
                    if (mIsOpen && port == mSerialPort)
                    {
                        ShowMessage(1, null);
                    }
                    break;
                }
            }
        }
        #endregion

        #region ====界面显示====
        /// <summary>
        /// 0: 弹出消息框；1: 关闭串口(接收线程异常时使用，异步执行)
        /// </summary>
        private void ShowMessage(int msgWhat, string msg)
        {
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
                    mTextShowData.Clear();
                }
                int start = mTextShowData.TextLength;
                mTextShowData.AppendText("[ " + DateTime.Now.ToString("yyyy-MM-dd  HH:mm:ss.fff") + " ]");
                mTextShowData.Select(start, mTextShowData.TextLength - start);
                mTextShowData.SelectionColor = Color.Silver;
                mTextShowData.AppendText(Environment.NewLine);
                start = mTextShowData.TextLength;
                mTextShowData.AppendText("# " + strText);
                mTextShowData.Select(start, mTextShowData.TextLength - start);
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
            CloseSerialPort();
        }
    }
}
