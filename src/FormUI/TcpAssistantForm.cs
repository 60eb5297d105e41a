/*
 * Runs a window that connects to a reader as a TCP client, puts it into one of three modes and
 * shows the tags it reports. mBtnConnect_Click checks the typed address and port, opens the
 * socket, starts an asynchronous receive into mBufferStream, and then either sends a mode command
 * and an output-format command (modes 0 and 1) or starts RealTimeInventoryThread, which polls the
 * reader (mode 2). TCPReceiveCallback copies each received chunk and hands it to the ProtocoHelper
 * parser for mCurrentMode. ShowBeanInfo moves the parsed beans to the UI thread, where they fill
 * the list and the LED counters. mIsRunning, guarded by mLockObject, tells the thread and the
 * callback when to stop, and CloseSocket returns the form to the disconnected state.
 */
using CCWin;
using MI610ThirdEdition.Bean;
using MI610ThirdEdition.FormUI;
using MI610ThirdEdition.Util;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace MI610ThirdEdition.FormUI
{
    public partial class TcpAssistantForm : Form
    {
        /// <summary>
        /// 是否启动
        /// </summary>
        private bool mIsRunning;

        /// <summary>
        /// 锁定对象
        /// </summary>
        private object mLockObject = new object();

        /// <summary>
        /// ServerIP地址
        /// </summary>
        private string mServerIp;

        /// <summary>
        /// Server端口
        /// </summary>
        private int mServerPort;

        /// <summary>
        /// TCP服务器接收缓存区
        /// </summary>
        private byte[] mBufferStream = new byte[65536];

        /// <summary>
        /// Tcp客户端对象
        /// </summary>
        private Socket mSocketClient;

        /// <summary>
        /// 已盘存的标签总数量
        /// </summary>
        private uint mInventoriedQuality;

        /// <summary>
        /// 命令识别速度
        /// </summary>
        private uint mSpeed;

        /// <summary>
        /// 命令执行时间
        /// </summary>
        private uint mCommandDuration;

        /// <summary>
        /// 累计数据条数
        /// </summary>
        private uint mTotalTagComm;

        /// <summary>
        /// 累计运行时长
        /// </summary>
        private uint mTotalInventoryDuration;
        /// <summary>
        /// Mode sent at the last connect: 0 card reader, 1 reader, 2 transmission. It starts at -1
        /// so that the first connect always counts as a mode change and refreshes the counters.
        /// </summary>
        private int mCurrentMode = -1;
        /// <summary>
        /// Maps each EPC hex string to the list row and column that hold its read count. It is
        /// cleared whenever the list rows are cleared, so every stored row index keeps pointing at
        /// the right ListViewItem.
        /// </summary>
        private Dictionary<string, InventoryBean> mEpcMapList = new Dictionary<string, InventoryBean>();
        /// <summary>
        /// Start of the running-time total shown on mLedTotalInventoryDuration. Connect and refresh
        /// reset it, and every received chunk measures against it.
        /// </summary>
        private DateTime mInventoryTotalInventoryDurationStartDateTime;
        /// <summary>
        /// Start of the current command timing. It is set when a command is sent, and in modes 0
        /// and 1 also after each reply, so the next reply measures the gap since the previous one.
        /// </summary>
        private DateTime mInventoryCommandDurationStartDateTime;
        /// <summary>
        /// Region and channel settings taken from replies whose command byte is 121. GetFreqString
        /// reads them to turn a channel number into a frequency string.
        /// </summary>
        private FrequencyRegionBean mFrequencyRegionBean = new FrequencyRegionBean();
        /// <summary>
        /// Lets ShowLogcat call itself again through Control.Invoke when it is called from a socket
        /// or worker thread.
        /// </summary>
        private delegate void DelegateShowLogcat(string msg, int flag);
        public TcpAssistantForm()
        {
            // InitUI runs after InitializeComponent because it writes into the controls created
            // there. Setting the output-length index in InitUI also fires its SelectedIndexChanged
            // handler, which fills the start-byte list.
            InitializeComponent();
            InitUI();
        }

        /// <summary>
        /// Replaces the designer title with the software name from the resource file once the form
        /// loads.
        /// </summary>
        private void TcpAssistantForm_Load(object sender, EventArgs e)
        {
            this.Text = Properties.Resources.mStrSoftwareName;
        }

        /// <summary>
        /// Puts the localized texts on the controls, lists the local IP addresses, and fills the
        /// default port and the output-length choices 3 to 12.
        /// </summary>
        private void InitUI()
        {
            mBtnConnect.Text = MulitLanguages.BUTTON_CONNECT;
            mGroupDataLogcat.Text = MulitLanguages.GROUP_DATA_LOGCAT;
            mGroupTcpClientParameters.Text = MulitLanguages.GROUP_TCP_CLIENT_PARAMETERS;
            mGroupTcpServerParameters.Text = MulitLanguages.GROUP_TCP_SERVER_PARAMETERS;
            mGroupTcpOutputSettings.Text = MulitLanguages.GROUP_TCP_OUTPUT_SETTINGS;
            mLabIpAddress.Text = MulitLanguages.LABEL_IP_ADDRESS;
            mLabIpPort.Text = MulitLanguages.LABEL_IP_PORT;
            mLabInventoriedQuality.Text = MulitLanguages.LABEL_INVENTORIED_QUALITY;
            mLabSpeed.Text = MulitLanguages.LABEL_SPEED;
            mLabCommandDuration.Text = MulitLanguages.LABEL_COMMAND_DURATION;
            mLabTotalTagComm.Text = MulitLanguages.LABEL_TOTAL_TAG_COMMUNICATION;
            mLabTotalInventoryDuration.Text = MulitLanguages.LABEL_TOTAL_INVENTORY_DURATION;
            mLabRS485StartByte.Text = MulitLanguages.LABEL_RS485_START_BYTE;
            mRBtnCardReaderMode.Text = MulitLanguages.RBUTTON_CARD_READER_MODE;
            mRBtnReaderMode.Text = MulitLanguages.RBUTTON_READER_MODE;
            mRBtnTransmissionMode.Text = MulitLanguages.RBUTTON_TRANSMISSION_MODE;
            mLabBtnRefresh.Text = MulitLanguages.LABEL_REFRESH;
            mColAntID.Text = MulitLanguages.LIST_ANDID;
            mColReadCount.Text = MulitLanguages.LIST_READ_COUNT;
            mColFrequency.Text = MulitLanguages.LIST_FREQUENCY;
            mRBtnRS485ForwardOutput.Text = MulitLanguages.RBUTTON_RS485_FORWARD_OUTPUT;
            mRBtnRS485InvertedOutput.Text = MulitLanguages.RBUTTON_RS485_INVERTED_OUTPUT;
            mLabRS485OutputLength.Text = MulitLanguages.LABEL_OUTPUT_LENGTH;

            // 初始化本机IP地址列表
            List<string> localIPArrayList = NetWorkUtils.GetLocalIP();
            // If no local address is found, the combo box stays empty with nothing selected, and
            // the user can still type an address.
            if (localIPArrayList != null && localIPArrayList.Count > 0)
            {
                // 获取本机IP成功
                for (int i = 0; i < localIPArrayList.Count; i++)
                {
                    mComServerIP.Items.Add(localIPArrayList[i]);
                }
                mComServerIP.SelectedIndex = 0;
            }

            // Default port shown in the box; the user may overwrite it before connecting.
            mTextServerPort.Text = "27001";

            // Output lengths 3 through 12. Selecting index 0 picks 3, and the change handler then
            // offers start bytes 0 to 9.
            for (int i = 3; i <= 12; i++)
            {
                mComRS485OutputLength.Items.Add(i.ToString());
            }
            mComRS485OutputLength.SelectedIndex = 0;
        }
        #region ====按钮事件====
        /// <summary>
        /// Switches between connect and disconnect according to mIsRunning. The whole switch runs
        /// under mLockObject, so the inventory thread and the receive callback cannot see a
        /// half-finished state.
        /// </summary>
        private void mBtnConnect_Click(object sender, EventArgs e)
        {
            lock (mLockObject)
            {
                if (!mIsRunning)
                {
                    // Address and port are checked before any socket is made. A bad address shows
                    // the connect-failure message and leaves the form disconnected.
                    mServerIp = mComServerIP.Text.Trim();
                    if (!Util.Utils.IsMathIpAddress(mServerIp))
                    {
                        ShowMessage(0, MulitLanguages.MESSAGE_CONNECT_FAIL);
                        return;
                    }
                    try
                    {
                        // Text that is not a whole number fails here. A number outside the port
                        // range gets through, but IPEndPoint throws when it is built, which lands
                        // in the catch below.
                        mServerPort = Convert.ToInt32(mTextServerPort.Text.Trim());
                    }
                    catch (Exception err)
                    {
                        // 转换失败
                        ShowMessage(0, MulitLanguages.MESSAGE_CONNECT_FAIL);
                        return;
                    }
                    try
                    {
                        // CloseSocket always sets the field back to null, so after a disconnect or
                        // a failure this branch builds a new socket for the address now typed.
                        if (mSocketClient == null)
                        {
                            // 首次连接,实例化Socket
                            mSocketClient = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                            // Connect is synchronous and blocks the UI thread until it succeeds or
                            // throws. A refusal or timeout goes to the catch, which shows the
                            // message and closes the socket.
                            EndPoint remortPoint = new IPEndPoint(IPAddress.Parse(mServerIp), mServerPort);
                            mSocketClient.Connect(remortPoint);
                            // The receive is started before any command is sent, so the reply to
                            // the first command is caught. The socket is passed as state so the
                            // callback can end and restart this receive.
                            mSocketClient.BeginReceive(mBufferStream, 0, mBufferStream.Length, SocketFlags.None, TCPReceiveCallback, mSocketClient);
                        }
                        else
                        {
                            // A socket that is kept but no longer connected is sent to the catch
                            // by this throw, and the catch closes it.
                            if (mSocketClient.Connected == false)
                            {
                                throw new Exception("");
                            }
                            mSocketClient.BeginReceive(mBufferStream, 0, mBufferStream.Length, SocketFlags.None, TCPReceiveCallback, mSocketClient);
                        }
                        if (mRBtnCardReaderMode.Checked)
                        {
                            // 初始化设备为卡片模式
                            if (mCurrentMode != 0)
                            {
                                // 模式发生改变,自动刷新一次列表
                                mLabBtnRefresh_Click(null, null);
                            }
                            // The mode is stored before the command goes out, because the callback
                            // picks its parser from mCurrentMode and a reply may arrive at once.
                            mCurrentMode = 0;
                            // Mode 0 puts the reader into card-reader mode. The output-format
                            // frame follows after a 100 ms pause.
                            mSocketClient.Send(GetTcpModeCommand(0));
                            // Blocks the UI thread for 100 ms between the two frames. This keeps
                            // the mode frame and the format frame apart on the stream.
                            Thread.Sleep(100);
                            mSocketClient.Send(GetSetTcpModeOutputFormatParametersCommand());
                            // Starts the timing for the first reply. ShowBeanInfo turns the gap
                            // into mLedCommandDuration.
                            mInventoryCommandDurationStartDateTime = System.DateTime.Now;
                        }
                        else if (mRBtnReaderMode.Checked)
                        {
                            // 初始化设备为阅读器模式
                            if (mCurrentMode != 1)
                            {
                                // 模式发生改变,自动刷新一次列表
                                mLabBtnRefresh_Click(null, null);
                            }
                            mCurrentMode = 1;
                            mSocketClient.Send(GetTcpModeCommand(1));
                            Thread.Sleep(100);
                            mSocketClient.Send(GetSetTcpModeOutputFormatParametersCommand());
                            mInventoryCommandDurationStartDateTime = System.DateTime.Now;
                        }
                        else
                        {
                            // 初始化设备为透传模式
                            if (mCurrentMode != 2)
                            {
                                // 模式发生改变,自动刷新一次列表
                                mLabBtnRefresh_Click(null, null);
                            }
                            // Transmission mode sends no mode command. The thread sends its own
                            // frames in a loop.
                            mCurrentMode = 2;
                            // The thread's first mIsRunning check needs mLockObject, which this
                            // handler holds until after it sets mIsRunning to true. So a
                            // successful connect is not seen as stopped, and a failed one is.
                            Thread realTimeInventoryThread = new Thread(RealTimeInventoryThread);
                            realTimeInventoryThread.Start();
                        }
                        // The running-time clock starts only when the whole connect sequence has
                        // succeeded.
                        mInventoryTotalInventoryDurationStartDateTime = System.DateTime.Now;
                    }
                    catch (Exception err)
                    {
                        // 连接失败
                        ShowMessage(0, MulitLanguages.MESSAGE_CONNECT_FAIL);
                        CloseSocket();
                        return;
                    }
                    // Reached only when nothing above threw. The button now reads as a disconnect
                    // button and the next click takes the else branch.
                    mBtnConnect.Text = MulitLanguages.BUTTON_DISCONNECT;
                    mBtnConnect.ForeColor = System.Drawing.Color.Red;
                    mIsRunning = true;
                }
                else
                {
                    // Disconnecting clears the flag and closes the socket, so its pending receive
                    // ends and the next connect builds a new socket to the address then typed.
                    // The inventory thread exits at its next check.
                    mIsRunning = false;
                    CloseSocket();
                }
            }
        }
        /// <summary>
        /// Builds the output-format frame from three bytes: direction (0 forward, 1 inverted),
        /// output length, and start byte.
        /// </summary>
        private byte[] GetSetTcpModeOutputFormatParametersCommand()
        {
            byte[] cmdBuffer = new byte[3];
            byte[] dataStreamBuffer = new byte[255];
            int dataStreamLength = 0;
            if (mRBtnRS485ForwardOutput.Checked)
            {
                cmdBuffer[0] = 0x00;
            }
            else
            {
                cmdBuffer[0] = 0x01;
            }
            // The combo box only offers 3 to 12, so the text always fits in a byte.
            cmdBuffer[1] = Convert.ToByte(mComRS485OutputLength.Text.Trim());
            // The start-byte items are "0" up to 12 minus the length, in order, so the selected
            // index equals the shown value. For example, length 5 offers 0 to 7, and picking 7
            // gives 7 + 5 = 12.
            cmdBuffer[2] = (byte)mComRS485StartByte.SelectedIndex;
            // ProtocoHelper writes the frame into the 255-byte buffer through a ref to its first
            // element and reports the length it used in dataStreamLength.
            ProtocoHelper.UHFGetSetTCPOutputForamtCommand(255, cmdBuffer[0], cmdBuffer[1], cmdBuffer[2], ref dataStreamBuffer[0], ref dataStreamLength, dataStreamBuffer.Length);
            // Only the bytes the helper wrote are returned. The rest of the 255-byte buffer is not
            // sent.
            return Util.Utils.GetSubByteArray(dataStreamBuffer, 0, dataStreamLength);
        }

        /// <summary>
        /// Builds the frame that sets the reader's TCP mode. Only 0 and 1 are passed, from the
        /// card-reader and reader branches of connect.
        /// </summary>
        private byte[] GetTcpModeCommand(byte mode)
        {
            byte[] dataStreamBuffer = new byte[255];
            int dataStreamLength = 0;
            ProtocoHelper.UHFGetSetReaderTCPModeCommand(255, mode, ref dataStreamBuffer[0], ref dataStreamLength, dataStreamBuffer.Length);
            return Util.Utils.GetSubByteArray(dataStreamBuffer, 0, dataStreamLength);
        }
        /// <summary>
        /// 实时盘存线程
        /// </summary>
        private void RealTimeInventoryThread()
        {
            // Any send failure ends this thread through the catch below. Whether a message is
            // shown then depends on mIsRunning.
            try
            {
                int dataStreamLength = 0;
                byte[] dataStreamBuffer = new byte[128];
                // The three frames are built once before the loop into one shared 128-byte buffer.
                // Each is copied to its own array at the length the helper reports.
                ProtocoHelper.UHFGetSetWorkAntennaCommand(1, ref dataStreamBuffer[0], ref dataStreamLength, dataStreamBuffer.Length);
                byte[] get_setAntennaCmd = new byte[dataStreamLength];
                Array.Copy(dataStreamBuffer, 0, get_setAntennaCmd, 0, dataStreamLength);

                // The shared buffer is cleared before each helper call, so bytes from the previous
                // frame cannot trail into the next one.
                Array.Clear(dataStreamBuffer, 0, dataStreamBuffer.Length);
                ProtocoHelper.UHFGetRealTimeInventoryCommand(1, ref dataStreamBuffer[0], ref dataStreamLength, dataStreamBuffer.Length);
                byte[] realTimeInventoryCmd = new byte[dataStreamLength];
                Array.Copy(dataStreamBuffer, 0, realTimeInventoryCmd, 0, dataStreamLength);

                Array.Clear(dataStreamBuffer, 0, dataStreamBuffer.Length);
                ProtocoHelper.UHFGetReadFrequencyRegionCommand(1, ref dataStreamBuffer[0], ref dataStreamLength, dataStreamBuffer.Length);
                byte[] getReadRegionCmd = new byte[dataStreamLength];
                Array.Copy(dataStreamBuffer, 0, getReadRegionCmd, 0, dataStreamLength);

                // The region query is sent once, before polling starts. Its reply fills
                // mFrequencyRegionBean, which GetFreqString uses for the frequency column.
                mSocketClient.Send(getReadRegionCmd);
                // Waits 300 ms so the region reply can arrive before the first inventory result
                // needs a frequency.
                System.Threading.Thread.Sleep(300);
                // Each cycle sends the antenna frame, waits about 100 ms, sends the inventory
                // frame, and waits about 250 ms. That makes roughly 350 ms per cycle, plus the
                // time spent sending.
                while (true)
                {
                    lock (mLockObject)
                    {
                        if (!mIsRunning)
                        {
                            return;
                        }
                    }

                    mSocketClient.Send(get_setAntennaCmd); // 设置天线，开始盘存之前需要设置输出的天线
                    // The 100 ms wait is split into ten 10 ms sleeps. mIsRunning is checked at
                    // each step, so a disconnect stops the thread within about 10 ms instead of
                    // after the whole wait.
                    for (int i = 0; i < 10; i++)
                    {
                        lock (mLockObject)
                        {
                            if (!mIsRunning)
                            {
                                return;
                            }
                        }
                        System.Threading.Thread.Sleep(10); // 循环间隔
                    }
                    // The reply to this frame ends with a summary bean (epcLen 0). That summary
                    // measures the command time from the moment recorded on the next line.
                    mSocketClient.Send(realTimeInventoryCmd);
                    mInventoryCommandDurationStartDateTime = System.DateTime.Now;
                    // Twenty-five 10 ms steps give the reader about 250 ms to answer before the
                    // next antenna frame. The flag is checked at each step, as above.
                    for (int i = 0; i < 25; i++)
                    {
                        lock (mLockObject)
                        {
                            if (!mIsRunning)
                            {
                                return;
                            }
                        }
                        System.Threading.Thread.Sleep(10); // 循环间隔
                    }
                }
            }
            catch (Exception err)
            {
                lock (mLockObject)
                {
                    // A disconnect closes the socket under this thread: that is no failure.
                    if (!mIsRunning)
                    {
                        return;
                    }
                }
                // 状态已变更 发送失败
                ShowMessage(0, MulitLanguages.MESSAGE_CONNECT_FAIL);
                // After a send failure the socket is closed and the UI returns to the
                // disconnected state.
                CloseSocket();
            }
        }

        /// <summary>
        /// Every failure path and every disconnect goes through here. Code 1 of ShowMessage resets
        /// the button and clears mIsRunning on the UI thread.
        /// </summary>
        private void CloseSocket()
        {
            mSocketClient?.Close();
            mSocketClient?.Dispose();
            mSocketClient = null;
            // CloseSocket is called while mLockObject is held, from connect, disconnect and the
            // receive callback. ShowMessage may then wait on the UI thread through Invoke.
            ShowMessage(1, null);
        }

        /// <summary>
        /// Runs on a thread-pool thread each time a BeginReceive finishes. It parses one chunk,
        /// logs it, and starts the next receive, so exactly one receive is pending while connected.
        /// </summary>
        private void TCPReceiveCallback(IAsyncResult result)
        {
            try
            {
                int revLen = 0;
                // The socket comes from the async state rather than from mSocketClient. That field
                // may already be null or replaced after a disconnect.
                Socket serverSocket = (Socket)result.AsyncState;
                if (serverSocket == null)
                {
                    return;
                }
                revLen = serverSocket.EndReceive(result);
                // A zero-length read means the peer closed the connection. It goes to the failure
                // path, which closes the socket and resets the button.
                if (revLen == 0)
                {
                    // 接受了一个空数据包 连接中断
                    throw new Exception("");
                }
                // Copies only the bytes received, so the parsers never see stale bytes from the 64
                // KB shared buffer. One chunk may hold several frames or part of one; the
                // ProtocoHelper parser receives it as it is.
                byte[] dataStream = Util.Utils.GetSubByteArray(mBufferStream, 0, revLen);
                // Modes 0 and 1 use the TCP-mode parser and mode 2 the real-time parser. Any other
                // value, such as -1, only logs the bytes.
                switch (mCurrentMode)
                {
                    case 0:
                        {
                            ProcessReaderModeInventoryData(dataStream);
                        }
                        break;
                    case 1:
                        {
                            ProcessReaderModeInventoryData(dataStream);
                        }
                        break;
                    case 2:
                        {
                            ProcessReadlTimeInventoryData(dataStream);
                        }
                        break;
                }

                // Each received chunk is also written to the log pane as hex, in white.
                result.AsyncWaitHandle.Close();
                ShowLogcat(Util.Utils.ByteArrayToHexStringFormatTrim(dataStream, 0, dataStream.Length), 0);
                // After a disconnect the receive is not restarted, so the callback chain ends
                // here.
                lock (mLockObject)
                {
                    if (!mIsRunning)
                    {
                        return;
                    }
                }
                // Zeroes only the part this chunk used before the buffer is reused for the next
                // receive.
                Array.Clear(mBufferStream, 0, revLen);
                serverSocket.BeginReceive(mBufferStream, 0, mBufferStream.Length, SocketFlags.None, TCPReceiveCallback, serverSocket);
                // The running time is taken from the start set at connect or refresh. For example,
                // 2.5 s after connect the LED shows 2500.
                TimeSpan totalInventoryDuration = DateTime.Now.Subtract(mInventoryTotalInventoryDurationStartDateTime);
                UpdateTotalInventoryDuration((UInt32)(totalInventoryDuration.TotalMilliseconds));
            }
            catch (Exception err)
            {
                lock (mLockObject)
                {
                    // A disconnect closes the socket under the pending receive: that is no failure.
                    if (!mIsRunning)
                    {
                        return;
                    }
                }
                // 状态已变更 发送失败
                ShowMessage(0, MulitLanguages.MESSAGE_CONNECT_FAIL);
                CloseSocket();
            }
        }

        /// <summary>
        /// Parses a chunk received in card-reader or reader mode. The native parser fills up to
        /// 1000 TCP_MODE_INVENTORY_BEAN records in unmanaged memory, and the records are copied
        /// back as an array.
        /// </summary>
        private void ProcessReaderModeInventoryData(byte[] dataStream)
        {
            int listBufferCount = 1000;
            IntPtr listBuffer = StructUtils<TCP_MODE_INVENTORY_BEAN>.GetStructToIntPtr(listBufferCount);
            try
            {
                int beanListCount = 0;
                // The chunk goes in through a ref to its first byte plus its length. The callback
                // only calls this with a non-empty chunk, so index 0 exists.
                ProtocoHelper.UHFGetTcpModeInventoryBean(ref dataStream[0], dataStream.Length, listBuffer, ref beanListCount, listBufferCount);
                TCP_MODE_INVENTORY_BEAN[] beanList = StructUtils<TCP_MODE_INVENTORY_BEAN>.IntPtrtToStructArray(listBuffer, beanListCount);
                // Mode 0 is passed for both modes 0 and 1, because ShowBeanInfo handles them
                // alike.
                ShowBeanInfo(0, beanList);
            }
            catch (Exception err)
            {
            }
            finally
            {
                // The unmanaged list buffer is freed even when parsing throws, so the failure does
                // not leak memory.
                StructUtils<TCP_MODE_INVENTORY_BEAN>.CloseIntPtr(listBuffer);
            }
        }

        /// <summary>
        /// Parses a transmission-mode chunk into at most 100 REAL_INVENTORY_BEAN records, in the
        /// same way as the reader-mode parser above.
        /// </summary>
        private void ProcessReadlTimeInventoryData(byte[] dataStream)
        {
            int listBufferCount = 100;
            IntPtr listBuffer = StructUtils<REAL_INVENTORY_BEAN>.GetStructToIntPtr(listBufferCount);
            try
            {
                int beanListCount = 0;
                ProtocoHelper.UHFGetRealTimeInventoryBean(ref dataStream[0], dataStream.Length, listBuffer, ref beanListCount, listBufferCount);
                REAL_INVENTORY_BEAN[] beanList = StructUtils<REAL_INVENTORY_BEAN>.IntPtrtToStructArray(listBuffer, beanListCount);
                ShowBeanInfo(2, beanList);
            }
            catch (Exception err)
            {
            }
            finally
            {
                StructUtils<REAL_INVENTORY_BEAN>.CloseIntPtr(listBuffer);
            }
        }

        /// <summary>
        /// 当Tcp成功收到数据之后，在列表中处理对应的数据
        /// </summary>
        /// <param name="mode">透传模式，阅读器盘存模式还是卡片读取模式</param>
        /// <param name="objectList">解包得到的数据队列，REAL_INVENTORY_BEAN[] or TCP_MODE_INVENTORY_BEAN[]</param>
        private delegate void DelegateShowBeanInfo(int mode, object objectList);
        /// <summary>
        /// Applies parsed beans to the list and counters on the UI thread. Tags are counted per EPC
        /// string in mEpcMapList.
        /// </summary>
        private void ShowBeanInfo(int mode, object objectList)
        {
            try
            {
                // Invoke is synchronous. The receive callback waits here until the UI has applied
                // the batch, so the next receive is started only after that.
                if (InvokeRequired)
                {
                    DelegateShowBeanInfo showBeanInfo = new DelegateShowBeanInfo(ShowBeanInfo);
                    Invoke(showBeanInfo, new object[] { mode, objectList });
                }
                else
                {
                    switch (mode)
                    {
                        case 0:
                        case 1:
                            {
                                // In modes 0 and 1 the command time is the gap since the previous
                                // reply, or since the connect for the first one. The start time is
                                // then reset to now.
                                TimeSpan commandDuration = DateTime.Now.Subtract(mInventoryCommandDurationStartDateTime);
                                UpdateCommandDuration((UInt32)(commandDuration.TotalMilliseconds));
                                mInventoryCommandDurationStartDateTime = System.DateTime.Now;
                                InventoryBean beanData = null;
                                TCP_MODE_INVENTORY_BEAN[] beanList = (TCP_MODE_INVENTORY_BEAN[])objectList;
                                mListView.BeginUpdate();
                                // Once the list holds more than 1000 rows, it and the EPC map are
                                // both cleared before this batch is added. The counters keep
                                // running, and a tag seen again is added back as a new row with
                                // count 1.
                                if (mListView.Items.Count > 1000)
                                {
                                    mListView.Items.Clear();
                                    mEpcMapList.Clear();
                                }
                                for (int i = 0; i < beanList.Length; i++)
                                {
                                    TCP_MODE_INVENTORY_BEAN cardbean = beanList[i];

                                    // The hex EPC string is the key. Two reads count as the same
                                    // tag only if their hex strings match exactly.
                                    string epcStr = Utils.ByteArrayToHexStringFormatTrim(cardbean.epc, 0, cardbean.epcLen);

                                    // 更新累计数据总数
                                    UpdateTotalTagComm(1);

                                    // Every bean adds one to the total-reads LED, but only a new
                                    // EPC adds one to the tag-count LED.
                                    if (mEpcMapList.ContainsKey(epcStr))
                                    {
                                        //重复标签,更新重复次数  
                                        beanData = mEpcMapList[epcStr];
                                        beanData.totalReadCount++;
                                        // The stored row and column point at the read-count cell.
                                        // Only that cell is rewritten for a repeated tag.
                                        mListView.Items[beanData.row].SubItems[beanData.col].Text = beanData.totalReadCount.ToString();
                                        mListView.EndUpdate();
                                    }
                                    else
                                    {
                                        //没有的标签数据，插入，更新盘存质量
                                        int curRows = mListView.Items.Count;
                                        // Builds a new row: number, PC (blank here), EPC, "1",
                                        // RSSI (blank here), and the read count at subitem 5.
                                        beanData = new InventoryBean();
                                        ListViewItem dtlistViewItem = new ListViewItem();
                                        dtlistViewItem.Text = (curRows + 1).ToString();
                                        // Stores the zero-based index the row will have once
                                        // appended. Rows are only appended or all cleared, so the
                                        // index stays valid.
                                        beanData.row = curRows;

                                        // PC Hex格式
                                        string temp = "";
                                        dtlistViewItem.SubItems.Add(temp);

                                        // EPC Hex格式
                                        temp = Utils.ByteArrayToHexStringFormatTrim(cardbean.epc, 0, cardbean.epcLen);
                                        dtlistViewItem.SubItems.Add(temp);

                                        // Cnt 次数
                                        temp = "1";
                                        dtlistViewItem.SubItems.Add(temp);

                                        // RSSI 信号指数
                                        temp = "";
                                        dtlistViewItem.SubItems.Add(temp);

                                        beanData.totalReadCount = 1;
                                        // Column 5 is the sixth subitem, under the read-count
                                        // header. Repeats update this cell.
                                        beanData.col = 5;

                                        // 缓存标签数据
                                        mEpcMapList.Add(epcStr, beanData);
                                        temp = beanData.totalReadCount.ToString();
                                        dtlistViewItem.SubItems.Add(temp);
                                        mListView.Items.Add(dtlistViewItem);
                                        // Scrolls the newest row into view as tags arrive.
                                        mListView.Items[mListView.Items.Count - 1].EnsureVisible();

                                        // 生成一个新标签
                                        UpdateInventoriedQuality(1);
                                    }

                                }
                                mListView.EndUpdate();
                            }
                            break;
                        case 2:
                            {
                                REAL_INVENTORY_BEAN[] beanList = (REAL_INVENTORY_BEAN[])objectList;
                                mListView.BeginUpdate();
                                for (int i = 0; i < beanList.Length; i++)
                                {
                                    REAL_INVENTORY_BEAN cardbean = beanList[i];
                                    // Beans with command byte 121 carry region settings, not a
                                    // tag. Their fields are copied into mFrequencyRegionBean and
                                    // no row is added.
                                    if (cardbean.command == 121)
                                    {
                                        // The region fields start at offset 4 of the bean's data
                                        // stream.
                                        int index = 4;
                                        // Replies longer than 9 bytes are read as the user-defined
                                        // layout, and shorter ones as a start/end pair.
                                        if (cardbean.dataBufferStreamLength > 9)
                                        {
                                            mFrequencyRegionBean.btRegion = cardbean.dataBufferStream[index];
                                            mFrequencyRegionBean.btUserDefineFrequencyInterval = cardbean.dataBufferStream[index + 1];
                                            mFrequencyRegionBean.btUserDefineChannelQuantity = cardbean.dataBufferStream[index + 2];
                                            // The start value is three bytes, most significant
                                            // first. For example, 0x0E, 0x0A, 0x85 gives 14*65536
                                            // + 10*256 + 133 = 920197.
                                            mFrequencyRegionBean.nUserDefineStartFrequency = cardbean.dataBufferStream[index + 3] * 256 * 256 + cardbean.dataBufferStream[index + 4] * 256 + cardbean.dataBufferStream[index + 5];
                                        }
                                        else
                                        {
                                            // In the short layout only the region and the start
                                            // and end channel bytes are stored. The user-defined
                                            // fields keep their earlier values.
                                            mFrequencyRegionBean.btRegion = cardbean.dataBufferStream[index];
                                            mFrequencyRegionBean.btFrequencyStart = cardbean.dataBufferStream[index + 1];
                                            mFrequencyRegionBean.btFrequencyEnd = cardbean.dataBufferStream[index + 2];
                                        }
                                        continue;
                                    }
                                    // 0 code,error        1 success
                                    if (cardbean.isValidInvetoryBean == 0)
                                    {
                                        // Beans that the parser marks as not valid are skipped
                                        // without counting them.
                                        continue;
                                    }
                                    // A bean with no EPC is the summary at the end of an inventory
                                    // round. It carries the read rate and closes the command
                                    // timing.
                                    if (cardbean.epcLen == 0)
                                    {
                                        // 本条数据中没有epcLen,表示读取到的标签不足1个标签，可以在这里处理本条数据
                                        UInt32 read_rate = cardbean.readRate[0];
                                        // The read rate is two bytes, most significant first. For
                                        // example, 0x01, 0x2C gives 1*256 + 44 = 300.
                                        read_rate <<= 8;
                                        read_rate += cardbean.readRate[1];

                                        UpdateSpeed(read_rate);

                                        // 锁定总的盘存时间
                                        TimeSpan readCommandDurationSpan = System.DateTime.Now.Subtract(mInventoryCommandDurationStartDateTime);
                                        // Measured from the moment the thread sent the inventory
                                        // frame, so the LED shows how long that round took to
                                        // answer.
                                        UpdateCommandDuration((UInt32)(readCommandDurationSpan.TotalMilliseconds));
                                    }
                                    else
                                    {
                                        // A tag bean follows the same EPC-map logic as modes 0 and
                                        // 1, but it also fills PC, antenna, RSSI and frequency.
                                        string epcStr = Utils.ByteArrayToHexStringFormatTrim(cardbean.epc, 0, cardbean.epcLen);
                                        int curRows = mListView.Items.Count;
                                        InventoryBean beanData = null;
                                        // 更新累计数据总数
                                        UpdateTotalTagComm(1);
                                        if (mEpcMapList.ContainsKey(epcStr))
                                        {
                                            //重复标签,更新重复次数  
                                            beanData = mEpcMapList[epcStr];
                                            beanData.totalReadCount++;
                                            mListView.Items[beanData.row].SubItems[beanData.col].Text = beanData.totalReadCount.ToString();
                                            mListView.EndUpdate();
                                        }
                                        else
                                        {
                                            //没有的标签数据，插入，更新盘存质量

                                            beanData = new InventoryBean();
                                            ListViewItem dtlistViewItem = new ListViewItem();
                                            dtlistViewItem.Text = (curRows + 1).ToString();
                                            // 缓存行坐标
                                            beanData.row = curRows;

                                            // PC Hex格式
                                            string temp = Utils.ByteArrayToHexStringFormatTrim(cardbean.pc, 0, cardbean.pc.Length);
                                            dtlistViewItem.SubItems.Add(temp);

                                            // EPC Hex格式
                                            temp = Utils.ByteArrayToHexStringFormatTrim(cardbean.epc, 0, cardbean.epcLen);
                                            dtlistViewItem.SubItems.Add(temp);

                                            // 天线号
                                            int antId = (cardbean.freqAnt & 3) + 1;
                                            temp = antId.ToString();
                                            // The low two bits of freqAnt give the antenna, shown
                                            // as 1 to 4. For example, freqAnt 29 (binary 11101)
                                            // gives 29 & 3 = 1, so antenna 2.
                                            dtlistViewItem.SubItems.Add(temp);

                                            // RSSI 信号指数
                                            temp = FormatRssi(cardbean.rssi);
                                            dtlistViewItem.SubItems.Add(temp);

                                            beanData.totalReadCount = 1;
                                            beanData.col = 5;

                                            // 缓存标签数据
                                            mEpcMapList.Add(epcStr, beanData);
                                            temp = beanData.totalReadCount.ToString();
                                            dtlistViewItem.SubItems.Add(temp);

                                            // 计算载波频率
                                            temp = GetFreqString(cardbean.freqAnt >> 2);
                                            // The upper bits, freqAnt >> 2, are the channel
                                            // number. For freqAnt 29 that is 7, which in the fixed
                                            // table gives 902.00.
                                            dtlistViewItem.SubItems.Add(temp);

                                            mListView.Items.Add(dtlistViewItem);
                                            mListView.Items[mListView.Items.Count - 1].EnsureVisible();
                                            // 累计盘存质量
                                            UpdateInventoriedQuality(1);
                                        }
                                    }
                                }
                                // Here the 1000-row limit is checked after the batch, so the list
                                // may briefly go past 1000 rows by up to one batch.
                                if (mListView.Items.Count > 1000)
                                {
                                    mListView.Items.Clear();
                                    mEpcMapList.Clear();
                                }
                                mListView.EndUpdate();
                            }
                            break;
                    }
                }
            }
            catch (Exception err)
            { }

        }

        /// <summary>
        /// Turns a channel number into a frequency string. With region 4 it uses the user-defined
        /// start and step; otherwise it uses a fixed table in half-steps from two base values.
        /// </summary>
        private string GetFreqString(int btFreq)
        {
            // Region 4 reads the fields stored from the long region reply. Until a region reply
            // arrives, btRegion keeps the default value of FrequencyRegionBean.
            if (this.mFrequencyRegionBean.btRegion == 4)
            {
                // Channel times step times 10, computed in integers, then scaled by 1/1000
                // together with the start. For example, start 915000, step 50 and channel 3 give
                // 915 + 1500/1000 = "916.500".
                float frequency = btFreq * mFrequencyRegionBean.btUserDefineFrequencyInterval * 10;
                float frequency2 = mFrequencyRegionBean.nUserDefineStartFrequency / 1000.0f + frequency / 1000.0f;
                return frequency2.ToString("0.000");
            }
            // Channels 0 to 6 count up from 865.00 in 0.5 steps, so channel 3 gives "866.50".
            if (btFreq < 0x07)
            {
                float v1 = 865.00f + btFreq * 0.5f;
                return v1.ToString("0.00");
            }
            else
            {
                // Channels 7 and above restart at 902.00. For example, channel 10 gives 902 + 3 *
                // 0.5 = "903.50".
                float v2 = 902.00f + (btFreq - 0x07) * 0.5f;
                return v2.ToString("0.00");
            }
        }

        /// <summary>
        /// Subtracts 129 from the raw value and adds the unit. For example, 98 becomes "-31dBm" and
        /// 129 becomes "0dBm".
        /// </summary>
        private string FormatRssi(int rssi)
        {
            return (rssi - 129).ToString() + "dBm";
        }

        /// <summary>
        /// 显示TCP操作相关信息
        /// </summary>
        /// <param name="msgWhat">0 弹出消息框, 1 恢复连接按钮状态, 2~6 更新对应的统计显示</param>
        /// <param name="msg">显示的信息</param>
        private delegate void DelegateShowMessage(int msgWhat, object msg);
        /// <summary>
        /// Carries status changes from any thread to the UI: 0 shows a message box, 1 resets the
        /// connect button, and 2 to 6 write a value to one LED each. Exceptions here are swallowed.
        /// </summary>
        private void ShowMessage(int msgWhat, object msg)
        {
            try
            {
                // Marshals to the UI thread with a synchronous Invoke, so the caller waits, and
                // may hold mLockObject, until the UI thread has run this.
                if (this.InvokeRequired)
                {
                    DelegateShowMessage showMessage = new DelegateShowMessage(ShowMessage);
                    this.Invoke(showMessage, new object[] { msgWhat, msg });
                }
                else
                {
                    switch (msgWhat)
                    {
                        case 0:
                            MessageBox.Show((string)msg);
                            break;
                        // Code 1 is how CloseSocket returns the form to the disconnected state. It
                        // also clears mIsRunning, so the next click connects again.
                        case 1:
                            mBtnConnect.Text = MulitLanguages.BUTTON_CONNECT;
                            mBtnConnect.ForeColor = System.Drawing.Color.Black;
                            // This write is made on the UI thread without taking mLockObject.
                            mIsRunning = false;
                            break;
                        case 2:
                            mLedInventoriedQuality.Text = msg.ToString();
                            break;
                        case 3:
                            mLedTotalTagComm.Text = msg.ToString();
                            break;
                        case 4:
                            mLedSpeed.Text = msg.ToString();
                            break;
                        case 5:
                            mLedCommandDuration.Text = msg.ToString();
                            break;
                        case 6:
                            mLedTotalInventoryDuration.Text = msg.ToString();
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception err)
            {
            }

        }
        /// <summary>
        /// Appends a timestamp line in silver and then a "# " line with the text, red when flag is
        /// 1 and white otherwise. Any thread may call it.
        /// </summary>
        public void ShowLogcat(string strText, int flag)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    DelegateShowLogcat showLogcat = new DelegateShowLogcat(ShowLogcat);
                    this.Invoke(showLogcat, new object[] { strText, flag });
                }
                else
                {
                    // The log is wiped at more than 1000 lines. It does not keep a rolling tail.
                    string temp = "";

                    // 超过1000行，清理一次
                    if (mTextShowData.Lines.Length > 1000)
                    {
                        mTextShowData.Clear();
                    }
                    // Each piece is appended, then selected from its start offset to the end, so
                    // the following SelectionColor colors only that piece.
                    int start = mTextShowData.TextLength;
                    temp = "[ " + System.DateTime.Now.ToString("yyyy-MM-dd  HH:mm:ss.fff") + " ]";
                    mTextShowData.AppendText(temp);
                    mTextShowData.Select(start, mTextShowData.TextLength - start);
                    mTextShowData.ScrollToCaret();
                    // Colors the selected timestamp. Later appends go after it and do not change
                    // this color.
                    mTextShowData.SelectionColor = Color.Silver;
                    mTextShowData.AppendText(System.Environment.NewLine);
                    start = mTextShowData.TextLength;
                    mTextShowData.AppendText("# " + strText);
                    mTextShowData.Select(start, mTextShowData.TextLength - start);
                    mTextShowData.ScrollToCaret();
                    // Every call in this form passes flag 0, so received data shows in white.
                    if (flag == 1)
                    {
                        mTextShowData.SelectionColor = Color.Red;
                    }
                    else
                    {
                        mTextShowData.SelectionColor = Color.White;
                    }
                    mTextShowData.AppendText(System.Environment.NewLine);
                }
            }
            catch (ObjectDisposedException)
            { }
        }
        #endregion
        #region ====界面数据刷新====
        /// <summary>
        /// Adds to the tag count and pushes it to its LED. When the sum reaches 0xFFFFFFFF it is
        /// reset to 0 instead of being shown. For example, 0xFFFFFFFE + 1 becomes 0.
        /// </summary>
        private void UpdateInventoriedQuality(UInt32 val)
        {
            mInventoriedQuality += val;
            // The reset is done only when the sum is exactly 0xFFFFFFFF. Adding 0, as refresh
            // does, only redisplays the value.
            if (mInventoriedQuality == 0xFFFFFFFF)
            {
                mInventoriedQuality = 0;
            }
            ShowMessage(2, mInventoriedQuality.ToString());
        }
        private void UpdateTotalTagComm(UInt32 val)
        {
            mTotalTagComm += val;
            if (mTotalTagComm == 0xFFFFFFFF)
            {
                mTotalTagComm = 0;
            }
            ShowMessage(3, mTotalTagComm.ToString());
        }
        /// <summary>
        /// Speed and the two durations overwrite the value rather than adding to it. They use the
        /// same 0xFFFFFFFF reset before the value is shown.
        /// </summary>
        private void UpdateSpeed(UInt32 val)
        {
            mSpeed = val;
            if (mSpeed == 0xFFFFFFFF)
            {
                mSpeed = 0;
            }
            ShowMessage(4, mSpeed.ToString());
        }
        private void UpdateCommandDuration(UInt32 val)
        {
            mCommandDuration = val;
            if (mCommandDuration == 0xFFFFFFFF)
            {
                mCommandDuration = 0;
            }
            ShowMessage(5, mCommandDuration.ToString());
        }
        /// <summary>
        /// Called from the receive callback thread. ShowMessage moves the LED update onto the UI
        /// thread.
        /// </summary>
        private void UpdateTotalInventoryDuration(UInt32 val)
        {
            mTotalInventoryDuration = val;
            if (mTotalInventoryDuration == 0xFFFFFFFF)
            {
                mTotalInventoryDuration = 0;
            }
            ShowMessage(6, mTotalInventoryDuration.ToString());
        }
        #endregion
        private void mRBtnCardReaderMode_Click(object sender, EventArgs e)
        {
        }

        private void mRBtnReaderMode_Click(object sender, EventArgs e)
        {
        }

        private void TcpAssistantForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The flag is cleared under the lock, then the 100 ms sleep gives the inventory
            // thread, which checks every 10 ms, time to return before the socket is closed.
            lock (mLockObject)
            {
                mIsRunning = false;
            }
            Thread.Sleep(100);
            CloseSocket();
        }

        /// <summary>
        /// Resets every counter, the list and the EPC map, and restarts the running-time clock.
        /// Connect calls it with null arguments when the mode changes.
        /// </summary>
        private void mLabBtnRefresh_Click(object sender, EventArgs e)
        {
            // The connect handler already holds mLockObject when it calls this. C# locks are
            // re-entrant on the same thread, so the nested lock does not block.
            lock (mLockObject)
            {
                // 已盘存的标签总数量
                mInventoriedQuality = 0;
                // 命令识别速度
                mSpeed = 0;
                // 命令执行时间
                mCommandDuration = 0;
                // 累计数据条数
                mTotalTagComm = 0;
                // 累计运行时长
                mTotalInventoryDuration = 0;
                // The list and mEpcMapList are cleared in the same locked block, so no stored row
                // index survives without its row.
                mListView.Items.Clear();
                // Adding zero to the counters that were just zeroed pushes 0 to each LED through
                // ShowMessage.
                UpdateInventoriedQuality(0);
                UpdateSpeed(0);
                UpdateCommandDuration(0);
                UpdateTotalTagComm(0);
                UpdateTotalInventoryDuration(0);

                //开始重新计数，启动总时差计算
                mInventoryTotalInventoryDurationStartDateTime = System.DateTime.Now;
                // The command-duration start is left as it is. Only the running-time clock
                // restarts here.
                mEpcMapList.Clear();
            }
        }

        /// <summary>
        /// Rebuilds the start-byte choices so that start + length never exceeds 12. For example,
        /// length 12 leaves only start 0, and length 3 allows 0 to 9.
        /// </summary>
        private void mComRS485OutputLength_SelectedIndexChanged(object sender, EventArgs e)
        {
            mComRS485StartByte.Items.Clear();
            // The items are the numbers 3 to 12, so this parse always succeeds.
            int outLen = Convert.ToInt32(mComRS485OutputLength.Text.Trim());
            for (int i = 0; i <= 12 - outLen; i++)
            {
                mComRS485StartByte.Items.Add(i.ToString());
            }
            // After each length change the start byte goes back to 0, so the index read later when
            // building the command is never -1.
            mComRS485StartByte.SelectedIndex = 0;
        }

        /// <summary>
        /// Double-clicking the log pane clears it.
        /// </summary>
        private void mTextShowData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            mTextShowData.Clear();
        }
    }
}
