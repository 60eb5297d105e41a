using CCWin.SkinClass;
namespace MI610ThirdEdition.FormUI
{
    partial class TcpAssistantForm
    {
        /// <summary>
        /// 设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TcpAssistantForm));
            this.mGroupDataLogcat = new CCWin.SkinControl.SkinGroupBox();
            this.mTextShowData = new System.Windows.Forms.RichTextBox();
            this.mGroupTcpServerParameters = new CCWin.SkinControl.SkinGroupBox();
            this.mLabIpPort = new System.Windows.Forms.Label();
            this.mLabIpAddress = new System.Windows.Forms.Label();
            this.mTextServerPort = new System.Windows.Forms.TextBox();
            this.mComServerIP = new System.Windows.Forms.ComboBox();
            this.mGroupTcpClientParameters = new CCWin.SkinControl.SkinGroupBox();
            this.mRBtnTransmissionMode = new System.Windows.Forms.RadioButton();
            this.mGroupTcpOutputSettings = new CCWin.SkinControl.SkinGroupBox();
            this.mComRS485StartByte = new System.Windows.Forms.ComboBox();
            this.mLabRS485StartByte = new System.Windows.Forms.Label();
            this.mComRS485OutputLength = new System.Windows.Forms.ComboBox();
            this.mLabRS485OutputLength = new System.Windows.Forms.Label();
            this.mRBtnRS485ForwardOutput = new System.Windows.Forms.RadioButton();
            this.mRBtnRS485InvertedOutput = new System.Windows.Forms.RadioButton();
            this.mRBtnReaderMode = new System.Windows.Forms.RadioButton();
            this.mRBtnCardReaderMode = new System.Windows.Forms.RadioButton();
            this.mBtnConnect = new CCWin.SkinControl.SkinButton();
            this.mPanelStatistics = new CCWin.SkinControl.SkinPanel();
            this.mLabBtnRefresh = new System.Windows.Forms.Label();
            this.mLedTotalTagComm = new LxControl.LxLedControl();
            this.mLedTotalInventoryDuration = new LxControl.LxLedControl();
            this.mLedSpeed = new LxControl.LxLedControl();
            this.mLedCommandDuration = new LxControl.LxLedControl();
            this.mLabTotalInventoryDuration = new System.Windows.Forms.Label();
            this.mLabSpeed = new System.Windows.Forms.Label();
            this.mLabCommandDuration = new System.Windows.Forms.Label();
            this.mLabTotalTagComm = new System.Windows.Forms.Label();
            this.mLabInventoriedQuality = new System.Windows.Forms.Label();
            this.mLedInventoriedQuality = new LxControl.LxLedControl();
            this.mListView = new MI610ThirdEdition.DoubleBufferListView();
            this.mColNo = new System.Windows.Forms.ColumnHeader();
            this.mColPc = new System.Windows.Forms.ColumnHeader();
            this.mColEpc = new System.Windows.Forms.ColumnHeader();
            this.mColAntID = new System.Windows.Forms.ColumnHeader();
            this.mColRssi = new System.Windows.Forms.ColumnHeader();
            this.mColReadCount = new System.Windows.Forms.ColumnHeader();
            this.mColFrequency = new System.Windows.Forms.ColumnHeader();
            this.mGroupDataLogcat.SuspendLayout();
            this.mGroupTcpServerParameters.SuspendLayout();
            this.mGroupTcpClientParameters.SuspendLayout();
            this.mGroupTcpOutputSettings.SuspendLayout();
            this.mPanelStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mLedTotalTagComm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLedTotalInventoryDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLedSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLedCommandDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLedInventoriedQuality)).BeginInit();
            this.SuspendLayout();
            // 
            // mGroupDataLogcat
            // 
            this.mGroupDataLogcat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mGroupDataLogcat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupDataLogcat.BorderColor = System.Drawing.Color.Gainsboro;
            this.mGroupDataLogcat.Controls.Add(this.mTextShowData);
            this.mGroupDataLogcat.ForeColor = System.Drawing.Color.White;
            this.mGroupDataLogcat.Location = new System.Drawing.Point(4, 556);
            this.mGroupDataLogcat.Name = "mGroupDataLogcat";
            this.mGroupDataLogcat.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupDataLogcat.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupDataLogcat.Size = new System.Drawing.Size(1026, 132);
            this.mGroupDataLogcat.TabIndex = 2;
            this.mGroupDataLogcat.TabStop = false;
            this.mGroupDataLogcat.Text = "Data logcat";
            this.mGroupDataLogcat.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupDataLogcat.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupDataLogcat.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mTextShowData
            // 
            this.mTextShowData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mTextShowData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mTextShowData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mTextShowData.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.mTextShowData.ForeColor = System.Drawing.Color.Silver;
            this.mTextShowData.Location = new System.Drawing.Point(8, 22);
            this.mTextShowData.Name = "mTextShowData";
            this.mTextShowData.ReadOnly = true;
            this.mTextShowData.Size = new System.Drawing.Size(1012, 106);
            this.mTextShowData.TabIndex = 0;
            this.mTextShowData.Text = "";
            this.mTextShowData.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.mTextShowData_MouseDoubleClick);
            // 
            // mGroupTcpServerParameters
            // 
            this.mGroupTcpServerParameters.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupTcpServerParameters.BorderColor = System.Drawing.Color.Gainsboro;
            this.mGroupTcpServerParameters.Controls.Add(this.mLabIpPort);
            this.mGroupTcpServerParameters.Controls.Add(this.mLabIpAddress);
            this.mGroupTcpServerParameters.Controls.Add(this.mTextServerPort);
            this.mGroupTcpServerParameters.Controls.Add(this.mComServerIP);
            this.mGroupTcpServerParameters.ForeColor = System.Drawing.Color.White;
            this.mGroupTcpServerParameters.Location = new System.Drawing.Point(20, 8);
            this.mGroupTcpServerParameters.Name = "mGroupTcpServerParameters";
            this.mGroupTcpServerParameters.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupTcpServerParameters.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupTcpServerParameters.Size = new System.Drawing.Size(278, 138);
            this.mGroupTcpServerParameters.TabIndex = 13;
            this.mGroupTcpServerParameters.TabStop = false;
            this.mGroupTcpServerParameters.Text = "Reader IP Parameters";
            this.mGroupTcpServerParameters.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupTcpServerParameters.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupTcpServerParameters.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mLabIpPort
            // 
            this.mLabIpPort.Location = new System.Drawing.Point(22, 83);
            this.mLabIpPort.Name = "mLabIpPort";
            this.mLabIpPort.Size = new System.Drawing.Size(49, 17);
            this.mLabIpPort.TabIndex = 2;
            this.mLabIpPort.Text = "Port";
            this.mLabIpPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mLabIpAddress
            // 
            this.mLabIpAddress.Location = new System.Drawing.Point(22, 40);
            this.mLabIpAddress.Name = "mLabIpAddress";
            this.mLabIpAddress.Size = new System.Drawing.Size(49, 17);
            this.mLabIpAddress.TabIndex = 2;
            this.mLabIpAddress.Text = "IP";
            this.mLabIpAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mTextServerPort
            // 
            this.mTextServerPort.Location = new System.Drawing.Point(75, 80);
            this.mTextServerPort.Name = "mTextServerPort";
            this.mTextServerPort.Size = new System.Drawing.Size(168, 23);
            this.mTextServerPort.TabIndex = 1;
            // 
            // mComServerIP
            // 
            this.mComServerIP.FormattingEnabled = true;
            this.mComServerIP.Location = new System.Drawing.Point(75, 37);
            this.mComServerIP.Name = "mComServerIP";
            this.mComServerIP.Size = new System.Drawing.Size(168, 25);
            this.mComServerIP.TabIndex = 0;
            // 
            // mGroupTcpClientParameters
            // 
            this.mGroupTcpClientParameters.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupTcpClientParameters.BorderColor = System.Drawing.Color.Gainsboro;
            this.mGroupTcpClientParameters.Controls.Add(this.mRBtnTransmissionMode);
            this.mGroupTcpClientParameters.Controls.Add(this.mGroupTcpOutputSettings);
            this.mGroupTcpClientParameters.Controls.Add(this.mRBtnReaderMode);
            this.mGroupTcpClientParameters.Controls.Add(this.mRBtnCardReaderMode);
            this.mGroupTcpClientParameters.Controls.Add(this.mBtnConnect);
            this.mGroupTcpClientParameters.ForeColor = System.Drawing.Color.White;
            this.mGroupTcpClientParameters.Location = new System.Drawing.Point(317, 4);
            this.mGroupTcpClientParameters.Name = "mGroupTcpClientParameters";
            this.mGroupTcpClientParameters.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupTcpClientParameters.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupTcpClientParameters.Size = new System.Drawing.Size(707, 144);
            this.mGroupTcpClientParameters.TabIndex = 13;
            this.mGroupTcpClientParameters.TabStop = false;
            this.mGroupTcpClientParameters.Text = "Reader Parameters";
            this.mGroupTcpClientParameters.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupTcpClientParameters.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupTcpClientParameters.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mRBtnTransmissionMode
            // 
            this.mRBtnTransmissionMode.AutoSize = true;
            this.mRBtnTransmissionMode.Location = new System.Drawing.Point(527, 19);
            this.mRBtnTransmissionMode.Name = "mRBtnTransmissionMode";
            this.mRBtnTransmissionMode.Size = new System.Drawing.Size(141, 21);
            this.mRBtnTransmissionMode.TabIndex = 12;
            this.mRBtnTransmissionMode.TabStop = true;
            this.mRBtnTransmissionMode.Text = "Transmission Mode";
            this.mRBtnTransmissionMode.UseVisualStyleBackColor = true;
            // 
            // mGroupTcpOutputSettings
            // 
            this.mGroupTcpOutputSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupTcpOutputSettings.BorderColor = System.Drawing.Color.Gainsboro;
            this.mGroupTcpOutputSettings.Controls.Add(this.mComRS485StartByte);
            this.mGroupTcpOutputSettings.Controls.Add(this.mLabRS485StartByte);
            this.mGroupTcpOutputSettings.Controls.Add(this.mComRS485OutputLength);
            this.mGroupTcpOutputSettings.Controls.Add(this.mLabRS485OutputLength);
            this.mGroupTcpOutputSettings.Controls.Add(this.mRBtnRS485ForwardOutput);
            this.mGroupTcpOutputSettings.Controls.Add(this.mRBtnRS485InvertedOutput);
            this.mGroupTcpOutputSettings.ForeColor = System.Drawing.Color.White;
            this.mGroupTcpOutputSettings.Location = new System.Drawing.Point(181, 46);
            this.mGroupTcpOutputSettings.Name = "mGroupTcpOutputSettings";
            this.mGroupTcpOutputSettings.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupTcpOutputSettings.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupTcpOutputSettings.Size = new System.Drawing.Size(488, 92);
            this.mGroupTcpOutputSettings.TabIndex = 11;
            this.mGroupTcpOutputSettings.TabStop = false;
            this.mGroupTcpOutputSettings.Text = "TCP Output Settings";
            this.mGroupTcpOutputSettings.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupTcpOutputSettings.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupTcpOutputSettings.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mComRS485StartByte
            // 
            this.mComRS485StartByte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComRS485StartByte.FormattingEnabled = true;
            this.mComRS485StartByte.Location = new System.Drawing.Point(333, 55);
            this.mComRS485StartByte.Name = "mComRS485StartByte";
            this.mComRS485StartByte.Size = new System.Drawing.Size(90, 25);
            this.mComRS485StartByte.TabIndex = 3;
            // 
            // mLabRS485StartByte
            // 
            this.mLabRS485StartByte.Location = new System.Drawing.Point(247, 58);
            this.mLabRS485StartByte.Name = "mLabRS485StartByte";
            this.mLabRS485StartByte.Size = new System.Drawing.Size(83, 17);
            this.mLabRS485StartByte.TabIndex = 2;
            this.mLabRS485StartByte.Text = "Start Bytes";
            this.mLabRS485StartByte.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mComRS485OutputLength
            // 
            this.mComRS485OutputLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComRS485OutputLength.FormattingEnabled = true;
            this.mComRS485OutputLength.Location = new System.Drawing.Point(126, 55);
            this.mComRS485OutputLength.Name = "mComRS485OutputLength";
            this.mComRS485OutputLength.Size = new System.Drawing.Size(90, 25);
            this.mComRS485OutputLength.TabIndex = 1;
            this.mComRS485OutputLength.SelectedIndexChanged += new System.EventHandler(this.mComRS485OutputLength_SelectedIndexChanged);
            // 
            // mLabRS485OutputLength
            // 
            this.mLabRS485OutputLength.Location = new System.Drawing.Point(19, 58);
            this.mLabRS485OutputLength.Name = "mLabRS485OutputLength";
            this.mLabRS485OutputLength.Size = new System.Drawing.Size(102, 17);
            this.mLabRS485OutputLength.TabIndex = 0;
            this.mLabRS485OutputLength.Text = "Output Length";
            this.mLabRS485OutputLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mRBtnRS485ForwardOutput
            // 
            this.mRBtnRS485ForwardOutput.AutoSize = true;
            this.mRBtnRS485ForwardOutput.Checked = true;
            this.mRBtnRS485ForwardOutput.Location = new System.Drawing.Point(88, 25);
            this.mRBtnRS485ForwardOutput.Name = "mRBtnRS485ForwardOutput";
            this.mRBtnRS485ForwardOutput.Size = new System.Drawing.Size(118, 21);
            this.mRBtnRS485ForwardOutput.TabIndex = 0;
            this.mRBtnRS485ForwardOutput.TabStop = true;
            this.mRBtnRS485ForwardOutput.Text = "Forward Output";
            this.mRBtnRS485ForwardOutput.UseVisualStyleBackColor = true;
            // 
            // mRBtnRS485InvertedOutput
            // 
            this.mRBtnRS485InvertedOutput.AutoSize = true;
            this.mRBtnRS485InvertedOutput.Location = new System.Drawing.Point(272, 25);
            this.mRBtnRS485InvertedOutput.Name = "mRBtnRS485InvertedOutput";
            this.mRBtnRS485InvertedOutput.Size = new System.Drawing.Size(118, 21);
            this.mRBtnRS485InvertedOutput.TabIndex = 0;
            this.mRBtnRS485InvertedOutput.Text = "Inverted Output";
            this.mRBtnRS485InvertedOutput.UseVisualStyleBackColor = true;
            // 
            // mRBtnReaderMode
            // 
            this.mRBtnReaderMode.AutoSize = true;
            this.mRBtnReaderMode.Location = new System.Drawing.Point(378, 19);
            this.mRBtnReaderMode.Name = "mRBtnReaderMode";
            this.mRBtnReaderMode.Size = new System.Drawing.Size(107, 21);
            this.mRBtnReaderMode.TabIndex = 10;
            this.mRBtnReaderMode.Text = "Reader Mode";
            this.mRBtnReaderMode.UseVisualStyleBackColor = true;
            this.mRBtnReaderMode.Click += new System.EventHandler(this.mRBtnReaderMode_Click);
            // 
            // mRBtnCardReaderMode
            // 
            this.mRBtnCardReaderMode.AutoSize = true;
            this.mRBtnCardReaderMode.Checked = true;
            this.mRBtnCardReaderMode.Location = new System.Drawing.Point(197, 19);
            this.mRBtnCardReaderMode.Name = "mRBtnCardReaderMode";
            this.mRBtnCardReaderMode.Size = new System.Drawing.Size(139, 21);
            this.mRBtnCardReaderMode.TabIndex = 9;
            this.mRBtnCardReaderMode.TabStop = true;
            this.mRBtnCardReaderMode.Text = "Card Reader Mode";
            this.mRBtnCardReaderMode.UseVisualStyleBackColor = true;
            this.mRBtnCardReaderMode.Click += new System.EventHandler(this.mRBtnCardReaderMode_Click);
            // 
            // mBtnConnect
            // 
            this.mBtnConnect.BackColor = System.Drawing.Color.Transparent;
            this.mBtnConnect.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnConnect.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnConnect.DownBack")));
            this.mBtnConnect.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnConnect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnConnect.ForeColor = System.Drawing.Color.Black;
            this.mBtnConnect.Location = new System.Drawing.Point(26, 77);
            this.mBtnConnect.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnConnect.MouseBack")));
            this.mBtnConnect.Name = "mBtnConnect";
            this.mBtnConnect.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnConnect.NormlBack")));
            this.mBtnConnect.Size = new System.Drawing.Size(130, 40);
            this.mBtnConnect.TabIndex = 7;
            this.mBtnConnect.Text = "Connect";
            this.mBtnConnect.UseVisualStyleBackColor = false;
            this.mBtnConnect.Click += new System.EventHandler(this.mBtnConnect_Click);
            // 
            // mPanelStatistics
            // 
            this.mPanelStatistics.BackColor = System.Drawing.Color.Transparent;
            this.mPanelStatistics.Controls.Add(this.mLabBtnRefresh);
            this.mPanelStatistics.Controls.Add(this.mLedTotalTagComm);
            this.mPanelStatistics.Controls.Add(this.mLedTotalInventoryDuration);
            this.mPanelStatistics.Controls.Add(this.mLedSpeed);
            this.mPanelStatistics.Controls.Add(this.mLedCommandDuration);
            this.mPanelStatistics.Controls.Add(this.mLabTotalInventoryDuration);
            this.mPanelStatistics.Controls.Add(this.mLabSpeed);
            this.mPanelStatistics.Controls.Add(this.mLabCommandDuration);
            this.mPanelStatistics.Controls.Add(this.mLabTotalTagComm);
            this.mPanelStatistics.Controls.Add(this.mLabInventoriedQuality);
            this.mPanelStatistics.Controls.Add(this.mLedInventoriedQuality);
            this.mPanelStatistics.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mPanelStatistics.DownBack = null;
            this.mPanelStatistics.Location = new System.Drawing.Point(4, 154);
            this.mPanelStatistics.MouseBack = null;
            this.mPanelStatistics.Name = "mPanelStatistics";
            this.mPanelStatistics.NormlBack = null;
            this.mPanelStatistics.Radius = 6;
            this.mPanelStatistics.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mPanelStatistics.Size = new System.Drawing.Size(1026, 175);
            this.mPanelStatistics.TabIndex = 56;
            // 
            // mLabBtnRefresh
            // 
            this.mLabBtnRefresh.AutoSize = true;
            this.mLabBtnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mLabBtnRefresh.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mLabBtnRefresh.ForeColor = System.Drawing.Color.White;
            this.mLabBtnRefresh.Location = new System.Drawing.Point(945, 144);
            this.mLabBtnRefresh.Name = "mLabBtnRefresh";
            this.mLabBtnRefresh.Size = new System.Drawing.Size(37, 20);
            this.mLabBtnRefresh.TabIndex = 51;
            this.mLabBtnRefresh.Text = "刷新";
            this.mLabBtnRefresh.Click += new System.EventHandler(this.mLabBtnRefresh_Click);
            // 
            // mLedTotalTagComm
            // 
            this.mLedTotalTagComm.BackColor = System.Drawing.Color.Transparent;
            this.mLedTotalTagComm.BackColor_1 = System.Drawing.Color.Transparent;
            this.mLedTotalTagComm.BackColor_2 = System.Drawing.Color.DarkRed;
            this.mLedTotalTagComm.BevelRate = 0.1F;
            this.mLedTotalTagComm.BorderColor = System.Drawing.Color.Lavender;
            this.mLedTotalTagComm.FadedColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(108)))), ((int)(((byte)(113)))));
            this.mLedTotalTagComm.FocusedBorderColor = System.Drawing.Color.LightCoral;
            this.mLedTotalTagComm.ForeColor = System.Drawing.Color.Pink;
            this.mLedTotalTagComm.HighlightOpaque = ((byte)(20));
            this.mLedTotalTagComm.Location = new System.Drawing.Point(728, 47);
            this.mLedTotalTagComm.Name = "mLedTotalTagComm";
            this.mLedTotalTagComm.RoundCorner = true;
            this.mLedTotalTagComm.SegmentIntervalRatio = 50;
            this.mLedTotalTagComm.ShowHighlight = true;
            this.mLedTotalTagComm.Size = new System.Drawing.Size(183, 35);
            this.mLedTotalTagComm.TabIndex = 50;
            this.mLedTotalTagComm.Text = "0";
            this.mLedTotalTagComm.TextAlignment = LxControl.LxLedControl.Alignment.Center;
            this.mLedTotalTagComm.TotalCharCount = 10;
            // 
            // mLedTotalInventoryDuration
            // 
            this.mLedTotalInventoryDuration.BackColor = System.Drawing.Color.Transparent;
            this.mLedTotalInventoryDuration.BackColor_1 = System.Drawing.Color.Transparent;
            this.mLedTotalInventoryDuration.BackColor_2 = System.Drawing.Color.DarkRed;
            this.mLedTotalInventoryDuration.BevelRate = 0.1F;
            this.mLedTotalInventoryDuration.BorderColor = System.Drawing.Color.Lavender;
            this.mLedTotalInventoryDuration.FadedColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(108)))), ((int)(((byte)(113)))));
            this.mLedTotalInventoryDuration.FocusedBorderColor = System.Drawing.Color.LightCoral;
            this.mLedTotalInventoryDuration.ForeColor = System.Drawing.Color.Pink;
            this.mLedTotalInventoryDuration.HighlightOpaque = ((byte)(20));
            this.mLedTotalInventoryDuration.Location = new System.Drawing.Point(728, 135);
            this.mLedTotalInventoryDuration.Name = "mLedTotalInventoryDuration";
            this.mLedTotalInventoryDuration.RoundCorner = true;
            this.mLedTotalInventoryDuration.SegmentIntervalRatio = 50;
            this.mLedTotalInventoryDuration.ShowHighlight = true;
            this.mLedTotalInventoryDuration.Size = new System.Drawing.Size(183, 35);
            this.mLedTotalInventoryDuration.TabIndex = 49;
            this.mLedTotalInventoryDuration.Text = "0";
            this.mLedTotalInventoryDuration.TextAlignment = LxControl.LxLedControl.Alignment.Center;
            this.mLedTotalInventoryDuration.TotalCharCount = 10;
            // 
            // mLedSpeed
            // 
            this.mLedSpeed.BackColor = System.Drawing.Color.Transparent;
            this.mLedSpeed.BackColor_1 = System.Drawing.Color.Transparent;
            this.mLedSpeed.BackColor_2 = System.Drawing.Color.DarkRed;
            this.mLedSpeed.BevelRate = 0.1F;
            this.mLedSpeed.BorderColor = System.Drawing.Color.Lavender;
            this.mLedSpeed.FadedColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(108)))), ((int)(((byte)(113)))));
            this.mLedSpeed.FocusedBorderColor = System.Drawing.Color.LightCoral;
            this.mLedSpeed.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.mLedSpeed.HighlightOpaque = ((byte)(20));
            this.mLedSpeed.Location = new System.Drawing.Point(501, 24);
            this.mLedSpeed.Name = "mLedSpeed";
            this.mLedSpeed.RoundCorner = true;
            this.mLedSpeed.SegmentIntervalRatio = 50;
            this.mLedSpeed.ShowHighlight = true;
            this.mLedSpeed.Size = new System.Drawing.Size(184, 58);
            this.mLedSpeed.TabIndex = 48;
            this.mLedSpeed.Text = "0";
            this.mLedSpeed.TextAlignment = LxControl.LxLedControl.Alignment.Center;
            this.mLedSpeed.TotalCharCount = 6;
            // 
            // mLedCommandDuration
            // 
            this.mLedCommandDuration.BackColor = System.Drawing.Color.Transparent;
            this.mLedCommandDuration.BackColor_1 = System.Drawing.Color.Transparent;
            this.mLedCommandDuration.BackColor_2 = System.Drawing.Color.DarkRed;
            this.mLedCommandDuration.BevelRate = 0.1F;
            this.mLedCommandDuration.BorderColor = System.Drawing.Color.Lavender;
            this.mLedCommandDuration.FadedColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(108)))), ((int)(((byte)(113)))));
            this.mLedCommandDuration.FocusedBorderColor = System.Drawing.Color.LightCoral;
            this.mLedCommandDuration.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.mLedCommandDuration.HighlightOpaque = ((byte)(20));
            this.mLedCommandDuration.Location = new System.Drawing.Point(501, 112);
            this.mLedCommandDuration.Name = "mLedCommandDuration";
            this.mLedCommandDuration.RoundCorner = true;
            this.mLedCommandDuration.SegmentIntervalRatio = 50;
            this.mLedCommandDuration.ShowHighlight = true;
            this.mLedCommandDuration.Size = new System.Drawing.Size(184, 58);
            this.mLedCommandDuration.TabIndex = 47;
            this.mLedCommandDuration.Text = "0";
            this.mLedCommandDuration.TextAlignment = LxControl.LxLedControl.Alignment.Center;
            this.mLedCommandDuration.TotalCharCount = 6;
            // 
            // mLabTotalInventoryDuration
            // 
            this.mLabTotalInventoryDuration.AutoSize = true;
            this.mLabTotalInventoryDuration.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mLabTotalInventoryDuration.ForeColor = System.Drawing.Color.White;
            this.mLabTotalInventoryDuration.Location = new System.Drawing.Point(737, 113);
            this.mLabTotalInventoryDuration.Name = "mLabTotalInventoryDuration";
            this.mLabTotalInventoryDuration.Size = new System.Drawing.Size(127, 17);
            this.mLabTotalInventoryDuration.TabIndex = 46;
            this.mLabTotalInventoryDuration.Text = "累计运行的时间(毫秒):";
            // 
            // mLabSpeed
            // 
            this.mLabSpeed.AutoSize = true;
            this.mLabSpeed.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mLabSpeed.ForeColor = System.Drawing.Color.White;
            this.mLabSpeed.Location = new System.Drawing.Point(516, 0);
            this.mLabSpeed.Name = "mLabSpeed";
            this.mLabSpeed.Size = new System.Drawing.Size(120, 17);
            this.mLabSpeed.TabIndex = 45;
            this.mLabSpeed.Text = "命令识别速度(个/秒):";
            // 
            // mLabCommandDuration
            // 
            this.mLabCommandDuration.AutoSize = true;
            this.mLabCommandDuration.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mLabCommandDuration.ForeColor = System.Drawing.Color.White;
            this.mLabCommandDuration.Location = new System.Drawing.Point(516, 90);
            this.mLabCommandDuration.Name = "mLabCommandDuration";
            this.mLabCommandDuration.Size = new System.Drawing.Size(115, 17);
            this.mLabCommandDuration.TabIndex = 44;
            this.mLabCommandDuration.Text = "命令执行时间(毫秒):";
            // 
            // mLabTotalTagComm
            // 
            this.mLabTotalTagComm.AutoSize = true;
            this.mLabTotalTagComm.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mLabTotalTagComm.ForeColor = System.Drawing.Color.White;
            this.mLabTotalTagComm.Location = new System.Drawing.Point(737, 24);
            this.mLabTotalTagComm.Name = "mLabTotalTagComm";
            this.mLabTotalTagComm.Size = new System.Drawing.Size(103, 17);
            this.mLabTotalTagComm.TabIndex = 43;
            this.mLabTotalTagComm.Text = "累计返回数据(条):";
            // 
            // mLabInventoriedQuality
            // 
            this.mLabInventoriedQuality.AutoSize = true;
            this.mLabInventoriedQuality.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mLabInventoriedQuality.ForeColor = System.Drawing.Color.White;
            this.mLabInventoriedQuality.Location = new System.Drawing.Point(40, 6);
            this.mLabInventoriedQuality.Name = "mLabInventoriedQuality";
            this.mLabInventoriedQuality.Size = new System.Drawing.Size(139, 17);
            this.mLabInventoriedQuality.TabIndex = 42;
            this.mLabInventoriedQuality.Text = "已盘存的标签总数量(个):";
            // 
            // mLedInventoriedQuality
            // 
            this.mLedInventoriedQuality.BackColor = System.Drawing.Color.Transparent;
            this.mLedInventoriedQuality.BackColor_1 = System.Drawing.Color.Transparent;
            this.mLedInventoriedQuality.BackColor_2 = System.Drawing.Color.DarkRed;
            this.mLedInventoriedQuality.BevelRate = 0.1F;
            this.mLedInventoriedQuality.BorderColor = System.Drawing.Color.Lavender;
            this.mLedInventoriedQuality.BorderWidth = 3;
            this.mLedInventoriedQuality.FadedColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(108)))), ((int)(((byte)(113)))));
            this.mLedInventoriedQuality.FocusedBorderColor = System.Drawing.Color.LightCoral;
            this.mLedInventoriedQuality.ForeColor = System.Drawing.Color.Snow;
            this.mLedInventoriedQuality.HighlightOpaque = ((byte)(20));
            this.mLedInventoriedQuality.Location = new System.Drawing.Point(30, 29);
            this.mLedInventoriedQuality.Name = "mLedInventoriedQuality";
            this.mLedInventoriedQuality.RoundCorner = true;
            this.mLedInventoriedQuality.SegmentIntervalRatio = 50;
            this.mLedInventoriedQuality.ShowHighlight = true;
            this.mLedInventoriedQuality.Size = new System.Drawing.Size(435, 141);
            this.mLedInventoriedQuality.TabIndex = 41;
            this.mLedInventoriedQuality.Text = "0";
            this.mLedInventoriedQuality.TextAlignment = LxControl.LxLedControl.Alignment.Center;
            this.mLedInventoriedQuality.TotalCharCount = 6;
            // 
            // mListView
            // 
            this.mListView.BackColor = System.Drawing.Color.White;
            this.mListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.mColNo,
            this.mColPc,
            this.mColEpc,
            this.mColAntID,
            this.mColRssi,
            this.mColReadCount,
            this.mColFrequency});
            this.mListView.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mListView.ForeColor = System.Drawing.Color.Black;
            this.mListView.GridLines = true;
            this.mListView.Location = new System.Drawing.Point(4, 337);
            this.mListView.Name = "mListView";
            this.mListView.Size = new System.Drawing.Size(1026, 215);
            this.mListView.TabIndex = 57;
            this.mListView.UseCompatibleStateImageBehavior = false;
            this.mListView.View = System.Windows.Forms.View.Details;
            // 
            // mColNo
            // 
            this.mColNo.Text = "NO.";
            this.mColNo.Width = 56;
            // 
            // mColPc
            // 
            this.mColPc.Text = "PC";
            this.mColPc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mColPc.Width = 64;
            // 
            // mColEpc
            // 
            this.mColEpc.Text = "EPC";
            this.mColEpc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mColEpc.Width = 492;
            // 
            // mColAntID
            // 
            this.mColAntID.Text = "天线号";
            this.mColAntID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mColAntID.Width = 95;
            // 
            // mColRssi
            // 
            this.mColRssi.Text = "RSSI";
            this.mColRssi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mColRssi.Width = 71;
            // 
            // mColReadCount
            // 
            this.mColReadCount.Text = "读取次数";
            this.mColReadCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mColReadCount.Width = 113;
            // 
            // mColFrequency
            // 
            this.mColFrequency.Text = "载波频率";
            this.mColFrequency.Width = 99;
            // 
            // TcpAssistantForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.ClientSize = new System.Drawing.Size(1036, 692);
            this.Controls.Add(this.mListView);
            this.Controls.Add(this.mPanelStatistics);
            this.Controls.Add(this.mGroupTcpClientParameters);
            this.Controls.Add(this.mGroupTcpServerParameters);
            this.Controls.Add(this.mGroupDataLogcat);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TcpAssistantForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TcpAssistantForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TcpAssistantForm_FormClosing);
            this.Load += new System.EventHandler(this.TcpAssistantForm_Load);
            this.mGroupDataLogcat.ResumeLayout(false);
            this.mGroupTcpServerParameters.ResumeLayout(false);
            this.mGroupTcpServerParameters.PerformLayout();
            this.mGroupTcpClientParameters.ResumeLayout(false);
            this.mGroupTcpClientParameters.PerformLayout();
            this.mGroupTcpOutputSettings.ResumeLayout(false);
            this.mGroupTcpOutputSettings.PerformLayout();
            this.mPanelStatistics.ResumeLayout(false);
            this.mPanelStatistics.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mLedTotalTagComm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLedTotalInventoryDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLedSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLedCommandDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLedInventoriedQuality)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CCWin.SkinControl.SkinGroupBox mGroupDataLogcat;
        private System.Windows.Forms.RichTextBox mTextShowData;
        private CCWin.SkinControl.SkinGroupBox mGroupTcpServerParameters;
        private System.Windows.Forms.ComboBox mComServerIP;
        private System.Windows.Forms.TextBox mTextServerPort;
        private System.Windows.Forms.Label mLabIpPort;
        private System.Windows.Forms.Label mLabIpAddress;
        private CCWin.SkinControl.SkinGroupBox mGroupTcpClientParameters;
        private CCWin.SkinControl.SkinButton mBtnConnect;
        private System.Windows.Forms.RadioButton mRBtnReaderMode;
        private System.Windows.Forms.RadioButton mRBtnCardReaderMode;
        private CCWin.SkinControl.SkinPanel mPanelStatistics;
        private LxControl.LxLedControl mLedTotalTagComm;
        private LxControl.LxLedControl mLedTotalInventoryDuration;
        private LxControl.LxLedControl mLedSpeed;
        private LxControl.LxLedControl mLedCommandDuration;
        private System.Windows.Forms.Label mLabTotalInventoryDuration;
        private System.Windows.Forms.Label mLabSpeed;
        private System.Windows.Forms.Label mLabCommandDuration;
        private System.Windows.Forms.Label mLabTotalTagComm;
        private System.Windows.Forms.Label mLabInventoriedQuality;
        private LxControl.LxLedControl mLedInventoriedQuality;
        private System.Windows.Forms.Label mLabBtnRefresh;
        private DoubleBufferListView mListView;
        private System.Windows.Forms.ColumnHeader mColNo;
        private System.Windows.Forms.ColumnHeader mColPc;
        private System.Windows.Forms.ColumnHeader mColEpc;
        private System.Windows.Forms.ColumnHeader mColAntID;
        private System.Windows.Forms.ColumnHeader mColRssi;
        private System.Windows.Forms.ColumnHeader mColReadCount;
        private CCWin.SkinControl.SkinGroupBox mGroupTcpOutputSettings;
        private System.Windows.Forms.ComboBox mComRS485StartByte;
        private System.Windows.Forms.Label mLabRS485StartByte;
        private System.Windows.Forms.ComboBox mComRS485OutputLength;
        private System.Windows.Forms.Label mLabRS485OutputLength;
        private System.Windows.Forms.RadioButton mRBtnRS485ForwardOutput;
        private System.Windows.Forms.RadioButton mRBtnRS485InvertedOutput;
        private System.Windows.Forms.RadioButton mRBtnTransmissionMode;
        private System.Windows.Forms.ColumnHeader mColFrequency;
    }
}
